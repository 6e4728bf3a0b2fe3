// Stand-in for the document converter FlashPaper2.2/FlashPrinter.exe (an outside Windows program
// that prints a document to a .swf file). Command line, as the program starts it:
//   FlashPrinter.exe "<document>" -o "<output.swf>"
// The stand-in copies the document's bytes to the output file, so the Flash stand-in can show it.
using System;
using System.IO;

namespace FlashPrinter
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3 || args[1] != "-o")
            {
                Console.Error.WriteLine("usage: FlashPrinter.exe <document> -o <output.swf>");
                return 2;
            }
            // The program builds Windows paths; on Mono the separator is '/'.
            string doc = args[0].Replace('\\', Path.DirectorySeparatorChar);
            string swf = args[2].Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(doc))
            {
                Console.Error.WriteLine("no such document: " + args[0]);
                return 1;
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(swf));
            Directory.CreateDirectory(dir);
            File.Copy(doc, swf, true);
            return 0;
        }
    }
}
