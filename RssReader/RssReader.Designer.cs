namespace RssReader
{
    partial class RssReader
    {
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openRSSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openChannelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewChannel = new System.Windows.Forms.ListView();
            this.Channels = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripNews = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateNewsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStripNews.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(320, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openRSSToolStripMenuItem,
            this.addChannelToolStripMenuItem,
            this.openChannelsToolStripMenuItem,
            this.saveChannelToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // openRSSToolStripMenuItem
            // 
            this.openRSSToolStripMenuItem.Name = "openRSSToolStripMenuItem";
            this.openRSSToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openRSSToolStripMenuItem.Text = "Open RSS";
            this.openRSSToolStripMenuItem.Click += new System.EventHandler(this.openRSSToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // addChannelToolStripMenuItem
            // 
            this.addChannelToolStripMenuItem.Name = "addChannelToolStripMenuItem";
            this.addChannelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.addChannelToolStripMenuItem.Text = "Add channel";
            this.addChannelToolStripMenuItem.Click += new System.EventHandler(this.addChannelToolStripMenuItem_Click);
            // 
            // listViewChannel
            // 
            this.listViewChannel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Channels});
            this.listViewChannel.ContextMenuStrip = this.contextMenuStripNews;
            this.listViewChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewChannel.Location = new System.Drawing.Point(0, 24);
            this.listViewChannel.MultiSelect = false;
            this.listViewChannel.Name = "listViewChannel";
            this.listViewChannel.Size = new System.Drawing.Size(320, 238);
            this.listViewChannel.TabIndex = 1;
            this.listViewChannel.UseCompatibleStateImageBehavior = false;
            this.listViewChannel.View = System.Windows.Forms.View.Details;
            this.listViewChannel.DoubleClick += new System.EventHandler(this.listViewChannel_DoubleClick);
            // 
            // Channels
            // 
            this.Channels.Text = "Channel";
            this.Channels.Width = 307;
            // 
            // saveChannelToolStripMenuItem
            // 
            this.saveChannelToolStripMenuItem.Name = "saveChannelToolStripMenuItem";
            this.saveChannelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveChannelToolStripMenuItem.Text = "Save channels";
            this.saveChannelToolStripMenuItem.Click += new System.EventHandler(this.saveChannelToolStripMenuItem_Click);
            // 
            // contextMenuStripNews
            // 
            this.contextMenuStripNews.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateNewsToolStripMenuItem});
            this.contextMenuStripNews.Name = "contextMenuStripNews";
            this.contextMenuStripNews.Size = new System.Drawing.Size(142, 26);
            // 
            // updateNewsToolStripMenuItem
            // 
            this.updateNewsToolStripMenuItem.Name = "updateNewsToolStripMenuItem";
            this.updateNewsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.updateNewsToolStripMenuItem.Text = "UpdateNews";
            this.updateNewsToolStripMenuItem.Click += new System.EventHandler(this.updateNewsToolStripMenuItem_Click);
            // 
            // openChannelsToolStripMenuItem
            // 
            this.openChannelsToolStripMenuItem.Name = "openChannelsToolStripMenuItem";
            this.openChannelsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.openChannelsToolStripMenuItem.Text = "Open channels";
            this.openChannelsToolStripMenuItem.Click += new System.EventHandler(this.openChannelsToolStripMenuItem_Click);
            // 
            // RssReader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 262);
            this.Controls.Add(this.listViewChannel);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "RssReader";
            this.Text = "RssReader";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStripNews.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openRSSToolStripMenuItem;
        private System.Windows.Forms.ListView listViewChannel;
        private System.Windows.Forms.ColumnHeader Channels;
        private System.Windows.Forms.ToolStripMenuItem addChannelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveChannelToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNews;
        private System.Windows.Forms.ToolStripMenuItem updateNewsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openChannelsToolStripMenuItem;
    }
}
