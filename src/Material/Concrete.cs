using System;

namespace IrrigationDesign.Classes.Material
{
    /// <summary>
    /// Concrete properties; Fcu defaults to 250 and the unit weight to 2.5 t/m3.
    /// </summary>
    public class Concrete
    {

            /// <remarks>
            ///
            /// the variable conc is used just for the sake of initialization 
            /// so when somewhere want to use the class for get only
            /// (meaning no object of the class is intended to be created) 
            /// and that would be an easier way then inserting:
            /// 
            /// Concrete c = new Concrete()
            /// 
            /// everywhere that we want to get the the variables of the class ... 
            /// 
            ///  
            /// Concrete.Fcu 
            /// 
            /// </remarks>
            private static Concrete conc = new Concrete();


            /// <summary>
            /// define default values
            /// </summary>
            public Concrete()
            : this(250, 2.5)
            {

            }

            /// <summary>
            /// define new values for the class fields
            /// </summary>
            public Concrete(double fcu, double _gama)
            {
                Fcu = fcu;
                gama = _gama;
            }


            
            /// <value>250</value>
             public static double  Fcu { get; set; }


             /// <value> 25 KN/ m3 = 2.5 t/m3</value>
             public static double gama { get; set; }

             

             /// <summary>
             /// Example: Fcu = 250 gives 1.9 × √250 = 1.9 × 15.811 = 30.041.
             /// </summary>
             public static double Fctr
             {
                 get
                 {
                     return Math.Round( 1.9 * Math.Pow(Fcu, 0.5), 3);
                 }
             }

        /// <summary>
        /// Divides Fctr by a factor eta chosen by thickness band: up to 10 → 1, up to 20 → 1.3, up
        /// to 40 → 1.6, above 40 → 1.7.
        /// </summary>
        public static double Fct(double tv,out double eta)
        {
            eta = 0;

            if (tv <= 10)
            {
                eta = 1;
            }
            else if (tv <= 20)
            {
                eta = 1.3;
            }
            else if (tv <= 40)
            {
                eta = 1.6;
            }
            else
            {
                eta = 1.7;
            }

            return Math.Round(Concrete.Fctr / eta, 3);
        }



    }
}
