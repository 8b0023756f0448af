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
        // Job 1: start
        [Fact]
        public void Start_lists_the_adapters_and_turns_start_blue()
        {
            using (var w = new Window())
            {
                Assert.Equal(Dns.GetHostName(), w.Text("txtWifiName"));
                Assert.Equal("00000000", w.Text("txtWifiPwd"));
                Assert.Equal("本地连接", w.Text("cbBoxNetwork"));
                Assert.Equal("无线网络连接", w.Text("cbBoxWireless"));
                Assert.Equal(Window.Blue.ToArgb(), w.StartColor());
            }
        }
    }
}
