// Writes the blank placeholder of Form1's absent resources (the grid's empty Storage) into res/.
// Run: mcs MakePlaceholders.cs && mono MakePlaceholders.exe res
using System.Collections;
using System.IO;
using System.Resources;

class Make
{
    static void Main(string[] args)
    {
        using (ResourceWriter rw = new ResourceWriter(Path.Combine(args[0], "TaskSumRpt.Form1.resources")))
            rw.AddResource("gridCtrl1.Storage", new ArrayList());
    }
}
