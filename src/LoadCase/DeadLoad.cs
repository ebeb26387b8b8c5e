/*
 * Computes the distributed dead load on the culvert's top slab, then the bending moments and
 * normal forces for one-vent and two-vent frames. The fill load g1 comes from road geometry and
 * soil unit weight. The self-weight share g2 comes from the net concrete area of the whole
 * section. Their sum w feeds every moment and force formula, together with StrucDesign's span s
 * and stiffness ratio K. All values are static properties recomputed on each read from
 * RoadSection, HydDesign, StrucDesign and the material classes.
 */
using System;

namespace IrrigationDesign.Classes.LoadCase
{
    public class DeadLoad
    {
        /// <summary>
        /// Computed on every read, so they follow the current design.
        /// </summary>
        private static double Htotal { get { return Design.StrucDesign.h + Design.StrucDesign.t1; } }
        /// <summary>
        /// Total width: n vents at centreline span s plus one more thickness t2 to close the outer
        /// wall.
        /// </summary>
        private static double Stotal { get { return Design.HydDesign.NoOfVents * Design.StrucDesign.s + Design.StrucDesign.t2; } }

        



        private static double _L1  ;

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







        private static double _L2  ;

        public static double L2
        {
            get
            {
                // L2 is the road width plus the fill depth d, so L2 − L1 equals d.
                return RoadSection.RoadWidth + RoadSection.RoadLevel - Design.HydDesign.CuvlertSurfaceLevel;
            }
            set
            {
                _L2 = value;
            }
        }



        private static double _d ;

        public static double d
        {
            get
            {
                // Fill depth between the road surface and the top of the culvert.
                return ( RoadSection.RoadLevel - Design.HydDesign.CuvlertSurfaceLevel);
            }
            set
            {
                _d = value;
            }
        }

        


        /// <summary>
        /// Net concrete area: the gross section minus the vent openings.
        /// </summary>
        private static double Ac { get { return Htotal * Stotal - Design.HydDesign.NoOfVents * Design.HydDesign.h * Design.HydDesign.s; } }
            
        public static double OwnWeight
        {
            get
            {
                return Round(Material.Concrete.gama * Ac); 
            }
        }

        public static double g1
        {
            get
            {
                // A trapezoid of fill with top width L1, bottom width L2 and depth d is spread
                // over L2. Road width 12, road level 7 and culvert surface 5 give d = 2 and L2 =
                // 14, so g1 = 0.5×26×2×1.8/14 ≈ 3.343 t/m'.
                return Round( ( (L1 + L2) * 0.5 * d * Material.Soil.gama /  L2 )  );
            }
        }



        public static double g2
        {
            get
            {
                // Half the section's own weight, spread over the total width Stotal.
                return Round( 0.5 * OwnWeight / (Stotal ));
            }
        }

        public static double w
        {
            get
            {
                return Round(g1 + g2);
            }
        }

        


        
        private static double Round(double p)
        {
            return Math.Round(p, UI.Forms.FormSettings.Precision);
        }




        public static string MakeReport()
        {
            string RetVal = "\r\n\t ";
            RetVal += string.Format("s (total) = {0}×{1} + ({0} - 1)×{2} = {3} m \r\n\t", Design.HydDesign.NoOfVents, Design.StrucDesign.s, Design.StrucDesign.t2, Stotal);
            RetVal += string.Format("h (total) = {0} + {1} = {2} m \r\n\t", Design.StrucDesign.h, Design.StrucDesign.t1, Htotal);
            
            RetVal += "\r\n- Dead Load :\r\n\t";
            RetVal += string.Format("g1 = ( 0.5×(L1+L2)×d×gama ) / L2 = ( 0.5×({0}+{1})×{2}×{3} ) / {1} = {4} t/m' \r\n\t", 
                L1, L2, d, Material.Soil.gama, g1);


            // The non-rectangle branch prints s in place of h for the vent height.
            if (Design.HydDesign.Rectangle)
            {
                RetVal += string.Format("Ac = Htot × Stot - n * s * h = {0}×{1} - {2}×{3}×{4} = {5} m² \r\n\t", Htotal, Stotal, Design.HydDesign.NoOfVents, Design.HydDesign.s, Design.HydDesign.h, Ac);
            }
            else
            {
                RetVal += string.Format("Ac = Htot × Stot - n * s * h = {0}×{1} - {2}×{3}×{4} = {5} m² \r\n\t", Htotal, Stotal, Design.HydDesign.NoOfVents, Design.HydDesign.s, Design.HydDesign.s, Ac);
            }

            RetVal += string.Format("own weight = Ac * gama ={0}×{1} = {2} t/m'\r\n\t", Ac, Material.Concrete.gama, OwnWeight);
            RetVal += string.Format("g2 = 0.5×own weight / n×s = 0.5×{0} / {1} = {2} t/m'\r\n\t", OwnWeight, Stotal , g2);
            RetVal += string.Format("w = g1 + g2 =  {0}+{1} = {2} t/m'\r\n", g1, g2, w);

            return RetVal;
        }





