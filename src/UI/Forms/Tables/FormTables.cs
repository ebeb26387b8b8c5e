using System.Linq;
using System.Windows.Forms;
using IrrigationDesign.Classes.Design;
using IrrigationDesign.Classes.LoadCase;

namespace IrrigationDesign.UI.Forms.Tables
{
    /// <summary>
    /// The frame moments and normal forces of every load case: a row a load case, a column an
    /// array index.
    /// </summary>
    public partial class FormTables : Form
    {
        public static readonly string[] LoadCases =
        {
            "Dead load", "Live load", "Dry earth pressure", "Surcharge", "Wet earth pressure", "Internal water pressure"
        };

        public FormTables()
        {
            InitializeComponent();
            Fill(gridMoments, Moments());
            Fill(gridNormals, Normals());
        }

        /// <summary>The moments in t.m, from the one-vent arrays when NoOfVents is 1, else the two-vent ones.</summary>
        public static double[][] Moments()
        {
            if (HydDesign.NoOfVents == 1)
                return new[] { DeadLoad.MomentOneVent(), LiveLoad.MomentOneVent(), LateralLoad.MomentOneVentDEP(),
                    LateralLoad.MomentOneVentSur(), WetEarthPressure.MomentOneVent(), InternalWaterPressure.MomentOneVent() };
            return new[] { DeadLoad.MomentTwoVent(), LiveLoad.MomentTwoVent(), LateralLoad.MomentTwoVentDEP(),
                LateralLoad.MomentTwoVentSur(), WetEarthPressure.MomentTwoVent(), InternalWaterPressure.MomentTwoVent() };
        }

        /// <summary>The normal forces in t, chosen as Moments chooses.</summary>
        public static double[][] Normals()
        {
            if (HydDesign.NoOfVents == 1)
                return new[] { DeadLoad.NormalOneVent(), LiveLoad.NormalOneVent(), LateralLoad.NormalOneVentDEP(),
                    LateralLoad.NormalOneVentSur(), WetEarthPressure.NormalOneVent(), InternalWaterPressure.NormalOneVent() };
            return new[] { DeadLoad.NormalTwoVent(), LiveLoad.NormalTwoVent(), LateralLoad.NormalTwoVentDEP(),
                LateralLoad.NormalTwoVentSur(), WetEarthPressure.NormalTwoVent(), InternalWaterPressure.NormalTwoVent() };
        }

        private static void Fill(DataGridView grid, double[][] rows)
        {
            for (int i = 0; i < rows[0].Length; i++)
                grid.Columns.Add("column" + i, i.ToString());
            for (int r = 0; r < rows.Length; r++)
            {
                grid.Rows.Add(rows[r].Cast<object>().ToArray());
                grid.Rows[r].HeaderCell.Value = LoadCases[r];
            }
        }
    }
}
