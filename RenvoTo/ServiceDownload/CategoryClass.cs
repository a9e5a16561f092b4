using System;
using System.Collections.Generic;

namespace ServiceDownload
{
    /// <summary>
    /// A news category: its name, its feed addresses and the items already mailed (OldRSS).
    /// Saved with BinaryFormatter in categories.bin.
    /// </summary>
    [Serializable]
    public class CategoryClass
    {
        private List<string> urls = new List<string>();

        public string CategoryName { get; set; }

        public List<string> URL
        {
            get { return urls; }
        }

        public List<ItemsClass> OldRSS = new List<ItemsClass>();

        public void AddURL(string url)
        {
            urls.Add(url);
        }
    }
}
