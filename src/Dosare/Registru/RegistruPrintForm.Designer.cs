namespace RensaVio.Dosare.Registru
{
    partial class RegistruPrintForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitC = new System.Windows.Forms.SplitContainer();
            this.b_ExecutareRaport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.f_DataFinala = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.f_DataInitiala = new System.Windows.Forms.DateTimePicker();
            this.rV_RegistruPrint = new Microsoft.Reporting.WinForms.ReportViewer();
            this.bS_RegistruPrint = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Registru = new RensaVio.Dosare.Registru.DS_Registru();
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).BeginInit();
            this.splitC.Panel1.SuspendLayout();
            this.splitC.Panel2.SuspendLayout();
            this.splitC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS_RegistruPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Registru)).BeginInit();
            this.SuspendLayout();
            // 
            // splitC
            // 
            this.splitC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitC.Location = new System.Drawing.Point(0, 0);
            this.splitC.Name = "splitC";
            this.splitC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitC.Panel1
            // 
            this.splitC.Panel1.Controls.Add(this.b_ExecutareRaport);
            this.splitC.Panel1.Controls.Add(this.label2);
            this.splitC.Panel1.Controls.Add(this.f_DataFinala);
            this.splitC.Panel1.Controls.Add(this.label1);
            this.splitC.Panel1.Controls.Add(this.f_DataInitiala);
            // 
            // splitC.Panel2
            // 
            this.splitC.Panel2.Controls.Add(this.rV_RegistruPrint);
            this.splitC.Size = new System.Drawing.Size(870, 450);
            this.splitC.SplitterDistance = 71;
            this.splitC.TabIndex = 0;
            // 
            // b_ExecutareRaport
            // 
            this.b_ExecutareRaport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_ExecutareRaport.Image = global::RensaVio.Properties.Resources.Refresh;
            this.b_ExecutareRaport.Location = new System.Drawing.Point(743, 17);
            this.b_ExecutareRaport.Name = "b_ExecutareRaport";
            this.b_ExecutareRaport.Size = new System.Drawing.Size(115, 46);
            this.b_ExecutareRaport.TabIndex = 4;
            this.b_ExecutareRaport.Text = "Executare Raport";
            this.b_ExecutareRaport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b_ExecutareRaport.UseVisualStyleBackColor = true;
            this.b_ExecutareRaport.Click += new System.EventHandler(this.b_ExecutareRaport_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(241, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Data Finala";
            // 
            // f_DataFinala
            // 
            this.f_DataFinala.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.f_DataFinala.Location = new System.Drawing.Point(310, 19);
            this.f_DataFinala.Name = "f_DataFinala";
            this.f_DataFinala.Size = new System.Drawing.Size(102, 20);
            this.f_DataFinala.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Data Initiala";
            // 
            // f_DataInitiala
            // 
            this.f_DataInitiala.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.f_DataInitiala.Location = new System.Drawing.Point(112, 19);
            this.f_DataInitiala.Name = "f_DataInitiala";
            this.f_DataInitiala.Size = new System.Drawing.Size(102, 20);
            this.f_DataInitiala.TabIndex = 0;
            // 
            // rV_RegistruPrint
            // 
            this.rV_RegistruPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rV_RegistruPrint.Location = new System.Drawing.Point(0, 0);
            this.rV_RegistruPrint.Name = "rV_RegistruPrint";
            this.rV_RegistruPrint.Size = new System.Drawing.Size(870, 375);
            this.rV_RegistruPrint.TabIndex = 0;
            // 
            // bS_RegistruPrint
            // 
            this.bS_RegistruPrint.DataMember = "RegistruPrint";
            this.bS_RegistruPrint.DataSource = this.dS_Registru;
            // 
            // dS_Registru
            // 
            this.dS_Registru.DataSetName = "DS_Registru";
            this.dS_Registru.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RegistruPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 450);
            this.Controls.Add(this.splitC);
            this.Name = "RegistruPrintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registru Corespondenta";
            this.Load += new System.EventHandler(this.RegistruPrintForm_Load);
            this.splitC.Panel1.ResumeLayout(false);
            this.splitC.Panel1.PerformLayout();
            this.splitC.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).EndInit();
            this.splitC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS_RegistruPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Registru)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitC;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker f_DataFinala;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker f_DataInitiala;
        private System.Windows.Forms.Button b_ExecutareRaport;
        private DS_Registru dS_Registru;
        private System.Windows.Forms.BindingSource bS_RegistruPrint;
        private Microsoft.Reporting.WinForms.ReportViewer rV_RegistruPrint;
    }
}
