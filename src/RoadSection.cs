/*
 * Holds the road embankment geometry over the culvert and derives three values from it: the
 * culvert's total length, the vents' wetted perimeter P and hydraulic radius R, and the friction
 * loss factor Kf = f·L/(4R). Values are static, so all instances share one set. The private static
 * instance runs the default constructor on first use to load the defaults. P and R read the vent
 * count and size from HydDesign on each access.
 */
using System;

namespace IrrigationDesign.Classes
{
    public class RoadSection
    {


            /// <summary>
            /// the variable roadSection is used just for the sake of creating default constant fields
            /// </summary>
            /// <remarks>
            /// no need to create an object and set fields
            /// let the class automatically set it with default constant values
            /// remove the need for the following code:
            /// 
            /// RoadSection road = new RoadSection();
            /// int kK = road.Kf;
            /// 
            /// 
            /// we can write just
            /// int kK = RoadSection.Kf
            /// </remarks>
            private static  RoadSection roadSection = new RoadSection();



            /// <summary>
            /// Defaults: road level 7, road width 12, side slope Z 2, D1 and D2 of 1 each, and
            /// friction coefficient 0.02.
            /// </summary>
            public RoadSection()
            : this (7 , 12 , 2 , 1 , 1 , 0.02)
            {

            }

             
            /// <summary>
            /// Each constructor call overwrites the shared static values.
            /// </summary>
            public RoadSection(double roadLevel , double roadWidth , double z , double d1 , double d2 , double frictionCoefficient)
            {
                RoadLevel = roadLevel;
                RoadWidth = roadWidth;
                Z = z;
                D1 = d1;
                D2 = d2;
                FrictionCoefficient = frictionCoefficient;
            }





            public static double RoadLevel { get; set; }
            public static double RoadWidth { get; set; }

            public static double Z { get; set; }

            public static double D1 { get; set; }


            public static double D2 { get; set; }

            public static double x { get; set; }



            /// <summary>
            /// Static initializers run in textual order, so this one runs after the roadSection
            /// constructor call above and resets the friction coefficient. A different default set
            /// only in the constructor would be lost.
            /// </summary>
            private static double _FrictionCoefficient = 0.02;

            /// <remarks>0.01 - 0.07</remarks>
            public static double FrictionCoefficient
            {
                get { return _FrictionCoefficient; }
                set { _FrictionCoefficient = value; }
            }



            /// RoadWidth + D1 + D2 + 2.0 * Z * (RoadLevel - CanalSection.BermLevel) + 0.3 + 0.3
            public static double TotalCulvertLength
            {
                get
                {
                    // Road width, D1, D2, both side slopes (Z horizontal per unit of height above
                    // the berm) and 0.6 extra. Road level 7, berm level 5 and Z 2 give 12 + 1 + 1
                    // + 8 + 0.6 = 22.6 m.
                    return RoadWidth + D1 + D2 +  2.0 * Z * (RoadLevel - CanalSection.BermLevel) + 0.6 ;
                }
            }





            private static double _Kf;
            public static double Kf
            {
                get
                {
                    // Example: one 2×2 vent gives P = 8 and R = 0.5. With f = 0.02 and L = 22.6,
                    // Kf = 0.452/2 = 0.226.
                    return Round((FrictionCoefficient * TotalCulvertLength) / (4.0 * R));
                }
                set
                {
                    _Kf = value;
                }
            }


            public static double P
            {
                get
                {
                    // The full perimeter of each vent, 2(h + s), times the number of vents.
                    return Round(Design.HydDesign.NoOfVents * 2.0 * (Design.HydDesign.h + Design.HydDesign.s));
                }
            }

            
            public static double R
            {
                get
                {
                    // Total flow area of all vents divided by P.
                    return Round(Design.HydDesign.NoOfVents * Design.HydDesign.h * Design.HydDesign.s / P);
                }
            }




            private static double Round(double p)
            {
                return Math.Round(p, UI.Forms.FormSettings.Precision);
            }


            public static string MakeReport()
            {
                string RetVal = "";
                if (Design.HydDesign.Rectangle)
                {
                    RetVal += string.Format("\tR = A/P = {0}/{1} = {2} m\r\n", Design.HydDesign.NoOfVents * Design.HydDesign.h * Design.HydDesign.s, P, R);
                }
                else
                {
                    // The non-rectangle branch prints the area as n·s·s, a square vent.
                    RetVal += string.Format("\tR = A/P = {0}/{1} = {2} m\r\n", Design.HydDesign.NoOfVents * Design.HydDesign.s * Design.HydDesign.s , P, R);
                }


                // The printed 0.3 + 0.3 is the 0.6 added in TotalCulvertLength.
                RetVal += string.Format("\tL = {0} + {1} + {2} + 2×{3}×({4} - {5}) + 0.3 + 0.3  = {6} m\r\n", RoadWidth, D1, D2, Z, RoadLevel, 
                                        CanalSection.BermLevel,  TotalCulvertLength);
                RetVal += string.Format("\tKf = (f×L)/(4×R) = ({0}×{1})/(4×{2}) = {3} \r\n", FrictionCoefficient, TotalCulvertLength, R, Kf);

                return RetVal;
            }
    }
}
