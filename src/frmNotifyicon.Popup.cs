/*
 * Polls the database on a two-second timer and, when it finds the patient open on this
 * workstation, pops up a summary of that patient's latest visit, labs, risk scores and screenings.
 * Each tick of timer1 first pings the connection. showForm then looks for a vn_lock row for this
 * machine name, or else a seven-character HN on the clipboard, and keeps only patients in clinic
 * 001 or 002. When the HN found differs from notify_hn, the form is shown and showSumData fills
 * the summary tab from a chain of queries; eye_screen fills the eye tab on its own. The queries
 * here reuse one StringBuilder, sb, and the fields strHn, strVn, notify_hn and pSmoke carry state
 * between methods; minimizeForm hides the form and turns polling back on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NCD_Notify
{
    partial class frmNotifyicon
    {
        /// <summary>
        /// Fills the eye tab from the patient's most recent screening marked do_eye_screen='Y',
        /// using strHn as set by showForm. Every text box on the tab is emptied first, so a patient
        /// with no screening shows blanks rather than the previous patient's values.
        /// </summary>
        void eye_screen() {
            foreach (Control c1 in tabEye.Controls) {
                if (c1 is TextBox) {
                    c1.Text = "";
                }
            }

            // The checkbox is cleared here and set again only when the row holds "Y", so any other
            // value, including an empty one, leaves it unchecked.
            cboHas_eye_cormobidity.Checked = false;

            try
            {
                // sb is reused by the queries here, so it is emptied before each new statement is
                // built.
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT max(clinicmember_cormobidity_screen_id) from clinicmember_cormobidity_screen  ");
                sb.Append(" WHERE hn=" + strHn);
                sb.Append(" AND do_eye_screen='Y' ");
                string screenId = db_conn.GetData_1th(sb.ToString(), "tbccesid");

                // An empty result means no eye screening exists for this HN, and the tab stays
                // blank.
                if (screenId == "") { return; }

                sb.Remove(0, sb.Length);
                sb.Append(" SELECT cces.clinicmember_cormobidity_screen_id ");
                sb.Append(",dest.dmht_eye_screen_type_name ");
                sb.Append(",desrll.dmht_eye_screen_result_name as dmht_eye_screen_result_left_name ");
                sb.Append(",desrlr.dmht_eye_screen_result_name as dmht_eye_screen_result_right_name ");
                sb.Append(",cces.va_left_text,cces.va_right_text ");
                sb.Append(",cces.iop_left_text,cces.iop_right_text ");
                sb.Append(",desm.dmht_eye_screen_macular_name ");
                sb.Append(",desl.dmht_eye_screen_laser_name ");
                sb.Append(",dmesc.dmht_eye_screen_cataract_name ");
                sb.Append(",desb.dmht_eye_screen_blindness_name ");
                sb.Append(",cces.treatment_text ");
                sb.Append(",cces.remark_text ");
                // The comorbidity flag and the screen date come from the parent screening row,
                // through correlated subqueries keyed on the same screening id.
                sb.Append(" ,(SELECT has_eye_cormobidity from clinicmember_cormobidity_screen WHERE clinicmember_cormobidity_screen_id=cces.clinicmember_cormobidity_screen_id) as has_eye_cormobidity ");
                sb.Append(",(SELECT screen_date from clinicmember_cormobidity_screen WHERE clinicmember_cormobidity_screen_id=cces.clinicmember_cormobidity_screen_id) as screen_date_eye ");
                sb.Append("from clinicmember_cormobidity_eye_screen  cces ");
                // The left outer joins keep the row even when a lookup id is null; the matching
                // name column then comes back as DBNull, which ToString turns into an empty text
                // box.
                sb.Append("LEFT OUTER JOIN dmht_eye_screen_result desrll ON cces.dmht_eye_screen_result_left_id=desrll.dmht_eye_screen_result_id ");
                sb.Append("LEFT OUTER JOIN dmht_eye_screen_result desrlr ON cces.dmht_eye_screen_result_right_id=desrlr.dmht_eye_screen_result_id ");
                sb.Append("LEFT OUTER JOIN dmht_eye_screen_type dest ON cces.dmht_eye_screen_type_id=dest.dmht_eye_screen_type_id ");
                sb.Append("LEFT OUTER JOIN dmht_eye_screen_macular desm ON cces.dmht_eye_screen_macular_id=desm.dmht_eye_screen_macular_id ");
                sb.Append("LEFT OUTER JOIN dmht_eye_screen_laser desl ON cces.dmht_eye_screen_laser_id=desl.dmht_eye_screen_laser_id ");
                sb.Append("LEFT OUTER JOIN dmht_eye_screen_blindness desb ON cces.dmht_eye_screen_blindness_id=desb.dmht_eye_screen_blindness_id ");
                sb.Append("LEFT OUTER JOIN dmht_eye_screen_cataract dmesc ON cces.dmht_eye_screen_cataract_id=dmesc.dmht_eye_screen_cataract_id ");
                sb.Append("where cces.clinicmember_cormobidity_screen_id =" + screenId);

                DataTable dtHnEyeScreen = db_conn.GetData(sb.ToString(), "dtHnEyeScreen");
                // Only the first row is read; with no rows, the cleared fields stay empty.
                if (dtHnEyeScreen.Rows.Count > 0)
                {
                    txtScreendate.Text = dtHnEyeScreen.Rows[0]["screen_date_eye"].ToString();
                    txtScreen_type.Text = dtHnEyeScreen.Rows[0]["dmht_eye_screen_type_name"].ToString();
                    txtEye_result_left.Text = dtHnEyeScreen.Rows[0]["dmht_eye_screen_result_left_name"].ToString();
                    txtEye_result_right.Text = dtHnEyeScreen.Rows[0]["dmht_eye_screen_result_right_name"].ToString();
                    txtVa_left.Text = dtHnEyeScreen.Rows[0]["va_left_text"].ToString();
                    txtVa_right.Text = dtHnEyeScreen.Rows[0]["va_right_text"].ToString();
                    txtIop_left.Text = dtHnEyeScreen.Rows[0]["iop_left_text"].ToString();
                    txtIop_right.Text = dtHnEyeScreen.Rows[0]["iop_right_text"].ToString();
                    txtME.Text = dtHnEyeScreen.Rows[0]["dmht_eye_screen_macular_name"].ToString();
                    txtLaser.Text = dtHnEyeScreen.Rows[0]["dmht_eye_screen_laser_name"].ToString();
                    txtBlindness.Text = dtHnEyeScreen.Rows[0]["dmht_eye_screen_blindness_name"].ToString();
                    txtCataract.Text = dtHnEyeScreen.Rows[0]["dmht_eye_screen_cataract_name"].ToString();
                    txtTreatment.Text = dtHnEyeScreen.Rows[0]["treatment_text"].ToString();
                    txtRemark.Text = dtHnEyeScreen.Rows[0]["remark_text"].ToString();
                    if (dtHnEyeScreen.Rows[0]["has_eye_cormobidity"].ToString() == "Y")
                    {
                        cboHas_eye_cormobidity.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A query or conversion error shows the full exception text, and the fields
                // already filled before the error keep their values.
                MessageBox.Show("พบข้อผิดพลาด จาก \n" + ex.ToString() + "\nกรุณาติดต่อ Admin ครับ", "พบข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Ends the whole application from the tray menu, not just this form.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Acts only on a maximized window, returning it to normal size; any other window state is
        /// left unchanged.
        /// </summary>
        private void showMeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }
        private void contextMenuStrip1_DoubleClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
        }        
        /// <summary>
        /// Runs every 2000 ms, as set on timer1. A trivial query tests the connection, and only on
        /// success does showForm look for a patient.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Only failure matters here: the returned value is ignored, and any exception
                // sends control to the catch block.
                db_conn.GetData_1th("select 1 as cc", "tbCheckconnection");
                Program.connectionStatus = "connected";
                timer1.Enabled = true;
            }
            catch (System.Exception)
            {
                // The timer is stopped before the modal box, so further ticks can't open more
                // dialogs while this one waits for an answer.
                timer1.Enabled = false;
                if (MessageBox.Show("โปรแกรม NCD_Notification ไม่สามารถปิดการเชื่อมต่อระบบฐานข้อมูล HOSxP/HOSxP_PCU ได้ " + System.Environment.NewLine + "เลือก Yes เพื่อกำหนดการเชื่อมต่อฐานข้อมูลใหม่ หรือเลือก No เพื่อปิดโปรแกรม",
                "พบความผิดพลาดในการเชื่อมต่อฐานข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    // Choosing Yes marks the status "los" and opens frmConnection modally. This
                    // method does not turn the timer back on after the dialog closes.
                    Program.connectionStatus = "los";
                    frmConnection f = new frmConnection();
                    f.ShowDialog();
                    
                }
                else
                {                    
                    Application.Exit();
                }
                // Returning here skips showForm, because the connection has just failed.
                return;
                
            }
            showForm();
        }

        /// <summary>
        /// Decides which patient to show: first a visit locked by this computer in vn_lock,
        /// otherwise an HN copied to the clipboard. Either source must match a clinicmember row in
        /// clinic 001 or 002; if not, the method returns and the form is left as it was.
        /// </summary>
        private void showForm()
        {
            watch = new System.Diagnostics.Stopwatch();
            watch.Start();
            // strHn is cleared on each call, so the lookup below runs on every tick and its result
            // is compared with notify_hn further down.
            this.strHn = "";
            sb.Remove(0, sb.Length);
            if (strHn == "")
            {
                sb.Remove(0, sb.Length);
                // The machine name ties the lock to this workstation. If there are several locked
                // rows, only the first is used.
                sb.Append("SELECT vn,lock_computer,lock_date_time FROM vn_lock WHERE lock_computer='" + System.Environment.MachineName + "'");
                DataTable dtVn = db_conn.GetData(sb.ToString(), "dtVn");

                if (dtVn.Rows.Count > 0)
                {
                    // strVn is kept so that showSumData can restrict its visit query to this one
                    // visit.
                    strVn = dtVn.Rows[0]["vn"].ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append(" SELECT v.hn,c.clinic ");
                    sb.Append(" from vn_stat v ");
                    sb.Append(" LEFT OUTER JOIN clinicmember c ON v.hn=c.hn ");
                    sb.Append(" where v.vn ='" + dtVn.Rows[0]["vn"].ToString() + "' ");
                    // Because the WHERE clause tests c.clinic, visits whose patient has no
                    // clinicmember row in 001 or 002 drop out, even though the join is written as
                    // an outer join.
                    sb.Append(" AND c.clinic in ('001','002')");

                    DataTable dtHn = db_conn.GetData(sb.ToString(), "dtHn");
                    if (dtHn.Rows.Count > 0)
                    {
                        strHn = dtHn.Rows[0]["hn"].ToString();
                        strClinic = dtHn.Rows[0]["clinic"].ToString();
                    }
                    else
                    {
                        // A locked visit for a non-member clears strVn and stops here; in this
                        // case the clipboard is not checked.
                        strVn = "";
                        return;
                    }
                }
                else
                {
                    // With no locked visit, the clipboard text is read again on each tick.
                    strClipboard = System.Windows.Forms.Clipboard.GetText();
                    // If the clipboard still holds the HN already shown, nothing changes.
                    // notify_hn keeps its value, so the same patient does not pop up again.
                    if ((notify_hn == strClipboard))
                    {
                        strHn = "";
                        strVn = "";
                        return;
                    }

                    // Only text of exactly seven characters is treated as an HN; empty, shorter or
                    // longer text returns at once.
                    if (strClipboard.Length == 7)
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append(" SELECT c.hn,c.clinic ");
                        sb.Append(" from  clinicmember c ");
                        // The clipboard text is escaped with MySqlHelper.EscapeString before it
                        // goes inside the quoted literal.
                        sb.Append(" where c.hn ='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(strClipboard) + "' ");
                        sb.Append(" AND c.clinic in ('001','002')");

                        DataTable dtHn = db_conn.GetData(sb.ToString(), "dtHn");
                        if (dtHn.Rows.Count > 0)
                        {
                            strHn = dtHn.Rows[0]["hn"].ToString();
                            strClinic = dtHn.Rows[0]["clinic"].ToString();
                            // strVn is emptied so that showSumData picks the patient's latest
                            // visit rather than one specific visit.
                            strVn = "";
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    } 
                }
            }

            // The form is shown only when the patient changes. A patient who is still locked on
            // the next tick gives the same HN and is skipped.
            if (notify_hn != strHn)
            {
                notify_hn = strHn;
                // The summary tab is selected each time a new patient appears.
                tabCVDRisk.SelectedIndex = 0;
                // ShowInTaskbar before Visible: changing it on a shown form recreates the handle, and Mono's tab pages are then lost
                this.ShowInTaskbar = true;
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
                showSumData();
                // Focus goes to the button whose click sends the form back to the tray.
                btnOK.Focus();
            }
            watch.Stop();
        }

        /// <summary>
        /// Hides the CVD group; the eGFR, eye, foot and carbohydrate groups are shown or hidden
        /// separately in showSumData.
        /// </summary>
        void hideGroupBox() {
            gbCVD.Visible = false;
            gbCVD.Visible = false;
        }

        void showGroupBox()
        {
            gbCVD.Visible = true;
            gbCVD.Visible = true;
        }

        /// <summary>
        /// Fills the summary tab for strHn in this order: latest visit and vital signs, the latest
        /// cholesterol panel and CVD risk, the latest creatinine and eGFR, the latest eye and foot
        /// screenings, then the carbohydrate figure. A missing visit, or unusable visit or lab
        /// values, minimizes the form and stops. Each later section instead hides its own group box
        /// when its data is missing.
        /// </summary>
        private void showSumData()
        {
            // Each return path below sets the cursor back to Default.
            Cursor = Cursors.WaitCursor;
            sb.Remove(0, sb.Length);

            sb.Append(" SELECT v.vstdate,p.hn,concat(p.pname,p.fname,'  ',p.lname) as ptName,p.sex,s.name ");
            sb.Append(" ,timestampdiff(year,p.birthday,curdate()) AS age,cms.clinic_member_status_name,(SELECT clinic from clinicmember where hn=v.hn ORDER BY clinic LIMIT 1)as clinic ");
            sb.Append(" ,o.bmi,o.smoking_type_id,o.bw,o.height,o.waist,cc.name as clinicName,st.smoking_type_name,o.bps  ");
            sb.Append(" from vn_stat v ");
            sb.Append(" LEFT OUTER JOIN opdscreen o ON v.vn=o.vn ");
            sb.Append(" LEFT OUTER JOIN smoking_type st on o.smoking_type_id=st.smoking_type_id ");
            sb.Append(" LEFT OUTER JOIN patient p on v.hn=p.hn ");
            sb.Append(" LEFT OUTER JOIN clinicmember c ON v.hn=c.hn ");
            sb.Append(" LEFT OUTER JOIN clinic cc ON c.clinic=cc.clinic ");
            sb.Append(" LEFT OUTER JOIN clinic_member_status cms ON c.clinic_member_status_id=cms.clinic_member_status_id ");
            sb.Append(" LEFT OUTER JOIN sex s ON p.sex=s.code ");
            // With strVn set, only that visit is read. Otherwise, ordering by vstdate descending
            // with LIMIT 1 takes the most recent visit.
            sb.Append(" where v.hn=" + this.strHn);

            if (!String.IsNullOrEmpty(strVn))
            {
                sb.Append(" and v.vn=" + strVn);
            }
            sb.Append(" ORDER BY v.vstdate DESC ");
            sb.Append(" LIMIT 1 ");
            DataTable dtTemp = db_conn.GetData(sb.ToString(), "tbTemp");
            // No visit row means there is nothing to show, so the form goes back to the tray.
            if (dtTemp.Rows.Count <= 0)
            {
                Cursor = Cursors.Default;
                minimizeForm();
                hideGroupBox();
                return;
            }
            txtPatien_Name.Text = dtTemp.Rows[0]["ptName"].ToString();
            lblAge.Text = dtTemp.Rows[0]["age"].ToString();
            // The visit date is parsed from its string form. A value that doesn't parse throws out
            // of this method, since nothing here catches it.
            DateTime dstdate = Convert.ToDateTime(dtTemp.Rows[0]["vstdate"].ToString());
            lblLastVstdate.Text = dstdate.ToString("d MMMM yyyy", ThaiCulture);
            lblClinic.Text = dtTemp.Rows[0]["clinicName"].ToString();
            lblClinice_member_status.Text = dtTemp.Rows[0]["clinic_member_status_name"].ToString();
            lblSmoking.Text = dtTemp.Rows[0]["smoking_type_name"].ToString();
            
            // Finds the newest lab order that contains the total cholesterol item, then reads HDL,
            // LDL and cholesterol from that same order number. Each test's lab item name is looked
            // up through the sys_var rows lab_link_hdl, lab_link_ldl and lab_link_tc.
            sb.Remove(0, sb.Length);
            sb.Append(" select lh.order_date,lh.hn, ");
            sb.Append(" (SELECT lor.lab_order_result  ");
            sb.Append(" FROM lab_order lor   ");
            sb.Append(" WHERE lor.lab_order_number=lo.lab_order_number  ");
            sb.Append(" AND lor.lab_items_code =(  ");
            sb.Append("     SELECT li.lab_items_code FROM lab_items li WHERE li.lab_items_name in (  ");
            sb.Append("     SELECT sys_value FROM sys_var WHERE sys_name='lab_link_hdl'))  ");
            sb.Append(" ) as  lab_HDL  ");
            sb.Append("  ");
            sb.Append(" ,(SELECT lor.lab_order_result  ");
            sb.Append(" FROM lab_order lor   ");
            sb.Append(" WHERE lor.lab_order_number=lo.lab_order_number  ");
            sb.Append(" AND lor.lab_items_code =(  ");
            sb.Append("     SELECT li.lab_items_code FROM lab_items li WHERE li.lab_items_name in (  ");
            sb.Append("     SELECT sys_value FROM sys_var WHERE sys_name='lab_link_ldl'))  ");
            sb.Append(" ) as  lab_LDL  ");
            sb.Append("  ");
            sb.Append(" ,(SELECT lor.lab_order_result  ");
            sb.Append(" FROM lab_order lor   ");
            sb.Append(" WHERE lor.lab_order_number=lo.lab_order_number  ");
            sb.Append(" AND lor.lab_items_code =(  ");
            sb.Append("     SELECT li.lab_items_code FROM lab_items li WHERE li.lab_items_name in (  ");
            sb.Append("     SELECT sys_value FROM sys_var WHERE sys_name='lab_link_tc'))  ");
            sb.Append(" ) as  lab_Cholesterol  ");
            sb.Append("  ");
            sb.Append(" from lab_order lo ");
            sb.Append(" LEFT OUTER JOIN lab_head lh on lo.lab_order_number=lh.lab_order_number ");
            sb.Append(" where lo.lab_items_code =(  ");
            sb.Append("                  SELECT li.lab_items_code FROM lab_items li WHERE li.lab_items_name in (  ");
            sb.Append("                  SELECT sys_value FROM sys_var WHERE sys_name='lab_link_tc'))  ");
            sb.Append(" AND lh.hn=" + strHn);
            // The highest lab_order_number counts as the newest order.
            sb.Append(" ORDER BY lo.lab_order_number DESC LIMIT 1 ");
            DataTable tblab = db_conn.GetData(sb.ToString(), "tblab");
            if (tblab.Rows.Count > 0)
            {
                DateTime laborder_date = Convert.ToDateTime(tblab.Rows[0]["order_date"].ToString());
                lblLab_Order_date.Text = laborder_date.ToString("d MMMM yyyy", ThaiCulture);
                lblCholesterol.Text = tblab.Rows[0]["lab_Cholesterol"].ToString();
                lblLDL.Text = tblab.Rows[0]["lab_LDL"].ToString();
                lblHDL.Text = tblab.Rows[0]["lab_HDL"].ToString();
                // SBP comes from the visit row, but it is shown only when a lab row exists.
                lblBPS.Text = dtTemp.Rows[0]["bps"].ToString();
            }

            // Weight and waist stay 0 and are passed to doCalculate as 0.
            int waist = 0;
            double weight = 0;
            int thai_sex, age, sbp;
            double hdl, ldl;
            int chl;

            // An empty or non-numeric value throws here. So does a missing lab row, because
            // tblab.Rows[0] is read without a count check. The catch then minimizes the form and
            // ends the summary.
            try
            {
                thai_sex = Convert.ToInt16(dtTemp.Rows[0]["sex"].ToString());
                reSex = thai_sex;
                age = Convert.ToInt16(dtTemp.Rows[0]["age"].ToString());
                sbp = Convert.ToInt16(dtTemp.Rows[0]["bps"].ToString());
                pSmoke = dtTemp.Rows[0]["smoking_type_id"].ToString();
                // Cholesterol is parsed as a double and then converted to Int16, which rounds
                // halves to even: 187.6 gives 188, and 186.5 gives 186.
                chl = Convert.ToInt16(Convert.ToDouble(tblab.Rows[0]["lab_Cholesterol"].ToString()));
                hdl = Convert.ToDouble(tblab.Rows[0]["lab_HDL"].ToString());
                ldl = Convert.ToDouble(tblab.Rows[0]["lab_LDL"].ToString());
                mskChl.Text = tblab.Rows[0]["lab_Cholesterol"].ToString();
            }
            catch( Exception ex)
            {
                MessageBox.Show("กรุณาตรวจสอบข้อมูลการซักประวัติข้อมูลผู้ป่วยให้ถูกต้อง ระบบพบว่าข้อมูลการซักประวัติไม่ครบถ้วนสมบูรณ์"
                    , "ตรวจสอบการซักประว้ติ"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Default;
                minimizeForm();
                hideGroupBox();
                return;
            }            
            gbCVD.Visible = true;
            // Smoking type ids map to a Y/N flag: "2" becomes "Y"; "1", "3" and any other value,
            // including empty, become "N".
            if (pSmoke == "1" || pSmoke == "3")
            {
                pSmoke = "N";
            }
            else if (pSmoke == "2")
                pSmoke = "Y";
            else
                pSmoke = "N";

            String state = "";
            String riskScore = "";

            int thaiSmoke = 0;
            // The doctor-tab radio buttons follow the flag: non-smoker by default, smoker when the
            // flag is "Y".
            rboDonSmoke.Checked = true;
            if (pSmoke == "Y")
            {
                thaiSmoke = 1;
                rboSmoke.Checked = true;
            }

            // thaidm is 1 only for clinic 001; every other clinic gives 0.
            int thaidm = 0;
            if (dtTemp.Rows[0]["clinic"].ToString() == "001")
            {
                thaidm = 1;
            }

            // thaiSex is 1 only when the sex code is 1; a code of 2, for example, gives 0.
            int thaiSex = 0;
            if (thai_sex == 1)
            {
                thaiSex = 1;
            }

            try
            {
                // The risk calculation is skipped when the cholesterol text is exactly "0".
                if (tblab.Rows[0]["lab_Cholesterol"].ToString() != "0" && tblab.Rows[0]["lab_Cholesterol"].ToString() != null &&  deSmoke != "?")
                {

                    // Clinic 001 goes to dbCVDRisk.DM and any other clinic to dbCVDRisk.HT;
                    // reClinic records which one was used.
                    if (dtTemp.Rows[0]["clinic"].ToString() == "001")
                    {
                        riskScore = dbCVDRisk.DM(thai_sex, pSmoke, chl, age, sbp);
                        state = dbCVDRisk.risk_state(riskScore);

                        reClinic = "001";
                    }
                    else
                    {
                        riskScore = dbCVDRisk.HT(thai_sex, pSmoke, chl, age, sbp);
                        state = dbCVDRisk.risk_state(riskScore);
                        reClinic = "002";
                    }

                    lblState.Text = state;
                    lblRiskScore.Text = riskScore;
                    // The state label's colour is chosen by a one-letter code: g green, y yellow,
                    // o orange, r red, b black, with white or black text for contrast. Any other
                    // value leaves the previous colours.
                    if (riskScore == "g")
                    {
                        lblState.BackColor = Color.Green;
                        lblState.ForeColor = Color.White;
                    }
                    else if (riskScore == "y")
                    {
                        lblState.BackColor = Color.Yellow;
                        lblState.ForeColor = Color.Black;
                    }
                    else if (riskScore == "o")
                    {
                        lblState.BackColor = Color.Orange;
                        lblState.ForeColor = Color.Black;
                    }
                    else if (riskScore == "r")
                    {
                        lblState.BackColor = Color.Red;
                        lblState.ForeColor = Color.White;
                    }
                    else if (riskScore == "b")
                    {
                        lblState.BackColor = Color.Black;
                        lblState.ForeColor = Color.White;
                    }
                    // The second element of the returned array is shown as a percentage with two
                    // decimals, replacing the text set from riskScore above; for example, 0.0734
                    // shows as "7.34".
                    double[] result = call_risk_score.doCalculate(age, thaiSmoke, thaidm, sbp, thaiSex, chl, ldl, hdl, weight, waist);
                    // textBox1 lists the exact inputs passed to doCalculate, so the figure can be
                    // checked by hand.
                    textBox1.Text = " pAge=" + age + " pThaiSmoke=" + thaiSmoke + " pThaiDM=" + thaidm + " pBP=" + sbp + " pThaiSex=" + thaiSex + " pCholesterol=" + chl + " pLDL=" + ldl + " pHDL=" + hdl + " pWeight=" + weight + " pWC=" + waist;
                    lblRiskScore.Text = (result[1]*100).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                // An error in the risk step is only reported; the remaining sections still run.
                MessageBox.Show("bingo Error : " + ex.Message);
            }

            #region CKD
            // Reads the newest creatinine result, whose lab item is found through the sys_var row
            // lab_link_cr.
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT lh.order_date,lo.lab_items_name_ref,lo.lab_order_result  ");
            sb.Append(" FROM lab_head lh ");
            sb.Append(" LEFT OUTER JOIN lab_order lo on lh.lab_order_number=lo.lab_order_number ");
            sb.Append(" WHERE lo.lab_items_code =(  ");
            sb.Append("     SELECT li.lab_items_code FROM lab_items li WHERE li.lab_items_name in (  ");
            sb.Append("     SELECT sys_value FROM sys_var WHERE sys_name='lab_link_cr')) ");
            sb.Append(" AND lh.hn=" + strHn);
            sb.Append(" ORDER BY lh.lab_order_number DESC LIMIT 1 ");
            DataTable tbegfr = db_conn.GetData(sb.ToString(), "tbegfr");
            double creatinine;
            // The eGFR group is shown only when a row exists and its result parses as a number. A
            // text result hides the group.
            if (tbegfr.Rows.Count > 0 && double.TryParse(tbegfr.Rows[0]["lab_order_result"].ToString(), out creatinine))
            {
                gbEgfr.Visible = true;
                DateTime laborder = Convert.ToDateTime(tbegfr.Rows[0]["order_date"].ToString());
                lblLab_Creatinine.Text = laborder.ToString("d MMMM yyyy", ThaiCulture);
                lblCreatinine.Text = tbegfr.Rows[0]["lab_order_result"].ToString();

                // thai_sex and age are the values parsed earlier; they are always set when control
                // reaches this point, because a parse failure returned above.
                double egfr = CKD.CKD_cal(thai_sex, age, creatinine);
                // The format keeps at least two integer digits and groups thousands: 7.5 shows as
                // "07.50", and 1234.567 as "1,234.57".
                lblEgfr.Text = egfr.ToString("#,#00.00");
                String CKD_state = CKD.eGFR_State(egfr);
                // This uses the same colour scheme as the CVD state, keyed on the code returned by
                // CKD.eGFR_State.
                if (CKD_state == "g")
                {
                    lblEgfr.BackColor = Color.Green;
                    lblEgfr.ForeColor = Color.White;
                }
                else if (CKD_state == "y")
                {
                    lblEgfr.BackColor = Color.Yellow;
                    lblEgfr.ForeColor = Color.Black;
                }
                else if (CKD_state == "o")
                {
                    lblEgfr.BackColor = Color.Orange;
                    lblEgfr.ForeColor = Color.Black;
                }
                else if (CKD_state == "r")
                {
                    lblEgfr.BackColor = Color.Red;
                    lblEgfr.ForeColor = Color.White;
                }
                else if (CKD_state == "b")
                {
                    lblEgfr.BackColor = Color.Black;
                    lblEgfr.ForeColor = Color.White;
                }
                // This call also makes the CVD group visible.
                showGroupBox();
            }
            else
            {
                gbEgfr.Visible = false;
            }
            #endregion
            #region CVDEye
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT max(clinicmember_cormobidity_screen_id) from clinicmember_cormobidity_screen  ");
                sb.Append(" WHERE hn=" + strHn);
                sb.Append(" AND do_eye_screen='Y' ");
                string screenId = db_conn.GetData_1th(sb.ToString(), "tbccesid");

                // An empty id means no eye screening exists, so the eye group is hidden. Only the
                // date and the two result names are read here; the full record is left to
                // eye_screen.
                if(screenId == "") { gbEye.Visible  = false; }
                else
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" SELECT ccs.screen_date as screen_date_eye ");
                    sb.Append(" ,desrll.dmht_eye_screen_result_name as dmht_eye_screen_result_left_name  ");
                    sb.Append(" ,desrlr.dmht_eye_screen_result_name as dmht_eye_screen_result_right_name  ");
                    sb.Append(" FROM clinicmember_cormobidity_screen ccs  ");
                    sb.Append(" LEFT OUTER JOIN clinicmember_cormobidity_eye_screen cces ON ccs.clinicmember_cormobidity_screen_id=cces.clinicmember_cormobidity_screen_id ");
                    sb.Append(" LEFT OUTER JOIN dmht_eye_screen_result desrll ON cces.dmht_eye_screen_result_left_id=desrll.dmht_eye_screen_result_id  ");
                    sb.Append(" LEFT OUTER JOIN dmht_eye_screen_result desrlr ON cces.dmht_eye_screen_result_right_id=desrlr.dmht_eye_screen_result_id   ");
                    sb.Append(" WHERE  ccs.clinicmember_cormobidity_screen_id=" + screenId);

                    DataTable dtHnEyeScreen = db_conn.GetData(sb.ToString(), "dtHnEyeScreen");
                    if (dtHnEyeScreen.Rows.Count > 0)
                    {
                        gbEye.Visible = true;
                        // If the screening date doesn't parse, the catch below shows an error and
                        // the group keeps its earlier visibility.
                        DateTime eScreen_date = Convert.ToDateTime(dtHnEyeScreen.Rows[0]["screen_date_eye"].ToString());
                        lblEyeScreen.Text = eScreen_date.ToString("d MMMM yyyy", ThaiCulture);
                        lblEyeleft.Text = dtHnEyeScreen.Rows[0]["dmht_eye_screen_result_left_name"].ToString();
                        lblEyeRight.Text = dtHnEyeScreen.Rows[0]["dmht_eye_screen_result_right_name"].ToString();

                    }
                    else
                    {
                        gbEye.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("พบข้อผิดพลาด จาก \n" + ex.ToString() + "\nกรุณาติดต่อ Admin ครับ", "พบข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
            #region CVDFoot
            // CVD Foot
            try
            {
                // Same pattern as the eye section, using do_foot_screen='Y' and the foot result
                // lookups.
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT max(clinicmember_cormobidity_screen_id) from clinicmember_cormobidity_screen  ");
                sb.Append(" WHERE hn="+strHn+"  AND do_foot_screen='Y' ");
                string screenId = db_conn.GetData_1th(sb.ToString(), "tbCssid");

                if( screenId == "" ) { gbFoot.Visible = false; }
                else
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" SELECT ccs.screen_date ");
                    sb.Append(" ,dfsrl.dmht_foot_screen_result_name as dmht_foot_screen_result_left ");
                    sb.Append(" ,dfsrr.dmht_foot_screen_result_name as dmht_foot_screen_result_right ");
                    sb.Append(" FROM clinicmember_cormobidity_screen ccs ");
                    sb.Append(" LEFT OUTER JOIN clinicmember_cormobidity_foot_screen ccfs on ccs.clinicmember_cormobidity_screen_id=ccfs.clinicmember_cormobidity_screen_id ");
                    sb.Append(" LEFT OUTER JOIN dmht_foot_screen_result dfsrl ON ccfs.dmht_foot_screen_result_left_id=dfsrl.dmht_foot_screen_result_id ");
                    sb.Append(" LEFT OUTER JOIN dmht_foot_screen_result dfsrr ON ccfs.dmht_foot_screen_result_right_id=dfsrr.dmht_foot_screen_result_id ");
                    sb.Append(" WHERE ccs.clinicmember_cormobidity_screen_id =" + screenId);

                    DataTable dtfootscreen = db_conn.GetData(sb.ToString(), "dtfootscreen");
                    if (dtfootscreen.Rows.Count > 0)
                    {
                        gbFoot.Visible = true;
                        DateTime fScreen_date = Convert.ToDateTime(dtfootscreen.Rows[0]["screen_date"].ToString());
                        lblScreeFoot.Text = fScreen_date.ToString("d MMMM yyyy", ThaiCulture);
                        lblFootleft.Text = dtfootscreen.Rows[0]["dmht_foot_screen_result_left"].ToString();
                        lblFootRight.Text = dtfootscreen.Rows[0]["dmht_foot_screen_result_right"].ToString();
                        // The table is cleared after its values have been copied into the labels.
                        dtfootscreen.Clear();
                    }
                    else
                    {
                        gbFoot.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("พบข้อผิดพลาด จาก \n" + ex.ToString() + "\nกรุณาติดต่อ Admin ครับ", "พบข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion

            // The height and weight labels are filled before parsing, so the raw values still show
            // when the group is then hidden.
            lblHeight.Text = dtTemp.Rows[0]["height"].ToString();
            lblWeight.Text = dtTemp.Rows[0]["bw"].ToString();
            double height = 0;
            double weightt = 0;
            double bmi = 0;
            // If height, weight or BMI fails to parse, the carbohydrate group is hidden and no
            // error is reported.
            try
            {
                height = Convert.ToDouble(dtTemp.Rows[0]["height"].ToString());
                weightt = Convert.ToDouble(dtTemp.Rows[0]["bw"].ToString());
                bmi = Convert.ToDouble(dtTemp.Rows[0]["bmi"].ToString());
                // Both height and weight must be positive; BMI itself is not checked.
                if (height > 0 && weightt > 0)
                {
                    gbCARB.Visible = true;
                    // BMI is rounded to two places, so 24.3456 shows as 24.35.
                    lblBMI.Text = Convert.ToString(Math.Round(bmi,2));
                    // CalCARB receives the sex code and the three measures as strings in the
                    // current culture's number format.
                    lblCARB.Text =CalCARB(thai_sex.ToString(), height.ToString(), weightt.ToString(), bmi.ToString());
                }
                else
                {
                    gbCARB.Visible = false;
                }
            }catch
            {
                gbCARB.Visible = false;
            }

            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Copies the summary values into the doctor tab's inputs, then recalculates with testCVD.
        /// It reads label text, so showSumData must already have run for the current patient.
        /// </summary>
        void SetDoctorTab()
        {
            mskChl.Text = lblCholesterol.Text;
            mskSBP.Text = lblBPS.Text;
            mskAge.Text = lblAge.Text;
            // pSmoke holds the Y/N flag set earlier by showSumData.
            if (pSmoke == "Y")
            {
                rboSmoke.Checked = true;
            }
            else
            {
                rboDonSmoke.Checked= true;
            }
            testCVD();            
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            minimizeForm();
        }

        /// <summary>
        /// Hides the form and turns timer1 back on, so polling resumes; the next patient change
        /// shows the form again.
        /// </summary>
        void minimizeForm()
        {
            this.Visible = false;
            timer1.Enabled = true;
            // Program.limit_record is reset to "limit 1" each time the form is hidden.
            Program.limit_record = "limit 1";
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
