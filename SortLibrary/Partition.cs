/*
 * Splits a text file into space-separated words and writes them to numbered, sorted chunk files
 * for a later merge. PartitionFile collects words in memory. Each time BUF_SIZE words are held, it
 * sorts them and writes them through CreateNewFile, which opens the next chunk and stores its
 * writer in the shared static fields. The remaining words form the last chunk. It returns the
 * chunk paths in creation order, or null after showing an error in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SortLibrary
{
    public class Partition
    {
        /// <summary>
        /// Number of words per chunk; every chunk except the last holds exactly this many.
        /// </summary>
        private static int BUF_SIZE = 1000000;

        private static FileStream fs_temp;
        private static StreamWriter sw;

        /// <summary>
        /// Opens chunk number file_number + 1 under path and returns that number, so a call with 0
        /// creates "1.txt" and returns 1; the caller must keep the result for the next call.
        /// </summary>
        private static int CreateNewFile(string path, int file_number)
        {
            fs_temp = new FileStream(path + (file_number + 1).ToString() + ".txt", FileMode.Create, FileAccess.Write);
            sw = new StreamWriter(fs_temp);
            return file_number + 1;
        }


        public static List<string> PartitionFile(string path)
        {
            StreamReader sr = null;
            try
            {
                List<string> result_paths = new List<string>();

                string text_line = "";
                // Fixed folder that receives the chunk files.
                string result_path = "E:\\WorkMaterials\\ОСиСП\\temp\\";
                List<string> strings = new List<string>();
                char s;
                int file_number = 0;
                int int_temp = 0;

                // The chunk folder is created when it is missing.
                Directory.CreateDirectory(result_path);
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(fs);

                while (sr.Peek() != -1)
                {
                    Application.DoEvents();
                    text_line = "";
                    // Reads one word character by character; only a space ends it, so line breaks
                    // stay inside the word, and the final word ends at the end of the stream. The
                    // space itself is consumed and dropped.
                    while (!((int_temp = sr.Read()) == ' '))
                    {
                        s = (char)int_temp;
                        text_line += s.ToString();
                        if(sr.Peek() == -1)
                        {
                            break;
                        }
                    }
                    // The buffer is flushed before the new word is added, so a full chunk holds
                    // exactly BUF_SIZE words and the current word starts the next chunk.
                    if(strings.Count == BUF_SIZE)
                    {
                        file_number = CreateNewFile(result_path, file_number);
                        // The path is rebuilt from the returned number, so it matches the file
                        // CreateNewFile opened.
                        result_paths.Add(result_path + file_number.ToString() + ".txt");
                        strings.Sort();
                        foreach(string str in strings)
                        {
                            sw.WriteLine(str);
                        }
                        sw.Close();
                        strings = new List<string>(); 
                    }
                    strings.Add(text_line);
                }
                // The remaining words always form a final chunk, which is empty when the input
                // file is empty.
                file_number = CreateNewFile(result_path, file_number);
                result_paths.Add(result_path + file_number.ToString() + ".txt");
                strings.Sort();

                foreach (string str in strings)
                {
                    sw.WriteLine(str);
                }
                sw.Close();
                return result_paths;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // Callers receive null instead of a list when any step fails.
                return null;
            }
            finally
            {
                // The input file and the last chunk are released whether partitioning succeeded
                // or failed.
                if (sr != null)
                    sr.Close();
                if (sw != null)
                    sw.Close();
            }
        }
    }
}
