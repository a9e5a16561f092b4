/*
 * Holds the four text values of one feed item, each a get/set property over its own private field.
 * Serializable marks it for binary formatting.
 */
using System;

namespace Lab5RSS_Scheduler
{
    /// <summary>
    /// One news item of a feed.
    /// </summary>
    [Serializable]
    public class RssItem
    {
        public string Discription
        {
            get { return discription; }
            set { discription = value; }
        }

        /// <summary>
        /// The publication time stays the feed's raw text, because nothing here parses it as a
        /// date.
        /// </summary>
        public string PublicTime
        {
            get { return publicTime; }
            set { publicTime = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        private string discription;
        private string publicTime;
        private string title;
        private string category;
    }
}
