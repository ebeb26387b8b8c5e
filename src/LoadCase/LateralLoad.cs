/*
 * Computes lateral soil loads on the culvert walls: dry earth pressure (DEP) from the soil weight,
 * and a uniform surcharge from the live load. Each load becomes moments and normal forces for
 * one-vent and two-vent frames. h adds half of StrucDesign.t2 to LiveLoad.d, and H adds the vent
 * height StrucDesign.h to that. The earth pressures e1 and e2 at those depths use the coefficient
 * Ka from Soil. The DEP methods replace the linear rise with its mean eav, and the surcharge
 * methods apply the same formulas with SurchargeLoad in its place. Arrays have four entries for
 * one vent and six for two.
 */
using System;
using IrrigationDesign.Classes.Design;
using IrrigationDesign.Classes.Material;
using IrrigationDesign.UI.Forms;

namespace IrrigationDesign.Classes.LoadCase
{
    public class LateralLoad
    {
        #region Variables

        /// <summary>
        /// e.g. LiveLoad.d = 1.0 and t2 = 0.3 give h = 1.15 m; with a vent height of 1.8, H = 2.95
        /// m.
        /// </summary>
        public static double h { get { return LiveLoad.d + (StrucDesign.t2 / 2); } }

        public static double H { get { return h + StrucDesign.h; } }

        public static double Ka { get { return Soil.Ka; } }

        /// <summary>
        /// e.g. gama = 1.8 and Ka = 0.333 give e1 = 1.8·1.15·0.333 = 0.69 and e2 = 1.8·2.95·0.333 =
        /// 1.77 t/m'.
        /// </summary>
        public static double e1 { get { return Round(Soil.gama * h * Ka); } }

        public static double e2 { get { return Round(Soil.gama * H * Ka); } }

        /// <summary>
        /// Mean of the already rounded e1 and e2, and not rounded itself: (0.69 + 1.77)/2 = 1.23.
        /// </summary>
        public static double eav { get { return ((e1 + e2) / 2.0); } }

        /// <summary>
        /// Constant pressure over the whole wall height: the live load P1 scaled by Ka.
        /// </summary>
        public static double SurchargeLoad { get { return Round(LiveLoad.P1 * Ka); } }

        #endregion

        #region Math functions
        private static double Sin(double number)
        {
            return Math.Sin(number * Math.PI / 180);
        }


        private static double Round(double number)
        {
            return Math.Round(number,FormSettings.Precision);
        }
        #endregion

        #region Report making

        public static string MakeReport()
        {
            string s = "\r\n";
            s += "-Lateral Load\r\n";
            s += "   1) - Dry Earth Pressure DEP:\r\n\r\n";
            s += "\th = " + h + " m , H = " + H + " m\r\n";
            // Soil.Phi appears only in the text; the value shown comes from Soil.Ka.
            s += "\tKa = (1 - Sin(Ø)/(1 + Sin(Ø)) = " + string.Format("(1 - Sin({0}))/(1 + Sin({0})) = {1} \r\n", Soil.Phi, Ka);
            s += string.Format("\te1 = {0}×{1}×{2} = {3} t/m' \r\n", Soil.gama, h, Ka, e1);
            s += string.Format("\te2 = {0}×{1}×{2} = {3} t/m' \r\n", Soil.gama, H, Ka, e2);
            s += string.Format("\teavg = (e1+e2)/2.0 = ({0}+{1})/2.0 = {2} t/m' \r\n\r\n", e1, e2, eav);


            s += "   2) - Surcharge Load:\r\n";
            s += "\tsurchage = p×Ka = " + string.Format("{0}×{1} = {2} t/m' \r\n", LiveLoad.P1, Ka, SurchargeLoad);

            return s;
        }
        #endregion

        #region DEP


        public static double[] MomentOneVentDEP()
        {
            double[] M = new double[4];

            // The first three entries share -K·eav·h²/(12(1+K)), and M[3] is
            // eav·h²(3+K)/(24(1+K)); s does not enter. For example, eav = 1.2, h = 2, K = 1 gives
            // -0.2 and 0.4.
            M[0] = Round(-1 * StrucDesign.K * ((eav * StrucDesign.h * StrucDesign.h) / 12.0) / (1 + StrucDesign.K));
            M[1] = Round(-1 * StrucDesign.K * ((eav * StrucDesign.h * StrucDesign.h) / 12.0) / (1 + StrucDesign.K));
            M[2] = Round(-1 * StrucDesign.K * ((eav * StrucDesign.h * StrucDesign.h) / 12.0) / (1 + StrucDesign.K));
            M[3] = Round((eav * StrucDesign.h * StrucDesign.h / 24.0) * (3 + StrucDesign.K) / (1 + StrucDesign.K));

            return M;
        }

        public static double[] MomentTwoVentDEP()
        {

            double[] M = new double[6];

            // Only h and K enter, not s; e.g. eav = 1.2, h = 2, K = 1 gives M[0] = M[2] = 0.267,
            // M[1] = -0.067, M[3] = -0.333 and M[4] = 0.133, with M[5] fixed at 0.
            M[0] = Round((eav * StrucDesign.h * StrucDesign.h * StrucDesign.K) / (6 * (1 + 2 * StrucDesign.K)));
            M[2] = Round((eav * StrucDesign.h * StrucDesign.h * StrucDesign.K) / (6 * (1 + 2 * StrucDesign.K)));
            M[3] = Round(-1.0 * (eav * StrucDesign.h * StrucDesign.h * (6 + 4 * StrucDesign.K) / 48.0) / (1 + 2 *
                StrucDesign.K));
            M[1] = Round(-1 * eav * StrucDesign.h * StrucDesign.h * StrucDesign.K / 24.0 / (1 + 2 * StrucDesign.K));
            M[4] = Round(eav * StrucDesign.h * StrucDesign.h * StrucDesign.K / 12.0 / (1 + 2 * StrucDesign.K));
            M[5] = 0;

            return M;
        }

