using System;
using TeldeTo;

// Example: reads the launcher's XML configuration through ReadXML_Data, from the message-board
// resources (id 0) and from the per-language XML (id 1), and prints what the launcher uses from it.
// An XPath given on the command line is read from both sources as well.
class Program
{
    static void Main(string[] args)
    {
        foreach (int id in new[] { 0, 1 })
        {
            ReadXML_Data xml = new ReadXML_Data(id, "_English", "_FenteVia", "JalroTix");
            Console.WriteLine("id {0}: {1}, version {2}", id, xml.GetTitle(), xml.GetVersionNumString());
            Console.WriteLine("  {0} modules: {1} graph, {2} exe", xml.allCount, xml.GetGraphCount(), xml.GetModuleCount());
            for (int i = 0; i < xml.allCount; i++)
            {
                Console.WriteLine("  {0}: {1}", xml.GetMenuName(i), xml.GetExeName(i));
            }
            Console.WriteLine("  menu bars: {0}", string.Join(", ", xml.GetDefString("/root/*/menuBarName")));
            if (args.Length > 0)
            {
                string[] found = xml.GetDefString(args[0]);
                Console.WriteLine("  {0}: {1}", args[0], found.Length == 0 ? "(nothing)" : string.Join(", ", found));
            }
        }
    }
}
