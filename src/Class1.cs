/*
 * Runs one command line in a hidden cmd.exe by writing it to the shell's standard input and
 * returning everything the shell prints; RunCmd makes the same call and drops the text.
 */
using System;
using System.Diagnostics;

namespace FastWiFi
{
    /// <summary>
    /// 通过交互式的cmd.exe执行命令
    /// </summary>
    class Class1
    {
        /// <summary>
        /// 执行命令并返回命令行窗口输出的全部内容
        /// </summary>
        public static string GetCmd(string StrCmd)
        {
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;        //不使用系统外壳程序启动
            p.StartInfo.RedirectStandardInput = true;   //从标准输入写入命令
            p.StartInfo.RedirectStandardOutput = true;  //从标准输出读取结果
            p.StartInfo.CreateNoWindow = true;          //不显示命令行窗口
            p.Start();

            p.StandardInput.WriteLine(StrCmd);   //写入命令
            // Only this exit line ends the shell; without it the output stream never closes and
            // ReadToEnd blocks.
            p.StandardInput.WriteLine("exit");   //退出命令行
            // Reading to the end before WaitForExit keeps cmd from stalling on a full output pipe.
            string StrOutput = p.StandardOutput.ReadToEnd();  //读取全部输出
            p.WaitForExit();   //等待命令行结束
            p.Close();
            return StrOutput;
        }

        /// <summary>
        /// 执行命令,等待其结束
        /// </summary>
        public static void RunCmd(string StrCmd)
        {
            GetCmd(StrCmd);
        }
    }
}
