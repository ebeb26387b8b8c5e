using System;
using System.Windows.Forms;
using IrrigationDesign.Classes.Design;

namespace IrrigationDesign.UI.Forms
{
    /// <summary>
    /// Asks for ρ, read from the interaction diagram, for compression with small eccentricity.
    /// </summary>
    public partial class FormRHO : Form
    {
        public FormRHO(double Nj, double Mj)
        {
            InitializeComponent();
            labelNj.Text = "N / (b×t×Fcu) = " + Nj;
            labelMj.Text = "M / (b×t²×Fcu) = " + Mj;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            double rho;
            if (!FormMain.ReadNumber(textRho.Text, "ρ", out rho))
                return;
            ConcreteDesign.RHO = rho;
            DialogResult = DialogResult.OK;
        }
    }
}
