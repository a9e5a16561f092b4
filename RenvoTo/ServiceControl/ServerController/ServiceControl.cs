using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Xml;
using RenvoTo;
using ServiceDownload;
using ServiceUsers;

namespace ServiceControl.ServerController
{
    /// <summary>
    /// The mailing service. It counts frmMain.currentTime down once a second; at 0 it mails each
    /// category's new feed items to the subscribers of that category, remembers them in OldRSS,
    /// saves the categories and counts again from frmMain.time. The SMTP server comes from the
    /// program's configuration (system.net/mailSettings).
    /// </summary>
    public class ServiceControl
    {
        public void StartService()
        {
            // timer.txt holds the interval in seconds that frmTimeTable saved.
            string timerFile = frmMain.mainDirectory + "timer.txt";
            if (File.Exists(timerFile))
                frmMain.time = frmMain.currentTime = long.Parse(File.ReadAllText(timerFile).Trim());

            Thread thread = new Thread(CountDown);
            // A background thread, so closing the window still ends the program.
            thread.IsBackground = true;
            thread.Start();
        }

        private void CountDown()
        {
            while (true)
            {
                Thread.Sleep(1000);
                if (--frmMain.currentTime > 0)
                    continue;
                SendNews();
                frmMain.currentTime = frmMain.time;
            }
        }

        private void SendNews()
        {
            SmtpSection settings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            SmtpClient smtp = new SmtpClient();
            for (int i = 0; i < frmMain.categories.Count; i++)
            {
                CategoryClass category = frmMain.categories[i];
                foreach (string url in category.URL)
                {
                    List<ItemsClass> items;
                    // A feed that can't be read is skipped until the next pass.
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(url);
                        items = WorkWithRSS.DownloadFormURL(doc, i, url);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (items.Count == 0)
                        continue;

                    StringBuilder body = new StringBuilder();
                    foreach (ItemsClass item in items)
                        body.AppendLine(item.Title).AppendLine(item.PubDate).AppendLine(item.Link)
                            .AppendLine(item.Description).AppendLine();

                    foreach (UserClass user in frmMain.users)
                        if (user.GetCategories.Contains(category.CategoryName))
                            foreach (string mail in user.Mails)
                                try
                                {
                                    smtp.Send(settings.From, mail, category.CategoryName, body.ToString());
                                }
                                catch (Exception)
                                {
                                }

                    category.OldRSS.AddRange(items);
                }
            }
            frmMain.SerializeCategories();
        }
    }
}
