/*
 * Fills the about dialog from the running assembly: the window title and product label show its
 * product name, and the version label shows its assembly version.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace FastWiFi
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            //从程序集读取产品名称与版本
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            this.Text = "关于 " + product.Product;
            this.labelProductName.Text = product.Product;
            this.labelVersion.Text = "版本 " + assembly.GetName().Version.ToString();
        }
    }
}
