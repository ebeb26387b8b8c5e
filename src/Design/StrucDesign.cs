/*
 * Derives the culvert frame's member sizes from the hydraulic vent size. Wall thicknesses t1 and
 * t2 come from the vent span and height divided by DivideBy, and they give the centreline span s,
 * the centreline height h, the section inertias I1 and I2 and the stiffness ratio K. Every value
 * is a static property recomputed from HydDesign on each read, so nothing is cached and results
 * follow the current hydraulic design. The private static instance runs the default constructor on
 * first use of the type, which sets DivideBy to 6.
 */
using System;
using System.Linq;

namespace IrrigationDesign.Classes.Design
{
    public class StrucDesign
    {

            /// <summary>
            /// the variable struc is used just for the sake of creating default constant fields
            /// </summary>
            /// <remarks>
            /// no need to create an object and set fields
            /// let the class automatically set it with default constant values
            /// remove the need for the following code:
            /// 
            /// StrucDesign struc = new StrucDesign ();
            /// int t = struc.t1;
            /// 
            /// 
            /// we can write just
            /// int t = StrucDesign.t1;
            /// </remarks>
            private static StrucDesign struc = new StrucDesign();


        public StrucDesign ()
        : this (6)
        {

        }

         /// <summary>
         /// Writes the shared static DivideBy, so constructing any instance changes the divisor
         /// that every property and report uses.
         /// </summary>
         public StrucDesign (double divideby)
         {
            DivideBy = divideby;
         }


         public static double DivideBy { get; set; }



         public static double s
         {
             get
             {
                 // Centreline span: the clear vent width plus one thickness t1.
                 return HydDesign.s + t1;
             }
         }

         public static double h
         {
             get
             {
              
             // A non-rectangular vent is treated as square, so its height is the span s.
             if(HydDesign.Rectangle )
             {

                return HydDesign.h +t2 ;
             }
             else
             {
                return HydDesign.s + t2;
             }

           }
         }





        public static double t1
        {
            get
            {
                double d1 = Round(HydDesign.s / DivideBy);

               // Rounds up to the next 0.05 step, with 0.3 as the floor. With s = 2.0, DivideBy 6
               // and three-digit precision: d1 = 0.333, 0.333 − 0.033 + 0.05 = 0.35.
               return  Math.Max(d1 - (d1 % 0.05 )   + 0.05, 0.3);
            }
            

        }



        public static double t2
        {
            get
            {
                // A square vent uses the same thickness for both members.
                if (!HydDesign.Rectangle)
                {
                    return t1;
                }

                double d1 = 0.0; 
                d1 = Round(HydDesign.h / DivideBy);
                return Math.Max(d1 - (d1 % 0.05) + 0.05, 0.3);
            }
            

        }

        




        public static double I1
        {
            get
            {
                // b·t³/12 for a strip 100 wide with thickness t1.
                return Round( 100.0 * Math.Pow ( t1 , 3) / 12.0 );
            }
        }

        public static double I2
        {
            get
            {
                return Round( 100.0 * Math.Pow ( t2 , 3) / 12.0 );
            }
        }






        public static double K
        {
            get
            {
                // For a square vent t2 equals t1, so I2 equals I1 and K comes out 1. A rectangle
                // weights the inertias by the member lengths h and s.
                if (HydDesign.Rectangle)
                {
                    return Round(I2 * h / (I1 * s));
                }
                else
                {
                    return Round(I2 / I1);
                }
            }
        }


        private static double Round(double p)
        {
            // Rounds to the precision chosen in the settings form, so each derived value carries
            // that rounding into the next formula.
            return Math.Round(p, UI.Forms.FormSettings.Precision);
        }



        public static string MakeReport()
        {
            string RetVal = "";




            RetVal += "\r\n\r\n\t\t ======= S T R U C T U R A L d e s i g n  s t a r t e d =======\r\n\r\n".ToUpper();

            RetVal += string.Format("\tt1 = s/{0} = {1}/{0} = {2} m \r\n", DivideBy, HydDesign.s,  t1);

            RetVal += string.Format("\tt2 = h/{0} = {1}/{0} = {2} m \r\n", DivideBy, HydDesign.h, t2);


            RetVal += string.Format("\tI1 = 100.0×t1³ / 12 = 100.0×{0}³/12 = {1} m4 \r\n", t1, I1);

            RetVal += string.Format("\tI2 = 100.0×t2³ / 12 = 100.0×{0}³/12 = {1} m4 \r\n", t2, I2);
            RetVal += string.Format("\ts = s (hydraulics) + t1 = {0} + {1} = {2} m\r\n", HydDesign.s, t1, s);
            RetVal += string.Format("\th = h (hydraulics) + t2 = {0} + {1} = {2} m\r\n", HydDesign.h, t2, h);

            RetVal += string.Format("\tK = (I2×h)/(I1×s) = ({0}×{1})/({2}×{3}) = {4} \r\n", I2, h, I1, s, K);



            return RetVal;
        }
    }
}
