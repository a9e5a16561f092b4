using System;
using System.Collections.Generic;

namespace ServiceUsers
{
    /// <summary>
    /// A news subscriber: a name, mailboxes and the names of the categories subscribed to.
    /// Saved with BinaryFormatter in users.bin.
    /// </summary>
    [Serializable]
    public class UserClass
    {
        private List<string> mails = new List<string>();
        private List<string> categories = new List<string>();

        public string UserName { get; set; }

        public List<string> Mails
        {
            get { return mails; }
        }

        public List<string> GetCategories
        {
            get { return categories; }
        }

        public void AddMail(string mail)
        {
            mails.Add(mail);
        }

        public void AddCategory(string category)
        {
            categories.Add(category);
        }
    }
}
