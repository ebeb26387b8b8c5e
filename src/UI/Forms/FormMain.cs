/*
 * The main window copies static design inputs held by other classes into its controls and back
 * again. The constructor binds each numeric box to a getter and setter pair and then fills the
 * boxes. ShowInputs copies the static values into the controls. ApplyInputs parses every control
 * first and writes the static values only if all of them parse. Every command that calculates,
 * saves, exports or opens a design form goes through ApplyAndRun, so it works on the values on
 * screen. Opening a project replaces the static values and then refreshes the boxes and the
 * report.
 */
using System;
using System.Windows.Forms;
using IrrigationDesign.Classes;
using IrrigationDesign.Classes.Design;
using IrrigationDesign.Classes.LoadCase;
using IrrigationDesign.Classes.Manager;
using IrrigationDesign.Classes.Material;
using IrrigationDesign.UI.Forms.Tables;

namespace IrrigationDesign.UI.Forms
{
    /// <summary>
    /// The inputs of every class, the design report and the menu of the program's other jobs.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Both the open and the save dialogs use this filter, so they list only .xml project
        /// files.
        /// </summary>
        private const string ProjectFilter = "Irrigation design project (*.xml)|*.xml";

        /// <summary>A numeric input box with its label and the static property that it shows and sets.</summary>
        private class Input
        {
            public Label Label;
            public TextBox Box;
            /// <summary>
            /// Get reads the bound static property and Set writes it, so one loop can show or apply
            /// every box.
            /// </summary>
            public Func<double> Get;
            public Action<double> Set;
        }

        /// <summary>
        /// Only the numeric boxes are in this array; the check boxes, the vent count combo and h
        /// are handled separately. The array order is the parse order, so the first box in this
        /// order that fails is the one named.
        /// </summary>
        private readonly Input[] inputs;

        public FormMain()
        {
            InitializeComponent();
            // Adding an input takes one line here plus its designer controls; ShowInputs and
            // ApplyInputs need no change.
            inputs = new[]
            {
                Bind(labelCanalB, textCanalB, () => CanalSection.B, v => CanalSection.B = v),
                Bind(labelCanalBedLevel, textCanalBedLevel, () => CanalSection.BedLevel, v => CanalSection.BedLevel = v),
                Bind(labelCanalWaterLevel, textCanalWaterLevel, () => CanalSection.WaterLevel, v => CanalSection.WaterLevel = v),
                Bind(labelCanalBermLevel, textCanalBermLevel, () => CanalSection.BermLevel, v => CanalSection.BermLevel = v),
                Bind(labelCanalBankLevel, textCanalBankLevel, () => CanalSection.BankLevel, v => CanalSection.BankLevel = v),
                Bind(labelCanalQ, textCanalQ, () => CanalSection.Q, v => CanalSection.Q = v),
                Bind(labelCanalZ1, textCanalZ1, () => CanalSection.Z1, v => CanalSection.Z1 = v),
                Bind(labelCanalZ2, textCanalZ2, () => CanalSection.Z2, v => CanalSection.Z2 = v),
                Bind(labelCanalVculVcanalRatio, textCanalVculVcanalRatio, () => CanalSection.VculVcanalRatio, v => CanalSection.VculVcanalRatio = v),
                Bind(labelCanalVcul, textCanalVcul, () => CanalSection.Vcul, v => CanalSection.Vcul = v),
                Bind(labelRoadRoadLevel, textRoadRoadLevel, () => RoadSection.RoadLevel, v => RoadSection.RoadLevel = v),
                Bind(labelRoadRoadWidth, textRoadRoadWidth, () => RoadSection.RoadWidth, v => RoadSection.RoadWidth = v),
                Bind(labelRoadZ, textRoadZ, () => RoadSection.Z, v => RoadSection.Z = v),
                Bind(labelRoadD1, textRoadD1, () => RoadSection.D1, v => RoadSection.D1 = v),
                Bind(labelRoadD2, textRoadD2, () => RoadSection.D2, v => RoadSection.D2 = v),
                Bind(labelRoadFrictionCoefficient, textRoadFrictionCoefficient, () => RoadSection.FrictionCoefficient, v => RoadSection.FrictionCoefficient = v),
                Bind(labelHeadLossPHI, textHeadLossPHI, () => HeadLoss.PHI, v => HeadLoss.PHI = v),
                Bind(labelHeadLosst, textHeadLosst, () => HeadLoss.t, v => HeadLoss.t = v),
                Bind(labelHeadLossb, textHeadLossb, () => HeadLoss.b, v => HeadLoss.b = v),
                Bind(labelHeadLossAlpha, textHeadLossAlpha, () => HeadLoss.Alpha, v => HeadLoss.Alpha = v),
                Bind(labelHeadLossKen, textHeadLossKen, () => HeadLoss.Ken, v => HeadLoss.Ken = v),
                Bind(labelHeadLossKex, textHeadLossKex, () => HeadLoss.Kex, v => HeadLoss.Kex = v),
                Bind(labelConcreteFcu, textConcreteFcu, () => Concrete.Fcu, v => Concrete.Fcu = v),
                Bind(labelConcreteGama, textConcreteGama, () => Concrete.gama, v => Concrete.gama = v),
                Bind(labelSteelFy, textSteelFy, () => Steel.Fy, v => Steel.Fy = v),
                Bind(labelSteelGama, textSteelGama, () => Steel.gama, v => Steel.gama = v),
                Bind(labelSoilPhi, textSoilPhi, () => Soil.Phi, v => Soil.Phi = v),
                Bind(labelSoilGama, textSoilGama, () => Soil.gama, v => Soil.gama = v),
                Bind(labelSoilGroundWaterLevel, textSoilGroundWaterLevel, () => Soil.GroundWaterLevel, v => Soil.GroundWaterLevel = v),
                Bind(labelLiveLoadP1, textLiveLoadP1, () => LiveLoad.P1, v => LiveLoad.P1 = v),
                Bind(labelStrucDivideBy, textStrucDivideBy, () => StrucDesign.DivideBy, v => StrucDesign.DivideBy = v),
            };
            // The boxes start with whatever the static properties hold when the form is built.
            ShowInputs();
        }

