/*
 * Builds a MySQL connection from the application's config file and runs queries through it,
 * returning either a whole DataTable or just its first cell as text. db_connect must run first,
 * since conndb is only created there. Each GetData call opens, fills and closes that shared
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Xml;
using System.Windows.Forms;
using System.Data;

namespace NCD_Notify
{
    public static class db_conn
    {
        public static MySqlConnection conndb;
        public static void db_connect()
        {
            StringBuilder strConn = new StringBuilder();
            XmlDocument xmlDoc = new XmlDocument();
            // Attributes of the first child of connectionStrings are read by position: 1 to 4 are
            // server, database, user and password. These are the same positions frmConnection
            // reads and writes, so their order in the file matters.
            xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            foreach (XmlElement xmlElem in xmlDoc.DocumentElement)
            {
                if (xmlElem.Name == "connectionStrings")
                {
                    strConn.Append("Server=");
                    strConn.Append(xmlElem.FirstChild.Attributes[1].Value);
                    strConn.Append(";Database=");
                    strConn.Append(xmlElem.FirstChild.Attributes[2].Value);
                    strConn.Append(";User ID=");
                    strConn.Append(xmlElem.FirstChild.Attributes[3].Value);
                    strConn.Append(";Password=");
                    strConn.Append(xmlElem.FirstChild.Attributes[4].Value);
                    strConn.Append(";");
                }

            }
            // Without a connectionStrings element the connection string stays empty.
            conndb = new MySqlConnection(strConn.ToString());
        }
        public static bool openConnection()
        {
            // A MySqlException is swallowed and reported only as false, whereas closeConnection
            // shows a message box.
            try
            {
                if (conndb.State == ConnectionState.Closed)
                {
                    conndb.Open();
                }
                return true;
            }
            catch (MySqlException)
            {
                return false;
            }
        }
        public static bool closeConnection()
        {
            try
            {

                conndb.Close();
                return true;
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("ไม่สามารถปิดการเชื่อมต่อระบบฐานข้อมูลได้ เนื่องจาก  " + ex.Message, "พบความผิดพลาดในการเชื่อมต่อฐานข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        public static DataTable GetData(string sql,string tblName)
        {
            openConnection();
            MySqlDataAdapter adt = new MySqlDataAdapter(sql, conndb);
            DataSet dt = new DataSet();
            // There is no try/finally here, so an exception from Fill skips closeConnection.
            adt.Fill(dt, tblName);
            closeConnection();
            return dt.Tables[0];
        }
        public static string GetData_1th(string sql, string tblName)
        {
            openConnection();
            MySqlDataAdapter adt = new MySqlDataAdapter(sql, conndb);
            DataSet dt = new DataSet();
            adt.Fill(dt, tblName);
            closeConnection();
            // Rows[0] throws when the query returns no rows.
            return dt.Tables[0].Rows[0][0].ToString();
        }
    }
}
