/*
 * Saves a project with changed canal, load, hydraulic and settings values to a temporary file,
 * then checks that opening it restores each value and records the file path. The static inputs act
 * as the shared state that both managers read and write.
 */
using System.IO;
using IrrigationDesign.Classes;
using IrrigationDesign.Classes.Design;
using IrrigationDesign.Classes.LoadCase;
using IrrigationDesign.Classes.Manager;
using IrrigationDesign.UI.Forms;
using Xunit;

namespace IrrigationDesign.Tests
{
    public class ProjectFileTests
    {
        [Fact]
        public void SavedProjectOpensWithEveryKindOfValue()
        {
            // Starting from defaults means the six assignments below are the only values that
            // differ from a fresh project.
            Inputs.Defaults();
            string path = Path.GetTempFileName();
            try
            {
                CanalSection.B = 5.5;
                LiveLoad.Lorry = false;
                HydDesign.Rectangle = true;
                HydDesign.h = 2.2;
                FormSettings.Precision = 4;
                FormSettings.OpenAfter = true;
                new SaveManager(path).Save();

                // Resetting again before opening ensures the asserts can only pass if the values
                // came back from the file.
                Inputs.Defaults();
                // Cleared so the final assert shows that Open sets the path itself.
                Manager.FilePath = null;
                Assert.True(new OpenManager(path).Open());

                Assert.Equal(5.5, CanalSection.B);
                Assert.False(LiveLoad.Lorry);
                Assert.True(HydDesign.Rectangle);
                Assert.Equal(2.2, HydDesign.h);
                Assert.Equal(4, FormSettings.Precision);
                Assert.True(FormSettings.OpenAfter);
                Assert.Equal(path, Manager.FilePath);
            }
            finally
            {
                // Runs even when an assert fails, so the temporary file never lingers.
                File.Delete(path);
            }
        }
    }
}
