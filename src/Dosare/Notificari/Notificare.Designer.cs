namespace RensaVio.Dosare.Notificari
{
    partial class Notificare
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
            this.d_Explicatie = new System.Windows.Forms.TextBox();
            this.bS_Notificare = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Notificari = new RensaVio.Dosare.Notificari.DS_Notificari();
            this.gB_Receiver = new System.Windows.Forms.GroupBox();
            this.b_Partener = new System.Windows.Forms.Button();
            this.b_R_Anulare = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.d_R_BatchLocationCode = new System.Windows.Forms.TextBox();
            this.ErrorText_Label = new System.Windows.Forms.Label();
            this.b_R_Holder = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.d_R_Data = new System.Windows.Forms.DateTimePicker();
            this.d_R_Responsabil = new System.Windows.Forms.TextBox();
            this.cB_R_Extern = new System.Windows.Forms.CheckBox();
            this.d_R_Adresa = new System.Windows.Forms.TextBox();
            this.d_R_Sat = new System.Windows.Forms.TextBox();
            this.d_R_Comuna = new System.Windows.Forms.TextBox();
            this.d_R_Localitate = new System.Windows.Forms.TextBox();
            this.d_R_Judet = new System.Windows.Forms.TextBox();
            this.d_R_email = new System.Windows.Forms.TextBox();
            this.d_R_Fax = new System.Windows.Forms.TextBox();
            this.d_R_Telefon = new System.Windows.Forms.TextBox();
            this.d_R_Tara = new System.Windows.Forms.TextBox();
            this.d_R_Nume = new System.Windows.Forms.TextBox();
            this.cB_MBATo = new System.Windows.Forms.ComboBox();
            this.gB_Shipper = new System.Windows.Forms.GroupBox();
            this.b_S_Anulare = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.d_S_BatchLocationCode = new System.Windows.Forms.TextBox();
            this.b_S_Holder = new System.Windows.Forms.Button();
            this.p_Shipper = new System.Windows.Forms.Panel();
            this.d_S_Data = new System.Windows.Forms.DateTimePicker();
            this.d_S_Responsabil = new System.Windows.Forms.TextBox();
            this.cB_S_Extern = new System.Windows.Forms.CheckBox();
            this.d_S_Adresa = new System.Windows.Forms.TextBox();
            this.d_S_Sat = new System.Windows.Forms.TextBox();
            this.d_S_Comuna = new System.Windows.Forms.TextBox();
            this.d_S_Localitate = new System.Windows.Forms.TextBox();
            this.d_S_Judet = new System.Windows.Forms.TextBox();
            this.d_S_email = new System.Windows.Forms.TextBox();
            this.d_S_Fax = new System.Windows.Forms.TextBox();
            this.d_S_Telefon = new System.Windows.Forms.TextBox();
            this.d_S_Tara = new System.Windows.Forms.TextBox();
            this.d_S_Nume = new System.Windows.Forms.TextBox();
            this.cB_MBAFrom = new System.Windows.Forms.ComboBox();
            this.d_Autorizatie = new System.Windows.Forms.TextBox();
            this.d_PVPredarePrimire = new System.Windows.Forms.TextBox();
            this.d_DocTransport = new System.Windows.Forms.TextBox();
            this.d_DataMiscarii = new System.Windows.Forms.DateTimePicker();
            this.tA_Notificare = new RensaVio.Dosare.Notificari.DS_NotificariTableAdapters.NotificareTableAdapter();
            this.b_Anulare = new System.Windows.Forms.Button();
            this.b_Confirmare = new System.Windows.Forms.Button();
            this.d_Iesire = new System.Windows.Forms.Label();
            this.d_TipMiscare = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mBAToLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label s_DataLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label s_ResponsabilLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label s_ExternLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label adresaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label satLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label comunaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label localitateLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label judetLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label emailLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label faxLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label telefonLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label taraLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label s_NumeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mBAFromLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label autorizatieLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label pVPredarePrimireLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label docTransportLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dataMiscariiLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Notificare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).BeginInit();
            this.gB_Receiver.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gB_Shipper.SuspendLayout();
            this.p_Shipper.SuspendLayout();
            this.SuspendLayout();
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(637, 79);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(52, 13);
            label16.TabIndex = 37;
            label16.Text = "Explicatie";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(44, 37);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(30, 13);
            label2.TabIndex = 2;
            label2.Text = "Data";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(10, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 13);
            label3.TabIndex = 0;
            label3.Text = "Responsabil";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(16, 333);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(37, 13);
            label4.TabIndex = 57;
            label4.Text = "Extern";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(23, 305);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(43, 13);
            label5.TabIndex = 56;
            label5.Text = "Adresa:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(40, 279);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(26, 13);
            label6.TabIndex = 52;
            label6.Text = "Sat:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(17, 253);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(49, 13);
            label7.TabIndex = 51;
            label7.Text = "Comuna:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(10, 227);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(56, 13);
            label8.TabIndex = 48;
            label8.Text = "Localitate:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(30, 201);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(36, 13);
            label9.TabIndex = 47;
            label9.Text = "Judet:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(32, 175);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(34, 13);
            label10.TabIndex = 46;
            label10.Text = "email:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(39, 149);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(27, 13);
            label11.TabIndex = 45;
            label11.Text = "Fax:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(20, 123);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(46, 13);
            label12.TabIndex = 44;
            label12.Text = "Telefon:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(34, 97);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(32, 13);
            label13.TabIndex = 43;
            label13.Text = "Tara:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(33, 71);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 13);
            label1.TabIndex = 6;
            label1.Text = "Nume";
            // 
            // mBAToLabel
            // 
            mBAToLabel.AutoSize = true;
            mBAToLabel.Location = new System.Drawing.Point(36, 16);
            mBAToLabel.Name = "mBAToLabel";
            mBAToLabel.Size = new System.Drawing.Size(32, 13);
            mBAToLabel.TabIndex = 0;
            mBAToLabel.Text = "Zona";
            // 
            // s_DataLabel
            // 
            s_DataLabel.AutoSize = true;
            s_DataLabel.Location = new System.Drawing.Point(44, 37);
            s_DataLabel.Name = "s_DataLabel";
            s_DataLabel.Size = new System.Drawing.Size(30, 13);
            s_DataLabel.TabIndex = 2;
            s_DataLabel.Text = "Data";
            // 
            // s_ResponsabilLabel
            // 
            s_ResponsabilLabel.AutoSize = true;
            s_ResponsabilLabel.Location = new System.Drawing.Point(10, 10);
            s_ResponsabilLabel.Name = "s_ResponsabilLabel";
            s_ResponsabilLabel.Size = new System.Drawing.Size(65, 13);
            s_ResponsabilLabel.TabIndex = 0;
            s_ResponsabilLabel.Text = "Responsabil";
            // 
            // s_ExternLabel
            // 
            s_ExternLabel.AutoSize = true;
            s_ExternLabel.Location = new System.Drawing.Point(7, 333);
            s_ExternLabel.Name = "s_ExternLabel";
            s_ExternLabel.Size = new System.Drawing.Size(37, 13);
            s_ExternLabel.TabIndex = 36;
            s_ExternLabel.Text = "Extern";
            // 
            // adresaLabel
            // 
            adresaLabel.AutoSize = true;
            adresaLabel.Location = new System.Drawing.Point(14, 305);
            adresaLabel.Name = "adresaLabel";
            adresaLabel.Size = new System.Drawing.Size(43, 13);
            adresaLabel.TabIndex = 36;
            adresaLabel.Text = "Adresa:";
            // 
            // satLabel
            // 
            satLabel.AutoSize = true;
            satLabel.Location = new System.Drawing.Point(31, 279);
            satLabel.Name = "satLabel";
            satLabel.Size = new System.Drawing.Size(26, 13);
            satLabel.TabIndex = 32;
            satLabel.Text = "Sat:";
            // 
            // comunaLabel
            // 
            comunaLabel.AutoSize = true;
            comunaLabel.Location = new System.Drawing.Point(8, 253);
            comunaLabel.Name = "comunaLabel";
            comunaLabel.Size = new System.Drawing.Size(49, 13);
            comunaLabel.TabIndex = 31;
            comunaLabel.Text = "Comuna:";
            // 
            // localitateLabel
            // 
            localitateLabel.AutoSize = true;
            localitateLabel.Location = new System.Drawing.Point(1, 227);
            localitateLabel.Name = "localitateLabel";
            localitateLabel.Size = new System.Drawing.Size(56, 13);
            localitateLabel.TabIndex = 28;
            localitateLabel.Text = "Localitate:";
            // 
            // judetLabel
            // 
            judetLabel.AutoSize = true;
            judetLabel.Location = new System.Drawing.Point(21, 201);
            judetLabel.Name = "judetLabel";
            judetLabel.Size = new System.Drawing.Size(36, 13);
            judetLabel.TabIndex = 27;
            judetLabel.Text = "Judet:";
            // 
            // emailLabel
            // 
            emailLabel.AutoSize = true;
            emailLabel.Location = new System.Drawing.Point(23, 175);
            emailLabel.Name = "emailLabel";
            emailLabel.Size = new System.Drawing.Size(34, 13);
            emailLabel.TabIndex = 23;
            emailLabel.Text = "email:";
            // 
            // faxLabel
            // 
            faxLabel.AutoSize = true;
            faxLabel.Location = new System.Drawing.Point(30, 149);
            faxLabel.Name = "faxLabel";
            faxLabel.Size = new System.Drawing.Size(27, 13);
            faxLabel.TabIndex = 22;
            faxLabel.Text = "Fax:";
            // 
            // telefonLabel
            // 
            telefonLabel.AutoSize = true;
            telefonLabel.Location = new System.Drawing.Point(11, 123);
            telefonLabel.Name = "telefonLabel";
            telefonLabel.Size = new System.Drawing.Size(46, 13);
            telefonLabel.TabIndex = 21;
            telefonLabel.Text = "Telefon:";
            // 
            // taraLabel
            // 
            taraLabel.AutoSize = true;
            taraLabel.Location = new System.Drawing.Point(25, 97);
            taraLabel.Name = "taraLabel";
            taraLabel.Size = new System.Drawing.Size(32, 13);
            taraLabel.TabIndex = 20;
            taraLabel.Text = "Tara:";
            // 
            // s_NumeLabel
            // 
            s_NumeLabel.AutoSize = true;
            s_NumeLabel.Location = new System.Drawing.Point(24, 71);
            s_NumeLabel.Name = "s_NumeLabel";
            s_NumeLabel.Size = new System.Drawing.Size(35, 13);
            s_NumeLabel.TabIndex = 4;
            s_NumeLabel.Text = "Nume";
            // 
            // mBAFromLabel
            // 
            mBAFromLabel.AutoSize = true;
            mBAFromLabel.Location = new System.Drawing.Point(27, 16);
            mBAFromLabel.Name = "mBAFromLabel";
            mBAFromLabel.Size = new System.Drawing.Size(32, 13);
            mBAFromLabel.TabIndex = 0;
            mBAFromLabel.Text = "Zona";
            // 
            // autorizatieLabel
            // 
            autorizatieLabel.AutoSize = true;
            autorizatieLabel.Location = new System.Drawing.Point(75, 105);
            autorizatieLabel.Name = "autorizatieLabel";
            autorizatieLabel.Size = new System.Drawing.Size(59, 13);
            autorizatieLabel.TabIndex = 34;
            autorizatieLabel.Text = "Autorizatie:";
            // 
            // pVPredarePrimireLabel
            // 
            pVPredarePrimireLabel.AutoSize = true;
            pVPredarePrimireLabel.Location = new System.Drawing.Point(39, 79);
            pVPredarePrimireLabel.Name = "pVPredarePrimireLabel";
            pVPredarePrimireLabel.Size = new System.Drawing.Size(95, 13);
            pVPredarePrimireLabel.TabIndex = 27;
            pVPredarePrimireLabel.Text = "PVPredare Primire:";
            // 
            // docTransportLabel
            // 
            docTransportLabel.AutoSize = true;
            docTransportLabel.Location = new System.Drawing.Point(56, 53);
            docTransportLabel.Name = "docTransportLabel";
            docTransportLabel.Size = new System.Drawing.Size(78, 13);
            docTransportLabel.TabIndex = 23;
            docTransportLabel.Text = "Doc Transport:";
            // 
            // dataMiscariiLabel
            // 
            dataMiscariiLabel.AutoSize = true;
            dataMiscariiLabel.Location = new System.Drawing.Point(63, 25);
            dataMiscariiLabel.Name = "dataMiscariiLabel";
            dataMiscariiLabel.Size = new System.Drawing.Size(71, 13);
            dataMiscariiLabel.TabIndex = 20;
            dataMiscariiLabel.Text = "Data Miscarii:";
            // 
            // d_Explicatie
            // 
            this.d_Explicatie.Location = new System.Drawing.Point(693, 76);
            this.d_Explicatie.MaxLength = 300;
            this.d_Explicatie.Multiline = true;
            this.d_Explicatie.Name = "d_Explicatie";
            this.d_Explicatie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.d_Explicatie.Size = new System.Drawing.Size(319, 49);
            this.d_Explicatie.TabIndex = 4;
            this.d_Explicatie.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // bS_Notificare
            // 
            this.bS_Notificare.DataMember = "Notificare";
            this.bS_Notificare.DataSource = this.dS_Notificari;
            // 
            // dS_Notificari
            // 
            this.dS_Notificari.DataSetName = "DS_Notificari";
            this.dS_Notificari.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gB_Receiver
            // 
            this.gB_Receiver.Controls.Add(this.b_Partener);
            this.gB_Receiver.Controls.Add(this.b_R_Anulare);
            this.gB_Receiver.Controls.Add(this.label15);
            this.gB_Receiver.Controls.Add(this.d_R_BatchLocationCode);
            this.gB_Receiver.Controls.Add(this.ErrorText_Label);
            this.gB_Receiver.Controls.Add(this.b_R_Holder);
            this.gB_Receiver.Controls.Add(this.panel1);
            this.gB_Receiver.Controls.Add(label4);
            this.gB_Receiver.Controls.Add(this.cB_R_Extern);
            this.gB_Receiver.Controls.Add(label5);
            this.gB_Receiver.Controls.Add(this.d_R_Adresa);
            this.gB_Receiver.Controls.Add(label6);
            this.gB_Receiver.Controls.Add(this.d_R_Sat);
            this.gB_Receiver.Controls.Add(label7);
            this.gB_Receiver.Controls.Add(this.d_R_Comuna);
            this.gB_Receiver.Controls.Add(label8);
            this.gB_Receiver.Controls.Add(this.d_R_Localitate);
            this.gB_Receiver.Controls.Add(label9);
            this.gB_Receiver.Controls.Add(this.d_R_Judet);
            this.gB_Receiver.Controls.Add(label10);
            this.gB_Receiver.Controls.Add(this.d_R_email);
            this.gB_Receiver.Controls.Add(label11);
            this.gB_Receiver.Controls.Add(this.d_R_Fax);
            this.gB_Receiver.Controls.Add(label12);
            this.gB_Receiver.Controls.Add(this.d_R_Telefon);
            this.gB_Receiver.Controls.Add(label13);
            this.gB_Receiver.Controls.Add(this.d_R_Tara);
            this.gB_Receiver.Controls.Add(label1);
            this.gB_Receiver.Controls.Add(this.d_R_Nume);
            this.gB_Receiver.Controls.Add(this.cB_MBATo);
            this.gB_Receiver.Controls.Add(mBAToLabel);
            this.gB_Receiver.Location = new System.Drawing.Point(520, 128);
            this.gB_Receiver.Name = "gB_Receiver";
            this.gB_Receiver.Size = new System.Drawing.Size(493, 443);
            this.gB_Receiver.TabIndex = 26;
            this.gB_Receiver.TabStop = false;
            this.gB_Receiver.Text = "Partener Transfer MN";
            // 
            // b_Partener
            // 
            this.b_Partener.Image = RensaVio.Properties.Resources.BOOK03;
            this.b_Partener.Location = new System.Drawing.Point(207, 12);
            this.b_Partener.Name = "b_Partener";
            this.b_Partener.Size = new System.Drawing.Size(134, 23);
            this.b_Partener.TabIndex = 63;
            this.b_Partener.Text = "Selectare Partener";
            this.b_Partener.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b_Partener.UseVisualStyleBackColor = true;
            this.b_Partener.Click += new System.EventHandler(this.b_Partener_Click);
            // 
            // b_R_Anulare
            // 
            this.b_R_Anulare.Location = new System.Drawing.Point(350, 39);
            this.b_R_Anulare.Name = "b_R_Anulare";
            this.b_R_Anulare.Size = new System.Drawing.Size(123, 23);
            this.b_R_Anulare.TabIndex = 62;
            this.b_R_Anulare.Text = "Anulare Date Partener";
            this.b_R_Anulare.UseVisualStyleBackColor = true;
            this.b_R_Anulare.Click += new System.EventHandler(this.b_R_Anulare_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 61;
            this.label15.Text = "Locatia";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // d_R_BatchLocationCode
            // 
            this.d_R_BatchLocationCode.Enabled = false;
            this.d_R_BatchLocationCode.Location = new System.Drawing.Point(72, 40);
            this.d_R_BatchLocationCode.Name = "d_R_BatchLocationCode";
            this.d_R_BatchLocationCode.ReadOnly = true;
            this.d_R_BatchLocationCode.Size = new System.Drawing.Size(129, 20);
            this.d_R_BatchLocationCode.TabIndex = 5;
            // 
            // ErrorText_Label
            // 
            this.ErrorText_Label.AutoSize = true;
            this.ErrorText_Label.ForeColor = System.Drawing.Color.Red;
            this.ErrorText_Label.Location = new System.Drawing.Point(235, 200);
            this.ErrorText_Label.Name = "ErrorText_Label";
            this.ErrorText_Label.Size = new System.Drawing.Size(0, 13);
            this.ErrorText_Label.TabIndex = 13;
            // 
            // b_R_Holder
            // 
            this.b_R_Holder.Location = new System.Drawing.Point(207, 39);
            this.b_R_Holder.Name = "b_R_Holder";
            this.b_R_Holder.Size = new System.Drawing.Size(134, 23);
            this.b_R_Holder.TabIndex = 1;
            this.b_R_Holder.Text = "Selectie Locatie";
            this.b_R_Holder.UseVisualStyleBackColor = true;
            this.b_R_Holder.Click += new System.EventHandler(this.b_R_Holder_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(label2);
            this.panel1.Controls.Add(this.d_R_Data);
            this.panel1.Controls.Add(label3);
            this.panel1.Controls.Add(this.d_R_Responsabil);
            this.panel1.Location = new System.Drawing.Point(23, 358);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(443, 62);
            this.panel1.TabIndex = 59;
            // 
            // d_R_Data
            // 
            this.d_R_Data.CustomFormat = " ";
            this.d_R_Data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_R_Data.Location = new System.Drawing.Point(79, 33);
            this.d_R_Data.Name = "d_R_Data";
            this.d_R_Data.Size = new System.Drawing.Size(96, 20);
            this.d_R_Data.TabIndex = 1;
            this.d_R_Data.ValueChanged += new System.EventHandler(this.d_R_Data_ValueChanged);
            this.d_R_Data.DropDown += new System.EventHandler(this.d_DataCombo_DropDown);
            this.d_R_Data.KeyDown += new System.Windows.Forms.KeyEventHandler(this.d_R_Data_KeyDown);
            // 
            // d_R_Responsabil
            // 
            this.d_R_Responsabil.Location = new System.Drawing.Point(79, 7);
            this.d_R_Responsabil.MaxLength = 50;
            this.d_R_Responsabil.Name = "d_R_Responsabil";
            this.d_R_Responsabil.Size = new System.Drawing.Size(203, 20);
            this.d_R_Responsabil.TabIndex = 0;
            this.d_R_Responsabil.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // cB_R_Extern
            // 
            this.cB_R_Extern.Location = new System.Drawing.Point(72, 328);
            this.cB_R_Extern.Name = "cB_R_Extern";
            this.cB_R_Extern.Size = new System.Drawing.Size(31, 24);
            this.cB_R_Extern.TabIndex = 16;
            this.cB_R_Extern.UseVisualStyleBackColor = true;
            // 
            // d_R_Adresa
            // 
            this.d_R_Adresa.Location = new System.Drawing.Point(72, 302);
            this.d_R_Adresa.MaxLength = 150;
            this.d_R_Adresa.Name = "d_R_Adresa";
            this.d_R_Adresa.Size = new System.Drawing.Size(394, 20);
            this.d_R_Adresa.TabIndex = 11;
            this.d_R_Adresa.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_R_Sat
            // 
            this.d_R_Sat.Location = new System.Drawing.Point(72, 276);
            this.d_R_Sat.Name = "d_R_Sat";
            this.d_R_Sat.Size = new System.Drawing.Size(158, 20);
            this.d_R_Sat.TabIndex = 10;
            this.d_R_Sat.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_R_Comuna
            // 
            this.d_R_Comuna.Location = new System.Drawing.Point(72, 250);
            this.d_R_Comuna.Name = "d_R_Comuna";
            this.d_R_Comuna.Size = new System.Drawing.Size(158, 20);
            this.d_R_Comuna.TabIndex = 9;
            this.d_R_Comuna.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_R_Localitate
            // 
            this.d_R_Localitate.Location = new System.Drawing.Point(72, 224);
            this.d_R_Localitate.Name = "d_R_Localitate";
            this.d_R_Localitate.Size = new System.Drawing.Size(156, 20);
            this.d_R_Localitate.TabIndex = 8;
            this.d_R_Localitate.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_R_Judet
            // 
            this.d_R_Judet.Location = new System.Drawing.Point(72, 198);
            this.d_R_Judet.Name = "d_R_Judet";
            this.d_R_Judet.Size = new System.Drawing.Size(156, 20);
            this.d_R_Judet.TabIndex = 7;
            this.d_R_Judet.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_R_email
            // 
            this.d_R_email.Location = new System.Drawing.Point(72, 172);
            this.d_R_email.MaxLength = 100;
            this.d_R_email.Name = "d_R_email";
            this.d_R_email.Size = new System.Drawing.Size(225, 20);
            this.d_R_email.TabIndex = 6;
            this.d_R_email.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_R_Fax
            // 
            this.d_R_Fax.Location = new System.Drawing.Point(72, 146);
            this.d_R_Fax.MaxLength = 50;
            this.d_R_Fax.Name = "d_R_Fax";
            this.d_R_Fax.Size = new System.Drawing.Size(171, 20);
            this.d_R_Fax.TabIndex = 5;
            this.d_R_Fax.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_R_Telefon
            // 
            this.d_R_Telefon.Location = new System.Drawing.Point(72, 120);
            this.d_R_Telefon.MaxLength = 50;
            this.d_R_Telefon.Name = "d_R_Telefon";
            this.d_R_Telefon.Size = new System.Drawing.Size(171, 20);
            this.d_R_Telefon.TabIndex = 4;
            this.d_R_Telefon.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_R_Tara
            // 
            this.d_R_Tara.Location = new System.Drawing.Point(72, 94);
            this.d_R_Tara.MaxLength = 50;
            this.d_R_Tara.Name = "d_R_Tara";
            this.d_R_Tara.Size = new System.Drawing.Size(171, 20);
            this.d_R_Tara.TabIndex = 3;
            this.d_R_Tara.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_R_Nume
            // 
            this.d_R_Nume.Location = new System.Drawing.Point(72, 68);
            this.d_R_Nume.Name = "d_R_Nume";
            this.d_R_Nume.Size = new System.Drawing.Size(401, 20);
            this.d_R_Nume.TabIndex = 2;
            this.d_R_Nume.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // cB_MBATo
            // 
            this.cB_MBATo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_MBATo.FormattingEnabled = true;
            this.cB_MBATo.Location = new System.Drawing.Point(72, 12);
            this.cB_MBATo.Name = "cB_MBATo";
            this.cB_MBATo.Size = new System.Drawing.Size(109, 21);
            this.cB_MBATo.TabIndex = 0;
            // 
            // gB_Shipper
            // 
            this.gB_Shipper.Controls.Add(this.b_S_Anulare);
            this.gB_Shipper.Controls.Add(this.label14);
            this.gB_Shipper.Controls.Add(this.d_S_BatchLocationCode);
            this.gB_Shipper.Controls.Add(this.b_S_Holder);
            this.gB_Shipper.Controls.Add(this.p_Shipper);
            this.gB_Shipper.Controls.Add(s_ExternLabel);
            this.gB_Shipper.Controls.Add(this.cB_S_Extern);
            this.gB_Shipper.Controls.Add(adresaLabel);
            this.gB_Shipper.Controls.Add(this.d_S_Adresa);
            this.gB_Shipper.Controls.Add(satLabel);
            this.gB_Shipper.Controls.Add(this.d_S_Sat);
            this.gB_Shipper.Controls.Add(comunaLabel);
            this.gB_Shipper.Controls.Add(this.d_S_Comuna);
            this.gB_Shipper.Controls.Add(localitateLabel);
            this.gB_Shipper.Controls.Add(this.d_S_Localitate);
            this.gB_Shipper.Controls.Add(judetLabel);
            this.gB_Shipper.Controls.Add(this.d_S_Judet);
            this.gB_Shipper.Controls.Add(emailLabel);
            this.gB_Shipper.Controls.Add(this.d_S_email);
            this.gB_Shipper.Controls.Add(faxLabel);
            this.gB_Shipper.Controls.Add(this.d_S_Fax);
            this.gB_Shipper.Controls.Add(telefonLabel);
            this.gB_Shipper.Controls.Add(this.d_S_Telefon);
            this.gB_Shipper.Controls.Add(taraLabel);
            this.gB_Shipper.Controls.Add(this.d_S_Tara);
            this.gB_Shipper.Controls.Add(s_NumeLabel);
            this.gB_Shipper.Controls.Add(this.d_S_Nume);
            this.gB_Shipper.Controls.Add(this.cB_MBAFrom);
            this.gB_Shipper.Controls.Add(mBAFromLabel);
            this.gB_Shipper.Location = new System.Drawing.Point(40, 128);
            this.gB_Shipper.Name = "gB_Shipper";
            this.gB_Shipper.Size = new System.Drawing.Size(474, 443);
            this.gB_Shipper.TabIndex = 25;
            this.gB_Shipper.TabStop = false;
            this.gB_Shipper.Text = "Detinator";
            // 
            // b_S_Anulare
            // 
            this.b_S_Anulare.Location = new System.Drawing.Point(334, 39);
            this.b_S_Anulare.Name = "b_S_Anulare";
            this.b_S_Anulare.Size = new System.Drawing.Size(123, 23);
            this.b_S_Anulare.TabIndex = 41;
            this.b_S_Anulare.Text = "Anulare Locatie";
            this.b_S_Anulare.UseVisualStyleBackColor = true;
            this.b_S_Anulare.Click += new System.EventHandler(this.b_S_Anulare_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 44);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 13);
            this.label14.TabIndex = 40;
            this.label14.Text = "Locatia";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // d_S_BatchLocationCode
            // 
            this.d_S_BatchLocationCode.Enabled = false;
            this.d_S_BatchLocationCode.Location = new System.Drawing.Point(64, 41);
            this.d_S_BatchLocationCode.Name = "d_S_BatchLocationCode";
            this.d_S_BatchLocationCode.ReadOnly = true;
            this.d_S_BatchLocationCode.Size = new System.Drawing.Size(129, 20);
            this.d_S_BatchLocationCode.TabIndex = 5;
            // 
            // b_S_Holder
            // 
            this.b_S_Holder.Location = new System.Drawing.Point(199, 39);
            this.b_S_Holder.Name = "b_S_Holder";
            this.b_S_Holder.Size = new System.Drawing.Size(129, 23);
            this.b_S_Holder.TabIndex = 1;
            this.b_S_Holder.Text = "Selectie Locatie";
            this.b_S_Holder.UseVisualStyleBackColor = true;
            this.b_S_Holder.Click += new System.EventHandler(this.b_S_Holder_Click);
            // 
            // p_Shipper
            // 
            this.p_Shipper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_Shipper.Controls.Add(s_DataLabel);
            this.p_Shipper.Controls.Add(this.d_S_Data);
            this.p_Shipper.Controls.Add(s_ResponsabilLabel);
            this.p_Shipper.Controls.Add(this.d_S_Responsabil);
            this.p_Shipper.Location = new System.Drawing.Point(14, 358);
            this.p_Shipper.Name = "p_Shipper";
            this.p_Shipper.Size = new System.Drawing.Size(443, 62);
            this.p_Shipper.TabIndex = 38;
            // 
            // d_S_Data
            // 
            this.d_S_Data.CustomFormat = " ";
            this.d_S_Data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_S_Data.Location = new System.Drawing.Point(79, 33);
            this.d_S_Data.Name = "d_S_Data";
            this.d_S_Data.Size = new System.Drawing.Size(96, 20);
            this.d_S_Data.TabIndex = 1;
            this.d_S_Data.ValueChanged += new System.EventHandler(this.d_S_Data_ValueChanged);
            this.d_S_Data.DropDown += new System.EventHandler(this.d_DataCombo_DropDown);
            this.d_S_Data.KeyDown += new System.Windows.Forms.KeyEventHandler(this.d_S_Data_KeyDown);
            // 
            // d_S_Responsabil
            // 
            this.d_S_Responsabil.Location = new System.Drawing.Point(79, 7);
            this.d_S_Responsabil.MaxLength = 50;
            this.d_S_Responsabil.Name = "d_S_Responsabil";
            this.d_S_Responsabil.Size = new System.Drawing.Size(203, 20);
            this.d_S_Responsabil.TabIndex = 0;
            this.d_S_Responsabil.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // cB_S_Extern
            // 
            this.cB_S_Extern.Location = new System.Drawing.Point(63, 328);
            this.cB_S_Extern.Name = "cB_S_Extern";
            this.cB_S_Extern.Size = new System.Drawing.Size(31, 24);
            this.cB_S_Extern.TabIndex = 16;
            this.cB_S_Extern.UseVisualStyleBackColor = true;
            // 
            // d_S_Adresa
            // 
            this.d_S_Adresa.Location = new System.Drawing.Point(63, 302);
            this.d_S_Adresa.MaxLength = 150;
            this.d_S_Adresa.Name = "d_S_Adresa";
            this.d_S_Adresa.Size = new System.Drawing.Size(394, 20);
            this.d_S_Adresa.TabIndex = 11;
            this.d_S_Adresa.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_S_Sat
            // 
            this.d_S_Sat.Location = new System.Drawing.Point(63, 276);
            this.d_S_Sat.Name = "d_S_Sat";
            this.d_S_Sat.Size = new System.Drawing.Size(158, 20);
            this.d_S_Sat.TabIndex = 10;
            this.d_S_Sat.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_S_Comuna
            // 
            this.d_S_Comuna.Location = new System.Drawing.Point(63, 250);
            this.d_S_Comuna.Name = "d_S_Comuna";
            this.d_S_Comuna.Size = new System.Drawing.Size(158, 20);
            this.d_S_Comuna.TabIndex = 9;
            this.d_S_Comuna.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_S_Localitate
            // 
            this.d_S_Localitate.Location = new System.Drawing.Point(63, 224);
            this.d_S_Localitate.Name = "d_S_Localitate";
            this.d_S_Localitate.Size = new System.Drawing.Size(156, 20);
            this.d_S_Localitate.TabIndex = 8;
            this.d_S_Localitate.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_S_Judet
            // 
            this.d_S_Judet.Location = new System.Drawing.Point(63, 198);
            this.d_S_Judet.Name = "d_S_Judet";
            this.d_S_Judet.Size = new System.Drawing.Size(156, 20);
            this.d_S_Judet.TabIndex = 7;
            this.d_S_Judet.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_S_email
            // 
            this.d_S_email.Location = new System.Drawing.Point(63, 172);
            this.d_S_email.MaxLength = 100;
            this.d_S_email.Name = "d_S_email";
            this.d_S_email.Size = new System.Drawing.Size(225, 20);
            this.d_S_email.TabIndex = 6;
            this.d_S_email.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_S_Fax
            // 
            this.d_S_Fax.Location = new System.Drawing.Point(63, 146);
            this.d_S_Fax.MaxLength = 50;
            this.d_S_Fax.Name = "d_S_Fax";
            this.d_S_Fax.Size = new System.Drawing.Size(171, 20);
            this.d_S_Fax.TabIndex = 5;
            this.d_S_Fax.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_S_Telefon
            // 
            this.d_S_Telefon.Location = new System.Drawing.Point(63, 120);
            this.d_S_Telefon.MaxLength = 50;
            this.d_S_Telefon.Name = "d_S_Telefon";
            this.d_S_Telefon.Size = new System.Drawing.Size(171, 20);
            this.d_S_Telefon.TabIndex = 4;
            this.d_S_Telefon.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_S_Tara
            // 
            this.d_S_Tara.Location = new System.Drawing.Point(63, 94);
            this.d_S_Tara.MaxLength = 50;
            this.d_S_Tara.Name = "d_S_Tara";
            this.d_S_Tara.Size = new System.Drawing.Size(171, 20);
            this.d_S_Tara.TabIndex = 3;
            this.d_S_Tara.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_S_Nume
            // 
            this.d_S_Nume.Location = new System.Drawing.Point(63, 68);
            this.d_S_Nume.Name = "d_S_Nume";
            this.d_S_Nume.Size = new System.Drawing.Size(394, 20);
            this.d_S_Nume.TabIndex = 2;
            this.d_S_Nume.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // cB_MBAFrom
            // 
            this.cB_MBAFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_MBAFrom.FormattingEnabled = true;
            this.cB_MBAFrom.Location = new System.Drawing.Point(63, 12);
            this.cB_MBAFrom.Name = "cB_MBAFrom";
            this.cB_MBAFrom.Size = new System.Drawing.Size(109, 21);
            this.cB_MBAFrom.TabIndex = 0;
            // 
            // d_Autorizatie
            // 
            this.d_Autorizatie.Location = new System.Drawing.Point(140, 102);
            this.d_Autorizatie.MaxLength = 150;
            this.d_Autorizatie.Name = "d_Autorizatie";
            this.d_Autorizatie.Size = new System.Drawing.Size(334, 20);
            this.d_Autorizatie.TabIndex = 3;
            this.d_Autorizatie.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_PVPredarePrimire
            // 
            this.d_PVPredarePrimire.Location = new System.Drawing.Point(140, 76);
            this.d_PVPredarePrimire.MaxLength = 150;
            this.d_PVPredarePrimire.Name = "d_PVPredarePrimire";
            this.d_PVPredarePrimire.Size = new System.Drawing.Size(334, 20);
            this.d_PVPredarePrimire.TabIndex = 2;
            this.d_PVPredarePrimire.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_DocTransport
            // 
            this.d_DocTransport.Location = new System.Drawing.Point(140, 50);
            this.d_DocTransport.MaxLength = 150;
            this.d_DocTransport.Name = "d_DocTransport";
            this.d_DocTransport.Size = new System.Drawing.Size(334, 20);
            this.d_DocTransport.TabIndex = 1;
            this.d_DocTransport.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_DataMiscarii
            // 
            this.d_DataMiscarii.CustomFormat = " ";
            this.d_DataMiscarii.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_DataMiscarii.Location = new System.Drawing.Point(140, 21);
            this.d_DataMiscarii.Name = "d_DataMiscarii";
            this.d_DataMiscarii.Size = new System.Drawing.Size(96, 20);
            this.d_DataMiscarii.TabIndex = 0;
            this.d_DataMiscarii.ValueChanged += new System.EventHandler(this.d_DataMiscarii_ValueChanged);
            this.d_DataMiscarii.DropDown += new System.EventHandler(this.d_DataCombo_DropDown);
            this.d_DataMiscarii.KeyDown += new System.Windows.Forms.KeyEventHandler(this.d_DataMiscarii_KeyDown);
            // 
            // tA_Notificare
            // 
            this.tA_Notificare.ClearBeforeFill = true;
            // 
            // b_Anulare
            // 
            this.b_Anulare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Anulare.Image = RensaVio.Properties.Resources.DelRecord;
            this.b_Anulare.Location = new System.Drawing.Point(965, 20);
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(47, 23);
            this.b_Anulare.TabIndex = 6;
            this.b_Anulare.UseVisualStyleBackColor = true;
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_Confirmare.Image = RensaVio.Properties.Resources.confirm;
            this.b_Confirmare.Location = new System.Drawing.Point(912, 20);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(47, 23);
            this.b_Confirmare.TabIndex = 5;
            this.b_Confirmare.UseVisualStyleBackColor = true;
            this.b_Confirmare.Click += new System.EventHandler(this.b_Confirmare_Click);
            // 
            // d_Iesire
            // 
            this.d_Iesire.AutoSize = true;
            this.d_Iesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d_Iesire.Location = new System.Drawing.Point(487, 40);
            this.d_Iesire.Name = "d_Iesire";
            this.d_Iesire.Size = new System.Drawing.Size(48, 13);
            this.d_Iesire.TabIndex = 38;
            this.d_Iesire.Text = "label17";
            // 
            // d_TipMiscare
            // 
            this.d_TipMiscare.AutoSize = true;
            this.d_TipMiscare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d_TipMiscare.Location = new System.Drawing.Point(487, 20);
            this.d_TipMiscare.Name = "d_TipMiscare";
            this.d_TipMiscare.Size = new System.Drawing.Size(48, 13);
            this.d_TipMiscare.TabIndex = 39;
            this.d_TipMiscare.Text = "label17";
            this.d_TipMiscare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Notificare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 604);
            this.ControlBox = false;
            this.Controls.Add(this.d_TipMiscare);
            this.Controls.Add(this.d_Iesire);
            this.Controls.Add(label16);
            this.Controls.Add(this.d_Explicatie);
            this.Controls.Add(this.b_Anulare);
            this.Controls.Add(this.b_Confirmare);
            this.Controls.Add(this.gB_Receiver);
            this.Controls.Add(this.gB_Shipper);
            this.Controls.Add(autorizatieLabel);
            this.Controls.Add(this.d_Autorizatie);
            this.Controls.Add(pVPredarePrimireLabel);
            this.Controls.Add(this.d_PVPredarePrimire);
            this.Controls.Add(docTransportLabel);
            this.Controls.Add(this.d_DocTransport);
            this.Controls.Add(dataMiscariiLabel);
            this.Controls.Add(this.d_DataMiscarii);
            this.Name = "Notificare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Antet Notificare";
            this.Load += new System.EventHandler(this.Notificare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS_Notificare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).EndInit();
            this.gB_Receiver.ResumeLayout(false);
            this.gB_Receiver.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gB_Shipper.ResumeLayout(false);
            this.gB_Shipper.PerformLayout();
            this.p_Shipper.ResumeLayout(false);
            this.p_Shipper.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox d_Explicatie;
        private System.Windows.Forms.Button b_Anulare;
        private System.Windows.Forms.Button b_Confirmare;
        private System.Windows.Forms.GroupBox gB_Receiver;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox d_R_BatchLocationCode;
        private System.Windows.Forms.Label ErrorText_Label;
        private System.Windows.Forms.Button b_R_Holder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker d_R_Data;
        private System.Windows.Forms.TextBox d_R_Responsabil;
        private System.Windows.Forms.CheckBox cB_R_Extern;
        private System.Windows.Forms.TextBox d_R_Adresa;
        private System.Windows.Forms.TextBox d_R_Sat;
        private System.Windows.Forms.TextBox d_R_Comuna;
        private System.Windows.Forms.TextBox d_R_Localitate;
        private System.Windows.Forms.TextBox d_R_Judet;
        private System.Windows.Forms.TextBox d_R_email;
        private System.Windows.Forms.TextBox d_R_Fax;
        private System.Windows.Forms.TextBox d_R_Telefon;
        private System.Windows.Forms.TextBox d_R_Tara;
        private System.Windows.Forms.TextBox d_R_Nume;
        private System.Windows.Forms.ComboBox cB_MBATo;
        private System.Windows.Forms.GroupBox gB_Shipper;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox d_S_BatchLocationCode;
        private System.Windows.Forms.Button b_S_Holder;
        private System.Windows.Forms.Panel p_Shipper;
        private System.Windows.Forms.DateTimePicker d_S_Data;
        private System.Windows.Forms.TextBox d_S_Responsabil;
        private System.Windows.Forms.CheckBox cB_S_Extern;
        private System.Windows.Forms.TextBox d_S_Adresa;
        private System.Windows.Forms.TextBox d_S_Sat;
        private System.Windows.Forms.TextBox d_S_Comuna;
        private System.Windows.Forms.TextBox d_S_Localitate;
        private System.Windows.Forms.TextBox d_S_Judet;
        private System.Windows.Forms.TextBox d_S_email;
        private System.Windows.Forms.TextBox d_S_Fax;
        private System.Windows.Forms.TextBox d_S_Telefon;
        private System.Windows.Forms.TextBox d_S_Tara;
        private System.Windows.Forms.TextBox d_S_Nume;
        private System.Windows.Forms.ComboBox cB_MBAFrom;
        private System.Windows.Forms.TextBox d_Autorizatie;
        private System.Windows.Forms.TextBox d_PVPredarePrimire;
        private System.Windows.Forms.TextBox d_DocTransport;
        private System.Windows.Forms.DateTimePicker d_DataMiscarii;
        private System.Windows.Forms.BindingSource bS_Notificare;
        private DS_Notificari dS_Notificari;
        private RensaVio.Dosare.Notificari.DS_NotificariTableAdapters.NotificareTableAdapter tA_Notificare;
        private System.Windows.Forms.Button b_R_Anulare;
        private System.Windows.Forms.Button b_S_Anulare;
        private System.Windows.Forms.Label d_Iesire;
        private System.Windows.Forms.Button b_Partener;
        private System.Windows.Forms.Label d_TipMiscare;
    }
}
