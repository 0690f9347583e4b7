namespace RensaVio.Dosare.Notificari
{
    partial class PrintNotificareForm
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
            this.rV_NotificarePrint = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dS_Notificari = new RensaVio.Dosare.Notificari.DS_Notificari();
            this.bS_NotificarePrint = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_NotificarePrint)).BeginInit();
            this.SuspendLayout();
            // 
            // rV_NotificarePrint
            // 
            this.rV_NotificarePrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rV_NotificarePrint.Location = new System.Drawing.Point(0, 0);
            this.rV_NotificarePrint.Name = "rV_NotificarePrint";
            this.rV_NotificarePrint.ServerReport.BearerToken = null;
            this.rV_NotificarePrint.Size = new System.Drawing.Size(857, 450);
            this.rV_NotificarePrint.TabIndex = 0;
            // 
            // dS_Notificari
            // 
            this.dS_Notificari.DataSetName = "DS_Notificari";
            this.dS_Notificari.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bS_NotificarePrint
            // 
            this.bS_NotificarePrint.DataMember = "NotificarePrint";
            this.bS_NotificarePrint.DataSource = this.dS_Notificari;
            // 
            // PrintNotificareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 450);
            this.Controls.Add(this.rV_NotificarePrint);
            this.Name = "PrintNotificareForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tiparire Notificare";
            this.Load += new System.EventHandler(this.PrintNotificareForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_NotificarePrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rV_NotificarePrint;
        private DS_Notificari dS_Notificari;
        private System.Windows.Forms.BindingSource bS_NotificarePrint;
    }
}
