namespace RenvoTo
{
    partial class frmDeleteItems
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
            this.gbxDeleteUsers = new System.Windows.Forms.GroupBox();
            this.btnDeleteUsers = new System.Windows.Forms.Button();
            this.btnCancelDeleteUser = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gbxDeleteUsers
            // 
            this.gbxDeleteUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDeleteUsers.AutoSize = true;
            this.gbxDeleteUsers.ForeColor = System.Drawing.Color.White;
            this.gbxDeleteUsers.Location = new System.Drawing.Point(37, 23);
            this.gbxDeleteUsers.Name = "gbxDeleteUsers";
            this.gbxDeleteUsers.Size = new System.Drawing.Size(126, 167);
            this.gbxDeleteUsers.TabIndex = 0;
            this.gbxDeleteUsers.TabStop = false;
            this.gbxDeleteUsers.Text = "Удалить";
            // 
            // btnDeleteUsers
            // 
            this.btnDeleteUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteUsers.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDeleteUsers.ForeColor = System.Drawing.Color.White;
            this.btnDeleteUsers.Location = new System.Drawing.Point(14, 208);
            this.btnDeleteUsers.Name = "btnDeleteUsers";
            this.btnDeleteUsers.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteUsers.TabIndex = 1;
            this.btnDeleteUsers.Text = "Удалить";
            this.btnDeleteUsers.UseVisualStyleBackColor = false;
            this.btnDeleteUsers.Click += new System.EventHandler(this.btnDeleteUsers_Click);
            // 
            // btnCancelDeleteUser
            // 
            this.btnCancelDeleteUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelDeleteUser.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancelDeleteUser.ForeColor = System.Drawing.Color.White;
            this.btnCancelDeleteUser.Location = new System.Drawing.Point(88, 208);
            this.btnCancelDeleteUser.Name = "btnCancelDeleteUser";
            this.btnCancelDeleteUser.Size = new System.Drawing.Size(75, 23);
            this.btnCancelDeleteUser.TabIndex = 2;
            this.btnCancelDeleteUser.Text = "Отмена";
            this.btnCancelDeleteUser.UseVisualStyleBackColor = false;
            this.btnCancelDeleteUser.Click += new System.EventHandler(this.btnCancelDeleteUser_Click);
            // 
            // frmDeleteItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(183, 244);
            this.Controls.Add(this.btnCancelDeleteUser);
            this.Controls.Add(this.btnDeleteUsers);
            this.Controls.Add(this.gbxDeleteUsers);
            this.Name = "frmDeleteItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Удаление";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.GroupBox gbxDeleteUsers;
        public System.Windows.Forms.Button btnDeleteUsers;
        public System.Windows.Forms.Button btnCancelDeleteUser;
    }
}
