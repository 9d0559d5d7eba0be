/*
 * Starts the Windows Forms message loop with a main form built from the connection string named K3
 * in the application config.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace K3实用数据字典
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点，帐套连接串取自App.config。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmMain(ConfigurationManager.ConnectionStrings["K3"].ConnectionString));
        }
    }
}
