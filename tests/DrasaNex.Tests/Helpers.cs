using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrasaNex.FIP;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DrasaNex.Tests
{
    /// <summary>
    /// One test's world: the device stand-ins (stubs/devices.py) on fresh port names in the working
    /// directory, and frmMain shown as Program.Main shows it. Dispose closes every window and stops
    /// the stand-ins.
    /// </summary>
    public sealed class Session : IDisposable
    {
        private static int lastPort = 0;
        public readonly string MxPort, FipPort;
        public readonly frmMain Main;
        private readonly Process devices;

        public Session()
        {
            int n = Interlocked.Increment(ref lastPort);
            MxPort = "COM7" + n;
            FipPort = "COM8" + n;
            devices = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --mx {1} --fip {2}",
                Path.Combine(Root, "stubs", "devices.py"), MxPort, FipPort)) { UseShellExecute = false, RedirectStandardOutput = true });
            devices.StandardOutput.ReadLine();

            Main = new frmMain();
            Main.Show();
        }

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        /// <summary>Chooses the port in frmMain and presses its MX9000 or FIP button.</summary>
        public T Open<T>(string port, string button) where T : Form
        {
            UI.Get<ComboBox>(Main, "comList").Text = port;
            UI.Get<Button>(Main, button).PerformClick();
            return Application.OpenForms.OfType<T>().Last();
        }

        public frmMX9000 OpenMX9000()
        {
            frmMX9000 mx9000 = Open<frmMX9000>(MxPort, "mx9000Button");
            UI.PumpUntil(() => UI.Text(mx9000, "modelNumberKey").StartsWith("MX9"));
            return mx9000;
        }

        public frmFIP OpenFIP()
        {
            frmFIP fip = Open<frmFIP>(FipPort, "fipButton");
            UI.PumpUntil(() => UI.Text(fip, "fwVersion") != "");
            return fip;
        }

        public void Dispose()
        {
            using (new MessageBoxAnswer(DialogResult.Yes))
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    form.Close();
                UI.Pump(100);
            }
            Process.Start("kill", devices.Id.ToString()).WaitForExit();
            devices.WaitForExit();
        }
    }

    /// <summary>
    /// Answers each MessageBox as soon as it opens, and keeps its text.
    /// </summary>
    public sealed class MessageBoxAnswer : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxAnswer(DialogResult answer)
        {
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    Texts.Add(UI.Get<string>(box, "msgbox_text"));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    public static class UI
    {
        /// <summary>Runs the message loop until done() holds or the time is up.</summary>
        public static void PumpUntil(Func<bool> done, int timeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Pump(int ms)
        {
            PumpUntil(() => false, ms);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public static string Text(Form form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        /// <summary>Opens a window through a menu item of another and waits until it is shown.</summary>
        public static T Menu<T>(Form owner, string item) where T : Form
        {
            Get<ToolStripMenuItem>(owner, item).PerformClick();
            T opened = Application.OpenForms.OfType<T>().Last();
            Pump(300);
            return opened;
        }

        /// <summary>Waits for the window's first poll and returns Live Data A.</summary>
        public static ListView FirstPoll(frmMX9000 mx9000)
        {
            ListView liveA = Get<ListView>(mx9000, "displayValuesViewA");
            PumpUntil(() => liveA.Items[0].SubItems[1].Text != "--");
            return liveA;
        }

        /// <summary>Reads one address back from the MX9000 stand-in through the window's GET.</summary>
        public static string Read(frmMX9000 mx9000, MX9000GetAddress address)
        {
            mx9000.sendGetCommand(address);
            return mx9000.getData[(int)address];
        }

        public static string Read(frmFIP fip, FIP_parsefield field)
        {
            fip.sendGetCommand(field);
            return fip.getParam(field);
        }
    }
}
