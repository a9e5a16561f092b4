using System;

namespace ServiceDownload
{
    /// <summary>
    /// One feed item, as WorkWithRSS reads it.
    /// </summary>
    [Serializable]
    public class ItemsClass
    {
        public string Title { get; set; }
        public string Link { get; set; }
        public string Description { get; set; }
        public string PubDate { get; set; }
    }
}
