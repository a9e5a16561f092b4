/*
 * Merges sorted chunk files into one sorted result file. MergeFile opens one reader per chunk and
 * keeps each reader's pending line in a parallel list at the same index. FindMin picks the
 * smallest pending line, which is written out and replaced by the next line from that same reader.
 * This repeats until EndOfFiles reports that every reader is exhausted. Any exception is shown in
 * a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SortLibrary
{
    public class Merge
    {
        /// <summary>
        /// Returns the index of the smallest non-null entry by string.CompareTo, skipping leading
        /// nulls first; for ["b", null, "a"] the search starts at index 0 with "b", and "a" at
        /// index 2 wins.
        /// </summary>
        private static int FindMin(List<string> string_list)
        {
            int i = 0;
            while (string_list[i] == null)
                i++;
            string min = string_list[i];
            int min_index = i;
            for (int j = i + 1; j < string_list.Count; j++)
                if ((string_list[j] != null && string_list[j].CompareTo(min) < 0))
                {
                    min = string_list[j];
                    min_index = j;
                }
            return min_index;
        }

        /// <summary>
        /// True only when Peek reports -1 for every reader, meaning no reader has any unread
        /// character left.
        /// </summary>
        private static bool EndOfFiles(List<StreamReader> sr_list)
        {
            bool result = true;
            foreach (StreamReader sr in sr_list)
                if (sr.Peek() != -1)
                {
                    result = false;
                    break;
                }
            return result;
        }

        public static void MergeFile(List<string> path_list, string path_result)
        {
            List<StreamReader> sr_list = new List<StreamReader>();
            StreamWriter sw = null;
            try
            {
                List<FileStream> fs_list = new List<FileStream>();

                // Each reader reads through its chunk's stream, so closing the reader releases it.
                foreach (string s in path_list)
                {
                    fs_list.Add(new FileStream(s, FileMode.Open, FileAccess.Read));
                    sr_list.Add(new StreamReader(fs_list[fs_list.Count - 1]));
                }

                List<string> text_line = new List<string>();

                // Primes the list with each chunk's first line, so text_line[k] always holds the
                // pending line of sr_list[k].
                foreach (StreamReader sr in sr_list)
                    text_line.Add(sr.ReadLine());
                FileStream fs_result = new FileStream(path_result, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs_result);

                int min_index = 0;

                while (!EndOfFiles(sr_list))
                {
                    // Lets the Windows Forms message loop run during a long merge.
                    Application.DoEvents();
                    min_index = FindMin(text_line);
                    sw.WriteLine(text_line[min_index]);
                    // Only the slot just written is refilled, which keeps the two lists aligned; a
                    // finished reader yields null, which FindMin skips.
                    text_line[min_index] = sr_list[min_index].ReadLine();
                }

                // The loop stops once all readers are at their end, while each reader's last line
                // may still be pending; sorting and writing the non-null leftovers completes the
                // output, so two one-line chunks never enter the loop and are written entirely
                // here.
                text_line.Sort();

                foreach (string s in text_line)
                    if (s != null)
                        sw.WriteLine(s);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The chunks and the result file are released on the error path too.
                foreach (StreamReader sr in sr_list)
                    sr.Close();
                if (sw != null)
                    sw.Close();
            }
        }

    }
}
