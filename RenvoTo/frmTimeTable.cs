using System;
using System.Windows.Forms;

namespace RenvoTo
{
    public partial class frmTimeTable : Form
    {
        public frmTimeTable()
        {
            InitializeComponent();
        }

        // обработка кнопки отмены
        private void btnCancel_Click(object sender, EventArgs e)
        {   // простое закрытие формы
            Close();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // если выбрано указания времени в секундах
            if (rbtnOtherTime.Checked)
            {   // записываем время
                int seconds;
                // Text that is not a number of seconds sets and saves nothing.
                if (!int.TryParse(tbxTimeInSeconds.Text, out seconds))
                {
                    MessageBox.Show("Введите время в секундах!", "Ошибка!!!");
                    return;
                }
                // Both fields get the same value. FileMode.Create overwrites any earlier
                // timer.txt.
                frmMain.time = frmMain.currentTime = seconds;
                // создаем файл для записи в него времени
                // по которому будет срабатывать отправка новостей
                System.IO.FileStream fs =
                    new System.IO.FileStream(frmMain.mainDirectory + "timer.txt",
                    System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                sw.Write(tbxTimeInSeconds.Text);
                // Closing the writer flushes the text into the file before the stream is closed.
                sw.Close();
                fs.Close();
            }
            else
            {
                frmMain.time = frmMain.currentTime = interval;

                System.IO.FileStream fs =
                    new System.IO.FileStream(frmMain.mainDirectory + "timer.txt",
                    System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                sw.Write(interval.ToString());
                sw.Close();
                fs.Close();
            }
            Close();
        }

        /// <summary>
        /// The default of 60 matches rbtnEveryMinute, which is checked at design time. Pressing OK
        /// without touching the options stores 60.
        /// </summary>
        long interval = 60;

        private void rbtnEveryMinute_CheckedChanged(object sender, EventArgs e)
        {
            interval = 60;
            tbxTimeInSeconds.Visible = false;
        }

        private void rbtnEveryHour_CheckedChanged(object sender, EventArgs e)
        {
            interval = 3600;
            tbxTimeInSeconds.Visible = false;
        }

        private void rbtnEveryDay_CheckedChanged(object sender, EventArgs e)
        {
            // 3600 * 24 = 86400 seconds.
            interval = 3600 * 24;
            tbxTimeInSeconds.Visible = false;
        }

        private void rbtnEveryThreeDays_CheckedChanged(object sender, EventArgs e)
        {
            // 3600 * 24 * 3 = 259200 seconds.
            interval = 3600 * 24 * 3;
            tbxTimeInSeconds.Visible = false;
        }

        private void rbtnEveryWeek_CheckedChanged(object sender, EventArgs e)
        {
            // 3600 * 24 * 7 = 604800 seconds.
            interval = 3600 * 24 * 7;
            tbxTimeInSeconds.Visible = false;
        }

        /// <summary>
        /// Only shows the text box and leaves interval unchanged. When this option is checked, OK
        /// reads the text box instead.
        /// </summary>
        private void rbtnOtherTime_CheckedChanged(object sender, EventArgs e)
        {
            tbxTimeInSeconds.Visible = true;
        }
    }
}
