namespace RensaVio.Dosare.InformareLunara
{
    partial class InformareLunaraForm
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
            this.gB_TipMN = new System.Windows.Forms.GroupBox();
            this.rB_Instalatii = new System.Windows.Forms.RadioButton();
            this.rB_CompusChimic = new System.Windows.Forms.RadioButton();
            this.b_ExecutareRaport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.f_DataFinala = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.f_DataInitiala = new System.Windows.Forms.DateTimePicker();
            this.rV_InformarePrint = new Microsoft.Reporting.WinForms.ReportViewer();
            this.bS_InformarePrint = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Informare = new RensaVio.Dosare.InformareLunara.DS_Informare();
            this.tA_InformarePrint = new RensaVio.Dosare.InformareLunara.DS_InformareTableAdapters.InformarePrintTableAdapter();
            this.gB_TipRaport = new System.Windows.Forms.GroupBox();
            this.rB_ModelCNCAN = new System.Windows.Forms.RadioButton();
            this.rB_ModelWord = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).BeginInit();
            this.splitC.Panel1.SuspendLayout();
            this.splitC.Panel2.SuspendLayout();
            this.splitC.SuspendLayout();
            this.gB_TipMN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS_InformarePrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Informare)).BeginInit();
            this.gB_TipRaport.SuspendLayout();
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
            this.splitC.Panel1.Controls.Add(this.gB_TipRaport);
            this.splitC.Panel1.Controls.Add(this.gB_TipMN);
            this.splitC.Panel1.Controls.Add(this.b_ExecutareRaport);
            this.splitC.Panel1.Controls.Add(this.label2);
            this.splitC.Panel1.Controls.Add(this.f_DataFinala);
            this.splitC.Panel1.Controls.Add(this.label1);
            this.splitC.Panel1.Controls.Add(this.f_DataInitiala);
            // 
            // splitC.Panel2
            // 
            this.splitC.Panel2.Controls.Add(this.rV_InformarePrint);
            this.splitC.Size = new System.Drawing.Size(870, 450);
            this.splitC.SplitterDistance = 71;
            this.splitC.TabIndex = 0;
            // 
            // gB_TipMN
            // 
            this.gB_TipMN.Controls.Add(this.rB_Instalatii);
            this.gB_TipMN.Controls.Add(this.rB_CompusChimic);
            this.gB_TipMN.Location = new System.Drawing.Point(425, 9);
            this.gB_TipMN.Name = "gB_TipMN";
            this.gB_TipMN.Size = new System.Drawing.Size(132, 58);
            this.gB_TipMN.TabIndex = 5;
            this.gB_TipMN.TabStop = false;
            this.gB_TipMN.Text = "Tip Material Nuclear ";
            // 
            // rB_Instalatii
            // 
            this.rB_Instalatii.AutoSize = true;
            this.rB_Instalatii.Location = new System.Drawing.Point(6, 35);
            this.rB_Instalatii.Name = "rB_Instalatii";
            this.rB_Instalatii.Size = new System.Drawing.Size(63, 17);
            this.rB_Instalatii.TabIndex = 1;
            this.rB_Instalatii.TabStop = true;
            this.rB_Instalatii.Text = "Instalatii";
            this.rB_Instalatii.UseVisualStyleBackColor = true;
            // 
            // rB_CompusChimic
            // 
            this.rB_CompusChimic.AutoSize = true;
            this.rB_CompusChimic.Checked = true;
            this.rB_CompusChimic.Location = new System.Drawing.Point(6, 15);
            this.rB_CompusChimic.Name = "rB_CompusChimic";
            this.rB_CompusChimic.Size = new System.Drawing.Size(100, 17);
            this.rB_CompusChimic.TabIndex = 0;
            this.rB_CompusChimic.TabStop = true;
            this.rB_CompusChimic.Text = "Compusi chimici";
            this.rB_CompusChimic.UseVisualStyleBackColor = true;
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
            this.f_DataFinala.CustomFormat = " ";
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
            this.f_DataInitiala.CustomFormat = " ";
            this.f_DataInitiala.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.f_DataInitiala.Location = new System.Drawing.Point(112, 19);
            this.f_DataInitiala.Name = "f_DataInitiala";
            this.f_DataInitiala.Size = new System.Drawing.Size(102, 20);
            this.f_DataInitiala.TabIndex = 0;
            // 
            // rV_InformarePrint
            // 
            this.rV_InformarePrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rV_InformarePrint.Location = new System.Drawing.Point(0, 0);
            this.rV_InformarePrint.Name = "rV_InformarePrint";
            this.rV_InformarePrint.ServerReport.BearerToken = null;
            this.rV_InformarePrint.Size = new System.Drawing.Size(870, 375);
            this.rV_InformarePrint.TabIndex = 0;
            // 
            // bS_InformarePrint
            // 
            this.bS_InformarePrint.DataMember = "InformarePrint";
            this.bS_InformarePrint.DataSource = this.dS_Informare;
            // 
            // dS_Informare
            // 
            this.dS_Informare.DataSetName = "DS_Informare";
            this.dS_Informare.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tA_InformarePrint
            // 
            this.tA_InformarePrint.ClearBeforeFill = true;
            // 
            // gB_TipRaport
            // 
            this.gB_TipRaport.Controls.Add(this.rB_ModelWord);
            this.gB_TipRaport.Controls.Add(this.rB_ModelCNCAN);
            this.gB_TipRaport.Location = new System.Drawing.Point(563, 9);
            this.gB_TipRaport.Name = "gB_TipRaport";
            this.gB_TipRaport.Size = new System.Drawing.Size(149, 58);
            this.gB_TipRaport.TabIndex = 6;
            this.gB_TipRaport.TabStop = false;
            this.gB_TipRaport.Text = "Model Informare";
            // 
            // rB_ModelCNCAN
            // 
            this.rB_ModelCNCAN.AutoSize = true;
            this.rB_ModelCNCAN.Checked = true;
            this.rB_ModelCNCAN.Location = new System.Drawing.Point(9, 15);
            this.rB_ModelCNCAN.Name = "rB_ModelCNCAN";
            this.rB_ModelCNCAN.Size = new System.Drawing.Size(90, 17);
            this.rB_ModelCNCAN.TabIndex = 0;
            this.rB_ModelCNCAN.TabStop = true;
            this.rB_ModelCNCAN.Text = "Antet CNCAN";
            this.rB_ModelCNCAN.UseVisualStyleBackColor = true;
            // 
            // rB_ModelWord
            // 
            this.rB_ModelWord.AutoSize = true;
            this.rB_ModelWord.Location = new System.Drawing.Point(9, 35);
            this.rB_ModelWord.Name = "rB_ModelWord";
            this.rB_ModelWord.Size = new System.Drawing.Size(121, 17);
            this.rB_ModelWord.TabIndex = 1;
            this.rB_ModelWord.Text = "Fisier Word cu Antet";
            this.rB_ModelWord.UseVisualStyleBackColor = true;
            // 
            // InformareLunaraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 450);
            this.Controls.Add(this.splitC);
            this.Name = "InformareLunaraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informare Lunara";
            this.Load += new System.EventHandler(this.InformareLunaraForm_Load);
            this.splitC.Panel1.ResumeLayout(false);
            this.splitC.Panel1.PerformLayout();
            this.splitC.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).EndInit();
            this.splitC.ResumeLayout(false);
            this.gB_TipMN.ResumeLayout(false);
            this.gB_TipMN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS_InformarePrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Informare)).EndInit();
            this.gB_TipRaport.ResumeLayout(false);
            this.gB_TipRaport.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitC;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker f_DataFinala;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker f_DataInitiala;
        private System.Windows.Forms.Button b_ExecutareRaport;
        private DS_Informare dS_Informare;
        private System.Windows.Forms.BindingSource bS_InformarePrint;
        private RensaVio.Dosare.InformareLunara.DS_InformareTableAdapters.InformarePrintTableAdapter tA_InformarePrint;
        private Microsoft.Reporting.WinForms.ReportViewer rV_InformarePrint;
        private System.Windows.Forms.GroupBox gB_TipMN;
        private System.Windows.Forms.RadioButton rB_Instalatii;
        private System.Windows.Forms.RadioButton rB_CompusChimic;
        private System.Windows.Forms.GroupBox gB_TipRaport;
        private System.Windows.Forms.RadioButton rB_ModelWord;
        private System.Windows.Forms.RadioButton rB_ModelCNCAN;
    }
}