        private static Input Bind(Label label, TextBox box, Func<double> get, Action<double> set)
        {
            // Bind only packages its arguments, which keeps the table in the constructor to one
            // line per input.
            return new Input { Label = label, Box = box, Get = get, Set = set };
        }

        /// <summary>
        /// Parses a number as OpenManager does, in the current culture; names the input in a
        /// message box when it does not parse.
        /// </summary>
        internal static bool ReadNumber(string text, string name, out double value)
        {
            // With no culture given, TryParse uses the current culture, so "1,5" reads as 1.5
            // where the comma is the decimal separator. On failure value is 0 and false is
            // returned.
            if (double.TryParse(text, out value))
                return true;
            MessageBox.Show(name + " is not a number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>The whole design report, in the order that both exports use.</summary>
        public static string Report()
        {
            // The MakeReport calls build their sections from the current static values, so the
            // inputs must be applied before the report is built.
            return CanalSection.MakeReport() + HydDesign.MakeReport() + RoadSection.MakeReport() + HeadLoss.MakeReport()
                + StrucDesign.MakeReport() + DeadLoad.MakeReport() + LiveLoad.MakeReport() + LateralLoad.MakeReport()
                + WetEarthPressure.MakeReport() + InternalWaterPressure.MakeReport();
        }

        /// <summary>Shows every static input in its box.</summary>
        private void ShowInputs()
        {
            foreach (Input input in inputs)
                input.Box.Text = input.Get().ToString();
            checkCanalByRAtio.Checked = CanalSection.ByRAtio;
            checkLiveLoadLorry.Checked = LiveLoad.Lorry;
            comboHydNoOfVents.SelectedItem = HydDesign.NoOfVents.ToString();
            checkHydRectangle.Checked = HydDesign.Rectangle;
            // h is read as the height of a rectangular vent: for a square one the getter gives s.
            HydDesign.Rectangle = true;
            textHydH.Text = HydDesign.h.ToString();
            // The check box was just set from the static property, so restoring Rectangle from it
            // leaves the property as it was.
            HydDesign.Rectangle = checkHydRectangle.Checked;
            // The h box can be edited only for rectangular vents, the same rule that the
            // CheckedChanged handler keeps.
            textHydH.Enabled = checkHydRectangle.Checked;
        }

        /// <summary>
        /// Writes every input into its static property; when one does not parse it is named and
        /// nothing is written.
        /// </summary>
        private bool ApplyInputs()
        {
            // Values are first collected in this buffer, so a box that fails part way leaves every
            // static value unchanged.
            double[] values = new double[inputs.Length];
            for (int i = 0; i < inputs.Length; i++)
                if (!ReadNumber(inputs[i].Box.Text, inputs[i].Label.Parent.Text + ": " + inputs[i].Label.Text, out values[i]))
                    return false;
            // h stays 0 when the vent is square, and the h box is then not read at all.
            double vents, h = 0;
            // The vent count is parsed from the combo's text, so a typed value works as well as a
            // listed one. Because of short-circuiting, h is parsed only when the rectangle box is
            // checked.
            if (!ReadNumber(comboHydNoOfVents.Text, groupHyd.Text + ": " + labelHydNoOfVents.Text, out vents)
                || (checkHydRectangle.Checked && !ReadNumber(textHydH.Text, groupHyd.Text + ": " + labelHydH.Text, out h)))
                return false;

            // These writes happen only after every parse above has succeeded.
            for (int i = 0; i < inputs.Length; i++)
                inputs[i].Set(values[i]);
            CanalSection.ByRAtio = checkCanalByRAtio.Checked;
            LiveLoad.Lorry = checkLiveLoadLorry.Checked;
            HydDesign.NoOfVents = vents;
            HydDesign.Rectangle = checkHydRectangle.Checked;
            if (HydDesign.Rectangle)
                HydDesign.h = h;
            return true;
        }

        /// <summary>Applies the inputs, then runs an action; its exception is shown in a message box.</summary>
        private void ApplyAndRun(Action action)
        {
            // ReadNumber has already shown the message, so a failed parse just skips the action.
            if (!ApplyInputs())
                return;
            try
            {
                // Exceptions from building the report, saving, exporting or the dialog forms are
                // all caught here. The inputs stay applied even when the action fails.
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            // The report is cleared first, so a failed calculation leaves it empty instead of
            // showing an old result.
            textReport.Clear();
            ApplyAndRun(() => textReport.Text = Report());
        }

        private void checkHydRectangle_CheckedChanged(object sender, EventArgs e)
        {
            textHydH.Enabled = checkHydRectangle.Checked;
        }

        private void menuOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = ProjectFilter })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // A file that fails part way has set only some values: the boxes still hold the
                // project shown, so it is written back, with the precision from before.
                int precision = FormSettings.Precision;
                if (!new OpenManager(dialog.FileName).Open())
                {
                    FormSettings.Precision = precision;
                    // Writing the boxes back puts the static values again in line with what is on
                    // screen. Its result is not used, and a box that does not parse shows its
                    // usual message.
                    ApplyInputs();
                    return;
                }
            }
            // This runs only after a successful open: the boxes show the loaded values and the
            // report is rebuilt from them straight away.
            ShowInputs();
            textReport.Text = Report();
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            // An empty path sends the save through the Save As dialog.
            if (string.IsNullOrEmpty(Manager.FilePath))
                menuSaveAs_Click(sender, e);
            else
                ApplyAndRun(() => new SaveManager(Manager.FilePath).Save());
        }

        private void menuSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = ProjectFilter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ApplyAndRun(() => new SaveManager(dialog.FileName).Save());
            }
        }

        private void menuExportWord_Click(object sender, EventArgs e)
        {
            // The inputs are applied first, so the exports use the values on screen.
            ApplyAndRun(() => new WordExport().Export());
        }

        private void menuExportPdf_Click(object sender, EventArgs e)
        {
            ApplyAndRun(() => new PDFExport().Export());
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuSettings_Click(object sender, EventArgs e)
        {
            // Settings opens without applying the inputs, so the boxes and the static values are
            // left as they are.
            using (FormSettings form = new FormSettings())
                form.ShowDialog(this);
        }

        private void menuTables_Click(object sender, EventArgs e)
        {
            // The tables and concrete design forms open only after the inputs have been applied,
            // so they see the current values, and any exception they throw is shown in a message
            // box.
            ApplyAndRun(() =>
            {
                using (FormTables form = new FormTables())
                    form.ShowDialog(this);
            });
        }

        private void menuConcreteDesign_Click(object sender, EventArgs e)
        {
            ApplyAndRun(() =>
            {
                using (FormConcreteDesign form = new FormConcreteDesign())
                    form.ShowDialog(this);
            });
        }
    }
}
