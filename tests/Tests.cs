using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using StarMicronicsCloudClassLibrary_SK1;
using Xunit;

public class DeleteSCSxmlTests
{
    static readonly string[] Dirs = { "Star/", "Star/A/", "Star/B/C/" };
    static readonly string[] Names = { "ALLReceipts_SK1.xml", "PromoPRNT.xml", "Other.xml" };

    // Runs the program through its entry point on a Star tree in a new folder named by SystemDrive.
    static bool Run(params string[] args)
    {
        string drive = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(drive + "/Star/D");
        Directory.SetCurrentDirectory(drive);
        File.WriteAllText("Star/D/PromoPRNT.xml", "");
        File.WriteAllText("argument.txt", "");
        foreach (string dir in Dirs)
        {
            Directory.CreateDirectory(dir);
            foreach (string name in Names)
                File.WriteAllText(dir + name, "");
        }
        Environment.SetEnvironmentVariable("SystemDrive", drive);
        Assembly.Load("DeleteSCSxml").EntryPoint.Invoke(null, new object[] { args });
        foreach (string dir in Dirs)
            Assert.Equal(new[] { false, false, true }, Names.Select(name => File.Exists(dir + name)));
        Assert.True(File.Exists("Star/D/PromoPRNT.xml"));
        Directory.SetCurrentDirectory(Path.GetTempPath());
        bool argumentLeft = File.Exists(drive + "/argument.txt");
        Directory.Delete(drive, true);
        return argumentLeft;
    }

    [Fact]
    public void DeletesReceiptsWithTheirPromoAndTheArgumentsFile() => Assert.False(Run("argument.txt"));

    [Fact]
    public void WithNoArgumentStillDeletesTheXmlAndThrowsNothing() => Assert.True(Run());
}

public class StarPrinterStatusTests
{
    [Fact]
    public void KeepsTheNativeLayoutThroughNativeMemory()
    {
        Type type = typeof(StarPrinterStatus);
        Assert.Equal(180, Marshal.SizeOf(type));
        Assert.Equal(new[] { 108, 109, 112, 116 },
            new[] { "ETBCounter", "PresenterState", "RawLength", "Raw" }.Select(f => (int)Marshal.OffsetOf(type, f)));
        var status = new StarPrinterStatus { CoverOpen = 1, ETBCounter = 7, PresenterState = 2, RawLength = 63, Raw = new byte[63] };
        status.Raw[62] = 0x86;
        IntPtr block = Marshal.AllocHGlobal(180);
        Marshal.StructureToPtr(status, block, false);
        var back = (StarPrinterStatus)Marshal.PtrToStructure(block, type);
        Marshal.FreeHGlobal(block);
        Assert.Equal(new object[] { 1, (byte)7, (byte)2, 63u }, new object[] { back.CoverOpen, back.ETBCounter, back.PresenterState, back.RawLength });
        Assert.Equal(status.Raw, back.Raw);
    }
}
