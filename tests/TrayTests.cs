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
            var messages = OpenVisit(form, "6900000003");

            Assert.That(messages, Is.Empty);
            Assert.That(form.Visible && form.ShowInTaskbar, Is.True);
            Assert.That(form.WindowState, Is.EqualTo(FormWindowState.Normal));
            Assert.That(Get<TabControl>(form, "tabCVDRisk").SelectedIndex, Is.EqualTo(0));
            Assert.That(Text(form, "txtPatien_Name"), Is.EqualTo("นายสมชาย  ใจดี"));
            Assert.That(Text(form, "lblAge"), Is.EqualTo("57"));
            Assert.That(Text(form, "lblClinic"), Is.EqualTo("คลินิกเบาหวาน"));
            Assert.That(Text(form, "lblSmoking"), Is.EqualTo("สูบ"));
            Assert.That(Text(form, "lblLastVstdate"), Is.EqualTo(DateTime.Today.AddDays(-30).ToString("d MMMM yyyy", new CultureInfo("th-TH"))));
            Assert.That(Text(form, "lblCholesterol") + "/" + Text(form, "lblLDL") + "/" + Text(form, "lblHDL") + "/" + Text(form, "lblBPS"), Is.EqualTo("250/150/40/150"));
            // DM chart, age 55-59 and SBP 140-159: ID 11, column mY24.
            Assert.That(Text(form, "lblState"), Is.EqualTo("20 - <30% สูง"));
            Assert.That(Get<Label>(form, "lblState").BackColor, Is.EqualTo(Color.Orange));
            Assert.That(Text(form, "lblRiskScore"), Is.EqualTo("29.54"));
            Assert.That(Text(form, "lblEgfr"), Is.EqualTo("66.72"));
            Assert.That(Get<Label>(form, "lblEgfr").BackColor, Is.EqualTo(Color.Yellow));
            Assert.That(Text(form, "lblEyeleft") + "/" + Text(form, "lblFootRight"), Is.EqualTo("ปกติ/เสี่ยงต่ำ"));
            Assert.That(Text(form, "lblBMI") + "/" + Text(form, "lblCARB"), Is.EqualTo("24.91/21.4"));
            form.Dispose();
        }
    }
}
