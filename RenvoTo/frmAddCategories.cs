using System;
using System.Windows.Forms;
using ServiceDownload;

namespace RenvoTo
{
    public partial class frmAddCategories : Form
    {
        // нужен для поиска имени категорий, котрые отличаются от новых
        string oldCategoryName;


        // при загрузке формы если это редактирование категорий 
        // запоминаем текущее имя категории
        private void frmAddCategories_Load(object sender, EventArgs e)
        {
            // The caption decides the mode. The name is captured at load so Save can still find
            // the stored category after the user retypes the name.
            if (this.Text == "Редактировать категорию")
                oldCategoryName = cbxCategoryName.Text;
        }


        public frmAddCategories()
        {
            InitializeComponent();
        }

        // кнопка отмены
        private void btnCancelCategories_Click(object sender, EventArgs e)
        {
            Close();
        }

        // кнопка сохранить
        private void btnSaveCategories_Click(object sender, EventArgs e)
        {
            // если заголовок формы "Добавить категорию" то добавляется новая категория
            if (this.Text == "Добавить категорию")
                AddCategory();
            // иначе осуществляется поиск нужной категории и производятся изменения
            else
            {
                // Only editing changes the category names that users hold, so users are saved only
                // in this branch.
                EditCategories();
                frmMain.SerializeUsers();

            }

            // This runs in both modes, even when validation showed an error and nothing changed.
            frmMain.SerializeCategories();

        }

        // обработчик кнопки добавления новой категории
        public void AddCategory()
        {
            // если в списке нет заданного имени категории
            if (!FindName(cbxCategoryName.Text))
            {   // если имя категории не пустое
                if (cbxCategoryName.Text != "")
                {   // создаем новую категорию
                    CategoryClass newCategory = new CategoryClass();
                    newCategory.CategoryName = cbxCategoryName.Text;

                    // читаем введенный адрес
                    string urls = tbxURls.Text;
                    // разделяем его по концу строки
                    char[] delimiters = new[] { '\r', '\n', ' ' };
                    // A CRLF pair leaves an empty piece between its two characters, e.g. "a\r\nb"
                    // splits into "a", "", "b". The empty pieces are skipped below.
                    string[] resultStrings = urls.Split(delimiters);

                    foreach (var url in resultStrings)
                    {   // если строка не пустая
                        if (url != "")
                        {   // добавляем его в categories
                            newCategory.AddURL(url);
                        }
                    }
                    // добавляем обьект категории в список категорий
                    frmMain.categories.Add(newCategory);
                    // закрываем форму
                    Close();
                }
                // если имя пустое показываем сообщение об ошибке
                else
                {
                    MessageBox.Show("Отсутствует название категории!", "Ошибка!!!");
                }
            }
            // если в категории с таким именем уже существует
            // показываем сообщение об ошибке
            else
            {
                MessageBox.Show("Категория с таким названием уже существует!\r\nПожалуйста, смените название!", "Ошибка!!!");
            }

        }


        // метод изменения категорий
        public void EditCategories()
        {
            // если имя в списке не найдено
            // или найден совпадающее имя категории
            // то есть имя не изменилось
            if (!FindName(cbxCategoryName.Text) || cbxCategoryName.Text == oldCategoryName)
            {   // если новое имя не пустое
                // The name is rejected if it is empty or if another category already uses it.
                // Keeping the same name is allowed.
                if (cbxCategoryName.Text != "")
                {   // ищем категорию с соответствующим именем
                    for (int i = 0; i < frmMain.categories.Count; i++)
                        if (oldCategoryName == frmMain.categories[i].CategoryName)
                        {   // удаляем категорию
                            // The category is removed and the replacement is inserted at the same
                            // index, so its position in the list does not change.
                            frmMain.categories.RemoveAt(i);
                            // создаем категорию
                            CategoryClass newCategory = new CategoryClass();
                            newCategory.CategoryName = cbxCategoryName.Text;

                            // читаем введенный адрес
                            string urls = tbxURls.Text;
                            // разделяем его по концу строки
                            char[] delimiters = new[] { '\r', '\n', ' ' };
                            string[] resultStrings = urls.Split(delimiters);

                            foreach (var url in resultStrings)
                            {
                                if (url != "")
                                {   // добавляем его в categories
                                    newCategory.AddURL(url);
                                }
                            }

                            // вставляем новую категорию обратно в список
                            frmMain.categories.Insert(i, newCategory);

                            // меняем название в списке комбобокса
                            for (int u = 0; u < cbxCategoryName.Items.Count; u++)
                                if (cbxCategoryName.Items[u].ToString() == oldCategoryName)
                                {
                                    // The combo box entry is renamed so that it matches the
                                    // renamed category.
                                    cbxCategoryName.Items[u] = newCategory.CategoryName;
                                    break;
                                }

                            // Names are kept unique by FindName, so only the first match needs
                            // changing.
                            break;
                        }

                    // меняем категорию у пользователя, если она была изменена
                    int index;
                    // Each user's reference is replaced in place, which keeps the order of their
                    // subscriptions. Only the first occurrence per user is changed.
                    foreach (var user in frmMain.users)
                    {
                        index = user.GetCategories.IndexOf(oldCategoryName);
                        if (index >= 0)
                        {
                            user.GetCategories.RemoveAt(index);
                            user.GetCategories.Insert(index, cbxCategoryName.Text);
                        }
                    }


                }
                else
                {
                    MessageBox.Show("Отсутствует название категории!", "Ошибка!!!");

                }
            }

            else
            {
                MessageBox.Show("Категория с таким названием уже существует!\r\nПожалуйста, смените название!", "Ошибка!!!");
            }
        }

        // при изменении комбобокса списка категорий
        private void cbxCategoryName_SelectedIndexChanged(object sender, EventArgs e)
        {   
            // обнуляем содержимое текстбокса
            tbxURls.Clear();
            // Choosing another category loads its addresses, one per line. It also moves
            // oldCategoryName, so a following Save edits the newly chosen category.
            for (int i = 0; i < frmMain.categories.Count; i++)
                if (cbxCategoryName.Text == frmMain.categories[i].CategoryName)
                {   // меняем его на значение ссылки
                    foreach (var url in frmMain.categories[i].URL)
                        tbxURls.Text += url + "\r\n";
                    // добавляем значение комбобокса,
                    // с предыдущим значением category, необходимо для поиска
                    oldCategoryName = cbxCategoryName.Text;
                    break;
                }

        }

        // поиск имени в списке
        public bool FindName(string newName)
        {
            // The comparison is exact and case-sensitive, so "News" and "news" count as different
            // names.
            bool res = false;

            for (int i = 0; i < frmMain.categories.Count; i++)
                if (newName == frmMain.categories[i].CategoryName)
                {
                    res = true;
                    break;
                }

            return res;
        }
    }
}
