/*
 * Reads M, N, cover and bar diameter from the text boxes, runs ConcreteDesign.Design on them and
 * shows the returned report, or shows an error box if the design throws.
 */
using System;
using System.Windows.Forms;
using IrrigationDesign.Classes.Design;

namespace IrrigationDesign.UI.Forms
{
    /// <summary>
    /// Sizes a section and its bars for a moment and a normal force through ConcreteDesign.
    /// </summary>
    public partial class FormConcreteDesign : Form
    {
        public FormConcreteDesign()
        {
            InitializeComponent();
        }

        private void buttonDesign_Click(object sender, EventArgs e)
        {
            double M, N, cover, phi;
            // The || chain stops at the first ReadNumber that returns false, so later fields are
            // not read and the last report stays on screen.
            if (!FormMain.ReadNumber(textM.Text, "M", out M) || !FormMain.ReadNumber(textN.Text, "N", out N)
                || !FormMain.ReadNumber(textCover.Text, "cover", out cover) || !FormMain.ReadNumber(textPhi.Text, "phi", out phi))
                return;

            try
            {
                string report;
                // A new ConcreteDesign is made on each click, so no instance state carries over
                // between designs.
                new ConcreteDesign().Design(M, N, cover, phi, out report);
                textReport.Text = report;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
