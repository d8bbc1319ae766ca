/*
 * Drives the tray notification form through its handlers, buttons and menu items against a shared
 * test database, then checks the text, colours and visibility it ends up with. Most tests build
 * the form with TrayForm and trigger a lookup either by opening a visit or by putting an HN on the
 * clipboard and calling timer1_Tick. Answering answers message boxes with a fixed result and
 * returns what was shown. Rows, the config file and static Program fields are shared between
 * tests, so any test that changes them restores them in a finally block.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using NUnit.Framework;
using static NCD_Notify.Tests.Helpers;

namespace NCD_Notify.Tests
{
    public class TrayTests
    {
        [Test]
        public void VisitLockedOnThisComputerPopsUpTheSummary()
        {
            var form = TrayForm();
            // OpenVisit returns the message texts shown while the visit loads; visit 6900000003 is
            // the fixture that several later tests reopen.
            var messages = OpenVisit(form, "6900000003");

            Assert.That(messages, Is.Empty);
            Assert.That(form.Visible && form.ShowInTaskbar, Is.True);
            Assert.That(form.WindowState, Is.EqualTo(FormWindowState.Normal));
            Assert.That(Get<TabControl>(form, "tabCVDRisk").SelectedIndex, Is.EqualTo(0));
            Assert.That(Text(form, "txtPatien_Name"), Is.EqualTo("นายสมชาย  ใจดี"));
            Assert.That(Text(form, "lblAge"), Is.EqualTo("57"));
            Assert.That(Text(form, "lblClinic"), Is.EqualTo("คลินิกเบาหวาน"));
            Assert.That(Text(form, "lblSmoking"), Is.EqualTo("สูบ"));
            // The expected date is built from today rather than fixed, because the fixture visit
            // is dated relative to today. The th-TH culture formats the year on the Thai Buddhist
            // calendar.
            Assert.That(Text(form, "lblLastVstdate"), Is.EqualTo(DateTime.Today.AddDays(-30).ToString("d MMMM yyyy", new CultureInfo("th-TH"))));
            // The four values are joined so that a single assertion reports them together.
            Assert.That(Text(form, "lblCholesterol") + "/" + Text(form, "lblLDL") + "/" + Text(form, "lblHDL") + "/" + Text(form, "lblBPS"), Is.EqualTo("250/150/40/150"));
            // DM chart, age 55-59 and SBP 140-159: ID 11, column mY24.
            Assert.That(Text(form, "lblState"), Is.EqualTo("20 - <30% สูง"));
            Assert.That(Get<Label>(form, "lblState").BackColor, Is.EqualTo(Color.Orange));
            Assert.That(Text(form, "lblRiskScore"), Is.EqualTo("29.54"));
            Assert.That(Text(form, "lblEgfr"), Is.EqualTo("66.72"));
            // The eGFR value 66.72 is expected on a yellow background, in the same way that the
            // risk band above is expected on orange.
            Assert.That(Get<Label>(form, "lblEgfr").BackColor, Is.EqualTo(Color.Yellow));
            Assert.That(Text(form, "lblEyeleft") + "/" + Text(form, "lblFootRight"), Is.EqualTo("ปกติ/เสี่ยงต่ำ"));
            Assert.That(Text(form, "lblBMI") + "/" + Text(form, "lblCARB"), Is.EqualTo("24.91/21.4"));
            form.Dispose();
        }

        [Test]
        public void ClipboardHnPopsUpOnceAndOnlyForClinicMembers()
        {
            var form = TrayForm();
            Clipboard.SetText("0000002");
            // The first tick picks up the copied HN and raises a dialog, which Answering dismisses
            // with OK.
            Answering(DialogResult.OK, () => Call(form, "timer1_Tick", form, EventArgs.Empty));
            Assert.That(form.Visible, Is.True);
            Assert.That(Text(form, "lblClinic"), Is.EqualTo("คลินิกความดันโลหิตสูง"));
            Assert.That(Text(form, "lblState"), Is.EqualTo("< 10% ต่ำ"));
            Assert.That(Get<GroupBox>(form, "gbEye").Visible, Is.False, "eye");

            Get<Button>(form, "btnOK").PerformClick();
            // After OK hides the form, each text must leave it hidden: a repeat of the same HN, a
            // shorter spelling of it, and a different HN.
            foreach (string hn in new[] { "0000002", "000002", "0000005" })
            {
                Clipboard.SetText(hn);
                Call(form, "timer1_Tick", form, EventArgs.Empty);
                Assert.That(form.Visible, Is.False, hn);
            }
            form.Dispose();
        }

        [Test]
        public void ClipboardHnAfterAVisitPopupShowsTheCopiedPatient()
        {
            var form = TrayForm();
            OpenVisit(form, "6900000003");
            Get<Button>(form, "btnOK").PerformClick();
            // Clearing vn_lock means the next tick finds no locked visit and acts on the copied HN
            // instead.
            Sql("DELETE FROM vn_lock");
            Clipboard.SetText("0000002");
            Call(form, "timer1_Tick", form, EventArgs.Empty);
            Assert.That(form.Visible, Is.True);
            Assert.That(Text(form, "txtPatien_Name"), Is.EqualTo("นางสมศรี  มีสุข"));
            Assert.That(Get<GroupBox>(form, "gbCVD").Visible, Is.True);
            Assert.That(Text(form, "lblState"), Is.EqualTo("< 10% ต่ำ"));
            form.Dispose();
        }

        [Test]
        public void ClinicMemberWithoutAVisitGoesBackToTheTray()
        {
            var form = TrayForm();
            OpenVisit(form, "6900000003");
            Get<Button>(form, "btnOK").PerformClick();
            Sql("DELETE FROM vn_lock");
            // Makes HN 0000006 a clinic member for this test only. The finally block removes the
            // row so that other tests see the original table.
            Sql("INSERT INTO clinicmember VALUES (9, '0000006', '001', 1)");
            try
            {
                Clipboard.SetText("0000006");
                Call(form, "timer1_Tick", form, EventArgs.Empty);
                Assert.That(form.Visible, Is.False);
            }
            finally { Sql("DELETE FROM clinicmember WHERE clinicmember_id = 9"); }
            form.Dispose();
        }

        [Test]
        public void DecimalCholesterolIsGradedAndTextCreatinineHidesTheEgfr()
        {
            var form = TrayForm();
            // For order 3, item 102 becomes a decimal string and item 101 becomes non-numeric
            // text. The finally block writes back 250 and 1.2, the values that the first test's
            // 250 cholesterol and 66.72 eGFR come from.
            Sql("UPDATE lab_order SET lab_order_result = IF(lab_items_code = 102, '250.4', 'รอผล') WHERE lab_order_number = 3 AND lab_items_code IN (101, 102)");
            try
            {
                Assert.That(OpenVisit(form, "6900000003"), Is.Empty);
                Assert.That(form.Visible, Is.True);
                // The decimal value still gives the same 20 - <30% band as the plain 250 in the
                // first test.
                Assert.That(Text(form, "lblState"), Is.EqualTo("20 - <30% สูง"));
                // When the text result can't be used, the eGFR group is hidden while the eye group
                // stays visible.
                Assert.That(Get<GroupBox>(form, "gbEgfr").Visible, Is.False);
                Assert.That(Get<GroupBox>(form, "gbEye").Visible, Is.True);
            }
            finally { Sql("UPDATE lab_order SET lab_order_result = IF(lab_items_code = 102, '250', '1.2') WHERE lab_order_number = 3 AND lab_items_code IN (101, 102)"); }
            form.Dispose();
        }

        [Test]
        public void IncompleteHistoryAsksToCheckAndGoesBackToTheTray()
        {
            var form = TrayForm();
            // Visit 6900000008 is expected to produce exactly one prompt and to leave the form
            // hidden rather than shown.
            var messages = OpenVisit(form, "6900000008");
            Assert.That(messages, Is.EqualTo(new[] { "กรุณาตรวจสอบข้อมูลการซักประวัติข้อมูลผู้ป่วยให้ถูกต้อง ระบบพบว่าข้อมูลการซักประวัติไม่ครบถ้วนสมบูรณ์" }));
            Assert.That(form.Visible, Is.False);
            form.Dispose();
        }

        [Test]
        public void LostConnectionStopsPollingAndAsks()
        {
            var form = TrayForm();
            // Replaces the shared static connection with one whose connection string names another
            // database, so the next query fails.
            db_conn.conndb = new MySql.Data.MySqlClient.MySqlConnection(db_conn.conndb.ConnectionString.Replace("ncd_notify;", "wrong;"));
            // The failure prompt is answered Yes. The second recorded entry is the name of the
            // form that opens next.
            var seen = Answering(DialogResult.Yes, () => Call(form, "timer1_Tick", form, EventArgs.Empty));
            Assert.That(seen[0], Does.StartWith("โปรแกรม NCD_Notification ไม่สามารถปิดการเชื่อมต่อระบบฐานข้อมูล"));
            Assert.That(seen[1], Is.EqualTo("frmConnection"));
            Assert.That(Get<Timer>(form, "timer1").Enabled, Is.False);
            // The timer stays off and the program-wide status is set, so polling does not retry
            // against the broken connection.
            Assert.That(Program.connectionStatus, Is.EqualTo("los"));
            form.Dispose();
        }

        [Test]
        public void LoadRefusesASiteOutsideProvince22()
        {
            // TrayForm runs its setup once and is disposed; the form under test is then
            // constructed directly, so its own Load decides whether it stays open.
            TrayForm().Dispose();
            var form = new frmNotifyicon();
            var messages = Answering(DialogResult.OK, () =>
            {
                // Mono's Show goes on with a form that Load has closed and throws; Windows' returns.
                try { form.Show(); } catch (ObjectDisposedException) { }
            });
            Assert.That(messages, Is.EqualTo(new[] { "ขออภัย ท่านไม่ได้รับสิทธิ์การเข้าถึงข้อมูล CVD Risk  กรุณาติดต่อ Admin ครับ" }));
            Assert.That(form.IsDisposed, Is.True);
            // Load goes on after Close and starts the closed form's timer: stop it for the next tests.
            Get<Timer>(form, "timer1").Enabled = false;
        }

        [Test]
        public void LoadWithAWrongPasswordOffersTheConnectionForm()
        {
            // The original config text is kept so that the finally block can restore it even when
            // an assertion fails.
            string saved = System.IO.File.ReadAllText(ConfigFile);
            try
            {
                System.IO.File.WriteAllText(ConfigFile, saved.Replace("password=\"ncd_notify\"", "password=\"wrong\""));
                var form = new frmNotifyicon();
                // Load is invoked directly because this form is never shown.
                var seen = Answering(DialogResult.Yes, () => Call(form, "frmNotifyicon_Load", form, EventArgs.Empty));
                Assert.That(seen[0], Does.StartWith("โปรแกรม NCD_Notification ไม่สามารถปิดการเชื่อมต่อระบบฐานข้อมูล"));
                Assert.That(seen[1], Is.EqualTo("frmConnection"));
                Assert.That(Get<Timer>(form, "timer1").Enabled, Is.False);
                form.Dispose();
            }
            finally
            {
                System.IO.File.WriteAllText(ConfigFile, saved);
            }
        }

        [Test]
        public void TrayButtonsAndActivation()
        {
            var form = TrayForm();
            OpenVisit(form, "6900000003");
            // limit_record is cleared first, so the assertion below proves that btnOK sets it.
            Program.limit_record = "";
            Get<Button>(form, "btnOK").PerformClick();
            Assert.That(form.Visible, Is.False);
            Assert.That(Get<Timer>(form, "timer1").Enabled, Is.True);
            Assert.That(Program.limit_record, Is.EqualTo("limit 1"));

            Clipboard.SetText("0000001");
            // With text on the clipboard, activating the form is expected to stop the timer and
            // empty the clipboard.
            Call(form, "frmNotifyicon_Activated", form, EventArgs.Empty);
            Assert.That(Get<Timer>(form, "timer1").Enabled, Is.False);
            Assert.That(Clipboard.GetText(), Is.Empty);

            form.Show();
            Get<Button>(form, "btnExit").PerformClick();
            // A null icon shows that btnExit removed the tray icon before the form was disposed.
            Assert.That(Get<NotifyIcon>(form, "notifyIcon1").Icon, Is.Null);
            Assert.That(form.IsDisposed, Is.True);
        }

        [Test]
        public void ExitItemEndsTheProgram()
        {
            // EndsTheApplication runs the lambda and reports whether the program was ended. The
            // lambda returns the form it built.
            Assert.That(EndsTheApplication(() =>
            {
                var form = TrayForm();
                form.Show();
                Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
                return form;
            }), Is.True);
        }

        [Test]
        public void ConfigItemTurnsTheSavedStartBackAndOpensTheConnectionForm()
        {
            string saved = System.IO.File.ReadAllText(ConfigFile);
            try
            {
                // Start value 2 is written so that the menu item's reset to 1 can be seen in the
                // file afterwards.
                System.IO.File.WriteAllText(ConfigFile, saved.Replace("start=\"1\"", "start=\"2\""));
                var form = TrayForm();
                form.Show();
                Program.OpenDetailFormOnClose = true;
                Get<ToolStripMenuItem>(form, "configToolStripMenuItem").PerformClick();
                Assert.That(System.IO.File.ReadAllText(ConfigFile), Does.Contain("start=\"1\""));
                Assert.That(form.Visible, Is.False);
                // The connection form is found by name among the open forms and closed before this
                // form is disposed, so it does not stay open into later tests.
                var connection = Application.OpenForms["frmConnection"];
                Assert.That(connection, Is.Not.Null);
                connection.Close();
                form.Dispose();
            }
            finally
            {
                System.IO.File.WriteAllText(ConfigFile, saved);
            }
        }
    }
}
