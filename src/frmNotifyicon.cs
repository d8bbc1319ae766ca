/*
 * Hides this form after its load-time setup, which connects to the hospital MySQL database and to
 * a local Access file, cvdRisk.mdb. It checks opdconfig for a permitted hospital code, then looks
 * up the lab item codes for creatinine and total cholesterol. The timer is started only when all
 * of those steps succeed. Every query is built in the one shared StringBuilder sb, which each step
 * clears before appending, so two query-building steps must never run interleaved. foot_screen
 * reads the patient number in strHn, finds that patient's highest-numbered comorbidity screen with
 * a foot exam, and copies one joined row into the foot tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Diagnostics;

using System.Xml;
using System.Xml.Linq;


using System.Globalization;


namespace NCD_Notify
{
    public partial class frmNotifyicon : Form
    {
        Stopwatch watch;    //--------------------------- สำหรับ วัดประสิทธภาพการทำงานเฉพาะให้วัด เวลาการรับส่งข้อมูลจากฐานข้อมูลเท่านั้น

        private string strStart;

        //---------- ชุดของ String

        private string strComputername;  //------------String เก็บชื่อเครื่องคอมพิวเตอร์นี้
        /// <summary>
        /// Used as the hn filter in foot_screen; a null value is sent as an empty string there, so
        /// it must be set before foot_screen runs.
        /// </summary>
        private string strHn;     //----------------------String hn ของผู้ป่วย
        private string strVn;

        //-------กำหนดค่าตัวแปรของ DataTable

        private System.Data.DataTable dtPerson;
        private System.Data.DataTable dtScreen;
        private System.Data.DataTable dtSmoke;

        //------ ตัวแปร sql

        private string sqlClinic;// string คำสั่ง sql  ใช้สำหรับ หา clinic
        private string sqlVillage;// string คำคั่ง sql ใช้สำหรับหา village

        private string rowScreen; // ใช้สำหรับ เก็บ row ของ screen ล่าสุด

        private string pSmoking; // ตัวแปรเก็บค่าของผู้ป่วยว่า สูบบุหรี่ true,false
        private string pBPS;  // ตัวแปรเก็บค่า BPS ของผู้ป่วย
        private string rowSmoke; // ตัวแปรเก็บค่า row ของตาราง smoke

        private string pLab; //ตัวเก็บค่า Lab ที่ใช้ในการคำนวณ
        private String pDate; //  ตัวแปรเก็บค่าของ Date ที่ใช้ในการคำนวณ
        private DateTime dteLab; //     ตัวแปรของ Lab ที่ deteTimePick_frm เลือกมาคำนวณ

        private string resultCVD; // ตัวแปลเก็บค่า ผลการคำนวณ CVD Risk
        private string hospcode; // ตัวแปรเก็บค่า รหัสสถานบริการ

        private string strDateStart; // ตัวแปร string เก็บวัน-เวลา เริ่มต้น
        private string strDateStop;  // ตัวแปร string เก็บค่า วัน-เวลา สิ้นสุด
        private string strHN_keyword;      // ตัวแปร string เก็บค่า keyword สำหรับ search hn ของผู้ป่วย
        //--------กำหนดค่าตัวแปร สำหรับ ตาราง Sequreflow 

        private int sumGreen = 0; //ตัวแปรเก็บค่าผลรวม ของตาราง Secureflow สี เขียว   
        private int sumYellow = 0; // ตัวแปรเก็บค่า ผลรวม ของตาราง sequreflow สีเหลือง
        private int sumOrange = 0;  // ตัวแปรเก็บค่า ผลรวม ของตาราง sequreflow  สีส้ม
        private int sumRed = 0;     // ตัวแปรเก็บค่า ผลรวม ของตาราง sequreflow สีแดง
        private int sumBlack = 0;   // ตัวแปรเก็บค่า ผลรวม ของตาราง sequreflow สี ดำ
        private int sumNull = 0;      // ตัวแปรเก็บค่า ผลรวม ของตาราง sequreflow รายการที่ ไม่สามารถคำนวณได้
        //------- ตัวเก็บค่า เพื่อทำ report
        private int reAge; //  ตัวแปรเก็บค่า อายุ เพือทำ reportt
        private int deAge; //  ตัวแปรเก็บค่า อายุ เพือทำ reportt

        private String reSmoke; //   ตัวแปรเก็บค่า  วันที่ ถึง วันที่ เพือทำ report
        private String deSmoke; //   ตัวแปรเก็บค่า  วันที่ การสูบ บุหรี่ เพือทำ report
        private int reCho;  //    ตัวแปรเก็บค่า  ค่า conlesterol  เพือทำ report
        private int deCho;  //    ตัวแปรเก็บค่า  ค่า conlesterol  เพือทำ report
        private int reSex; // ตัวแปรเก็บค่า  เพศของผู้ป่วย เพือทำ report
        private int reBPS; // ตัวแปรเก็บค่า ค่า BPS ของผู้ป่วย เพือทำ report
        private int deBPS; // // ตัวแปรเก็บค่า ค่า BPS ของผู้ป่วย เพือทำ report


        private string reClinic; // // ตัวแปรเก็บค่า clinic ของผู้ป่วย เพือทำ report
        private string reVstdate; // // ตัวแปรเก็บค่า วัน-เวลา ของผู้ป่วย เพือทำ report

        private string reBirthdate; // // ตัวแปรเก็บค่า วันเกิด ของผู้ป่วย เพือทำ report


        private string strPtNote;    // ตัวแปรเก็บค่า หมายเหตุของ ผู้ป่วย ใน DataBase hos
        private string strPlainText;// ตัวแปรของ หมายเหตุของ ผู้ป่วย แบบ plaintext
        private string strDate;    // ตัวแปรเก็บค่า วันคำนวณ ล่าสุด ของ ผลการคำนวณ CVD Risk
        private string strClinic;  // ตัวแปรเก็บค่า clinic ของMember
        private string strCheckVillage_out; // ค่าเก็บข้อความ ใช้ตรวจสอบหมู่บ้าน - นอก
        private string sqlClinicmemberStatus; // string คำสั่ง sql  ใช้สำหรับ หา Clinic_member_status ' เป็นสมาชิก ' ' ไม่เป็นสมาชิก '
        private string strClinicMemberStatus; // string บอกสถานะ ว่าเป็นสมาชิค หรือ ไม่ 

        private int countVnRow;

        /// <summary>
        /// Set in frmNotifyicon_Load from the third attribute (index 2) of the first child of the
        /// config file's connectionStrings element. It stays null if that element is absent.
        /// </summary>
        private string hos_db;   // ตัวแปรสำหรับ สร้าง Connection เชื่อมต่อฐานข้อมูล mysql

        private string strClipboard; // ตัวแปลเก็บค่า clipboard ของ เวชระเบียน ที่คัดลอกจาก โปรแกรม hosXP

        private double resultEGFR; // ตัวแปรผลการคำนวณ EGFR
        private string resultState; // ตัวแปรผลการคำนวณ State ของ egfr

        private double reCr; // ตัวแปรเก็บผลตรวจเลือด Cr เพื่อทำรายงาน

        private string strTestCVDRisk; // ตัวแปร String เก็บรหัสประจำตัวผู้ป่วย แบบ EN และ TH

        private string strTestSmoke; // ตัวแปรเก็บค่ารายละเอียดการสูบบุหรี่

        private int inSBP; // ตัวแปร เก็บค่า SBP ของผู้ป่วย
        private int inCh; //  ตัวแปร เก็บค่า Cholestrol ของผู้ป่วย
        private int inAge; //  ตัวแปร เก็บค่า Ageของผู้ป่วย

        private string notify_hn;  //  ตัวแปรของ HN

        private int tmpSex; // ตัวแปร เพื่อเก็บค่า Age score
        private int tmpBP; // ตัวแปร เพื่อเก็บค่า Bp score
        private int tmpCh; // ตัวแปร เพื่อเก็บค่า chesterl score
        private int tmpAge;// ตัวแปร เพื่อเก็บค่า age score



        //-----------
        private string pSmoke;
        private string reCVD_Risk;

        // :::::::::::::::::       C U L T U R E   :::::::::::::::::::
        private CultureInfo dteFormat = new CultureInfo("en-US");
        CultureInfo UsaCulture = new CultureInfo("en-US");
        CultureInfo ThaiCulture = new CultureInfo("th-TH");


        /// ::::::::::::::::::::   S T R I N G B U I L D E R   ::::::::::::::
        StringBuilder sb = new StringBuilder();



        // GLOBALS
        // MySQL connection
        private MySqlConnection conn = null;

        DataGridViewImageColumn imgColSmoke = null;

        private IContainer components = null;

        // ::::::::::::::::  C O N T R O L S  ::::::::::
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// Enabled in frmNotifyicon_Load only after the permission query and both lab code lookups
        /// succeed, and disabled as soon as any of them throws, so timer work never starts on a
        /// failed connection.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Button btnOK;
        private TextBox txtPatien_Name;
        private Label label3;
        private Button btnExit;
        private ToolStripMenuItem configToolStripMenuItem;
        private TabControl tabCVDRisk;
        private TabPage tabCVDGFR;
        private GroupBox groupBox2;
        private DataGridView dtgPerson;
        private TabPage tabEye;
        /// <summary>
        /// foot_screen blanks and refills the text boxes placed directly on this page, and resets
        /// cbohas_foot_cormobidity on each call.
        /// </summary>
        private TabPage tabFoot;
        private ImageList imageList1;
        private TextBox txtVa_left;
        private Label label6;
        private TextBox txtScreen_type;
        private Label label5;
        private TextBox txtScreendate;
        private Label label2;
        private TextBox txtBlindness;
        private Label label9;
        private TextBox txtME;
        private Label label8;
        private TextBox txtIop_left;
        private Label label7;
        private TextBox txtRemark;
        private Label label11;
        private TextBox txtTreatment;
        private Label label10;
        private TextBox txtCataract;
        private Label label12;
        private TextBox txtLaser;
        private Label label13;
        private TextBox txtIop_right;
        private Label label14;
        private TextBox txtVa_right;
        private Label label15;
        private TextBox txtEye_result_right;
        private Label label16;
        private TextBox txtEye_result_left;
        private Label label17;
        private CheckBox cboHas_eye_cormobidity;
        private TextBox txtdmht_foot_screen_history_sensory_name;
        private Label label38;
        private TextBox txtdmht_foot_screen_dorsalis_pedis_left_name;
        private Label label36;
        private TextBox txtdmht_foot_screen_dorsalis_pedis_right_name;
        private Label label37;
        private TextBox txtdmht_foot_screen_posterior_tibial_left_name;
        private Label label34;
        private TextBox txtdmht_foot_screen_posterior_tibial_right_name;
        private Label label35;
        private TextBox txtdmht_foot_screen_die_skin_name;
        private Label label33;
        private TextBox txtdmht_foot_screen_skin_color_name;
        private Label label31;
        private TextBox txtdmht_foot_screen_sensory_name;
        private Label label32;
        private TextBox txtdmht_foot_screen_temperature_name;
        private Label label29;
        private TextBox txtdmht_foot_screen_tenia_name;
        private Label label30;
        private TextBox txtdmht_foot_screen_footshape_name;
        private Label label27;
        private TextBox txtdmht_foot_screen_hair_name;
        private Label label28;
        private TextBox txtdmht_foot_screen_nail_name;
        private Label label26;
        private TextBox txtdmht_foot_screen_wart_name;
        private Label label24;
        private TextBox txtshoes_screen_text;
        private Label label25;
        private TextBox txtdmht_foot_screen_history_amputation_date;
        private Label label22;
        private TextBox txtdmht_foot_screen_history_amputation_name;
        private Label label23;
        private TextBox txtdmht_foot_screen_history_ulcer_name;
        private Label label20;
        private TextBox txtdmht_foot_screen_ulcer_name;
        private Label label21;
        private TextBox txtdmht_foot_screen_result_right;
        private Label label19;
        private TextBox txtdmht_foot_screen_result_left;
        private Label label18;
        /// <summary>
        /// Ticked by foot_screen only when has_foot_cormobidity is exactly "Y"; foot_screen unticks
        /// it first, so a value from the previous patient cannot carry over.
        /// </summary>
        private CheckBox cbohas_foot_cormobidity;
        private TextBox txtscreen_date;
        private Label label39;
        private TabPage tabDocotr;
        private GroupBox groupBox3;
        private RadioButton rboDonSmoke;
        private RadioButton rboSmoke;
        private Label label41;
        private MaskedTextBox mskSBP;
        private Label label42;
        private MaskedTextBox mskChl;
        private TextBox txtColorChart;
        private MaskedTextBox mskAge;
        private Label label43;
        private Button btnRefresh;
        private Button btnRecal;
        private PictureBox ptbState;
        private TextBox textBox2;
        private Label label4;
        private DataGridView dtgGFR;
        private TabPage tabGraph;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartCVD_risk;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartGFR;
        private TabPage tabCARB;
        private TextBox txtCARB;
        private TextBox txtBMI;
        private TextBox txtBW;
        private TextBox txtHeight;
        private TextBox txtScreenCarbDate;
        private Label label49;
        private Label label47;
        private Label label45;
        private Label label44;
        private Label label46;
        private Label label50;
        private Label label48;
        private Button btnShowAll;
        private TabPage tabSummary;
        private Label lblClinic;
        private Label lblSmoking;
        private Label label51;
        private GroupBox gbCVD;
        private Label label52;
        private Label lblLab_Order_date;
        private Label lblCholesterol;
        private Label label54;
        private Label lblLDL;
        private Label label56;
        private Label label55;
        private Label lblHDL;
        private Label label53;
        private Label lblRiskScore;
        private Label lblState;
        private Label label58;
        private TextBox textBox1;
        private Label lblBPS;
        private Label label59;
        private Label lblAge;
        private Label label60;
        private Label label62;
        private Label lblLastVstdate;
        private Label label61;
        private Label label57;
        private Label label63;
        private Label lblClinice_member_status;
        private GroupBox gbEgfr;
        private Label lblEgfr;
        private Label label71;
        private Label lblCreatinine;
        private Label label73;
        private Label lblLab_Creatinine;
        private Label label75;
        private GroupBox gbEye;
        private Label lblEyeRight;
        private Label label65;
        private Label lblEyeleft;
        private Label label67;
        private Label lblEyeScreen;
        private Label label69;
        private GroupBox gbFoot;
        private Label lblFootRight;
        private Label label66;
        private Label lblFootleft;
        private Label label70;
        private Label lblScreeFoot;
        private Label label74;
        private PictureBox pictureBox1;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private GroupBox gbCARB;
        private PictureBox pictureBox5;
        private Label label68;
        private Label lblWeight;
        private Label label76;
        private Label lblHeight;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label lblCARB;
        private Label label72;
        private Label lblBMI;

        /// <summary>
        /// Builds the designer controls only; the database connections, permission check and timer
        /// start are all deferred to the Load event.
        /// </summary>
        public frmNotifyicon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the startup sequence in a fixed order: MySQL connect, config read, hide, Access
        /// connect, permission check, lab code lookup, timer start. A failure in the config read or
        /// in the queries stops the sequence before the timer is enabled.
        /// </summary>
        private void frmNotifyicon_Load(object sender, EventArgs e)  // ::::::::::::::::  F O R M   L O A D  ::::::::::
        {
            // Adds the version from Program.ncd_version and a fixed attribution to the caption set
            // in the designer; each run of this handler appends again to the existing text.
            this.Text = this.Text + "  Version " + Program.ncd_version.ToString() + "  โดย รพ.สมมติ จ.ตัวอย่าง";
            // Called before the config file is read below, so it cannot use the hos_db value that
            // this method fills in later.
            db_conn.db_connect(); // Connection mysql Hos
            // อ่านค่าต่างๆ ของการเชื่อมต่อจาก XML
            try // ::::::: Procedure open Connection MySql
            {
                // Starts a fresh builder so no leftover text from an earlier use of sb leaks into
                // the queries built below.
                sb = new StringBuilder();
                // อ่าน file XML เพื่อเอาไปเชื่อมต่อ ฐานข้อมูล mysql
                XmlDocument doc = new XmlDocument(); // สร้าง document
                // With no resolver, loading the document does not fetch external DTDs or entities
                // referenced by the config file.
                doc.XmlResolver = null;
                // Loads the current AppDomain's configuration file, i.e. the application's .config
                // file beside the executable.
                doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile); // โหลด XML 

                // Walks only the root's direct children; if the file held more than one
                // connectionStrings element, the last one read would decide hos_db.
                foreach (XmlElement myXMLElement in doc.DocumentElement)  // Loop  xml
                {
                    // Attributes[2] is positional, so it takes whatever attribute comes third on
                    // the first child entry. Reordering attributes in the config changes the value
                    // read, and a missing attribute or child throws, which lands in the catch
                    // below.
                    if (myXMLElement.Name == "connectionStrings")
                    {
                        // for conn to Hos
                        hos_db = myXMLElement.FirstChild.Attributes[2].Value;  // Attributes[] อ้างเพือหา attribute ใน xml
                    }
                }
            }
            catch (Exception ex)
            {
                // The message includes the full exception text. The return then leaves the form
                // visible, skips the Access connection and never enables the timer.
                MessageBox.Show("ไม่สามารถเชื่อมต่อข้อมูลได้ เนื่องจาก \n" + ex.ToString() + "\nกรุณาตั้งค่าการเชื่อมต่อกับฐานข้อมูลก่อน หรือติดต่อ Admin ครับ"
                    , "การเชื่อมต่อเกิดปัญหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Hides the form so that, once setup continues, nothing shows except what other code
            // opens.
            this.Visible = false;

            // C O N N C V D  R I S K
            String strPath = Application.StartupPath;
           
            // The Access file is expected in Application.StartupPath next to the executable. The
            // Jet 4.0 OLE DB provider it names is available only to 32-bit processes.
            String strConnection1 = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                        @"Data Source=" + strPath + "\\cvdRisk.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";

            // The string is stored on dbCVDRisk first because connCVD on the next line is called
            // without arguments.
            dbCVDRisk.strConn = strConnection1; // ใส่ลง dbCVDRisk

            // Called outside any try block in this method, so an exception from it is not caught
            // here.
            dbCVDRisk.connCVD();


            // Clears the shared builder; without this the permission query would be appended after
            // earlier text and be malformed.
            sb.Remove(0, sb.Length);
            // Keeps only opdconfig hospital codes that also appear in hospcode with chwpart 22. An
            // empty result is treated below as having no access to the data.
            sb.Append("SELECT hospitalcode from opdconfig WHERE hospitalcode in(SELECT hospcode FROM hospcode WHERE chwpart=22)");
            try
            {
                // tbCheck is the name given to the returned table; only its row count is used.
                DataTable dtt = db_conn.GetData(sb.ToString(), "tbCheck");

                // Zero rows means the configured hospital code did not pass the filter, so the
                // user is told they lack access and the form is asked to close.
                if (dtt.Rows.Count <= 0)
                {
                    MessageBox.Show("ขออภัย ท่านไม่ได้รับสิทธิ์การเข้าถึงข้อมูล CVD Risk  กรุณาติดต่อ Admin ครับ"
                   , "การปัญหาเรื่องสิทธิ์การเข้าถึงข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }



                // Marks a successful connection. The catch below sets "los" instead before opening
                // the connection dialog.
                Program.connectionStatus = "connected"; // ตั้งค่า ให้ connectionStatus = connected เพือบอกว่าเป็นการ connect สำเร็จ

                // Query lab cr code
                sb.Remove(0, sb.Length);
                // The inner query reads the lab item name stored in sys_var under 'lab_link_cr',
                // and the outer query maps that name to its lab_items_code. Because of the '='
                // comparison, MySQL raises an error if the subquery returns more than one row, and
                // that error ends in the catch below.
                sb.Append("SELECT tla.lab_items_code FROM lab_items tla WHERE tla.lab_items_name =( ");
                sb.Append("         SELECT sys_value FROM sys_var WHERE sys_name='lab_link_cr')");
                // The result is kept on the static Program.lab_Creatinine_code so that code
                // outside this form can use it.
                Program.lab_Creatinine_code = db_conn.GetData_1th(sb.ToString(), "tblabCr");

                // Query lab cholesterol code
                sb.Remove(0, sb.Length);
                // Same two-step lookup as for creatinine, but keyed on the sys_var entry
                // 'lab_link_tc'.
                sb.Append("SELECT tla.lab_items_code FROM lab_items tla WHERE tla.lab_items_name =( ");
                sb.Append("         SELECT sys_value FROM sys_var WHERE sys_name='lab_link_tc')");
                // The result is kept on the static Program.lab_Cholesterol_code, in the same way
                // as the creatinine code.
                Program.lab_Cholesterol_code = db_conn.GetData_1th(sb.ToString(), "tbCho");


                // Reached only when the permission query and both lookups completed without an
                // exception.
                timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                // Keeps periodic work stopped whenever any step in the try block failed.
                timer1.Enabled = false;
                // Yes opens the connection settings dialog and No ends the application.
                if (MessageBox.Show("โปรแกรม NCD_Notification ไม่สามารถปิดการเชื่อมต่อระบบฐานข้อมูล HOSxP/HOSxP_PCU ได้ " + Environment.NewLine +
                    "เลือก Yes เพื่อกำหนดการเชื่อมต่อฐานข้อมูลใหม่ หรือเลือก No เพื่อปิดโปรแกรม", "พบความผิดพลาดในการเชื่อมต่อฐานข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    // Records the failed state before the dialog opens, so the dialog can see that
                    // it was opened after a failure.
                    Program.connectionStatus = "los";
                    frmConnection frm = new frmConnection();
                    // Modal, so this handler waits until the dialog closes. Nothing in this method
                    // retries the queries or enables the timer afterwards.
                    frm.ShowDialog();
                }
                else
                {
                    // Ends the message loop, so the application shuts down instead of running with
                    // no connection.
                    Application.Exit();
                }
            }


        }





        /// <summary>
        /// Shows the newest foot screen for strHn in two queries. The first finds the highest
        /// screen id with do_foot_screen='Y' for that hn, and the second joins that screen to its
        /// foot details and lookup names. The tab is cleared first, so an hn with no foot screen
        /// leaves it blank.
        /// </summary>
        private void foot_screen() // ::::::::::::::::::::::::::::::  F O O T    S C R E E N   ::::::::::::::::::::::::::::::::
        {
            // Tab.Controls holds only direct children, so text boxes nested inside a container on
            // this tab would keep their old text.
            foreach (Control ctrl in tabFoot.Controls)
            {
                if (ctrl is TextBox)
                {
                    ctrl.Text = "";
                }
            }

            // Reset here because the code below only ever sets it to true.
            cbohas_foot_cormobidity.Checked = false;

            try
            {
                // Clears the shared builder before the id lookup is appended.
                sb.Remove(0, sb.Length);
                // max() yields a single value: the highest screen id among this hn's rows that
                // have a foot screen.
                sb.Append(" SELECT max(clinicmember_cormobidity_screen_id) from clinicmember_cormobidity_screen  ");
                // The hn is escaped with MySqlHelper.EscapeString before being placed inside the
                // quotes. A null strHn is sent as an empty string.
                sb.Append(" WHERE hn='" + MySqlHelper.EscapeString(strHn ?? "") + "'  AND do_foot_screen='Y' ");

                // tbCssid is the name given to the lookup result; strCSS is either empty or the id
                // used in the second query.
                String strCSS = db_conn.GetData_1th(sb.ToString(), "tbCssid");

                // An empty result is treated as "no foot screen", so the method returns with the
                // tab already cleared.
                if (strCSS == "")
                {
                    return;
                }

                // Clears the builder again, because the second query is built in the same sb.
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT ccs.screen_date,ccs.has_foot_cormobidity ");
                // The result lookup table is joined twice, under the aliases dfsrl and dfsrr, and
                // each copy is renamed so that left and right come back as separate columns.
                sb.Append(" ,dfsrl.dmht_foot_screen_result_name as dmht_foot_screen_result_left ");
                sb.Append(" ,dfsrr.dmht_foot_screen_result_name as dmht_foot_screen_result_right ");
                sb.Append(" ,dfsu.dmht_foot_screen_ulcer_name ");
                sb.Append(" ,dfshu.dmht_foot_screen_history_ulcer_name ");
                sb.Append(" ,dfsha.dmht_foot_screen_history_amputation_name ");
                sb.Append(" ,ccfs.dmht_foot_screen_history_amputation_date ");
                sb.Append(" ,ccfs.shoes_screen_text ");
                sb.Append(" ,dfsn.dmht_foot_screen_nail_name ");
                sb.Append(" ,dfsw.dmht_foot_screen_wart_name ");
                sb.Append(" ,dfsf.dmht_foot_screen_footshape_name ");
                sb.Append(" ,dfsh.dmht_foot_screen_hair_name ");
                sb.Append(" ,dfst.dmht_foot_screen_temperature_name ");
                sb.Append(" ,dfste.dmht_foot_screen_tenia_name ");
                sb.Append(" ,dfsskc.dmht_foot_screen_skin_color_name ");
                sb.Append(" ,dfss.dmht_foot_screen_sensory_name ");
                sb.Append(" ,dfsds.dmht_foot_screen_die_skin_name ");
                // As with the result columns, posterior tibial and dorsalis pedis are each joined
                // twice, and the left and right copies are renamed to match the text box names.
                sb.Append(" ,dfsptl.dmht_foot_screen_posterior_tibial_name as dmht_foot_screen_posterior_tibial_left_name ");
                sb.Append(" ,dfsptr.dmht_foot_screen_posterior_tibial_name as dmht_foot_screen_posterior_tibial_right_name ");
                sb.Append(" ,dfsdpl.dmht_foot_screen_dorsalis_pedis_name as dmht_foot_screen_dorsalis_pedis_left_name ");
                sb.Append(" ,dfsdpr.dmht_foot_screen_dorsalis_pedis_name as dmht_foot_screen_dorsalis_pedis_right_name ");
                sb.Append(" ,dfshs.dmht_foot_screen_history_sensory_name ");
                sb.Append(" from clinicmember_cormobidity_screen ccs ");
                // Every join is LEFT OUTER, so a screen with no foot detail row, or an unmatched
                // lookup id, still returns one row. Only the affected name columns come back as
                // NULL.
                sb.Append(" LEFT OUTER JOIN clinicmember_cormobidity_foot_screen ccfs on ccs.clinicmember_cormobidity_screen_id=ccfs.clinicmember_cormobidity_screen_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_result dfsrl ON ccfs.dmht_foot_screen_result_left_id=dfsrl.dmht_foot_screen_result_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_result dfsrr ON ccfs.dmht_foot_screen_result_right_id=dfsrr.dmht_foot_screen_result_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_ulcer dfsu ON ccfs.dmht_foot_screen_ulcer_id=dfsu.dmht_foot_screen_ulcer_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_history_ulcer dfshu ON ccfs.dmht_foot_screen_history_ulcer_id=dfshu.dmht_foot_screen_history_ulcer_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_history_amputation dfsha ON ccfs.dmht_foot_screen_history_amputation_id=dfsha.dmht_foot_screen_history_amputation_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_nail dfsn ON ccfs.dmht_foot_screen_nail_id=dfsn.dmht_foot_screen_nail_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_wart dfsw ON ccfs.dmht_foot_screen_wart_id=dfsw.dmht_foot_screen_wart_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_footshape dfsf ON ccfs.dmht_foot_screen_footshape_id=dfsf.dmht_foot_screen_footshape_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_hair dfsh ON ccfs.dmht_foot_screen_hair_id=dfsh.dmht_foot_screen_hair_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_temperature dfst ON ccfs.dmht_foot_screen_temperature_id=dfst.dmht_foot_screen_temperature_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_tenia dfste ON ccfs.dmht_foot_screen_tenia_id=dfste.dmht_foot_screen_tenia_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_skin_color dfsskc ON ccfs.dmht_foot_screen_skin_color_id=dfsskc.dmht_foot_screen_skin_color_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_sensory dfss ON ccfs.dmht_foot_screen_sensory_id=dfss.dmht_foot_screen_sensory_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_die_skin dfsds ON ccfs.dmht_foot_screen_die_skin_id=dfsds.dmht_foot_screen_die_skin_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_posterior_tibial dfsptl ON ccfs.dmht_foot_screen_posterior_tibial_left_id=dfsptl.dmht_foot_screen_posterior_tibial_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_posterior_tibial dfsptr ON ccfs.dmht_foot_screen_posterior_tibial_right_id=dfsptr.dmht_foot_screen_posterior_tibial_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_dorsalis_pedis dfsdpl ON ccfs.dmht_foot_screen_dorsalis_pedis_left_id=dfsdpl.dmht_foot_screen_dorsalis_pedis_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_dorsalis_pedis dfsdpr ON ccfs.dmht_foot_screen_dorsalis_pedis_right_id=dfsdpr.dmht_foot_screen_dorsalis_pedis_id ");
                sb.Append(" LEFT OUTER JOIN dmht_foot_screen_history_sensory dfshs ON ccfs.dmht_foot_screen_history_sensory_id=dfshs.dmht_foot_screen_history_sensory_id ");
                // strCSS is appended without quotes. It is the max() of the id column returned by
                // the first query.
                sb.Append(" WHERE ccs.clinicmember_cormobidity_screen_id =" + strCSS);

                // dtfootscreen is the name given to the returned table; only its first row is read
                // below.
                DataTable dtFOOT = db_conn.GetData(sb.ToString(), "dtfootscreen");

                // The guard keeps Rows[0] from throwing when the id no longer matches any row.
                if (dtFOOT.Rows.Count > 0)
                {
                    // DBNull.ToString() returns an empty string, so NULL columns from the outer
                    // joins show as blank boxes rather than throwing.
                    txtscreen_date.Text = dtFOOT.Rows[0]["screen_date"].ToString();

                    // Any value other than exactly "Y", including NULL, leaves the box unticked
                    // from the earlier reset.
                    if (dtFOOT.Rows[0]["has_foot_cormobidity"].ToString() == "Y")
                    {
                        cbohas_foot_cormobidity.Checked = true;
                    }

                    // Each text box takes the column with the matching name, so renaming a column
                    // alias in the query requires changing the line that reads it.
                    txtdmht_foot_screen_result_left.Text = dtFOOT.Rows[0]["dmht_foot_screen_result_left"].ToString();
                    txtdmht_foot_screen_result_right.Text = dtFOOT.Rows[0]["dmht_foot_screen_result_right"].ToString();
                    txtdmht_foot_screen_ulcer_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_ulcer_name"].ToString();
                    txtdmht_foot_screen_history_ulcer_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_history_ulcer_name"].ToString();
                    txtdmht_foot_screen_history_amputation_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_history_amputation_name"].ToString();
                    txtdmht_foot_screen_history_amputation_date.Text = dtFOOT.Rows[0]["dmht_foot_screen_history_amputation_date"].ToString();
                    txtshoes_screen_text.Text = dtFOOT.Rows[0]["shoes_screen_text"].ToString();
                    txtdmht_foot_screen_nail_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_nail_name"].ToString();
                    txtdmht_foot_screen_wart_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_wart_name"].ToString();
                    txtdmht_foot_screen_footshape_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_footshape_name"].ToString();
                    txtdmht_foot_screen_hair_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_hair_name"].ToString();
                    txtdmht_foot_screen_temperature_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_temperature_name"].ToString();
                    txtdmht_foot_screen_tenia_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_tenia_name"].ToString();
                    txtdmht_foot_screen_skin_color_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_skin_color_name"].ToString();
                    txtdmht_foot_screen_sensory_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_sensory_name"].ToString();
                    txtdmht_foot_screen_die_skin_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_die_skin_name"].ToString();
                    txtdmht_foot_screen_posterior_tibial_left_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_posterior_tibial_left_name"].ToString();
                    txtdmht_foot_screen_posterior_tibial_right_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_posterior_tibial_right_name"].ToString();
                    txtdmht_foot_screen_dorsalis_pedis_left_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_dorsalis_pedis_left_name"].ToString();
                    txtdmht_foot_screen_dorsalis_pedis_right_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_dorsalis_pedis_right_name"].ToString();
                    txtdmht_foot_screen_history_sensory_name.Text = dtFOOT.Rows[0]["dmht_foot_screen_history_sensory_name"].ToString();
                }

                // Drops the rows once they have been copied into the text boxes; the controls keep
                // their values.
                dtFOOT.Clear();
            }
            catch (Exception ex)
            {
                // Shows the full exception text. Any boxes filled before the failure keep their
                // values, and the rest stay blank from the clear at the start.
                MessageBox.Show("พบข้อผิดพลาด จาก \n" + ex.ToString() + "\nกรุณาติดต่อ Admin ครับ", "พบข้อผิดพลาด"
                        , MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }



    }
}
