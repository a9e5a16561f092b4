using System;
using System.Windows.Forms;

namespace RssReader
{
    /// <summary>
    /// Диалог ввода URL нового потока
    /// </summary>
    public partial class AddChannel : Form
    {
        /// <summary>
        /// Введённый URL потока
        /// </summary>
        public string ChannelURL
        {
            get { return textBoxURL.Text; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public AddChannel()
        {
            InitializeComponent();
        }
    }
}
