using System;
using System.Windows.Forms;

namespace NCD_Notify
{
    static class Program
    {
        public static string ncd_version = "1.0";
        public static string connectionStatus = "";
        public static bool OpenDetailFormOnClose = false;
        public static string lab_Creatinine_code;
        public static string lab_Cholesterol_code;
        public static string limit_record = "limit 1";

        /// <summary>
        /// Tries the saved connection quietly, so that frmConnection closes at once when a
        /// connection has already been saved; the tray form runs once frmConnection closes with
        /// OpenDetailFormOnClose set.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            db_conn.db_connect();
            if (db_conn.openConnection())
            {
                connectionStatus = "connected";
                db_conn.closeConnection();
            }
            Application.Run(new frmConnection());
            if (OpenDetailFormOnClose)
            {
                Application.Run(new frmNotifyicon());
            }
        }
    }
}
