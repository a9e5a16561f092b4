/*
 * Checks the scheduler's feed reading and HTML digest building against a small RSS text written to
 * a fresh temp file for each channel. The feed has four items: one food, two sport and one without
 * a category. This mix lets the tests count exactly what a digest includes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lab5RSS_Scheduler;
using Xunit;

namespace Labs.Tests
{
    public class Lab5RssSchedulerTests
    {
        const string Feed = "<rss><channel><title>News</title>" +
            "<item><title>Fish &amp; chips</title><pubDate>Mon</pubDate><description>Tasty</description><category>food</category></item>" +
            "<item><title>Goal</title><description>Match</description><category>sport</category></item>" +
            "<item><title>Cup</title><description>Final</description><category>sport</category></item>" +
            "<item><title>Plain</title><description>None</description></item>" +
            "</channel></rss>";

        /// <summary>
        /// A new GUID-named file on each call keeps channels from sharing one file.
        /// </summary>
        static RssChannel Channel()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rss");
            File.WriteAllText(path, Feed);
            return new RssChannel(path, true);
        }


        [Fact]
        public void ReadNewsGivesTitleItemsAndDistinctCategories()
        {
            RssChannel channel = Channel();
            channel.ReadNews();
            Assert.Equal("News", channel.title);
            Assert.Equal(4, channel.news.Count);
            Assert.Equal("Fish & chips", channel.news[0].Title);
            Assert.Equal("Mon", channel.news[0].PublicTime);
            Assert.Equal("sport", channel.news[2].Category);
            // an item without a category adds null once
            Assert.Equal(new[] { "food", "sport", null }, channel.category);
            // the feed file is released: it can be written again
            File.WriteAllText(channel.URL, Feed);
            // Reading again after the rewrite must not pile up items or categories, so the counts
            // stay at 4 and 3.
            channel.ReadNews();
            Assert.Equal(4, channel.news.Count);
            Assert.Equal(3, channel.category.Count);
        }

        [Fact]
        public void DigestHoldsWholeChannelsAndChosenCategoriesEncodedAndIsWrittenToDisc()
        {
            UserChannelData sport = new UserChannelData(1);
            sport.categoryList.Add("sport");
            Client client = new Client();
            client.ClientName = "Ann";
            client.checkedChanel.Add(new UserChannelData(0));
            client.checkedChanel.Add(sport);
            List<RssChannel> channels = new List<RssChannel> { Channel(), Channel() };
            HtmlNewsBuilder builder = new HtmlNewsBuilder(ref channels, client);
            // Channel 0 is taken whole, and channel 1 only for its sport items.
            string html = builder.BuildHtml();

            // The & that ReadNews decoded from the title is encoded again as &amp; in the digest.
            Assert.Contains("<h4>Fish &amp; chips</h4>", html);
            Assert.Contains("<h4>Plain</h4>", html);
            // Exactly two sport headings are expected, matching the two sport items.
            Assert.Equal(2, html.Split(new[] { "<h3>Категория:sport</h3>" }, StringSplitOptions.None).Length - 1);
            // Six items in all: four from channel 0 plus the two sport items from channel 1.
            Assert.Equal(6, html.Split(new[] { "<h4>" }, StringSplitOptions.None).Length - 1);

            string old = Environment.CurrentDirectory;
            // WriteToDisc writes ClientName.html to the current directory, so the directory is
            // moved to the temp folder and set back in finally.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                builder.WriteToDisc();
                // The file must hold exactly the string that BuildHtml returned.
                Assert.Equal(html, File.ReadAllText("Ann.html"));
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
        }

        [Fact]
        public void ACategoryFilterThatMatchesNothingAddsNoItems()
        {
            UserChannelData chosen = new UserChannelData(0);
            chosen.categoryList.Add("weather");
            Client client = new Client();
            client.ClientName = "Bob";
            client.checkedChanel.Add(chosen);
            List<RssChannel> channels = new List<RssChannel> { Channel() };
            string html = new HtmlNewsBuilder(ref channels, client).BuildHtml();
            // A filter naming an absent category yields a digest with no items that is still an
            // html document.
            Assert.DoesNotContain("<h4>", html);
            Assert.StartsWith("<html>", html);
        }
    }
}
