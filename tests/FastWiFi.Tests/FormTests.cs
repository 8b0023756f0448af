/*
 * Drives the real Form1 through the Window helper and checks what it shows and the system state it
 * leaves. Each test builds a Window, which starts the program on its UI thread with a fresh state
 * folder, an adapter list and no saved registry settings. Disposing the Window ends the program
 * and deletes the folder. Controls are reached by field name and read or changed only through Do
 * and Read, which marshal the call onto the UI thread. Effects of the hosted network and of
 * connection sharing are checked through files in the state folder, such as mode, ssid, key,
 * started, sharing and commands.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace FastWiFi.Tests
{
    public class FormTests
    {
        // start
        [Fact]
        public void Start_lists_the_adapters_and_turns_start_blue()
        {
            using (var w = new Window())
            {
                // With no saved settings, the name defaults to the machine's host name and the
                // password to eight zeros, and the combo boxes show the names from the default
                // Adapters list.
                Assert.Equal(Dns.GetHostName(), w.Text("txtWifiName"));
                Assert.Equal("00000000", w.Text("txtWifiPwd"));
                Assert.Equal("本地连接", w.Text("cbBoxNetwork"));
                Assert.Equal("无线网络连接", w.Text("cbBoxWireless"));
                // The start button's back colour tells whether starting is allowed: Blue when both
                // adapters are usable and the input is valid, Grey otherwise.
                Assert.Equal(Window.Blue.ToArgb(), w.StartColor());
            }
        }

        [Theory]
        [InlineData("热点", "abcdefgh", "热点", "abcdefgh")]
        [InlineData("热点", null, null, "00000000")]   // no saved password: host name and default password
        public void Start_reads_name_and_password_saved_in_the_registry(string name, string password, string shownName, string shownPassword)
        {
            // setUp runs after the helper has deleted Software\FastWiFi and before Form1 loads, so
            // the values written here are what the form reads at start.
            using (var w = new Window(setUp: _ =>
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\FastWiFi");
                key.SetValue("Name", name);
                // In the second case no Password is written, and the test expects the saved Name
                // to be ignored too: the form falls back to the host name and eight zeros.
                if (password != null) key.SetValue("Password", password);
                key.Close();
            }))
            {
                Assert.Equal(shownName ?? Dns.GetHostName(), w.Text("txtWifiName"));
                Assert.Equal(shownPassword, w.Text("txtWifiPwd"));
            }
        }

        // missing adapter and 刷新
        [Fact]
        public void Missing_ethernet_asks_for_refresh_which_lists_it_once_back()
        {
            // This list has a wireless adapter that can host but no ethernet line, so only the
            // network row reports a problem.
            using (var w = new Window("wireless 无线网络连接\nhostednetwork 是\n"))
            {
                Assert.True(w.Shows("lblNetWorkInfo"));
                Assert.Equal("请检查网卡是否被禁用", w.Text("lblNetWorkInfo"));
                Assert.False(w.Shows("cbBoxNetwork"));
                Assert.True(w.Shows("btnRefurbish"));
                // The refresh button sits on the network row here (y 19); when the wireless
                // adapter is the one missing, the later test expects it on the wireless row (y
                // 48).
                Assert.Equal(new Point(239, 19), w.Read(() => w.Get<Button>("btnRefurbish").Location));
                Assert.Equal(Window.Grey.ToArgb(), w.StartColor());

                // Rewriting the adapters file brings the adapter back, so the click must rescan
                // instead of reusing the list read at start.
                w.SetState("adapters", Window.Adapters);
                w.Do(() => w.Get<Button>("btnRefurbish").PerformClick());

                Assert.Equal("本地连接", w.Text("cbBoxNetwork"));
                Assert.True(w.Shows("cbBoxNetwork"));
                Assert.False(w.Shows("lblNetWorkInfo"));
                Assert.False(w.Shows("btnRefurbish"));
                Assert.Equal(Window.Blue.ToArgb(), w.StartColor());
            }
        }

        /// <summary>
        /// The first case has no wireless adapter and offers refresh; the second has one that
        /// cannot host, which a refresh cannot change, so no refresh button is expected.
        /// </summary>
        [Theory]
        [InlineData("ethernet 本地连接\n", "未启用或未找到无线网卡", true)]
        [InlineData("ethernet 本地连接\nwireless 无线网络连接\nhostednetwork 否\n", "您的无线网卡不支持承载网络", false)]
        public void Wireless_adapter_that_cannot_host_keeps_start_grey(string adapters, string message, bool refresh)
        {
            using (var w = new Window(adapters))
            {
                Assert.True(w.Shows("lblWirelessInfo"));
                Assert.Equal(message, w.Text("lblWirelessInfo"));
                Assert.False(w.Shows("cbBoxWireless"));
                Assert.Equal(refresh, w.Shows("btnRefurbish"));
                Assert.Equal(Window.Grey.ToArgb(), w.StartColor());
            }
        }

        [Fact]
        public void Refresh_without_wireless_keeps_asking_then_lists_it_once_back()
        {
            using (var w = new Window("ethernet 本地连接\n"))
            {
                // A refresh while the adapters file still lacks the wireless line must keep the
                // warning, the refresh button and the grey colour.
                w.Do(() => w.Get<Button>("btnRefurbish").PerformClick());
                Assert.True(w.Shows("btnRefurbish"));
                Assert.Equal(new Point(239, 48), w.Read(() => w.Get<Button>("btnRefurbish").Location));
                Assert.True(w.Shows("lblWirelessInfo"));
                Assert.Equal(Window.Grey.ToArgb(), w.StartColor());

                w.SetState("adapters", Window.Adapters);
                w.Do(() => w.Get<Button>("btnRefurbish").PerformClick());
                Assert.Equal("无线网络连接", w.Text("cbBoxWireless"));
                Assert.True(w.Shows("cbBoxWireless"));
                Assert.False(w.Shows("lblWirelessInfo"));
                Assert.Equal(Window.Blue.ToArgb(), w.StartColor());
            }
        }

        // input check
        [Fact]
        public void Input_check_greys_start_and_a_click_then_does_nothing()
        {
            using (var w = new Window())
            {
                // A name made of one space counts as empty, so the name is trimmed before the
                // check.
                w.Type("txtWifiName", " ");
                Assert.True(w.Shows("lblInfo"));
                Assert.Equal("请输入热点名称", w.Text("lblInfo"));
                Assert.Equal(Window.Grey.ToArgb(), w.StartColor());

                w.Type("txtWifiName", "热点");
                w.Type("txtWifiPwd", " 1234567 ");
                // The count reads 7 for " 1234567 " (nine characters), so it is taken on the
                // trimmed text, and 7 is below the eight-character minimum.
                Assert.Equal("7", w.Text("lblPwdCount"));
                Assert.True(w.Shows("lblInfo"));
                Assert.Equal("密码必须在8位或以上", w.Text("lblInfo"));
                Assert.Equal(Window.Grey.ToArgb(), w.StartColor());
                // A click while the input is invalid must leave the button at 启动, and no line
                // containing mode=allow may reach the commands file.
                w.ClickStart();
                Assert.Equal("启动", w.Text("btnSubmit"));
                Assert.DoesNotContain("mode=allow", w.StateOf("commands"));

                w.Type("txtWifiPwd", "12345678");
                Assert.Equal("8", w.Text("lblPwdCount"));
                Assert.False(w.Shows("lblInfo"));
                Assert.Equal(Window.Blue.ToArgb(), w.StartColor());
            }
        }

        // 启动
        [Fact]
        public void Start_saves_the_settings_and_shares_the_connection_over_a_new_hosted_network()
        {
            // The WLAN service starts out stopped, so this start must also bring it to running, as
            // checked below.
            using (var w = new Window(setUp: s => s.SetState("wlansvc", "stopped")))
            {
                // Leading and trailing spaces must be stripped before the values are saved and
                // handed to the hosted network.
                w.Type("txtWifiName", " 我的热点 ");
                w.Type("txtWifiPwd", " abcdefgh ");
                w.ClickStart();

                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\FastWiFi");
                Assert.Equal("我的热点", key.GetValue("Name"));
                Assert.Equal("abcdefgh", key.GetValue("Password"));
                key.Close();
                Assert.Equal("running", w.StateOf("wlansvc"));
                Assert.Equal("allow", w.StateOf("mode"));
                Assert.Equal("我的热点", w.StateOf("ssid"));
                Assert.Equal("abcdefgh", w.StateOf("key"));
                Assert.Equal("yes", w.StateOf("started"));
                // sharing holds two adapter names joined by a bar: 无线网络连接 2 for the hosted network
                // and the chosen 本地连接.
                Assert.Equal("无线网络连接 2|本地连接", w.StateOf("sharing"));
                Assert.Empty(Directory.GetFiles(w.State, "*ics.vbs"));
                // Progress reaches 100 and the text turns to 停止 once the BackgroundWorker is done,
                // which ClickStart waits for.
                Assert.Equal(100, w.Read(() => w.Get<ProgressBar>("progressBar1").Value));
                Assert.Equal("停止", w.Text("btnSubmit"));
                Assert.Equal(Window.Blue.ToArgb(), w.StartColor());
            }
        }

        [Fact]
        public void Start_tears_down_an_earlier_hosted_network_and_leaves_a_running_WLAN_service_alone()
        {
            using (var w = new Window(setUp: s => s.SetHostedNetwork()))
            {
                w.ClickStart();

                // Order matters: turning the old sharing off, stopping the old network and
                // disallowing it must all come before the line that creates the new network with
                // mode=allow.
                string[] commands = File.ReadAllLines(Path.Combine(w.State, "commands"));
                int create = Array.FindIndex(commands, c => c.Contains("mode=allow"));
                // A missing line gives index -1, which falls outside 0 to create-1, so each range
                // check proves both presence and order.
                Assert.InRange(Array.FindIndex(commands, c => c.EndsWith("\"off\"")), 0, create - 1);
                Assert.InRange(Array.IndexOf(commands, "netsh wlan stop hostednetwork"), 0, create - 1);
                Assert.InRange(Array.IndexOf(commands, "netsh wlan set hostednetwork mode=disallow"), 0, create - 1);
                // With no wlansvc state written, the service is taken to be running and must not
                // be started again.
                Assert.DoesNotContain("net start wlansvc", commands);
                Assert.Equal("yes", w.StateOf("started"));
                Assert.Equal("无线网络连接 2|本地连接", w.StateOf("sharing"));
            }
        }

        // 停止
        [Fact]
        public void Stop_turns_sharing_off_and_removes_the_hosted_network()
        {
            using (var w = new Window())
            {
                w.ClickStart();
                // The second click hits the same button, now reading 停止, and stops; each
                // ClickStart waits for the worker to finish.
                w.ClickStart();

                // StateOf returns an empty string for a missing or blank file, so either way
                // counts as sharing removed.
                Assert.Equal("", w.StateOf("sharing"));
                Assert.Equal("no", w.StateOf("started"));
                Assert.Equal("disallow", w.StateOf("mode"));
                Assert.Empty(Directory.GetFiles(w.State, "*ics.vbs"));
                Assert.Equal(0, w.Read(() => w.Get<ProgressBar>("progressBar1").Value));
                Assert.Equal("启动", w.Text("btnSubmit"));
                Assert.Equal(Window.Blue.ToArgb(), w.StartColor());
            }
        }

        // tray
        [Fact]
        public void Close_box_and_minimize_hide_to_the_tray_which_brings_the_window_back()
        {
            using (var w = new Window())
            {
                NotifyIcon tray = w.Get<NotifyIcon>("notifyIcon1");
                // Hidden means the form is both invisible and out of the taskbar while the tray
                // icon shows; Until polls because the window manager applies this in its own time.
                Action<string> hiddenToTray = how =>
                {
                    Assert.True(w.Until(() => !w.Form.Visible && !w.Form.ShowInTaskbar), how);
                    Assert.True(tray.Visible, how);
                };
                Action<string> restored = how => Assert.True(w.Until(() =>
                    w.Form.Visible && w.Form.ShowInTaskbar && w.Form.WindowState == FormWindowState.Normal), how);

                // The close box must hide the form to the tray, not end the program, as the final
                // Ended(0) check confirms.
                w.Do(() => w.Form.Close());
                hiddenToTray("close box");
                // OnMouseDoubleClick is protected, so reflection raises the tray icon's
                // double-click as a left double-click would.
                w.Do(() => typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tray, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) }));
                restored("double-click on the tray icon");

                w.Do(() => w.Form.WindowState = FormWindowState.Minimized);
                hiddenToTray("minimize");
                w.ClickMenu("打开主窗口");
                restored("打开主窗口");
                // Ended(0) checks, without waiting, that Main has not returned after both trips to
                // the tray.
                Assert.False(w.Ended(0));
            }
        }

        // 关于程序
        [Fact]
        public void About_opens_AboutBox1_and_its_OK_closes_it()
        {
            using (var w = new Window())
            {
                // The click is posted without waiting, because the about box opens modally and
                // would block a synchronous Invoke; the returned handle completes once the posted
                // click returns.
                IAsyncResult menu = w.ClickMenu("关于程序");
                Form about = null;   // AboutBox1 is internal to the program
                // Up to 100 polls, 100 ms apart (about ten seconds), for the dialog to appear
                // among the open forms.
                for (int i = 0; about == null; i++)
                {
                    Assert.True(i < 100, "AboutBox1 did not open");
                    Thread.Sleep(100);
                    about = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "AboutBox1");
                }
                string[] texts = w.Read(() => about.Controls.Cast<Control>().Select(c => c.Text).ToArray());
                // The assembly's product name, expected to be FastWiFi, and "版本 " followed by the
                // assembly version must both appear among the dialog's control texts.
                Assert.Contains("FastWiFi", texts);
                Assert.Contains("版本 " + typeof(Form1).Assembly.GetName().Version, texts);

                // The OK click is posted to the UI thread, where the modal dialog runs its own
                // message loop.
                w.Form.BeginInvoke((MethodInvoker)(() => about.Controls.OfType<Button>().Single().PerformClick()));
                // The menu handle completes only when ShowDialog has returned, so this proves OK
                // ended the dialog.
                Assert.True(menu.AsyncWaitHandle.WaitOne(10000), "OK did not close AboutBox1");
                Assert.False(w.Read(() => about.Visible));
            }
        }

        // 退出
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Exit_removes_a_hosted_network_and_ends_the_program(bool hostedNetwork)
        {
            // Runs once with an earlier hosted network and once without, so exit is checked both
            // with and without one to remove.
            using (var w = new Window(setUp: s => { if (hostedNetwork) s.SetHostedNetwork(); }))
            {
                w.ClickMenu("退出");

                Assert.True(w.Ended(30000), "the program did not end");
                Assert.False(w.Get<NotifyIcon>("notifyIcon1").Visible);   // Mono hangs at exit on a tray icon still shown
                Assert.Equal("", w.StateOf("sharing"));
                // Without an earlier network, exit is expected to leave the started and mode files
                // unwritten, so they read as empty.
                Assert.Equal(hostedNetwork ? "no" : "", w.StateOf("started"));
                Assert.Equal(hostedNetwork ? "disallow" : "", w.StateOf("mode"));
            }
        }

        [Fact]
        public void Application_Exit_from_elsewhere_ends_the_program_too()   // the Windows 7 check, a shutdown
        {
            using (var w = new Window())
            {
                // Application.Exit is posted from outside the form's own menu and must still let
                // Main return and end the run.
                w.Form.BeginInvoke((MethodInvoker)Application.Exit);
                Assert.True(w.Ended(30000), "the program did not end");
            }
        }
    }
}
