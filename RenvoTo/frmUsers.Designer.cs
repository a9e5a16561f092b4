namespace RenvoTo
{
    partial class frmUsers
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
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblMails = new System.Windows.Forms.Label();
            this.tbxMails = new System.Windows.Forms.TextBox();
            this.lblNews = new System.Windows.Forms.Label();
            this.gbxNews = new System.Windows.Forms.GroupBox();
            this.btnUsersSave = new System.Windows.Forms.Button();
            this.btnUsersCancel = new System.Windows.Forms.Button();
            this.cbxUserName = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();

            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(71, 27);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(37, 16);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Text = "Имя:";

            this.lblMails.AutoSize = true;
            this.lblMails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.lblMails.ForeColor = System.Drawing.Color.White;
            this.lblMails.Location = new System.Drawing.Point(55, 54);
            this.lblMails.Name = "lblMails";
            this.lblMails.Size = new System.Drawing.Size(53, 16);
            this.lblMails.TabIndex = 2;
            this.lblMails.Text = "Ящики:";

            this.tbxMails.Location = new System.Drawing.Point(118, 52);
            this.tbxMails.Multiline = true;
            this.tbxMails.Name = "tbxMails";
            this.tbxMails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxMails.Size = new System.Drawing.Size(233, 85);
            this.tbxMails.TabIndex = 3;

            this.lblNews.AutoSize = true;
            this.lblNews.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.lblNews.ForeColor = System.Drawing.Color.White;
            this.lblNews.Location = new System.Drawing.Point(33, 162);
            this.lblNews.Name = "lblNews";
            this.lblNews.Size = new System.Drawing.Size(75, 16);
            this.lblNews.TabIndex = 4;
            this.lblNews.Text = "Подписки:";

            this.gbxNews.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxNews.AutoSize = true;
            this.gbxNews.ForeColor = System.Drawing.Color.White;
            this.gbxNews.Location = new System.Drawing.Point(118, 153);
            this.gbxNews.Name = "gbxNews";
            this.gbxNews.Size = new System.Drawing.Size(233, 215);
            this.gbxNews.TabIndex = 5;
            this.gbxNews.TabStop = false;

            this.btnUsersSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnUsersSave.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnUsersSave.ForeColor = System.Drawing.Color.White;
            this.btnUsersSave.Location = new System.Drawing.Point(252, 392);
            this.btnUsersSave.Name = "btnUsersSave";
            this.btnUsersSave.Size = new System.Drawing.Size(75, 23);
            this.btnUsersSave.TabIndex = 6;
            this.btnUsersSave.Text = "Сохранить";
            this.btnUsersSave.UseVisualStyleBackColor = false;
            this.btnUsersSave.Click += new System.EventHandler(this.btnUsersSave_Click);

            this.btnUsersCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnUsersCancel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnUsersCancel.ForeColor = System.Drawing.Color.White;
            this.btnUsersCancel.Location = new System.Drawing.Point(326, 392);
            this.btnUsersCancel.Name = "btnUsersCancel";
            this.btnUsersCancel.Size = new System.Drawing.Size(75, 23);
            this.btnUsersCancel.TabIndex = 7;
            this.btnUsersCancel.Text = "Отмена";
            this.btnUsersCancel.UseVisualStyleBackColor = false;
            this.btnUsersCancel.Click += new System.EventHandler(this.btnUsersCancel_Click);

            this.cbxUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.cbxUserName.FormattingEnabled = true;
            this.cbxUserName.Location = new System.Drawing.Point(118, 21);
            this.cbxUserName.Name = "cbxUserName";
            this.cbxUserName.Size = new System.Drawing.Size(233, 24);
            this.cbxUserName.TabIndex = 8;
            this.cbxUserName.Text = "Новый пользователь 1";
            this.cbxUserName.SelectedIndexChanged += new System.EventHandler(this.cbxUserName_SelectedIndexChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(413, 427);
            this.Controls.Add(this.cbxUserName);
            this.Controls.Add(this.btnUsersCancel);
            this.Controls.Add(this.btnUsersSave);
            this.Controls.Add(this.gbxNews);
            this.Controls.Add(this.lblNews);
            this.Controls.Add(this.tbxMails);
            this.Controls.Add(this.lblMails);
            this.Controls.Add(this.lblUserName);
            this.Name = "frmUsers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Пользователь";
            this.Load += new System.EventHandler(this.frmUsers_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label lblUserName;
        public System.Windows.Forms.Label lblMails;
        public System.Windows.Forms.TextBox tbxMails;
        public System.Windows.Forms.Label lblNews;
        public System.Windows.Forms.GroupBox gbxNews;
        public System.Windows.Forms.Button btnUsersSave;
        public System.Windows.Forms.Button btnUsersCancel;
        public System.Windows.Forms.ComboBox cbxUserName;
    }
}
