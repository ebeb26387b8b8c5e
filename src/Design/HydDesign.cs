/*
 * Sizes the culvert openings for the canal flow and reports the hydraulic checks. All inputs and
 * results are shared static state. Callers set NoOfVents, Rectangle and, for rectangular vents,
 * the height through h; every other value is recomputed from those and CanalSection each time it
 * is read. The width s comes first, from the required area. It feeds h for square vents, the
 * areas, the velocities and the total width L, and d, DropLevel and CuvlertSurfaceLevel build on h
 * in turn. MakeReport writes these values into a text block with safe or unsafe verdicts.
 */
using System;
using IrrigationDesign.UI.Forms;

namespace IrrigationDesign.Classes.Design
{
    public class HydDesign
    {
        /// <summary>
        /// _h starts at 1.8 m and is read only when Rectangle is true.
        /// </summary>
        private static double _h = 1.8, _Vus, _d, _dropLevel;

        public static double NoOfVents { set; get; }
        public static bool Rectangle { set; get; }

        public static double h
        {
            get
            {
                // Square vents have equal width and height, so h returns s; this does not loop,
                // because the square branch of s never reads h.
                if (Rectangle)
                    return _h;
                else
                    return s;
            }
            set { _h = value; }
        }

        public static double d
        {
            get
            {
                // Drop is h + 0.1 - Yds whenever h reaches either depth; with h = 1.8 and Yds =
                // 1.5 the drop is 0.4 m. It is never below 0, so the drop level never rises above
                // the bed.
                if (h >= CanalSection.Yds || h >= CanalSection.Yus)
                    return Round(Math.Max(h + 0.1 - CanalSection.Yds, 0));
                else
                    return 0;
            }

            set { _d = value; }
        }

        public static double Vus
        {
            get {
                // Approach velocity over the whole structure width L at the upstream depth, e.g. Q
                // = 3, L = 2.7, Yus = 1.5 gives 3/4.05 = 0.74 m/s.
                return Round(CanalSection.Q / (L * CanalSection.Yus));
            }

            set { _Vus = value; }
        }

        public static double VculAct
        {
            get
            {
                // Q divided by the area of the rounded-up vents; MakeReport flags results above
                // 1.5 m/s.
                if (Rectangle)
                    return Round(CanalSection.Q / (NoOfVents * s * h));
                else
                    return Round(CanalSection.Q / (NoOfVents * s * s));
            }

        }


        public static double L
        {
            get
            {
                // Width of n vents plus 0.3 m between neighbours, not rounded, e.g. n = 2, s = 1.3
                // gives 2.6 + 0.3 = 2.9 m.
                return ((NoOfVents * s) + ((NoOfVents - 1) * 0.3));
            }
        }

        public static double Aact
        {
            get
            {
                if (Rectangle)
                    return Round(NoOfVents * s * h);
                else
                    return Round(NoOfVents * s * s);
            }

        }

        public static double s
        {
            get
            {
                double s = 0;
                // Width from the required area Acul: sqrt(Acul/n) for square vents, or Acul/(n·h)
                // with h fixed for rectangular ones.
                if (!Rectangle)
                    s = Math.Pow(CanalSection.Acul / NoOfVents, 0.5);
                else
                    s = CanalSection.Acul / (NoOfVents * h);

                // Cuts s back to its last whole tenth and adds 0.1, which raises it to a 0.1 m
                // step, e.g. sqrt(3.0/2) = 1.2247 becomes 1.2 + 0.1 = 1.3 m; the result does not
                // pass through Round.
                return s - (s % 0.1) + 0.1;
            }
        }

        public static double DropLevel
        {
            // Bed level lowered by the drop d; equals BedLevel when no drop is needed.
            get { return CanalSection.BedLevel - d; }
            set { _dropLevel = value; }
        }

        public static double CuvlertSurfaceLevel
        {
            // Top of the culvert: drop level plus vent height plus the StrucDesign.t1 thickness.
            get { return Round(DropLevel + h + StrucDesign.t1); }

        }

        private static double Round(double p)
        {
            // Rounds to the decimal places in FormSettings.Precision, so the checks below compare
            // rounded values.
            return Math.Round(p, FormSettings.Precision);
        }

        public static string MakeReport()
        {
            string s = "";

            #region Cuvlvert Height
            if (Rectangle)
            {
                s += "\tA = n×s×h = " + CanalSection.Acul + " m²" + Environment.NewLine;
                s += string.Format("\ts = {0} m , h = {1}  m\r\n ", HydDesign.s, h);
                s += "\tAact = " + string.Format("{0}×{1}×{2} = {3} m² \r\n", NoOfVents, HydDesign.s, h, Aact);
            }
            else
            {
                s += "\tA = n×s² = " + CanalSection.Acul + " m² " + Environment.NewLine;
                s += string.Format("\ts = {0} m \r\n", HydDesign.s);
                s += "\tAact = " + string.Format("{0}×{1}² = {2} m² \r\n", NoOfVents, HydDesign.s, Aact);
            }

            if (VculAct > 1.5)
                s += "\tVcul (actual) = Q/A = " + string.Format("{0}/{1} = {2} m/sec > 1.5  ---> unsafe\r\n", CanalSection.Q, Aact, VculAct);
            else
                s += "\tVcul (actual) = Q/A = " + string.Format("{0}/{1} = {2} m/sec  ---> safe\r\n", CanalSection.Q, Aact, VculAct);
            #endregion

            #region Bee Length
            s += "\tL = n×s + (n-1)×t = " + string.Format("{0}×{1} + ({0}-1)×{2} = {3} m \r\n", NoOfVents,
                HydDesign.s, 0.3, L);
            s += "\tVus = Q/(L×y) = " + string.Format("{0}/({1}×{2}) = {3} m/sec \r\n\r\n", CanalSection.Q, L, CanalSection.Yus,
                Vus);
            #endregion

            #region Drop in Bed
            s += "\tCheck Drop in canal bed: \r\n";
            // The two blocks test opposite conditions; d is non-zero only in the second block,
            // where a drop above 0.5 m is marked unsafe.
            if (h < CanalSection.Yds && h < CanalSection.Yus)
            {
                s += "\th < Yds & h < Yus (h = " + h + ", Yds = " + CanalSection.Yds + ", Yus = " + CanalSection.Yus + ")\r\n";
                s += "\tNo need to make drop.\r\n\r\n";
            }
            if ((h >= CanalSection.Yds || h >= CanalSection.Yus))
            {
                if (d > 0.5)
                    s += "\tDrop in bed of the canal is " + d + " > 0.5 m  ---> unsafe \r\n\r\n";
                if (d <= 0.5)
                    s += "\tDrop in bed of the canal is " + d + " <= 0.5 m  ---> safe \r\n\r\n";
            }
            #endregion

            return s;
        }

    }
}
