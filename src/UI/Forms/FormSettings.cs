using System;
using System.Windows.Forms;

namespace IrrigationDesign.UI.Forms
{
    /// <summary>
    /// The settings that every calculation class and both exports read: the rounding precision
    /// and whether an exported file is opened afterwards.
    /// </summary>
    public partial class FormSettings : Form
    {
        /// <summary>Decimals for Math.Round, 0 to 15.</summary>
        public static int Precision { get; set; } = 3;

        public static bool OpenAfter { get; set; }

        public FormSettings()
        {
            InitializeComponent();
            numericPrecision.Value = Precision;
            checkOpenAfter.Checked = OpenAfter;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Precision = (int)numericPrecision.Value;
            OpenAfter = checkOpenAfter.Checked;
        }
    }
}
