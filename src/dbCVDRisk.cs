/*
 * Looks up a risk value in the cholesterol table of an MS Access database. DM and HT pick a row ID
 * from age and blood-pressure bands and a column name from sex, smoking text and cholesterol band,
 * then GetData returns the first cell as text. DM uses IDs 1 to 20 and HT uses IDs 21 to 40.
 * strConn must be set before DM or HT runs, because each call builds a fresh cvdCon from it
 * through connCVD. GetData then opens and closes that connection around one query. risk_state
 * turns a colour letter into a Thai label with its percentage range.
 */
using System.Linq;
using System.Windows;
using System.Windows.Forms;   
using System.Data.OleDb;
using System.Data;

namespace NCD_Notify
{
    public static class dbCVDRisk
    {
        public static OleDbConnection cvdCon;
        public static int rowStart, addRow;
        public static string fcho;
        /// <summary>
        /// Must hold an OLE DB connection string before connCVD runs; nothing in this class assigns
        /// it.
        /// </summary>
        public static string strConn;

        public static void connCVD()
        {
            cvdCon = new OleDbConnection(strConn);
        }
        /// <summary>
        /// The column name is sex letter + smoke text + cholesterol band. Example: csex 2, csmoke
        /// "no smoke" and ccho 215 give "w" + "nosmoke" + "20" = "wnosmoke20". Any csex other than
        /// 1 gives "w".
        /// </summary>
        public static string cal_column(int csex, string csmoke, int ccho)
        {
            string sex_letter, smoke_text;
            string cal_col;
            if (csex == 1)
            {
                sex_letter = "m";
            }
            else
            { sex_letter = "w"; }

            smoke_text = new string(csmoke.Where(char.IsLetterOrDigit).ToArray());

            // Bands are 40 wide from 200 upward; everything below 200 maps to "16" and 320 or more
            // maps to "32".
            if (ccho <= 199)
            { fcho = "16"; }
            else if (ccho >= 200 && ccho <= 239)
            { fcho = "20"; }
            else if (ccho >= 240 && ccho <= 279)
            { fcho = "24"; }
            else if (ccho >= 280 && ccho <= 319)
            { fcho = "28"; }
            else if (ccho >= 320)
            { fcho = "32"; }

            cal_col = sex_letter + smoke_text + fcho;
            return cal_col;

        }
        public static string DM(int sex, string smoke, int cho, int age, int bp)
        {
            connCVD();
            int cal_row;
            string find_col,sqlStr;
            // Older ages come first. Each age band is a block of four rows, one row per
            // blood-pressure band, highest pressure first.
            if (age >= 65)
            { rowStart = 0; }
            else if (age >= 60 && age <= 64)
            { rowStart = 4; }
            else if (age >= 55 && age <= 59)
            { rowStart = 8; }
            else if (age >= 50 && age <= 54)
            { rowStart = 12; }
            else if (age <= 49)
            { rowStart = 16; }

            if (bp >= 180)
            { addRow = 0; }
            else if (bp >= 160 && bp <= 179)
            { addRow = 1; }
            else if (bp >= 140 && bp <= 159)
            { addRow = 2; }
            else if (bp <= 139)
            { addRow = 3; }

            // IDs start at 1, hence the + 1. Example: age 57 and bp 150 give rowStart 8, addRow 2
            // and ID 11; the same inputs in HT give 28 + 2 + 1 = 31.
            cal_row = rowStart + addRow + 1;
            find_col = dbCVDRisk.cal_column(sex, smoke, cho);

            sqlStr = @"SELECT " + find_col +
                               " FROM cholesterol " + " where ID=" + cal_row;

            return dbCVDRisk.GetData(sqlStr);
        }
        public static string HT(int sex, string smoke, int cho, int age, int bp)
        {
            connCVD();
            int cal_row;
            string find_col,sqlStr;

            if (age >= 65)
            { rowStart = 20; }
            else if (age >= 60 && age <= 64)
            { rowStart = 24; }
            else if (age >= 55 && age <= 59)
            { rowStart = 28; }
            else if (age >= 50 && age <= 54)
            { rowStart = 32; }
            else if (age <= 49)
            { rowStart = 36; }

            if (bp >= 180)
            { addRow = 0; }
            else if (bp >= 160 && bp <= 179)
            { addRow = 1; }
            else if (bp >= 140 && bp <= 159)
            { addRow = 2; }
            else if (bp <= 139)
            { addRow = 3; }

            cal_row = rowStart + addRow + 1;
            find_col = dbCVDRisk.cal_column(sex, smoke, cho);

            sqlStr = @"SELECT " + find_col +
                    " FROM cholesterol " + " where ID=" + cal_row;

            return dbCVDRisk.GetData(sqlStr);
        }

        /// <summary>
        /// Letters other than g, y, o, r and b, including "n" from eGFR_State, return an empty
        /// string.
        /// </summary>
        public static string risk_state(string reCVD_Risk) {
            string risk_s;
            risk_s = "";
            if (reCVD_Risk == "g")
            {  /// green
                risk_s = "< 10% ต่ำ";
            }
            else if (reCVD_Risk == "y")
            {  //// yellow
                risk_s = "10 - <20% ปานกลาง";
            }
           else  if (reCVD_Risk == "o")
            { //// orange
                risk_s = "20 - <30% สูง";
            }
           else if (reCVD_Risk == "r")
            { //// red
                risk_s = "30 - <40% สูงมาก";
            }
           else if (reCVD_Risk == "b")
                {// black
                risk_s = ">= 40% สูงอันตราย";
               }
            return risk_s;
        }

        public static bool openConnection()
        {
            try
            {
                // Opens only from Closed. An OleDbException shows a message box and returns false
                // instead of throwing.
                if (cvdCon.State == System.Data.ConnectionState.Closed)
                {
                    cvdCon.Open();
                }
                return true;
            }
            catch (OleDbException ex)
            {
                MessageBox.Show("ไม่สามารถเปิดการเชื่อมต่อระบบฐานข้อมูล MS Access CVD-Risk ได้ เนื่องจาก  " + ex.Message, "พบความผิดพลาดในการเชื่อมต่อฐษนข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } 
        public static bool closeConnection()
        {
            try
            {

                cvdCon.Close();
                return true;
            }
            catch (OleDbException ex)
            {
                MessageBox.Show("ไม่สามารถปิดการเชื่อมต่อระบบฐานข้อมูล  MS Access CVD-Risk ได้ เนื่องจาก  " + ex.Message, "พบความผิดพลาดในการเชื่อมต่อฐษนข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        public static string GetData(string sql)
        {
            // The result of openConnection is not checked. An exception from Fill, or from Rows[0]
            // when the query returns no row, still reaches the caller after finally closes the
            // connection.
            openConnection();
            OleDbDataAdapter adt = new OleDbDataAdapter(sql, cvdCon);
            DataSet dt = new DataSet();
            string val;
            try
            {
                adt.Fill(dt, "tbRisk");
                val = dt.Tables[0].Rows[0][0].ToString();
            }
            finally { closeConnection(); }
            return val;
        }
    }
}
