/*
 * Checks the load-case tables and the live-load and wet-earth-pressure values against numbers
 * worked by hand. The static values reflect each input change when they are read again, so one
 * test can step through several cases in order. The constructor's reset keeps those changes from
 * carrying into the next test.
 */
using IrrigationDesign.Classes;
using IrrigationDesign.Classes.Design;
using IrrigationDesign.Classes.LoadCase;
using IrrigationDesign.Classes.Material;
using IrrigationDesign.UI.Forms.Tables;
using Xunit;

namespace IrrigationDesign.Tests
{
    public class LoadCaseTests
    {
        public LoadCaseTests()
        {
            Inputs.Defaults();
        }

        [Fact]
        public void TablesHoldFourValuesForOneVentAndSixForTwo()
        {
            double[][] moments = FormTables.Moments();
            // There is one row per load case; two vents give six values a row and one vent gives
            // four.
            Assert.Equal(FormTables.LoadCases.Length, moments.Length);
            Assert.All(moments, row => Assert.Equal(6, row.Length));
            Assert.All(FormTables.Normals(), row => Assert.Equal(6, row.Length));
            // w = g1 + g2 = 2.388 + 1.784 = 4.172, s = 2.85, K = 1:
            // M0 = -(4.172×2.85²/12)/(1 + 2×1) = -0.941.
            Assert.Equal(-0.941, moments[0][0]);

            HydDesign.NoOfVents = 1;
            Assert.All(FormTables.Moments(), row => Assert.Equal(4, row.Length));
            Assert.All(FormTables.Normals(), row => Assert.Equal(4, row.Length));
            // xUnit compares the two arrays element by element, so for one vent the second
            // normal-force row must equal LiveLoad.NormalOneVent() exactly.
            Assert.Equal(LiveLoad.NormalOneVent(), FormTables.Normals()[1]);
        }

        [Fact]
        public void WheelLoadSpreadsWithAndWithoutInterference()
        {
            // Cover d = 7 - 5.6 = 1.4: no interference. Lorry: (0.5 + 1.4)×(0.1 + 1.4), F2 = 6/2.85.
            Assert.False(LiveLoad.InterferenceExist);
            Assert.Equal(2.105, LiveLoad.F2);
            LiveLoad.Lorry = false;
            // Car: (0.6 + 1.4)×1.5, F2 = 10/3.
            Assert.Equal(3.333, LiveLoad.F2);

            // d = 2.4, X = 1: car 2×(0.6 + 2.4) - 1 = 5 by 3×2.5 - 2×1 = 5.5, F2 = 6×10/27.5.
            RoadSection.RoadLevel = 8;
            Assert.True(LiveLoad.InterferenceExist);
            Assert.Equal(5.5, LiveLoad.LengthInCSide, 9);
            Assert.Equal(2.182, LiveLoad.F2);
            // Lorry: 2×2.9 - 1 = 4.8 by 2×2.5 - 1 = 4, F2 = 2×6/19.2.
            LiveLoad.Lorry = true;
            Assert.Equal(0.625, LiveLoad.F2);
        }

        [Fact]
        public void WetEarthPressureFollowsTheGroundWaterTable()
        {
            // h1 = 1.4 + 0.45/2 = 1.625, Ka = 0.406; h = 7 - 5.5 = 1.5, no water head.
            Assert.Equal(WetEarthPressure.LocationOfGWT.On, WetEarthPressure.locationOfGwt);
            Assert.Equal(0, WetEarthPressure.h_);
            Assert.Equal(1.096, WetEarthPressure.e1);

            // h = 1, h' = 1.625 - 1; e1 = 0.406×1.8×1 + 0.406×0.8×0.625 + 0.625.
            Soil.GroundWaterLevel = 6;
            Assert.Equal(WetEarthPressure.LocationOfGWT.Above, WetEarthPressure.locationOfGwt);
            Assert.Equal(2.85, WetEarthPressure.h2, 9);
            Assert.Equal(1.559, WetEarthPressure.e1);

            // h = 2, h' = 2 - 1.625, h2 = 2.85 - 0.375; e1 = 0.406×1.8×2 + 0.406×0.8×0.375 + 0.375.
            Soil.GroundWaterLevel = 5;
            Assert.Equal(WetEarthPressure.LocationOfGWT.Below, WetEarthPressure.locationOfGwt);
            Assert.Equal(2.475, WetEarthPressure.h2);
            Assert.Equal(1.958, WetEarthPressure.e1);
        }
    }
}
