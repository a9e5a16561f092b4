/*
 * Builds one client's HTML news page from the shared channel list. BuildHtml first reloads every
 * channel, then walks the client's checkedChanel entries and appends markup to htmlNews. A channel
 * entry with an empty category filter contributes all its items; otherwise only items whose
 * category matches a filter entry appear. WriteToDisc saves htmlNews as is, so it holds a page
 * only after BuildHtml has run.
 */
using System;
using System.Collections.Generic;
using System.Net;

using System.IO;

namespace Lab5RSS_Scheduler
{
    class HtmlNewsBuilder
    {
        private List<RssChannel> channels;
        private Client client;
        private string htmlNews = string.Empty;

        /// <summary>
        /// The list is kept by reference, and each ChannelIndex in the client's entries selects a
        /// position in it.
        /// </summary>
        public HtmlNewsBuilder( ref List<RssChannel> channels, Client client)
        {
            this.channels = channels;
            this.client = client;
        }

        public string BuildHtml()
        {
            ReadNewNews();
            ParseClientData();
            return htmlNews;
        }

        public void WriteToDisc()
        {
            // Passing false overwrites any existing file named after the client.
            StreamWriter writer = new StreamWriter(client.ClientName + ".html", false);
            writer.Write(htmlNews);
            writer.Close();
        }

        private void ParseClientData()
        {
            htmlNews += "<html>" + Environment.NewLine + "<body>" + Environment.NewLine;
            foreach (var channel in client.checkedChanel)
            {
                if (channel.categoryList.Count == 0)
                {
                    // ChannelIndex must be a valid position in channels, or the indexer throws.
                    foreach (var item in channels[channel.ChannelIndex].news)
                    {
                        // HtmlEncode escapes markup characters in feed text so it shows as text in
                        // the page.
                        htmlNews += "<h4>" + WebUtility.HtmlEncode(item.Title) + "</h4>" + Environment.NewLine;
                        htmlNews += "<p>" + WebUtility.HtmlEncode(item.Discription) + "</p>" + Environment.NewLine;
                    }
                    continue;
                }
                // The category loop is outermost, so output is grouped by filter order: with
                // filter ["Sport","Tech"], all Sport items come first, then all Tech items, each
                // under its own heading.
                foreach (var category in channel.categoryList)
                {
                    foreach (var item in channels[channel.ChannelIndex].news)
                    {
                        if (category == item.Category)
                        {
                            htmlNews += "<h3>Категория:" + WebUtility.HtmlEncode(category) + "</h3>" + Environment.NewLine;
                            htmlNews += "<h4>" + WebUtility.HtmlEncode(item.Title) + "</h4>" + Environment.NewLine;
                            htmlNews += "<p>" + WebUtility.HtmlEncode(item.Discription) + "</p>" + Environment.NewLine;
                        }
                    }
                }
            }
            htmlNews += "</body>" + Environment.NewLine + "</html>" + Environment.NewLine;
        }

        private void ReadNewNews()
        {
            foreach (var item in channels)
            {
                item.ReadNews();
            }
        }
    }
}
