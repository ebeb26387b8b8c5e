/*
 * Checks the concrete section design by reading the text report that ConcreteDesign.Design writes
 * for bending, compression and tension with big and small eccentricity, and also checks the
 * tensile-strength band factor and the stress-check depth. Judging by the test names, a negative
 * normal force is compression and a positive one is tension. Each test starts from Inputs.Defaults
 * and then changes shared statics such as Concrete.Fcu and Steel.Fy to reach other table rows.
 */
using IrrigationDesign.Classes.Design;
using IrrigationDesign.Classes.Material;
using Xunit;

namespace IrrigationDesign.Tests
{
    public class ConcreteDesignTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so this reset runs before every test and
        /// undoes static changes, such as Fcu = 100, left by an earlier one.
        /// </summary>
        public ConcreteDesignTests()
        {
            Inputs.Defaults();
        }

        /// <summary>
        /// The worked numbers use the last two inputs as the cover, in es = e + t/2 - 5, and as the
        /// Ø16 bar, in n = 4As/(π×1.6²); only the report text is kept.
        /// </summary>
        private static string Design(double M, double N)
        {
            string report;
            new ConcreteDesign().Design(M, N, 5, 1.6, out report);
            return report;
        }

        [Fact]
        public void BendingTakesJAndBetaFromTheTables()
        {
            // t = √4000 → 65, d = 60, c1 = 60/√72 = 7.07 ≥ 4.85: j = 0.826; βcr(16, 3600) = 0.8.
            // As = 1.5×12×10⁵/(0.826×60×3600×0.8) = 12.611, n = 4×12.611/(π×1.6²) = 6.3 → 7.
            string report = Design(12, 0);
            Assert.Contains("j = 0.826", report);
            // The trailing \s stops a value such as 0.85 or 0.826 from passing as 0.8.
            Assert.Matches(@"βcr = 0\.8\s", report);
            Assert.Contains("As = 12.611 cm²", report);
            Assert.Contains("n = 7 Ø 16", report);

            // Fcu = 100: c1 = 60/√180 = 4.47, the first C1J row below it is ξ = 0.15:
            // j = (1 - 0.06)/1.15 = 0.817; Fy = 4000 reads βcr = 0.75.
            Concrete.Fcu = 100;
            Steel.Fy = 4000;
            report = Design(12, 0);
            Assert.Contains("j = 0.817", report);
            Assert.Contains("βcr = 0.75", report);
        }

        [Fact]
        public void CompressionWithBigEccentricityTakesOffTheAxialShare()
        {
            // t = 81.65 - 2 → 80, e = 200 cm, es = 200 + 40 - 5 = 235, Mus = 10×235×1.5/100.
            // As = 35.25×10⁵/(0.826×75×2880) - 1500×10×1.15/2880 = 19.757 - 5.990.
            string report = Design(20, -10);
            Assert.Contains("e/t = 2.5 > 0.5 big eccentricity", report);
            Assert.Contains("Mus = N × es = 35.25 t.m", report);
            // Report strings are matched literally, spacing included, so the two spaces before cm²
            // here and in the tension case must match the report exactly.
            Assert.Contains("As = 13.768  cm²", report);
        }

        [Fact]
        public void TensionSplitsBetweenTheLayersOrAddsTheAxialShare()
        {
            // t = 35, e = 10 ≤ 12.5: a = 2.5, b = 22.5, T1 = 20000×22.5/25, As1 = 1.5×18000×1.15/2880.
            string report = Design(2, 20);
            Assert.Contains("small eccentricity", report);
            Assert.Contains("T1 = (T * b / (a + b) = 18000", report);
            Assert.Contains("As1 = 1.5 * T1 * 1.15 / (Bcr * Fy) = 10.781 cm²", report);
            // T2 = 20000 - 18000 gives As2 = 1.5×2000×1.15/2880 = 1.198, which is less than one
            // Ø16 area of 2.011, so the bar count rounds up to 1.
            Assert.Contains("n2 = 1 Ø 16", report);

            // t = 90, e = 200 > 40: es = 160, Mus = 24, As = 24×10⁵/(0.826×85×2880) + 5.990.
            report = Design(20, 10);
            Assert.Contains("e > t/2 - cover  big eccentricity", report);
            Assert.Contains("As = 17.859  cm²", report);
            // 17.859/2.011 = 8.88, which rounds up to 9 bars.
            Assert.Contains("n = 9 Ø 16", report);

            // The same instance goes on to a bending design that opens the connection for C1J.
            ConcreteDesign design = new ConcreteDesign();
            design.Design(2, 20, 5, 1.6, out report);
            Concrete.Fcu = 100;
            design.Design(12, 0, 5, 1.6, out report);
            Assert.Contains("j = 0.817", report);
        }

        [Fact]
        public void FctDividesByTheThicknessBandFactor()
        {
            double eta;
            Concrete.Fct(10, out eta);
            Assert.Equal(1, eta);
            Concrete.Fct(20, out eta);
            Assert.Equal(1.3, eta);
            Concrete.Fct(40, out eta);
            Assert.Equal(1.6, eta);
            // 1.9×√250 = 30.042, over 1.7.
            Assert.Equal(17.672, Concrete.Fct(50, out eta));
            Assert.Equal(1.7, eta);
        }

        [Fact]
        public void StressCheckDepthFollowsTheStressRatio()
        {
            double tv, ft, fct;
            string report;
            // FctN = 20×10/35 = 5.714, FctM = 6000×2/35² = 9.796: tv = 35×(1 - 0.583) = 14.6 → 15.
            new ConcreteDesign().CheckStressTension(2, 20, 35, out tv, out ft, out fct, out report);
            // tv is compared to nine places, so it must come back as a whole 15, not 14.6; ft is
            // FctN + FctM = 5.714 + 9.796.
            Assert.Equal(15, tv, 9);
            Assert.Equal(15.51, ft, 9);
            // FctN = 1.25, FctM = 18.75: tv = 80×(1 - 0.0667) = 74.7 → 75, eta 1.7.
            new ConcreteDesign().CheckStressCompression(20, -10, 80, out tv, out ft, out fct, out report);
            Assert.Equal(75, tv, 9);
            // A thickness of 80 falls in the same 1.7 band as 50 in the Fct test, so the result is
            // again 1.9×√250/1.7.
            Assert.Equal(17.672, fct);
        }
    }
}
