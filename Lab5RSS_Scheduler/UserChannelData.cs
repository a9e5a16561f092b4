/*
 * Serializable selection of one channel for a client: ChannelIndex points into the shared channel
 * list, and an empty categoryList means every item is shown.
 */
using System;

namespace Lab5RSS_Scheduler
{
    [Serializable]
    public class UserChannelData
    {
        private int channelIndex;

        public int ChannelIndex
        {
            get { return channelIndex; }
            set { channelIndex = value; }
        }

        public System.Collections.Generic.List<string> categoryList = new System.Collections.Generic.List<string>();

        public UserChannelData(int index)
        {
            ChannelIndex = index;
        }

        public UserChannelData()
        { }
    }
}
