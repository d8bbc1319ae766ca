/*
 * Handles the events and helper logic of the tabbed detail form. It colours the CVD-risk and GFR
 * grids by their label text, runs a hand-entered CVD-risk calculator, plots two charts from grid
 * rows, and works out a carbohydrate figure from the latest screening record. The calculator path
 * runs from a key, radio or button handler into testCVD, then dbCVDRisk.DM or HT, which stores a
 * one-letter code in strTestCVDRisk that showResult turns into label, colours and image.
 * tabCVDRisk_Selected picks a loader for each page by its Name. The graph page reads dtgPerson and
 * dtgGFR rows, so those grids must be filled by setFormatDTG and setFormatGFR first. Class fields
 * such as strTestSmoke, strTestCVDRisk, reSex, reClinic, strHn, sb and db_conn carry state between
 * these handlers.
 */
using System;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Xml.XPath;
using System.Collections.Generic;

namespace NCD_Notify
{
    public partial class frmNotifyicon : Form
    {

        /// <summary>
        /// Colours dtgPerson cells as they are drawn. Any cell whose text is exactly "?" gets a
        /// sky-blue background. Column 14 is coloured by exact string match against the same five
        /// band labels that showResult writes, so editing a label in one place needs the same edit
        /// in the other. A value that matches none of them keeps the default style.
        /// </summary>
        private void dtgPerson_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Value.ToString() == "?")
                {
                    e.CellStyle.BackColor = System.Drawing.Color.SkyBlue;
                }


