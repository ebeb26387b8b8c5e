namespace IrrigationDesign.UI.Forms
{
    partial class FormSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPrecision = new System.Windows.Forms.Label();
            this.numericPrecision = new System.Windows.Forms.NumericUpDown();
            this.checkOpenAfter = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrecision)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPrecision
            // 
            this.labelPrecision.AutoSize = true;
            this.labelPrecision.Location = new System.Drawing.Point(12, 15);
            this.labelPrecision.Name = "labelPrecision";
            this.labelPrecision.Size = new System.Drawing.Size(110, 13);
            this.labelPrecision.TabIndex = 0;
            this.labelPrecision.Text = "Precision (decimals)";
            // 
            // numericPrecision
            // 
            this.numericPrecision.Location = new System.Drawing.Point(160, 12);
            this.numericPrecision.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericPrecision.Name = "numericPrecision";
            this.numericPrecision.Size = new System.Drawing.Size(60, 20);
            this.numericPrecision.TabIndex = 1;
            // 
            // checkOpenAfter
            // 
            this.checkOpenAfter.AutoSize = true;
            this.checkOpenAfter.Location = new System.Drawing.Point(12, 45);
            this.checkOpenAfter.Name = "checkOpenAfter";
            this.checkOpenAfter.Size = new System.Drawing.Size(200, 17);
            this.checkOpenAfter.TabIndex = 2;
            this.checkOpenAfter.Text = "Open the file after export";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(64, 80);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(145, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormSettings
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(234, 115);
            this.Controls.Add(this.labelPrecision);
            this.Controls.Add(this.numericPrecision);
            this.Controls.Add(this.checkOpenAfter);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numericPrecision)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPrecision;
        private System.Windows.Forms.NumericUpDown numericPrecision;
        private System.Windows.Forms.CheckBox checkOpenAfter;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
