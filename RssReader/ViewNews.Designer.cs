namespace RssReader
{
    partial class ViewNews
    {
        private System.Windows.Forms.ListView listViewNews;
        private System.Windows.Forms.ColumnHeader News;
        private System.Windows.Forms.ColumnHeader Date;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewNews = new System.Windows.Forms.ListView();
            this.News = new System.Windows.Forms.ColumnHeader();
            this.Date = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewNews
            // 
            this.listViewNews.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.News,
            this.Date});
            this.listViewNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewNews.Location = new System.Drawing.Point(0, 0);
            this.listViewNews.MultiSelect = false;
            this.listViewNews.Name = "listViewNews";
            this.listViewNews.Size = new System.Drawing.Size(284, 262);
            this.listViewNews.TabIndex = 0;
            this.listViewNews.UseCompatibleStateImageBehavior = false;
            this.listViewNews.View = System.Windows.Forms.View.Details;
            this.listViewNews.DoubleClick += new System.EventHandler(this.listViewNews_DoubleClick);
            // 
            // News
            // 
            this.News.Text = "News";
            this.News.Width = 207;
            // 
            // Date
            // 
            this.Date.Text = "Date";
            this.Date.Width = 65;
            // 
            // ViewNews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.listViewNews);
            this.Name = "ViewNews";
            this.Text = "ViewNews";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
