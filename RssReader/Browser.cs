using System;
using System.Windows.Forms;

namespace RssReader
{
    /// <summary>
    /// Окно с описанием новости
    /// </summary>
    public partial class Browser : Form
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="description">Описание новости</param>
        public Browser(string description)
        {
            InitializeComponent();
            textBoxDescription.Text = description;
        }
    }
}
