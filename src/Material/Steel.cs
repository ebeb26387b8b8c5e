namespace IrrigationDesign.Classes.Material
{
    /// <summary>
    /// Steel properties; Fy defaults to 3600 and the unit weight to 7.8 t/m3.
    /// </summary>
    public class Steel
    {


            /// <remarks>
            ///
            /// the variable conc is used just for the sake of initialization 
            /// so when somewhere want to use the class for get only
            /// (meaning no object of the class is intended to be created) 
            /// and that would be an easier way then inserting:
            /// 
            /// Steel c = new Steel()
            /// 
            /// everywhere that we want to get the the variables of the class ... 
            /// 
            ///  
            /// Steel.Fy
            /// 
            /// </remarks>
            private static Steel conc = new Steel();


            /// <summary>
            /// define default values
            /// </summary>
            public Steel()
            : this(3600, 7.8)
            {

            }

            /// <summary>
            /// define new values for the class fields
            /// </summary>
            public Steel(double fy, double _gama)
            {
                Fy = fy;
                gama = _gama;
            }
 
            /// <value>3600</value>
            public static double Fy { get; set; }


            /// <value> 7.8 t/m3</value>
            public static double gama { get; set; }

            


    }
}
