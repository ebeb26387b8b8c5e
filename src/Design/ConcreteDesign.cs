/*
 * Sizes a reinforced concrete section's thickness and bar count from a moment M and an axial force
 * N, writing each intermediate value into a text report. Design classifies the load with
 * CheckForce. It then grows a trial thickness in 5 cm steps until the stress checks
 * (CheckStressCompression or CheckStressTension, both built on FctN and FctM) and the c1 limit are
 * met. The coefficients j and βcr come from the C1J and BCR tables of the SQLite file des.db,
 * through the shared conncetion, command and reader fields. Steel area becomes a bar count by
 * dividing by one bar's area. The small-eccentricity compression path instead opens a FormRHO
 * dialog and reads the static RHO afterwards, so Design must run where a modal form can be shown.
 */
using System;
using System.Data.SQLite;
using System.Data;
using IrrigationDesign.UI.Forms;

namespace IrrigationDesign.Classes.Design
{
    public class ConcreteDesign
    {
        /// <summary>
        /// One connection is shared by every query in Design; it is opened on demand and closed
        /// after the BCR lookup. The relative file name des.db resolves against the process working
        /// directory.
        /// </summary>
        SQLiteConnection conncetion = new SQLiteConnection("Data Source=des.db;Version=3;");
        public static double[] MMax{ get; set; }
        public static double[] MMin { get; set; 
        }
        public static double[] NMax { get; set; }
        public static double[] NMin { get; set; }
        /// <summary>
        /// Holds the last βcr value read from the BCR table by Design; it feeds every As formula
        /// and stays on the instance after the call.
        /// </summary>
        public double Bcr { get; set; }

        /// <summary>
        /// Static, so it is shared across instances. The small-eccentricity compression path reads
        /// it right after the FormRHO dialog closes, so the value must be in place by then.
        /// </summary>
        public static double RHO { get; set; }
        public double tv{ get; set; }
        /// <summary>
        /// Uses the fcu field captured when the instance was built, so later changes to
        /// Material.Concrete.Fcu do not reach it; e.g. fcu = 250 gives 1.9 × 15.81 = 30.04 before
        /// Round.
        /// </summary>
        public double Fctr { get { return Round(1.9 * Math.Pow(fcu, 0.5)); }}

        /// <summary>
        /// Kept as fields so Design can reuse one command across the C1J and BCR queries; each
        /// query clears and re-adds its parameters first.
        /// </summary>
        private SQLiteCommand command;
        private SQLiteDataReader reader;
        public enum ForceOnSection
        {
            Moment,
            MomentCompression,
            MomentTesion

        }
        /// <summary>
        /// Classifies the load by the sign of N alone and never examines M. N = 0 is pure moment,
        /// negative N is compression and positive N is tension, e.g. N = -50 gives
        /// MomentCompression.
        /// </summary>
        public ForceOnSection CheckForce(double M, double N)
        {
            if (N == 0)
            {
                return ForceOnSection.Moment;
            }
            else if (N < 0)
            {
                return ForceOnSection.MomentCompression;
            }
            else
            {
                return ForceOnSection.MomentTesion;
            }

        }
        /// <summary>
        /// Field initialisers run once at construction, so fcu and fy hold the material values
        /// current at that moment.
        /// </summary>
        double fcu = Material.Concrete.Fcu;
        double fy = Material.Steel.Fy;


        /// <summary>
        /// Axial stress term N × 10 / t, e.g. N = 20 and t = 40 give 5; the report labels it N/A in
        /// Kg/cm².
        /// </summary>
        public double FctN(double N, double t)
        {
            double ft_ = N * 10 / t;
            return Round(ft_);
        }
        /// <summary>
        /// Bending stress term 6000 × M / t², e.g. M = 4 and t = 40 give 24000 / 1600 = 15.
        /// </summary>
        public  double FctM(double M, double t)
        {
            double ft_ = 6000 * M / (t * t);
            return Round(ft_);
        }

