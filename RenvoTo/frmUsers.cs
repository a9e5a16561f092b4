/*
 * Adds or edits one subscriber in the shared frmMain.users list, in a mode chosen by the window
 * title that frmMain sets. In edit mode, numberOfUser and oldName track which subscriber is shown,
 * and choosing a name in the combo box reloads that subscriber's mails and ticks. Saving checks
 * the name with FindName and builds a fresh UserClass from the text box and the ticked boxes. It
 * then adds or replaces that subscriber in the list and writes users.bin through
 * frmMain.SerializeUsers.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using ServiceUsers;

namespace RenvoTo
{
    public partial class frmUsers : Form
    {
        /// <summary>
        /// Index of the subscriber being edited. The default of 0 matches frmMain's prefill from
        /// users[0].
        /// </summary>
        private int numberOfUser = 0;
        /// <summary>
        /// Name of the subscriber being edited, so EditUsers lets that subscriber keep its own
        /// name.
        /// </summary>
        private string oldName;

        public frmUsers()
        {
            InitializeComponent();
        }

        private void frmUsers_Load(object sender, EventArgs e)
        {
            if (this.Text == "Редактировать подписчика")
            {
                oldName = frmMain.users[0].UserName;
            }
        }

        private void btnUsersCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the window and leaves the shared list unchanged.
            this.Close();
        }

        private void btnUsersSave_Click(object sender, EventArgs e)
        {
            // Any title other than "Новый подписчик" is treated as an edit. The file is written
            // even when validation fails, and in that case the list is unchanged.
            if (this.Text == "Новый подписчик")
                SaveUser();
            else
                EditUsers();
            frmMain.SerializeUsers();
        }

        public void SaveUser()
        {
            if (!this.FindName(cbxUserName.Text))
            {
                if (cbxUserName.Text != "")
                {
                    UserClass newUser = new UserClass();

                    newUser.UserName = cbxUserName.Text;
                    string ListMails = tbxMails.Text;
                    // Splitting on spaces and line breaks leaves empty strings. For example,
                    // "a@x\r\nb@y\r\n" gives a@x, "", b@y, "", "", and the empty entries are
                    // skipped below.
                    char[] chars = new char[] { ' ', '\r', '\n' };
                    string[] Mails = ListMails.Split(chars);
                    foreach (string mail in Mails)
                    {
                        if(mail != "")
                            newUser.AddMail(mail);
                    }

                    foreach (CheckBox chbx in gbxNews.Controls)
                        if (chbx.Checked)
                            newUser.AddCategory(chbx.Text);

                    frmMain.users.Add(newUser);

                    // The dialog closes only on success. After an error message it stays open for
                    // correction.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Отсутствует имя подписчика!", "Ошибка!!!");
                }
            }
            else
            {
                MessageBox.Show("Подписчик с таким именем уже существует!\r\n" +
                    "Пожалуйста, смените имя!", "Ошибка!!!");
            }
        }

        private void cbxUserName_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxMails.Clear();
            for (int i = 0; i < frmMain.users.Count; i++)
            {
                if (cbxUserName.Text == frmMain.users[i].UserName)
                {
                    oldName = cbxUserName.Text;
                    numberOfUser = i;

                    foreach (string str in frmMain.users[i].Mails)
                    {
                        tbxMails.Text += str + "\r\n";
                    }

                    // Every box is reset and ticked only if its text is among this subscriber's
                    // categories, so ticks from the previously shown subscriber don't carry over.
                    foreach (CheckBox chbx in gbxNews.Controls)
                    {
                        bool flag = false;
                        foreach (string str in frmMain.users[i].GetCategories)
                        {
                            if (str == chbx.Text)
                            {
                                chbx.Checked = true;
                                flag = true;
                                break;
                            }
                        }
                        if(!flag)
                            chbx.Checked = false;
                    }

                }
            }
        }

        public void EditUsers()
        {
            // Passes when the name is unused or is the edited subscriber's own. Keeping "Anna"
            // while editing Anna passes; renaming to an existing "Boris" fails.
            if (!this.FindName(cbxUserName.Text) || (cbxUserName.Text == oldName))
            {
                if (cbxUserName.Text != "")
                {
                    UserClass TempUser = new UserClass();

                    TempUser.UserName = cbxUserName.Text;
                    string ListMails = tbxMails.Text;
                    char[] chars = new char[] { ' ', '\r', '\n' };
                    string[] Mails = ListMails.Split(chars);
                    foreach (string mail in Mails)
                    {
                        if (mail != "")
                            TempUser.AddMail(mail);
                    }

                    foreach (CheckBox chbx in gbxNews.Controls)
                        if (chbx.Checked)
                            TempUser.AddCategory(chbx.Text);

                    // Removing and then inserting at the same index keeps the subscriber's
                    // position in the list.
                    frmMain.users.RemoveAt(numberOfUser);
                    frmMain.users.Insert(numberOfUser, TempUser);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Отсутствует имя подписчика!", "Ошибка!!!");
                }
            }
            else
            {
                MessageBox.Show("Подписчик с таким именем уже существует!\r\n" +
                    "Пожалуйста, смените имя!", "Ошибка!!!");
            }
        }

        /// <summary>
        /// Linear, case-sensitive search over frmMain.users that returns true at the first exact
        /// match.
        /// </summary>
        public bool FindName(string newName)
        {
            bool find = false;
            for (int i = 0; i < frmMain.users.Count; i++)
                if (newName == frmMain.users[i].UserName)
                {
                    find = true;
                    break;
                }
            return find;
        }    
    }
}
