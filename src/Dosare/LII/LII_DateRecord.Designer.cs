namespace RensaVio.Dosare.LII
{
    partial class LII_DateRecord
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
            System.Windows.Forms.Label nrCrtLabel;
            System.Windows.Forms.Label batchNoLabel;
            System.Windows.Forms.Label batchLocationCodeLabel;
            System.Windows.Forms.Label batchLabel;
            System.Windows.Forms.Label instalatieDenumireLabel;
            System.Windows.Forms.Label instalatieSeriaNumarLabel;
            System.Windows.Forms.Label tipMNLabel;
            System.Windows.Forms.Label codCategorieMaterialLabel;
            System.Windows.Forms.Label itemsLabel;
            System.Windows.Forms.Label elementWeightLabel;
            System.Windows.Forms.Label fissileWeightLabel;
            System.Windows.Forms.Label isotopeLabel;
            System.Windows.Forms.Label inAfaraLocatieiLabel;
            System.Windows.Forms.Label commentLabel;
            System.Windows.Forms.Label mBAToLabel;
            this.dS_LII = new RensaVio.Dosare.LII.DS_LII();
            this.bS_LII_Date = new System.Windows.Forms.BindingSource(this.components);
            this.tA_LII_Date = new RensaVio.Dosare.LII.DS_LIITableAdapters.LII_DateTableAdapter();
            this.nrCrtTextBox = new System.Windows.Forms.TextBox();
            this.batchNoTextBox = new System.Windows.Forms.TextBox();
            this.batchLocationCodeComboBox = new System.Windows.Forms.ComboBox();
            this.batchTextBox = new System.Windows.Forms.TextBox();
            this.instalatieDenumireTextBox = new System.Windows.Forms.TextBox();
            this.instalatieSeriaNumarTextBox = new System.Windows.Forms.TextBox();
            this.tipMNTextBox = new System.Windows.Forms.TextBox();
            this.codCategorieMaterialTextBox = new System.Windows.Forms.TextBox();
            this.itemsTextBox = new System.Windows.Forms.TextBox();
            this.elementWeightTextBox = new System.Windows.Forms.TextBox();
            this.fissileWeightTextBox = new System.Windows.Forms.TextBox();
            this.isotopeTextBox = new System.Windows.Forms.TextBox();
            this.inAfaraLocatieiCheckBox = new System.Windows.Forms.CheckBox();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.b_Anulare = new System.Windows.Forms.Button();
            this.b_Confirmare = new System.Windows.Forms.Button();
            this.mBAToComboBox = new System.Windows.Forms.ComboBox();
            this.b_GetBatch = new System.Windows.Forms.Button();
            nrCrtLabel = new System.Windows.Forms.Label();
            batchNoLabel = new System.Windows.Forms.Label();
            batchLocationCodeLabel = new System.Windows.Forms.Label();
            batchLabel = new System.Windows.Forms.Label();
            instalatieDenumireLabel = new System.Windows.Forms.Label();
            instalatieSeriaNumarLabel = new System.Windows.Forms.Label();
            tipMNLabel = new System.Windows.Forms.Label();
            codCategorieMaterialLabel = new System.Windows.Forms.Label();
            itemsLabel = new System.Windows.Forms.Label();
            elementWeightLabel = new System.Windows.Forms.Label();
            fissileWeightLabel = new System.Windows.Forms.Label();
            isotopeLabel = new System.Windows.Forms.Label();
            inAfaraLocatieiLabel = new System.Windows.Forms.Label();
            commentLabel = new System.Windows.Forms.Label();
            mBAToLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_LII_Date)).BeginInit();
            this.SuspendLayout();
            // 
            // dS_LII
            // 
            this.dS_LII.DataSetName = "DS_LII";
            this.dS_LII.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bS_LII_Date
            // 
            this.bS_LII_Date.DataMember = "LII_Date";
            this.bS_LII_Date.DataSource = this.dS_LII;
            // 
            // tA_LII_Date
            // 
            this.tA_LII_Date.ClearBeforeFill = true;
            // 
            // nrCrtLabel
            // 
            nrCrtLabel.AutoSize = true;
            nrCrtLabel.Location = new System.Drawing.Point(153, 34);
            nrCrtLabel.Name = "nrCrtLabel";
            nrCrtLabel.Size = new System.Drawing.Size(40, 13);
            nrCrtLabel.TabIndex = 2;
            nrCrtLabel.Text = "Nr Crt :";
            // 
            // batchNoLabel
            // 
            batchNoLabel.AutoSize = true;
            batchNoLabel.Location = new System.Drawing.Point(142, 60);
            batchNoLabel.Name = "batchNoLabel";
            batchNoLabel.Size = new System.Drawing.Size(51, 13);
            batchNoLabel.TabIndex = 3;
            batchNoLabel.Text = "Nr. BTC :";
            // 
            // batchLocationCodeLabel
            // 
            batchLocationCodeLabel.AutoSize = true;
            batchLocationCodeLabel.Location = new System.Drawing.Point(145, 86);
            batchLocationCodeLabel.Name = "batchLocationCodeLabel";
            batchLocationCodeLabel.Size = new System.Drawing.Size(48, 13);
            batchLocationCodeLabel.TabIndex = 4;
            batchLocationCodeLabel.Text = "Locatie :";
            // 
            // batchLabel
            // 
            batchLabel.AutoSize = true;
            batchLabel.Location = new System.Drawing.Point(131, 113);
            batchLabel.Name = "batchLabel";
            batchLabel.Size = new System.Drawing.Size(62, 13);
            batchLabel.TabIndex = 6;
            batchLabel.Text = "Lot (Batch):";
            // 
            // instalatieDenumireLabel
            // 
            instalatieDenumireLabel.AutoSize = true;
            instalatieDenumireLabel.Location = new System.Drawing.Point(93, 139);
            instalatieDenumireLabel.Name = "instalatieDenumireLabel";
            instalatieDenumireLabel.Size = new System.Drawing.Size(100, 13);
            instalatieDenumireLabel.TabIndex = 8;
            instalatieDenumireLabel.Text = "Instalatie Denumire:";
            // 
            // instalatieSeriaNumarLabel
            // 
            instalatieSeriaNumarLabel.AutoSize = true;
            instalatieSeriaNumarLabel.Location = new System.Drawing.Point(80, 165);
            instalatieSeriaNumarLabel.Name = "instalatieSeriaNumarLabel";
            instalatieSeriaNumarLabel.Size = new System.Drawing.Size(113, 13);
            instalatieSeriaNumarLabel.TabIndex = 10;
            instalatieSeriaNumarLabel.Text = "Instalatie Seria Numar:";
            // 
            // tipMNLabel
            // 
            tipMNLabel.AutoSize = true;
            tipMNLabel.Location = new System.Drawing.Point(148, 191);
            tipMNLabel.Name = "tipMNLabel";
            tipMNLabel.Size = new System.Drawing.Size(45, 13);
            tipMNLabel.TabIndex = 12;
            tipMNLabel.Text = "Tip MN:";
            // 
            // codCategorieMaterialLabel
            // 
            codCategorieMaterialLabel.AutoSize = true;
            codCategorieMaterialLabel.Location = new System.Drawing.Point(106, 217);
            codCategorieMaterialLabel.Name = "codCategorieMaterialLabel";
            codCategorieMaterialLabel.Size = new System.Drawing.Size(87, 13);
            codCategorieMaterialLabel.TabIndex = 14;
            codCategorieMaterialLabel.Text = "Material Nuclear:";
            // 
            // itemsLabel
            // 
            itemsLabel.AutoSize = true;
            itemsLabel.Location = new System.Drawing.Point(49, 243);
            itemsLabel.Name = "itemsLabel";
            itemsLabel.Size = new System.Drawing.Size(144, 13);
            itemsLabel.TabIndex = 16;
            itemsLabel.Text = "Numar obiecte din lot (Items):";
            // 
            // elementWeightLabel
            // 
            elementWeightLabel.AutoSize = true;
            elementWeightLabel.Location = new System.Drawing.Point(11, 269);
            elementWeightLabel.Name = "elementWeightLabel";
            elementWeightLabel.Size = new System.Drawing.Size(182, 13);
            elementWeightLabel.TabIndex = 18;
            elementWeightLabel.Text = "Masa totala a materialului nuclear (g):";
            // 
            // fissileWeightLabel
            // 
            fissileWeightLabel.AutoSize = true;
            fissileWeightLabel.Location = new System.Drawing.Point(110, 295);
            fissileWeightLabel.Name = "fissileWeightLabel";
            fissileWeightLabel.Size = new System.Drawing.Size(83, 13);
            fissileWeightLabel.TabIndex = 20;
            fissileWeightLabel.Text = "Masa Izotop (g):";
            // 
            // isotopeLabel
            // 
            isotopeLabel.AutoSize = true;
            isotopeLabel.Location = new System.Drawing.Point(154, 321);
            isotopeLabel.Name = "isotopeLabel";
            isotopeLabel.Size = new System.Drawing.Size(39, 13);
            isotopeLabel.TabIndex = 22;
            isotopeLabel.Text = "Izotop:";
            // 
            // inAfaraLocatieiLabel
            // 
            inAfaraLocatieiLabel.AutoSize = true;
            inAfaraLocatieiLabel.Location = new System.Drawing.Point(106, 349);
            inAfaraLocatieiLabel.Name = "inAfaraLocatieiLabel";
            inAfaraLocatieiLabel.Size = new System.Drawing.Size(87, 13);
            inAfaraLocatieiLabel.TabIndex = 24;
            inAfaraLocatieiLabel.Text = "In Afara Locatiei:";
            // 
            // commentLabel
            // 
            commentLabel.AutoSize = true;
            commentLabel.Location = new System.Drawing.Point(139, 403);
            commentLabel.Name = "commentLabel";
            commentLabel.Size = new System.Drawing.Size(54, 13);
            commentLabel.TabIndex = 28;
            commentLabel.Text = "Comment:";
            // 
            // mBAToLabel
            // 
            mBAToLabel.AutoSize = true;
            mBAToLabel.Location = new System.Drawing.Point(155, 377);
            mBAToLabel.Name = "mBAToLabel";
            mBAToLabel.Size = new System.Drawing.Size(38, 13);
            mBAToLabel.TabIndex = 31;
            mBAToLabel.Text = "Zona :";
            // 
            // nrCrtTextBox
            // 
            this.nrCrtTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "NrCrt", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.nrCrtTextBox.Location = new System.Drawing.Point(200, 31);
            this.nrCrtTextBox.Name = "nrCrtTextBox";
            this.nrCrtTextBox.Size = new System.Drawing.Size(100, 20);
            this.nrCrtTextBox.TabIndex = 3;
            this.nrCrtTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // batchNoTextBox
            // 
            this.batchNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "BatchNo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.batchNoTextBox.Location = new System.Drawing.Point(200, 57);
            this.batchNoTextBox.Name = "batchNoTextBox";
            this.batchNoTextBox.ReadOnly = true;
            this.batchNoTextBox.Size = new System.Drawing.Size(100, 20);
            this.batchNoTextBox.TabIndex = 4;
            // 
            // batchLocationCodeComboBox
            // 
            this.batchLocationCodeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "BatchLocationCode", true));
            this.batchLocationCodeComboBox.DataSource = this.dS_LII.GetBTCLocationList;
            this.batchLocationCodeComboBox.DisplayMember = "BatchLocationCode";
            this.batchLocationCodeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.batchLocationCodeComboBox.FormattingEnabled = true;
            this.batchLocationCodeComboBox.Location = new System.Drawing.Point(200, 83);
            this.batchLocationCodeComboBox.Name = "batchLocationCodeComboBox";
            this.batchLocationCodeComboBox.Size = new System.Drawing.Size(121, 21);
            this.batchLocationCodeComboBox.TabIndex = 5;
            // 
            // batchTextBox
            // 
            this.batchTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "Batch", true));
            this.batchTextBox.Location = new System.Drawing.Point(200, 110);
            this.batchTextBox.Name = "batchTextBox";
            this.batchTextBox.ReadOnly = true;
            this.batchTextBox.Size = new System.Drawing.Size(157, 20);
            this.batchTextBox.TabIndex = 7;
            // 
            // instalatieDenumireTextBox
            // 
            this.instalatieDenumireTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "InstalatieDenumire", true));
            this.instalatieDenumireTextBox.Location = new System.Drawing.Point(200, 136);
            this.instalatieDenumireTextBox.Name = "instalatieDenumireTextBox";
            this.instalatieDenumireTextBox.ReadOnly = true;
            this.instalatieDenumireTextBox.Size = new System.Drawing.Size(405, 20);
            this.instalatieDenumireTextBox.TabIndex = 9;
            // 
            // instalatieSeriaNumarTextBox
            // 
            this.instalatieSeriaNumarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "InstalatieSeriaNumar", true));
            this.instalatieSeriaNumarTextBox.Location = new System.Drawing.Point(200, 162);
            this.instalatieSeriaNumarTextBox.Name = "instalatieSeriaNumarTextBox";
            this.instalatieSeriaNumarTextBox.ReadOnly = true;
            this.instalatieSeriaNumarTextBox.Size = new System.Drawing.Size(405, 20);
            this.instalatieSeriaNumarTextBox.TabIndex = 11;
            // 
            // tipMNTextBox
            // 
            this.tipMNTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "TipMN", true));
            this.tipMNTextBox.Location = new System.Drawing.Point(200, 188);
            this.tipMNTextBox.Name = "tipMNTextBox";
            this.tipMNTextBox.ReadOnly = true;
            this.tipMNTextBox.Size = new System.Drawing.Size(100, 20);
            this.tipMNTextBox.TabIndex = 13;
            // 
            // codCategorieMaterialTextBox
            // 
            this.codCategorieMaterialTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "CodCategorieMaterial", true));
            this.codCategorieMaterialTextBox.Location = new System.Drawing.Point(200, 214);
            this.codCategorieMaterialTextBox.Name = "codCategorieMaterialTextBox";
            this.codCategorieMaterialTextBox.ReadOnly = true;
            this.codCategorieMaterialTextBox.Size = new System.Drawing.Size(100, 20);
            this.codCategorieMaterialTextBox.TabIndex = 15;
            // 
            // itemsTextBox
            // 
            this.itemsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "Items", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.itemsTextBox.Location = new System.Drawing.Point(200, 240);
            this.itemsTextBox.Name = "itemsTextBox";
            this.itemsTextBox.Size = new System.Drawing.Size(100, 20);
            this.itemsTextBox.TabIndex = 17;
            this.itemsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.itemsTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // elementWeightTextBox
            // 
            this.elementWeightTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "ElementWeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.elementWeightTextBox.Location = new System.Drawing.Point(200, 266);
            this.elementWeightTextBox.Name = "elementWeightTextBox";
            this.elementWeightTextBox.Size = new System.Drawing.Size(100, 20);
            this.elementWeightTextBox.TabIndex = 19;
            this.elementWeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.elementWeightTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // fissileWeightTextBox
            // 
            this.fissileWeightTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "FissileWeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.fissileWeightTextBox.Location = new System.Drawing.Point(200, 292);
            this.fissileWeightTextBox.Name = "fissileWeightTextBox";
            this.fissileWeightTextBox.Size = new System.Drawing.Size(100, 20);
            this.fissileWeightTextBox.TabIndex = 21;
            this.fissileWeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fissileWeightTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // isotopeTextBox
            // 
            this.isotopeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "Isotope", true));
            this.isotopeTextBox.Location = new System.Drawing.Point(200, 318);
            this.isotopeTextBox.Name = "isotopeTextBox";
            this.isotopeTextBox.ReadOnly = true;
            this.isotopeTextBox.Size = new System.Drawing.Size(100, 20);
            this.isotopeTextBox.TabIndex = 23;
            // 
            // inAfaraLocatieiCheckBox
            // 
            this.inAfaraLocatieiCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS_LII_Date, "InAfaraLocatiei", true));
            this.inAfaraLocatieiCheckBox.Location = new System.Drawing.Point(200, 344);
            this.inAfaraLocatieiCheckBox.Name = "inAfaraLocatieiCheckBox";
            this.inAfaraLocatieiCheckBox.Size = new System.Drawing.Size(104, 24);
            this.inAfaraLocatieiCheckBox.TabIndex = 25;
            this.inAfaraLocatieiCheckBox.UseVisualStyleBackColor = true;
            this.inAfaraLocatieiCheckBox.CheckedChanged += new System.EventHandler(this.inAfaraLocatieiCheckBox_CheckedChanged);
            // 
            // commentTextBox
            // 
            this.commentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "Comment", true));
            this.commentTextBox.Location = new System.Drawing.Point(200, 400);
            this.commentTextBox.MaxLength = 400;
            this.commentTextBox.Multiline = true;
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commentTextBox.Size = new System.Drawing.Size(405, 71);
            this.commentTextBox.TabIndex = 29;
            this.commentTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // b_Anulare
            // 
            this.b_Anulare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Anulare.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Anulare.Location = new System.Drawing.Point(563, 477);
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(42, 23);
            this.b_Anulare.TabIndex = 31;
            this.b_Anulare.UseVisualStyleBackColor = true;
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_Confirmare.Image = global::RensaVio.Properties.Resources.confirm;
            this.b_Confirmare.Location = new System.Drawing.Point(515, 477);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(42, 23);
            this.b_Confirmare.TabIndex = 30;
            this.b_Confirmare.UseVisualStyleBackColor = true;
            this.b_Confirmare.Click += new System.EventHandler(this.b_Confirmare_Click);
            // 
            // mBAToComboBox
            // 
            this.mBAToComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "MBATo", true));
            this.mBAToComboBox.Enabled = false;
            this.mBAToComboBox.FormattingEnabled = true;
            this.mBAToComboBox.Location = new System.Drawing.Point(200, 374);
            this.mBAToComboBox.Name = "mBAToComboBox";
            this.mBAToComboBox.Size = new System.Drawing.Size(121, 21);
            this.mBAToComboBox.TabIndex = 32;
            // 
            // b_GetBatch
            // 
            this.b_GetBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_GetBatch.Location = new System.Drawing.Point(363, 108);
            this.b_GetBatch.Name = "b_GetBatch";
            this.b_GetBatch.Size = new System.Drawing.Size(163, 23);
            this.b_GetBatch.TabIndex = 33;
            this.b_GetBatch.Text = "Selectare Coduri";
            this.b_GetBatch.UseVisualStyleBackColor = true;
            this.b_GetBatch.Click += new System.EventHandler(this.b_GetBatch_Click);
            // 
            // LII_DateRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 526);
            this.ControlBox = false;
            this.Controls.Add(this.b_GetBatch);
            this.Controls.Add(mBAToLabel);
            this.Controls.Add(this.mBAToComboBox);
            this.Controls.Add(this.b_Anulare);
            this.Controls.Add(this.b_Confirmare);
            this.Controls.Add(commentLabel);
            this.Controls.Add(this.commentTextBox);
            this.Controls.Add(inAfaraLocatieiLabel);
            this.Controls.Add(this.inAfaraLocatieiCheckBox);
            this.Controls.Add(isotopeLabel);
            this.Controls.Add(this.isotopeTextBox);
            this.Controls.Add(fissileWeightLabel);
            this.Controls.Add(this.fissileWeightTextBox);
            this.Controls.Add(elementWeightLabel);
            this.Controls.Add(this.elementWeightTextBox);
            this.Controls.Add(itemsLabel);
            this.Controls.Add(this.itemsTextBox);
            this.Controls.Add(codCategorieMaterialLabel);
            this.Controls.Add(this.codCategorieMaterialTextBox);
            this.Controls.Add(tipMNLabel);
            this.Controls.Add(this.tipMNTextBox);
            this.Controls.Add(instalatieSeriaNumarLabel);
            this.Controls.Add(this.instalatieSeriaNumarTextBox);
            this.Controls.Add(instalatieDenumireLabel);
            this.Controls.Add(this.instalatieDenumireTextBox);
            this.Controls.Add(batchLabel);
            this.Controls.Add(this.batchTextBox);
            this.Controls.Add(batchLocationCodeLabel);
            this.Controls.Add(this.batchLocationCodeComboBox);
            this.Controls.Add(batchNoLabel);
            this.Controls.Add(this.batchNoTextBox);
            this.Controls.Add(nrCrtLabel);
            this.Controls.Add(this.nrCrtTextBox);
            this.Name = "LII_DateRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inregistrare INSTALATIE";
            this.Load += new System.EventHandler(this.LII_DateRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_LII_Date)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DS_LII dS_LII;
        private System.Windows.Forms.BindingSource bS_LII_Date;
        private DS_LIITableAdapters.LII_DateTableAdapter tA_LII_Date;
        private System.Windows.Forms.TextBox nrCrtTextBox;
        private System.Windows.Forms.TextBox batchNoTextBox;
        private System.Windows.Forms.ComboBox batchLocationCodeComboBox;
        private System.Windows.Forms.TextBox batchTextBox;
        private System.Windows.Forms.TextBox instalatieDenumireTextBox;
        private System.Windows.Forms.TextBox instalatieSeriaNumarTextBox;
        private System.Windows.Forms.TextBox tipMNTextBox;
        private System.Windows.Forms.TextBox codCategorieMaterialTextBox;
        private System.Windows.Forms.TextBox itemsTextBox;
        private System.Windows.Forms.TextBox elementWeightTextBox;
        private System.Windows.Forms.TextBox fissileWeightTextBox;
        private System.Windows.Forms.TextBox isotopeTextBox;
        private System.Windows.Forms.CheckBox inAfaraLocatieiCheckBox;
        private System.Windows.Forms.TextBox commentTextBox;
        private System.Windows.Forms.Button b_Anulare;
        private System.Windows.Forms.Button b_Confirmare;
        private System.Windows.Forms.ComboBox mBAToComboBox;
        private System.Windows.Forms.Button b_GetBatch;
    }
}
