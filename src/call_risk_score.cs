/*
 * Computes a cardiovascular risk score, plus a risk for a reference profile of the same age and
 * sex, and returns both scores and both risks in a four-element array. The coefficient set is
 * picked by the first positive measurement, in the order LDL, total cholesterol, waist-hip ratio,
 * waist circumference. The two cholesterol sets add an HDL term when hdl is positive. Every set
 * turns its score into a risk as 1 - mean^exp(score - c), each with its own constant c.
 */
using System;

namespace NCD_Notify
{
    class call_risk_score
    {
        public static double[] doCalculate(double age, double smoke, double dm, double sbp, double sex, double tc, double ldl, double hdl, double whr, double wc)
        {
            double score,reCVD_Risk,tmpScore,re_rateCVD_Risk;
            double[] paramscore;
            // The LDL cap at 90 and the age cap at 70 apply before any score is built, so the
            // reference score also uses the capped age.
            if (ldl > 90)
            {
                ldl = 90;
            }
            if (age > 70 )
            {
                age = 70;
            }
            score = 0;
            tmpScore = 0;
            reCVD_Risk = 0;
            re_rateCVD_Risk = 0;

            // mean_hdl is 44 for sex 1 and 49 for sex 0. The reference scores use it in place of
            // hdl, with the hdl coefficient.
            double mean_hdl = 44;
            // This is the base of every risk formula. When a score equals its set's constant,
            // exp(0) is 1 and the risk is 1 - 0.978296, about 0.022.
            double mean = 0.978296;
            double mean_whr = 0.52667;
            double mean_wc = 79;
            double mean_sbp=120;
            // Only sex 0 uses the second set of means. Any other sex value keeps mean_hdl 44, and
            // only sex 1 gets the larger whr and wc means.
            if (sex == 0)
            { mean_hdl = 49; }
            if (sex == 1 && age > 60)
            {
                mean_sbp = 132;
            }
            if (sex == 0 && age <= 60)
            {
                mean_sbp = 115;
            }
            if (sex == 0 && age > 60)
            {
                mean_sbp = 130;
            }
            if (sex == 1)
            {
                mean_whr = 0.58125;
                mean_wc = 93;
            }
            // If age is 1 or less, sbp is 50 or less, or no measurement is positive, all four
            // outputs stay 0.
            if (age > 1 && sbp > 50)
            {
                if (ldl > 0)
                {
                    if (hdl > 0)
                    {
                        score = 0.08305 * age + 0.24893 * sex + 0.02164 * sbp +
                             0.65224 * dm + 0.00243 * ldl - 0.01965 * hdl +
                             0.43868 * smoke;
                        reCVD_Risk = 1 - Math.Pow(mean, Math.Exp(score-5.9826));
                        // The reference score swaps in mean_sbp, an LDL of 130 and mean_hdl, and
                        // leaves out dm and smoke.
                        tmpScore = 0.08305 * age + 0.24893 * sex + 0.02164 * mean_sbp +
                            0.00243 * 130 - 0.01965 * mean_hdl;
                        re_rateCVD_Risk = 1 - Math.Pow(mean, Math.Exp(tmpScore-5.9826));
                    }
                    else
                    {
                        score = 0.08169 * age + 0.35156 * sex + 0.02084 * sbp +
                            0.65052 * dm + 0.02094 * ldl + 0.45639 * smoke;
                        reCVD_Risk = 1 - Math.Pow(mean, Math.Exp(score - 6.99911));
                        // 2.7222 is 0.02094 * 130, the LDL term at the same reference LDL of 130.
                        tmpScore = 0.08169 * age + 0.35156 * sex + 0.02084 * mean_sbp + 2.7222;
                        re_rateCVD_Risk = 1 - Math.Pow(mean, Math.Exp(tmpScore-6.99911));
                    }
                }
                else
                {
                    if (tc > 0)
                    {
                        if (hdl > 0)
                        {
                            score = 0.083 * age + 0.28094 * sex + 0.02111 * sbp + 0.69005 * dm +
                            0.00214 * tc - 0.02148 * hdl + 0.40068 * smoke;
                            reCVD_Risk = 1 - Math.Pow(mean, Math.Exp(score - 6.00168));
                            // 0.428 is 0.00214 * 200, a total cholesterol term fixed at 200; 0.424
                            // in the next set is 0.00212 * 200.
                            tmpScore = 0.083 * age + 0.28094 * sex + 0.02111 * mean_sbp + 
                                0.428 - 0.02148 * mean_hdl; 
                            re_rateCVD_Risk = 1 - Math.Pow(mean, Math.Exp(tmpScore-6.00168));
                        }
                        else
                        {
                            score = 0.08183 * age + 0.39499 * sex + 0.02084 * sbp + 0.69974 * dm +
                            0.00212 * tc + 0.41916 * smoke;
                            reCVD_Risk = 1 - Math.Pow(mean, Math.Exp(score - 7.04423));
                            tmpScore = 0.08183 * age + 0.39499 * sex + 0.02084 * mean_sbp + 0.424;
                            re_rateCVD_Risk = 1 - Math.Pow(mean, Math.Exp(tmpScore-7.04423));
                        }
                    }
                    else
                    {
                        if (whr > 0)
                        {
                            score = 0.079 * age + 0.128 * sex + 0.019350987 * sbp + 0.58454 * dm +
								3.512566 * whr + 0.459 * smoke;
							reCVD_Risk = 1 - Math.Pow (mean, Math.Exp(score - 7.720484));
							tmpScore = 0.079 * age + 0.128 * sex + 0.019350987 * mean_sbp +
								3.512566 * mean_whr;
							re_rateCVD_Risk = 1 - Math.Pow (mean, Math.Exp(tmpScore-7.720484));
                        }
                        else
                        {
                            if (wc > 0)
                            {
                                score = 0.08372 * age + 0.05988 * sex + 0.02034 * sbp + 0.59953 * dm +
								0.01283 * wc + 0.459 * smoke;
							    reCVD_Risk = 1 - Math.Pow (mean, Math.Exp(score - 7.31047));
							    tmpScore = 0.08372 * age + 0.05988 * sex + 0.02034 * mean_sbp +
								0.01283 * mean_wc;
							    re_rateCVD_Risk = 1 - Math.Pow (mean, Math.Exp(tmpScore-7.31047));
                            }
                        }
                    }
                }
            }
            // Only the patient risk is capped at 0.30; re_rateCVD_Risk is returned as computed.
            if (reCVD_Risk>0.3)
            {
                reCVD_Risk = 0.30;
            }

            paramscore = new double[4]{score,reCVD_Risk,tmpScore,re_rateCVD_Risk};
            return paramscore;
            }
    }
}
