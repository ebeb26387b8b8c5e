/*
 * Puts every static input the tests share back to one known state, so each test starts the same
 * whatever the previous test changed.
 */
using IrrigationDesign.Classes;
using IrrigationDesign.Classes.Design;
using IrrigationDesign.Classes.LoadCase;
using IrrigationDesign.Classes.Material;
using IrrigationDesign.UI.Forms;

namespace IrrigationDesign.Tests
{
    /// <summary>Sets every shared static input back to the classes' own defaults, with two square vents.</summary>
    static class Inputs
    {
        public static void Defaults()
        {
            // The new instances are thrown away and only their constructors' effect on the static
            // inputs is wanted, so each override must come after its constructor, as
            // Soil.GroundWaterLevel does after new Soil().
            new CanalSection();
            CanalSection.ByRAtio = false;
            CanalSection.Vcul = 1.3;
            new RoadSection();
            new HeadLoss();
            HeadLoss.Ken = 0;
            HeadLoss.Kex = 0;
            new Concrete();
            new Steel();
            new Soil();
            Soil.GroundWaterLevel = CanalSection.WaterLevel;
            new LiveLoad();
            new StrucDesign();
            HydDesign.NoOfVents = 2;
            HydDesign.Rectangle = false;
            HydDesign.h = 1.8;
            FormSettings.Precision = 3;
            FormSettings.OpenAfter = false;
        }
    }
}
