using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using RenvoTo;
using ServiceDownload;
using ServiceUsers;
using Xunit;

namespace Labs.Tests
{
    public class RenvoToTests
    {
        /// <summary>
        /// The trailing slash matters because paths are built as dir + "categories.bin".
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "renvoto-" + Guid.NewGuid()) + "/";

        /// <summary>
        /// xUnit creates a new instance for every test, so each one starts with its own directory
        /// and empty static lists. Because frmMain's state is static, tests must not run in
        /// parallel, which the assembly attribute in GUIWindowTests.cs ensures.
        /// </summary>
        public RenvoToTests()
        {
            Directory.CreateDirectory(dir);
            frmMain.mainDirectory = dir;
            frmMain.users = new List<UserClass>();
            frmMain.categories = new List<CategoryClass>();
        }

        /// <summary>
        /// This registers a category in memory only; nothing is written to disk.
        /// </summary>
        static CategoryClass Category(string name, params string[] urls)
        {
            CategoryClass category = new CategoryClass();
            category.CategoryName = name;
            foreach (string url in urls)
                category.AddURL(url);
            frmMain.categories.Add(category);
            return category;
        }

        static UserClass User(string name, string mail, params string[] categories)
        {
            UserClass user = new UserClass();
            user.UserName = name;
            user.AddMail(mail);
            foreach (string category in categories)
                user.AddCategory(category);
            frmMain.users.Add(user);
            return user;
        }

        /// <summary>
        /// Dialogs act on the ticked boxes in their group boxes, matched by text.
        /// </summary>
        static CheckBox Box(string text)
        {
            CheckBox box = new CheckBox();
            box.Text = text;
            box.Checked = true;
            return box;
        }

        [Fact]
        public void StartLoadsSavedListsIntoTheMenusAndAFirstStartHasEmptyLists()
        {
            using (frmMain first = new frmMain())
            {
                // In a fresh directory there are no saved files, so loading leaves users empty.
                first.Show();
                Assert.Empty(frmMain.users);
            }
            Category("IT", "http://127.0.0.1/it.rss");
            User("Ann", "ann@localhost", "IT");
            // The lists are saved, then cleared, so the second form can only get them from disk.
            frmMain.SerializeCategories();
            frmMain.SerializeUsers();
            frmMain.users = new List<UserClass>();
            frmMain.categories = new List<CategoryClass>();
            using (frmMain form = new frmMain())
            {
                form.Show();
                ToolStripMenuItem categories = Reflect.Field<ToolStripMenuItem>(form, "categoriesToolStripMenuItem");
                ToolStripMenuItem users = Reflect.Field<ToolStripMenuItem>(form, "UsersToolStripMenuItem");
                Assert.Equal("IT", categories.DropDownItems[0].Text);
                // Each category's addresses appear as its sub-items.
                Assert.Equal("http://127.0.0.1/it.rss", ((ToolStripMenuItem)categories.DropDownItems[0]).DropDownItems[0].Text);
                Assert.Equal("Ann", users.DropDownItems[0].Text);
            }
        }

        [Fact]
        public void AddCategorySavesItsNameAndAddresses()
        {
            frmAddCategories form = new frmAddCategories();
            // The title is set as the menu would set it before opening the dialog.
            form.Text = "Добавить категорию";
            form.cbxCategoryName.Text = "Sport";
            // Addresses are entered one per line.
            form.tbxURls.Text = "http://a/1.rss\r\nhttp://a/2.rss";
            form.Show();
            form.btnSaveCategories.PerformClick();
            // The list is cleared so the assertions see only what was read back from
            // categories.bin.
            frmMain.categories = null;
            using (FileStream fs = File.OpenRead(dir + "categories.bin"))
                frmMain.categories = (List<CategoryClass>)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(fs);
            Assert.Equal("Sport", frmMain.categories[0].CategoryName);
            Assert.Equal(new[] { "http://a/1.rss", "http://a/2.rss" }, frmMain.categories[0].URL);
            // the name is now taken
            Assert.True(form.FindName("Sport"));
            // Name lookup is case-sensitive.
            Assert.False(form.FindName("sport"));
        }

        [Fact]
        public void EditCategoryRenamesItAndTheSubscriptionsFollow()
        {
            Category("IT", "http://a/it.rss");
            Category("News");
            User("Ann", "ann@localhost", "News", "IT");
            frmAddCategories form = new frmAddCategories();
            form.Text = "Редактировать категорию";
            form.cbxCategoryName.Text = "IT";
            // The name in the box when the dialog is shown selects the category. Text set
            // afterwards is the new name.
            form.Show();
            form.cbxCategoryName.Text = "Tech";
            form.tbxURls.Text = "http://a/tech.rss";
            form.EditCategories();
            Assert.Equal("Tech", frmMain.categories[0].CategoryName);
            Assert.Equal(new[] { "http://a/tech.rss" }, frmMain.categories[0].URL);
            // The renamed subscription keeps its place after "News".
            Assert.Equal(new[] { "News", "Tech" }, frmMain.users[0].GetCategories);
        }