        public static double[] NormalOneVentDEP()
        {
            double[] N = new double[4];

            // Entries 2 and 3 get no normal force from this load; entries 0 and 1 each take half
            // the resultant eav·h.
            N[2] = 0;
            N[3] = 0;

            N[0] = Round(eav * StrucDesign.h / 2.0);
            N[1] = Round(eav * StrucDesign.h / 2.0);
            return N;
        }

        public static double[] NormalTwoVentDEP()
        {

            double[] N = new double[6];

            // Entries 0, 1 and 4 each take half the resultant, here with a negative sign.
            N[0] = Round(-1 * eav * StrucDesign.h / 2.0);
            N[1] = Round(-1 * eav * StrucDesign.h / 2.0);
            N[4] = Round(-1 * eav * StrucDesign.h / 2.0);

            // N[2] and N[3] divide by s; N[5] equals -(N[2] + N[3]) before rounding, e.g. eav =
            // 1.2, h = 2, s = 2, K = 1 gives -0.4, -0.4 and 0.8.
            N[2] = Round(-0.5 * eav * StrucDesign.h * StrucDesign.h * ((StrucDesign.K) / (StrucDesign.s * (1 + 2 *
                StrucDesign.K))));
            N[3] = Round(-0.5 * eav * StrucDesign.h * StrucDesign.h * ((StrucDesign.K) / (StrucDesign.s * (1 + 2 *
                StrucDesign.K))));
            N[5] = Round(eav * StrucDesign.h * StrucDesign.h * ((StrucDesign.K) / (StrucDesign.s * (1 + 2 *
                StrucDesign.K))));
            return N;
        }
        #endregion

        #region Surcharge Load

        public static double[] MomentOneVentSur()
        {
            double[] M = new double[4];

            // Same formulas as MomentOneVentDEP with SurchargeLoad in place of eav, because the
            // surcharge is uniform over h.
            M[0] = Round(-1 * StrucDesign.K * ((SurchargeLoad * StrucDesign.h * StrucDesign.h) / 12.0) / (1 +
                StrucDesign.K));
            M[1] = Round(-1 * StrucDesign.K * ((SurchargeLoad * StrucDesign.h * StrucDesign.h) / 12.0) / (1 +
                StrucDesign.K));
            M[2] = Round(-1 * StrucDesign.K * ((SurchargeLoad * StrucDesign.h * StrucDesign.h) / 12.0) / (1 +
                StrucDesign.K));
            M[3] = Round((SurchargeLoad * StrucDesign.h * StrucDesign.h) / 24.0 * (3 + StrucDesign.K) / (1 +
                StrucDesign.K));

            return M;
        }

        public static double[] MomentTwoVentSur()
        {

            double[] M = new double[6];

            // Mirrors MomentTwoVentDEP with SurchargeLoad as the load, so only h and K enter, and
            // M[5] stays 0.
            M[0] = Round(SurchargeLoad * StrucDesign.h * StrucDesign.h * StrucDesign.K / (6 * (1 + 2 * StrucDesign.K)));
            M[2] = Round(SurchargeLoad * StrucDesign.h * StrucDesign.h * StrucDesign.K / (6 * (1 + 2 * StrucDesign.K)));
            M[3] = Round(-1.0 * (SurchargeLoad * StrucDesign.h * StrucDesign.h * (6 + 4 * StrucDesign.K) / 48.0) / (1
                + 2 * StrucDesign.K));
            M[1] = Round(-1 * SurchargeLoad * StrucDesign.h * StrucDesign.h * StrucDesign.K / 24.0 / (1 + 2 *
                StrucDesign.K));
            M[4] = Round(SurchargeLoad * StrucDesign.h * StrucDesign.h * StrucDesign.K / 12.0 / (1 + 2 *
                StrucDesign.K));
            M[5] = 0;

            return M;
        }

        public static double[] NormalOneVentSur()
        {
            double[] N = new double[4];

            // Mirrors NormalOneVentDEP: entries 2 and 3 carry no normal force.
            N[2] = 0;
            N[3] = 0;

            N[0] = Round(SurchargeLoad * StrucDesign.h / 2.0);
            N[1] = Round(SurchargeLoad * StrucDesign.h / 2.0);
            return N;
        }

        public static double[] NormalTwoVentSur()
        {
            double[] N = new double[6];

            // Mirrors NormalTwoVentDEP; N[5] again balances N[2] + N[3] before rounding, and s
            // must be non-zero.
            N[0] = Round(-1 * SurchargeLoad * StrucDesign.h / 2.0);
            N[1] = Round(-1 * SurchargeLoad * StrucDesign.h / 2.0);
            N[4] = Round(-1 * SurchargeLoad * StrucDesign.h / 2.0);

            N[2] = Round(-0.5 * SurchargeLoad * StrucDesign.h * StrucDesign.h * ((StrucDesign.K) / (StrucDesign.s *
                (1 + 2 * StrucDesign.K))));
            N[3] = Round(-0.5 * SurchargeLoad * StrucDesign.h * StrucDesign.h * ((StrucDesign.K) / (StrucDesign.s *
                (1 + 2 * StrucDesign.K))));
            N[5] = Round(SurchargeLoad * StrucDesign.h * StrucDesign.h * ((StrucDesign.K) / (StrucDesign.s * (1 + 2 *
                StrucDesign.K))));
            return N;
        }
        #endregion

    }
}
