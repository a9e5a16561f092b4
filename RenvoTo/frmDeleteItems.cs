/*
 * Removes the checked categories or users from the lists shared on frmMain, then saves them and
 * closes. The window title picks the mode: "Удалить категории" deletes categories, and any other
 * title deletes users. The group box is expected to hold check boxes whose text equals a category
 * or user name.
 */
using System;
using System.Windows.Forms;

namespace RenvoTo
{
    public partial class frmDeleteItems : Form
    {


        public frmDeleteItems()
        {
            InitializeComponent();
        }


        // кнопка отмены
        private void btnCancelDeleteUser_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDeleteUsers_Click(object sender, EventArgs e)
        {
            if (this.Text == "Удалить категории")
            {
                DeleteCategories();
                frmMain.SerializeCategories();
                // Users are saved as well because DeleteCategories also drops each deleted
                // category from every user's subscription list.
                frmMain.SerializeUsers();
            }
            else
            {
                DeleteUsers();
                frmMain.SerializeUsers();
            }

            Close();
        }

        // метод удаления категорий
        public void DeleteCategories()
        {
            // каждый чекбокс в группе
            foreach (CheckBox cb in gbxDeleteUsers.Controls)
                // если он выбран
                if (cb.Checked)
                    // то производим поиск категории с таким именем
                    for (int i = 0; i < frmMain.categories.Count; i++)
                        if (frmMain.categories[i].CategoryName == cb.Text)
                        {   // удаляем ее 
                            // The break after this removal ends the search, so only the first
                            // category with the checked name is removed.
                            frmMain.categories.RemoveAt(i);
                            // по списку пользователей
                            foreach (var user in frmMain.users)
                            {   // если категория из чекбокса
                                // содержится в подписках пользователя
                                for (int j = 0; j < user.GetCategories.Count; j++)
                                    // удаляем ее
                                    if (cb.Text == user.GetCategories[j])
                                        user.GetCategories.RemoveAt(j);
                            }

                            break;
                        }

        }

        // метод удаления пользователей по аналогии с категорями
        public void DeleteUsers()
        {
            // Every control in the group box is cast to CheckBox, so any other control type there
            // would throw InvalidCastException.
            foreach (CheckBox cb in gbxDeleteUsers.Controls)
                if (cb.Checked)
                    for (int i = 0; i < frmMain.users.Count; i++)
                        if (frmMain.users[i].UserName == cb.Text)
                        {
                            // Names are matched exactly, and only the first matching user is
                            // removed before the break.
                            frmMain.users.RemoveAt(i);
                            break;
                        }
        }

    }
}
