/*
 * Tests the calculators directly, without forms or a database. It covers the eGFR formula and its
 * colour bands, how doCalculate picks its risk formula and caps its result, the risk labels and
 * the cholesterol chart columns. Two private helpers of frmNotifyicon are called by reflection.
 */
using System;
using System.Linq;
using NUnit.Framework;

namespace NCD_Notify.Tests
{
    /// <summary>The rules beneath the jobs, in the program's own calculators.</summary>
    public class RulesTests
    {
        [Test]
        public void CkdUsesEachSexesConstantsAroundTheCreatinineBend()
        {
            // Creatinine equal to each sex's bend (0.9 for sex 1, 0.7 for sex 2) makes the ratio
            // 1, so only 141 or 144 times 0.993^age is left. At double the bend, for example 1.8 /
            // 0.9 = 2, the factor 2^-1.209 is added.
            Assert.That(CKD.CKD_cal(1, 50, 0.9), Is.EqualTo(141 * Math.Pow(0.993, 50)).Within(1e-9));
            Assert.That(CKD.CKD_cal(1, 50, 1.8), Is.EqualTo(141 * Math.Pow(2, -1.209) * Math.Pow(0.993, 50)).Within(1e-9));
            Assert.That(CKD.CKD_cal(2, 50, 0.7), Is.EqualTo(144 * Math.Pow(0.993, 50)).Within(1e-9));
            Assert.That(CKD.CKD_cal(2, 50, 1.4), Is.EqualTo(144 * Math.Pow(2, -1.209) * Math.Pow(0.993, 50)).Within(1e-9));
            // Sex 0 fits neither constant set and yields 0.
            Assert.That(CKD.CKD_cal(0, 50, 1.0), Is.EqualTo(0));
        }

        /// <summary>
        /// Each lower bound belongs to its own band: 90 is "g" but 89.99 is "y", and so on down to
        /// 15, which is "r" while 14.99 is "b". NaN yields "n".
        /// </summary>
        [TestCase(90, "g")]
        [TestCase(89.99, "y")]
        [TestCase(60, "y")]
        [TestCase(59.99, "o")]
        [TestCase(30, "o")]
        [TestCase(29.99, "r")]
        [TestCase(15, "r")]
        [TestCase(14.99, "b")]
        [TestCase(double.NaN, "n")]
        public void EgfrStateBands(double egfr, string state)
        {
            Assert.That(CKD.eGFR_State(egfr), Is.EqualTo(state));
        }

        /// <summary>
        /// Each line zeroes the measure used by the line before it, so the next formula in order is
        /// used. Index 0 holds the linear score. For the first line: 0.08305*50 + 0.24893 +
        /// 0.02164*120 + 0.00243*80 - 0.01965*50 ≈ 6.2101.
        /// </summary>
        [Test]
        public void RiskFormulaIsChosenByTheFirstPositiveMeasure()
        {
            // age, smoke, dm, sbp, sex, tc, ldl, hdl, whr, wc
            double ldlHdl = call_risk_score.doCalculate(50, 0, 0, 120, 1, 200, 80, 50, 0.9, 90)[0];
            double ldlOnly = call_risk_score.doCalculate(50, 0, 0, 120, 1, 200, 80, 0, 0.9, 90)[0];
            double tcHdl = call_risk_score.doCalculate(50, 0, 0, 120, 1, 200, 0, 50, 0.9, 90)[0];
            double tcOnly = call_risk_score.doCalculate(50, 0, 0, 120, 1, 200, 0, 0, 0.9, 90)[0];
            double whr = call_risk_score.doCalculate(50, 0, 0, 120, 1, 0, 0, 0, 0.9, 90)[0];
            double wc = call_risk_score.doCalculate(50, 0, 0, 120, 1, 0, 0, 0, 0, 90)[0];
            Assert.That(ldlHdl, Is.EqualTo(0.08305 * 50 + 0.24893 + 0.02164 * 120 + 0.00243 * 80 - 0.01965 * 50).Within(1e-9));
            Assert.That(ldlOnly, Is.EqualTo(0.08169 * 50 + 0.35156 + 0.02084 * 120 + 0.02094 * 80).Within(1e-9));
            Assert.That(tcHdl, Is.EqualTo(0.083 * 50 + 0.28094 + 0.02111 * 120 + 0.00214 * 200 - 0.02148 * 50).Within(1e-9));
            Assert.That(tcOnly, Is.EqualTo(0.08183 * 50 + 0.39499 + 0.02084 * 120 + 0.00212 * 200).Within(1e-9));
            Assert.That(whr, Is.EqualTo(0.079 * 50 + 0.128 + 0.019350987 * 120 + 3.512566 * 0.9).Within(1e-9));
            Assert.That(wc, Is.EqualTo(0.08372 * 50 + 0.05988 + 0.02034 * 120 + 0.01283 * 90).Within(1e-9));
        }

