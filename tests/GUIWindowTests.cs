/*
 * Shows real GUIWindow forms and pumps their messages by hand, reading private controls and
 * calling handlers through Reflect. Three things are checked: the memory label against
 * /proc/meminfo, minimising against hiding, and closing against the polling thread ending.
 * Parallel runs are off for the whole assembly.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Labs.Tests
{
    public class GUIWindowTests
    {
        /// <summary>
        /// Runs pending window messages every 10 ms until ms milliseconds pass or done returns
        /// true, so timers and handlers fire on this thread.
        /// </summary>
        static void Pump(int ms, Func<bool> done = null)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end && (done == null || !done()))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void WindowShowsCpuAndMemoryInKb()
        {
            using (GUIWindow window = new GUIWindow())
            {
                window.Show();
                Pump(1500);
                string cpu = Reflect.Field<Label>(window, "labelCpuValue").Text;
                string total = Reflect.Field<Label>(window, "labelMemTotalValue").Text;
                window.Close();
                Assert.EndsWith("%", cpu);
                Assert.InRange(int.Parse(cpu.TrimEnd('%')), 0, 100);
                Assert.Equal(MemTotalKb() + "kb", total);
            }
        }

        static string MemTotalKb()
        {
            foreach (string line in System.IO.File.ReadAllLines("/proc/meminfo"))
                if (line.StartsWith("MemTotal:"))
                    return line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];
            return null;
        }

        [Fact]
        public void MinimiseHidesAndTrayDoubleClickRestores()
        {
            using (GUIWindow window = new GUIWindow())
            {
                window.Show();
                window.WindowState = FormWindowState.Minimized;
                Pump(3000, () => !window.Visible);
                bool hidden = !window.Visible;
                // Calls the tray double-click handler directly, with a null sender and null args.
                Reflect.Call(window, "notifyIcon1_MouseDoubleClick", null);
                Pump(500);
                bool restored = window.Visible && window.WindowState == FormWindowState.Normal;
                window.Close();
                Assert.True(hidden);
                Assert.True(restored);
            }
        }

        [Fact]
        public void ClosingStopsThePollingThread()
        {
            GUIWindow window = new GUIWindow();
            window.Show();
            Thread poller = Reflect.Field<Thread>(window, "pollingThread");
            Assert.True(poller.IsAlive);
            window.Close();
            // Join returning true within 5 seconds shows that the thread ended after Close.
            Assert.True(poller.Join(5000));
        }
    }
}
