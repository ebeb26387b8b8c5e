/*
 * Checks hydraulic, structural, head-loss and dead-load values, and the report text built from
 * them. Each is derived from the shared static inputs at the moment it is read, so a test changes
 * one input and then reads the dependent value. The constructor restores defaults before every
 * test because xUnit creates a new instance per test while the inputs stay static.
 */
using IrrigationDesign.Classes;
using IrrigationDesign.Classes.Design;
using IrrigationDesign.Classes.LoadCase;
using IrrigationDesign.UI.Forms;
using Xunit;

namespace IrrigationDesign.Tests
{
    public class ReportTests
    {
        public ReportTests()
        {
            Inputs.Defaults();
        }

        [Fact]
        public void ReportChainFollowsCanalRoadAndVentInputs()
        {
            // These supply the 0.2 + 0.3 term in the hL trace below.
            HeadLoss.Ken = 0.2;
            HeadLoss.Kex = 0.3;

            // Acul = 14/1.3 = 10.769; s = √(10.769/2) = 2.32 → 2.4; t1 = 2.4/6 = 0.4 → 0.45.
            Assert.Equal(2.4, HydDesign.s, 9);
            Assert.Equal(0.45, StrucDesign.t1, 9);
            // L = 2×2.4 + 0.3 = 5.1, Vus = 14/(5.1×2.85) = 0.963; R = 11.52/19.2 = 0.6;
            // Kf = 0.02×18.6/(4×0.6) = 0.155; Kr = 1.79×sin 70°×(2.5/30)^1.3333 = 0.061.
            // hL = 0.5×0.061×0.963²/9.81 + 0.5×1.3²×(0.2 + 0.3 + 0.155)/9.81 = 0.059.
            Assert.Equal(0.059, HeadLoss.hl, 9);

            // The report is built from the same static values, so NaN or Infinity would reveal a
            // division by zero somewhere in the chain.
            string report = FormMain.Report();
            Assert.Contains("Choose 2 vents", report);
            Assert.Contains("hL = Kr×Vus²/(2g)", report);
            Assert.Contains("S T R U C T U R A L D E S I G N  C O M P L E T E D", report);
            Assert.DoesNotContain("NaN", report);
            Assert.DoesNotContain("Infinity", report);
        }

        [Fact]
        public void VculByRatioIsClampedBetweenOneAndOneAndAHalf()
        {
            // With the ratio option off, the default of 1.3 applies.
            Assert.Equal(1.3, CanalSection.Vcul);
            CanalSection.ByRAtio = true;
            // Vcanal = 14/18.562 = 0.754.
            CanalSection.VculVcanalRatio = 1.6;
            // 1.6×0.754 = 1.206 lies inside the range, so it is kept.
            Assert.Equal(1.206, CanalSection.Vcul, 9);
            CanalSection.VculVcanalRatio = 2;
            // 2×0.754 = 1.508 is above the cap, so it becomes 1.5.
            Assert.Equal(1.5, CanalSection.Vcul);
            CanalSection.VculVcanalRatio = 1;
            // 1×0.754 is below the floor, so it is raised to 1.
            Assert.Equal(1, CanalSection.Vcul);
        }

        [Fact]
        public void SquareVentTakesTheRootRectangularDividesByItsHeight()
        {
            Assert.Equal(2.4, HydDesign.s, 9);
            HydDesign.Rectangle = true;
            // 10.769/(2×1.8) = 2.991 → 3.0.
            Assert.Equal(3.0, HydDesign.s, 9);
            // The default height stays 1.8 and serves as the divisor.
            Assert.Equal(1.8, HydDesign.h);
        }

        [Fact]
        public void BedDropsWhenTheVentReachesTheWaterDepth()
        {
            HydDesign.Rectangle = true;
            // At the default h, 1.8 + 0.1 - 2.75 is negative, so there is no drop.
            Assert.Equal(0, HydDesign.d);
            Assert.Contains("No need to make drop", HydDesign.MakeReport());

            // h + 0.1 - Yds = 2.9 + 0.1 - 2.75.
            HydDesign.h = 2.9;
            Assert.Equal(0.25, HydDesign.d, 9);
            // 2.5 equals 2.75 - 0.25.
            Assert.Equal(2.5, HydDesign.DropLevel, 9);
            Assert.Contains("0.25 <= 0.5 m  ---> safe", HydDesign.MakeReport());

            // 3.3 + 0.1 - 2.75 = 0.65, which exceeds the 0.5 m limit.
            HydDesign.h = 3.3;
            Assert.Contains("0.65 > 0.5 m  ---> unsafe", HydDesign.MakeReport());
        }

        [Fact]
        public void ThicknessesAreAtLeastThirtyCentimetres()
        {
            // Acul = 2/1.3 = 1.538, s = √0.769 → 0.9, 0.9/6 = 0.15 → 0.2, so the 0.3 minimum.
            CanalSection.Q = 2;
            HydDesign.Rectangle = true;
            Assert.Equal(0.3, StrucDesign.t1);
            Assert.Equal(0.3, StrucDesign.t2);
            HydDesign.h = 2.4;
            // 2.4/6 = 0.4 → 0.45, following the same rounding as t1.
            Assert.Equal(0.45, StrucDesign.t2, 9);
            // K = (I2×h)/(I1×s) on the centre lines: (0.759×2.85)/(0.225×0.7).
            Assert.Equal(13.734, StrucDesign.K);
        }

        [Fact]
        public void PrecisionSetsTheRounding()
        {
            // A = (4 + 2.75)×2.75 = 18.5625.
            Assert.Equal(18.562, CanalSection.A);
            // The default precision of three decimals gives 18.562, and one decimal gives 18.6.
            FormSettings.Precision = 1;
            Assert.Equal(18.6, CanalSection.A);
        }

        [Fact]
        public void DeadLoadFollowsTheCurrentGeometry()
        {
            // The default two-vent geometry gives these values.
            Assert.Equal(21.938, DeadLoad.OwnWeight);
            Assert.Equal(1.784, DeadLoad.g2);

            // One vent: s = √10.769 → 3.3, t = 0.6, s + t = 3.9; Htotal = Stotal = 4.5;
            // Ac = 4.5² - 3.3² = 9.36, own weight 23.4, g2 = 0.5×23.4/4.5 = 2.6.
            HydDesign.NoOfVents = 1;
            Assert.Equal(23.4, DeadLoad.OwnWeight, 9);
            Assert.Equal(2.6, DeadLoad.g2, 9);
            // The report repeats the formula with the current numbers substituted.
            Assert.Contains("Ac = Htot × Stot - n * s * h = 4.5×4.5 - 1×3.3×3.3", DeadLoad.MakeReport());
        }
    }
}
