/*
 * Keeps the subscriber and category lists in static fields, so dialogs such as frmUsers reach them
 * directly as frmMain.users. The lists are loaded from binary files in a fixed folder when the
 * form loads. Each list is written back through its own static save method. Menu clicks open
 * non-modal dialogs prefilled from the lists and set a refresh flag. When the form is activated
 * again, the flagged menus are rebuilt from the current lists. The schedule item opens the timer
 * dialog, and the button starts the service controller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ServiceControl.ServerController;
using ServiceDownload;
using ServiceUsers;

namespace RenvoTo
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Menu handlers that open a dialog set these, and frmMain_Activated consumes them, so a
        /// menu is rebuilt only after a dialog had a chance to change its list.
        /// </summary>
        bool refreshCategories = false, refreshUsers = false;

        /// <summary>
        /// Base folder for users.bin and categories.bin. File names are appended directly, so the
        /// path must end with a backslash.
        /// </summary>
        public static string mainDirectory = @"D:\BrataLor(Lab8)\";
        /// <summary>
        /// Shared by all forms. When users.bin exists on load, this list is replaced wholesale;
        /// otherwise it stays empty.
        /// </summary>
        public static List<UserClass> users = new List<UserClass>();
        public static List<CategoryClass> categories = new List<CategoryClass>();

        public static bool menuRefresh = false;

        /// <summary>
        /// Both start at 60*60*24 = 86400. The schedule dialog overwrites them.
        /// </summary>
        public static long time = 60*60*24;
        public static long currentTime = 60 * 60 * 24;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads both lists from disk and then fills the menus. A list whose file is missing
        /// keeps its empty default.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // One formatter serves both files, and each stream is closed before the next file is
            // opened.
            BinaryFormatter bFormatter = new BinaryFormatter();
            FileStream fStream;
            if (File.Exists(mainDirectory + "users.bin"))
            {
                fStream = new FileStream(mainDirectory + "users.bin", FileMode.Open, FileAccess.Read);
                // The cast must match the type SerializeUsers writes, a List<UserClass>.
                users = (List<UserClass>)bFormatter.Deserialize(fStream);
                fStream.Close();
            }

            if (File.Exists(mainDirectory + "categories.bin"))
            {
                fStream = new FileStream(mainDirectory + "categories.bin", FileMode.Open, FileAccess.Read);
                categories = (List<CategoryClass>)bFormatter.Deserialize(fStream);
                fStream.Close();
            }

            RefreshMenuUsers();
            RefreshMenuCategories();
        }

        /// <summary>
        /// Overwrites users.bin with the whole current list, because FileMode.Create replaces any
        /// earlier content. The finally block closes the file even if serialization throws. The
        /// method is static so dialogs can call it as frmMain.SerializeUsers.
        /// </summary>
        public static void SerializeUsers()
        {
            BinaryFormatter bFormatter = new BinaryFormatter();
            FileStream fStream = new FileStream(mainDirectory + "users.bin", FileMode.Create, FileAccess.Write);
            try
            {
                bFormatter.Serialize(fStream, users);
            }
            finally
            {
                fStream.Close();
            }
        }

        /// <summary>
        /// Works the same way as SerializeUsers, but writes the category list to categories.bin.
        /// </summary>
        public static void SerializeCategories()
        {
            BinaryFormatter bFormatter = new BinaryFormatter();
            FileStream fStream = new FileStream(mainDirectory + "categories.bin", FileMode.Create, FileAccess.Write);
            try
            {
                bFormatter.Serialize(fStream, categories);
            }
            finally
            {
                fStream.Close();
            }
        }

        /// <summary>
        /// Opens the add-subscriber dialog, "Добавить подписчика".
        /// </summary>
        private void addUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUsers newUser = new frmUsers();
            newUser.Text = "Новый подписчик";
            // Boxes stack in one column: the first at (15,30) and each next one 20 pixels lower,
            // so the third category sits at y = 70.
            const int x = 15;
            int y = 30;

            CheckBox chbx;
            Point point;
            // With no categories yet the dialog opens with no boxes.
            if (categories.Count > 0)
            {
                // Each box's Text is the category name. frmUsers records subscriptions by reading
                // the Text of ticked boxes, so the two must match exactly.
                chbx = new CheckBox();
                chbx.Text = categories[0].CategoryName;
                point = new Point(x, y);
                chbx.Location = point;
                chbx.AutoSize = true;
                newUser.gbxNews.Controls.Add(chbx);
            }

            // The loop starts at 1 because index 0 was already placed at the starting height.
            for (int i = 1; i < categories.Count; i++)
            {
                y += 20;
                chbx = new CheckBox();
                chbx.Text = categories[i].CategoryName;
                point = new Point(x, y);
                chbx.Location = point;
                chbx.AutoSize = true;
                newUser.gbxNews.Controls.Add(chbx);
            }

            // Show does not block, so this flag is set while the dialog is still open. The menu
            // rebuild happens later, when this form is activated again.
            newUser.Show();
            refreshUsers = true;
        }

        private void редактироватьПодписчикаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no subscribers there is nothing to edit.
            if (users.Count == 0)
                return;
            frmUsers newUser = new frmUsers();
            // frmUsers picks its mode from this exact title. Its load handler stores oldName only
            // for this title, and its save button edits for any title other than "Новый
            // подписчик".
            newUser.Text = "Редактировать подписчика";
            // The dialog opens on the first subscriber, which matches frmUsers' default index of
            // 0. Choosing another name in the combo box reloads that subscriber's mails and ticks.
            newUser.cbxUserName.Text = users[0].UserName;

            foreach (string str in users[0].Mails)
            {
                // Addresses go one per line. frmUsers splits on spaces and line breaks when
                // saving.
                newUser.tbxMails.Text += str + "\r\n";
            }

            // The combo box offers every subscriber name; picking one fires frmUsers' selection
            // handler.
            foreach (UserClass user in users)
                newUser.cbxUserName.Items.Add(user.UserName);

            const int x = 15;
            int y = 30;

            CheckBox chbx;
            Point point;
            // With no categories the editor opens with no boxes.
            if (categories.Count > 0)
            {
                chbx = new CheckBox();
                chbx.Text = categories[0].CategoryName;
                point = new Point(x, y);
                chbx.Location = point;
                chbx.AutoSize = true;

                // A box starts ticked when its category name appears among the first subscriber's
                // categories. The break stops at the first match.
                foreach (string str in users[0].GetCategories)
                {
                    if (str == chbx.Text)
                    {
                        chbx.Checked = true;
                        break;
                    }
                }
                newUser.gbxNews.Controls.Add(chbx);
            }

            for (int i = 1; i < categories.Count; i++)
            {
                y += 20;
                chbx = new CheckBox();
                chbx.Text = categories[i].CategoryName;
                point = new Point(x, y);
                chbx.Location = point;
                chbx.AutoSize = true;

                foreach (string str in users[0].GetCategories)
                {
                    if (str == chbx.Text)
                    {
                        chbx.Checked = true;
                        break;
                    }
                }
                newUser.gbxNews.Controls.Add(chbx);
            }

            newUser.Show();
            refreshUsers = true;
        }

        /// <summary>
        /// Lists every subscriber as a checkbox; with none there is nothing to delete.
        /// </summary>
        private void удалитьПодписчикаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (users.Count == 0)
                return;
            // frmDeleteItems serves both subscribers and categories; only the title and the group
            // caption differ.
            frmDeleteItems delete = new frmDeleteItems();
            delete.Text = "Удалить подписчиков";
            delete.gbxDeleteUsers.Text = "Выберите удаляемых";

            const int x = 15;
            int y = 30;

            // The boxes list every subscriber name, stacked from y = 30 in 20-pixel steps.
            CheckBox chbx = new CheckBox();
            chbx.Text = users[0].UserName;
            Point point = new Point(x, y);
            chbx.Location = point;
            chbx.AutoSize = true;
            delete.gbxDeleteUsers.Controls.Add(chbx);

            for (int i = 1; i < users.Count; i++)
            {
                y += 20;
                chbx = new CheckBox();
                chbx.Text = users[i].UserName;
                point = new Point(x, y);
                chbx.Location = point;
                chbx.AutoSize = true;
                delete.gbxDeleteUsers.Controls.Add(chbx);
            }

            delete.Show();
            refreshUsers = true;
        }

        private void addCategoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAddCategories newCategory = new frmAddCategories();
            newCategory.Text = "Добавить категорию";
            // Show returns at once, so categories.bin is written with the list as it stands when
            // the dialog opens.
            newCategory.Show();

            SerializeCategories();
            refreshCategories = true;
        }

        private void deleteCategoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no categories there is nothing to delete.
            if (categories.Count == 0)
                return;
            frmDeleteItems delete = new frmDeleteItems();
            delete.Text = "Удалить категории";
            delete.gbxDeleteUsers.Text = "Выберите удаляемые";

            const int x = 15;
            int y = 30;

            CheckBox chbx = new CheckBox();
            chbx.Text = categories[0].CategoryName;
            Point point = new Point(x, y);
            chbx.Location = point;
            chbx.AutoSize = true;
            delete.gbxDeleteUsers.Controls.Add(chbx);

            for (int i = 1; i < categories.Count; i++)
            {
                y += 20;
                chbx = new CheckBox();
                chbx.Text = categories[i].CategoryName;
                point = new Point(x, y);
                chbx.Location = point;
                chbx.AutoSize = true;
                delete.gbxDeleteUsers.Controls.Add(chbx);
            }

            delete.Show();
            // Both menus are marked, since the subscriber menu also lists category names under
            // each subscriber.
            refreshCategories = true;
            refreshUsers = true;
        }

        private void редактироватьКатегориюToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no categories there is nothing to edit.
            if (categories.Count == 0)
                return;
            frmAddCategories newCategory = new frmAddCategories();

            newCategory.Text = "Редактировать категорию";
            // The dialog is prefilled with the first category and its URLs, one per line. Every
            // category name is offered in the combo box.
            newCategory.cbxCategoryName.Text = categories[0].CategoryName;

            foreach (string str in categories[0].URL)
                newCategory.tbxURls.Text += str + "\r\n";

            foreach (CategoryClass category in categories)
                newCategory.cbxCategoryName.Items.Add(category.CategoryName);

            newCategory.Show();
            refreshCategories = true;
            refreshUsers = true;
        }

        private void frmMain_Activated(object sender, EventArgs e)
        {
            // Activated fires whenever this form regains focus, for example after a dialog closes.
            // The rebuild runs even if that dialog was cancelled. The flags are cleared after each
            // check, so later activations skip the rebuild.
            if (refreshCategories)
                RefreshMenuCategories();
            refreshCategories = false;

            if (refreshUsers)
                RefreshMenuUsers();
            refreshUsers = false;
        }

        public void RefreshMenuCategories()
        {
            // Clearing first keeps entries from piling up on each rebuild. The menu has two
            // levels, category then its URLs: a category with two URLs becomes one item with two
            // children.
            categoriesToolStripMenuItem.DropDownItems.Clear();
            ToolStripMenuItem TSmenuItemCategory, TSURL;

            foreach (CategoryClass category in categories)
            {
                TSmenuItemCategory = new ToolStripMenuItem(category.CategoryName);
                TSmenuItemCategory.BackColor = Color.Silver;
                categoriesToolStripMenuItem.DropDownItems.Add(TSmenuItemCategory);

                foreach (string URL in category.URL)
                {
                    TSURL = new ToolStripMenuItem(URL);
                    TSURL.BackColor = Color.Silver;
                    TSmenuItemCategory.DropDownItems.Add(TSURL);
                }
            }
        }

        public void RefreshMenuUsers()
        {
            // Builds three levels for each subscriber: the name, then "Ящики" holding each mail
            // and "Подписки" holding each category name.
            UsersToolStripMenuItem.DropDownItems.Clear();
            ToolStripMenuItem TSmenuItemUser, TSmenuItemMails, TSmenuItemURL;

            foreach (UserClass user in users)
            {
                TSmenuItemUser = new ToolStripMenuItem(user.UserName);
                TSmenuItemUser.BackColor = Color.Silver;
                UsersToolStripMenuItem.DropDownItems.Add(TSmenuItemUser);

                TSmenuItemMails = new ToolStripMenuItem("Ящики");
                TSmenuItemMails.BackColor = Color.Silver;
                TSmenuItemUser.DropDownItems.Add(TSmenuItemMails);

                foreach (string mails in user.Mails)
                {
                    TSmenuItemURL = new ToolStripMenuItem(mails);
                    TSmenuItemURL.BackColor = Color.Silver;
                    TSmenuItemMails.DropDownItems.Add(TSmenuItemURL);
                }

                // The same variable is reused for the second group; the first group stays attached
                // to the subscriber item.
                TSmenuItemMails = new ToolStripMenuItem("Подписки");
                TSmenuItemMails.BackColor = Color.Silver;
                TSmenuItemUser.DropDownItems.Add(TSmenuItemMails);

                foreach (string category in user.GetCategories)
                {
                    TSmenuItemURL = new ToolStripMenuItem(category);
                    TSmenuItemURL.BackColor = Color.Silver;
                    TSmenuItemMails.DropDownItems.Add(TSmenuItemURL);
                }
            }
        }

        /// <summary>
        /// Opens the mailing schedule, which sets time and currentTime and writes timer.txt.
        /// </summary>
        private void alarmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTimeTable timeTable = new frmTimeTable();
            timeTable.Show();
        }

        /// <summary>
        /// Holds the most recently started controller. Each button click creates a new one and
        /// replaces this reference.
        /// </summary>
        private ServiceControl.ServerController.ServiceControl controller;

        private void btnDownloadRSS_Click(object sender, EventArgs e)
        {
            controller = new ServiceControl.ServerController.ServiceControl();
            controller.StartService();
        }
    }
}
