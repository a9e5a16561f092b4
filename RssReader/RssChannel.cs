using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace RssReader
{
    /// <summary>
    /// Класс потока RSS
    /// </summary>
    [Serializable]
    public class RssChannel
    {
        /// <summary>
        /// Является ли потток локальным
        /// </summary>
        public bool isLocal;
        /// <summary>
        /// URL Rss-потока
        /// </summary>
        public string URL = String.Empty;
        /// <summary>
        /// Список новостей
        /// </summary>
        [NonSerialized]
        public List<RssItem> news = new List<RssItem>();
        /// <summary>
        /// Название потока
        /// </summary>
        public string title = String.Empty;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="URL">URL потока</param>
        /// <param name="isLocal">Является ли поток локальным</param>
        public RssChannel(string URL, bool isLocal)
        {
            // title stays empty until ReadNews parses the feed. The parameterless constructor
            // exists because XmlSerializer needs one to load saved channels.
            this.isLocal = isLocal;
            this.URL = URL;
        }

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public RssChannel()
        { }

        /// <summary>
        /// Чтение новостей из потока
        /// </summary>
        public void ReadNews()
        {
            // The list is replaced before loading, so a failed read leaves the channel with no
            // news while windows opened earlier keep the old list.
            news = new List<RssItem>();
            XmlDocument xml = new XmlDocument();
            // With no resolver, DTDs and external entities named in the feed are not fetched.
            xml.XmlResolver = null;
            if (isLocal)
            {
                //Проверка существования локального потока
                if (!File.Exists(URL))
                {
                    // This shows a message and returns instead of throwing, so callers still add
                    // the channel under its current title.
                    MessageBox.Show("Cann't find local file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // LoadXml takes an already decoded string, so the encoding comes from StreamReader
                // (byte order mark, else UTF-8), not from the XML declaration.
                using (StreamReader sr = new StreamReader(URL))
                    xml.LoadXml(sr.ReadToEnd());
            }
            else
            {
                using (WebClient wb = new WebClient())
                using (StreamReader sr = new StreamReader(wb.OpenRead(URL)))
                    xml.LoadXml(sr.ReadToEnd());
            }

            ParseNews(xml);
        }
            
        /// <summary>
        /// Парсинг новостей из потока
        /// </summary>
        /// <param name="doc">Документ в формате RSS</param>
        private void ParseNews(XmlDocument doc)
        {
            //Получение корневого узла(тег "rss")
            XmlNode root = doc.DocumentElement;
            //Получения названия потока
            XmlNode channelTitle = root.SelectSingleNode("channel/title");
            // SelectSingleNode returns null when there is no channel/title; the title then stays
            // as it was and the items are still read.
            if (channelTitle != null)
                title = channelTitle.InnerText;
            //Выбор новостей
            XmlNodeList chanelNews = root.SelectNodes("channel/item");
            //Обработка каждой новости
            foreach (XmlNode item in chanelNews)
            {
                // Child names are matched exactly, prefix included. A missing child leaves its
                // property null, and a repeated child overwrites the earlier value.
                RssItem tempItem = new RssItem();
                //Парсинг новости
                foreach (XmlNode temp in item.ChildNodes)
                {
                    //Получение заголовка
                    if (temp.Name == "title")
                        tempItem.Title = temp.InnerText;
                    //Получение даты публикации
                    if (temp.Name == "pubDate")
                        tempItem.PublicTime = temp.InnerText;
                    //Получение описания
                    if (temp.Name == "description")
                        tempItem.Discription = temp.InnerText;
                }
                // Items keep document order, which the row-to-index lookup in ViewNews relies on.
                news.Add(tempItem);
            }
                
        }
            
    }

    /// <summary>
    /// Класс новости
    /// </summary>
    [Serializable]
    public class RssItem
    {
            /// <summary>
            /// Описание новости
            /// </summary>
            public string Discription
            {
                get { return discription; }
                set { discription = value; }
            }
            /// <summary>
            /// Время публикации новости
            /// </summary>
            public string PublicTime
            {
                get { return publicTime; }
                set { publicTime = value; }
            }
            /// <summary>
            /// Название новости
            /// </summary>
            public string Title
            {
                get { return title; }
                set { title = value; }
            }
            private string discription;
            private string publicTime;
            private string title;
    }
}