                // A "?" in column 14 matches none of the labels below, so the sky-blue set above
                // is left in place.
                if (e.ColumnIndex == 14)
                {
                    if (e.Value.ToString() == "< 10% ต่ำ")
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.Green;
                        e.CellStyle.ForeColor = System.Drawing.Color.White;
                    }
                    else if (e.Value.ToString() == "10 - <20% ปานกลาง")
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (e.Value.ToString() == "20 - <30% สูง")
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.Orange;
                    }
                    else if (e.Value.ToString() == "30 - <40% สูงมาก")
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.Red;
                        e.CellStyle.ForeColor = System.Drawing.Color.White;
                    }
                    else if (e.Value.ToString() == ">= 40% สูงอันตราย")
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.Black;
                        e.CellStyle.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
        }
        /// <summary>
        /// Clears the tray icon image before closing, so the notify icon is no longer shown once
        /// the form has gone.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            notifyIcon1.Icon = null;
            this.Close();
        }

        /// <summary>
        /// Reads the app's configuration file and copies the seventh attribute (index 6) of the
        /// first child of the connectionStrings element into the strStart field. If that value is
        /// "2", it is rewritten to "1" and saved. It then opens frmConnection when
        /// Program.OpenDetailFormOnClose is true, and hides this form in every case.
        /// </summary>
        private void configToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // Only top-level child elements are visited. If connectionStrings has no first child,
            // or that child has fewer than seven attributes, the indexer throws, and this part is
            // outside any try block.
            foreach (XmlElement xmlElem in xmlDoc.DocumentElement)
            {
                if (xmlElem.Name == "connectionStrings")
                {
                    strStart = xmlElem.FirstChild.Attributes[6].Value;
                }
            }
            if (strStart == "2")
            {

                try
                {
                    // The file is loaded a second time so the edit works on a fresh copy. Save
                    // runs inside the loop, once for each connectionStrings element found.
                    XmlDocument xmlDoc4Refresh = new XmlDocument();
                    xmlDoc4Refresh.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    foreach (XmlElement xmlElem in xmlDoc4Refresh.DocumentElement)
                    {
                        if (xmlElem.Name == "connectionStrings")
                        {
                            xmlElem.FirstChild.Attributes[6].Value = "1";
                            xmlDoc4Refresh.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                        }
                    }

                }
                catch (Exception exe)
                {
                    MessageBox.Show("เปิดหน้า config ไม่ได้ เนื่องจาก " + exe.Message + " กรุณาตรวจสอบรายละเอียดการเชื่อมต่ออีกครั้ง หรือติดต่อ Admin"
                                                          , "ตรวจสอบการเชื่อมต่อฐานข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if (Program.OpenDetailFormOnClose == true)
            {
                frmConnection fConn = new frmConnection();
                fConn.Show();
            }

            // Hide, not Close, keeps the form and its field state alive, so it can be shown again.
            this.Hide();
        }

        /// <summary>
        /// Re-runs setImage2Column after any header click on dtgPerson.
        /// </summary>
        private void dtgPerson_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            setImage2Column();
        }

        /// <summary>
        /// CheckedChanged fires both when this radio becomes checked and when it becomes unchecked.
        /// Switching between the two smoking radios therefore calls testCVD twice, and testCVD
        /// reads the radios again itself.
        /// </summary>
        private void rboSmoke_CheckedChanged(object sender, EventArgs e)
        {
            if (rboSmoke.Checked == true) { strTestSmoke = "Y"; }
            testCVD();
        }

        /// <summary>
        /// Maps the one-letter code in strTestCVDRisk to a band label, text-box colours and a state
        /// image. "g", "y", "o", "r" and "b" give the five bands from lowest to highest. Any other
        /// value, including an empty string, only swaps in the question image and leaves
        /// txtColorChart's text and colours as they were.
        /// </summary>
        private void showResult()
        {

            if (strTestCVDRisk == "g")
            { 
                txtColorChart.Text = "< 10% ต่ำ";
                txtColorChart.BackColor = Color.Green;
                txtColorChart.ForeColor = Color.White;
                ptbState.Image = NCD_Notify.Properties.Resources.green;
            }
            else
            {
                if (strTestCVDRisk == "y")
                {
                    txtColorChart.Text = "10 - <20% ปานกลาง";
                    txtColorChart.BackColor = System.Drawing.Color.Yellow;
                    txtColorChart.ForeColor = System.Drawing.Color.Black;
                    ptbState.Image = NCD_Notify.Properties.Resources.yellow;
                }
                else
                { 
                    if (strTestCVDRisk == "o")
                    {
                        txtColorChart.Text = "20 - <30% สูง";
                        txtColorChart.BackColor = System.Drawing.Color.Orange;
                        txtColorChart.ForeColor = System.Drawing.Color.Black;
                        ptbState.Image = NCD_Notify.Properties.Resources.orange;
                    }
                    else
                    {
                        if (strTestCVDRisk == "r")
                        {
                            txtColorChart.Text = "30 - <40% สูงมาก";
                            txtColorChart.BackColor = System.Drawing.Color.Red;
                            txtColorChart.ForeColor = System.Drawing.Color.White;
                            ptbState.Image = NCD_Notify.Properties.Resources.red;
                        }
                        else
                        {
                            if (strTestCVDRisk == "b")
                            {
                                txtColorChart.Text = ">= 40% สูงอันตราย";
                                txtColorChart.BackColor = System.Drawing.Color.Black;
                                txtColorChart.ForeColor = System.Drawing.Color.White;
                                ptbState.Image = NCD_Notify.Properties.Resources.black;
                            }
                            else
                            {
                                ptbState.Image = NCD_Notify.Properties.Resources.ques;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Needs non-empty age, SBP and cholesterol boxes and one checked smoking radio. With no
        /// radio checked, it blanks the result box, shows the question image and returns. The
        /// masked text goes through Convert.ToInt16, so a value outside -32768..32767 or one that
        /// is not a number throws here.
        /// </summary>
        private void testCVD()
        {

            if ((mskAge.Text != "") && (mskSBP.Text != "") && (mskChl.Text != ""))
            {

                if (rboSmoke.Checked == true)
                {
                    strTestSmoke = "Y";
                }
                else
                {
                    if (rboDonSmoke.Checked == true)
                    {
                        strTestSmoke = "N";
                    }
                    else
                    {
                        txtColorChart.Text = "";
                        txtColorChart.BackColor = Color.White;
                        ptbState.Image = NCD_Notify.Properties.Resources.ques;
                        return;
                    }
                }

                // SBP and cholesterol must both be above zero. Age is only checked for being
                // non-empty, so an age of 0 still reaches the risk call.
                if (((strTestSmoke != "") && Convert.ToInt16(mskSBP.Text) > 0) && (Convert.ToInt16(mskChl.Text) > 0))
                {
                    // Only clinic codes "001" and "002" compute a new risk. For any other code
                    // strTestCVDRisk keeps its previous value, and showResult below displays that
                    // older result.
                    if (reClinic == "001")
                    {
                        strTestCVDRisk = dbCVDRisk.DM(reSex, strTestSmoke, Convert.ToInt16(mskChl.Text)
                                             , Convert.ToInt16(mskAge.Text), Convert.ToInt16(mskSBP.Text));
                    }
                    else
                    {
                        if (reClinic == "002")
                        {
                            strTestCVDRisk = dbCVDRisk.HT(reSex, strTestSmoke, Convert.ToInt16(mskChl.Text)
                                                 , Convert.ToInt16(mskAge.Text), Convert.ToInt16(mskSBP.Text));
                        }
                    }

                    showResult();
                }
            }
        }
        /// <summary>
        /// Enter in a non-empty SBP box starts a recalculation. The other keys only edit the box.
        /// </summary>
        private void mskSBP_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (mskSBP.Text != ""))
            {
                testCVD();
            }
        }



        private void mskChl_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (mskChl.Text != ""))
            {
                 testCVD();
            }
        }

        /// <summary>
        /// Besides recalculating, this handler also stores the trimmed age in the inAge field. The
        /// SBP and cholesterol handlers have no such field update.
        /// </summary>
        private void mskAge_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (mskAge.Text != ""))
            {
                inAge = Convert.ToInt16(mskAge.Text.Trim());
                testCVD();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            SetDoctorTab();
        }

        private void rboDonSmoke_CheckedChanged(object sender, EventArgs e)
        {
            if (rboDonSmoke.Checked == true) { strTestSmoke = "N"; }
            testCVD();
        }

        private void btnRecal_Click(object sender, EventArgs e)
        {
            testCVD();
        }

        /// <summary>
        /// Works like dtgPerson_CellFormatting, but for the GFR grid. A "?" cell turns sky blue,
        /// and column 10 is coloured green through black by exact match on the five stage labels.
        /// Only exact string matches are coloured.
        /// </summary>
        private void dtgGFR_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Value.ToString() == "?")
                {
                    e.CellStyle.BackColor = System.Drawing.Color.SkyBlue;
                }


                if (e.ColumnIndex == 10)
                {
                    if (e.Value.ToString() == "Stage 1 ไตผิดปกติ* และ GFR ปกติหรือเพิ่มขึ้น")
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.Green;
                        e.CellStyle.ForeColor = System.Drawing.Color.White;
                    }
                    else if (e.Value.ToString() == "Stage 2 ไตผิดปกติ* และ GFR ลดลงเล็กน้อย")
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (e.Value.ToString() == "Stage 3 GFR ลดลงปานกลาง")
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.Orange;
                    }
                    else if (e.Value.ToString() == "Stage 4 GFR ลดลงมาก")
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.Red;
                        e.CellStyle.ForeColor = System.Drawing.Color.White;
                    }
                    else if (e.Value.ToString() == "Stage 5 ไตวาย ระยะสุดท้าย")
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.Black;
                        e.CellStyle.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Plots dtgPerson rows on chartCVD_risk. Each row's code in column 15 becomes a level from
        /// 1 ("g") to 5 ("b"), or 0 drawn in blue for any other code. Column 12 supplies the axis
        /// label. The Y axis is fixed at 0 to 5 in steps of 1 to match these levels.
        /// </summary>
        private void ShowGraphCVD()
        {

            chartCVD_risk.ChartAreas[0].AxisY.Minimum = 0;
            chartCVD_risk.ChartAreas[0].AxisY.Maximum = 5;
            chartCVD_risk.ChartAreas[0].AxisY.Interval = 1;


            Color TSerColor = new Color();

            #region "Read the grid rows into arrays"


            int rowCount = dtgPerson.Rows.Count;
            int[] value = new int[rowCount];
            string[] date = new string[rowCount];
            Color[] serColor = new Color[rowCount];
            int i = 0;

            // Every row's column-15 and column-12 cells must hold a value, because ToString is
            // called on them directly.
            while (i <= (rowCount - 1))
            {
                int incolor = 0;
                if (dtgPerson.Rows[i].Cells[15].Value.ToString() == "g")
                {
                    incolor = 1;
                    TSerColor = System.Drawing.Color.Green;
                }
                else
                {
                    if (dtgPerson.Rows[i].Cells[15].Value.ToString() == "y")
                    {
                        incolor = 2;
                        TSerColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        if (dtgPerson.Rows[i].Cells[15].Value.ToString() == "o")
                        {
                            incolor = 3;
                            TSerColor = System.Drawing.Color.Orange;
                        }
                        else
                        {
                            if (dtgPerson.Rows[i].Cells[15].Value.ToString() == "r")
                            {
                                incolor = 4;
                                TSerColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                if (dtgPerson.Rows[i].Cells[15].Value.ToString() == "b")
                                {
                                    incolor = 5;
                                    TSerColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    incolor = 0;
                                    TSerColor = System.Drawing.Color.Blue;
                                }
                            }
                        }
                    }
                }

                value[i] = incolor;
                date[i] = dtgPerson.Rows[i].Cells[12].Value.ToString();
                serColor[i] = TSerColor;
                i = i + 1;
            }

            #endregion

            chartCVD_risk.Series["CVD-Risk"].Points.Clear();
            chartCVD_risk.Series["CVD-Color"].Points.Clear();

            // Points are added in reverse grid order, so the last grid row lands at x = 0. With 3
            // rows, j = 0, 1, 2 read rows 2, 1, 0. Both series get the same Y values: one carries
            // the date labels, the other the per-point colours.
            int reverseIndex = rowCount;
            int j = 0;
            while (j <= (rowCount - 1))
            {
                reverseIndex = reverseIndex - 1;
                chartCVD_risk.Series["CVD-Risk"].Points.AddXY(j, value[reverseIndex]);
                chartCVD_risk.Series["CVD-Risk"].Points[j].AxisLabel = date[reverseIndex];
                chartCVD_risk.Series["CVD-Color"].Points.AddXY(j, value[reverseIndex]);
                chartCVD_risk.Series["CVD-Color"].Points[j].Color = serColor[reverseIndex];
                j = j + 1;

            }

            chartCVD_risk.Update();

        }

        /// <summary>
        /// Plots dtgGFR rows on chartGFR. Column 11 holds the colour code, mapped the same way as
        /// in ShowGraphCVD. Column 9 is the plotted GFR value, parsed as a double, and column 7 is
        /// the label. Only the Y minimum is fixed, so the top of the axis follows the data.
        /// </summary>
        private void ShowGraphGFR()
        {

            chartGFR.ChartAreas[0].AxisY.Minimum = 0;


            Color TSerColor = new Color();

            #region "Read the grid rows into arrays"

            int rowCount = dtgGFR.Rows.Count;
            double[] value = new double[rowCount];
            string[] date = new string[rowCount];
            Color[] serColor = new Color[rowCount];
            int i = 0;

            while (i <= (rowCount - 1))
            {
                int incolor = 0;
                if (dtgGFR.Rows[i].Cells[11].Value.ToString() == "g")
                {
                    incolor = 1;
                    TSerColor = System.Drawing.Color.Green;
                }
                else
                {
                    if (dtgGFR.Rows[i].Cells[11].Value.ToString() == "y")
                    {
                        incolor = 2;
                        TSerColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        if (dtgGFR.Rows[i].Cells[11].Value.ToString() == "o")
                        {
                            incolor = 3;
                            TSerColor = System.Drawing.Color.Orange;
                        }
                        else
                        {
                            if (dtgGFR.Rows[i].Cells[11].Value.ToString() == "r")
                            {
                                incolor = 4;
                                TSerColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                if (dtgGFR.Rows[i].Cells[11].Value.ToString() == "b")
                                {
                                    incolor = 5;
                                    TSerColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    incolor = 0;
                                    TSerColor = System.Drawing.Color.Blue;
                                }
                            }
                        }
                    }
                }

                if (dtgGFR.Rows[i].Cells[9].Value.ToString() == "?")
                {

                }
                else
                {
                    value[i] = Convert.ToDouble(dtgGFR.Rows[i].Cells[9].Value.ToString());
                    date[i]  = dtgGFR.Rows[i].Cells[7].Value.ToString();
                    serColor[i] = TSerColor;
                }
                i = i + 1;
            }

            #endregion

            chartGFR.Series["GFR_State"].Points.Clear();
            chartGFR.Series["GFR-Color"].Points.Clear();

            // Same reverse-order fill as ShowGraphCVD: the newest grid row, the last one, is
            // plotted at x = 0.
            int reverseIndex = rowCount;
            int j = 0;
            while (j <= (rowCount - 1))
            {
                reverseIndex = reverseIndex - 1;
                chartGFR.Series["GFR_State"].Points.AddXY(j, value[reverseIndex]);
                chartGFR.Series["GFR_State"].Points[j].AxisLabel = date[reverseIndex];
                chartGFR.Series["GFR-Color"].Points.AddXY(j, value[reverseIndex]);
                chartGFR.Series["GFR-Color"].Points[j].Color = serColor[reverseIndex];
                j = j + 1;
            }


            chartGFR.Update();
        }

        /// <summary>
        /// Shows a fixed message box whenever the tab control's padding changes.
        /// </summary>
        private void tabCVDGFR_PaddingChanged(object sender, EventArgs e)
        {
            MessageBox.Show("test change");
        }

        #region "Carb Screen Eyes Foot Doctor"
        /// <summary>
        /// Fills the carbohydrate tab from the highest vn recorded for strHn in vn_stat, then that
        /// visit's row in opdscreen. It runs only when strHn is non-empty and made up only of the
        /// digits 0–9. The shared sb builder is cleared before each query. If no screening row
        /// comes back, the cursor is reset and the text boxes keep their earlier values.
        /// </summary>
        private void showCARB()
        {
            if (strHn != "" && IsDigitsOnly(strHn))
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                sb.Remove(0, sb.Length);
                sb.Append("SELECT max(vn) from vn_stat where hn=" + strHn.Trim());
                string strVn = db_conn.GetData_1th(sb.ToString(), "tbvn");

                sb.Remove(0, sb.Length);
                sb.Append("SELECT vstdate,height,bmi,bw from opdscreen where vn=" + strVn);
                DataTable dtCarb = db_conn.GetData(sb.ToString(), "tbcarbScreen");
                if (dtCarb.Rows.Count <= 0) { Cursor = System.Windows.Forms.Cursors.Default; return; }

                // The visit date is parsed from its string form with the current culture's rules
                // before being shown as a short date.
                DateTime dteScreen = Convert.ToDateTime(dtCarb.Rows[0]["vstdate"].ToString());
                txtScreenCarbDate.Text = dteScreen.ToShortDateString();
                txtHeight.Text = dtCarb.Rows[0]["height"].ToString();
                string strHeigh = dtCarb.Rows[0]["height"].ToString();
                string strBMI = dtCarb.Rows[0]["bmi"].ToString(); 
                // An empty BMI shows blank, and any other value is rounded to 2 decimals for
                // display, for example 27.456 shows as 27.46.
                txtBMI.Text = strBMI == "" ? "" : Convert.ToString(Math.Round(Convert.ToDouble(strBMI),2));
                txtBW.Text = dtCarb.Rows[0]["bw"].ToString();
                string strBw = dtCarb.Rows[0]["bw"].ToString();
                // CalCARB runs only when height, BMI and body weight are all non-empty. Otherwise
                // txtCARB keeps whatever it showed before.
                if ((strHeigh != "" && strBMI != "") && strBw != "")
                {
                    txtCARB.Text = CalCARB(this.reSex.ToString(), strHeigh, strBw, strBMI);
                }

                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Returns false for null, empty or all-whitespace input. Otherwise it checks every
        /// character after trimming. " 123 " gives true, while "12a" and "-5" give false, because
        /// only the ASCII digits '0' to '9' pass.
        /// </summary>
        private static bool IsDigitsOnly(string value)
        {
            if (value == null || value.Trim().Length == 0) return false;
            foreach (char ch in value.Trim())
            {
                if (ch < '0' || ch > '9') return false;
            }
            return true;
        }

        /// <summary>
        /// Derives an ideal weight from height, picks kcal per kg from BMI and sex, and takes 55%
        /// of the energy as carbohydrate. That is divided by 4 and then by 18 and formatted to one
        /// decimal. For sex "1", height 170 and BMI 22: ideal weight is 70, 70 × 40 × 0.55 = 1540,
        /// 1540 / 4 / 18 = 21.39, returned as "21.4".
        /// </summary>
        private string CalCARB(string sex,string height,string bw,string bmi)
        {
            double tenPercent = 0;
            double idealWeight = 0;
            double baseWeight = 0;
            double kcalPerKg = 0;
            double carbKcal = 0;

            double myBMI = Math.Round(Convert.ToDouble(bmi),2);
            double myHeight = Math.Round(Convert.ToDouble(height),2);

            // Sex "1" uses height − 100 with no reduction, and 25 kcal/kg at BMI 25 or above,
            // otherwise 40. Sex "2" below takes a further 10% off and uses 30 kcal/kg under BMI
            // 25.
            if( sex == "1" )
            {
                baseWeight = myHeight - 100;
		        idealWeight = baseWeight;
		        if( myBMI >= 25 )
                {
                    kcalPerKg = 25;
                }
                else
                {
                    if( myBMI < 25 )
                    {
                        kcalPerKg = 40;
                    }
                }
            }
            else
            {
                // Example, sex "2", height 160, BMI 27: 60 - 6 = 54, 54 × 25 × 0.55 = 742.5, then
                // /4/18 = 10.31, returned as "10.3". Any other sex code leaves idealWeight at 0 and
                // returns "0.0".
                if(sex=="2")
                {
                    baseWeight = myHeight - 100;
                    tenPercent = baseWeight*10/100;
                    idealWeight = baseWeight-tenPercent;
                    if( myBMI >= 25 )
                    {
                        kcalPerKg = 25;
                    }
                    else
                    {
                        if( myBMI < 25 )
                        {
                            kcalPerKg = 30;
                        }
                    }
                }
            }
            // The result is idealWeight × kcalPerKg × 55 / 100. A height at or below 100 makes the
            // ideal weight zero or negative, and the result follows it.
            carbKcal = idealWeight*kcalPerKg*55/100;

            return ((carbKcal/4)/18).ToString("#,##0.0");

        }
        #endregion

        /// <summary>
        /// Each time the form is activated, timer1 is stopped and the clipboard is cleared.
        /// Clipboard.Clear can throw when another process holds the clipboard, so any failure is
        /// shown in a message box instead of escaping the handler.
        /// </summary>
        private void frmNotifyicon_Activated(object sender, EventArgs e)
        {
            try
            {
                this.timer1.Enabled = false;
                Clipboard.Clear();
            }
            catch (Exception err)
            {
                MessageBox.Show("ไม่สามารถใช้ระบบ NCD Alert ได้ เนื่องจาก : " + err.Message + "    กรุณาติดต่อ Admin");
            }
        }

        /// <summary>
        /// Picks a loader by the selected page's Name, and names that match no branch do nothing.
        /// The eye, foot and carbohydrate pages each reload their data on every visit.
        /// </summary>
        private void tabCVDRisk_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage.Name == "tabEye")
            {
                eye_screen();
            }
            else{
                if (e.TabPage.Name == "tabFoot")
                {
                    foot_screen();
                }
                else
                {
                    if (e.TabPage.Name == "tabCARB")
                    {
                        showCARB();
                    }
                    else
                    {
                        if (e.TabPage.Name == "tabGraph")
                        {
                            // The first visit to the graph page while Program.limit_record is
                            // "limit 1" clears it and reloads both grids before plotting. Later
                            // visits skip the reload, because the value is no longer "limit 1".
                            // The graphs always redraw from whatever rows the grids hold.
                            if (Program.limit_record == "limit 1")
                            {
                                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                Program.limit_record = "";
                                setFormatDTG();
                                setFormatGFR();
                                Cursor = System.Windows.Forms.Cursors.Default;
                            }

                            ShowGraphCVD();
                            ShowGraphGFR();
                        }
                        else
                        {
                            // Selecting this page reloads both grids every time, under a wait
                            // cursor.
                            if (e.TabPage.Name == "tabCVDGFR")
                            {
                                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                setFormatDTG();
                                setFormatGFR();
                                Cursor = System.Windows.Forms.Cursors.Default;
                            }
                            else
                            {
                                // The page name "tabDocotr" must match the designer name exactly,
                                // or the doctor tab is never loaded.
                                if (e.TabPage.Name == "tabDocotr")
                                {
                                    Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                    SetDoctorTab();
                                    Cursor = System.Windows.Forms.Cursors.Default;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears Program.limit_record and reloads both grids. The watch field times the reload,
        /// and its elapsed time is left there for reading after Stop.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            watch = new System.Diagnostics.Stopwatch();
            watch.Start();

            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Program.limit_record = "";
            setFormatDTG();
            setFormatGFR();
            Cursor = System.Windows.Forms.Cursors.Default;

            watch.Stop();
        }

        /// <summary>
        /// Draws a solid dark-gray border around e.ClipRectangle, the region being repainted in
        /// this paint pass. The four group-box handlers below repeat the same drawing for their own
        /// boxes.
        /// </summary>
        private void gbCVD_Paint(object sender, PaintEventArgs e)
        {
            Rectangle borderRectangle = e.ClipRectangle;
            //Code to Paint the Border
            ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.DarkGray, ButtonBorderStyle.Solid);
        }

        private void gbEgfr_Paint(object sender, PaintEventArgs e)
        {
            Rectangle borderRectangle = e.ClipRectangle;
            //Code to Paint the Border
            ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.DarkGray, ButtonBorderStyle.Solid);
        }

        private void gbEye_Paint(object sender, PaintEventArgs e)
        {
            Rectangle borderRectangle = e.ClipRectangle;
            //Code to Paint the Border
            ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.DarkGray, ButtonBorderStyle.Solid);
        }

        private void gbFoot_Paint(object sender, PaintEventArgs e)
        {
            Rectangle borderRectangle = e.ClipRectangle;
            //Code to Paint the Border
            ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.DarkGray, ButtonBorderStyle.Solid);
        }

        private void gbCARB_Paint(object sender, PaintEventArgs e)
        {
            Rectangle borderRectangle = e.ClipRectangle;
            //Code to Paint the Border
            ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.DarkGray, ButtonBorderStyle.Solid);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }
    }
}
