using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;


namespace RssReader
{   
    /// <summary>
    /// Главный класс приложения
    /// </summary>
    public partial class RssReader : Form
    {
        /// <summary>
        /// Список потоков RSS
        /// </summary>
        private List<RssChannel> channelList = new List<RssChannel>();

        /// <summary>
        /// Конструктор
        /// </summary>
        public RssReader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Выход из программы по клику на меню выход
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Добавление потока из файла по клику на меню Open RSS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openRSSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog opfileDialog = new OpenFileDialog();
            //Настройка фильтрации файлов
            opfileDialog.Filter = "RSS|*.rss";
            //Если файл выбран
            if (opfileDialog.ShowDialog() == DialogResult.OK)
            {
                //Создание нового локального потока
                RssChannel temp = new RssChannel(opfileDialog.FileName, true);
                // If the file is missing, ReadNews only shows a message, so the channel is still
                // added and listed under an empty title.
                temp.ReadNews();
                //Добавление потока в лист
                channelList.Add(temp);
                //Добавление потока в ListView
                listViewChannel.Items.Add(temp.title);
            }
            else
                return;
        }

        /// <summary>
        /// Добавление интернет потока по клику на меню add channel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddChannel addChannel = new AddChannel();
            //Ввод и подтверждение URL потока
            if (addChannel.ShowDialog() == DialogResult.OK)
            {
                //Создание интернет потока
                RssChannel temp = new RssChannel(addChannel.ChannelURL, false);
                //Проверка на валидный URL
                try
                {
                    // Any exception here is shown as a connection error, parse errors included,
                    // and the channel is not added.
                    temp.ReadNews();
                }
                catch (Exception)
                {
                    MessageBox.Show("Connection error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Добавление потока в лист
                channelList.Add(temp);
                //Добавление потока в ListView
                listViewChannel.Items.Add(temp.title);
            }
        }

        /// <summary>
        /// Сохранение списка каналов при нажатии на меню Save channels
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            //Получение конечного имени и пути файла
            saveFileDialog.Filter = "RssChannel|*.rssc";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites an existing file.
                FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write);
                // XmlSerializer writes public fields and ignores [NonSerialized], so a saved file
                // holds URL, isLocal, title and the news list.
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<RssChannel>), new Type[] {typeof(RssChannel)});
                //Сериализация списка каналов
                xmlSerializer.Serialize(fs, channelList);
                fs.Close();
            }
            else
                return;
        }

        /// <summary>
        /// Обработка двойного клика на новость
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewChannel_DoubleClick(object sender, EventArgs e)
        {
            // This relies on channelList and the ListView holding the same channels in the same
            // order. Every add and load keeps them in step.
            ViewNews vewNews = new ViewNews(channelList[listViewChannel.SelectedIndices[0]].news);
            vewNews.Show();
        }

        private void updateNewsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndices[0] throws when nothing is selected; a read failure is reported
                // as in Add channel. The listed title is not refreshed.
                channelList[listViewChannel.SelectedIndices[0]].ReadNews();
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("Channel not selected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show("Connection error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void openChannelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog opfileDialog = new OpenFileDialog();
            //Получение конечного имени и пути файла
            opfileDialog.Filter = "RssChannel|*.rssc";
            if (opfileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = new FileStream(opfileDialog.FileName, FileMode.Open, FileAccess.Read);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<RssChannel>), new Type[] { typeof(RssChannel) });
                try
                {
                    //Десериализация списка каналов
                    channelList = (List<RssChannel>)xmlSerializer.Deserialize(fs);
                }
                catch (InvalidOperationException)
                {
                    // A file that is not a saved channel list leaves the list as it was.
                    MessageBox.Show("Wrong channels file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    fs.Close();
                }
                // The rows are rebuilt in list order so their positions match channelList again.
                listViewChannel.Items.Clear();
                //Построение списка каналов в ListView
                foreach (RssChannel item in channelList)
                {
                    // This shows the saved title. No feed is read here.
                    listViewChannel.Items.Add(item.title);
                }
            }
            else
                return;
        }

    }
}
