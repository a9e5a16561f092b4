/*
 * Shows CPU and memory figures from a native library in a window that hides to the tray. The
 * constructor starts a background thread that calls cpuUsage and memoryUsage in an endless loop
 * and stores the results in fields. A 50 ms form timer reads those fields on the UI thread and
 * writes them to the labels. Minimising hides the window, double-clicking the tray icon restores
 * it, and closing the form aborts the thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
    public partial class GUIWindow : Form
    {
        private Thread pollingThread ;
        [DllImport("DllCpuAndMemoryUsage.dll")]
        public static extern int cpuUsage();
        [DllImport("DllCpuAndMemoryUsage.dll")]
        public static extern MEMORYSTATUSx86 memoryUsage();
        /// <summary>
        /// Written by the polling thread without a lock; reads and writes of an int are atomic, so
        /// the label always gets one whole value.
        /// </summary>
        private int cpu ;
        private MEMORYSTATUSx86 mstat;
        private readonly object mstatLock = new object();
        
        public GUIWindow()
        {
            InitializeComponent();
            pollingThread = new Thread(secondThread);
            pollingThread.Start();
        }
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Under Mono, Show() raises Resize while the window is still minimised, and
            // GUIWindow_Resize would hide it again, so that handler waits until the restore is
            // done.
            this.Resize -= GUIWindow_Resize;
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
            this.Resize += GUIWindow_Resize;
        }
        private void secondThread()
        {
            while (true) {
                cpu=cpuUsage();
                // Sampled outside the lock, so the native call never holds up the timer while it
                // waits for the lock.
                MEMORYSTATUSx86 sample=memoryUsage();
                lock (mstatLock)
                    mstat=sample;
            }
            
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            labelCpuValue.Text = System.Convert.ToString(cpu)+'%' ;
            // One whole sample: the polling thread replaces mstat under the same lock.
            MEMORYSTATUSx86 mstat;
            lock (mstatLock)
                mstat = this.mstat;
            // Each field is divided by 1024 before the "kb" suffix is added, so a value of 2048
            // shows as 2kb.
            labelMemTotalValue.Text = System.Convert.ToString(mstat.dwTotalPhys/1024) + "kb";
            labelMemFreeValue.Text = System.Convert.ToString(mstat.dwAvailPhys/1024) + "kb";
           
            labelPageFileTotalValue.Text = System.Convert.ToString(mstat.dwTotalPageFile/1024) + "kb";
            labelPageFileFreeValue.Text = System.Convert.ToString(mstat.dwAvailPageFile/1024) + "kb";
        }

        private void GUIWindow_Resize(object sender, EventArgs e)
        {
            // Only a minimise hides the form. Because ShowInTaskbar is false, the tray icon is
            // then the way to bring it back.
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }

        private void GUIWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            pollingThread.Abort();
        }
    }
}