        [Fact]
        public void DeleteCategoriesRemovesThemFromTheSubscribersToo()
        {
            Category("IT");
            Category("News");
            User("Ann", "ann@localhost", "IT", "News");
            frmDeleteItems form = new frmDeleteItems();
            form.Text = "Удалить категории";
            form.gbxDeleteUsers.Controls.Add(Box("IT"));
            // The private click handler is called with the ticked "IT" box in the group.
            Reflect.Call(form, "btnDeleteUsers_Click", EventArgs.Empty);
            Assert.Equal("News", Assert.Single(frmMain.categories).CategoryName);
            // a restart reads the subscribers back from users.bin
            frmMain.users = new List<UserClass>();
            // The restart reads users.bin, so the deletion must also have saved the subscribers.
            using (frmMain restarted = new frmMain())
                restarted.Show();
            Assert.Equal(new[] { "News" }, frmMain.users[0].GetCategories);
        }

        [Fact]
        public void AddSubscriberSavesNameMailsAndTickedCategories()
        {
            frmUsers form = new frmUsers();
            form.Text = "Новый подписчик";
            form.cbxUserName.Text = "Ann";
            form.tbxMails.Text = "ann@localhost\r\nann2@localhost";
            form.gbxNews.Controls.Add(Box("IT"));
            CheckBox unticked = Box("News");
            // An unticked box is left out of the subscriber's categories.
            unticked.Checked = false;
            form.gbxNews.Controls.Add(unticked);
            form.Show();
            form.btnUsersSave.PerformClick();
            Assert.True(File.Exists(dir + "users.bin"));
            UserClass user = Assert.Single(frmMain.users);
            Assert.Equal(new[] { "ann@localhost", "ann2@localhost" }, user.Mails);
            Assert.Equal(new[] { "IT" }, user.GetCategories);
            Assert.True(form.FindName("Ann"));
        }

        [Fact]
        public void SubscriberMenusWorkWithNoCategoriesOrSubscribers()
        {
            using (frmMain form = new frmMain())
            {
                form.Show();
                // With no subscribers, edit and delete must open no dialog.
                int open = Application.OpenForms.Count;
                // nothing to edit or delete
                Reflect.Call(form, "редактироватьПодписчикаToolStripMenuItem_Click", EventArgs.Empty);
                Reflect.Call(form, "удалитьПодписчикаToolStripMenuItem_Click", EventArgs.Empty);
                Assert.Equal(open, Application.OpenForms.Count);
                // with no categories the add and edit dialogs open with no boxes
                Reflect.Call(form, "addUserToolStripMenuItem_Click", EventArgs.Empty);
                // The subscriber is added after the add dialog has opened, so only the edit dialog
                // sees Ann.
                User("Ann", "ann@localhost");
                Reflect.Call(form, "редактироватьПодписчикаToolStripMenuItem_Click", EventArgs.Empty);
                frmUsers[] dialogs = Application.OpenForms.OfType<frmUsers>().ToArray();
                // OpenForms lists the dialogs in the order they were opened.
                Assert.Equal(new[] { "Новый подписчик", "Редактировать подписчика" }, dialogs.Select(d => d.Text));
                Assert.All(dialogs, d => Assert.Empty(d.gbxNews.Controls));
                Assert.Equal("Ann", dialogs[1].cbxUserName.Text);
                foreach (frmUsers dialog in dialogs)
                    dialog.Close();
            }
        }

        [Fact]
        public void EditSubscriberReplacesItInPlace()
        {
            User("Ann", "ann@localhost");
            User("Bob", "bob@localhost");
            frmUsers form = new frmUsers();
            form.Text = "Редактировать подписчика";
            form.cbxUserName.Text = "Ann";
            form.Show();
            // The name shown first picks the subscriber, and Anna replaces Ann at index 0 while
            // Bob stays at index 1.
            form.cbxUserName.Text = "Anna";
            form.tbxMails.Text = "anna@localhost";
            form.EditUsers();
            Assert.Equal("Anna", frmMain.users[0].UserName);
            Assert.Equal(new[] { "anna@localhost" }, frmMain.users[0].Mails);
            Assert.Equal("Bob", frmMain.users[1].UserName);
        }

        [Fact]
        public void DeleteSubscribersRemovesTheTickedOnes()
        {
            User("Ann", "ann@localhost");
            User("Bob", "bob@localhost");
            frmDeleteItems form = new frmDeleteItems();
            form.Text = "Удалить подписчиков";
            form.gbxDeleteUsers.Controls.Add(Box("Ann"));
            form.DeleteUsers();
            Assert.Equal("Bob", Assert.Single(frmMain.users).UserName);
        }

