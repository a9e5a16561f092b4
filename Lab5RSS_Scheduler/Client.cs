using System;
using System.Collections.Generic;

namespace Lab5RSS_Scheduler
{
    /// <summary>
    /// A client of the digest: its name, which names the page, and the channels it chose.
    /// </summary>
    [Serializable]
    public class Client
    {
        private string clientName;

        public string ClientName
        {
            get { return clientName; }
            set { clientName = value; }
        }

        public List<UserChannelData> checkedChanel = new List<UserChannelData>();
    }
}
