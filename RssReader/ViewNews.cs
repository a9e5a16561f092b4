using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RssReader
{
    public partial class ViewNews : Form
    {
        /// <summary>
        /// Лист новостей
        /// </summary>
        private List<RssItem> newsList;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="newsList">Лист новостей</param>
        public ViewNews(List<RssItem> newsList)
        {
            InitializeComponent();
            // The list is held by reference, but ReadNews gives the channel a new list, so this
            // window keeps showing the items it opened with.
            this.newsList = newsList;
            ShowNews();
        }

        /// <summary>
        /// Отображение новостей
        /// </summary>
        private void ShowNews()
        {
            foreach (RssItem rssItem in newsList)
            {
                // Rows are added in list order, so a row's index is its index in newsList.
                ListViewItem listItem = new ListViewItem(rssItem.Title);
                listItem.SubItems.Add(rssItem.PublicTime);
                listViewNews.Items.Add(listItem);
            }
        }

        /// <summary>
        /// Обработка двойного клика на новость
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewNews_DoubleClick(object sender, EventArgs e)
        {
            Browser browser = new Browser(newsList[listViewNews.SelectedIndices[0]].Discription);
            browser.Show();
        }
    }
}
