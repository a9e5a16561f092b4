namespace WindowsFormsApplication1
{
    partial class GUIWindow
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIWindow));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.labelCpu = new System.Windows.Forms.Label();
            this.labelCpuValue = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxMemory = new System.Windows.Forms.GroupBox();
            this.labelPageFileFreeValue = new System.Windows.Forms.Label();
            this.labelPageFileFree = new System.Windows.Forms.Label();
            this.labelMemFreeValue = new System.Windows.Forms.Label();
            this.labelMemFree = new System.Windows.Forms.Label();
            this.labelPageFileTotalValue = new System.Windows.Forms.Label();
            this.labelPageFileTotal = new System.Windows.Forms.Label();
            this.labelMemTotalValue = new System.Windows.Forms.Label();
            this.labelMemTotal = new System.Windows.Forms.Label();
            this.groupBoxMemory.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // labelCpu
            // 
            this.labelCpu.AutoSize = true;
            this.labelCpu.Location = new System.Drawing.Point(24, 28);
            this.labelCpu.Name = "labelCpu";
            this.labelCpu.Size = new System.Drawing.Size(32, 13);
            this.labelCpu.TabIndex = 1;
            this.labelCpu.Text = "CPU:";
            // 
            // labelCpuValue
            // 
            this.labelCpuValue.AutoSize = true;
            this.labelCpuValue.Location = new System.Drawing.Point(62, 28);
            this.labelCpuValue.Name = "labelCpuValue";
            this.labelCpuValue.Size = new System.Drawing.Size(13, 13);
            this.labelCpuValue.TabIndex = 2;
            this.labelCpuValue.Text = "1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBoxMemory
            // 
            this.groupBoxMemory.Controls.Add(this.labelPageFileFreeValue);
            this.groupBoxMemory.Controls.Add(this.labelPageFileFree);
            this.groupBoxMemory.Controls.Add(this.labelMemFreeValue);
            this.groupBoxMemory.Controls.Add(this.labelMemFree);
            this.groupBoxMemory.Controls.Add(this.labelPageFileTotalValue);
            this.groupBoxMemory.Controls.Add(this.labelPageFileTotal);
            this.groupBoxMemory.Controls.Add(this.labelMemTotalValue);
            this.groupBoxMemory.Controls.Add(this.labelMemTotal);
            this.groupBoxMemory.Location = new System.Drawing.Point(156, 12);
            this.groupBoxMemory.Name = "groupBoxMemory";
            this.groupBoxMemory.Size = new System.Drawing.Size(341, 147);
            this.groupBoxMemory.TabIndex = 3;
            this.groupBoxMemory.TabStop = false;
            this.groupBoxMemory.Text = "Memory";
            // 
            // labelPageFileFreeValue
            // 
            this.labelPageFileFreeValue.AutoSize = true;
            this.labelPageFileFreeValue.Location = new System.Drawing.Point(153, 91);
            this.labelPageFileFreeValue.Name = "labelPageFileFreeValue";
            this.labelPageFileFreeValue.Size = new System.Drawing.Size(35, 13);
            this.labelPageFileFreeValue.TabIndex = 7;
            this.labelPageFileFreeValue.Text = "label6";
            // 
            // labelPageFileFree
            // 
            this.labelPageFileFree.AutoSize = true;
            this.labelPageFileFree.Location = new System.Drawing.Point(136, 78);
            this.labelPageFileFree.Name = "labelPageFileFree";
            this.labelPageFileFree.Size = new System.Drawing.Size(178, 13);
            this.labelPageFileFree.TabIndex = 6;
            this.labelPageFileFree.Text = "Свободная часть файла подкачки";
            // 
            // labelMemFreeValue
            // 
            this.labelMemFreeValue.AutoSize = true;
            this.labelMemFreeValue.Location = new System.Drawing.Point(153, 45);
            this.labelMemFreeValue.Name = "labelMemFreeValue";
            this.labelMemFreeValue.Size = new System.Drawing.Size(35, 13);
            this.labelMemFreeValue.TabIndex = 5;
            this.labelMemFreeValue.Text = "label4";
            // 
            // labelMemFree
            // 
            this.labelMemFree.AutoSize = true;
            this.labelMemFree.Location = new System.Drawing.Point(136, 32);
            this.labelMemFree.Name = "labelMemFree";
            this.labelMemFree.Size = new System.Drawing.Size(124, 13);
            this.labelMemFree.TabIndex = 4;
            this.labelMemFree.Text = "Физ. память свободно";
            // 
            // labelPageFileTotalValue
            // 
            this.labelPageFileTotalValue.AutoSize = true;
            this.labelPageFileTotalValue.Location = new System.Drawing.Point(36, 91);
            this.labelPageFileTotalValue.Name = "labelPageFileTotalValue";
            this.labelPageFileTotalValue.Size = new System.Drawing.Size(35, 13);
            this.labelPageFileTotalValue.TabIndex = 3;
            this.labelPageFileTotalValue.Text = "label2";
            // 
            // labelPageFileTotal
            // 
            this.labelPageFileTotal.AutoSize = true;
            this.labelPageFileTotal.Location = new System.Drawing.Point(19, 78);
            this.labelPageFileTotal.Name = "labelPageFileTotal";
            this.labelPageFileTotal.Size = new System.Drawing.Size(118, 13);
            this.labelPageFileTotal.TabIndex = 2;
            this.labelPageFileTotal.Text = "Файл подкачки макс.";
            // 
            // labelMemTotalValue
            // 
            this.labelMemTotalValue.AutoSize = true;
            this.labelMemTotalValue.Location = new System.Drawing.Point(36, 45);
            this.labelMemTotalValue.Name = "labelMemTotalValue";
            this.labelMemTotalValue.Size = new System.Drawing.Size(35, 13);
            this.labelMemTotalValue.TabIndex = 1;
            this.labelMemTotalValue.Text = "label1";
            // 
            // labelMemTotal
            // 
            this.labelMemTotal.AutoSize = true;
            this.labelMemTotal.Location = new System.Drawing.Point(19, 32);
            this.labelMemTotal.Name = "labelMemTotal";
            this.labelMemTotal.Size = new System.Drawing.Size(105, 13);
            this.labelMemTotal.TabIndex = 0;
            this.labelMemTotal.Text = "Физ. память всего";
            // 
            // GUIWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 190);
            this.Controls.Add(this.groupBoxMemory);
            this.Controls.Add(this.labelCpuValue);
            this.Controls.Add(this.labelCpu);
            this.Name = "GUIWindow";
            this.ShowInTaskbar = false;
            this.Text = "CPU&Memory Usage";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GUIWindow_FormClosed);
            this.Resize += new System.EventHandler(this.GUIWindow_Resize);
            this.groupBoxMemory.ResumeLayout(false);
            this.groupBoxMemory.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label labelCpu;
        private System.Windows.Forms.Label labelCpuValue;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBoxMemory;
        private System.Windows.Forms.Label labelMemTotal;
        private System.Windows.Forms.Label labelPageFileFreeValue;
        private System.Windows.Forms.Label labelPageFileFree;
        private System.Windows.Forms.Label labelMemFreeValue;
        private System.Windows.Forms.Label labelMemFree;
        private System.Windows.Forms.Label labelPageFileTotalValue;
        private System.Windows.Forms.Label labelPageFileTotal;
        private System.Windows.Forms.Label labelMemTotalValue;
    }
}
