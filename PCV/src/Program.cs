/*
 * Runs Form1 with the first argument, or an empty string if there is none, and prints
 * GetFilePath's result once Application.Run returns on closing.
 */
using System;
using System.Windows.Forms;

namespace PCV
{
    static class Program
    {
        /// <summary>
        /// 程序入口：第一个参数为工作目录，窗口关闭后输出生成的PDF文件路径
        /// </summary>
        /// <param name="args"></param>
        [STAThread]
        static void Main(string[] args)
        {
            Form1 form = new Form1(args.Length > 0 ? args[0] : "");
            Application.Run(form);
            Console.WriteLine(form.GetFilePath());
        }
    }
}
