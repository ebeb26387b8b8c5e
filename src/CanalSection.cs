/*
 * Computes and reports the hydraulics of a canal section feeding a culvert: water depth, flow
 * area, canal velocity, culvert velocity and culvert area. All inputs and results are static, so
 * the whole program shares one section, and each constructor call overwrites it. Derived
 * properties are recalculated from the current inputs on every read, so inputs only need to be set
 * before reading. MakeReport reads these values, plus the vent count from HydDesign, to build a
 * text report.
 */
using IrrigationDesign.UI.Forms;
using System;
using IrrigationDesign.Classes.Design;

namespace IrrigationDesign.Classes
{
    public class CanalSection
    {
        /// <summary>
        /// Creating this instance when the type is initialised runs the default constructor, so the
        /// static inputs hold the default section before any member is read.
        /// </summary>
        static CanalSection canalSection = new CanalSection();

        public CanalSection()
            : this(4, 2.75, 5.5, 6, 6.5, 2, 14, 1.0, 1.5)
        {
        }

        /// <summary>
        /// Copies every argument into the shared static properties, so the latest section
        /// constructed replaces any earlier one; the instance itself keeps no data.
        /// </summary>
        public CanalSection(double b, double bedLevel, double waterLevel, double bermLevel, double bankLevel, 
            double vcanalculvert,  double q, double z1, double z2)
        {           
            B = b;
            BedLevel = bedLevel;
            WaterLevel = waterLevel;
            BermLevel = bermLevel;
            BankLevel = bankLevel;
            Q = q;
            Z1 = z1;
            Z2 = z2;
            VculVcanalRatio = vcanalculvert;
        }


        #region Properties

        public static double B { get; set; }
        public static double BedLevel { get; set; }
        public static double WaterLevel { get; set; }
        public static double BermLevel { get; set; }
        public static double BankLevel { get; set; }
        public static double Q { get; set; }
        public static double Z1 { get; set; }
        public static double Z2 { get; set; }
        public static bool ByRAtio { get; set; }
        public static double VculVcanalRatio { get; set; }

        public static double A
        {
            get
            {
                // Uses the trapezoid area with side slope Z1 only; Z2 plays no part. With the
                // defaults, (4 + 1.0×2.75)×2.75 = 18.5625 before rounding.
                return Round((B + (Z1 * Yds)) * Yds);
            }
        }

        public static double Yds
        {
            get
            {
                // With the defaults, 5.5 − 2.75 = 2.75; this is negative if the water level is
                // below the bed.
                return WaterLevel - BedLevel;
            }
        }

        private static double _Yus;

        public static double Yus
        {
            get
            {
                return Yds + 0.1;
            }

            set
            {
               _Yus =   value;
            }
        }

        public static double Vcanal
        {
            get
            {
                // Because A is rounded first, Vcanal is computed from the rounded area. With the
                // defaults it is about 14/18.5625 ≈ 0.754; if A is zero, double division gives
                // infinity or NaN.
                return Round(Q / A);
            }
        }

        static double _Vcul = 1.3;

        public static double Vcul
        {
            get
            {
                // In ratio mode the velocity is canal velocity × ratio, clamped to 1–1.5, and any
                // value set through the setter is ignored. For example, 0.754×2 ≈ 1.51 is clamped
                // to 1.5. Otherwise the stored value is returned, which is 1.3 unless set.
                if (ByRAtio)
                {
                    double v = Vcanal * VculVcanalRatio;
                    if (v <= 1)
                    {
                        v = 1;
                    }
                    if (v >= 1.5)
                    {
                        v = 1.5;
                    }

                    return Round(v);

                }
                else
                {
                    return _Vcul;
                }
            }

            set
            {
                _Vcul = value;
            }
        }
        


        /// <summary>
        /// Area of culvert 
        /// </summary>
        public static double Acul
        {
            get
            {
                // With the defaults in ratio mode, 14/1.5 ≈ 9.33 m².
                return Round(Q / Vcul);
            }
        }
        #endregion

        static double Round(double p)
        {
            // FormSettings.Precision sets the number of decimal places, so every rounded property
            // changes with that setting.
            return Math.Round(p, FormSettings.Precision);
        }

        public static string MakeReport()
        {
            string rep = "";

            rep = rep + "-Canal cross section properties: \r\n\r\n";
            rep = rep + "\tQ = " + string.Format("{0} m³/sec \r\n", Q);
            rep = rep + "\tb = " + string.Format("{0} m \r\n", B);
            rep = rep + "\tBed Level = " + string.Format("{0} m \r\n", BedLevel);
            rep = rep + "\tWater Leve = " + string.Format("{0} m \r\n", WaterLevel);
            rep = rep + "\tBerm Level = " + string.Format("{0} m \r\n", BermLevel);
            rep = rep + "\tBank Level = " + string.Format("{0} m \r\n\r\n", BankLevel);

            rep = rep + "\ty = water level - bed level = " + string.Format("{0} - {1} = {2} m \r\n", WaterLevel, BedLevel, Yds);
            rep = rep + "\tA = b×y + z×y² = " + string.Format("{0}×{1} + {2}×{1}² = {3} m² \r\n", B, Yds, Z1, A);

            // ToUpper applies only to this banner text.
            rep = rep + "\r\n\t\t ====== H y d r a u l i c  d e s i g n  s t a r t e d =======\r\n\r\n".ToUpper() ;
            rep = rep + "\tVcanal = Q/A = " + string.Format("{0}/{1} = {2} m/sec \r\n", Q, A, Vcanal);
            if (ByRAtio)
            {
                // The product shown is computed before clamping, while the Vcul printed is the
                // clamped value, so the two can differ.
                rep = rep + "\tVcul = 2↔3 Vcanal  (1↔1.5) m/s\r\n        = " + string.Format("{0}×{1} = {2} m/sec \r\n", VculVcanalRatio, Vcanal, Vcul);
            }
            else
            {
                rep = rep + string.Format("\tVcul = {0} m/s\r\n", Vcul);
            }

            rep = rep + "\tAcul = Q/Vcul = " + string.Format("{0}/{1} = {2} m² \r\n\r\n", Q, Vcul, Acul);

            // Any vent count other than 1 is reported as two vents.
            if (HydDesign.NoOfVents == 1)
            {
                rep = rep + "\tChoose 1 vent\r\n";
            }
            else
            {
                rep = rep + "\tChoose 2 vents\r\n\r\n";
            }

            return rep;
        }


    }
}
