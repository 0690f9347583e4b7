namespace RensaVio.Dosare
{
    partial class DosarDetaliu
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
            this.dS_Dosar = new RensaVio.Dosare.DS_Dosar();
            this.bS_Operatie = new System.Windows.Forms.BindingSource(this.components);
            this.bS_Dosar = new System.Windows.Forms.BindingSource(this.components);
            this.d_Operatie = new System.Windows.Forms.ComboBox();
            this.d_NrDosar = new System.Windows.Forms.TextBox();
            this.d_BatchPrefix = new System.Windows.Forms.TextBox();
            this.d_ServerIssued = new System.Windows.Forms.CheckBox();
            this.d_PreluatWRMZ = new System.Windows.Forms.CheckBox();
            this.d_Validat = new System.Windows.Forms.CheckBox();
            this.d_DataValidare = new System.Windows.Forms.DateTimePicker();
            this.d_DataInchidere = new System.Windows.Forms.DateTimePicker();
            this.d_DataDeschidere = new System.Windows.Forms.DateTimePicker();
            this.d_BatchNo = new System.Windows.Forms.TextBox();
            this.b_Anulare = new System.Windows.Forms.Button();
            this.b_Confirmare = new System.Windows.Forms.Button();
            this.dosarFilteredRemoteTableAdapter = new RensaVio.Dosare.DS_DosarTableAdapters.DosarFilteredRemoteTableAdapter();
            this.tableAdapterManager = new RensaVio.Dosare.DS_DosarTableAdapters.TableAdapterManager();
            this.d_RefGN = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label nrDosarLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label operatieLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label batchPrefixLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label serverIssuedLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label preluatWRMZLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label validatLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dataValidareLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dataInchidereLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dataDeschidereLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label batchNoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label refGNLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Dosar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Operatie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Dosar)).BeginInit();
            this.SuspendLayout();
            // 
            // nrDosarLabel
            // 
            nrDosarLabel.AutoSize = true;
            nrDosarLabel.Location = new System.Drawing.Point(85, 121);
            nrDosarLabel.Name = "nrDosarLabel";
            nrDosarLabel.Size = new System.Drawing.Size(52, 13);
            nrDosarLabel.TabIndex = 43;
            nrDosarLabel.Text = "Nr Dosar:";
            // 
            // operatieLabel
            // 
            operatieLabel.AutoSize = true;
            operatieLabel.Location = new System.Drawing.Point(87, 95);
            operatieLabel.Name = "operatieLabel";
            operatieLabel.Size = new System.Drawing.Size(50, 13);
            operatieLabel.TabIndex = 42;
            operatieLabel.Text = "Operatie:";
            // 
            // batchPrefixLabel
            // 
            batchPrefixLabel.AutoSize = true;
            batchPrefixLabel.Location = new System.Drawing.Point(70, 69);
            batchPrefixLabel.Name = "batchPrefixLabel";
            batchPrefixLabel.Size = new System.Drawing.Size(67, 13);
            batchPrefixLabel.TabIndex = 40;
            batchPrefixLabel.Text = "Batch Prefix:";
            // 
            // serverIssuedLabel
            // 
            serverIssuedLabel.AutoSize = true;
            serverIssuedLabel.Location = new System.Drawing.Point(18, 285);
            serverIssuedLabel.Name = "serverIssuedLabel";
            serverIssuedLabel.Size = new System.Drawing.Size(119, 13);
            serverIssuedLabel.TabIndex = 38;
            serverIssuedLabel.Text = "Emis de Server WRMZ:";
            // 
            // preluatWRMZLabel
            // 
            preluatWRMZLabel.AutoSize = true;
            preluatWRMZLabel.Location = new System.Drawing.Point(56, 255);
            preluatWRMZLabel.Name = "preluatWRMZLabel";
            preluatWRMZLabel.Size = new System.Drawing.Size(81, 13);
            preluatWRMZLabel.TabIndex = 35;
            preluatWRMZLabel.Text = "Preluat WRMZ:";
            // 
            // validatLabel
            // 
            validatLabel.AutoSize = true;
            validatLabel.Location = new System.Drawing.Point(95, 227);
            validatLabel.Name = "validatLabel";
            validatLabel.Size = new System.Drawing.Size(42, 13);
            validatLabel.TabIndex = 34;
            validatLabel.Text = "Validat:";
            // 
            // dataValidareLabel
            // 
            dataValidareLabel.AutoSize = true;
            dataValidareLabel.Location = new System.Drawing.Point(63, 200);
            dataValidareLabel.Name = "dataValidareLabel";
            dataValidareLabel.Size = new System.Drawing.Size(74, 13);
            dataValidareLabel.TabIndex = 32;
            dataValidareLabel.Text = "Data Validare:";
            // 
            // dataInchidereLabel
            // 
            dataInchidereLabel.AutoSize = true;
            dataInchidereLabel.Location = new System.Drawing.Point(57, 174);
            dataInchidereLabel.Name = "dataInchidereLabel";
            dataInchidereLabel.Size = new System.Drawing.Size(80, 13);
            dataInchidereLabel.TabIndex = 30;
            dataInchidereLabel.Text = "Data Inchidere:";
            // 
            // dataDeschidereLabel
            // 
            dataDeschidereLabel.AutoSize = true;
            dataDeschidereLabel.Location = new System.Drawing.Point(47, 148);
            dataDeschidereLabel.Name = "dataDeschidereLabel";
            dataDeschidereLabel.Size = new System.Drawing.Size(90, 13);
            dataDeschidereLabel.TabIndex = 28;
            dataDeschidereLabel.Text = "Data Deschidere:";
            // 
            // batchNoLabel
            // 
            batchNoLabel.AutoSize = true;
            batchNoLabel.Location = new System.Drawing.Point(82, 43);
            batchNoLabel.Name = "batchNoLabel";
            batchNoLabel.Size = new System.Drawing.Size(55, 13);
            batchNoLabel.TabIndex = 25;
            batchNoLabel.Text = "Batch No:";
            // 
            // refGNLabel
            // 
            refGNLabel.AutoSize = true;
            refGNLabel.Location = new System.Drawing.Point(91, 313);
            refGNLabel.Name = "refGNLabel";
            refGNLabel.Size = new System.Drawing.Size(46, 13);
            refGNLabel.TabIndex = 46;
            refGNLabel.Text = "Ref GN:";
            // 
            // dS_Dosar
            // 
            this.dS_Dosar.DataSetName = "DS_Dosar";
            this.dS_Dosar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bS_Operatie
            // 
            this.bS_Operatie.DataMember = "Operatie";
            this.bS_Operatie.DataSource = this.dS_Dosar;
            // 
            // bS_Dosar
            // 
            this.bS_Dosar.DataMember = "DosarFilteredRemote";
            this.bS_Dosar.DataSource = this.dS_Dosar;
            // 
            // d_Operatie
            // 
            this.d_Operatie.DataSource = this.bS_Operatie;
            this.d_Operatie.DisplayMember = "Operatie";
            this.d_Operatie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.d_Operatie.FormattingEnabled = true;
            this.d_Operatie.Location = new System.Drawing.Point(143, 92);
            this.d_Operatie.Name = "d_Operatie";
            this.d_Operatie.Size = new System.Drawing.Size(142, 21);
            this.d_Operatie.TabIndex = 46;
            this.d_Operatie.ValueMember = "IdOperatie";
            this.d_Operatie.SelectedIndexChanged += new System.EventHandler(this.d_Operatie_SelectedIndexChanged);
            // 
            // d_NrDosar
            // 
            this.d_NrDosar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_Dosar, "NrDosar", true));
            this.d_NrDosar.Enabled = false;
            this.d_NrDosar.Location = new System.Drawing.Point(143, 118);
            this.d_NrDosar.Name = "d_NrDosar";
            this.d_NrDosar.Size = new System.Drawing.Size(100, 20);
            this.d_NrDosar.TabIndex = 44;
            // 
            // d_BatchPrefix
            // 
            this.d_BatchPrefix.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_Dosar, "BatchPrefix", true));
            this.d_BatchPrefix.Enabled = false;
            this.d_BatchPrefix.Location = new System.Drawing.Point(143, 66);
            this.d_BatchPrefix.Name = "d_BatchPrefix";
            this.d_BatchPrefix.Size = new System.Drawing.Size(100, 20);
            this.d_BatchPrefix.TabIndex = 41;
            // 
            // d_ServerIssued
            // 
            this.d_ServerIssued.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bS_Dosar, "ServerIssued", true));
            this.d_ServerIssued.Enabled = false;
            this.d_ServerIssued.Location = new System.Drawing.Point(143, 280);
            this.d_ServerIssued.Name = "d_ServerIssued";
            this.d_ServerIssued.Size = new System.Drawing.Size(104, 24);
            this.d_ServerIssued.TabIndex = 39;
            this.d_ServerIssued.UseVisualStyleBackColor = true;
            // 
            // d_PreluatWRMZ
            // 
            this.d_PreluatWRMZ.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bS_Dosar, "PreluatWRMZ", true));
            this.d_PreluatWRMZ.Enabled = false;
            this.d_PreluatWRMZ.Location = new System.Drawing.Point(143, 250);
            this.d_PreluatWRMZ.Name = "d_PreluatWRMZ";
            this.d_PreluatWRMZ.Size = new System.Drawing.Size(104, 24);
            this.d_PreluatWRMZ.TabIndex = 37;
            this.d_PreluatWRMZ.UseVisualStyleBackColor = true;
            // 
            // d_Validat
            // 
            this.d_Validat.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bS_Dosar, "Validat", true));
            this.d_Validat.Location = new System.Drawing.Point(143, 222);
            this.d_Validat.Name = "d_Validat";
            this.d_Validat.Size = new System.Drawing.Size(104, 24);
            this.d_Validat.TabIndex = 36;
            this.d_Validat.UseVisualStyleBackColor = true;
            this.d_Validat.CheckedChanged += new System.EventHandler(this.d_Validat_CheckedChanged);
            // 
            // d_DataValidare
            // 
            this.d_DataValidare.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS_Dosar, "DataValidare", true));
            this.d_DataValidare.Enabled = false;
            this.d_DataValidare.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_DataValidare.Location = new System.Drawing.Point(143, 196);
            this.d_DataValidare.Name = "d_DataValidare";
            this.d_DataValidare.Size = new System.Drawing.Size(100, 20);
            this.d_DataValidare.TabIndex = 33;
            this.d_DataValidare.ValueChanged += new System.EventHandler(this.DateControl_ValueChanged);
            // 
            // d_DataInchidere
            // 
            this.d_DataInchidere.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS_Dosar, "DataInchidere", true));
            this.d_DataInchidere.Enabled = false;
            this.d_DataInchidere.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_DataInchidere.Location = new System.Drawing.Point(143, 170);
            this.d_DataInchidere.Name = "d_DataInchidere";
            this.d_DataInchidere.Size = new System.Drawing.Size(100, 20);
            this.d_DataInchidere.TabIndex = 31;
            this.d_DataInchidere.ValueChanged += new System.EventHandler(this.DateControl_ValueChanged);
            // 
            // d_DataDeschidere
            // 
            this.d_DataDeschidere.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS_Dosar, "DataDeschidere", true));
            this.d_DataDeschidere.Enabled = false;
            this.d_DataDeschidere.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d_DataDeschidere.Location = new System.Drawing.Point(143, 144);
            this.d_DataDeschidere.Name = "d_DataDeschidere";
            this.d_DataDeschidere.Size = new System.Drawing.Size(100, 20);
            this.d_DataDeschidere.TabIndex = 29;
            this.d_DataDeschidere.ValueChanged += new System.EventHandler(this.DateControl_ValueChanged);
            // 
            // d_BatchNo
            // 
            this.d_BatchNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_Dosar, "BatchNo", true));
            this.d_BatchNo.Enabled = false;
            this.d_BatchNo.Location = new System.Drawing.Point(143, 40);
            this.d_BatchNo.Name = "d_BatchNo";
            this.d_BatchNo.Size = new System.Drawing.Size(100, 20);
            this.d_BatchNo.TabIndex = 27;
            // 
            // b_Anulare
            // 
            this.b_Anulare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Anulare.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Anulare.Location = new System.Drawing.Point(224, 341);
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(42, 23);
            this.b_Anulare.TabIndex = 26;
            this.b_Anulare.UseVisualStyleBackColor = true;
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_Confirmare.Image = global::RensaVio.Properties.Resources.confirm;
            this.b_Confirmare.Location = new System.Drawing.Point(176, 341);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(42, 23);
            this.b_Confirmare.TabIndex = 24;
            this.b_Confirmare.UseVisualStyleBackColor = true;
            this.b_Confirmare.Click += new System.EventHandler(this.b_Confirmare_Click);
            // 
            // dosarFilteredRemoteTableAdapter
            // 
            this.dosarFilteredRemoteTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.MesajTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = RensaVio.Dosare.DS_DosarTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // d_RefGN
            // 
            this.d_RefGN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_Dosar, "RefGN", true));
            this.d_RefGN.Location = new System.Drawing.Point(143, 310);
            this.d_RefGN.Name = "d_RefGN";
            this.d_RefGN.ReadOnly = true;
            this.d_RefGN.Size = new System.Drawing.Size(123, 20);
            this.d_RefGN.TabIndex = 47;
            // 
            // DosarDetaliu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 384);
            this.ControlBox = false;
            this.Controls.Add(refGNLabel);
            this.Controls.Add(this.d_RefGN);
            this.Controls.Add(this.d_Operatie);
            this.Controls.Add(nrDosarLabel);
            this.Controls.Add(this.d_NrDosar);
            this.Controls.Add(operatieLabel);
            this.Controls.Add(batchPrefixLabel);
            this.Controls.Add(this.d_BatchPrefix);
            this.Controls.Add(serverIssuedLabel);
            this.Controls.Add(this.d_ServerIssued);
            this.Controls.Add(preluatWRMZLabel);
            this.Controls.Add(this.d_PreluatWRMZ);
            this.Controls.Add(validatLabel);
            this.Controls.Add(this.d_Validat);
            this.Controls.Add(dataValidareLabel);
            this.Controls.Add(this.d_DataValidare);
            this.Controls.Add(dataInchidereLabel);
            this.Controls.Add(this.d_DataInchidere);
            this.Controls.Add(dataDeschidereLabel);
            this.Controls.Add(this.d_DataDeschidere);
            this.Controls.Add(batchNoLabel);
            this.Controls.Add(this.d_BatchNo);
            this.Controls.Add(this.b_Anulare);
            this.Controls.Add(this.b_Confirmare);
            this.Name = "DosarDetaliu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dosar Detaliu";
            this.Load += new System.EventHandler(this.DosarDetaliu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_Dosar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Operatie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Dosar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DS_Dosar dS_Dosar;
        private System.Windows.Forms.BindingSource bS_Operatie;
        private System.Windows.Forms.BindingSource bS_Dosar;
        private System.Windows.Forms.ComboBox d_Operatie;
        private System.Windows.Forms.TextBox d_NrDosar;
        private System.Windows.Forms.TextBox d_BatchPrefix;
        private System.Windows.Forms.CheckBox d_ServerIssued;
        private System.Windows.Forms.CheckBox d_PreluatWRMZ;
        private System.Windows.Forms.CheckBox d_Validat;
        private System.Windows.Forms.DateTimePicker d_DataValidare;
        private System.Windows.Forms.DateTimePicker d_DataInchidere;
        private System.Windows.Forms.DateTimePicker d_DataDeschidere;
        private System.Windows.Forms.TextBox d_BatchNo;
        private System.Windows.Forms.Button b_Anulare;
        private System.Windows.Forms.Button b_Confirmare;
    }
}
