using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using NUnit.Framework;

[assembly: Apartment(System.Threading.ApartmentState.STA)]
[assembly: NonParallelizable]

namespace NCD_Notify.Tests
{
    /// <summary>Reaches the program's private members and the stand-in database for the tests.</summary>
    static class Helpers
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Any).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            Type type = owner as Type ?? owner.GetType();
            return type.GetMethod(name, Any).Invoke(owner is Type ? null : owner, args);
        }

        public static string Text(object owner, string control)
        {
            return Get<Control>(owner, control).Text;
        }

        /// <summary>Runs action; every message box it opens is read and answered, and any other
        /// dialog is closed. Returns the texts of the message boxes in order.</summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(form));
                        form.DialogResult = answer;
                    }
                    else
                    {
                        texts.Add(form.GetType().Name);
                        form.Close();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Runs action on a thread of its own, since Mono leaves the quit that
        /// Application.Exit posts in each thread's queue, where it would end the next message box;
        /// this thread's is taken by DoEvents. True when the form it returns and every other form are closed.</summary>
        public static bool EndsTheApplication(Func<Form> action)
        {
            bool ended = false;
            var thread = new System.Threading.Thread(() =>
            {
                Form form = action();
                ended = form.IsDisposed && Application.OpenForms.Count == 0;
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
            Application.DoEvents();
            return ended;
        }

        public static string ConfigFile
        {
            get { return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile; }
        }

        /// <summary>Runs SQL against the stand-in with the program's own settings.</summary>
        public static void Sql(string sql, params object[] values)
        {
            db_conn.db_connect();
            using (var conn = new MySqlConnection(db_conn.conndb.ConnectionString))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The Run key that Windows always has and Mono's registry has only once created.</summary>
        public static RegistryKey RunKey()
        {
            return Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
        }

        /// <summary>The tray form as the program builds it, begun behind Load's site check: db_conn
        /// and dbCVDRisk connected as Load connects them, and the lab codes that Load reads after it.</summary>
        public static frmNotifyicon TrayForm()
        {
            var form = new frmNotifyicon();
            EventInfo load = typeof(Form).GetEvent("Load");
            load.RemoveEventHandler(form, Delegate.CreateDelegate(typeof(EventHandler), form, "frmNotifyicon_Load"));
            db_conn.db_connect();
            dbCVDRisk.strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                Path.GetDirectoryName(typeof(frmNotifyicon).Assembly.Location) + "\\cvdRisk.mdb;";
            dbCVDRisk.connCVD();
            Program.lab_Creatinine_code = db_conn.GetData_1th("SELECT lab_items_code FROM lab_items WHERE lab_items_name=(SELECT sys_value FROM sys_var WHERE sys_name='lab_link_cr')", "t");
            Program.lab_Cholesterol_code = db_conn.GetData_1th("SELECT lab_items_code FROM lab_items WHERE lab_items_name=(SELECT sys_value FROM sys_var WHERE sys_name='lab_link_tc')", "t");
            Program.limit_record = "limit 1";
            Sql("DELETE FROM vn_lock");
            Clipboard.Clear();
            return form;
        }

        /// <summary>Opens the visit on this computer as HOSxP does, then lets one poll run.</summary>
        public static List<string> OpenVisit(frmNotifyicon form, string vn)
        {
            Sql("DELETE FROM vn_lock");
            Sql("INSERT INTO vn_lock VALUES (@p0, @p1, NOW())", vn, Environment.MachineName);
            return Answering(DialogResult.OK, () => Call(form, "timer1_Tick", form, EventArgs.Empty));
        }

        public static void SelectTab(frmNotifyicon form, string page)
        {
            var tabs = Get<TabControl>(form, "tabCVDRisk");
            tabs.SelectedTab = Get<TabPage>(form, page);
        }
    }
}
