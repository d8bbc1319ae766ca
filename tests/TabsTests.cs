using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NUnit.Framework;
using static NCD_Notify.Tests.Helpers;

namespace NCD_Notify.Tests
{
    /// <summary>The popup's tabs, each loaded when selected, for a patient brought up by a tick.</summary>
    public class TabsTests
    {
        /// <summary>
        /// Convert.ToString turns a null or DBNull cell into "", so an empty cell compares as an
        /// empty string.
        /// </summary>
        static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Handlers run only when the grid paints, so this builds the formatting arguments for one
        /// cell and calls the handler by hand. The result is the back colour the handler set, or
        /// Color.Empty if it left the cell alone.
        /// </summary>
        static Color CellColour(frmNotifyicon form, string grid, string handler, int row, int column)
        {
            var cell = Get<DataGridView>(form, grid).Rows[row].Cells[column];
            var args = new DataGridViewCellFormattingEventArgs(column, row, cell.Value, typeof(string), new DataGridViewCellStyle());
            Call(form, handler, form, args);
            return args.CellStyle.BackColor;
        }

        [Test]
        public void HistoryGridsShowTheNewestResultThenAllWithShowAll()
        {
            var form = TrayForm();
            OpenVisit(form, "6900000006");
            // Mono re-binds a grid the first time it shows (hidden columns show, the icon column
            // comes first); the next load lays out as on Windows.
            SelectTab(form, "tabCVDGFR");
            SelectTab(form, "tabSummary");
            SelectTab(form, "tabCVDGFR");
            var person = Get<DataGridView>(form, "dtgPerson");
            var gfr = Get<DataGridView>(form, "dtgGFR");
            // This assertion checks the Windows layout reached after the second load; column 10 is
            // Smoking.
            Assert.That(person.Columns[10].Name, Is.EqualTo("Smoking"));
            // Before Show all, the grid holds only the newest result.
            Assert.That(Column(person, 14), Is.EqualTo(new[] { "< 10% ต่ำ" }));
            Assert.That(Column(gfr, 9), Is.EqualTo(new[] { "79.27" }));

            Get<Button>(form, "btnShowAll").PerformClick();
            // After Show all, there are three rows, newest first. A missing value shows as "?",
            // and only the complete first row gets a risk label.
            Assert.That(Column(person, 11), Is.EqualTo(new[] { "135", "?", "145" }));
            Assert.That(Column(person, 13), Is.EqualTo(new[] { "210", "225", "215" }));
            Assert.That(Column(person, 14), Is.EqualTo(new[] { "< 10% ต่ำ", "?", "?" }));
            Assert.That(Column(person, 16), Is.EqualTo(new[] { "N", "N", "?" }));
            // The row with missing data carries the incomplete-data tooltip on its Smoking cell.
            Assert.That(person.Rows[2].Cells[10].ToolTipText, Is.EqualTo("ข้อมูลไม่สมบูรณ์"));
            // The "< 10%" label is coloured green, and a "?" cell is coloured sky blue.
            Assert.That(CellColour(form, "dtgPerson", "dtgPerson_CellFormatting", 0, 14), Is.EqualTo(Color.Green));
            Assert.That(CellColour(form, "dtgPerson", "dtgPerson_CellFormatting", 1, 11), Is.EqualTo(Color.SkyBlue));
            // Sorting by column 13 (210, 225, 215 becomes 210, 215, 225) moves the incomplete row
            // from index 2 to 1. Sort does not raise the header-click handler, so it is called
            // here, and the tooltip must follow the row.
            person.Sort(person.Columns[13], System.ComponentModel.ListSortDirection.Ascending);
            Call(form, "dtgPerson_ColumnHeaderMouseClick", person, new DataGridViewCellMouseEventArgs(13, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.That(person.Rows[1].Cells[10].ToolTipText, Is.EqualTo("ข้อมูลไม่สมบูรณ์"));
            // Show all also fills the GFR grid, with "?" where there is no creatinine; the stage 2
            // cell is yellow.
            Assert.That(Column(gfr, 9), Is.EqualTo(new[] { "79.27", "?", "93.81" }));
            Assert.That(Column(gfr, 10), Is.EqualTo(new[] { "Stage 2 ไตผิดปกติ* และ GFR ลดลงเล็กน้อย", "?", "Stage 1 ไตผิดปกติ* และ GFR ปกติหรือเพิ่มขึ้น" }));
            Assert.That(CellColour(form, "dtgGFR", "dtgGFR_CellFormatting", 0, 10), Is.EqualTo(Color.Yellow));
            form.Dispose();
        }

        [Test]
        public void HistoryOfAPatientNotInThePersonListOnlySaysSo()
        {
            var form = TrayForm();
            OpenVisit(form, "6900000006");
            // Patient 0000002 is marked dead only after the visit opened normally, so just the
            // history tab sees it. One message should say the patient is not in the register. The
            // finally block undoes the change for the other tests.
            Sql("UPDATE person SET death = 'Y' WHERE patient_hn = '0000002'");
            try
            {
                var messages = Answering(DialogResult.OK, () => SelectTab(form, "tabCVDGFR"));
                Assert.That(messages, Has.Count.EqualTo(1));
                Assert.That(messages[0], Does.StartWith("ผู้ป่วยรายนี้ ยังไม่ลงทะเบียน ในบัญชี 1"));
            }
            finally { Sql("UPDATE person SET death = 'N' WHERE patient_hn = '0000002'"); }
            form.Dispose();
        }

        [Test]
        public void EyeAndFootShowTheLatestScreeningOrNothing()
        {
            var form = TrayForm();
            OpenVisit(form, "6900000003");
            SelectTab(form, "tabEye");
            Assert.That(Text(form, "txtScreen_type") + "/" + Text(form, "txtEye_result_right") + "/" + Text(form, "txtCataract"), Is.EqualTo("Fundus camera/Mild NPDR/มี"));
            Assert.That(Get<CheckBox>(form, "cboHas_eye_cormobidity").Checked, Is.True);
            SelectTab(form, "tabFoot");
            Assert.That(Text(form, "txtdmht_foot_screen_result_right") + "/" + Text(form, "txtshoes_screen_text") + "/" + Text(form, "txtdmht_foot_screen_sensory_name"), Is.EqualTo("เสี่ยงต่ำ/รองเท้าหุ้มส้น/ชา"));

            // btnOK closes the popup; visit 6900000006 has no eye or foot screening, so every
            // field must come back empty rather than keep the previous patient's values.
            Get<Button>(form, "btnOK").PerformClick();
            OpenVisit(form, "6900000006");
            SelectTab(form, "tabEye");
            Assert.That(Text(form, "txtScreen_type") + Text(form, "txtRemark"), Is.Empty);
            Assert.That(Get<CheckBox>(form, "cboHas_eye_cormobidity").Checked, Is.False);
            SelectTab(form, "tabFoot");
            Assert.That(Text(form, "txtdmht_foot_screen_result_right") + Text(form, "txtshoes_screen_text"), Is.Empty);
            form.Dispose();
        }

        [Test]
        public void CarbohydratesOfTheLatestVisit()
        {
            var form = TrayForm();
            OpenVisit(form, "6900000003");
            SelectTab(form, "tabCARB");
            // The newest visit is 30 days old. Its carbohydrate value 21.4 is the one CalCARB
            // gives for sex 1, height 170 and a BMI under 25.
            Assert.That(Text(form, "txtScreenCarbDate"), Is.EqualTo(DateTime.Today.AddDays(-30).ToShortDateString()));
            Assert.That(Text(form, "txtHeight") + "/" + Text(form, "txtBW") + "/" + Text(form, "txtBMI") + "/" + Text(form, "txtCARB"), Is.EqualTo("170/72/24.91/21.4"));

            // The latest visit without a BMI, then without a screening row at all.
            Sql("UPDATE opdscreen SET bmi = NULL WHERE vn = '6900000003'");
            try
            {
                // Selecting another tab and then this one again makes the tab load afresh from the
                // edited row.
                SelectTab(form, "tabSummary");
                SelectTab(form, "tabCARB");
                // With no BMI, the height is still shown, and the BMI and allowance stay empty.
                Assert.That(Text(form, "txtHeight") + "/" + Text(form, "txtBMI"), Is.EqualTo("170/"));
                // Giving the screening row a different vn leaves the visit with none; the test
                // expects the load to finish with the cursor restored.
                Sql("UPDATE opdscreen SET vn = '6900000099' WHERE vn = '6900000003'");
                SelectTab(form, "tabSummary");
                SelectTab(form, "tabCARB");
                Assert.That(form.Cursor, Is.EqualTo(Cursors.Default));
            }
            finally
            {
                // Restores both changes at once, whichever vn the row now has.
                Sql("UPDATE opdscreen SET vn = '6900000003', bmi = 24.91 WHERE vn IN ('6900000003', '6900000099')");
            }
            form.Dispose();
        }

        [Test]
        public void GraphsPlotEveryResultOldestFirst()
        {
            var form = TrayForm();
            OpenVisit(form, "6900000003");
            SelectTab(form, "tabGraph");
            var cvd = Get<Chart>(form, "chartCVD_risk");
            // Points are plotted oldest first. The last one, the newest, is labelled with the
            // visit date 30 days back.
            Assert.That(cvd.Series["CVD-Risk"].Points.Select(p => p.YValue), Is.EqualTo(new double[] { 2, 4, 3 }));
            Assert.That(cvd.Series["CVD-Color"].Points.Select(p => p.Color), Is.EqualTo(new[] { Color.Yellow, Color.Red, Color.Orange }));
            Assert.That(cvd.Series["CVD-Risk"].Points[2].AxisLabel, Is.EqualTo(DateTime.Today.AddDays(-30).ToShortDateString()));
            // The what-if's colour and picture are left at the newest graded result.
            Assert.That(Get<TextBox>(form, "txtColorChart").BackColor, Is.EqualTo(Color.Orange));
            var gfr = Get<Chart>(form, "chartGFR");
            // Each eGFR point in the GFR chart has its own yellow colour point.
            Assert.That(gfr.Series["GFR_State"].Points.Select(p => p.YValue), Is.EqualTo(new[] { 83.76, 74.65, 66.72 }));
            Assert.That(gfr.Series["GFR-Color"].Points.Select(p => p.Color), Is.EqualTo(new[] { Color.Yellow, Color.Yellow, Color.Yellow }));
            form.Dispose();
        }

        [Test]
        public void DoctorsWhatIfRecalculates()
        {
            var form = TrayForm();
            OpenVisit(form, "6900000003");
            SelectTab(form, "tabDocotr");
            // The what-if starts from the patient's own age, SBP, cholesterol and smoking.
            // CvdChartTests reads these values as "o" from the DM chart, which is the "20 - <30%"
            // label.
            Assert.That(Text(form, "mskAge") + "/" + Text(form, "mskSBP") + "/" + Text(form, "mskChl"), Is.EqualTo("57/150/250"));
            Assert.That(Get<RadioButton>(form, "rboSmoke").Checked, Is.True);
            Assert.That(Text(form, "txtColorChart"), Is.EqualTo("20 - <30% สูง"));

            // Age 66 and SBP 150: DM row ID 3.
            Get<MaskedTextBox>(form, "mskAge").Text = "66";
            // Enter in the age box recalculates, and so does changing the smoking radio buttons,
            // with no button press.
            Call(form, "mskAge_KeyDown", form, new KeyEventArgs(Keys.Return));
            Assert.That(Text(form, "txtColorChart"), Is.EqualTo(">= 40% สูงอันตราย"));
            Get<RadioButton>(form, "rboDonSmoke").Checked = true;
            Assert.That(Text(form, "txtColorChart"), Is.EqualTo("30 - <40% สูงมาก"));

            // With SBP blank, Recal leaves the previous label in place rather than clearing it.
            Get<MaskedTextBox>(form, "mskSBP").Text = "";
            Get<MaskedTextBox>(form, "mskAge").Text = "40";
            Get<Button>(form, "btnRecal").PerformClick();
            Assert.That(Text(form, "txtColorChart"), Is.EqualTo("30 - <40% สูงมาก"));

            // Refresh reloads the patient's own values. Unchecking smoker then leaves neither
            // radio button checked, and Recal clears the label.
            Get<Button>(form, "btnRefresh").PerformClick();
            Assert.That(Text(form, "txtColorChart"), Is.EqualTo("20 - <30% สูง"));
            Get<RadioButton>(form, "rboSmoke").Checked = false;
            Get<Button>(form, "btnRecal").PerformClick();
            Assert.That(Text(form, "txtColorChart"), Is.Empty);
            form.Dispose();
        }
    }
}
