namespace IrrigationDesign.UI.Forms
{
    partial class FormConcreteDesign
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
            this.labelM = new System.Windows.Forms.Label();
            this.textM = new System.Windows.Forms.TextBox();
            this.labelN = new System.Windows.Forms.Label();
            this.textN = new System.Windows.Forms.TextBox();
            this.labelCover = new System.Windows.Forms.Label();
            this.textCover = new System.Windows.Forms.TextBox();
            this.labelPhi = new System.Windows.Forms.Label();
            this.textPhi = new System.Windows.Forms.TextBox();
            this.buttonDesign = new System.Windows.Forms.Button();
            this.textReport = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelM
            // 
            this.labelM.AutoSize = true;
            this.labelM.Location = new System.Drawing.Point(12, 18);
            this.labelM.Name = "labelM";
            this.labelM.Size = new System.Drawing.Size(300, 13);
            this.labelM.TabIndex = 0;
            this.labelM.Text = "M (t.m)";
            // 
            // textM
            // 
            this.textM.Location = new System.Drawing.Point(330, 15);
            this.textM.Name = "textM";
            this.textM.Size = new System.Drawing.Size(100, 20);
            this.textM.TabIndex = 1;
            // 
            // labelN
            // 
            this.labelN.AutoSize = true;
            this.labelN.Location = new System.Drawing.Point(12, 46);
            this.labelN.Name = "labelN";
            this.labelN.Size = new System.Drawing.Size(300, 13);
            this.labelN.TabIndex = 2;
            this.labelN.Text = "N (t): 0 bending, negative compression, positive tension";
            // 
            // textN
            // 
            this.textN.Location = new System.Drawing.Point(330, 43);
            this.textN.Name = "textN";
            this.textN.Size = new System.Drawing.Size(100, 20);
            this.textN.TabIndex = 3;
            this.textN.Text = "0";
            // 
            // labelCover
            // 
            this.labelCover.AutoSize = true;
            this.labelCover.Location = new System.Drawing.Point(12, 74);
            this.labelCover.Name = "labelCover";
            this.labelCover.Size = new System.Drawing.Size(300, 13);
            this.labelCover.TabIndex = 4;
            this.labelCover.Text = "cover (cm)";
            // 
            // textCover
            // 
            this.textCover.Location = new System.Drawing.Point(330, 71);
            this.textCover.Name = "textCover";
            this.textCover.Size = new System.Drawing.Size(100, 20);
            this.textCover.TabIndex = 5;
            this.textCover.Text = "5";
            // 
            // labelPhi
            // 
            this.labelPhi.AutoSize = true;
            this.labelPhi.Location = new System.Drawing.Point(12, 102);
            this.labelPhi.Name = "labelPhi";
            this.labelPhi.Size = new System.Drawing.Size(300, 13);
            this.labelPhi.TabIndex = 6;
            this.labelPhi.Text = "phi, bar diameter (cm)";
            // 
            // textPhi
            // 
            this.textPhi.Location = new System.Drawing.Point(330, 99);
            this.textPhi.Name = "textPhi";
            this.textPhi.Size = new System.Drawing.Size(100, 20);
            this.textPhi.TabIndex = 7;
            this.textPhi.Text = "1.6";
            // 
            // buttonDesign
            // 
            this.buttonDesign.Location = new System.Drawing.Point(440, 126);
            this.buttonDesign.Name = "buttonDesign";
            this.buttonDesign.Size = new System.Drawing.Size(75, 23);
            this.buttonDesign.TabIndex = 8;
            this.buttonDesign.Text = "Design";
            this.buttonDesign.Click += new System.EventHandler(this.buttonDesign_Click);
            // 
            // textReport
            // 
            this.textReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textReport.Location = new System.Drawing.Point(12, 160);
            this.textReport.Multiline = true;
            this.textReport.Name = "textReport";
            this.textReport.ReadOnly = true;
            this.textReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textReport.Size = new System.Drawing.Size(503, 330);
            this.textReport.TabIndex = 9;
            this.textReport.WordWrap = false;
            // 
            // FormConcreteDesign
            // 
            this.AcceptButton = this.buttonDesign;
            this.ClientSize = new System.Drawing.Size(527, 502);
            this.Controls.Add(this.labelM);
            this.Controls.Add(this.textM);
            this.Controls.Add(this.labelN);
            this.Controls.Add(this.textN);
            this.Controls.Add(this.labelCover);
            this.Controls.Add(this.textCover);
            this.Controls.Add(this.labelPhi);
            this.Controls.Add(this.textPhi);
            this.Controls.Add(this.buttonDesign);
            this.Controls.Add(this.textReport);
            this.Name = "FormConcreteDesign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Concrete design";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelM;
        private System.Windows.Forms.TextBox textM;
        private System.Windows.Forms.Label labelN;
        private System.Windows.Forms.TextBox textN;
        private System.Windows.Forms.Label labelCover;
        private System.Windows.Forms.TextBox textCover;
        private System.Windows.Forms.Label labelPhi;
        private System.Windows.Forms.TextBox textPhi;
        private System.Windows.Forms.Button buttonDesign;
        private System.Windows.Forms.TextBox textReport;
    }
}
