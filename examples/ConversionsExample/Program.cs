// Converts a feed database (the folder holding EzFile.ezw, for example one EzFeedExample made) into a
// virtual herd file: the herd's feed groups, rations, ingredients and batches, saved as gzip XML. The reader
// also writes its JSON files (feedGroup.txt, ...) into the herd file's folder.
// Usage: mono ConversionsExample.exe <database folder> [herd file, default <folder>/herd.xml.gz]
using System;
using System.IO;
using Conversions.VirtualHerd;
using Conversions.VirtualHerdReaders;

namespace ConversionsExample
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: ConversionsExample.exe <database folder> [herd file]");
                return 1;
            }
            string herdFile = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(args[0], "herd.xml.gz"));
            EZFeedReader.OutputFolder = Path.GetDirectoryName(herdFile) + Path.DirectorySeparatorChar;

            var reader = new EZFeedReader(args[0]);
            if (!reader.TestConnection())
            {
                Console.WriteLine("No feed database in " + args[0]);
                return 2;
            }
            Herd herd = reader.Read();
            herd.SaveToFile(herdFile);
            Console.WriteLine("{0}: {1} feed groups, {2} rations, {3} ingredients, {4} batches",
                herdFile, herd.FeedGroups.Count, herd.FeedRations.Count, herd.Ingredients.Count, herd.FeedBatches.Count);
            return 0;
        }
    }
}
