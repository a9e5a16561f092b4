namespace RenvoTo
{
    partial class frmAddCategories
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblURLs = new System.Windows.Forms.Label();
            this.tbxURls = new System.Windows.Forms.TextBox();
            this.btnSaveCategories = new System.Windows.Forms.Button();
            this.btnCancelCategories = new System.Windows.Forms.Button();
            this.cbxCategoryName = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(33, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Имя категории:";
            // 
            // lblURLs
            // 
            this.lblURLs.AutoSize = true;
            this.lblURLs.ForeColor = System.Drawing.Color.White;
            this.lblURLs.Location = new System.Drawing.Point(73, 70);
            this.lblURLs.Name = "lblURLs";
            this.lblURLs.Size = new System.Drawing.Size(47, 13);
            this.lblURLs.TabIndex = 2;
            this.lblURLs.Text = "Адреса:";
            // 
            // tbxURls
            // 
            this.tbxURls.Location = new System.Drawing.Point(126, 70);
            this.tbxURls.Multiline = true;
            this.tbxURls.Name = "tbxURls";
            this.tbxURls.Size = new System.Drawing.Size(258, 200);
            this.tbxURls.TabIndex = 3;
            // 
            // btnSaveCategories
            // 
            this.btnSaveCategories.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSaveCategories.ForeColor = System.Drawing.Color.White;
            this.btnSaveCategories.Location = new System.Drawing.Point(228, 289);
            this.btnSaveCategories.Name = "btnSaveCategories";
            this.btnSaveCategories.Size = new System.Drawing.Size(75, 23);
            this.btnSaveCategories.TabIndex = 4;
            this.btnSaveCategories.Text = "Сохранить";
            this.btnSaveCategories.UseVisualStyleBackColor = false;
            this.btnSaveCategories.Click += new System.EventHandler(this.btnSaveCategories_Click);
            // 
            // btnCancelCategories
            // 
            this.btnCancelCategories.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancelCategories.ForeColor = System.Drawing.Color.White;
            this.btnCancelCategories.Location = new System.Drawing.Point(309, 289);
            this.btnCancelCategories.Name = "btnCancelCategories";
            this.btnCancelCategories.Size = new System.Drawing.Size(75, 23);
            this.btnCancelCategories.TabIndex = 5;
            this.btnCancelCategories.Text = "Отмена";
            this.btnCancelCategories.UseVisualStyleBackColor = false;
            this.btnCancelCategories.Click += new System.EventHandler(this.btnCancelCategories_Click);
            // 
            // cbxCategoryName
            // 
            this.cbxCategoryName.FormattingEnabled = true;
            this.cbxCategoryName.Location = new System.Drawing.Point(126, 38);
            this.cbxCategoryName.Name = "cbxCategoryName";
            this.cbxCategoryName.Size = new System.Drawing.Size(258, 21);
            this.cbxCategoryName.TabIndex = 6;
            this.cbxCategoryName.Text = "Новая категория";
            this.cbxCategoryName.SelectedIndexChanged += new System.EventHandler(this.cbxCategoryName_SelectedIndexChanged);
            // 
            // frmAddCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(420, 324);
            this.Controls.Add(this.cbxCategoryName);
            this.Controls.Add(this.btnCancelCategories);
            this.Controls.Add(this.btnSaveCategories);
            this.Controls.Add(this.tbxURls);
            this.Controls.Add(this.lblURLs);
            this.Controls.Add(this.label1);
            this.Name = "frmAddCategories";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddCategories";
            this.Load += new System.EventHandler(this.frmAddCategories_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblURLs;
        public System.Windows.Forms.TextBox tbxURls;
        public System.Windows.Forms.Button btnSaveCategories;
        public System.Windows.Forms.Button btnCancelCategories;
        public System.Windows.Forms.ComboBox cbxCategoryName;
    }
}
