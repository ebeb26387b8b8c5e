using IrrigationDesign.UI.Forms;
using System;

namespace IrrigationDesign.Classes.Material
{
    /// <summary>
    /// Soil properties held as statics; the defaults are 1.8 t/m3 and 25 degrees.
    /// </summary>
    public class Soil
    {

            /// <summary>
            /// the variable soil is used just for the sake of initializing constant default values for the class
            /// </summary>
            /// <remarks>
            ///  when it's just the values that we need 
            ///  its easier to get the values of the properties directly by calling 
            ///  something like  Soil.GroundWaterLevel 
            ///  without creating an object of the class first
            /// 
            /// </remarks>
            private static Soil soil = new Soil();



    	    /// <summary>
            /// Init the class with default values 
            /// </summary>
            public Soil()
            :this(1.8 , 25)
            {
        
            }

            /// <summary>
            /// Init the class with given values
            /// </summary>
            /// <param name="_gama"> KN/m3</param>
            /// <param name="phi"> 25 DEG</param>
            public Soil(double _gama, double phi)
            {
                gama = _gama;
                Phi = phi;
                
            }
        
            /// <value>1.8</value>
            public static double gama { get; set; }

            /// <value>25</value>
            public static double Phi { get; set; }

            /// <summary>
            /// Rankine active pressure coefficient (1 − sin φ)/(1 + sin φ). For φ = 25°, sin =
            /// 0.4226, so Ka = 0.5774/1.4226 ≈ 0.406.
            /// </summary>
            public static double Ka
            {
                get
                {
                    double sin = Math.Sin(Phi * Math.PI / 180.0);
                    return Round((1.0 - sin) / (1.0 + sin));
                }
            }


            /// <summary>
            /// Copied once from CanalSection.WaterLevel when Soil is first initialised. Later
            /// changes to the canal water level do not update it.
            /// </summary>
            private static double _groundWaterLevel = Classes.CanalSection.WaterLevel;
            /// <value>CanalSection.WaterLevel</value>
            public static double GroundWaterLevel
            {
                get { return _groundWaterLevel; }
                set { _groundWaterLevel = value; }
            }



            /// <summary>
            /// Submerged unit weight, taking water as 1 t/m3. Example: 1.8 gives 0.8.
            /// </summary>
            public static double gamaSub
            {
                get
                {
                    return gama - 1;
                }
            }


            private static double Round(double p)
            {
                return Math.Round(p, FormSettings.Precision);
            }

            private static double Sin(double number)
            {
                return Math.Sin(number * Math.PI / 180.0);
            }


    }
}
