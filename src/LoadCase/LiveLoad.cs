/*
 * Works out live loads on a culvert top slab and the moments and normal forces they cause. It
 * covers a uniform load P1, which is spread from the road width to a wider width at slab level,
 * and a wheel load whose spread area depends on the fill depth d and on whether the vehicle is a
 * lorry or a car. All state is static: P1 and Lorry are stored values, and every other property is
 * recomputed on each read from RoadSection, HydDesign, StrucDesign and FormSettings. Those values
 * must be loaded before any result is read. MakeReport and the Moment/Normal methods only read
 * these properties.
 */
using System;
using IrrigationDesign.UI.Forms.Tables;
using IrrigationDesign.Classes.Design;

namespace IrrigationDesign.Classes.LoadCase
{
    public class LiveLoad
    {
        /// <summary>
        /// Creating this instance when the type initializes runs the default constructor, so P1
        /// starts at 0.5 and Lorry starts as true until a project file or the UI assigns them.
        /// </summary>
        private static LiveLoad liveload = new LiveLoad();

        private const double C = 0.1;
        private const double CAR_CENTER_TO_CENTER = 1.4;

        private static double _L1;
        private static double _L2;
        private static double _d;
        private static double Stotal = HydDesign.NoOfVents * StrucDesign.s + (HydDesign.NoOfVents + 1) * StrucDesign.t2;
        private static double Htotal = StrucDesign.h + StrucDesign.t1;
        public LiveLoad()
            : this(0.5, true)
        { }
        /// <summary>
        /// The constructor writes the static P1 and Lorry, so creating any instance replaces the
        /// values that all callers share.
        /// </summary>
        public LiveLoad(double p1, bool lorry)
        {
            P1 = p1;
            Lorry = lorry;
        }
        #region Properties
        public static double P1 { get; set; }
        /// <summary>
        /// For example, with P1 = 0.5, L1 = 6 and L2 = 9, P2 = 0.5×6/9 = 0.333 at a precision of 3.
        /// </summary>
        public static double P2
        {
            get
            {
                return Round(P1 * L1 / L2);
            }
        }
        /// <summary>
        /// Lorry gives p = 6 and a = 0.6 is replaced by 0.5; a car gives p = 10 and a = 0.6.
        /// </summary>
        public static double p
        {
            get
            {
                if (Lorry)
                    return 6.0;
                return 10.0;
            }
        }
        public static double a
        {
            get
            {
                if (Lorry)
                    return 0.5;
                return 0.6;// car
            }
        }
        public static bool Lorry { get; set; }
        /// <summary>
        /// The comparison is strict, so d = 1.4 counts as no interference.
        /// </summary>
        public static bool InterferenceExist
        {
            get
            {
                if (d > CAR_CENTER_TO_CENTER)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// X is how far d exceeds CAR_CENTER_TO_CENTER; for d = 2, X = 0.6.
        /// </summary>
        public static double X
        {
            get
            {
                return Round(d - CAR_CENTER_TO_CENTER);
            }
        }

        /// <summary>
        /// For a lorry with d = 2 and X = 0.6 this is 2×(0.5+2) − 0.6 = 4.4; without interference
        /// it is just a + d.
        /// </summary>
        public static double LengthInASide
        {
            get
            {
                if (InterferenceExist)
                {
                    return Round(2 * (a + d) - X);
                }
                return a + d;
            }
        }
        /// <summary>
        /// The lorry and car branches share the no-interference formula C + d. With interference, a
        /// lorry gives 2×(0.1+2) − 0.6 = 3.6 for d = 2, and a car gives 3×(C+d) − 2X.
        /// </summary>
        public static double LengthInCSide
        {
            get
            {
                double result = 0;
                if (Lorry)
                {
                    if (InterferenceExist)
                    {
                        return result = 2 * (C + d) - X;
                    }
                    else
                    {
                        result = C + d;
                    }

                }
                if (!Lorry)
                {
                    if (InterferenceExist)
                    {
                        result = 3 * (C + d) - 2 * X;
                    }
                    else
                    {
                        result = C + d;
                    }
                }
                return Round(result);
            }
        }
        public static double AreaInterference
        {
            get
            {
                return LengthInASide * LengthInCSide;
            }
        }
        /// <summary>
        /// With the lorry example, area = 4.4×3.6 = 15.84 and F2 = 2×6/15.84 = 0.758. A car with
        /// interference uses 6p, and no interference uses p alone.
        /// </summary>
        public static double F2
        {
            get
            {
                if (InterferenceExist)
                {
                    if (Lorry)
                    {
                        return Round(2 * p / AreaInterference);
                    }
                    return Round(6 * p / AreaInterference);
                }
                else
                {
                    return Round(p / AreaInterference);
                }
            }
        }
        public static double L1
        {
            get
            {
                return RoadSection.RoadWidth;
            }
            set
            {
                _L1 = value;
            }
        }
        /// <summary>
        /// The slab-level width adds the side slope Z times the fill depth on each side: 6 +
        /// 2×1.5×1 = 9 for road width 6, Z = 1.5 and depth 1.
        /// </summary>
        public static double L2
        {
            get
            {
                return RoadSection.RoadWidth + 2 * RoadSection.Z * (RoadSection.RoadLevel - HydDesign.CuvlertSurfaceLevel);
            }
            set
            {
                _L2 = value;
            }
        }
        /// <summary>
        /// Fill depth from road level down to the culvert surface. WetEarthPressure.h1 also reads
        /// it.
        /// </summary>
        public static double d
        {
            get
            {
                return Round(RoadSection.RoadLevel - HydDesign.CuvlertSurfaceLevel);
            }
            set
            {
                _d = value;
            }
        }
        #endregion
        /// <summary>
        /// Math.Round rounds midpoints to even by default, and the number of digits is read from
        /// FormSettings.Precision on each call.
        /// </summary>
        private static double Round(double p)
        {
            return Math.Round(p, UI.Forms.FormSettings.Precision);
        }
        /// <summary>
        /// In the wheel-load part, the printed L1 and L2 are LengthInASide and LengthInCSide, not
        /// the L1 and L2 properties. Numbers are formatted with the current culture.
        /// </summary>
        public static string MakeReport()
        {
            string report = "";
            report += "\r\n- Live load:\r\n\r\n";
            report += "   1) - Uniform load:\r\n";
            report += "\tP1 = " + P1 + " t/m'\r\n";
            report += "\tP2 = P1×L1 / L2 = " + string.Format("{0}×{1} / {2} = {3} t/m'\r\n\r\n",P1,L1,L2,P2);

            report += "   2) - Wheel load :\r\n";
            if (InterferenceExist)
            {
                report += "\td = " + d + " > 1.4 m  ---> interference\r\n";
                report += "\tL1 = " + LengthInASide + " m\r\n";
                report += "\tL2 = " + LengthInCSide + " m\r\n";
                report += "\tArea of interfenerce = L1×L2 = " + LengthInASide + "×" + LengthInCSide + " m²\r\n";
                if (Lorry)
                    report += "\tF2 = 2p/area = " + string.Format("2×{0}/{1} = {2} t/m'\r\n",p, AreaInterference,F2);
                else
                    report += "\tF2 = 6p/area = " + string.Format("6×{0}/{1} = {2} t/m'\r\n", p, AreaInterference, F2);
            }
            else
            {
                report += "\td = " + d + " <= 1.4 m ---> no interference\r\n";
                report += "\tL1 = " + LengthInASide + " m\r\n";
                report += "\tL2 = " + LengthInCSide + " m\r\n";
                report += "\tArea of interfenerce = L1×L2 = " + LengthInASide + "×" + LengthInCSide + " m²\r\n";
                report += "\tF2 = p/Area = " + string.Format("{0}/{1} = {2} t/m'\r\n", p, AreaInterference, F2);
            }
            return report;
        }
        /// <summary>
        /// Indices 0, 2 and 3 share the negative end value, and index 1 holds the positive value.
        /// For F2 = 1, s = 3 and K = 1 these are −0.375 and 0.75/24×… = 0.75.
        /// </summary>
        public static double[] MomentOneVent()
        {
            double[] moments = new double[4];
            moments[0] = Round(-1 * (F2 * StrucDesign.s * StrucDesign.s / 12) / (1 + StrucDesign.K));
            moments[2] = Round(-1 * (F2 * StrucDesign.s * StrucDesign.s / 12) / (1 + StrucDesign.K));
            moments[3] = Round(-1 * (F2 * StrucDesign.s * StrucDesign.s / 12) / (1 + StrucDesign.K));
            moments[1] = Round((F2 * StrucDesign.s * StrucDesign.s / 24) * (1 + 3 * StrucDesign.K) / (1 + StrucDesign.K));
            return moments;
        }

        /// <summary>
        /// This uses the same terms as the one-vent case, but with the denominator 1 + 2K. Index 4
        /// is the negative counterpart of index 1, and index 5 is fixed at zero.
        /// </summary>
        public static double[] MomentTwoVent()
        {
            double[] moments = new double[6];
            moments[0] = Round(-1 * (F2 * StrucDesign.s * StrucDesign.s / 12) / (1 + 2 * StrucDesign.K));
            moments[2] = Round(-1 * (F2 * StrucDesign.s * StrucDesign.s / 12) / (1 + 2 * StrucDesign.K));
            moments[3] = Round(-1 * (F2 * StrucDesign.s * StrucDesign.s / 12) / (1 + 2 * StrucDesign.K));
            moments[1] = Round((F2 * StrucDesign.s * StrucDesign.s / 24) * (1 + 3 * StrucDesign.K) / (1 + 2 * StrucDesign.K));
            moments[4] = Round(-1 * (F2 * StrucDesign.s * StrucDesign.s / 12) * (1 + 3 * StrucDesign.K) / (1 + 2 * StrucDesign.K));
            moments[5] = 0;
            return moments;
        }


        /// <summary>
        /// Only indices 2 and 3 carry a force, half of F2 across span s; for F2 = 1 and s = 3 each
        /// is 1.5.
        /// </summary>
        public static double[] NormalOneVent()
        {
            double[] normals = new double[4]{
                0,
                0,
                Round(F2*StrucDesign.s/2),
                Round(F2*StrucDesign.s/2)
            };
            return normals;
        }
        /// <summary>
        /// Indices 0, 1 and 4 are zero. Indices 2 and 3 share one compressive value, and index 5
        /// uses 2 + 5K over 2(1 + 2K).
        /// </summary>
        public static double[] NormalTwoVent()
        {
            double[] normals = new double[6];
            normals[0] = 0;
            normals[1] = 0;
            normals[4] = 0;
            normals[2] = Round(-1 * F2 * StrucDesign.s * (2 + 3 * StrucDesign.K) / (4 * (1 + StrucDesign.K)));
            normals[3] = Round(-1 * F2 * StrucDesign.s * (2 + 3 * StrucDesign.K) / (4 * (1 + StrucDesign.K)));
            normals[5] = Round(-1 * F2 * StrucDesign.s * (2 + 5 * StrucDesign.K) / (2 * (1 + 2 * StrucDesign.K)));
            return normals;
        }
    }
}
