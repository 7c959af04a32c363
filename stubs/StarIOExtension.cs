// Stand-in for the printer maker's SDK, which no registry serves; the library uses none of its members.
namespace StarMicronics.StarIOExtension
{
}
