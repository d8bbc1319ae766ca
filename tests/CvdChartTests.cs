/*
 * Checks the letters that dbCVDRisk.DM and HT read from the shipped risk chart. Off Windows, the
 * chart is read through the OleDb stub, which takes its data from cvdRisk.csv. Each case moves one
 * input across the edge of an age or blood-pressure band and expects the letter to change.
 */
using NUnit.Framework;

namespace NCD_Notify.Tests
{
    /// <summary>dbCVDRisk reading the shipped chart through the Jet stand-in.</summary>
    public class CvdChartTests
    {
        /// <summary>
        /// Only the static connection that TrayForm points at cvdRisk.mdb is needed, so the form
        /// itself is disposed at once.
        /// </summary>
        [SetUp]
        public void PointAtChart()
        {
            Helpers.TrayForm().Dispose();
        }

        [Test]
        public void DmAndHtReadTheirRowAndColumn()
        {
            // Age 57, SBP 150: ID 11 for DM and 31 for HT, column mY24.
            Assert.That(dbCVDRisk.DM(1, "Y", 250, 57, 150), Is.EqualTo("o"));
            Assert.That(dbCVDRisk.HT(1, "Y", 250, 57, 150), Is.EqualTo("y"));
        }

        /// <summary>
        /// Age 49 to 50 and 64 to 65, and SBP 139 to 140 and 179 to 180, each cross into the next
        /// band, so the letter steps once.
        /// </summary>
        [TestCase(49, 150, "g")]
        [TestCase(50, 150, "y")]
        [TestCase(64, 150, "r")]
        [TestCase(65, 150, "b")]
        [TestCase(57, 139, "y")]
        [TestCase(57, 140, "o")]
        [TestCase(57, 179, "r")]
        [TestCase(57, 180, "b")]
        public void DmAgeAndSbpBandEdges(int age, int sbp, string letter)
        {
            Assert.That(dbCVDRisk.DM(1, "Y", 250, age, sbp), Is.EqualTo(letter));
        }

        [Test]
        public void HtAgeBandEdge()
        {
            // HT also changes band at age 65, from "y" at 64 to "o".
            Assert.That(dbCVDRisk.HT(1, "Y", 250, 64, 150), Is.EqualTo("y"));
            Assert.That(dbCVDRisk.HT(1, "Y", 250, 65, 150), Is.EqualTo("o"));
        }

        [Test]
        public void OtherSexReadsWomenAndSmokeTextIsReducedToLetters()
        {
            // A sex other than 1 reads a different column and gets "y" instead of "o". Spaces and
            // quotes around the smoking flag still read as "Y".
            Assert.That(dbCVDRisk.DM(0, "Y", 250, 57, 150), Is.EqualTo("y"));
            Assert.That(dbCVDRisk.DM(1, " 'Y'", 250, 57, 150), Is.EqualTo("o"));
        }
    }
}
