namespace RensaVio.Dosare.Notificari.Parteneri
{
    partial class PartenerAdresaDetaliu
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
            this.dS_PartenerAdresa = new RensaVio.Dosare.Notificari.Parteneri.DS_PartenerAdresa();
            this.bS_GetPartenerAdresa = new System.Windows.Forms.BindingSource(this.components);
            this.tA_GetPartenerAdresa = new RensaVio.Dosare.Notificari.Parteneri.DS_PartenerAdresaTableAdapters.GetPartenerAdresaTableAdapter();
            this.mBAComboBox = new System.Windows.Forms.ComboBox();
            this.numeTextBox = new System.Windows.Forms.TextBox();
            this.responsabilTextBox = new System.Windows.Forms.TextBox();
            this.judetTextBox = new System.Windows.Forms.TextBox();
            this.localitateTextBox = new System.Windows.Forms.TextBox();
            this.comunaTextBox = new System.Windows.Forms.TextBox();
            this.satTextBox = new System.Windows.Forms.TextBox();
            this.adresaTextBox = new System.Windows.Forms.TextBox();
            this.telefonTextBox = new System.Windows.Forms.TextBox();
            this.faxTextBox = new System.Windows.Forms.TextBox();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.externCheckBox = new System.Windows.Forms.CheckBox();
            this.taraTextBox = new System.Windows.Forms.TextBox();
            this.b_Anulare = new System.Windows.Forms.Button();
            this.b_Confirmare = new System.Windows.Forms.Button();
            System.Windows.Forms.Label mBALabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label numeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label responsabilLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label judetLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label localitateLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label comunaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label satLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label adresaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label telefonLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label faxLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label emailLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label externLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label taraLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dS_PartenerAdresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_GetPartenerAdresa)).BeginInit();
            this.SuspendLayout();
            // 
            // dS_PartenerAdresa
            // 
            this.dS_PartenerAdresa.DataSetName = "DS_PartenerAdresa";
            this.dS_PartenerAdresa.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bS_GetPartenerAdresa
            // 
            this.bS_GetPartenerAdresa.DataMember = "GetPartenerAdresa";
            this.bS_GetPartenerAdresa.DataSource = this.dS_PartenerAdresa;
            // 
            // tA_GetPartenerAdresa
            // 
            this.tA_GetPartenerAdresa.ClearBeforeFill = true;
            // 
            // mBALabel
            // 
            mBALabel.AutoSize = true;
            mBALabel.Location = new System.Drawing.Point(70, 320);
            mBALabel.Name = "mBALabel";
            mBALabel.Size = new System.Drawing.Size(33, 13);
            mBALabel.TabIndex = 2;
            mBALabel.Text = "MBA:";
            // 
            // mBAComboBox
            // 
            this.mBAComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "MBA", true));
            this.mBAComboBox.FormattingEnabled = true;
            this.mBAComboBox.Location = new System.Drawing.Point(109, 317);
            this.mBAComboBox.Name = "mBAComboBox";
            this.mBAComboBox.Size = new System.Drawing.Size(121, 21);
            this.mBAComboBox.TabIndex = 10;
            // 
            // numeLabel
            // 
            numeLabel.AutoSize = true;
            numeLabel.Location = new System.Drawing.Point(65, 37);
            numeLabel.Name = "numeLabel";
            numeLabel.Size = new System.Drawing.Size(38, 13);
            numeLabel.TabIndex = 3;
            numeLabel.Text = "Nume:";
            // 
            // numeTextBox
            // 
            this.numeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "Nume", true));
            this.numeTextBox.Location = new System.Drawing.Point(109, 34);
            this.numeTextBox.MaxLength = 150;
            this.numeTextBox.Name = "numeTextBox";
            this.numeTextBox.Size = new System.Drawing.Size(451, 20);
            this.numeTextBox.TabIndex = 0;
            this.numeTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // responsabilLabel
            // 
            responsabilLabel.AutoSize = true;
            responsabilLabel.Location = new System.Drawing.Point(35, 280);
            responsabilLabel.Name = "responsabilLabel";
            responsabilLabel.Size = new System.Drawing.Size(68, 13);
            responsabilLabel.TabIndex = 4;
            responsabilLabel.Text = "Responsabil:";
            // 
            // responsabilTextBox
            // 
            this.responsabilTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "Responsabil", true));
            this.responsabilTextBox.Location = new System.Drawing.Point(109, 277);
            this.responsabilTextBox.MaxLength = 50;
            this.responsabilTextBox.Name = "responsabilTextBox";
            this.responsabilTextBox.Size = new System.Drawing.Size(248, 20);
            this.responsabilTextBox.TabIndex = 9;
            this.responsabilTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // judetLabel
            // 
            judetLabel.AutoSize = true;
            judetLabel.Location = new System.Drawing.Point(67, 72);
            judetLabel.Name = "judetLabel";
            judetLabel.Size = new System.Drawing.Size(36, 13);
            judetLabel.TabIndex = 6;
            judetLabel.Text = "Judet:";
            // 
            // judetTextBox
            // 
            this.judetTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "Judet", true));
            this.judetTextBox.Location = new System.Drawing.Point(109, 69);
            this.judetTextBox.MaxLength = 50;
            this.judetTextBox.Name = "judetTextBox";
            this.judetTextBox.Size = new System.Drawing.Size(248, 20);
            this.judetTextBox.TabIndex = 1;
            this.judetTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // localitateLabel
            // 
            localitateLabel.AutoSize = true;
            localitateLabel.Location = new System.Drawing.Point(47, 98);
            localitateLabel.Name = "localitateLabel";
            localitateLabel.Size = new System.Drawing.Size(56, 13);
            localitateLabel.TabIndex = 8;
            localitateLabel.Text = "Localitate:";
            // 
            // localitateTextBox
            // 
            this.localitateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "Localitate", true));
            this.localitateTextBox.Location = new System.Drawing.Point(109, 95);
            this.localitateTextBox.MaxLength = 50;
            this.localitateTextBox.Name = "localitateTextBox";
            this.localitateTextBox.Size = new System.Drawing.Size(248, 20);
            this.localitateTextBox.TabIndex = 2;
            this.localitateTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // comunaLabel
            // 
            comunaLabel.AutoSize = true;
            comunaLabel.Location = new System.Drawing.Point(54, 124);
            comunaLabel.Name = "comunaLabel";
            comunaLabel.Size = new System.Drawing.Size(49, 13);
            comunaLabel.TabIndex = 10;
            comunaLabel.Text = "Comuna:";
            // 
            // comunaTextBox
            // 
            this.comunaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "Comuna", true));
            this.comunaTextBox.Location = new System.Drawing.Point(109, 121);
            this.comunaTextBox.MaxLength = 50;
            this.comunaTextBox.Name = "comunaTextBox";
            this.comunaTextBox.Size = new System.Drawing.Size(248, 20);
            this.comunaTextBox.TabIndex = 3;
            this.comunaTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // satLabel
            // 
            satLabel.AutoSize = true;
            satLabel.Location = new System.Drawing.Point(77, 150);
            satLabel.Name = "satLabel";
            satLabel.Size = new System.Drawing.Size(26, 13);
            satLabel.TabIndex = 12;
            satLabel.Text = "Sat:";
            // 
            // satTextBox
            // 
            this.satTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "Sat", true));
            this.satTextBox.Location = new System.Drawing.Point(109, 147);
            this.satTextBox.MaxLength = 50;
            this.satTextBox.Name = "satTextBox";
            this.satTextBox.Size = new System.Drawing.Size(248, 20);
            this.satTextBox.TabIndex = 4;
            this.satTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // adresaLabel
            // 
            adresaLabel.AutoSize = true;
            adresaLabel.Location = new System.Drawing.Point(60, 176);
            adresaLabel.Name = "adresaLabel";
            adresaLabel.Size = new System.Drawing.Size(43, 13);
            adresaLabel.TabIndex = 14;
            adresaLabel.Text = "Adresa:";
            // 
            // adresaTextBox
            // 
            this.adresaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "Adresa", true));
            this.adresaTextBox.Location = new System.Drawing.Point(109, 173);
            this.adresaTextBox.MaxLength = 150;
            this.adresaTextBox.Name = "adresaTextBox";
            this.adresaTextBox.Size = new System.Drawing.Size(248, 20);
            this.adresaTextBox.TabIndex = 5;
            this.adresaTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // telefonLabel
            // 
            telefonLabel.AutoSize = true;
            telefonLabel.Location = new System.Drawing.Point(57, 202);
            telefonLabel.Name = "telefonLabel";
            telefonLabel.Size = new System.Drawing.Size(46, 13);
            telefonLabel.TabIndex = 16;
            telefonLabel.Text = "Telefon:";
            // 
            // telefonTextBox
            // 
            this.telefonTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "Telefon", true));
            this.telefonTextBox.Location = new System.Drawing.Point(109, 199);
            this.telefonTextBox.MaxLength = 50;
            this.telefonTextBox.Name = "telefonTextBox";
            this.telefonTextBox.Size = new System.Drawing.Size(248, 20);
            this.telefonTextBox.TabIndex = 6;
            this.telefonTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // faxLabel
            // 
            faxLabel.AutoSize = true;
            faxLabel.Location = new System.Drawing.Point(76, 228);
            faxLabel.Name = "faxLabel";
            faxLabel.Size = new System.Drawing.Size(27, 13);
            faxLabel.TabIndex = 18;
            faxLabel.Text = "Fax:";
            // 
            // faxTextBox
            // 
            this.faxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "Fax", true));
            this.faxTextBox.Location = new System.Drawing.Point(109, 225);
            this.faxTextBox.MaxLength = 50;
            this.faxTextBox.Name = "faxTextBox";
            this.faxTextBox.Size = new System.Drawing.Size(248, 20);
            this.faxTextBox.TabIndex = 7;
            this.faxTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // emailLabel
            // 
            emailLabel.AutoSize = true;
            emailLabel.Location = new System.Drawing.Point(69, 254);
            emailLabel.Name = "emailLabel";
            emailLabel.Size = new System.Drawing.Size(34, 13);
            emailLabel.TabIndex = 20;
            emailLabel.Text = "email:";
            // 
            // emailTextBox
            // 
            this.emailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "email", true));
            this.emailTextBox.Location = new System.Drawing.Point(109, 251);
            this.emailTextBox.MaxLength = 100;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(248, 20);
            this.emailTextBox.TabIndex = 8;
            this.emailTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // externLabel
            // 
            externLabel.AutoSize = true;
            externLabel.Location = new System.Drawing.Point(63, 349);
            externLabel.Name = "externLabel";
            externLabel.Size = new System.Drawing.Size(40, 13);
            externLabel.TabIndex = 22;
            externLabel.Text = "Extern:";
            // 
            // externCheckBox
            // 
            // Bound by Checked: under Mono a bool column can't be shown as CheckState, and the failed
            // refresh left every box of a partner being modified blank.
            this.externCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS_GetPartenerAdresa, "Extern", true));
            this.externCheckBox.Location = new System.Drawing.Point(109, 344);
            this.externCheckBox.Name = "externCheckBox";
            this.externCheckBox.Size = new System.Drawing.Size(104, 24);
            this.externCheckBox.TabIndex = 11;
            this.externCheckBox.UseVisualStyleBackColor = true;
            // 
            // taraLabel
            // 
            taraLabel.AutoSize = true;
            taraLabel.Location = new System.Drawing.Point(71, 377);
            taraLabel.Name = "taraLabel";
            taraLabel.Size = new System.Drawing.Size(32, 13);
            taraLabel.TabIndex = 24;
            taraLabel.Text = "Tara:";
            // 
            // taraTextBox
            // 
            this.taraTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GetPartenerAdresa, "Tara", true));
            this.taraTextBox.Location = new System.Drawing.Point(109, 374);
            this.taraTextBox.MaxLength = 50;
            this.taraTextBox.Name = "taraTextBox";
            this.taraTextBox.Size = new System.Drawing.Size(181, 20);
            this.taraTextBox.TabIndex = 12;
            this.taraTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // b_Anulare
            // 
            this.b_Anulare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Anulare.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Anulare.Location = new System.Drawing.Point(441, 415);
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(47, 23);
            this.b_Anulare.TabIndex = 26;
            this.b_Anulare.UseVisualStyleBackColor = true;
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.Image = global::RensaVio.Properties.Resources.confirm;
            this.b_Confirmare.Location = new System.Drawing.Point(388, 415);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(47, 23);
            this.b_Confirmare.TabIndex = 25;
            this.b_Confirmare.UseVisualStyleBackColor = true;
            this.b_Confirmare.Click += new System.EventHandler(this.b_Confirmare_Click);
            // 
            // PartenerAdresaDetaliu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 458);
            this.ControlBox = false;
            this.Controls.Add(this.b_Anulare);
            this.Controls.Add(this.b_Confirmare);
            this.Controls.Add(taraLabel);
            this.Controls.Add(this.taraTextBox);
            this.Controls.Add(externLabel);
            this.Controls.Add(this.externCheckBox);
            this.Controls.Add(emailLabel);
            this.Controls.Add(this.emailTextBox);
            this.Controls.Add(faxLabel);
            this.Controls.Add(this.faxTextBox);
            this.Controls.Add(telefonLabel);
            this.Controls.Add(this.telefonTextBox);
            this.Controls.Add(adresaLabel);
            this.Controls.Add(this.adresaTextBox);
            this.Controls.Add(satLabel);
            this.Controls.Add(this.satTextBox);
            this.Controls.Add(comunaLabel);
            this.Controls.Add(this.comunaTextBox);
            this.Controls.Add(localitateLabel);
            this.Controls.Add(this.localitateTextBox);
            this.Controls.Add(judetLabel);
            this.Controls.Add(this.judetTextBox);
            this.Controls.Add(responsabilLabel);
            this.Controls.Add(this.responsabilTextBox);
            this.Controls.Add(numeLabel);
            this.Controls.Add(this.numeTextBox);
            this.Controls.Add(mBALabel);
            this.Controls.Add(this.mBAComboBox);
            this.Name = "PartenerAdresaDetaliu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalii despre Partener";
            this.Load += new System.EventHandler(this.PartenerAdresaDetaliu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_PartenerAdresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_GetPartenerAdresa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DS_PartenerAdresa dS_PartenerAdresa;
        private System.Windows.Forms.BindingSource bS_GetPartenerAdresa;
        private DS_PartenerAdresaTableAdapters.GetPartenerAdresaTableAdapter tA_GetPartenerAdresa;
        private System.Windows.Forms.ComboBox mBAComboBox;
        private System.Windows.Forms.TextBox numeTextBox;
        private System.Windows.Forms.TextBox responsabilTextBox;
        private System.Windows.Forms.TextBox judetTextBox;
        private System.Windows.Forms.TextBox localitateTextBox;
        private System.Windows.Forms.TextBox comunaTextBox;
        private System.Windows.Forms.TextBox satTextBox;
        private System.Windows.Forms.TextBox adresaTextBox;
        private System.Windows.Forms.TextBox telefonTextBox;
        private System.Windows.Forms.TextBox faxTextBox;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.CheckBox externCheckBox;
        private System.Windows.Forms.TextBox taraTextBox;
        private System.Windows.Forms.Button b_Anulare;
        private System.Windows.Forms.Button b_Confirmare;
    }
}