        [Fact]
        public void TimeTableSetsTheIntervalAndWritesTimerTxt()
        {
            frmTimeTable form = new frmTimeTable();
            form.Show();
            // "Other time" takes seconds from the text box. Both time and currentTime take the
            // value, and timer.txt stores it as text.
            Reflect.Field<RadioButton>(form, "rbtnOtherTime").Checked = true;
            Reflect.Field<TextBox>(form, "tbxTimeInSeconds").Text = "15";
            Reflect.Field<Button>(form, "btnOK").PerformClick();
            Assert.Equal(15, frmMain.time);
            Assert.Equal(15, frmMain.currentTime);
            Assert.Equal("15", File.ReadAllText(dir + "timer.txt"));

            form = new frmTimeTable();
            form.Show();
            // "Every hour" means 3600 seconds.
            Reflect.Field<RadioButton>(form, "rbtnEveryHour").Checked = true;
            Reflect.Field<Button>(form, "btnOK").PerformClick();
            Assert.Equal(3600, frmMain.time);
        }

        [Fact]
        public void DownloadStripsTagsAndSkipsItemsAlreadySent()
        {
            CategoryClass category = Category("IT");
            // The feed item with the same title and link as this OldRSS entry must be left out.
            category.OldRSS.Add(new ItemsClass { Title = "Old", Link = "http://a/old" });
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<rss><channel>" +
                "<item><title>Old</title><link>http://a/old</link></item>" +
                "<item><title>New</title><link>http://a/new</link><description>&lt;b&gt;Hi&lt;/b&gt; there</description></item>" +
                "</channel></rss>");
            // Category IT is at index 0 of frmMain.categories.
            List<ItemsClass> items = WorkWithRSS.DownloadFormURL(doc, 0, "http://a/feed.rss");
            ItemsClass item = Assert.Single(items);
            Assert.Equal("New", item.Title);
            // The XML reader turns &lt;b&gt; into <b>, and the download then strips the tags.
            Assert.Equal("Hi there", item.Description);
        }

        [Fact]
        public void ServiceMailsNewItemsToSubscribersOnce()
        {
            string feed = dir + "feed.rss";
            File.WriteAllText(feed, "<rss><channel><title>T</title>" +
                "<item><title>First news</title><link>http://a/1</link><pubDate>Mon, 01 Jan 2024</pubDate></item>" +
                "</channel></rss>");
            // an unreadable feed is skipped
            Category("Broken", dir + "missing.rss");
            Category("IT", feed);
            User("Ann", "ann@localhost", "Broken", "IT");
            // A 1-second interval makes the service run several rounds within the 4.5 s sleep.
            File.WriteAllText(dir + "timer.txt", "1");
            List<string> mails = new List<string>();
            // The service is expected to deliver to this loopback port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 2526);
            listener.Start();
            Thread smtp = new Thread(() => Receive(listener, mails));
            smtp.IsBackground = true;
            smtp.Start();
            try
            {
                new ServiceControl.ServerController.ServiceControl().StartService();
                // Expecting a single mail after several rounds shows that an item is sent only
                // once.
                Thread.Sleep(4500);
            }
            finally
            {
                // the service thread lives on: park it
                frmMain.time = frmMain.currentTime = long.MaxValue;
                // Stop makes the blocked AcceptTcpClient throw, which ends Receive through its
                // catch.
                listener.Stop();
            }
            string mail = Assert.Single(mails);
            Assert.Contains("RCPT TO:<ann@localhost>", mail);
            Assert.Contains("First news", mail);
            Assert.True(File.Exists(dir + "categories.bin"));
            // IT sits at index 1, after Broken, and its OldRSS now records the item that was sent.
            Assert.Single(frmMain.categories[1].OldRSS);
        }

        /// <summary>
        /// A minimal SMTP receiver: each message's dialogue is one entry.
        /// </summary>
        static void Receive(TcpListener listener, List<string> mails)
        {
            try
            {
                // Connections are served one at a time until the listener stops.
                while (true)
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        StreamReader reader = new StreamReader(client.GetStream());
                        StreamWriter writer = new StreamWriter(client.GetStream());
                        writer.AutoFlush = true;
                        // An SMTP client waits for this greeting before its first command.
                        writer.Write("220 test\r\n");
                        string text = "", line;
                        bool data = false;
                        // Only the client's lines are kept, so one connection gives one entry.
                        while ((line = reader.ReadLine()) != null)
                        {
                            text += line + "\n";
                            // Message lines get no reply until the lone "." that ends the data.
                            // The "." is then answered with 250.
                            if (data && line == ".")
                                data = false;
                            else if (data)
                                continue;
                            else if (line.StartsWith("DATA"))
                                data = true;
                            else if (line.StartsWith("QUIT"))
                            {
                                writer.Write("221 bye\r\n");
                                break;
                            }
                            // The DATA command is answered with 354; every other command gets 250.
                            writer.Write(data ? "354 go\r\n" : "250 ok\r\n");
                        }
                        // The test thread reads this list.
                        lock (mails)
                            mails.Add(text);
                    }
            }
            catch (Exception)
            {
            }
        }
    }
}
