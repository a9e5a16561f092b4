/*
 * Checks the RssReader program: reading local and address-based feeds, the add-channel dialog, the
 * news list and description window, saving channels with XmlSerializer, and the main form's update
 * and exit handlers. Each feed is written to a fresh temp file. Private controls and handlers are
 * reached through Reflect, and the UI checks show real forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using RssReader;
using Xunit;

namespace Labs.Tests
{
    public class RssReaderTests
    {
        /// <summary>
        /// Two items: the first has every field and an escaped &amp;, while the second has only a
        /// title, which exercises missing children.
        /// </summary>
        const string Feed = "<rss><channel><title>Demo feed</title>" +
            "<item><title>First</title><pubDate>Mon, 01 Jan 2024</pubDate><description>One &amp; more</description></item>" +
            "<item><title>Second</title></item></channel></rss>";

        static string FeedFile(string xml)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rss");
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void OpenRssReadsALocalFeed()
        {
            // The flag true marks the channel as local, so the temp path is read as a file.
            RssChannel channel = new RssChannel(FeedFile(Feed), true);
            channel.ReadNews();
            Assert.Equal("Demo feed", channel.title);
            Assert.Equal(new[] { "First", "Second" }, channel.news.ConvertAll(i => i.Title));
            // a missing child leaves its property null
            Assert.Null(channel.news[1].PublicTime);
        }

        [Fact]
        public void AddChannelReadsAFeedByUrlAndFailsOnABadOne()
        {
            // The file path is turned into a file URI and passed with the local flag false, so it
            // is read as an address without any network.
            RssChannel channel = new RssChannel(new Uri(FeedFile(Feed)).AbsoluteUri, false);
            channel.ReadNews();
            Assert.Equal("Demo feed", channel.title);
            // the handler shows "Connection error" for whatever ReadNews throws
            Assert.ThrowsAny<Exception>(() => new RssChannel("", false).ReadNews());
        }

        [Fact]
        public void AddChannelDialogGivesTheTypedUrl()
        {
            using (AddChannel dialog = new AddChannel())
            {
                // ShowDialog blocks, so the URL is typed and OK clicked from the Shown event,
                // which runs inside the dialog's own loop.
                dialog.Shown += (s, e) =>
                {
                    Reflect.Field<TextBox>(dialog, "textBoxURL").Text = "http://127.0.0.1/feed.rss";
                    Reflect.Field<Button>(dialog, "buttonOK").PerformClick();
                };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                // buttonOK carries DialogResult.OK, so clicking it closes the dialog with that
                // result.
                Assert.Equal("http://127.0.0.1/feed.rss", dialog.ChannelURL);
            }
        }

        [Fact]
        public void ViewNewsListsTitlesAndDatesAndBrowserShowsTheDescription()
        {
            RssChannel channel = new RssChannel(FeedFile(Feed), true);
            channel.ReadNews();
            using (ViewNews view = new ViewNews(channel.news))
            {
                ListView list = Reflect.Field<ListView>(view, "listViewNews");
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("First", list.Items[0].Text);
                // The second column holds the item's pubDate text unchanged.
                Assert.Equal("Mon, 01 Jan 2024", list.Items[0].SubItems[1].Text);
            }
            // The description's &amp; reaches the window decoded as &.
            using (Browser browser = new Browser(channel.news[0].Discription))
                Assert.Equal("One & more", Reflect.Field<TextBox>(browser, "textBoxDescription").Text);
        }

        [Fact]
        public void SavedChannelsOpenWithTitlesAndNews()
        {
            RssChannel channel = new RssChannel(FeedFile(Feed), true);
            channel.ReadNews();
            // Serializes and deserializes in memory, with RssChannel passed as an extra known
            // type.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<RssChannel>), new Type[] { typeof(RssChannel) });
            StringWriter saved = new StringWriter();
            xmlSerializer.Serialize(saved, new List<RssChannel> { channel });
            List<RssChannel> opened = (List<RssChannel>)xmlSerializer.Deserialize(new StringReader(saved.ToString()));
            Assert.Equal("Demo feed", opened[0].title);
            Assert.True(opened[0].isLocal);
            Assert.Equal("Second", opened[0].news[1].Title);
        }

        [Fact]
        public void UpdateNewsRereadsTheSelectedChannel()
        {
            RssChannel channel = new RssChannel(FeedFile(Feed), true);
            channel.ReadNews();
            using (RssReader.RssReader form = new RssReader.RssReader())
            {
                form.Show();
                // The channel is added to the form's list and its title row selected, as if it had
                // been added and picked.
                Reflect.Field<List<RssChannel>>(form, "channelList").Add(channel);
                ListView list = Reflect.Field<ListView>(form, "listViewChannel");
                list.Items.Add(channel.title).Selected = true;
                // Rewrites the feed without the second item, so the re-read leaves one news item.
                File.WriteAllText(channel.URL, Feed.Replace("<item><title>Second</title></item>", ""));
                Reflect.Call(form, "updateNewsToolStripMenuItem_Click", EventArgs.Empty);
                Assert.Single(channel.news);
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            RssReader.RssReader form = new RssReader.RssReader();
            form.Show();
            Reflect.Call(form, "exitToolStripMenuItem_Click", EventArgs.Empty);
            // The exit handler closes the shown, non-modal form, which also disposes it.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AFeedWithoutChannelTitleStillGivesItsNews()
        {
            RssChannel channel = new RssChannel(FeedFile("<rss><channel><item><title>x</title></item></channel></rss>"), true);
            channel.ReadNews();
            // Without a channel title, the title is an empty string rather than null, and the
            // items are still read.
            Assert.Equal("", channel.title);
            Assert.Equal("x", Assert.Single(channel.news).Title);
        }
    }
}
