namespace IrrigationDesign.UI.Forms.Tables
{
    partial class FormTables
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
            this.labelMoments = new System.Windows.Forms.Label();
            this.gridMoments = new System.Windows.Forms.DataGridView();
            this.labelNormals = new System.Windows.Forms.Label();
            this.gridNormals = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridMoments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNormals)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMoments
            // 
            this.labelMoments.AutoSize = true;
            this.labelMoments.Location = new System.Drawing.Point(12, 12);
            this.labelMoments.Name = "labelMoments";
            this.labelMoments.Size = new System.Drawing.Size(100, 13);
            this.labelMoments.TabIndex = 0;
            this.labelMoments.Text = "Moments (t.m)";
            // 
            // gridMoments
            // 
            this.gridMoments.AllowUserToAddRows = false;
            this.gridMoments.AllowUserToDeleteRows = false;
            this.gridMoments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMoments.Location = new System.Drawing.Point(12, 30);
            this.gridMoments.Name = "gridMoments";
            this.gridMoments.ReadOnly = true;
            this.gridMoments.RowHeadersWidth = 170;
            this.gridMoments.Size = new System.Drawing.Size(660, 180);
            this.gridMoments.TabIndex = 1;
            // 
            // labelNormals
            // 
            this.labelNormals.AutoSize = true;
            this.labelNormals.Location = new System.Drawing.Point(12, 222);
            this.labelNormals.Name = "labelNormals";
            this.labelNormals.Size = new System.Drawing.Size(100, 13);
            this.labelNormals.TabIndex = 2;
            this.labelNormals.Text = "Normal forces (t)";
            // 
            // gridNormals
            // 
            this.gridNormals.AllowUserToAddRows = false;
            this.gridNormals.AllowUserToDeleteRows = false;
            this.gridNormals.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridNormals.Location = new System.Drawing.Point(12, 240);
            this.gridNormals.Name = "gridNormals";
            this.gridNormals.ReadOnly = true;
            this.gridNormals.RowHeadersWidth = 170;
            this.gridNormals.Size = new System.Drawing.Size(660, 180);
            this.gridNormals.TabIndex = 3;
            // 
            // FormTables
            // 
            this.ClientSize = new System.Drawing.Size(684, 432);
            this.Controls.Add(this.labelMoments);
            this.Controls.Add(this.gridMoments);
            this.Controls.Add(this.labelNormals);
            this.Controls.Add(this.gridNormals);
            this.Name = "FormTables";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Moments and normal forces";
            ((System.ComponentModel.ISupportInitialize)(this.gridMoments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNormals)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelMoments;
        private System.Windows.Forms.DataGridView gridMoments;
        private System.Windows.Forms.Label labelNormals;
        private System.Windows.Forms.DataGridView gridNormals;
    }
}