        public static double[] MomentOneVent()
        {
            double[] M = new double[4];

            // One-vent moments: three entries share −w·s²/12 divided by (1 + K). With K = 1 each
            // is −w·s²/24, and M[1] = w·s²/24 × 4/2 = w·s²/12.
            M[0] = Round(-1.0 * (w * Design.StrucDesign.s * Design.StrucDesign.s / 12.0) / (1 + Design.StrucDesign.K));

            M[2] = Round(-1.0 * (w * Design.StrucDesign.s * Design.StrucDesign.s / 12.0) / (1.0 + Design.StrucDesign.K));
            M[3] = Round(-1.0 * (w * Design.StrucDesign.s * Design.StrucDesign.s / 12.0) / (1.0 + Design.StrucDesign.K));

            M[1] = Round(w * Design.StrucDesign.s*Design.StrucDesign.s / 24.0 * (1 + 3 * Design.StrucDesign.K) / (1 + Design.StrucDesign.K)) ;
            
            

            return M;
        }

        public static double[] MomentTwoVent()
        {
            double[] M = new double[6];

            // The two-vent frame replaces the one-vent divisor (1 + K) with (1 + 2K).
            M[0] = Round(-1.0 * (w * Design.StrucDesign.s * Design.StrucDesign.s / 12.0) / (1.0 + 2 * Design.StrucDesign.K)) ;


            M[2] = Round(-1.0 * (w * Design.StrucDesign.s * Design.StrucDesign.s / 12.0) / (1 + 2 * Design.StrucDesign.K));
            M[3] =Round(  -1.0 * (w * Design.StrucDesign.s * Design.StrucDesign.s / 12.0) / (1 + 2 * Design.StrucDesign.K));

            M[1] = Round(w * Design.StrucDesign.s * Design.StrucDesign.s / 24.0 * (1 + 3 * Design.StrucDesign.K) / (1 + 2 * Design.StrucDesign.K));


            // With K = 1 this gives −w·s²/12 × 4/3 = −w·s²/9. M[5] is left at zero.
            M[4] = Round(-1.0 * w * Design.StrucDesign.s * Design.StrucDesign.s / 12.0 * (1 + 3 * Design.StrucDesign.K) / (1 + 2 * Design.StrucDesign.K)); ;

            M[5] = 0.0;

            return M;
        }

        public static double[] NormalOneVent()
        {
            // The first two entries carry no normal force; the last two each take half the slab
            // load, w·s/2.
            return new double[]
            {
                0.0 ,
                0.0 ,
                Round(  w * Design.StrucDesign.s / 2.0 ) ,
                Round(  w * Design.StrucDesign.s / 2.0) 
            };
        }

        public static double[] NormalTwoVent()
        {
            double[] N = new double[6];

            N[0] =  0.0 ; 
            N[1] =  0.0 ; 
            N[4] =  0.0 ;
            
            // With K = 1, N[2] and N[3] are −5w·s/8 and N[5] is −7w·s/6. The other three entries
            // stay zero.
            N[2] =  Round(-1.0 * w * Design.StrucDesign.s * (2.0 + 3.0 * Design.StrucDesign.K) / (4.0 * (1 +  Design.StrucDesign.K))) ; 
            N[3] =  Round(-1.0 * w * Design.StrucDesign.s * (2.0 + 3.0 * Design.StrucDesign.K) / (4.0 * (1 +  Design.StrucDesign.K))) ;

            N[5] = Round( -1.0 * w * Design.StrucDesign.s * (2.0 + 5.0 * Design.StrucDesign.K) / (2.0 * (1 + 2.0 * Design.StrucDesign.K)) );

            return N;
        }
    }
}
