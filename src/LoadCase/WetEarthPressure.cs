/*
 * Works out lateral pressure from wet earth on the culvert walls and the moments and normal forces
 * it causes. The ground-water level, compared with the canal water level, picks one of three
 * cases; that case sets the heights h' and h2 used in the pressure terms e1 and e2. Their mean
 * eavg feeds every Moment and Normal method. Everything is static and recomputed on each read from
 * Soil, CanalSection, RoadSection, StrucDesign and LiveLoad.d.
 */
using System;
using IrrigationDesign.UI.Forms;
using IrrigationDesign.UI.Forms.Tables;
using IrrigationDesign.Classes.Design;
using IrrigationDesign.Classes.Material;
namespace IrrigationDesign.Classes.LoadCase
{
    public class WetEarthPressure
    {
        public enum LocationOfGWT { Above=0, On=1, Below=2 }

        public static double Ka { get { return Soil.Ka; } }
        /// <summary>
        /// The On case needs the two levels to be exactly equal as doubles; any difference, however
        /// small, gives Above or Below.
        /// </summary>
        public static LocationOfGWT locationOfGwt
        {
            get
            {
                if (Soil.GroundWaterLevel > CanalSection.WaterLevel)
                {
                    return LocationOfGWT.Above;
                }
                else if (Soil.GroundWaterLevel == CanalSection.WaterLevel)
                {
                    return LocationOfGWT.On;
                }
                else return LocationOfGWT.Below;
            }
        }
        /// <summary>
        /// Depth to the slab mid-thickness: fill depth d plus half of t2.
        /// </summary>
        public static double h1
        {
            get
            {
                return LiveLoad.d + StrucDesign.t2 / 2;
            }
        }

        /// <summary>
        /// When ground water is on or above the canal level, the full StrucDesign.h is used; below
        /// it, h' is subtracted first.
        /// </summary>
        public static double h2
        {
            get
            {
                if (locationOfGwt == LocationOfGWT.On || locationOfGwt== LocationOfGWT.Above)
                    return StrucDesign.h;
                else
                    return Round(StrucDesign.h - h_);
            }
        }
        /// <summary>
        /// This h is road level minus ground-water level and is separate from the wall height
        /// StrucDesign.h.
        /// </summary>
        public static double h
        {
            get { return Round(RoadSection.RoadLevel - Soil.GroundWaterLevel); }
        }
        /// <summary>
        /// For example, with h = 2, h1 = 1.65 and ground water below the canal level, h' = 2 − 1.65
        /// = 0.35. The Above case reverses the subtraction, and On gives 0.
        /// </summary>
        public static double h_
        {
            get
            {
                if (locationOfGwt == LocationOfGWT.Above)
                    return Round(h1 - h);
                else if (locationOfGwt == LocationOfGWT.On)
                    return 0;
                else
                    return Round(h - h1);
            }
        }
        /// <summary>
        /// Dry soil above the water table plus submerged soil plus the water head h' at unit
        /// weight.
        /// </summary>
        public static double e1
        {
            get
            {
                return Round(Ka * Soil.gama * h + Ka * Soil.gamaSub * h_ + h_);
            }
        }

