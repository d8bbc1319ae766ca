/*
 * Estimates a glomerular filtration rate from sex, age and serum creatinine, and sorts any eGFR
 * value into one of six letter codes; the two static methods share no state, so the result of
 * CKD_cal can be passed straight to eGFR_State.
 */
using System;

namespace NCD_Notify
{
    class CKD
    {
        /// <summary>
        /// Only sex 1 and 2 set the constants. Any other value leaves factor at 0, so the result is 0.
        /// Example: sex 1, age 50, Cr 0.9 gives 141 * 1 * 0.993^50 = 141 * 0.704, about 99.2.
        /// </summary>
        public static double CKD_cal(int sex, int age, double Cr)
        {
            // Each constant starts at 0 and is set only by the sex branches; the exponent then
            // depends on whether Cr is at or below kappa. Example: sex 2 and Cr 1.4 give exponent
            // -1.209 and Cr/kappa 2, so 2^-1.209 is about 0.432 and crTerm is about 62.3.
            double exponent = 0;
            double kappa = 0;
            int factor = 0;
            double crTerm, ageTerm,T_eGFR;

            if (sex == 1)
            {
                kappa = 0.9;
                factor = 141;
                if (Cr <= 0.9)
                {
                    exponent = -0.411;
                }
                else if (Cr > 0.9)
                {
                    exponent = -1.209;
                }
            }
            else if (sex == 2)
            {
                kappa = 0.7;
                factor = 144;
                if (Cr <= 0.7)
                {
                    exponent = -0.329;
                }
                else if (Cr > 0.7)
                {
                    exponent = -1.209;
                }
            }
            crTerm = factor * Math.Pow(Cr / kappa, exponent);
            ageTerm = Math.Pow(0.993, age);
            T_eGFR = crTerm * ageTerm;
            return T_eGFR;
        }

        public static string eGFR_State(double p_eGFR) {
            string r_val = "";
            // Bands are tested from the top down. A NaN fails every comparison, including < 15,
            // and falls through to "n". Example: 62.3 gives "y".
            if (p_eGFR >= 90)
            {   //// green
                 r_val = "g";
            }
            else if (p_eGFR >= 60 && p_eGFR < 90) // yellow
            {
                 r_val = "y";
            }
            else if (p_eGFR >= 30 && p_eGFR < 60) // Orange
            {
                 r_val = "o";
            }
            else if (p_eGFR >= 15 && p_eGFR < 30) // red
            {
                 r_val = "r";
            }
            else if (p_eGFR < 15) // black
            { 
                 r_val = "b";
            }
            else 
            {
                r_val = "n";
            }
            return r_val;
        }

    }
}
