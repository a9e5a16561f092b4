/*
 * Sorts a file's words in two steps: Partition.PartitionFile splits the input into chunks, and
 * Merge.MergeFile joins them into the result file.
 */
using System;
using System.Collections.Generic;
using SortLibrary;

namespace SortExample
{
    /// <summary>
    /// Sorts the words of a file: SortExample.exe input result
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: SortExample.exe input result");
                return 1;
            }
            List<string> chunks = Partition.PartitionFile(args[0]);
            // A null list is taken as a failed split, so the run exits with 1 before merging.
            if (chunks == null)
                return 1;
            Merge.MergeFile(chunks, args[1]);
            Console.WriteLine(chunks.Count + " chunk(s) merged into " + args[1]);
            return 0;
        }
    }
}
