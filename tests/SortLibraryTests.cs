using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using SortLibrary;
using Xunit;

namespace Labs.Tests
{
    public class SortLibraryTests : IDisposable
    {
        readonly string oldDirectory = Environment.CurrentDirectory;
        readonly FieldInfo bufSize = typeof(Partition).GetField("BUF_SIZE", BindingFlags.NonPublic | BindingFlags.Static);

        public SortLibraryTests()
        {
            // Chunk files land in the working directory (their folder is a Windows path).
            string dir = Path.Combine(Path.GetTempPath(), "sort-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            bufSize.SetValue(null, 3);
        }

        public void Dispose()
        {
            bufSize.SetValue(null, 1000000);
            Environment.CurrentDirectory = oldDirectory;
        }

        [Fact]
        public void PartitionWritesSortedChunksOfBufSizeWords()
        {
            File.WriteAllText("in.txt", "pear fig apple kiwi date banana plum");
            List<string> chunks = Partition.PartitionFile("in.txt");
            Assert.Equal(3, chunks.Count);
            Assert.Equal(new[] { "apple", "fig", "pear" }, File.ReadAllLines(chunks[0]));
            Assert.Equal(new[] { "banana", "date", "kiwi" }, File.ReadAllLines(chunks[1]));
            // the last word ends at end of file, with no trailing space
            Assert.Equal(new[] { "plum" }, File.ReadAllLines(chunks[2]));
            // the input file is released: it can be written again
            File.WriteAllText("in.txt", "fig");
        }

        [Fact]
        public void MergeWritesOneSortedFileFromTheChunks()
        {
            string text = "m c x a q b z e k d";
            File.WriteAllText("in.txt", text);
            List<string> chunks = Partition.PartitionFile("in.txt");
            Merge.MergeFile(chunks, "out.txt");
            Assert.Equal(text.Split(' ').OrderBy(w => w), File.ReadAllLines("out.txt"));
            // the chunks are released: they can be written again
            foreach (string chunk in chunks)
                File.WriteAllText(chunk, "a");
        }

        [Fact]
        public void MergeFlushesTheLinesStillHeldInOrder()
        {
            // Both chunks end together, so their last lines are only written by the final flush.
            File.WriteAllLines("1.txt", new[] { "a", "y" });
            File.WriteAllLines("2.txt", new[] { "b", "x" });
            Merge.MergeFile(new List<string> { "1.txt", "2.txt" }, "out.txt");
            Assert.Equal(new[] { "a", "b", "x", "y" }, File.ReadAllLines("out.txt"));
        }
    }
}
