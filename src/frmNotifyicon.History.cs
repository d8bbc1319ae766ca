/*
 * Builds two per-patient history grids on this form from MySQL data: one lists cholesterol results
 * with systolic pressure, smoking and a CVD risk grade, and the other lists creatinine results
 * with an eGFR stage. Both methods look up the patient held in strHn through the shared
 * StringBuilder sb and db_conn, then read that patient's lab rows newest first and add one display
 * row per lab result. Grades are tallied in the shared sumGreen to sumNull counters, which only
 * setFormatDTG resets. After binding, grid columns are formatted by position, so the DataTable
 * column order and the inserted smoking image column must agree with those indexes. SqlText quotes
 * every patient-derived value put into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace NCD_Notify
{
    // ฟอร์มสำหรับแสดงผล Notify
    public partial class frmNotifyicon : Form
    {
        // setting format of datagridview
        void setFormatDTG()
        {
            // The counters restart here so they count only this patient's cholesterol rows.
            // setFormatGFR does not reset them, so its grades are added to these totals.
            sumGreen = 0;
            sumYellow = 0;
            sumOrange = 0;
            sumRed = 0;
            sumBlack = 0;
            sumNull = 0;

            //  query for person information
            sb.Remove(0, sb.Length);
            // sb is a shared field and is emptied before each query is built. strHn goes through
            // SqlText, so it arrives as one quoted literal.
            sb.Append("SELECT DISTINCT(ps.person_id),ps.patient_hn as hn,");
            // Membership in both clinics comes back from GROUP_CONCAT, ordered, as '001,002' and
            // is collapsed to '001', so such a patient is graded as clinic 001. Any other
            // combination is passed through unchanged.
            sb.Append(" if((select GROUP_CONCAT(clinic ORDER BY clinic) from clinicmember WHERE hn=" + SqlText(strHn) + ")='001,002','001',(select GROUP_CONCAT(clinic ORDER BY clinic) from clinicmember WHERE hn=" + SqlText(strHn) + ")) as clinic");
            sb.Append(" ,sx.name as sexname,concat(ps.pname,ps.fname,'  ',ps.lname) as ptName, ");
            sb.Append(" ps.cid ,ps.sex  ,timestampdiff(year,ps.birthdate,curdate()) AS age,ps.birthdate,cms.clinic_member_status_name ");
            sb.Append(" ,'' as 'smoke','' as 'sbp','' as 'lab_order','' as 'cholesterol','' as 'cvd-risk'");
            sb.Append(" from clinicmember clm ");
            sb.Append(" LEFT OUTER JOIN person ps ON clm.hn = ps.patient_hn ");
            sb.Append(" LEFT OUTER JOIN sex sx ON ps.sex=sx.code ");
            sb.Append(" LEFT OUTER JOIN clinic_member_status cms on clm.clinic_member_status_id=cms.clinic_member_status_id ");
            // A person passes only if the death field holds a non-null value other than 'Y',
            // because a NULL comparison is not true in SQL. This filter also drops clinic members
            // that have no matching person row. Age here is measured to today.
            sb.Append(" WHERE ps.death<>'Y' AND timestampdiff(year,ps.birthdate,curdate()) >=15  ");
            sb.Append(" AND clm.hn=" + SqlText(strHn) );
            string sqlHN = sb.ToString();
            // DISTINCT applies to the whole select list, not only person_id. A patient with
            // several membership rows can therefore return several rows, and only Rows[0] is read
            // below.
            dtPerson = db_conn.GetData(sqlHN, "dtbPerson");

            // With no person row, only the message is shown; dtgPerson keeps whatever it displayed
            // before.
            if (dtPerson.Rows.Count <= 0)
            {
                MessageBox.Show(@"ผู้ป่วยรายนี้ ยังไม่ลงทะเบียน ในบัญชี 1 ทำให้โปรแกรมไม่สามรถประมวลผลได้  กรุณาติดต่อ Admin หรือ ผู้รับผิดชอบงานบัญชี 1  ", @"พบความผิดพลาดในการเรียกข้อมูลคนไข้", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // create table for display in datagridview
                DataTable dt = new DataTable();
                // The grid builds its columns from this order. Inserting the smoking image column
                // at index 10 later shifts every column from SBP onward up by one.
                dt.Columns.Add("ลำดับที่");
                dt.Columns.Add("Person ID");
                dt.Columns.Add("HN");
                dt.Columns.Add("คลินิก");
                dt.Columns.Add("เพศ");
                dt.Columns.Add("ชื่อ - สกุล");
                dt.Columns.Add("รหัสบัตรประชาชน");
                dt.Columns.Add("sex"); // hide for use in condition
                dt.Columns.Add("อายุ(ปี)");
                dt.Columns.Add("สถานะการรักษา");
                dt.Columns.Add("SBP"); //display
                dt.Columns.Add("ผล LAB เมื่อ");
                dt.Columns.Add("Cholesterol"); //display
                dt.Columns.Add("CVD-Risk");
                dt.Columns.Add("Risk_code"); // hide for use in condition
                dt.Columns.Add("smoke"); // hide for use in condition
                // for select stroke screening
                sb.Remove(0, sb.Length);
                // Returns one row per cholesterol result on this patient's visits, with the
                // screening SBP for the same visit. The WHERE on lo.lab_items_code drops rows
                // without a lab order, so those joins act as inner joins.
                sb.Append("SELECT vns.vn,vns.vstdate,vns.hn,lo.lab_items_code,lo.lab_order_result,ops.bps,ops.smoking_type_id ");
                sb.Append(" FROM vn_stat vns LEFT OUTER JOIN lab_head lh ON vns.vn=lh.vn ");
                sb.Append(" LEFT OUTER JOIN lab_order lo ON lh.lab_order_number=lo.lab_order_number ");
                sb.Append(" LEFT OUTER JOIN opdscreen  ops ON vns.vn=ops.vn ");
                sb.Append(" WHERE lo.lab_items_code=" + Program.lab_Cholesterol_code);
                sb.Append(" AND vns.hn=" + SqlText(strHn));
                // Program.lab_Cholesterol_code and Program.limit_record are added as raw text, not
                // through SqlText. Whatever limit_record holds follows the ORDER BY, and it caps
                // the row count if it is a LIMIT clause.
                sb.Append(" ORDER BY lh.order_date DESC " + Program.limit_record);
                string sqlScreen = sb.ToString();
                dtScreen = db_conn.GetData(sqlScreen, "dtScreen");
                int i = 0;
                // Each screen row gives one grid row. With no screen rows the loop does not run,
                // and the grid is bound to an empty table.
                while (i <= dtScreen.Rows.Count - 1)
                {
                    DataRow row = dt.NewRow();
                    row["ลำดับที่"] = (i + 1).ToString();
                    row["Person ID"] = dtPerson.Rows[0]["person_id"].ToString();
                    row["HN"] = dtPerson.Rows[0]["hn"].ToString();
                    row["คลินิก"] = dtPerson.Rows[0]["clinic"].ToString();
                    row["เพศ"] = dtPerson.Rows[0]["sexname"].ToString();
                    row["ชื่อ - สกุล"] = dtPerson.Rows[0]["ptName"].ToString();
                    // The name label is rewritten on every pass with the same value from the
                    // single person row.
                    txtPatien_Name.Text = "ข้อมูล " + dtPerson.Rows[0]["ptName"].ToString();
                    row["รหัสบัตรประชาชน"] = dtPerson.Rows[0]["cid"].ToString();
                    row["sex"] = dtPerson.Rows[0]["sex"].ToString();
                    row["สถานะการรักษา"] = dtPerson.Rows[0]["clinic_member_status_name"].ToString();
                    // Sex and age are read once per loop pass from the single person row. Age is
                    // measured to today; a graded row's risk takes the age at the visit instead.
                    reSex = Convert.ToInt16(dtPerson.Rows[0]["sex"].ToString());
                    // inAge keeps the age measured to today, while reAge is replaced below by the
                    // age at the visit.
                    reAge = Convert.ToInt16(dtPerson.Rows[0]["age"].ToString());
                    inAge = Convert.ToInt16(dtPerson.Rows[0]["age"].ToString());

                    if (dtScreen.Rows.Count <= 0)
                    {
                        row["SBP"] = "?";
                        row["ผล LAB เมื่อ"] = "?";
                        row["Cholesterol"] = "?";
                        row["CVD-Risk"] = "?";
                        sumNull++;
                    }
                    else
                    {
                        // Both dates are written as yyyy-MM-dd with dteFormat, so MySQL reads the
                        // literals the same way whatever the UI culture is. timestampdiff counts
                        // whole years, so a visit one day before the 60th birthday gives 59.
                        dteLab = Convert.ToDateTime(dtScreen.Rows[i]["vstdate"].ToString());
                        reVstdate = dteLab.ToString("yyyy-MM-dd", dteFormat);
                        reBirthdate = Convert.ToDateTime(dtPerson.Rows[0]["birthdate"].ToString()).ToString("yyyy-MM-dd", dteFormat);
                        // The value returned by GetData_1th is stored in the string age cell and
                        // then parsed to Int16 for the risk lookup.
                        row["อายุ(ปี)"] = db_conn.GetData_1th("select timestampdiff(year,'" + reBirthdate + "','" + reVstdate + "') as age ", "tbAge");
                        reAge = Convert.ToInt16(row["อายุ(ปี)"]);

                        sb.Remove(0, sb.Length);
                        // Smoking status comes from the comorbidity stroke screen of this same
                        // visit, and only screens with update_datetime set count. When several
                        // match, only the first returned row is read.
                        sb.Append("SELECT ccs.clinicmember_id,ccs.vn,ccs.hn,ccs.screen_date,ccss.smoking ");
                        sb.Append(" FROM clinicmember_cormobidity_screen ccs ");
                        sb.Append(" LEFT OUTER JOIN clinicmember_cormobidity_stroke_screen ccss ON ccs.clinicmember_cormobidity_screen_id=ccss.clinicmember_cormobidity_screen_id ");
                        sb.Append(" WHERE ccs.vn=" + SqlText(dtScreen.Rows[i]["vn"]));
                        sb.Append(" AND ccss.update_datetime is not null");
                        string sqlSmoke = sb.ToString();
                        dtSmoke = db_conn.GetData(sqlSmoke, "tbSmoke");

                        // Missing or blank smoking data is stored as "?". This both blocks the
                        // risk calculation below and selects the help icon in setImage2Column.
                        if (dtSmoke.Rows.Count <= 0 || dtSmoke.Rows[0]["smoking"].ToString() == "")
                        {
                            reSmoke = "?";
                        }
                        else
                        {
                            reSmoke = dtSmoke.Rows[0]["smoking"].ToString();
                        }
                        row["smoke"] = reSmoke;

                        try
                        {
                            // Convert.ToInt16 accepts only whole-number text. Empty, decimal or
                            // non-numeric bps such as "120.5" throws, becomes 0, and is shown as
                            // "?".
                            reBPS = Convert.ToInt16(dtScreen.Rows[i]["bps"].ToString());
                        }
                        catch (Exception)
                        {
                            reBPS = 0;
                        }

                        if (reBPS <= 0)
                        {
                            row["SBP"] = "?";
                        }
                        else
                        {
                            row["SBP"] = reBPS.ToString();
                            // inSBP changes only when the SBP is valid; otherwise it keeps the
                            // value from an earlier row or call.
                            inSBP = reBPS;
                        }
                        // ToShortDateString follows the current UI culture, unlike the yyyy-MM-dd
                        // text sent to SQL.
                        pDate = dteLab.ToShortDateString();
                        row["ผล LAB เมื่อ"] = pDate;
                        // Convert.ToInt16(double) rounds halves to even, so 215.6 gives 216, 200.5
                        // gives 200 and 201.5 gives 202. A value above 32767 overflows, is caught,
                        // and becomes 0.
                        try
                        {
                            // Cholesterol is rounded to a whole Int16. An empty or non-numeric
                            // result falls back to 0 and the row becomes "?".
                            reCho = Convert.ToInt16(Convert.ToDouble(dtScreen.Rows[i]["lab_order_result"].ToString()));
                            inCh = reCho;
                        }
                        catch (Exception)
                        {
                            reCho = 0;
                            inCh = 0;

                        }
                        row["Cholesterol"] = reCho.ToString();

                        // All three inputs are needed for a grade. A row missing any of them shows
                        // "?" and is counted only in sumNull.
                        if (reSmoke == "?" || reBPS <= 0 || reCho <= 0)
                        {
                            row["CVD-Risk"] = "?";
                            row["Risk_code"] = "?";
                            sumNull++;
                        }
                        else
                        {
                            // The value is cleared on each graded row so a grade from the previous
                            // row is not reused when reClinic matches neither table.
                            reCVD_Risk = "";
                            // reClinic selects the DM or HT risk table. Any other value leaves
                            // reCVD_Risk empty, and the row falls through to the "?" branch
                            // below.
                            if (reClinic == "001")
                            {
                                // Arguments are sex code, smoking code, rounded cholesterol, age
                                // at the visit and SBP. The result is compared below against the
                                // one-letter codes g, y, o, r and b.
                                reCVD_Risk = dbCVDRisk.DM(reSex, reSmoke, reCho, reAge, reBPS);
                            }
                            else if (reClinic == "002")
                            {
                                reCVD_Risk = dbCVDRisk.HT(reSex, reSmoke, reCho, reAge, reBPS);
                            }

                            // These fields are overwritten on every graded row. Because rows
                            // arrive newest first, after the loop they hold the inputs of the
                            // oldest graded row.
                            tmpAge = reAge;
                            tmpBP = reBPS;
                            tmpCh = reCho;
                            tmpSex = reSex;

                            // Rows are ordered newest first, so txtColorChart and ptbState keep
                            // what the first graded row sets: later rows put it back.
                            bool latest = sumGreen + sumYellow + sumOrange + sumRed + sumBlack == 0;
                            // The current chart colours and state image are saved here so they can
                            // be restored at the end of the branch when this is not the first
                            // graded row.
                            Color back = txtColorChart.BackColor, fore = txtColorChart.ForeColor;
                            Image state = ptbState.Image;
                            // Each recognised code sets the display label, the chart colours, the
                            // state image, its counter and the hidden Risk_code.
                            if (reCVD_Risk == "g")
                            {
                                row["CVD-Risk"] = "< 10% ต่ำ";
                                txtColorChart.BackColor = Color.Green;
                                txtColorChart.ForeColor = Color.White;
                                ptbState.Image = NCD_Notify.Properties.Resources.green;
                                
                                sumGreen++;
                                row["Risk_code"] = "g";
                            }
                            else if (reCVD_Risk == "y")
                            {
                                txtColorChart.BackColor = Color.Yellow;
                                txtColorChart.ForeColor = Color.Black;
                                row["CVD-Risk"] = "10 - <20% ปานกลาง";
                                sumYellow++;
                                row["Risk_code"] = "y";
                                ptbState.Image = NCD_Notify.Properties.Resources.yellow;
                            }
                            else if (reCVD_Risk == "o")
                            {
                                txtColorChart.BackColor = Color.Orange;
                                txtColorChart.ForeColor = Color.Black;
                                row["CVD-Risk"] = "20 - <30% สูง";
                                sumOrange++;
                                row["Risk_code"] = "o";
                                ptbState.Image = NCD_Notify.Properties.Resources.orange;
                            }
                            else if (reCVD_Risk == "r")
                            {
                                txtColorChart.BackColor = Color.Red;
                                txtColorChart.ForeColor = Color.White;
                                row["CVD-Risk"] = "30 - <40% สูงมาก";
                                sumRed++;
                                row["Risk_code"] = "r";
                                ptbState.Image = NCD_Notify.Properties.Resources.red;
                            }
                            else if (reCVD_Risk == "b")
                            {
                                txtColorChart.BackColor = Color.Black;
                                txtColorChart.ForeColor = Color.White;
                                row["CVD-Risk"] = ">= 40% สูงอันตราย";
                                sumBlack++;
                                row["Risk_code"] = "b";
                                ptbState.Image = NCD_Notify.Properties.Resources.black;
                            }
                            else
                            {
                                // An unrecognised code adds to no counter, not even sumNull.
                                // latest therefore stays true for the next row, whose grade can
                                // still replace the question image.
                                row["CVD-Risk"] = "?";
                                row["Risk_code"] = "?";
                                ptbState.Image = NCD_Notify.Properties.Resources.ques;
                            }
                            // For example, if the newest row grades "y", all sums are 0, so yellow
                            // stays. If a later row grades "g", the sums are already 1, so yellow
                            // is put back.
                            if (!latest) { txtColorChart.BackColor = back; txtColorChart.ForeColor = fore; ptbState.Image = state; }
                        }
                    }
                    // Every screen row is added, graded or not, so the row numbers match the
                    // screen rows one to one.
                    dt.Rows.Add(row);
                    i++;
                }
                // setting column name
                dtgPerson.Columns.Clear();
                dtgPerson.RowHeadersVisible = false; // set it to false if not needed
                dtgPerson.SelectionMode = DataGridViewSelectionMode.CellSelect;
                dtgPerson.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;

                // Columns were cleared first, so binding regenerates them from dt in Columns.Add
                // order. That order is what the index-based formatting below relies on.
                dtgPerson.DataSource = dt;

                // สูบบุหรี่  - เพิ่ม image column to datagridview
                imgColSmoke = new DataGridViewImageColumn();
                // setImage2Column writes to cells through this name.
                imgColSmoke.Name = "Smoking";
                imgColSmoke.HeaderText = "การสูบบุหรี";
                imgColSmoke.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                imgColSmoke.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // After this insert, SBP is at 11, the lab date at 12, Cholesterol at 13, CVD-Risk
                // at 14, Risk_code at 15 and smoke at 16. The image column must exist and the grid
                // must be bound before setImage2Column runs.
                dtgPerson.Columns.Insert(10, imgColSmoke);// ใส่คิทเวเบอร์ 11
                setImage2Column();

                // LISTING ITEM
                dtgPerson.Columns[0].HeaderText = "ลำดับที่";
                dtgPerson.Columns[0].Width = 50;
                dtgPerson.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtgPerson.Columns[1].HeaderText = "Person ID";
                dtgPerson.Columns[1].Width = 50;
                dtgPerson.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtgPerson.Columns[2].HeaderText = "HN";
                dtgPerson.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dtgPerson.Columns[2].Width = 80;
                dtgPerson.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dtgPerson.Columns[3].HeaderText = "คลินิก";
                // The clinic value stays in the bound data; only the column is hidden.
                dtgPerson.Columns[3].Visible = false;
                dtgPerson.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dtgPerson.Columns[4].HeaderText = "เพศ";
                dtgPerson.Columns[4].Width = 50;
                dtgPerson.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dtgPerson.Columns[5].HeaderText = "ชื่อ - สกุล";
                dtgPerson.Columns[5].Width = 130;

                dtgPerson.Columns[6].HeaderText = "รหัสบัตรประชาชน";
                dtgPerson.Columns[6].Width = 100;
                dtgPerson.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dtgPerson.Columns[7].HeaderText = "sex";
                dtgPerson.Columns[7].Visible = false;

                dtgPerson.Columns[8].HeaderText = "อายุ(ปี)";
                dtgPerson.Columns[8].Width = 40;

                dtgPerson.Columns[9].HeaderText = "สถานะการรักษา";
                dtgPerson.Columns[9].Width = 120;

                // Index 10 is now the inserted image column, not dt's "SBP" column.
                dtgPerson.Columns[10].HeaderText = "สูบบุหรี่";
                dtgPerson.Columns[10].Width = 50;
                dtgPerson.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dtgPerson.Columns[11].HeaderText = "SBP วันเจาะ LAB";
                dtgPerson.Columns[11].Width = 80;
                // Each bold column gets its own Font built from Control.DefaultFont.
                dtgPerson.Columns[11].DefaultCellStyle.Font = new System.Drawing.Font(Control.DefaultFont, FontStyle.Bold);
                dtgPerson.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtgPerson.Columns[12].HeaderText = "ผล LAB เมื่อ";
                dtgPerson.Columns[12].Width = 90;
                dtgPerson.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dtgPerson.Columns[13].HeaderText = "Cholesterol";
                dtgPerson.Columns[13].Width = 70;
                dtgPerson.Columns[13].DefaultCellStyle.Font = new System.Drawing.Font(Control.DefaultFont, FontStyle.Bold);
                dtgPerson.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtgPerson.Columns[14].HeaderText = "CVD-Risk";
                dtgPerson.Columns[14].Width = 130;
                dtgPerson.Columns[14].DefaultCellStyle.Font = new System.Drawing.Font(Control.DefaultFont, FontStyle.Bold);
                dtgPerson.Columns[14].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // Risk_code and smoke stay bound but hidden. setImage2Column reads smoke by name.
                dtgPerson.Columns[15].HeaderText = "Risk_code";
                dtgPerson.Columns[15].Visible = false;

                dtgPerson.Columns[16].HeaderText = "smoke";
                dtgPerson.Columns[16].Visible = false;

            }

        }

        /// <summary>
        /// Builds the creatinine history grid dtgGFR for the same patient. eGFR comes from
        /// CKD.CKD_cal using sex, age at the visit and the creatinine value, and the stage code
        /// comes from CKD.eGFR_State. When the person query returns nothing, it returns without
        /// changing dtgGFR or showing a message.
        /// </summary>
        void setFormatGFR()
        {

            //  query for person information
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT(ps.person_id),ps.patient_hn as hn,");
            sb.Append(" if((select GROUP_CONCAT(clinic ORDER BY clinic) from clinicmember WHERE hn=" + SqlText(strHn) + ")='001,002','001',(select GROUP_CONCAT(clinic ORDER BY clinic) from clinicmember WHERE hn=" + SqlText(strHn) + ")) as clinic");
            sb.Append(" ,sx.name as sexname,concat(ps.pname,ps.fname,'  ',ps.lname) as ptName, ");
            sb.Append(" ps.cid ,ps.sex  ,timestampdiff(year,ps.birthdate,curdate()) AS age,ps.birthdate,cms.clinic_member_status_name ");
            sb.Append(" ,'' as 'smoke','' as 'sbp','' as 'lab_order','' as 'Creatinine','' as 'cvd-risk'");
            sb.Append(" from clinicmember clm ");
            sb.Append(" LEFT OUTER JOIN person ps ON clm.hn = ps.patient_hn ");
            sb.Append(" LEFT OUTER JOIN sex sx ON ps.sex=sx.code ");
            sb.Append(" LEFT OUTER JOIN clinic_member_status cms on clm.clinic_member_status_id=cms.clinic_member_status_id ");
            sb.Append(" WHERE ps.death<>'Y' AND timestampdiff(year,ps.birthdate,curdate()) >=15  ");
            // limit 1 keeps a single person row even when the patient has several membership rows.
            sb.Append(" AND clm.hn=" + SqlText(strHn) + " limit 1");
            string sqlHN = sb.ToString();
            dtPerson = db_conn.GetData(sqlHN, "dtbPerson");
            // setFormatDTG has already shown the "not registered" message for such a patient.
            if (dtPerson.Rows.Count <= 0) { return; }

            // create table for display in datagridview
            DataTable dt = new DataTable();
            dt.Columns.Add("ลำดับที่");
            dt.Columns.Add("HN");
            dt.Columns.Add("เพศ");
            dt.Columns.Add("ชื่อ - สกุล");
            dt.Columns.Add("รหัสบัตรประชาชน");
            dt.Columns.Add("อายุ(ปี)");
            dt.Columns.Add("สถานะการรักษา");
            dt.Columns.Add("ผล LAB เมื่อ"); //display
            dt.Columns.Add("Creatinine");//display
            dt.Columns.Add("eGFR (mg/dL)");
            dt.Columns.Add("ผลเปรียบเทียบ GFR");
            dt.Columns.Add("GFR_State"); // hide for use in condition

            sb.Remove(0, sb.Length);
            sb.Append("SELECT vns.vn,vns.vstdate,vns.hn,lo.lab_items_code,lo.lab_order_result ");
            sb.Append(" FROM vn_stat vns LEFT OUTER JOIN lab_head lh ON vns.vn=lh.vn ");
            sb.Append(" LEFT OUTER JOIN lab_order lo ON lh.lab_order_number=lo.lab_order_number ");
            sb.Append(" LEFT OUTER JOIN opdscreen  ops ON vns.vn=ops.vn ");
            sb.Append(" WHERE lo.lab_items_code=" + Program.lab_Creatinine_code);
            // The hn is taken from the person row found above, which matched strHn, and is quoted
            // through SqlText.
            sb.Append(" AND vns.hn=" + SqlText(dtPerson.Rows[0]["hn"]));
            sb.Append(" ORDER BY lh.order_date DESC " + Program.limit_record);
            string sqlScreen = sb.ToString();
            dtScreen = db_conn.GetData(sqlScreen, "dtScreen");            

            int i = 0;
            
            // As in setFormatDTG, each creatinine row gives one grid row, and an empty result
            // leaves the bound table empty.
            while (i <= dtScreen.Rows.Count - 1)
            {
                DataRow row = dt.NewRow();
                row["ลำดับที่"] = (i + 1).ToString();

                row["HN"] = dtPerson.Rows[0]["hn"].ToString();
                row["เพศ"] = dtPerson.Rows[0]["sexname"].ToString();
                row["ชื่อ - สกุล"] = dtPerson.Rows[0]["ptName"].ToString();
                row["รหัสบัตรประชาชน"] = dtPerson.Rows[0]["cid"].ToString();
                row["สถานะการรักษา"] = dtPerson.Rows[0]["clinic_member_status_name"].ToString();
                // The sex code is required by CKD_cal. Non-numeric text here throws, and nothing
                // catches it.
                reSex = Convert.ToInt16(dtPerson.Rows[0]["sex"].ToString());
                // Age is measured to today; a row with a result takes the age at the visit.
                reAge = Convert.ToInt16(dtPerson.Rows[0]["age"].ToString());

                if (dtScreen.Rows.Count <= 0)
                {
                    row["ผล LAB เมื่อ"] = "?";
                    row["Creatinine"] = "?";
                    row["eGFR (mg/dL)"] = "?";
                    row["ผลเปรียบเทียบ GFR"] = "?";
                    sumNull++;
                    
                }
                else
                {
                    // The visit date is written as yyyy-MM-dd with dteFormat, so the SQL age is
                    // counted in whole years up to the visit.
                    dteLab = Convert.ToDateTime(dtScreen.Rows[i]["vstdate"].ToString());
                    reVstdate = dteLab.ToString("yyyy-MM-dd", dteFormat);

                    reBirthdate = Convert.ToDateTime(dtPerson.Rows[0]["birthdate"].ToString()).ToString("yyyy-MM-dd", dteFormat);
                    row["อายุ(ปี)"] = db_conn.GetData_1th("select timestampdiff(year,'" + reBirthdate + "','" + reVstdate + "') as age ", "tbAge");
                    reAge = Convert.ToInt16(row["อายุ(ปี)"]);

                    pDate = dteLab.ToShortDateString();
                    row["ผล LAB เมื่อ"] = pDate;

                    // The raw result text is kept so it can be tested below. A failed parse sets
                    // it to the marker "Null".
                    string strCr = dtScreen.Rows[i]["lab_order_result"].ToString();
                    try
                    {
                        // When parsing fails, reCr keeps the previous row's value, but that value
                        // is not used because the branch below skips the calculation.
                        reCr = Convert.ToDouble(dtScreen.Rows[i]["lab_order_result"].ToString());
                    }
                    catch (Exception) { strCr = "Null"; }

                    // For example, "1.2" parses and is graded, while "<0.5" or an empty result
                    // fails to parse and shows "?", adding 1 to sumNull.
                    if (strCr == "Null" || strCr == " " || strCr == "")
                    {
                        row["Creatinine"] = "?";
                        row["eGFR (mg/dL)"] = "?";
                        row["ผลเปรียบเทียบ GFR"] = "?";
                        sumNull++;
                    }
                    else
                    {
                        // reCr.ToString uses the current culture, so the decimal separator shown
                        // follows the UI settings.
                        row["Creatinine"] = reCr.ToString();
                        // The age passed here is the age at the visit, not today's age.
                        resultEGFR = CKD.CKD_cal(reSex, reAge, reCr);
                        // "#,##0.00" gives two decimals with a thousands separator, so 87.456
                        // shows as "87.46" and 1234.5 as "1,234.50".
                        row["eGFR (mg/dL)"] = resultEGFR.ToString("#,##0.00");
                        // The raw code is written to both columns first and replaced by a stage
                        // label only when it is recognised. An unrecognised code stays visible as
                        // text and is counted in no total.
                        resultState = CKD.eGFR_State(resultEGFR);
                        row["ผลเปรียบเทียบ GFR"] = resultState;
                        row["GFR_State"] = resultState;

                        // The stage codes reuse the colour letters and the same shared counters as
                        // the cholesterol grades.
                        if (resultState == "g")
                        {
                            row["ผลเปรียบเทียบ GFR"] = "Stage 1 ไตผิดปกติ* และ GFR ปกติหรือเพิ่มขึ้น";
                            row["GFR_State"] = "g";
                            sumGreen++;
                        }
                        else if (resultState == "y")
                        {
                            row["ผลเปรียบเทียบ GFR"] = "Stage 2 ไตผิดปกติ* และ GFR ลดลงเล็กน้อย";
                            row["GFR_State"] = "y";
                            sumYellow++;
                        }
                        else if (resultState == "o")
                        {
                            row["ผลเปรียบเทียบ GFR"] = "Stage 3 GFR ลดลงปานกลาง";
                            row["GFR_State"] = "o";
                            sumOrange++;
                        }
                        else if (resultState == "r")
                        {
                            row["ผลเปรียบเทียบ GFR"] = "Stage 4 GFR ลดลงมาก";
                            row["GFR_State"] = "r";
                            sumRed++;
                        }
                        else if (resultState == "b")
                        {
                            row["ผลเปรียบเทียบ GFR"] = "Stage 5 ไตวาย ระยะสุดท้าย";
                            row["GFR_State"] = "b";
                            sumBlack++;
                        }

                    }
                }
                dt.Rows.Add(row);
                i++;
            }

            // No image column is inserted here, so the grid indexes match dt's column order
            // directly, from 0 to 11.
            dtgGFR.Columns.Clear();
            dtgGFR.RowHeadersVisible = false;
            dtgGFR.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dtgGFR.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;

            dtgGFR.DataSource = dt;

            // LISTING ITEM
            dtgGFR.Columns[0].HeaderText = "ลำดับที่";
            dtgGFR.Columns[0].Width = 50;
            dtgGFR.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtgGFR.Columns[1].HeaderText = "HN";
            dtgGFR.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtgGFR.Columns[1].Width = 80;
            dtgGFR.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dtgGFR.Columns[2].HeaderText = "เพศ";
            dtgGFR.Columns[2].Width = 50;
            dtgGFR.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dtgGFR.Columns[3].HeaderText = "ชื่อ - สกุล";
            dtgGFR.Columns[3].Width = 130;

            dtgGFR.Columns[4].HeaderText = "รหัสบัตรประชาชน";
            dtgGFR.Columns[4].Width = 130;
            dtgGFR.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dtgGFR.Columns[5].HeaderText = "อายุ(ปี)";
            dtgGFR.Columns[5].Width = 40;

            dtgGFR.Columns[6].HeaderText = "สถานะการรักษา";
            dtgGFR.Columns[6].Width = 120;

            dtgGFR.Columns[7].HeaderText = "ผล LAB เมื่อ";
            dtgGFR.Columns[7].Width = 90;
            dtgGFR.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dtgGFR.Columns[8].HeaderText = "Creatinine";
            dtgGFR.Columns[8].Width = 70;
            dtgGFR.Columns[8].DefaultCellStyle.Font = new System.Drawing.Font(Control.DefaultFont, FontStyle.Bold);
            dtgGFR.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtgGFR.Columns[9].HeaderText = "eGFR (mg/dL)";
            dtgGFR.Columns[9].Width = 70;
            dtgGFR.Columns[9].DefaultCellStyle.Font = new System.Drawing.Font(Control.DefaultFont, FontStyle.Bold);
            dtgGFR.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtgGFR.Columns[10].HeaderText = "ผลเปรียบเทียบ GFR";
            dtgGFR.Columns[10].Width = 280;
            dtgGFR.Columns[10].DefaultCellStyle.Font = new System.Drawing.Font(Control.DefaultFont, FontStyle.Bold);
            dtgGFR.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dtgGFR.Columns[11].HeaderText = "GFR_State";
            // GFR_State stays in the bound data but is hidden from view.
            dtgGFR.Columns[11].Visible = false;
        }
        /// <summary>
        /// Turns value.ToString() into a single-quoted MySQL literal after
        /// MySqlHelper.EscapeString, so quotes inside the value cannot end the literal. For
        /// example, 12345 becomes '12345'. A null argument throws on ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return "'" + MySqlHelper.EscapeString(value.ToString()) + "'";
        }

        /// <summary>
        /// Fills the unbound Smoking image column from each row's hidden smoke code, reading the
        /// grid after setFormatDTG has bound it and inserted the column.
        /// </summary>
        void setImage2Column()
        {
            for (int i = 0; i <= dtgPerson.RowCount - 1; i++)
            {
                // The codes are "N" and "Y"; anything else, including the "?" set for missing
                // data, falls to the help icon.
                string smoke = dtgPerson.Rows[i].Cells["smoke"].Value.ToString();

                if (smoke == "N")
                {
                    dtgPerson.Rows[i].Cells["Smoking"].Value = NCD_Notify.Properties.Resources.no_smoking_icon;
                    dtgPerson.Rows[i].Cells["Smoking"].ToolTipText = "ไม่สูบ";
                }
                else if (smoke == "Y")
                {
                    dtgPerson.Rows[i].Cells["Smoking"].Value = NCD_Notify.Properties.Resources.City_Smoking_icon;
                    dtgPerson.Rows[i].Cells["Smoking"].ToolTipText = "สูบ";
                }
                else
                {
                    dtgPerson.Rows[i].Cells["Smoking"].Value = NCD_Notify.Properties.Resources.Help_icon;
                    dtgPerson.Rows[i].Cells["Smoking"].ToolTipText = "ข้อมูลไม่สมบูรณ์";
                    // Only incomplete rows get a SkyBlue background. Rows showing N or Y keep the
                    // default or alternating colour.
                    dtgPerson.Rows[i].Cells["Smoking"].Style.BackColor = Color.SkyBlue;
                }
            }
        }
    }
}