        /// <summary>
        /// The rounded e1 is used here, so rounding happens in stages. With e1 = 1.665, Ka = 0.333,
        /// gamaSub = 1 and h2 = 2: 1.665 + 0.666 + 2 = 4.331, and eavg = 2.998.
        /// </summary>
        public static double e2
        {
            get
            {
                return Round(e1 + Ka * Soil.gamaSub * h2 + h2);
            }
        }
        public static double eavg
        {
            get
            {
                return Round(((e1 + e2) / 2));
            }
        }
        private static double Round(double number)
        {
            return Math.Round(number, FormSettings.Precision);
        }
        public static string MakeReport()
        {
            string report = "\r\n-Wet Earth Pressure: \r\n";
            report += "\te1 = Ka×gama×h + Ka×gamaSub×h' + h'"
                    + string.Format(" = {0}×{1}×{2} + {0}×{3}×{4} + {4} \r\n\t" +
                "= {5} t/m\r\n", Ka, Soil.gama, h, Soil.gamaSub, h_, e1);
            report += "\te2 = e1 + Ka×gamaSub×h2 + h2" + string.Format
                        (" = {0} + {1}×{2}×{3} + {3} \r\n\t= {4} t/m\r\n", e1, Ka, Soil.gamaSub, h2, e2);
            report += "\teav = (e1+e2)/2.0 = " + string.Format("({0}+{1})/2.0 = {2} t/m'\r\n", e1, e2, eavg);
            return report;
        }
        /// <summary>
        /// The arrays have the same lengths as the LiveLoad methods of the same name. Indices 0 to
        /// 2 share the negative value scaled by K, and index 3 holds the positive value using 3 +
        /// K.
        /// </summary>
        public static double[] MomentOneVent()
        {
            double[] moments = new double[4];

            moments[0] = Round(-1 * StrucDesign.K * (eavg * StrucDesign.h * StrucDesign.h / 12) / (1 + StrucDesign.K));

            moments[1] = Round(-1 * StrucDesign.K * (eavg * StrucDesign.h * StrucDesign.h / 12) / (1 + StrucDesign.K));

            moments[2] = Round(-1 * StrucDesign.K * (eavg * StrucDesign.h * StrucDesign.h / 12) / (1 + StrucDesign.K));

            moments[3] = Round((eavg * StrucDesign.h * StrucDesign.h / 24) * (3 + StrucDesign.K) / (1 + StrucDesign.K));

            return moments;
        }
        /// <summary>
        /// Indices 0 and 2 are positive, indices 1 and 3 are negative, index 4 is positive, and
        /// index 5 is zero; every denominator uses 1 + 2K.
        /// </summary>
        public static double[] MomentTwoVent()
        {
            double[] moments = new double[6];
            moments[0] = Round(eavg * StrucDesign.h * StrucDesign.h * StrucDesign.K / (6 * (1 + 2 * StrucDesign.K)));
            moments[2] = Round(eavg * StrucDesign.h * StrucDesign.h * StrucDesign.K / (6 * ( 1 + 2 * StrucDesign.K)));
            moments[3] = Round(-1 * ((eavg * StrucDesign.h * StrucDesign.h) * (6 + 4 * StrucDesign.K) / 48) / (1 + 2 * StrucDesign.K));
            moments[1] = Round(-1 * eavg * StrucDesign.h * StrucDesign.h * StrucDesign.K / 24 / (1 + 2 * StrucDesign.K));
            moments[4] = Round((eavg * StrucDesign.h * StrucDesign.h * StrucDesign.K) / 12 / (1 + 2 * StrucDesign.K));
            moments[5] = 0;
            return moments;
        }
        /// <summary>
        /// Half of eavg times the wall height goes on indices 0 and 1; indices 2 and 3 stay zero.
        /// </summary>
        public static double[] NormalOneVent()
        {
            double[] normals = new double[4];
            normals[2] = 0;
            normals[3] = 0;
            normals[0] = Round(eavg * StrucDesign.h / 2);
            normals[1] = Round(eavg * StrucDesign.h / 2);
            return normals;
        }
        /// <summary>
        /// Indices 0, 1 and 4 are stored without Round. Indices 2, 3 and 5 divide by span s, so s
        /// must be non-zero.
        /// </summary>
        public static double[] NormalTwoVent()
        {
            double[] normals = new double[6];
            normals[0] = -1 * eavg * StrucDesign.h / 2;
            normals[1] = -1 * eavg * StrucDesign.h / 2;
            normals[4] = -1 * eavg * StrucDesign.h / 2;
            normals[2] = Round(-0.5 * eavg * StrucDesign.h * StrucDesign.h * (StrucDesign.K / (StrucDesign.s * (1 + 2 * StrucDesign.K))));
            normals[3] = Round(-0.5 * eavg * StrucDesign.h * StrucDesign.h * (StrucDesign.K / (StrucDesign.s * (1 + 2 * StrucDesign.K))));
            normals[5] = Round(eavg * StrucDesign.h * StrucDesign.h * (StrucDesign.K / (StrucDesign.s * (1 + 2 * StrucDesign.K))));
            return normals;
        }
    }
}
