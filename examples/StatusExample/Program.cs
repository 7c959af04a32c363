using System;
using System.Runtime.InteropServices;
using StarMicronicsCloudClassLibrary_SK1;

namespace StatusExample
{
    // Plays the driver's native status call, then its caller: StatusExample [flag names] [hex bytes]
    class Program
    {
        static void Main(string[] args)
        {
            Type type = typeof(StarPrinterStatus);
            int size = Marshal.SizeOf(type), length = 0;
            IntPtr block = Marshal.AllocHGlobal(size);
            for (int i = 0; i < size; i++)
                Marshal.WriteByte(block, i, 0);
            foreach (string arg in args)
            {
                if (type.GetField(arg)?.FieldType == typeof(int))
                    Marshal.WriteInt32(block, (int)Marshal.OffsetOf(type, arg), 1);
                else
                    Marshal.WriteByte(block, (int)Marshal.OffsetOf(type, "Raw") + length++, Convert.ToByte(arg, 16));
            }
            Marshal.WriteInt32(block, (int)Marshal.OffsetOf(type, "RawLength"), length);

            var status = (StarPrinterStatus)Marshal.PtrToStructure(block, type);
            Marshal.FreeHGlobal(block);
            Console.WriteLine("size " + size);
            foreach (var field in type.GetFields())
                if (field.FieldType == typeof(int) && (int)field.GetValue(status) != 0)
                    Console.WriteLine(field.Name);
            Console.WriteLine("RawLength " + status.RawLength);
            Console.WriteLine(BitConverter.ToString(status.Raw, 0, (int)status.RawLength).Replace('-', ' '));
        }
    }
}
