/*
 * Loads a saved project from XML into the static input properties of the section, material,
 * load-case, design and settings classes. A forward-only XmlReader moves from element to element
 * with ReadToFollowing and parses each attribute by name. The elements must therefore appear in
 * the file in the order they are read here, but attributes inside an element may be in any order.
 * Manager.FilePath is set only after every value has been parsed.
 */
using System;
using IrrigationDesign.Classes.Manager;
using IrrigationDesign.Classes.LoadCase;
using System.Xml;
using System.Windows.Forms;
using IrrigationDesign.UI.Forms;
using IrrigationDesign.UI.Forms.Tables;

namespace IrrigationDesign.Classes.Manager
{
    public class OpenManager
    {
        /// <summary>
        /// The property is static, so each new OpenManager replaces the path for every instance.
        /// </summary>
        static string FilePath { get; set; }
        public OpenManager(string filePath)
        {
            FilePath = filePath;
        }
        public bool Open()
        {
            using (XmlReader reader = XmlReader.Create(FilePath))
            {
                try
                {
                    // If an element is not found, ReadToFollowing leaves the reader at the end,
                    // GetAttribute returns null and Double.Parse throws. The catch block then
                    // handles it.
                    reader.ReadToFollowing("CanalSection");
                    // Double.Parse uses the current culture, so the decimal separator in the file
                    // must match it.
                    CanalSection.B = Double.Parse(reader.GetAttribute("B"));
                    CanalSection.BedLevel = Double.Parse(reader.GetAttribute("BedLevel"));
                    CanalSection.WaterLevel = Double.Parse(reader.GetAttribute("WaterLevel"));
                    CanalSection.BermLevel = Double.Parse(reader.GetAttribute("BermLevel"));
                    CanalSection.BankLevel = Double.Parse(reader.GetAttribute("BankLevel"));
                    CanalSection.Q = Double.Parse(reader.GetAttribute("Q"));
                    CanalSection.Z1 = Double.Parse(reader.GetAttribute("Z1"));
                    CanalSection.Z2 = Double.Parse(reader.GetAttribute("Z2"));
                    CanalSection.ByRAtio = Boolean.Parse(reader.GetAttribute("ByRAtio"));
                    CanalSection.VculVcanalRatio = Double.Parse(reader.GetAttribute("VculVcanalRatio"));
                    CanalSection.Vcul = Double.Parse(reader.GetAttribute("Vcul"));

                    reader.ReadToFollowing("RoadSection");
                    RoadSection.RoadLevel = Double.Parse(reader.GetAttribute("RoadLevel"));
                    RoadSection.RoadWidth = Double.Parse(reader.GetAttribute("RoadWidth"));
                    RoadSection.Z = Double.Parse(reader.GetAttribute("Z"));
                    RoadSection.D1 = Double.Parse(reader.GetAttribute("D1"));
                    RoadSection.D2 = Double.Parse(reader.GetAttribute("D2"));
                    RoadSection.FrictionCoefficient = Double.Parse(reader.GetAttribute("FrictionCoefficient"));
                    RoadSection.Kf = Double.Parse(reader.GetAttribute("Kf"));

                    reader.ReadToFollowing("HeadLoss");
                    HeadLoss.PHI = Double.Parse(reader.GetAttribute("PHI"));
                    HeadLoss.t = Double.Parse(reader.GetAttribute("t"));
                    HeadLoss.b = Double.Parse(reader.GetAttribute("b"));
                    HeadLoss.Alpha = Double.Parse(reader.GetAttribute("Alpha"));
                    HeadLoss.Ken = Double.Parse(reader.GetAttribute("Ken"));
                    HeadLoss.Kex = Double.Parse(reader.GetAttribute("Kex"));
                    HeadLoss.Kr = Double.Parse(reader.GetAttribute("Kr"));


                    // Material and then Concrete are read in sequence, so Concrete must come after
                    // the Material start tag; the same holds for LoadCase/LiveLoad and
                    // Design/HydDesign.
                    reader.ReadToFollowing("Material");
                    reader.ReadToFollowing("Concrete");
                    Material.Concrete.Fcu = Double.Parse(reader.GetAttribute("Fcu"));
                    Material.Concrete.gama = Double.Parse(reader.GetAttribute("gama"));
                    reader.ReadToFollowing("Steel");
                    Material.Steel.Fy = Double.Parse(reader.GetAttribute("Fy"));
                    Material.Steel.gama = Double.Parse(reader.GetAttribute("gama"));
                    reader.ReadToFollowing("Soil");
                    Material.Soil.Phi = Double.Parse(reader.GetAttribute("Phi"));
                    Material.Soil.gama = Double.Parse(reader.GetAttribute("gama"));
                    Material.Soil.GroundWaterLevel = Double.Parse(reader.GetAttribute("GroundWaterLevel"));

                    reader.ReadToFollowing("LoadCase");
                    reader.ReadToFollowing("LiveLoad");
                    LiveLoad.P1 = Double.Parse(reader.GetAttribute("P1"));
                    LiveLoad.Lorry = Boolean.Parse(reader.GetAttribute("Lorry"));

                    reader.ReadToFollowing("Design");
                    reader.ReadToFollowing("HydDesign");
                    // NoOfVents is parsed as a double, not an integer.
                    Design.HydDesign.NoOfVents = Double.Parse(reader.GetAttribute("NoOfVents"));
                    Design.HydDesign.Rectangle = Boolean.Parse(reader.GetAttribute("Rectangle"));
                    Design.HydDesign.h = Double.Parse(reader.GetAttribute("h"));

                    reader.ReadToFollowing("StrucDesign");
                    Design.StrucDesign.DivideBy = Double.Parse(reader.GetAttribute("DivideBy"));

                    reader.ReadToFollowing("Settings");
                    // Precision is read last, but the derived values round only when they are
                    // read, so they use this value afterwards.
                    UI.Forms.FormSettings.Precision = int.Parse(reader.GetAttribute("Precision"));
                    UI.Forms.FormSettings.OpenAfter = Boolean.Parse(reader.GetAttribute("OpenAfter"));

                    Manager.FilePath = FilePath;
                    return true;

                }
                catch (Exception ex)
                {
                    // Errors are shown here; false tells the caller that the values set before the
                    // error are not a whole project.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }
    }
}