        /// <summary>
        /// Fills in the compression stress check. Design compares the net stress ft = FctM − FctN
        /// against the allowable fct, which depends on the depth tv obtained by rounding t × (1 −
        /// FctN/FctM) up to a multiple of 5.
        /// </summary>
        public void CheckStressCompression(double M, double N, double t, out double tv, out double ft, out double fct, out string report)
        {

            // The report shows M and N as passed in, before the absolute values below are taken.
            report = ("M = " + M + " t.m \r\n");
            report += ("N = " + N + " t \r\n");
            report += ("t = " + t + " cm \r\n");
           
            M = Math.Abs(M);
            N = Math.Abs(N);
            double eta;
           double FCNc = FctN(N, t);
           double FCMc = FctM(M, t);
           
          ft = FCMc - FCNc ;
           // With FctN = 5, FctM = 15 and t = 40: ft = 10 and tv = 40 × (1 − 1/3) = 26.67, which
           // the next line turns into 26.67 − 1.67 + 5 = 30.
           tv = t * (1 -   FCNc / FCMc);
          // Adds 5 even when tv is already a multiple of 5, e.g. 30 becomes 35.
          tv = tv - (tv % 5) + 5; // round

        
            // fct and eta come from Material.Concrete.Fct for the rounded tv; here both are only
            // reported and returned.
            fct = Material.Concrete.Fct(tv,out eta);

            report+=("FctN = N/A = " + FCNc + " Kg/cm² \r\n");
            report+=("FctM = M×y/I = " + FCMc + " Kg/cm² \r\n");
            report+=("Ft = FctM - FctN = " + ft + " Kg/cm² \r\n");
            report+=("tv = t×[1-FctN/FctM] = " + tv + " cm ");
            report += ("--> eta = " + eta + Environment.NewLine);            
            report += ("Fctr = 1.9×√Fcu = " + Material.Concrete.Fctr + " Kg/cm² \r\n");
            report += ("Fct = Fctr/eta = " + fct + " Kg/cm² \r\n");
        }

        /// <summary>
        /// Follows the same procedure as CheckStressCompression, except that the two stress terms
        /// add (ft = FctM + FctN), so a tensile force raises the stress compared with fct. tv uses
        /// the same formula and rounding.
        /// </summary>
        public void CheckStressTension(double M, double N, double t, out double tv, out double ft, out double fct, out string report)
        {

            report = ("M = " + M + " t.m \r\n");
            report += ("T = " + N + " t \r\n");
            report += ("t = " + t + " cm \r\n");

            M = Math.Abs(M);
            N = Math.Abs(N);
            double eta;
            double FCNc = FctN(N, t);
            double FCMc = FctM(M, t);

            // e.g. FctM = 15 and FctN = 5 give ft = 20, against 10 for the same loads in
            // compression.
            ft = FCMc + FCNc;
            tv = t * (1 - FCNc / FCMc);
            tv=tv - (tv % 5) + 5; // round

            fct = Material.Concrete.Fct(tv, out eta);

            report += ("FctN = N/A = " + FCNc + " Kg/cm² \r\n");
            report += ("FctM = M×y/I = " + FCMc + " Kg/cm² \r\n");
            report += ("Ft = FctM + FctN = " + ft + " Kg/cm² \r\n");
            report += ("tv = t×[1-FctN/FctM] = " + tv + " cm ");
            report += ("--> eta = " + eta + Environment.NewLine);
            report += ("Fctr = 1.9×√Fcu = " + Material.Concrete.Fctr + " Kg/cm² \r\n");
            report += ("Fct = Fctr/eta = " + fct + " Kg/cm² \r\n");
        }

        public ConcreteDesign()
        {
        }

