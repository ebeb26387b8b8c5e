namespace IrrigationDesign.UI.Forms
{
    partial class FormRHO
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
            this.labelNj = new System.Windows.Forms.Label();
            this.labelMj = new System.Windows.Forms.Label();
            this.labelRho = new System.Windows.Forms.Label();
            this.textRho = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNj
            // 
            this.labelNj.AutoSize = true;
            this.labelNj.Location = new System.Drawing.Point(12, 12);
            this.labelNj.Name = "labelNj";
            this.labelNj.Size = new System.Drawing.Size(100, 13);
            this.labelNj.TabIndex = 0;
            // 
            // labelMj
            // 
            this.labelMj.AutoSize = true;
            this.labelMj.Location = new System.Drawing.Point(12, 35);
            this.labelMj.Name = "labelMj";
            this.labelMj.Size = new System.Drawing.Size(100, 13);
            this.labelMj.TabIndex = 1;
            // 
            // labelRho
            // 
            this.labelRho.AutoSize = true;
            this.labelRho.Location = new System.Drawing.Point(12, 63);
            this.labelRho.Name = "labelRho";
            this.labelRho.Size = new System.Drawing.Size(150, 13);
            this.labelRho.TabIndex = 2;
            this.labelRho.Text = "ρ (from the interaction diagram)";
            // 
            // textRho
            // 
            this.textRho.Location = new System.Drawing.Point(210, 60);
            this.textRho.Name = "textRho";
            this.textRho.Size = new System.Drawing.Size(70, 20);
            this.textRho.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(124, 95);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(205, 95);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormRHO
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(294, 130);
            this.Controls.Add(this.labelNj);
            this.Controls.Add(this.labelMj);
            this.Controls.Add(this.labelRho);
            this.Controls.Add(this.textRho);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRHO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Small eccentricity: ρ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNj;
        private System.Windows.Forms.Label labelMj;
        private System.Windows.Forms.Label labelRho;
        private System.Windows.Forms.TextBox textRho;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
