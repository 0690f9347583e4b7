namespace RensaVio.Dosare
{
    partial class MesajDetaliu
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label mesajLabel;
            System.Windows.Forms.Label remoteIssuedLabel;
            System.Windows.Forms.Label dataVizualizariiLabel;
            System.Windows.Forms.Label dataMesajLabel;
            System.Windows.Forms.Label nrMesajLabel;
            this.bS_MesajDetaliu = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Dosar = new RensaVio.Dosare.DS_Dosar();
            this.b_Anulare = new System.Windows.Forms.Button();
            this.b_Confirmare = new System.Windows.Forms.Button();
            this.d_Mesaj = new System.Windows.Forms.TextBox();
            this.d_RemoteIssued = new System.Windows.Forms.CheckBox();
            this.d_DataVizualizarii = new System.Windows.Forms.DateTimePicker();
            this.d_DataMesaj = new System.Windows.Forms.DateTimePicker();
            this.d_NrMesaj = new System.Windows.Forms.TextBox();
            mesajLabel = new System.Windows.Forms.Label();
            remoteIssuedLabel = new System.Windows.Forms.Label();
            dataVizualizariiLabel = new System.Windows.Forms.Label();
            dataMesajLabel = new System.Windows.Forms.Label();
            nrMesajLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bS_MesajDetaliu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Dosar)).BeginInit();
            this.SuspendLayout();
            // 
            // mesajLabel
            // 
            mesajLabel.AutoSize = true;
            mesajLabel.Location = new System.Drawing.Point(58, 120);
            mesajLabel.Name = "mesajLabel";
            mesajLabel.Size = new System.Drawing.Size(38, 13);
            mesajLabel.TabIndex = 20;
            mesajLabel.Text = "Mesaj:";
            // 
            // remoteIssuedLabel
            // 
            remoteIssuedLabel.AutoSize = true;
            remoteIssuedLabel.Location = new System.Drawing.Point(4, 92);
            remoteIssuedLabel.Name = "remoteIssuedLabel";
            remoteIssuedLabel.Size = new System.Drawing.Size(91, 13);
            remoteIssuedLabel.TabIndex = 18;
            remoteIssuedLabel.Text = "Emis de detinator:";
            // 
            // dataVizualizariiLabel
            // 
            dataVizualizariiLabel.AutoSize = true;
            dataVizualizariiLabel.Location = new System.Drawing.Point(12, 65);
            dataVizualizariiLabel.Name = "dataVizualizariiLabel";
            dataVizualizariiLabel.Size = new System.Drawing.Size(84, 13);
            dataVizualizariiLabel.TabIndex = 15;
            dataVizualizariiLabel.Text = "Data Vizualizarii:";
            // 
            // dataMesajLabel
            // 
            dataMesajLabel.AutoSize = true;
            dataMesajLabel.Location = new System.Drawing.Point(32, 39);
            dataMesajLabel.Name = "dataMesajLabel";
            dataMesajLabel.Size = new System.Drawing.Size(64, 13);
            dataMesajLabel.TabIndex = 13;
            dataMesajLabel.Text = "Data Mesaj:";
            // 
            // nrMesajLabel
            // 
            nrMesajLabel.AutoSize = true;
            nrMesajLabel.Location = new System.Drawing.Point(44, 12);
            nrMesajLabel.Name = "nrMesajLabel";
            nrMesajLabel.Size = new System.Drawing.Size(52, 13);
            nrMesajLabel.TabIndex = 12;
            nrMesajLabel.Text = "Nr Mesaj:";
            // 
            // bS_MesajDetaliu
            // 
            this.bS_MesajDetaliu.DataMember = "Mesaj";
            this.bS_MesajDetaliu.DataSource = this.dS_Dosar;
            // 
            // dS_Dosar
            // 
            this.dS_Dosar.DataSetName = "DS_Dosar";
            this.dS_Dosar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // b_Anulare
            // 
            this.b_Anulare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Anulare.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Anulare.Location = new System.Drawing.Point(414, 92);
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(32, 23);
            this.b_Anulare.TabIndex = 23;
            this.b_Anulare.UseVisualStyleBackColor = true;
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_Confirmare.Image = global::RensaVio.Properties.Resources.confirm;
            this.b_Confirmare.Location = new System.Drawing.Point(376, 92);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(32, 23);
            this.b_Confirmare.TabIndex = 22;
            this.b_Confirmare.UseVisualStyleBackColor = true;
            this.b_Confirmare.Click += new System.EventHandler(this.b_Confirmare_Click);
            // 
            // d_Mesaj
            // 
            this.d_Mesaj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.d_Mesaj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_MesajDetaliu, "Mesaj", true));
            this.d_Mesaj.Location = new System.Drawing.Point(103, 121);
            this.d_Mesaj.Multiline = true;
            this.d_Mesaj.Name = "d_Mesaj";
            this.d_Mesaj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.d_Mesaj.Size = new System.Drawing.Size(344, 138);
            this.d_Mesaj.TabIndex = 21;
            this.d_Mesaj.Enter += new System.EventHandler(this.TextBox_Enter);
            this.d_Mesaj.Leave += new System.EventHandler(this.d_Mesaj_Leave);
            // 
            // d_RemoteIssued
            // 
            this.d_RemoteIssued.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bS_MesajDetaliu, "RemoteIssued", true));
            this.d_RemoteIssued.Enabled = false;
            this.d_RemoteIssued.Location = new System.Drawing.Point(104, 87);
            this.d_RemoteIssued.Name = "d_RemoteIssued";
            this.d_RemoteIssued.Size = new System.Drawing.Size(104, 24);
            this.d_RemoteIssued.TabIndex = 19;
            this.d_RemoteIssued.UseVisualStyleBackColor = true;
            // 
            // d_DataVizualizarii
            // 
            this.d_DataVizualizarii.CustomFormat = " ";
            this.d_DataVizualizarii.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS_MesajDetaliu, "DataVizualizarii", true));
            this.d_DataVizualizarii.Enabled = false;
            this.d_DataVizualizarii.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_DataVizualizarii.Location = new System.Drawing.Point(102, 61);
            this.d_DataVizualizarii.Name = "d_DataVizualizarii";
            this.d_DataVizualizarii.Size = new System.Drawing.Size(89, 20);
            this.d_DataVizualizarii.TabIndex = 17;
            this.d_DataVizualizarii.ValueChanged += new System.EventHandler(this.d_DataVizualizarii_ValueChanged);
            this.d_DataVizualizarii.DropDown += new System.EventHandler(this.DateControl_DropDown);
            this.d_DataVizualizarii.KeyDown += new System.Windows.Forms.KeyEventHandler(this.d_DataVizualizarii_KeyDown);
            // 
            // d_DataMesaj
            // 
            this.d_DataMesaj.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS_MesajDetaliu, "DataMesaj", true));
            this.d_DataMesaj.Enabled = false;
            this.d_DataMesaj.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_DataMesaj.Location = new System.Drawing.Point(102, 35);
            this.d_DataMesaj.Name = "d_DataMesaj";
            this.d_DataMesaj.Size = new System.Drawing.Size(89, 20);
            this.d_DataMesaj.TabIndex = 16;
            this.d_DataMesaj.ValueChanged += new System.EventHandler(this.d_DataMesaj_ValueChanged);
            this.d_DataMesaj.DropDown += new System.EventHandler(this.DateControl_DropDown);
            this.d_DataMesaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.d_DataMesaj_KeyDown);
            // 
            // d_NrMesaj
            // 
            this.d_NrMesaj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_MesajDetaliu, "NrMesaj", true));
            this.d_NrMesaj.Enabled = false;
            this.d_NrMesaj.Location = new System.Drawing.Point(102, 9);
            this.d_NrMesaj.Name = "d_NrMesaj";
            this.d_NrMesaj.Size = new System.Drawing.Size(54, 20);
            this.d_NrMesaj.TabIndex = 14;
            this.d_NrMesaj.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // MesajDetaliu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 271);
            this.ControlBox = false;
            this.Controls.Add(this.b_Anulare);
            this.Controls.Add(this.b_Confirmare);
            this.Controls.Add(mesajLabel);
            this.Controls.Add(this.d_Mesaj);
            this.Controls.Add(remoteIssuedLabel);
            this.Controls.Add(this.d_RemoteIssued);
            this.Controls.Add(dataVizualizariiLabel);
            this.Controls.Add(this.d_DataVizualizarii);
            this.Controls.Add(dataMesajLabel);
            this.Controls.Add(this.d_DataMesaj);
            this.Controls.Add(nrMesajLabel);
            this.Controls.Add(this.d_NrMesaj);
            this.Name = "MesajDetaliu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MesajDetaliu";
            this.Load += new System.EventHandler(this.MesajDetaliu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS_MesajDetaliu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Dosar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DS_Dosar dS_Dosar;
        private System.Windows.Forms.BindingSource bS_MesajDetaliu;
        private System.Windows.Forms.Button b_Anulare;
        private System.Windows.Forms.Button b_Confirmare;
        private System.Windows.Forms.TextBox d_Mesaj;
        private System.Windows.Forms.CheckBox d_RemoteIssued;
        private System.Windows.Forms.DateTimePicker d_DataVizualizarii;
        private System.Windows.Forms.DateTimePicker d_DataMesaj;
        private System.Windows.Forms.TextBox d_NrMesaj;
    }
}