        /// <summary>
        /// Writes the full calculation into report. The switch on the load kind picks one of three
        /// procedures, and each one grows its thickness in 5 cm steps until its checks pass.
        /// </summary>
        public void Design(double M,double N, double cover,double phi , out string report)
        {
            ForceOnSection s;
            // The load kind is fixed from the signed N before the absolute values below are taken.
            s = CheckForce(M,N);

            double n = 0;
            double d = 0;
            double c1 = 0;
            double j = 0;

            double As = 0;

            // Every formula below works on magnitudes; direction only matters through s.
            M = Math.Abs(M);
            N = Math.Abs(N);

            report = "";


            switch (s)
            {
                case ConcreteDesign.ForceOnSection.Moment:
                    {
                        report = "";

                        double __t = 0;
                        // The starting thickness is √(M × 1000 / 3) but at least 30. e.g. M = 30
                        // gives √10000 = 100, which the next line makes 105; M = 3 gives 31.62,
                        // rounded to 35.
                        double tMin = Math.Max(Math.Pow(M * 1000.0 / 3.0, 0.5),30);// cm
                        tMin = tMin- (tMin % 5) + 5; // round
                        // __t is 0 on the first pass and 5 afterwards, so each retry adds 5 cm.
                        // Because d grows while M stays fixed, c1 grows each pass and the loop
                        // ends once c1 reaches 2.65.
                        while (true)
                        {
                            tMin = tMin + __t;

                            d = tMin - cover;
                            // c1 = d / √(1500 × M / Fcu), rounded to 2 places; e.g. d = 100, M =
                            // 30 and Fcu = 250 give 100 / √180 = 100 / 13.42 = 7.45, so j = 0.826.
                            c1 = Math.Round(d / (Math.Pow((1500.0 * M) / Material.Concrete.Fcu, 0.5)), 2);
                            if (c1 >= 4.85)
                            {
                                j = 0.826;
                            }

                            // In the middle band, j is read from column 1 of the row the C1J query
                            // returns. The connection is opened here and reused for the BCR query
                            // below.
                            if (c1 < 4.85 && c1 >= 2.65)
                            {
                                conncetion.Open();
                                command = conncetion.CreateCommand();

                                command.CommandText = "SELECT * FROM C1J WHERE C1 < @c1 limit 1 ";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@c1", c1);
                                reader = command.ExecuteReader();

                                // Every returned row overwrites j; limit 1 means at most one row
                                // comes back.
                                while (reader.Read())
                                {
                                    j = reader.GetDouble(1);
                                }
                                reader.Close();
                            }

                            // Below 2.65 the loop retries with t increased by 5 cm.
                            if (c1 < 2.65)
                            {
                                __t = 5;
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }

                        // When c1 started at 4.85 or more the C1J branch never ran, so the
                        // connection may still be closed and command may still be null.
                        if (conncetion.State != System.Data.ConnectionState.Open)
                        {
                            conncetion.Open();
                        }
                        if (command == null)
                        {
                            command = conncetion.CreateCommand();
                        }


                        // The βcr column depends on the steel grade: BCR_360 when Fy is exactly
                        // 3600, BCR_400 for any other Fy.
                        if(Material.Steel.Fy==3600)
                        command.CommandText = "SELECT BCR_360 FROM BCR WHERE BCR.DIA = @dia";
                        else
                        command.CommandText = "SELECT BCR_400 FROM BCR WHERE BCR.DIA = @dia";
                        command.Parameters.Clear();
                        // DIA is matched as text holding phi × 10, e.g. phi = 2 becomes "20". Bcr
                        // takes the value of the last row read and keeps its earlier value if no
                        // row matches.
                        command.Parameters.AddWithValue("@dia", Convert.ToString(phi * 10));
                        reader = command.ExecuteReader();

                        while (reader.Read())
                        {
                            Bcr = reader.GetDouble(0);
                        }
                        reader.Close();


                        // Steel area is 1.5 × M × 10⁵ / (j × d × Fy × βcr), rounded by Round.
                        As = Round((1.5 * M * 100000) / (j * d * Material.Steel.Fy * Bcr));
                        // The bar count is As divided by one bar's area πφ²/4, rounded up; e.g. As
                        // = 8.04 and φ = 1.6 give 3.999, which becomes 4 bars.
                        n = (4.0 * As) / (Math.PI * phi * phi);
                        n = (int)Math.Ceiling(Convert.ToDouble(n));

                        // Closed here; the next Design call reopens it as needed.
                        conncetion.Close();

                        // A verbatim template whose tab indentation appears in the final report.
                        // The Format call below fills placeholders 0–9 in the order M, N, t, d,
                        // c1, j, βcr, As, n, φ×10.
                        report = @"
														M = {0} t.m
														N = {1} t
														t = √M/b×3.0 {2} cm
														d = {3} cm
														c1 = {4} 
														j = {5} 
														βcr = {6}
														As = {7} cm²
														n = {8} Ø {9}				
														";
                        report = string.Format(report, M, N, tMin, d, c1, j, Bcr, As, n, phi*10);
                        break;
                    }
                case ConcreteDesign.ForceOnSection.MomentCompression:
                    {
                        report = "";

                        double t = 0.0;
                        // Compression starts 2 cm below the pure-moment estimate, still at least
                        // 30, before rounding up to a multiple of 5.
                        double tMin_ = Math.Max(Math.Pow(M * 1000.0 / 3.0, 0.5) - 2, 30);// cm
                        tMin_ = tMin_- (tMin_ % 5) + 5; // round
                        report += " t = √M/b×3.0 - 2 " + tMin_ + " cm\r\n";

                        double fb, ft = 0, fct = 0;
                        string check;
                        // Each pass re-runs the stress check at the current thickness and appends
                        // its full report, so a failing size leaves its calculation in the output
                        // followed by the increase note.
                        while (true)
                        {
                            tMin_ = tMin_ + t;
                            // fb receives the rounded depth tv, which Design does not use further.
                            CheckStressCompression(M, N, tMin_, out fb, out ft, out fct, out check);
                            report += check;

                            if (ft > fct)
                            {
                               
                                t = 5;
                                report += "ft > fct unsafe stress \r\n";
                                report += "increase dimension   t = " + (tMin_ + t) + " cm \r\n";
                            }
                            else
                            {
                                break;
                            }
                        }

                        // e = 100 × M / N rounded to a whole number; N is nonzero here because
                        // this case was chosen by N < 0. e.g. M = 10 and N = 50 give 20.
                        double e = Math.Round(100*M/N);

                        #region SmallEccentricity

                        double tMinJ = tMin_;

                        // e/t ≤ 0.5 selects the dialog-based small-eccentricity design; e.g. e =
                        // 20 and t = 45 give 0.444.
                        if (Math.Round(e / tMinJ,3) <= 0.5)
                        {

                            // Nj and Mj are N and M made dimensionless by b × t × Fcu and b × t² ×
                            // Fcu with b = 100; both are handed to FormRHO.
                            double Nj = Math.Round((N * 1000) / ((100 * tMinJ) * Material.Concrete.Fcu),3);
                            double Mj= Math.Round((M*100000) / ((100 * tMinJ * tMinJ) * Material.Concrete.Fcu),3);

                            FormRHO FormRho = new FormRHO(Nj, Mj);
                            // Blocks until the dialog closes; As_ is then computed from whatever
                            // the static RHO holds at that moment.
                            FormRho.ShowDialog();
                            // As = ρ × Fcu × 100 × t / 10⁵, e.g. ρ = 1, Fcu = 250 and t = 40 give
                            // 10.
                            double As_ = Math.Round((RHO * Material.Concrete.Fcu * 100 * tMinJ / 100000),3);

                            n = (4.0 * As_) / (Math.PI * phi * phi);
                            n = (int)Math.Ceiling(Convert.ToDouble(n));


                            report += "e = M/N = " + e + " cm \r\n";
                            report += ("e/t = " + Math.Round(e / tMinJ,3) + " =< 0.5 small eccentricity \r\n");

                            report += ("N /b × t × Fcu = " + Nj + Environment.NewLine);
                            report += ("M / b × t² × Fcu = " + Mj + Environment.NewLine);
                            report += ("rho = " + RHO + Environment.NewLine);
                            report += "As = p × 10e-5 × Fcu × b × t = " + As_ + " cm² \r\n";
                            report += ("n = " + n + " Ø " + phi * 10 + Environment.NewLine);
                          
                            // Leaves the switch, so the big-eccentricity steps below are skipped
                            // and the connection is never opened on this path.
                            break;
                        }

#endregion

                        // es = e + t/2 − cover, e.g. e = 40, t = 50 and cover = 5 give 60; with N
                        // = 20, the next line gives Mus = 20 × 60 × 1.5 / 100 = 18.
                        double es = e + tMinJ / 2 - cover;
                        double Mus = Math.Round((N * es * 1.5) / 100, 3);

                        report += "e = M/N = " + e + " cm \r\n";
                        report += ("e/t = " + Math.Round(e / tMinJ,3) + " > 0.5 big eccentricity \r\n");
                        report += "es = e + t / 2.0 - cover = " + es + " cm \r\n";
                        report += "Mus = N × es = " + Mus + " t.m \r\n";

                        double t_ = 0;
                        // Runs the same c1 search as the pure-moment case, but driven by Mus and
                        // starting from the thickness that passed the stress check, so t can grow
                        // further here.
                        while (true)
                        {
                            tMinJ = tMinJ + t_;
                            d = tMinJ - cover;
                            c1 = Math.Round(d / (Math.Pow((1500.0 * Mus) / Material.Concrete.Fcu, 0.5)), 2);
                            if (c1 >= 4.85)
                            {
                                j = 0.826;
                            }

                            if (c1 < 4.85 && c1 >= 2.65)
                            {
                                if (conncetion.State != System.Data.ConnectionState.Open)
                                {
                                    conncetion.Open();
                                }
                                if (command == null)
                                {
                                    command = conncetion.CreateCommand();
                                }

                                command.CommandText = "SELECT * FROM C1J WHERE C1 < @c1 limit 1 ";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@c1", c1);
                                reader = command.ExecuteReader();

                                while (reader.Read())
                                {
                                    j = reader.GetDouble(1);
                                }
                                reader.Close();

                                // d, C1 and J are reported only when j came from the table.
                                report += "d = " + d + " cm \r\n";
                                report += ("C1 = " + c1 + "\r\n");
                                report += "J = " + j + "\r\n";
                            }

                            if (c1 < 2.65)
                            {
                                t_ = 5;
                                continue;
                            }
                            else
                            {
                               

                                break;
                            }
                        }

                        if (conncetion.State != System.Data.ConnectionState.Open)
                        {
                            conncetion.Open();
                        }
                        if (command == null)
                        {
                            command = conncetion.CreateCommand();
                        }
                        if (Material.Steel.Fy == 3600)
                            command.CommandText = "SELECT BCR_360 FROM BCR WHERE BCR.DIA = @dia";
                        else
                            command.CommandText = "SELECT BCR_400 FROM BCR WHERE BCR.DIA = @dia";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@dia", Convert.ToString(phi * 10));
                        reader = command.ExecuteReader();

                        while (reader.Read())
                        {
                            Bcr = reader.GetDouble(0);
                        }
                        reader.Close();
                        conncetion.Close();

                        // The axial term 1500 × N × 1.15 / (Fy × βcr) is subtracted from the
                        // bending steel; the tension case adds it instead.
                        As = Round((Mus * 100000) / (j * d * Material.Steel.Fy * Bcr) - 1500 * N * 1.15 / (Material.Steel.Fy * Bcr));
                        n = (4.0 * As) / (Math.PI * phi * phi);
                        n = (int)Math.Ceiling(Convert.ToDouble(n));

                        report += "As = " + As + "  cm²\r\n";
                        report += "n = " + n + " Ø " + phi * 10 + Environment.NewLine;

                        break;
                    }
                case ConcreteDesign.ForceOnSection.MomentTesion:
                    {
                        report = "";

                        double t = 0.0;
                        // Tension starts 4 cm above the pure-moment estimate, then applies the
                        // same floor of 30 and round-up.
                        double tMinJ = Math.Max(Math.Pow(M * 1000.0 / 3.0, 0.5) + 4, 30);
                        tMinJ = tMinJ- (tMinJ % 5) + 5; // round

                        report += " t = √M/b×3.0 + 4 " + tMinJ + " cm\r\n";

                        double fb, ft = 0, fct = 0;
                        string check;
                        while (true)
                        {
                            tMinJ = tMinJ + t;
                            CheckStressTension(M, N, tMinJ, out fb, out ft, out fct, out check);
                            report += check;

                            if (ft > fct)
                            {

                                // Each failed check adds 5 cm and logs the new thickness before
                                // the retry.
                                t = 5;
                                report += "unsafe stress \r\n";
                                report += "increase dimension   t = " + (tMinJ + t) + " cm \r\n";
                            }
                            else
                            {
                                break;
                            }
                        }

                        // N is positive here, since this case was chosen by N > 0.
                        double e = Math.Round((100*M) / N);

                        report += "e = M/T = " + e + " cm \r\n";
                        report += " t/2 - cover = " + (0.5 * tMinJ - cover) + " cm \r\n";

                        // Small eccentricity when e ≤ t/2 − cover; the force is then split between
                        // two steel layers using lever arms a and b.
                        if (e <= (0.5 * tMinJ - cover))
                        {
                            report += "e =< t/2 - cover  small eccentricity \r\n";
                            double a = 0.5 * tMinJ - e - cover;
                            double b = 0.5 * tMinJ + e - cover;
                            report += "a = 0.5 * t - e - cover = " + a + " cm \r\n";
                            report += "b = 0.5 * t + e - cover = " + b + " cm \r\n";
                            // T1 and T2 share 1000 × N in the ratio b : a, so before rounding they
                            // sum to 1000 × N. e.g. t = 50, cover = 5, e = 10 and N = 20 give a =
                            // 10, b = 30, T1 = 15000 and T2 = 5000.
                            double T1 = Math.Round((1000 * N * b) / (a + b),3);
                            double T2 = Math.Round((1000 * N * a) / (a + b), 3);

                            report += "T1 = (T * b / (a + b) = " + T1 + " t \r\n";
                            report += "T2 = (T * a / (a + b) = " + T2 + " t \r\n";

                            if (conncetion.State != System.Data.ConnectionState.Open)
                            {
                                conncetion.Open();
                            }
                            if (command == null)
                            {
                                command = conncetion.CreateCommand();
                            }
                            if (Material.Steel.Fy == 3600)
                                command.CommandText = "SELECT BCR_360 FROM BCR WHERE BCR.DIA = @dia";
                            else
                                command.CommandText = "SELECT BCR_400 FROM BCR WHERE BCR.DIA = @dia";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dia", Convert.ToString(phi * 10));
                            reader = command.ExecuteReader();

                            while (reader.Read())
                            {
                                Bcr = reader.GetDouble(0);
                            }
                            reader.Close();
                            conncetion.Close();

                            // Each layer gets its own area and bar count, using the same φ.
                            double As1 = Round((1.5 * T1 * 1.15) / (Bcr * Material.Steel.Fy));
                            double As2 = Round((1.5 * T2 * 1.15) / (Bcr * Material.Steel.Fy));
                            double n1 = (4.0 * As1) / (Math.PI * phi * phi);
                            double n2 = (4.0 * As2) / (Math.PI * phi * phi);
                            n1 = (int)Math.Ceiling(Convert.ToDouble(n1));
                            n2 = (int)Math.Ceiling(Convert.ToDouble(n2));

                            report += "As1 = 1.5 * T1 * 1.15 / (Bcr * Fy) = " + As1 + " cm²\r\n";
                            report += "As2 = 1.5 * T2 * 1.15 / (Bcr * Fy) = " + As2 + " cm²\r\n";
                            report += "n1 = " + n1 + " Ø " + phi * 10 + Environment.NewLine;
                            report += "n2 = " + n2 + " Ø " + phi * 10 + Environment.NewLine;




                        }

                        else
                        {
                            // es = e − t/2 + cover, the opposite signs from the compression case.
                            double es = e - tMinJ / 2 + cover;
                            double Mus = Math.Round((N * es * 1.5) / 100, 3);

                            report += "e > t/2 - cover  big eccentricity \r\n";
                            report += "es = e - t / 2.0 + cover = " + es + " cm \r\n";
                            report += "Mus = N × es = " + Mus + " t.m \r\n";

                            double t_ = 0;
                            // The c1 search starts from the thickness that passed the tension
                            // stress check and may enlarge it further.
                            while (true)
                            {
                                tMinJ = tMinJ + t_;
                                d = tMinJ - cover;
                                c1 = Math.Round(d / (Math.Pow((1500.0 * Mus) / Material.Concrete.Fcu, 0.5)), 2);
                                if (c1 >= 4.85)
                                {
                                    j = 0.826;
                                }

                                if (c1 < 4.85 && c1 >= 2.65)
                                {
                                    if (conncetion.State != System.Data.ConnectionState.Open)
                                    {
                                        conncetion.Open();
                                    }
                                    if (command == null)
                                    {
                                        command = conncetion.CreateCommand();
                                    }

                                    command.CommandText = "SELECT * FROM C1J WHERE C1 < @c1 limit 1 ";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@c1", c1);
                                    reader = command.ExecuteReader();

                                    while (reader.Read())
                                    {
                                        j = reader.GetDouble(1);
                                    }
                                    reader.Close();

                                    report += "d = " + d + " cm \r\n";
                                    report += ("C1 = " + c1 + "\r\n");
                                    report += "J = " + j + "\r\n";
                                }

                                if (c1 < 2.65)
                                {
                                    t_ = 5;
                                    continue;
                                }
                                else
                                {
                                    break;
                                }
                            }

                            if (conncetion.State != System.Data.ConnectionState.Open)
                            {
                                conncetion.Open();
                            }
                            if (command == null)
                            {
                                command = conncetion.CreateCommand();
                            }
                            if (Material.Steel.Fy == 3600)
                                command.CommandText = "SELECT BCR_360 FROM BCR WHERE BCR.DIA = @dia";
                            else
                                command.CommandText = "SELECT BCR_400 FROM BCR WHERE BCR.DIA = @dia";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dia", Convert.ToString(phi * 10));
                            reader = command.ExecuteReader();

                            while (reader.Read())
                            {
                                Bcr = reader.GetDouble(0);
                            }
                            reader.Close();
                            conncetion.Close();

                            // Here the axial term is added to the bending steel.
                            As = Round((Mus * 100000) / (j * d * Material.Steel.Fy * Bcr) + 1500 * N * 1.15 / (Material.Steel.Fy * Bcr));
                            n = (4.0 * As) / (Math.PI * phi * phi);
                            n = (int)Math.Ceiling(Convert.ToDouble(n));

                            report += "As = " + As + "  cm²\r\n";
                            report += "n = " + n + " Ø " + phi * 10 + Environment.NewLine;

                        }


                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Rounds to FormSettings.Precision decimal places, read on every call. Math.Round defaults
        /// to banker's rounding, so a midpoint such as 2.125 at 2 places becomes 2.12.
        /// </summary>
        static double Round(double number)
        {
            return Math.Round(number, FormSettings.Precision);
        }
    }
}
