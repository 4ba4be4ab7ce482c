using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrireLio.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, and gives the Windows Forms timers time.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, Any) == null) type = type.BaseType;
            return (T)type.GetField(name, Any).GetValue(owner);
        }

        public static string Text(object owner, string name)
        {
            return Get<Control>(owner, name).Text;
        }

        /// <summary>Brings the button's tab to the front, as a user would, and clicks it.</summary>
        public static void Click(object owner, string name)
        {
            Button button = Get<Button>(owner, name);
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            button.PerformClick();
        }

        /// <summary>
        /// Calls a handler straight, for a button that its form keeps disabled or an event that
        /// no user starts.
        /// </summary>
        public static void Call(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { null, null });
        }

        /// <summary>Pumps messages until the condition holds or the time is up.</summary>
        public static bool Pump(int ms, Func<bool> until = null)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (until != null && until()) return true;
                Thread.Sleep(10);
            }
            return until == null;
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Runs the action, closes the modal dialog of the given kind that it opens (handing it to
        /// answer first) and returns what answer returned; null when no such dialog opened.
        /// </summary>
        public static string WhileModal(Action act, string kind, Func<Form, string> answer)
        {
            string seen = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == kind && f.Visible);
                if (modal == null) return;
                timer.Stop();
                seen = answer(modal);
            };
            timer.Start();
            act();
            timer.Stop();
            timer.Dispose();
            return seen;
        }

        /// <summary>The text of the message box that the action shows, or null.</summary>
        public static string MessageBoxOf(Action act)
        {
            return WhileModal(act, "MessageBoxForm", box =>
            {
                string text = (string)box.GetType().GetField("msgbox_text", Any).GetValue(box);
                box.Close();
                return text;
            });
        }

        /// <summary>
        /// Answers the open-file dialog that the action shows with the given path. It goes to the
        /// file's folder first: Mono's dialog starts in ~/Desktop and refuses a file while that
        /// folder is missing.
        /// </summary>
        public static void ChooseFile(Action act, string path)
        {
            WhileModal(act, "DialogForm", form =>
            {
                object dialog = form.GetType().GetField("owner", Any).GetValue(form);
                Get<ComboBox>(dialog, "fileNameComboBox").Text = Path.GetDirectoryName(path);
                Get<Button>(dialog, "openSaveButton").PerformClick();
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
                return path;
            });
        }

        /// <summary>Writes the frames to a file and points the adapter stand-in at it.</summary>
        public static void CanBus(params string[] frames)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, frames);
            Environment.SetEnvironmentVariable("ECAN_RX", path);
        }
    }

    /// <summary>
    /// One main window for each test, shown so that Form1_Load runs; CAN and the serial port are
    /// closed again afterwards.
    /// </summary>
    public abstract class MainWindowTest : IDisposable
    {
        protected readonly Form1 Main;

        protected MainWindowTest()
        {
            Environment.SetEnvironmentVariable("ECAN_RX", null);
            Main = new Form1();
            Main.Show();
            Application.DoEvents();
        }

        protected void CanStart(params string[] frames)
        {
            Ui.CanBus(frames);
            Ui.Click(Main, "btnCanStart");
            Assert.Equal(1, Main.CanState);
        }

        protected bool Shows(string control, string text, int ms = 3000)
        {
            return Ui.Pump(ms, () => Ui.Text(Main, control) == text);
        }

        public virtual void Dispose()
        {
            if (Main.CanState == 1) Ui.Click(Main, "btnCanStart");
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToList()) f.Close();
            Main.Close();
            Main.Dispose();
            Application.DoEvents();
        }
    }

    /// <summary>
    /// A pseudo-terminal pair made by socat: the program opens Port, the test talks at the other
    /// end. Made before the main window, so that Form1_Load lists the port.
    /// </summary>
    public sealed class Pty : IDisposable
    {
        public const string Port = "/dev/ttyUSBtest";
        const string Peer = "/tmp/bms-peer";
        readonly Process socat;
        readonly FileStream peerIn;
        readonly FileStream peerOut;

        public Pty()
        {
            File.Delete(Port);
            File.Delete(Peer);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Peer) { UseShellExecute = false });
            Assert.True(SpinWait.SpinUntil(() => File.Exists(Port) && File.Exists(Peer), 5000));
            Process.Start("stty", "-F " + Peer + " raw -echo min 0 time 1").WaitForExit();
            peerIn = new FileStream(Peer, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            peerOut = new FileStream(Peer, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        }

        /// <summary>Reads up to count bytes, waiting at most ms for them while pumping messages.</summary>
        public byte[] Read(int count, int ms)
        {
            var got = new MemoryStream();
            var buf = new byte[count];
            Ui.Pump(ms, () =>
            {
                int n = peerIn.Read(buf, 0, count - (int)got.Length);
                got.Write(buf, 0, n);
                return got.Length == count;
            });
            return got.ToArray();
        }

        /// <summary>Reads whatever came within 0.1 s, without pumping messages.</summary>
        public byte[] ReadSome()
        {
            var buf = new byte[4096];
            int n = peerIn.Read(buf, 0, buf.Length);
            return buf.Take(n).ToArray();
        }

        public void Write(byte[] data)
        {
            peerOut.Write(data, 0, data.Length);
            peerOut.Flush();
        }

        public void Dispose()
        {
            peerIn.Dispose();
            peerOut.Dispose();
            socat.Kill();
            socat.WaitForExit();
            File.Delete(Port);
            File.Delete(Peer);
        }
    }
}
