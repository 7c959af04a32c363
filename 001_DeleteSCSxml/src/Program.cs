using System;
using System.IO;

namespace DeleteSCSxml
{
    class Program
    {
        static void Main(string[] args)
        {
            string path = System.Environment.GetEnvironmentVariable("SystemDrive") + @"\Star" + @"\";

            try
            {
                foreach( var file in System.IO.Directory.GetFiles(path, "ALLReceipts_SK1.xml", System.IO.SearchOption.AllDirectories))
                {
                    File.Delete(file);
                    File.Delete(System.IO.Path.GetDirectoryName(file) + @"\" + "PromoPRNT.xml" );
                }
                System.IO.File.Delete(args[0]);
            }
            catch
            { }
        }
    }
}
