using System.IO;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;
using static NCD_Notify.Tests.Helpers;

namespace NCD_Notify.Tests
{
    /// <summary>The connection form, against the settings file and the stand-in database.</summary>
    public class ConnectionTests
    {
        /// <summary>
        /// Config file text as it was before the test; RestoreSettings writes it back even when an
        /// assertion fails.
        /// </summary>
        string saved;

        [SetUp]
        public void KeepSettings()
        {
            saved = File.ReadAllText(ConfigFile);
            // Only creates the Run key, so that later reads of it work under Mono; the returned
            // handle is closed at once.
            RunKey().Dispose();
            Program.OpenDetailFormOnClose = false;
            Program.connectionStatus = "";
        }

        [TearDown]
        public void RestoreSettings()
        {
            File.WriteAllText(ConfigFile, saved);
        }

        /// <summary>
        /// Attributes are picked by position, so reordering them in the config file shifts what
        /// indexes 6 and 7 mean.
        /// </summary>
        static XmlAttributeCollection Settings()
        {
            var doc = new XmlDocument();
            doc.Load(ConfigFile);
            return doc.SelectSingleNode("/configuration/connectionStrings").FirstChild.Attributes;
        }

        /// <summary>
        /// Reloads and saves the whole file on each call, so changes made by the form in between
        /// are kept.
        /// </summary>
        static void SetSetting(int index, string value)
        {
            var doc = new XmlDocument();
            doc.Load(ConfigFile);
            doc.SelectSingleNode("/configuration/connectionStrings").FirstChild.Attributes[index].Value = value;
            doc.Save(ConfigFile);
        }

        [Test]
        public void StartShowsTheSettingsAndGoesOnOnceAConnectionIsSaved()
        {
            // Against the shipped settings, with no saved connection, the form shows the stored
            // host, database and user and stays open.
            var form = new frmConnection();
            form.Show();
            Assert.That(Text(form, "txtHost") + "/" + Text(form, "txtDBName") + "/" + Text(form, "txtUsername"), Is.EqualTo("localhost/hosxp/ncd_notify"));
            Assert.That(form.Visible, Is.True);
            form.Dispose();

            // The "2" that a save writes, together with the status that Main sets after a quiet
            // trial open, should make the form hide itself during Show and leave the tray form to
            // run.
            SetSetting(6, "2");
            Program.connectionStatus = "connected";
            form = new frmConnection();
            form.Show();
            Assert.That(form.Visible, Is.False);
            Assert.That(Program.OpenDetailFormOnClose, Is.True);
        }

        [Test]
        public void SaveOpensATrialConnectionAndWritesTheSettings()
        {
            var form = new frmConnection();
            form.Show();
            // Checking run-at-startup before saving should write "true" to attribute 7 and add a
            // Run value holding the quoted executable path.
            Get<CheckBox>(form, "cboRunStartup").Checked = true;
            var messages = Answering(DialogResult.OK, () => Get<Button>(form, "btnTest").PerformClick());

            // An empty list means the save raised no message box or other dialog at all.
            Assert.That(messages, Is.Empty);
            Assert.That(Settings()[6].Value, Is.EqualTo("2"));
            Assert.That(Settings()[7].Value, Is.EqualTo("true"));
            Assert.That(Program.OpenDetailFormOnClose, Is.True);
            Assert.That(form.Visible, Is.False);
            using (var run = RunKey())
            {
                Assert.That(run.GetValue("NCD_Notification"), Is.EqualTo("\"" + Application.ExecutablePath + "\""));
            }

            // A new form reads the checkbox back from the settings, and unchecking it and saving
            // again should remove the Run value.
            form = new frmConnection();
            form.Show();
            Assert.That(Get<CheckBox>(form, "cboRunStartup").Checked, Is.True);
            Get<CheckBox>(form, "cboRunStartup").Checked = false;
            Answering(DialogResult.OK, () => Get<Button>(form, "btnTest").PerformClick());
            using (var run = RunKey())
            {
                Assert.That(run.GetValue("NCD_Notification"), Is.Null);
            }
        }

        [Test]
        public void CloseProgramEndsTheApplication()
        {
            // btnExit runs on a separate thread inside EndsTheApplication, which returns true only
            // if this form is disposed and no other form is left open.
            Assert.That(EndsTheApplication(() =>
            {
                var form = new frmConnection();
                form.Show();
                Get<Button>(form, "btnExit").PerformClick();
                return form;
            }), Is.True);
            // The flag stays false, so Main would not go on to the tray form.
            Assert.That(Program.OpenDetailFormOnClose, Is.False);
        }

        [Test]
        public void EmptyFieldOrWrongPasswordSavesNothing()
        {
            var form = new frmConnection();
            form.Show();
            Get<TextBox>(form, "txtDBName").Text = "";
            // A single empty field should give exactly one message, the fill-in-all-fields prompt,
            // and no connection attempt.
            var messages = Answering(DialogResult.OK, () => Get<Button>(form, "btnTest").PerformClick());
            Assert.That(messages, Is.EqualTo(new[] { "กรุณณากรอกข้อมูลให้ครบถ้วนครับ" }));

            Get<TextBox>(form, "txtDBName").Text = "hosxp";
            Get<TextBox>(form, "txtPassword").Text = "wrong";
            // A wrong password should give one message: a fixed prefix followed by the reason for
            // the failure.
            messages = Answering(DialogResult.OK, () => Get<Button>(form, "btnTest").PerformClick());
            Assert.That(messages, Has.Count.EqualTo(1));
            Assert.That(messages[0], Does.StartWith("ไม่สามารถเชื่อมต่อฐานข้อมูลได้ เนื่องจาก "));
            // The byte-for-byte comparison with the copy taken in SetUp shows that neither failure
            // wrote anything.
            Assert.That(File.ReadAllText(ConfigFile), Is.EqualTo(saved));
            Assert.That(form.Visible, Is.True);
            form.Dispose();
        }
    }
}
