using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FastWiFi.Tests
{
    /// <summary>
    /// The program started as Program.Main starts it, on a UI thread of its own, against the Windows
    /// stand-in in stubs/ with a fresh state folder and no saved settings.
    /// </summary>
    sealed class Window : IDisposable
    {
        public const string Adapters = "ethernet 本地连接\nwireless 无线网络连接\nhostednetwork 是\n";
        public static readonly Color Blue = Color.FromArgb(59, 158, 223);
        public static readonly Color Grey = Color.FromArgb(157, 158, 160);

        // One UI thread runs the program for every test in turn: under Mono, a second UI thread in the
        // process was seen to hang the BackgroundWorker's updates of the controls.
        static readonly BlockingCollection<Window> Runs = new BlockingCollection<Window>();
        static Window opening;
        readonly ManualResetEventSlim opened = new ManualResetEventSlim(), ended = new ManualResetEventSlim();

        public readonly string State = Path.Combine(Path.GetTempPath(), "fastwifi-" + Guid.NewGuid().ToString("N"));
        public Form1 Form;

        static Window()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Control.CheckForIllegalCrossThreadCalls = true;   // as under a debugger: a control used off the UI thread throws

            var ui = new Thread(() =>
            {
                // Form1_Load is done and the window shown once the program's message loop first goes idle.
                Application.Idle += delegate
                {
                    Window run = opening;
                    if (run == null) return;
                    opening = null;
                    run.Form = Application.OpenForms.OfType<Form1>().First(f => !f.IsDisposed);
                    run.opened.Set();
                };
                foreach (Window run in Runs.GetConsumingEnumerable())
                {
                    opening = run;
                    try { typeof(Form1).Assembly.EntryPoint.Invoke(null, null); }
                    finally { run.ended.Set(); }
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
        }

        /// <param name="setUp">Runs before the program starts, with the state folder and the adapters in place.</param>
        public Window(string adapters = Adapters, Action<Window> setUp = null)
        {
            Directory.CreateDirectory(State);
            File.WriteAllText(Path.Combine(State, "adapters"), adapters);
            Environment.SetEnvironmentVariable("WINDOWS_STUB_STATE", State);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\FastWiFi", false);
            if (setUp != null) setUp(this);

            Runs.Add(this);
            Assert.True(opened.Wait(30000), "Form1 did not open");
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Do(Action action) { Form.Invoke((MethodInvoker)(() => action())); }

        public T Read<T>(Func<T> read)
        {
            T value = default(T);
            Do(() => value = read());
            return value;
        }

        public string Text(string control) { return Read(() => Get<Control>(control).Text); }

        public bool Shows(string control) { return Read(() => Get<Control>(control).Visible); }

        public int StartColor() { return Read(() => Get<Button>("btnSubmit").BackColor.ToArgb()); }

        public void Type(string textBox, string text) { Do(() => Get<TextBox>(textBox).Text = text); }

        /// <summary>Clicks an item of the tray menu without waiting for what it opens.</summary>
        public IAsyncResult ClickMenu(string text)
        {
            return Form.BeginInvoke((MethodInvoker)(() =>
                Get<ContextMenuStrip>("contextMenuStrip1").Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick()));
        }

        /// <summary>Clicks 启动/停止 and waits until the BackgroundWorker and its progress reports are done.</summary>
        public void ClickStart()
        {
            Do(() => Get<Button>("btnSubmit").PerformClick());
            for (int i = 0; Read(() => Get<System.ComponentModel.BackgroundWorker>("backgroundWorker1").IsBusy); i++)
            {
                Assert.True(i < 600, "the BackgroundWorker did not finish");
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits up to five seconds for what the window manager does in its own time.</summary>
        public bool Until(Func<bool> condition)
        {
            for (int i = 0; i < 50 && !Read(condition); i++)
                Thread.Sleep(100);
            return Read(condition);
        }

        public string StateOf(string file)
        {
            string path = Path.Combine(State, file);
            return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
        }

        public void SetState(string file, string value) { File.WriteAllText(Path.Combine(State, file), value + "\n"); }

        /// <summary>A hosted network that is allowed, started and shares 本地连接, as an earlier 启动 leaves it.</summary>
        public void SetHostedNetwork()
        {
            SetState("mode", "allow");
            SetState("started", "yes");
            SetState("sharing", "无线网络连接 2|本地连接");
        }

        public bool Ended(int milliseconds) { return ended.Wait(milliseconds); }

        public void Dispose()
        {
            if (Form != null && !ended.IsSet)
            {
                Do(() => { Form.Dispose(); Application.ExitThread(); });
                ended.Wait(10000);
            }
            Directory.Delete(State, true);
        }
    }
}
