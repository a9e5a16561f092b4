/*
 * Holds one feed's source and its most recently loaded items. ReadNews replaces news, loads XML
 * either from a local file path or by downloading from URL, then ParseNews fills title and items.
 * ReadCategory runs after that and adds each category not yet listed. The category list is never
 * cleared, so categories from earlier loads stay in it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace Lab5RSS_Scheduler
{
    public class RssChannel
    {
        public bool isLocal;
        public string URL = string.Empty;
        public List<RssItem> news = new List<RssItem>();
        public List<String> category = new List<string>();
        public List<int> changeCategory = new List<int>();
        public string title = string.Empty;

        public RssChannel(string URL, bool isLocal)
        {
            this.isLocal = isLocal;
            this.URL = URL;
        }

        public RssChannel()
        { }

        public void ReadNews()
        {
            // A fresh list is made before loading, so a missing local file leaves news empty
            // rather than stale.
            news = new List<RssItem>();
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the feed are not fetched.
            doc.XmlResolver = null;
            StreamReader reader;
            if (isLocal)
            {
                if (!File.Exists(URL))
                {
                    // A missing local file shows an error dialog and returns without parsing, so
                    // title and category stay unchanged.
                    MessageBox.Show("Cann't find local file", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                using (reader = new StreamReader(URL))
                    doc.LoadXml(reader.ReadToEnd());
            }
            else
            {
                using (WebClient webClient = new WebClient())
                using (reader = new StreamReader(webClient.OpenRead(URL)))
                    doc.LoadXml(reader.ReadToEnd());
            }
            ParseNews(doc);
            ReadCategory();
        }

        private void ReadCategory()
        {
            // Each item is checked by a linear scan against the categories already listed. Only
            // unseen values are added, so the list keeps first-seen order.
            bool dublicate = false;
            foreach (var item in news)
            {
                foreach (var cat in category)
                {
                    if (item.Category == cat)
                    {
                        dublicate = true;
                        break;
                    }
                }
                if (!dublicate)
                {
                    category.Add(item.Category);
                }
                // The flag is reset for the next item.
                dublicate = false;
            }
        }

        private void ParseNews(XmlDocument doc)
        {
            XmlNode rootNode = doc.DocumentElement;
            XmlNode titleNode = rootNode.SelectSingleNode("channel/title");
            // A feed with no channel/title element keeps the title it had.
            if (titleNode != null)
                title = titleNode.InnerText;
            // Only item elements under the channel element directly below the root are read, as in
            // the rss/channel/item layout.
            XmlNodeList nodeList = rootNode.SelectNodes("channel/item");
            foreach (XmlNode node in nodeList)
            {
                RssItem item = new RssItem();
                // Children with other names are ignored. If a name repeats, the later element
                // wins: two category elements leave the second as the item's Category.
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (child.Name == "title")
                        item.Title = child.InnerText;
                    if (child.Name == "pubDate")
                        item.PublicTime = child.InnerText;
                    if (child.Name == "description")
                        item.Discription = child.InnerText;
                    if (child.Name == "category")
                        item.Category = child.InnerText;
                }
                news.Add(item);
            }
        }
    }
}
