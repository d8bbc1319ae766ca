/*
 * Shows the MySQL connection settings stored in the application config file and tests edited
 * values by opening a connection. On success it saves them back, updates the Windows Run registry
 * entry and closes. It uses the attribute positions that db_conn reads, plus position 6 as a start
 * mode and position 7 as the startup flag. Every path that closes the form sets
 * Program.OpenDetailFormOnClose first, while btnExit ends the application instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Xml;
using Microsoft.Win32;

namespace NCD_Notify
{
    public partial class frmConnection : Form
    {
        /// <summary>
        /// Reused for each test; it is cleared before a new connection string is built.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Copied from attributes 6 and 7 on load; btnTest writes "2" to attribute 6 after a
        /// successful save.
        /// </summary>
        string strStart;
        string strStartUp;
        public frmConnection()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Exits the whole application.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void frmConnection_Load(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            foreach (XmlElement xmlElem in xmlDoc.DocumentElement)
            {
                if (xmlElem.Name == "connectionStrings")
                {
                    txtHost.Text = xmlElem.FirstChild.Attributes[1].Value;
                    txtDBName.Text = xmlElem.FirstChild.Attributes[2].Value;
                    txtUsername.Text = xmlElem.FirstChild.Attributes[3].Value;
                    txtPassword.Text = xmlElem.FirstChild.Attributes[4].Value;
                    strStart = xmlElem.FirstChild.Attributes[6].Value;
                    strStartUp = xmlElem.FirstChild.Attributes[7].Value;
                }
            }
            // A start mode of "2" sets the flag even when not connected. The form closes during
            // Load only when Program.connectionStatus is also "connected".
            if(strStart=="2"){
                Program.OpenDetailFormOnClose = true;
                if (Program.connectionStatus == "connected")
                {
                    this.Close();
                }
            }
            // Only the exact text "true" checks the box.
            if (strStartUp == "true")
            {
                cboRunStartup.Checked = true;
            }
            else { cboRunStartup.Checked = false;}
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Lengths are checked before trimming, so a field holding only spaces passes here and
            // is sent as empty.
            if (txtHost.Text.Length > 0 && txtDBName.Text.Length > 0 && txtUsername.Text.Length > 0 && txtPassword.Text.Length > 0)
            {
                sb.Remove(0, sb.Length);
                sb.Append("Server=");
                sb.Append(txtHost.Text.Trim());
                sb.Append(";Database=");
                sb.Append(txtDBName.Text.Trim());
                sb.Append(";User ID=");
                sb.Append(txtUsername.Text.Trim());
                sb.Append(";Password=");
                sb.Append(txtPassword.Text.Trim());
                sb.Append(";");
                try
                {
                    // The test connection is opened and closed at once. A failure goes to the
                    // outer catch, which shows the error and leaves the form open.
                    MySqlConnection conn = new MySqlConnection(sb.ToString());
                    conn.Open();
                    conn.Close();
                    if (txtHost.Text.Length > 0 && txtDBName.Text.Length > 0 && txtUsername.Text.Length > 0 && txtPassword.Text.Length > 0)
                    {
                        {
                            try
                            {
                                if (cboRunStartup.Checked == true)
                                {
                                    // The executable path is quoted so that a path with spaces
                                    // still runs from the Run key. DeleteValue with false does not
                                    // throw when the value is absent.
                                    using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                                    {
                                        rk.SetValue("NCD_Notification", "\"" + Application.ExecutablePath + "\"");

                                    }
                                }
                                else
                                {
                                    using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                                    {
                                        rk.DeleteValue("NCD_Notification", false);

                                    }
                                }
                                // The registry change is applied before the config is saved, so a
                                // failure while saving leaves the new Run entry in place.
                                XmlDocument xmlDoc = new XmlDocument();
                                xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                                foreach (XmlElement xmlElem in xmlDoc.DocumentElement)
                                {
                                    if (xmlElem.Name == "connectionStrings")
                                    {
                                        xmlElem.FirstChild.Attributes[1].Value = txtHost.Text.Trim();
                                        xmlElem.FirstChild.Attributes[2].Value = txtDBName.Text.Trim();
                                        xmlElem.FirstChild.Attributes[3].Value = txtUsername.Text.Trim();
                                        xmlElem.FirstChild.Attributes[4].Value = txtPassword.Text.Trim();
                                        // "2" makes the next Load close the form on its own when
                                        // Program.connectionStatus is "connected".
                                        xmlElem.FirstChild.Attributes[6].Value = "2";
                                        xmlElem.FirstChild.Attributes[7].Value = cboRunStartup.Checked ? "true" : "false";
                                        xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                                    }
                                }
                                Program.OpenDetailFormOnClose = true;
                                this.Close();
                               
                            }
                            catch (Exception er)
                            {
                                MessageBox.Show("ไม่สามารถบันทึกการเชื่อมต่อได้ เนื่องจาก " + er.Message + " กรุณาตรวจสอบรายละเอียดการเชื่อมต่ออีกครั้ง หรือติดต่อ Admin", "ตรวจสอบการเชื่อมต่อฐานข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Resetting the cursor here keeps the form usable after a failed
                                // registry or config write.
                                this.Cursor = Cursors.Default;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("กรุณณากรอกข้อมูลให้ครบถ้วนครับ", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                }
                catch (Exception er)
                {
                    MessageBox.Show("ไม่สามารถเชื่อมต่อฐานข้อมูลได้ เนื่องจาก " + er.Message + " กรุณาตรวจสอบรายละเอียดการเชื่อมต่ออีกครั้ง หรือติดต่อ Admin", "ตรวจสอบการเชื่อมต่อฐานข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("กรุณณากรอกข้อมูลให้ครบถ้วนครับ", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The button is hidden in the designer. A click sets the flag and closes the form as a
        /// successful save does, but saves nothing.
        /// </summary>
        private void btnMinimize_Click(object sender, EventArgs e)
        {
            Program.OpenDetailFormOnClose = true;
            this.Close();
        }
    }
}
