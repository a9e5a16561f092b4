namespace RenvoTo
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.USERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UsersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьПодписчикаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьПодписчикаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCategoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCategoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьКатегориюToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadRSS = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();

            this.menuStrip1.BackColor = System.Drawing.Color.Silver;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.USERToolStripMenuItem,
                this.newsToolStripMenuItem,
                this.alarmToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(264, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";

            this.USERToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.UsersToolStripMenuItem,
                this.addUserToolStripMenuItem,
                this.редактироватьПодписчикаToolStripMenuItem,
                this.удалитьПодписчикаToolStripMenuItem});
            this.USERToolStripMenuItem.Name = "USERToolStripMenuItem";
            this.USERToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.USERToolStripMenuItem.Text = "Подписчики";

            this.UsersToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
            this.UsersToolStripMenuItem.Name = "UsersToolStripMenuItem";
            this.UsersToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.UsersToolStripMenuItem.Text = "Подписчики";

            this.addUserToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
            this.addUserToolStripMenuItem.Name = "addUserToolStripMenuItem";
            this.addUserToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.addUserToolStripMenuItem.Text = "Добавить подписчика";
            this.addUserToolStripMenuItem.Click += new System.EventHandler(this.addUserToolStripMenuItem_Click);

            this.редактироватьПодписчикаToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
            this.редактироватьПодписчикаToolStripMenuItem.Name = "редактироватьПодписчикаToolStripMenuItem";
            this.редактироватьПодписчикаToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.редактироватьПодписчикаToolStripMenuItem.Text = "Редактировать подписчика";
            this.редактироватьПодписчикаToolStripMenuItem.Click += new System.EventHandler(this.редактироватьПодписчикаToolStripMenuItem_Click);

            this.удалитьПодписчикаToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
            this.удалитьПодписчикаToolStripMenuItem.Name = "удалитьПодписчикаToolStripMenuItem";
            this.удалитьПодписчикаToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.удалитьПодписчикаToolStripMenuItem.Text = "Удалить подписчиков";
            this.удалитьПодписчикаToolStripMenuItem.Click += new System.EventHandler(this.удалитьПодписчикаToolStripMenuItem_Click);

            this.newsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.categoriesToolStripMenuItem,
                this.addCategoriesToolStripMenuItem,
                this.deleteCategoriesToolStripMenuItem,
                this.редактироватьКатегориюToolStripMenuItem});
            this.newsToolStripMenuItem.Name = "newsToolStripMenuItem";
            this.newsToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.newsToolStripMenuItem.Text = "Новости";

            this.categoriesToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
            this.categoriesToolStripMenuItem.Name = "categoriesToolStripMenuItem";
            this.categoriesToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.categoriesToolStripMenuItem.Text = "Категории";

            this.addCategoriesToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
            this.addCategoriesToolStripMenuItem.Name = "addCategoriesToolStripMenuItem";
            this.addCategoriesToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.addCategoriesToolStripMenuItem.Text = "Добавить категорию";
            this.addCategoriesToolStripMenuItem.Click += new System.EventHandler(this.addCategoriesToolStripMenuItem_Click);

            this.deleteCategoriesToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
            this.deleteCategoriesToolStripMenuItem.Name = "deleteCategoriesToolStripMenuItem";
            this.deleteCategoriesToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.deleteCategoriesToolStripMenuItem.Text = "Удалить категории";
            this.deleteCategoriesToolStripMenuItem.Click += new System.EventHandler(this.deleteCategoriesToolStripMenuItem_Click);

            this.редактироватьКатегориюToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
            this.редактироватьКатегориюToolStripMenuItem.Name = "редактироватьКатегориюToolStripMenuItem";
            this.редактироватьКатегориюToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.редактироватьКатегориюToolStripMenuItem.Text = "Редактировать категорию";
            this.редактироватьКатегориюToolStripMenuItem.Click += new System.EventHandler(this.редактироватьКатегориюToolStripMenuItem_Click);

            this.alarmToolStripMenuItem.Name = "alarmToolStripMenuItem";
            this.alarmToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.alarmToolStripMenuItem.Text = "Расписание";
            this.alarmToolStripMenuItem.Click += new System.EventHandler(this.alarmToolStripMenuItem_Click);

            this.btnDownloadRSS.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDownloadRSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.btnDownloadRSS.ForeColor = System.Drawing.Color.White;
            this.btnDownloadRSS.Location = new System.Drawing.Point(12, 42);
            this.btnDownloadRSS.Name = "btnDownloadRSS";
            this.btnDownloadRSS.Size = new System.Drawing.Size(239, 45);
            this.btnDownloadRSS.TabIndex = 1;
            this.btnDownloadRSS.Text = "Подключиться к сервису";
            this.btnDownloadRSS.UseVisualStyleBackColor = false;
            this.btnDownloadRSS.Click += new System.EventHandler(this.btnDownloadRSS_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(264, 105);
            this.Controls.Add(this.btnDownloadRSS);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrataLor(Lab8)";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem USERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UsersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem categoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCategoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteCategoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alarmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem редактироватьКатегориюToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem редактироватьПодписчикаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem удалитьПодписчикаToolStripMenuItem;
        private System.Windows.Forms.Button btnDownloadRSS;
    }
}
