using System;
using System.Collections.Generic;
using Lab5RSS_Scheduler;

namespace Lab5Example
{
    /// <summary>
    /// Builds one client's digest: Lab5Example.exe name feed1 feed2 [category ...]
    /// The client gets the whole first feed and the second one filtered by the categories named.
    /// A feed is a local file or an http address.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: Lab5Example.exe name feed1 feed2 [category ...]");
                return 1;
            }
            List<RssChannel> channels = new List<RssChannel>();
            for (int i = 1; i <= 2; i++)
                channels.Add(new RssChannel(args[i], !args[i].StartsWith("http")));

            Client client = new Client();
            client.ClientName = args[0];
            client.checkedChanel.Add(new UserChannelData(0));
            UserChannelData filtered = new UserChannelData(1);
            for (int i = 3; i < args.Length; i++)
                filtered.categoryList.Add(args[i]);
            client.checkedChanel.Add(filtered);

            HtmlNewsBuilder builder = new HtmlNewsBuilder(ref channels, client);
            builder.BuildHtml();
            builder.WriteToDisc();
            Console.WriteLine("written " + client.ClientName + ".html");
            return 0;
        }
    }
}
