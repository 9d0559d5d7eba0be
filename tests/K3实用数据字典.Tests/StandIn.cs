using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using SqlServerStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace K3实用数据字典.Tests
{
    /// <summary>
    /// 启动SQL Server替身（空闲端口），按App.config的帐套连接串打开FrmMain
    /// </summary>
    public class StandIn : IDisposable
    {
        readonly TdsServer server;

        public StandIn()
        {
            // Port 0 lets the server pick a free port. Connection reads the chosen port back from
            // server.Port.
            server = new TdsServer(0, AppDomain.CurrentDomain.BaseDirectory);
            server.Start();
        }

        public string Connection(string account)
        {
            // Reads the config of the FrmMain assembly, so the tests use the same K3 setting as
            // the app, not the test host's config.
            string setting = ConfigurationManager.OpenExeConfiguration(typeof(FrmMain).Assembly.Location).ConnectionStrings.ConnectionStrings["K3"].ConnectionString;
            // Both replacements are plain text substitutions. If the setting lacks "Data
            // Source=localhost" or "AIS_DEMO", that part is left unchanged.
            return setting.Replace("Data Source=localhost", "Data Source=localhost," + server.Port).Replace("AIS_DEMO", account);
        }

        public FrmMain Open()
        {
            return new FrmMain(Connection("AIS_DEMO"));
        }

        public void Dispose()
        {
            server.Stop();
        }

        public static T Field<T>(object form, string name)
        {
            // Only finds non-public instance fields declared on the form's own type. A wrong name
            // makes GetField return null, and the following GetValue call throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// 通过控件自己的On…方法引发事件，走Designer里的事件连接
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            // Picks the overload whose single parameter matches e's runtime type exactly. That is
            // why Click passes a TreeNodeMouseClickEventArgs.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static void Click(TreeView tree, TreeNode node)
        {
            // Simulates a single left click at position 0,0 on the given node.
            Raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        /// <summary>
        /// 执行操作，期间弹出的消息框由计时器读出文字并关闭；没有消息框时返回null
        /// </summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            // The Windows Forms timer ticks on the UI thread, so while action runs synchronously
            // it fires only inside the modal loop of a message box. It closes the first box it
            // finds on each tick. If several boxes appear, text keeps the last one read.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            // Relies on the private type name and text field of the runtime's
                            // message box form.
                            text = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                            form.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }
    }
}
