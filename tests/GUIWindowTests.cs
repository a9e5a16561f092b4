using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Labs.Tests
{
    public class GUIWindowTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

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
                string cpu = Field<Label>(window, "labelCpuValue").Text;
                string total = Field<Label>(window, "labelMemTotalValue").Text;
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
                window.GetType().GetMethod("notifyIcon1_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(window, new object[] { null, null });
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
            Thread poller = Field<Thread>(window, "t");
            Assert.True(poller.IsAlive);
            window.Close();
            Assert.True(poller.Join(5000));
        }
    }
}
