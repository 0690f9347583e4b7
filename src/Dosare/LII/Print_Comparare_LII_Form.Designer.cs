namespace RensaVio.Dosare.LII
{
    partial class Print_Comparare_LII_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rV_ComparareLII = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dS_LII = new RensaVio.Dosare.LII.DS_LII();
            this.bS_LII_Comparare = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_LII_Comparare)).BeginInit();
            this.SuspendLayout();
            // 
            // rV_ComparareLII
            // 
            this.rV_ComparareLII.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rV_ComparareLII.Location = new System.Drawing.Point(0, 0);
            this.rV_ComparareLII.Name = "rV_ComparareLII";
            this.rV_ComparareLII.ServerReport.BearerToken = null;
            this.rV_ComparareLII.Size = new System.Drawing.Size(857, 450);
            this.rV_ComparareLII.TabIndex = 0;
            // 
            // dS_LII
            // 
            this.dS_LII.DataSetName = "DS_LII";
            this.dS_LII.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bS_LII_Comparare
            // 
            this.bS_LII_Comparare.DataMember = "LII_Comparare";
            this.bS_LII_Comparare.DataSource = this.dS_LII;
            // 
            // Print_Comparare_LII_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 450);
            this.Controls.Add(this.rV_ComparareLII);
            this.Name = "Print_Comparare_LII_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comparare a doua Inventare";
            this.Load += new System.EventHandler(this.Print_Comparare_LII_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_LII_Comparare)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rV_ComparareLII;
        private DS_LII dS_LII;
        private System.Windows.Forms.BindingSource bS_LII_Comparare;
    }
}
