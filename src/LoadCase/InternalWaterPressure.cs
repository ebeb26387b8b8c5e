/*
 * Derives the internal water pressure on the culvert from the head between the upstream water
 * level and the culvert centre line. It then turns that pressure into bending moments and normal
 * forces for one-vent and two-vent frames. The head chain reads CanalSection, HeadLoss.hl and
 * HydDesign, while the force methods take s, h and K from StrucDesign. Every property is
 * recomputed on each read, so results follow the current static inputs of those classes. Each
 * force method returns a new array, with four entries for one vent and six for two.
 */
using System;
using IrrigationDesign.Classes.Design;
using IrrigationDesign.UI.Forms;

namespace IrrigationDesign.Classes.LoadCase
{
    public class InternalWaterPressure
    {

        public static double UpStreamWaterLevel
        {
            get
            {
                // The canal water level raised by the head loss hL.
                return Round(CanalSection.WaterLevel + HeadLoss.hl);
            }
        }

        public static double CenterLineLevel
        {
            // Bed level minus the drop gives the culvert floor, and half the vent height above
            // that is its centre, e.g. 10.0 - 0.4 + 1.8/2 = 10.5.
            get { return Round(CanalSection.BedLevel - HydDesign.d + (HydDesign.h / 2)); }
        }

        public static double y
        {
            get
            {
                // Head over the centre line; nothing stops it going negative when the water is
                // lower.
                return Round(UpStreamWaterLevel - CenterLineLevel);
            }
        }
        public static double Pw
        {
            get
            {
                return 1* y;  // 1 is γ, the sp weight of water.
            }
        }

        private static double Round(double number)
        {
            return Math.Round(number, FormSettings.Precision);
        }

        public static string MakeReport()
        {
            string s = "\r\n-Internal Water Pressure (IWP) \r\n";

            s += string.Format("\ty = {0} - {1} + {2}/2.0 \r\n", CanalSection.BedLevel, HydDesign.d, HydDesign.h);
            s += "\ty = " + y + " m\r\n";
            s += "\tPw = 1.0×y = 1.0×" + y + "= " + Pw + " t/m'\r\n";

            s += "\r\n\r\n\t\t ====== S T R U C T U R A L d e s i g n  c o m p l e t e d ======\r\n\r\n".ToUpper();

            return s;
        }

        public static double[] MomentOneVent()
        {
            #region Declerations
            double[] Moment = new double[4];

            double s = StrucDesign.s;
            double h = StrucDesign.h;
            double K = StrucDesign.K;
            #endregion

            // Moment from the pressure on both side lengths, e.g. Pw = 2, s = h = 2, K = 1 gives
            // 2·(4 + 4)/24 = 0.667.
            Moment[0] = Round(Pw * ((s * s) + (K * h * h)) / (12 * (1 + K)));
            // Corner value minus the free span moment Pw·s²/8; with the numbers above, 0.667 - 1.0
            // = -0.333.
            Moment[1] = Round(-1 * ((((Pw * s * s) / 8) - Moment[0])));
            Moment[2] = Round(Pw * ((s * s) + (K * h * h)) / (12 * (1 + K)));
            // The same step for side h, starting from the equal value in Moment[2].
            Moment[3] = Round(-1 * (((Pw * h * h) / 8) - Moment[2]));

            return Moment;
        }

        public static double[] MomentTwoVent()
        {
            double[] M = new double[6];

            #region Declerations


            double s = StrucDesign.s;
            double h = StrucDesign.h;
            double K = StrucDesign.K;
            #endregion


            // M[0] and M[2] share one formula and M[5] stays 0; e.g. Pw = 2, s = h = 2, K = 1
            // gives M[0] = 0.667, M[1] = -0.333, M[3] = -0.333 and M[4] = 0.667.
            M[0] = Round(Pw * ((s * s) + 2 * K * h * h) / (12 * (1 + 2 * K)));
            M[2] = Round(Pw * ((s * s) + 2 * K * h * h) / (12 * (1 + 2 * K)));
            M[1] = Round(-1.0 * Pw * ((s * s) + (3 * K * s * s) - (1 * K * h * h)) / (24 * (1 + 2 * K)));
            M[3] = Round(-1.0 * Pw * ((6 * h * h) + (4 * K * h * h) - (4 * s * s)) / (48 * (1 + 2 * K)));
            M[4] = Round(Pw * ((s * s) + (3 * K * s * s) - 1 * K * h * h) / (12 * (1 + 2 * K)));
            M[5] = 0;

            return M;
        }

        public static double[] NormalOneVent()
        {
            double[] N = new double[4];

            // Half of the pressure resultant on a side of length h for entries 0 and 1, and on a
            // side of length s for entries 2 and 3, e.g. Pw = 2, h = 2 gives 2.0.
            N[0] = Round(Pw * StrucDesign.h / 2.0);
            N[1] = Round(Pw * StrucDesign.h / 2.0);
            N[2] = Round(Pw * StrucDesign.s / 2.0);
            N[3] = Round(Pw * StrucDesign.s / 2.0);

            return N;
        }

        public static double[] NormalTwoVent()
        {

            double[] N = new double[6];

            N[0] = Round(0.5 * Pw * StrucDesign.h);
            N[1] = Round(0.5 * Pw * StrucDesign.h);
            N[4] = Round(0.5 * Pw * StrucDesign.h);

            // These divide by s, so s = 0 gives an infinite or NaN value rather than an error;
            // e.g. Pw = 2, s = h = 2, K = 1 gives N[2] = N[3] = 48/24 = 2.0 and N[5] = 48/12 =
            // 4.0.
            N[2] = Round((Pw * ((2 * StrucDesign.s * StrucDesign.s) + (5 * StrucDesign.K * StrucDesign.s *
                StrucDesign.s) - (1 * StrucDesign.K * StrucDesign.h * StrucDesign.h))) / (4 * StrucDesign.s *
                (1 + 2 * StrucDesign.K)));
            N[3] = Round((Pw * ((2 * StrucDesign.s * StrucDesign.s) + (5 * StrucDesign.K * StrucDesign.s *
                StrucDesign.s) - (1 * StrucDesign.K * StrucDesign.h * StrucDesign.h))) / (4 * StrucDesign.s *
                (1 + 2 * StrucDesign.K)));
            N[5] = Round((Pw * ((2 * StrucDesign.s * StrucDesign.s) + (3 * StrucDesign.K * StrucDesign.s *
                StrucDesign.s) + ((1 * StrucDesign.K * StrucDesign.h * StrucDesign.h)))) / (2 * StrucDesign.s * (1 +
                2 * StrucDesign.K)));

            return N;
        }
    }
}
