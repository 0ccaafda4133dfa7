using System;
using ComParentDLL_CS;

// Example: asks ComParent.CheckComPortKind where the data collector is, on USB and on RS-232C, as
// ComPortSet's [Auto-Detect] does, and prints the kind and port found.
class Program
{
    static void Main()
    {
        foreach (ComParent.ComKind link in new[] { ComParent.ComKind.USB, ComParent.ComKind.RS232C })
        {
            int port = 0;
            ComParent.ComportKind kind = (ComParent.ComportKind)ComParent.CheckComPortKind(
                ComParent.AplKind.kCOMPORT_SET, link, ref port);
            if (kind == ComParent.ComportKind.NoKind)
            {
                Console.WriteLine("{0}: no data collector found", link);
            }
            else
            {
                Console.WriteLine("{0}: {1}, port {2}", link, kind, port);
            }
        }
    }
}
