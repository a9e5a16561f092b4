namespace RenvoTo
{
    partial class frmTimeTable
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
            this.lblTimeSend = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rbtnEveryMinute = new System.Windows.Forms.RadioButton();
            this.rbtnEveryHour = new System.Windows.Forms.RadioButton();
            this.rbtnEveryDay = new System.Windows.Forms.RadioButton();
            this.rbtnEveryThreeDays = new System.Windows.Forms.RadioButton();
            this.rbtnEveryWeek = new System.Windows.Forms.RadioButton();
            this.rbtnOtherTime = new System.Windows.Forms.RadioButton();
            this.tbxTimeInSeconds = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblTimeSend
            // 
            this.lblTimeSend.AutoSize = true;
            this.lblTimeSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTimeSend.ForeColor = System.Drawing.Color.White;
            this.lblTimeSend.Location = new System.Drawing.Point(65, 18);
            this.lblTimeSend.Name = "lblTimeSend";
            this.lblTimeSend.Size = new System.Drawing.Size(135, 16);
            this.lblTimeSend.TabIndex = 0;
            this.lblTimeSend.Text = "Рассылать новости";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(125, 257);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(198, 257);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rbtnEveryMinute
            // 
            this.rbtnEveryMinute.AutoSize = true;
            this.rbtnEveryMinute.Checked = true;
            this.rbtnEveryMinute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbtnEveryMinute.ForeColor = System.Drawing.Color.White;
            this.rbtnEveryMinute.Location = new System.Drawing.Point(72, 55);
            this.rbtnEveryMinute.Name = "rbtnEveryMinute";
            this.rbtnEveryMinute.Size = new System.Drawing.Size(128, 20);
            this.rbtnEveryMinute.TabIndex = 1;
            this.rbtnEveryMinute.TabStop = true;
            this.rbtnEveryMinute.Text = "Каждую минуту";
            this.rbtnEveryMinute.UseVisualStyleBackColor = true;
            this.rbtnEveryMinute.CheckedChanged += new System.EventHandler(this.rbtnEveryMinute_CheckedChanged);
            // 
            // rbtnEveryHour
            // 
            this.rbtnEveryHour.AutoSize = true;
            this.rbtnEveryHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbtnEveryHour.ForeColor = System.Drawing.Color.White;
            this.rbtnEveryHour.Location = new System.Drawing.Point(72, 78);
            this.rbtnEveryHour.Name = "rbtnEveryHour";
            this.rbtnEveryHour.Size = new System.Drawing.Size(102, 20);
            this.rbtnEveryHour.TabIndex = 2;
            this.rbtnEveryHour.Text = "Каждый час";
            this.rbtnEveryHour.UseVisualStyleBackColor = true;
            this.rbtnEveryHour.CheckedChanged += new System.EventHandler(this.rbtnEveryHour_CheckedChanged);
            // 
            // rbtnEveryDay
            // 
            this.rbtnEveryDay.AutoSize = true;
            this.rbtnEveryDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbtnEveryDay.ForeColor = System.Drawing.Color.White;
            this.rbtnEveryDay.Location = new System.Drawing.Point(72, 101);
            this.rbtnEveryDay.Name = "rbtnEveryDay";
            this.rbtnEveryDay.Size = new System.Drawing.Size(110, 20);
            this.rbtnEveryDay.TabIndex = 3;
            this.rbtnEveryDay.Text = "Каждый день";
            this.rbtnEveryDay.UseVisualStyleBackColor = true;
            this.rbtnEveryDay.CheckedChanged += new System.EventHandler(this.rbtnEveryDay_CheckedChanged);
            // 
            // rbtnEveryThreeDays
            // 
            this.rbtnEveryThreeDays.AutoSize = true;
            this.rbtnEveryThreeDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbtnEveryThreeDays.ForeColor = System.Drawing.Color.White;
            this.rbtnEveryThreeDays.Location = new System.Drawing.Point(72, 124);
            this.rbtnEveryThreeDays.Name = "rbtnEveryThreeDays";
            this.rbtnEveryThreeDays.Size = new System.Drawing.Size(128, 20);
            this.rbtnEveryThreeDays.TabIndex = 4;
            this.rbtnEveryThreeDays.Text = "Каждые три дня";
            this.rbtnEveryThreeDays.UseVisualStyleBackColor = true;
            this.rbtnEveryThreeDays.CheckedChanged += new System.EventHandler(this.rbtnEveryThreeDays_CheckedChanged);
            // 
            // rbtnEveryWeek
            // 
            this.rbtnEveryWeek.AutoSize = true;
            this.rbtnEveryWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbtnEveryWeek.ForeColor = System.Drawing.Color.White;
            this.rbtnEveryWeek.Location = new System.Drawing.Point(72, 147);
            this.rbtnEveryWeek.Name = "rbtnEveryWeek";
            this.rbtnEveryWeek.Size = new System.Drawing.Size(132, 20);
            this.rbtnEveryWeek.TabIndex = 5;
            this.rbtnEveryWeek.Text = "Каждую Неделю";
            this.rbtnEveryWeek.UseVisualStyleBackColor = true;
            this.rbtnEveryWeek.CheckedChanged += new System.EventHandler(this.rbtnEveryWeek_CheckedChanged);
            // 
            // rbtnOtherTime
            // 
            this.rbtnOtherTime.AutoSize = true;
            this.rbtnOtherTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbtnOtherTime.ForeColor = System.Drawing.Color.White;
            this.rbtnOtherTime.Location = new System.Drawing.Point(72, 170);
            this.rbtnOtherTime.Name = "rbtnOtherTime";
            this.rbtnOtherTime.Size = new System.Drawing.Size(190, 20);
            this.rbtnOtherTime.TabIndex = 6;
            this.rbtnOtherTime.Text = "Другое время в секундах";
            this.rbtnOtherTime.UseVisualStyleBackColor = true;
            this.rbtnOtherTime.CheckedChanged += new System.EventHandler(this.rbtnOtherTime_CheckedChanged);
            // 
            // tbxTimeInSeconds
            // 
            this.tbxTimeInSeconds.Location = new System.Drawing.Point(91, 196);
            this.tbxTimeInSeconds.Name = "tbxTimeInSeconds";
            this.tbxTimeInSeconds.Size = new System.Drawing.Size(140, 20);
            this.tbxTimeInSeconds.TabIndex = 7;
            this.tbxTimeInSeconds.Text = "15";
            this.tbxTimeInSeconds.Visible = false;
            // 
            // frmTimeTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(284, 292);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbxTimeInSeconds);
            this.Controls.Add(this.rbtnOtherTime);
            this.Controls.Add(this.rbtnEveryWeek);
            this.Controls.Add(this.rbtnEveryThreeDays);
            this.Controls.Add(this.rbtnEveryDay);
            this.Controls.Add(this.rbtnEveryHour);
            this.Controls.Add(this.rbtnEveryMinute);
            this.Controls.Add(this.lblTimeSend);
            this.Name = "frmTimeTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TimeTable";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTimeSend;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rbtnEveryMinute;
        private System.Windows.Forms.RadioButton rbtnEveryHour;
        private System.Windows.Forms.RadioButton rbtnEveryDay;
        private System.Windows.Forms.RadioButton rbtnEveryThreeDays;
        private System.Windows.Forms.RadioButton rbtnEveryWeek;
        private System.Windows.Forms.RadioButton rbtnOtherTime;
        private System.Windows.Forms.TextBox tbxTimeInSeconds;
    }
}