        [Test]
        public void RiskIsZeroWithoutMeasuresOrWithAgeOrSbpTooLow()
        {
            // With every measure zero, with age 1, or with SBP 50, all four result entries should
            // be zero.
            Assert.That(call_risk_score.doCalculate(50, 0, 0, 120, 1, 0, 0, 0, 0, 0), Is.EqualTo(new double[4]));
            Assert.That(call_risk_score.doCalculate(1, 0, 0, 120, 1, 200, 0, 0, 0, 0), Is.EqualTo(new double[4]));
            Assert.That(call_risk_score.doCalculate(50, 0, 0, 50, 1, 200, 0, 0, 0, 0), Is.EqualTo(new double[4]));
        }

        [Test]
        public void OnlyThePatientsRiskIsCappedAtThirtyPercent()
        {
            // These inputs push the patient's risk in index 1 past the cap, so it is exactly 0.30.
            // Index 3 is still derived from the uncapped score in index 2 with the baseline
            // 0.978296 and mean 5.9826.
            double[] high = call_risk_score.doCalculate(70, 1, 1, 200, 1, 0, 90, 30, 0, 0);
            Assert.That(high[1], Is.EqualTo(0.30));
            Assert.That(high[3], Is.EqualTo(1 - Math.Pow(0.978296, Math.Exp(high[2] - 5.9826))).Within(1e-12));
        }

        [Test]
        public void RiskStateLabels()
        {
            // A letter outside g to b gets an empty label.
            Assert.That(new[] { "g", "y", "o", "r", "b", "x" }.Select(dbCVDRisk.risk_state), Is.EqualTo(new[] {
                "< 10% ต่ำ", "10 - <20% ปานกลาง", "20 - <30% สูง", "30 - <40% สูงมาก", ">= 40% สูงอันตราย", "" }));
        }

        /// <summary>
        /// The column steps at 200 and at 320, so 199 and 319 stay in the lower band.
        /// </summary>
        [TestCase(199, "mY16")]
        [TestCase(200, "mY20")]
        [TestCase(319, "mY28")]
        [TestCase(320, "mY32")]
        public void CholesterolBands(int cholesterol, string column)
        {
            Assert.That(dbCVDRisk.cal_column(1, "Y", cholesterol), Is.EqualTo(column));
        }

        /// <summary>
        /// CalCARB takes sex, height, weight and BMI as strings and returns one decimal. BMI 25
        /// already counts as the higher band: 21.4 at 24.9 falls to 13.4 at 25 for sex 1 and height
        /// 170. Sex 0 gives "0.0".
        /// </summary>
        [TestCase("1", "170", "24.9", "21.4")]
        [TestCase("1", "170", "25", "13.4")]
        [TestCase("2", "161", "24.9", "12.6")]
        [TestCase("2", "160", "27", "10.3")]
        [TestCase("0", "170", "22", "0.0")]
        public void CarbohydrateAllowance(string sex, string height, string bmi, string allowance)
        {
            using (var form = new frmNotifyicon())
            {
                // A bare form instance is enough to call the private method by reflection; the
                // using block disposes it.
                Assert.That(Helpers.Call(form, "CalCARB", sex, height, "70", bmi), Is.EqualTo(allowance));
            }
        }

        [Test]
        public void DigitsOnly()
        {
            // IsDigitsOnly is static, so it is called through the type. Spaces around the digits
            // pass, but an inner space, a sign, a letter, empty, null or non-ASCII digits fail.
            var cases = new[] { "0000001", " 123 ", "", null, "12a", "-1", "1 2", "١٢" };
            Assert.That(cases.Select(v => (bool)Helpers.Call(typeof(frmNotifyicon), "IsDigitsOnly", v)),
                Is.EqualTo(new[] { true, true, false, false, false, false, false, false }));
        }
    }
}
