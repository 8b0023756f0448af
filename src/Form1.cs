/*
 * Runs the main window of a tool that turns the wireless card into a hotspot sharing a wired
 * connection, by running netsh, ipconfig, net and a script through Class1 and parsing their text
 * output. On load it checks the OS version string, restores the saved hotspot name and password
 * from the current user's registry, and fills the wired and wireless adapter lists. For anything
 * missing it shows a red message and a refresh button. The start button's background colour is the
 * enable flag: every check paints it blue or grey, and the click handler acts only on the exact
 * blue. Start and stop run on backgroundWorker1, which reads controls through OnUI, and the button
 * text picks which sequence runs.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;
using System.Net;

namespace FastWiFi
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            #region 检测操作系统版本
            // check is false only when "6.1" occurs in the version string at an index of 1 or
            // more; a miss gives -1 and a match at index 0 gives 0, and both of those send control
            // to the exit branch.
            bool check = System.Environment.OSVersion.ToString().IndexOf("6.1") < 1;
            if (check==false)                     //检测操作系统版本,如果是win7就运行
            {
                #region 初始化与获取本机网络配置
                // Reporting must be switched on before any ReportProgress call in DoWork, or those
                // calls throw; the handler is attached here because the designer wires only
                // DoWork.
                backgroundWorker1.WorkerReportsProgress = true;
                backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.ProgessChanged);

                // The messages and the refresh button start hidden; the checks below make them
                // visible again, and CheckAllIsOK reads exactly these flags.
                lblWirelessInfo.Visible = false;
                lblNetWorkInfo.Visible = false;
                btnRefurbish.Visible = false;
                this.notifyIcon1.Visible = true;        //设置托盘可见

                try
                {
                    // If the key is missing, OpenSubKey returns null and GetValue throws; if a
                    // value is missing, ToString on null throws. Both land in the catch. When Name
                    // is missing, Password is never read and the designer's default password stays
                    // in place.
                    RegistryKey RootKey = Registry.CurrentUser.OpenSubKey("Software\\FastWiFi", true);   //载入"HKEY_CURRENT_USER\\Software\\FastWiFi"
                    txtWifiName.Text = RootKey.GetValue("Name").ToString();     //把"HKEY_CURRENT_USER\\Software\\FastWiFi\\Name"的值赋予控件
                    txtWifiPwd.Text = RootKey.GetValue("Password").ToString();  //把"HKEY_CURRENT_USER\\Software\\FastWiFi\\Password"的值赋予控件
                    RootKey.Close();
                }
                catch (Exception)       //如果上一步没有键值就通过此处获取计算机名
                {
                    // Only the name gets a fallback; setting Text fires TextChanged, so
                    // CheckTxtBox also runs here.
                    txtWifiName.Text = Dns.GetHostName();  //获取计算机名
                }

                GetWirelessInfo();  //获取无线网卡列表(先于网络配置,以便从中删除无线网卡)
                GetNetInfo();       //获取网络配置

                #region 完成按钮显示的逻辑
                // The branches are exclusive, so only one problem is shown at a time: a missing
                // wired adapter hides the wireless messages, and the hosted-network check runs
                // only when both lists have a selection.
                if (cbBoxNetwork.Text.Trim().Length == 0)  //如果获取不到网络配置
                {
                    lblNetWorkInfo.Visible = true;    //显示网络配置信息框
                    cbBoxNetwork.Visible = false;     //隐藏网络配置框
                    btnRefurbish.Visible = true;      //显示刷新按钮
                    // Moves the refresh button up to the wired row (y 19); the designer places it
                    // on the wireless row (y 48).
                    btnRefurbish.Location = new System.Drawing.Point(239, 19);
                }
                else if (cbBoxWireless.Text.Trim().Length == 0)      //如果无线网卡的列表栏上没有内容
                {
                    lblWirelessInfo.Text = "未启用或未找到无线网卡";
                    lblWirelessInfo.Visible = true;               //显示无线网卡信息框
                    btnRefurbish.Visible = true;                 //显示刷新按钮
                }
                else if (WiFiNotSupported())    //如果选中的无线网卡不支持Hosted Network
                {
                    lblWirelessInfo.Text = "您的无线网卡不支持承载网络";
                    lblWirelessInfo.Visible = true;
                    // The combo box and the refresh button are both hidden, since refreshing
                    // cannot change what the driver supports; the visible label still keeps
                    // CheckAllIsOK false.
                    cbBoxWireless.Visible = false;
                    btnRefurbish.Visible = false;
                }
                #endregion

                #region 启动按钮能否按下的按键逻辑
                // This must run after all the visibility changes above, because CheckAllIsOK
                // derives its answer only from them.
                if (CheckAllIsOK())   //如果信息齐全
                {
                    btnSubmitBlue();
                }
                else
                {
                    btnSubmitAshy();
                }
                #endregion
                #endregion
            }
            else
            {
                if (DialogResult.Yes == MessageBox.Show ("抱歉,免费版仅支持Windows7" +  "\r\n" + "是否下载专业版?","FastWiFi",MessageBoxButtons.YesNo)) 
                {
                    // The handler ignores its arguments, so null is passed. Application.Exit
                    // closes the form with a reason other than UserClosing, so OnFormClosing does
                    // not cancel it.
                    pBoxOpenPage_Click(null, null);
                }
                Application.Exit();
            }
            #endregion
        }
        private void pBoxOpenPage_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.ralvonor.com/");  //跳转至下载站
        }
        #region 窗体最小化到托盘
        protected override void OnResize(EventArgs e)
        {
            // Minimizing, including the minimize that OnFormClosing forces, hides the window and
            // its taskbar entry, leaving the tray icon's double-click or menu as the only way
            // back.
            if (this.WindowState == FormWindowState.Minimized)
            {
                notifyIcon1.Visible = true;
                ShowInTaskbar = false;
                this.Hide();    //隐藏窗口,只留托盘图标(Mono改ShowInTaskbar时重建窗口,窗口会还原)
            }
        }

        //捕捉关闭按钮按下事件
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The user's close is cancelled and the window only minimizes, which OnResize turns into
            // tray-only. Application.Exit (the tray menu's exit item, the Windows 7 check) and a
            // shutdown close it.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }
        /// <summary>
        /// 通过托盘把窗口还原
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Show comes first because the window was hidden in OnResize; restoring the state and
            // the taskbar entry then undoes both of OnResize's changes.
            this.Show();
            WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = true;
            ShowInTaskbar = true;
        }

        /// <summary>
        /// Does the same thing as a double-click on the tray icon.
        /// </summary>
        private void 打开主窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = true;
            ShowInTaskbar = true;
        }
        private void 问题反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.ralvonor.com/Message.aspx");  //跳转至问题反馈
        }
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            // ShowDialog blocks this window until the about box closes.
            ab.ShowDialog();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A non-empty name means a hosted-network adapter is present in ipconfig output, so
            // sharing and the network are torn down in the same order as the stop branch of DoWork
            // before the process ends.
            string WiFiInfo = GetVirtualWiFiInfo();   //获取虚拟线网网络的名称  

            if (WiFiInfo.Length > 0)                   //如果虚拟线网网络的名称存在
            {
                // The script file must exist before NetShare runs it, and it is deleted right
                // after.
                GetIcsVBS();        //生成专为启用Internet连接共享而写的文件
                NetShare(WiFiInfo, cbBoxNetwork.Text.Trim(), "off");    //关闭共享
                DeleteIcsVBS();     //删除专为启用Internet连接共享而写的文件
                StopWiFi();         //关闭无线网络功能
                DisallowWiFi();     //删除无线网络
            }
            notifyIcon1.Visible = false;    //先移除托盘图标,Mono在退出时回收仍显示的托盘图标会卡住或崩溃
            Application.Exit();
        }
        #endregion

        #region WiFi名称与密码监听
        /// <summary>
        /// Both text boxes call the same check, so the counter, the message and the button colour
        /// update on every keystroke.
        /// </summary>
        private void txtWifiName_TextChanged(object sender, EventArgs e)
        {
            CheckTxtBox();   //检查密码长度
        }
        private void txtWifiPwd_TextChanged(object sender, EventArgs e)
        {
            CheckTxtBox();   //检查密码长度
        }
        #endregion

        #region 按下刷新按钮后再次执行
        /// <summary>
        /// Detection repeats in the same order as on load, then the visibility flags are reset
        /// branch by branch so that CheckAllIsOK sees the new state.
        /// </summary>
        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            GetWirelessInfo();  //获取无线网卡列表(先于网络配置,以便从中删除无线网卡)
            GetNetInfo();       //获取网络配置
            if (cbBoxNetwork.Text.Trim().Length > 0)     //如果通过本地连接查找到了网卡
            {
                btnRefurbish.Visible = false;               //隐藏刷新按钮
                cbBoxNetwork.Visible = true;                //显示网络配置下拉单
                lblNetWorkInfo.Visible = false;             //隐藏网络配置信息框
                if (cbBoxWireless.Text.Trim().Length > 0)   //如果按下按钮后获取到无线网卡
                {
                    btnRefurbish.Visible = false;               //隐藏刷新按钮
                    lblWirelessInfo.Visible = false;            //隐藏无线网卡信息框
                    cbBoxWireless.Visible = true;               //显示无线网卡下拉单
                }
                else    //如果按下按钮后无线网卡还是获取到
                {
                    lblWirelessInfo.Text = "未启用或未找到无线网卡";
                    lblWirelessInfo.Visible = true;             //显示无线网卡列表信息框
                    btnRefurbish.Visible = true;                //显示刷新按钮
                    cbBoxWireless.Visible = false;              //隐藏无线网卡下拉单
                    // Returns the refresh button to the wireless row, in case an earlier
                    // missing-network state moved it to y 19.
                    btnRefurbish.Location = new Point(239, 48);
                }
            }
            else  //如果通过本地连接还是没有查找到了网卡
            {
                btnRefurbish.Visible = true;        //显示刷新按钮
                cbBoxNetwork.Visible = false;       //隐藏网络配置下拉单
                lblNetWorkInfo.Visible = true;      //显示网络配置信息框
                btnRefurbish.Location = new Point(239, 19);
            }

            #region 再次检查按钮图片
            if (CheckAllIsOK())
            {
                btnSubmitBlue();
            }
            else
            {
                btnSubmitAshy();
            }
            #endregion
        }
        #endregion

        #region 开启按键
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Grey means either incomplete input or a run in progress, because DoWork greys the
            // button first; the exact ARGB must match btnSubmitBlue.
            if (btnSubmit.BackColor == Color.FromArgb(59, 158, 223))   //如果按键是蓝色
            {
                // IsBusy also guards against a second RunWorkerAsync, which would throw while a
                // run is active.
                if (!backgroundWorker1.IsBusy)   //如果后台不忙
                {
                    backgroundWorker1.RunWorkerAsync();  //开始工作
                }
            }
        }
        #region 调用后台控件改变进度条
        /// <summary>
        /// Raised on the thread that called RunWorkerAsync, here the UI thread, so the bar is set
        /// directly; every value DoWork reports lies between 0 and 100.
        /// </summary>
        public void ProgessChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on a worker thread, so controls are read through OnUI and written through Invoke.
        /// The button text, read once at the start, chooses between the start and stop sequences.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)      //开启按键的后台方法
        {
            #region 执行启动命令
            if (OnUI(() => btnSubmit.Text) == "启动")   //如果按钮的文字是"启动",执行此指令块
            {
                // Greys the button at once, so clicks during the run are ignored by
                // btnSubmit_Click.
                Invoke(new MethodInvoker(btnSubmitAshy));    //按键变灰

                #region 打开主窗口中与"HKEY_CURRENT_USER\\Software\\FastWiFi"路径
                // CreateSubKey opens the key or creates it, so the first run also works. Trimmed
                // values are stored, and Form1_Load reads them back on the next start.
                RegistryKey RootKey = Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("FastWiFi"); //打开"HKEY_CURRENT_USER\\Software\\FastWiFi"
                RootKey.SetValue("Name", OnUI(() => txtWifiName.Text.Trim()));       //设置键值"HKEY_CURRENT_USER\\Software\\FastWiFi\\Name"
                RootKey.SetValue("Password", OnUI(() => txtWifiPwd.Text.Trim()));    //设置键值"HKEY_CURRENT_USER\\Software\\FastWiFi\\Password"
                RootKey.Close();  //关闭注册表文件
                #endregion

                backgroundWorker1.ReportProgress(10, "");
                string WiFiInfo = GetVirtualWiFiInfo();   //获取虚拟线网网络的名称  


                // Any existing hosted network is reset first, so the new name and password are
                // applied to a stopped network.
                if (WiFiInfo.Length > 0)                   //如果虚拟线网网络的名称存在
                {
                    GetIcsVBS();        //生成专为启用Internet连接共享而写的文件
                    NetShare(WiFiInfo, OnUI(() => cbBoxNetwork.Text.Trim()), "off");    //关闭共享
                    DeleteIcsVBS();     //删除专为启用Internet连接共享而写的文件
                    StopWiFi();     //关闭无线网络功能
                    DisallowWiFi();     //重设无线网络功能
                }

                backgroundWorker1.ReportProgress(20, "");
                //检查WLAN服务是否开启
                if (Class1.GetCmd("net start").IndexOf("WLAN") < 1)
                {
                    Class1.RunCmd("net start wlansvc");   //通过命令开启WLAN的服务
                    Thread.Sleep(2000);    //让系统反应2秒
                }
                backgroundWorker1.ReportProgress(30, "");
                CreateWiFi(OnUI(() => txtWifiName.Text.Trim()), OnUI(() => txtWifiPwd.Text.Trim()));   //创建Wi-Fi
                backgroundWorker1.ReportProgress(40, "");
                StartWiFi();    //开启无线网络功能
                backgroundWorker1.ReportProgress(50, "");
                GetIcsVBS();        //生成专为启用Internet连接共享而写的文件
                backgroundWorker1.ReportProgress(60, "");
                // The adapter name is looked up again rather than reusing WiFiInfo, which is empty
                // when no hosted network existed before this run.
                NetShare(GetVirtualWiFiInfo(), OnUI(() => cbBoxNetwork.Text.Trim()), "on");     //开启共享
                backgroundWorker1.ReportProgress(75, "");
                DeleteIcsVBS();     //删除专为启用Internet连接共享而写的文件

                backgroundWorker1.ReportProgress(90, "");
                // Changing the text makes the next click take the stop branch; turning the button
                // blue lets that click through.
                Invoke(new MethodInvoker(() => btnSubmit.Text = "停止"));   //更改按键的文字为"停止"
                Invoke(new MethodInvoker(btnSubmitBlue));
                backgroundWorker1.ReportProgress(100, "");
            }
            #endregion
            #region 执行停止按钮的步骤
            else   //如果按键的文字为"停止"则执行此指令块
            {
                // Reverses the start sequence. Progress counts down from 80 to 0, and the text
                // goes back to "启动" so the next click starts again.
                Invoke(new MethodInvoker(btnSubmitAshy));
                GetIcsVBS();        //生成专为启用Internet连接共享而写的文件
                backgroundWorker1.ReportProgress(80, "");
                NetShare(GetVirtualWiFiInfo(), OnUI(() => cbBoxNetwork.Text.Trim()), "off");     //关闭共享
                backgroundWorker1.ReportProgress(60, "");
                DeleteIcsVBS();     //删除专为启用Internet连接共享而写的文件
                backgroundWorker1.ReportProgress(40, "");
                StopWiFi();     //关闭无线网络功能
                backgroundWorker1.ReportProgress(25, "");
                DisallowWiFi();     //删除无络功能
                backgroundWorker1.ReportProgress(15, "");
                Invoke(new MethodInvoker(() => btnSubmit.Text = "启动"));   //更改按键的文字为"启动"
                Invoke(new MethodInvoker(btnSubmitBlue));
                backgroundWorker1.ReportProgress(0, "");

            }

            #endregion
        }
        /// <summary>
        /// 在界面线程上读取控件(后台线程不能直接访问控件)
        /// </summary>
        private T OnUI<T>(Func<T> read)
        {
            // Invoke runs the delegate on the UI thread, waits for it, and returns its result as
            // object, which is cast back to T.
            return (T)Invoke(read);
        }
        #endregion
        #endregion
        #region 定义子程序
        #region 校验WiFi是否可以开启
        /// <summary>
        /// 对密码输入框的判断,确保8位或以上
        /// </summary>
        private void CheckTxtBox()
        {
            // The counter shows the trimmed length, the same length the 8-character rule and the
            // saved password use.
            lblPwdCount.Text = txtWifiPwd.Text.Trim().Length.ToString();
            // A missing name takes precedence: with an empty name and "12345678" as password the
            // name message shows; with name "a" and a 7-character password the password message
            // shows.
            if (txtWifiName.Text.Trim().Length == 0) //如果没有输入热点名称
            {
                lblInfo.Text = "请输入热点名称";
                lblInfo.Visible = true;
            }
            else if (txtWifiPwd.Text.Trim().Length >= 8)
            {
                lblInfo.Visible = false;
            }
            else
            {
                lblInfo.Text = "密码必须在8位或以上";
                lblInfo.Visible = true;
            }

            #region 再次检查按钮图片
            // The colour is recomputed from every indicator, so fixing the password cannot enable
            // the button while an adapter message is still visible.
            if (CheckAllIsOK())
            {
                btnSubmitBlue();
            }
            else
            {
                btnSubmitAshy();
            }
            #endregion
        }
        /// <summary>
        /// 按钮变灰
        /// </summary>
        private void btnSubmitAshy()
        {
            // This grey and the blue below are the only two states; btnSubmit_Click tests for the
            // blue value, so a colour change here must match there.
            btnSubmit.BackColor = Color.FromArgb(157, 158, 160);  //按键变灰
        }

        /// <summary>
        /// 按钮变蓝
        /// </summary>
        private void btnSubmitBlue()
        {
            btnSubmit.BackColor = Color.FromArgb(59, 158, 223);  //按键变蓝
        }
        #endregion


        #region 使用VBS脚本开启Internet共享
        /// <summary>
        /// 释放VBS脚本
        /// </summary>
        private void GetIcsVBS()
        {
            // Takes the fifth line (index 4) of GetCmd's output as the Windows directory, which
            // depends on the line layout GetCmd returns. DeleteIcsVBS and NetShare build the same
            // path the same way and must stay in agreement.
            string WinRoot = Class1.GetCmd("echo %windir%");  //获取环境变量windir的值
            string[] strSplit = WinRoot.Split(new string[] { "\r\n" }, StringSplitOptions.None);  //去除多余字符

            WinRoot = strSplit[4] + "\\temp\\ics.vbs";   //设置ics.vbs文件的绝对路径

            #region  把ics.vbs文件释放到上一步得到的绝对路径
            // FileMode.Create overwrites any script left over from an earlier run; the bytes come
            // from the embedded resource.
            FileStream fs = new FileStream(WinRoot, FileMode.Create);  //创建VBS脚本所需的文件流
            BinaryWriter bw = new BinaryWriter(fs);   //创建VBS脚本所需的二进制流

            bw.Write(FastWiFi.Resource1.ics, 0, FastWiFi.Resource1.ics.Length);   //写入到相应的二进制到ics.vbs文件流
            bw.Close();   //关闭文件路
            fs.Close();   //关闭文件路

            Thread.Sleep(500);    //等待释放文件
            #endregion
        }

        /// <summary>
        /// 删除VBS脚本
        /// </summary>
        private void DeleteIcsVBS()
        {
            string WinRoot = Class1.GetCmd("echo %windir%");  //获取环境变量windir的值
            string[] strSplit = WinRoot.Split(new string[] { "\r\n" }, StringSplitOptions.None);  //去除多余字符

            WinRoot = strSplit[4] + "\\temp\\ics.vbs";   //设置ics.vbs文件的绝对路径

            // File.Delete does not throw when the file is already gone.
            File.Delete(WinRoot);    //删除文件
            Thread.Sleep(500);    //等待系统响应
        }

        /// <summary>
        /// 控制Internet连接共享
        /// </summary>
        private void NetShare(string WiFiInfo, string NetInfo, string OnOff)
        {
            string WinRoot = Class1.GetCmd("echo %windir%");  //获取环境变量windir的值
            string[] strSplit = WinRoot.Split(new string[] { "\r\n" }, StringSplitOptions.None);  //去除多余字符

            WinRoot = strSplit[4] + "\\temp\\ics.vbs";   //设置ics.vbs文件的绝对路径

            // Builds the call with three quoted arguments. For the hosted adapter "无线网络连接 2", the
            // wired adapter "本地连接" and "on", it gives cscript /nologo <windir>\temp\ics.vbs
            // "无线网络连接 2" "本地连接" "on". Quotes are stripped from the names so they cannot end an
            // argument early.
            string strCscript = "cscript /nologo " + WinRoot + " \"" + WiFiInfo.Replace("\"", "") + "\" \"" + NetInfo.Replace("\"", "") + "\" \"" + OnOff + "\"";
            Class1.RunCmd(strCscript);  //调用运行命令的函数
            Thread.Sleep(500);    //等待防火墙响应
        }
        #endregion

        /// <summary>
        /// 创建无线网络
        /// </summary>
        private void CreateWiFi(string WiFiName, string WiFiPwd)
        {
            // Quotes are stripped from the name and the key for the same reason; the key length is
            // limited only by the 8-character check in the UI.
            string strNetsh = "netsh wlan set hostednetwork mode=allow ssid=\"" + WiFiName.Replace("\"", "") + "\" key=\"" + WiFiPwd.Replace("\"", "") + "\"";  //设置第一个命令
            Class1.RunCmd(strNetsh);  //调用运行命令的函数
            Thread.Sleep(500);    //等待系统响应
        }

        /// <summary>
        /// 开启WiFi
        /// </summary>
        private void StartWiFi()
        {
            Class1.RunCmd("netsh wlan start hostednetwork");  //调用运行命令的函数
            Thread.Sleep(1000);    //等待系统响应
        }

        /// <summary>
        /// 停止WiFi
        /// </summary>
        private void StopWiFi()
        {
            Class1.RunCmd("netsh wlan stop hostednetwork");  //调用运行命令的函数
            Thread.Sleep(500);    //等待系统响应
        }

        /// <summary>
        /// 重设WiFi
        /// </summary>
        private void DisallowWiFi()
        {
            Class1.RunCmd("netsh wlan set hostednetwork mode=disallow");  //调用运行命令的函数
            Thread.Sleep(500);    //等待系统响应
        }
        /// <summary>
        /// 检查界面信息是否OK
        /// </summary>
        private bool CheckAllIsOK()
        {
            // Returns true only when none of the four indicators is visible; these flags are the
            // whole record of validation, and they are set by the load, refresh and text checks.
            if (lblInfo.Visible == true || lblNetWorkInfo.Visible == true || btnRefurbish.Visible == true || lblWirelessInfo.Visible == true)  //如果有信息框显示
            {
                return false;
            }
            else
                return true;
        }
        #region 获取系统中的网卡与无线网卡列表
        /// <summary>
        /// 显示下拉菜单
        /// </summary>
        private void GetNetInfo()
        {
            // Each header line containing "太网适配器" after its first character adds one name: the
            // text between the first space and the first colon. For example, "以太网适配器 本地连接:" gives
            // Substring(6, 5), which trims to "本地连接".
            cbBoxNetwork.Items.Clear();      //清空下拉单
            string StrCmd = Class1.GetCmd("ipconfig /all");
            string[] strSplit = StrCmd.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            foreach (string Line in strSplit)  //遍历每一行数据
            {
                if (Line.IndexOf("太网适配器") >= 1)  //如果改行数据以指定开头,则下面的指令执行;如果不是不执行
                {
                    string NetName = Line.Substring(Line.IndexOf(" "), Line.IndexOf(":") - Line.IndexOf(" "));  //过滤不符合规范的字符串
                    cbBoxNetwork.Items.Add(NetName.Trim());                      //把字符串增加到下拉菜单
                    // Because Sorted is on, Items[0] is the alphabetically first name, and it is
                    // reselected after each add.
                    cbBoxNetwork.SelectedItem = cbBoxNetwork.Items[0];           //下拉菜单显示第一项
                }
            }
            // Removes the entry equal to the chosen wireless adapter, which is why GetWirelessInfo
            // must run first; Remove does nothing when no entry matches.
            cbBoxNetwork.Items.Remove(cbBoxWireless.Text);  //删除已经列在无线网卡列表下拉框项目
        }
        /// <summary>
        /// 获取无线网卡信息
        /// </summary>
        private void GetWirelessInfo()
        {
            // Until a line contains "名称" after its first character, each line shows the not-found
            // message. Split always returns at least one line, so with no match that message is
            // the final state.
            cbBoxWireless.Items.Clear();    //清空下拉菜单
            string StrCmd = Class1.GetCmd("netsh wlan show drivers");
            string[] strSplit = StrCmd.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            foreach (string Line in strSplit)  //遍历每一行数据
            {
                if (Line.IndexOf("名称") >= 1)  //如果改行数据以指定开头,则下面的指令执行;如果不是不执行
                {
                    cbBoxWireless.Visible = true;    //显示选择无线网卡列表
                    lblWirelessInfo.Visible = false;  //隐藏答案框框
                    // Keeps the text from the first space to the end of the line, trimmed. Only
                    // the first matching line is used, because the method returns right after.
                    string NetName = Line.Substring(Line.IndexOf(" "), Line.Length - Line.IndexOf(" "));  //过滤不符合规范的字符串
                    cbBoxWireless.Items.Add(NetName.Trim());                      //把字符串增加到下拉菜单
                    cbBoxWireless.SelectedItem = cbBoxWireless.Items[0];           //下拉菜单显示第一项
                    return;           //如果找到就跳出程序
                }
                else  //如果没有找到带名称的项目,则说明没有无线网卡
                {
                    lblWirelessInfo.Text = "未启用或未找到无线网卡";
                    lblWirelessInfo.Visible = true;  //显示答案框框
                    cbBoxWireless.Visible = false;   //隐藏选择无线网卡列表
                }
            }
        }
        #endregion

        /// <summary>
        /// 获取本地连接虚拟WiFi的内容
        /// </summary>
        private string GetVirtualWiFiInfo()
        {
            string StrCmd = Class1.GetCmd("ipconfig /all");
            string[] strSplit = StrCmd.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            // NetCount holds the index of the line being examined, so the backward scan can start
            // at the line that mentions "Virtual WiFi".
            int NetCount = 0;
            string NetName = "";
            foreach (string Line in strSplit)  //遍历每一行数据
            {
                if (Line.IndexOf("Virtual WiFi") >= 1)  //如果改行数据以指定开头,则下面的指令执行;如果不是不执行
                {
                    #region 用倒序的原理获取本地连接内容
                    // Walks back from the matching line itself down to index 1 (index 0 is never
                    // checked) to the nearest header containing "网适配器". For example, "无线局域网适配器
                    // 无线网络连接 2:" yields "无线网络连接 2".
                    for (int LineIndex = NetCount; LineIndex > 0; LineIndex--)   //从虚拟网卡的内容指定的位置循环
                    {
                        if (strSplit[LineIndex].IndexOf("网适配器") >= 1)  //如果得到没有问题
                        {
                            NetName = strSplit[LineIndex].Substring(strSplit[LineIndex].IndexOf(" "), strSplit[LineIndex].IndexOf(":") - strSplit[LineIndex].IndexOf(" "));  //过滤不符合规范的字符串
                            return NetName.Trim();             //得到本地连接的字符串
                        }
                    }
                    #endregion

                }
                NetCount++;  //变量自增一
            }
            // Reached only when no adapter was found, so it returns the empty string that callers
            // test with Length > 0.
            return NetName;   //返回文字
        }
        /// <summary>
        /// 判断无线网卡是否不支持承载网络(虚拟WiFi)
        /// </summary>
        private bool WiFiNotSupported()
        {
            string StrCmd = Class1.GetCmd("netsh wlan show drivers");
            string[] strSplit = StrCmd.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            foreach (string Line in strSplit)  //遍历每一行数据
            {
                // Returns true on the first line that has "持的承载网络" and "否", each after the line's
                // first character. If no such line exists, the card counts as supported.
                if (Line.IndexOf("持的承载网络") >= 1)  //寻找“支持的承载网络”
                {
                    if (Line.IndexOf("否") >= 1)     //支持为”是“，不支持为“否”
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

    }
}
