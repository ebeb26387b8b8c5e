/*
 * Computes the head loss through the culvert from a loss coefficient Kr and the entry, exit and
 * friction coefficients, then writes it to the report. All coefficients are static. The static
 * headLoss field runs the default constructor at type initialization, which sets PHI = 1.79, t =
 * 2.5, b = 30 and Alpha = 70. hl reads velocities from HydDesign and CanalSection, so those must
 * hold current inputs first.
 */
using System;
using IrrigationDesign.Classes.Design;
using IrrigationDesign.UI.Forms;

namespace IrrigationDesign.Classes
{
    public class HeadLoss
    {
        #region Declaration
        static HeadLoss headLoss = new HeadLoss();
        private static double _Kr;
        #endregion

        #region Constructors

        public HeadLoss()
            : this(1.79, 2.5, 30, 70)
        {

        }

        /// <summary>
        /// Writes only static properties, so every new HeadLoss replaces the values seen by all
        /// callers.
        /// </summary>
        public HeadLoss(double phi, double _t, double _b, double alpha)
        {
            PHI = phi;
            t = _t;
            b = _b;
            Alpha = alpha;

        }

        #endregion

        #region Member variables

        public static double PHI { set; get; }
        public static double t { set; get; }
        public static double b { set; get; }
        public static double Alpha { set; get; }
        /// <summary>
        /// Ken and Kex stay 0 until assigned; this class never sets them.
        /// </summary>
        public static double Ken { set; get; }
        public static double Kex { set; get; }

        public static double Kr
        {
            get
            {
                // With the defaults, t/b = 2.5/30 = 0.0833, which raised to about 4/3 gives
                // 0.0364; times 1.79 and sin 70° = 0.940, that yields Kr ≈ 0.061.
                double ratio = t / b;
                return Round(PHI * Sin(Alpha) * Math.Pow(ratio, 1.3333));
            }
            set
            {
                _Kr = value;
            }
        }

        public static double hl
        {
            get
            {
                double Vus = HydDesign.Vus;
                double Vcul = CanalSection.Vcul;

                // hL = Kr·Vus²/(2g) + Vcul²/(2g)·(Ken + Kex + Kf), with g = 9.81. The formula and the
                // report both use CanalSection.Vcul.
                return Round((0.5 * Kr * Vus * Vus / 9.81) + (0.5 * Vcul * Vcul * (Ken + Kex + RoadSection.Kf) /
                    9.81));
            }
        }
        #endregion

        #region Math functions

        private static double Sin(double number)
        {
            // Alpha is given in degrees and is converted to radians for Math.Sin.
            return Math.Sin(number * Math.PI / 180);
        }


        private static double Round(double number)
        {
            return Math.Round(number,FormSettings.Precision);
        }

        public static string MakeReport()
        {
            string s = "\r\n";
            s += "\tKr = Ø×(t/b)^4/3 × Sin(alpha) = " + string.Format("{0}×({1}/{2})^4/3 × Sin({3}) = {4}  \r\n", PHI,
                   t, b, Alpha, Kr);
            s += "\tKen = " + Ken + Environment.NewLine;
            s += "\tKex = " + Kex + Environment.NewLine;
            s += "\r\n";

            // A rounded hL above 0.2 m is reported unsafe, and 0.2 m or less is reported safe.
            if (hl > 0.2)
                s += "\thL = Kr×Vus²/(2g) + Vcul²/(2g)×[Ken + Kex + Kf ]  = \r\n\t" + string.Format("{0}×{1}²/(2g) + {2}²/(2g)×[{3} + {4} + {5}] \r\n\t= {6} m   ---> > 0.20 m ( unsafe )\r\n", Kr, HydDesign.Vus, CanalSection.Vcul, Ken, Kex, RoadSection.Kf, hl);
            else
                s += "\thL = Kr×Vus²/(2g) + Vcul²/(2g)×[Ken + Kex + Kf ]  \r\n\t= " + string.Format("{0}×{1}²/(2g) + {2}²/(2g)×[{3} + {4} + {5}] \r\n\t= {6} m   ---> <= 0.20 m (safe)  \r\n", Kr, HydDesign.Vus, CanalSection.Vcul, Ken, Kex, RoadSection.Kf, hl);

            s += "\r\n\t\t====== H y d r a u l i c  d e s i g n  c o m p l e t e d =======\r\n\r\n".ToUpper();
            return s;
        }
        #endregion
    }
}
