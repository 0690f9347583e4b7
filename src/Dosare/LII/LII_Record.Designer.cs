namespace RensaVio.Dosare.LII
{
    partial class LII_Record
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
            this.dS_LII = new RensaVio.Dosare.LII.DS_LII();
            this.bS_LII_Date = new System.Windows.Forms.BindingSource(this.components);
            this.tA_LII_Date = new RensaVio.Dosare.LII.DS_LIITableAdapters.LII_DateTableAdapter();
            this.d_NrCrt = new System.Windows.Forms.TextBox();
            this.d_Batch = new System.Windows.Forms.TextBox();
            this.d_InstalatieDenumire = new System.Windows.Forms.TextBox();
            this.d_InstalatieSeriaNumar = new System.Windows.Forms.TextBox();
            this.d_TipMN = new System.Windows.Forms.TextBox();
            this.d_CodCategorieMaterial = new System.Windows.Forms.TextBox();
            this.d_Items = new System.Windows.Forms.TextBox();
            this.d_ElementWeight = new System.Windows.Forms.TextBox();
            this.d_FissileWeight = new System.Windows.Forms.TextBox();
            this.d_Isotope = new System.Windows.Forms.TextBox();
            this.d_InAfaraLocatiei = new System.Windows.Forms.CheckBox();
            this.d_Comment = new System.Windows.Forms.TextBox();
            this.d_BatchLocationCode = new System.Windows.Forms.ComboBox();
            this.d_MBATo = new System.Windows.Forms.ComboBox();
            this.b_Anulare = new System.Windows.Forms.Button();
            this.b_Confirmare = new System.Windows.Forms.Button();
            this.b_AlegereBatch = new System.Windows.Forms.Button();
            System.Windows.Forms.Label nrCrtLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label batchLocationCodeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label batchLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label instalatieDenumireLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label instalatieSeriaNumarLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tipMNLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label codCategorieMaterialLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label itemsLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label elementWeightLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label fissileWeightLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label isotopeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label inAfaraLocatieiLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mBAToLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label commentLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_LII_Date)).BeginInit();
            this.SuspendLayout();
            // 
            // nrCrtLabel
            // 
            nrCrtLabel.AutoSize = true;
            nrCrtLabel.Location = new System.Drawing.Point(111, 44);
            nrCrtLabel.Name = "nrCrtLabel";
            nrCrtLabel.Size = new System.Drawing.Size(37, 13);
            nrCrtLabel.TabIndex = 2;
            nrCrtLabel.Text = "Nr Crt:";
            // 
            // batchLocationCodeLabel
            // 
            batchLocationCodeLabel.AutoSize = true;
            batchLocationCodeLabel.Location = new System.Drawing.Point(38, 70);
            batchLocationCodeLabel.Name = "batchLocationCodeLabel";
            batchLocationCodeLabel.Size = new System.Drawing.Size(110, 13);
            batchLocationCodeLabel.TabIndex = 3;
            batchLocationCodeLabel.Text = "Batch Location Code:";
            // 
            // batchLabel
            // 
            batchLabel.AutoSize = true;
            batchLabel.Location = new System.Drawing.Point(110, 96);
            batchLabel.Name = "batchLabel";
            batchLabel.Size = new System.Drawing.Size(38, 13);
            batchLabel.TabIndex = 4;
            batchLabel.Text = "Batch:";
            // 
            // instalatieDenumireLabel
            // 
            instalatieDenumireLabel.AutoSize = true;
            instalatieDenumireLabel.Location = new System.Drawing.Point(48, 133);
            instalatieDenumireLabel.Name = "instalatieDenumireLabel";
            instalatieDenumireLabel.Size = new System.Drawing.Size(100, 13);
            instalatieDenumireLabel.TabIndex = 6;
            instalatieDenumireLabel.Text = "Instalatie Denumire:";
            // 
            // instalatieSeriaNumarLabel
            // 
            instalatieSeriaNumarLabel.AutoSize = true;
            instalatieSeriaNumarLabel.Location = new System.Drawing.Point(35, 159);
            instalatieSeriaNumarLabel.Name = "instalatieSeriaNumarLabel";
            instalatieSeriaNumarLabel.Size = new System.Drawing.Size(113, 13);
            instalatieSeriaNumarLabel.TabIndex = 8;
            instalatieSeriaNumarLabel.Text = "Instalatie Seria Numar:";
            // 
            // tipMNLabel
            // 
            tipMNLabel.AutoSize = true;
            tipMNLabel.Location = new System.Drawing.Point(103, 185);
            tipMNLabel.Name = "tipMNLabel";
            tipMNLabel.Size = new System.Drawing.Size(45, 13);
            tipMNLabel.TabIndex = 10;
            tipMNLabel.Text = "Tip MN:";
            // 
            // codCategorieMaterialLabel
            // 
            codCategorieMaterialLabel.AutoSize = true;
            codCategorieMaterialLabel.Location = new System.Drawing.Point(31, 211);
            codCategorieMaterialLabel.Name = "codCategorieMaterialLabel";
            codCategorieMaterialLabel.Size = new System.Drawing.Size(117, 13);
            codCategorieMaterialLabel.TabIndex = 12;
            codCategorieMaterialLabel.Text = "Cod Categorie Material:";
            // 
            // itemsLabel
            // 
            itemsLabel.AutoSize = true;
            itemsLabel.Location = new System.Drawing.Point(118, 246);
            itemsLabel.Name = "itemsLabel";
            itemsLabel.Size = new System.Drawing.Size(32, 13);
            itemsLabel.TabIndex = 14;
            itemsLabel.Text = "Items";
            // 
            // elementWeightLabel
            // 
            elementWeightLabel.AutoSize = true;
            elementWeightLabel.Location = new System.Drawing.Point(188, 246);
            elementWeightLabel.Name = "elementWeightLabel";
            elementWeightLabel.Size = new System.Drawing.Size(97, 13);
            elementWeightLabel.TabIndex = 16;
            elementWeightLabel.Text = "Element Weight (g)";
            // 
            // fissileWeightLabel
            // 
            fissileWeightLabel.AutoSize = true;
            fissileWeightLabel.Location = new System.Drawing.Point(339, 246);
            fissileWeightLabel.Name = "fissileWeightLabel";
            fissileWeightLabel.Size = new System.Drawing.Size(87, 13);
            fissileWeightLabel.TabIndex = 18;
            fissileWeightLabel.Text = "Fissile Weight (g)";
            // 
            // isotopeLabel
            // 
            isotopeLabel.AutoSize = true;
            isotopeLabel.Location = new System.Drawing.Point(435, 246);
            isotopeLabel.Name = "isotopeLabel";
            isotopeLabel.Size = new System.Drawing.Size(42, 13);
            isotopeLabel.TabIndex = 20;
            isotopeLabel.Text = "Isotope";
            // 
            // inAfaraLocatieiLabel
            // 
            inAfaraLocatieiLabel.AutoSize = true;
            inAfaraLocatieiLabel.Location = new System.Drawing.Point(30, 302);
            inAfaraLocatieiLabel.Name = "inAfaraLocatieiLabel";
            inAfaraLocatieiLabel.Size = new System.Drawing.Size(108, 13);
            inAfaraLocatieiLabel.TabIndex = 12;
            inAfaraLocatieiLabel.Text = "Aflat In Afara Locatiei";
            // 
            // mBAToLabel
            // 
            mBAToLabel.AutoSize = true;
            mBAToLabel.Location = new System.Drawing.Point(186, 302);
            mBAToLabel.Name = "mBAToLabel";
            mBAToLabel.Size = new System.Drawing.Size(32, 13);
            mBAToLabel.TabIndex = 24;
            mBAToLabel.Text = "Zona";
            // 
            // commentLabel
            // 
            commentLabel.AutoSize = true;
            commentLabel.Location = new System.Drawing.Point(83, 330);
            commentLabel.Name = "commentLabel";
            commentLabel.Size = new System.Drawing.Size(60, 13);
            commentLabel.TabIndex = 26;
            commentLabel.Text = "Comentariu";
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
            // d_NrCrt
            // 
            this.d_NrCrt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "NrCrt", true));
            this.d_NrCrt.Location = new System.Drawing.Point(154, 41);
            this.d_NrCrt.Name = "d_NrCrt";
            this.d_NrCrt.ReadOnly = true;
            this.d_NrCrt.Size = new System.Drawing.Size(100, 20);
            this.d_NrCrt.TabIndex = 0;
            this.d_NrCrt.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // d_Batch
            // 
            this.d_Batch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "Batch", true));
            this.d_Batch.Location = new System.Drawing.Point(154, 93);
            this.d_Batch.Name = "d_Batch";
            this.d_Batch.ReadOnly = true;
            this.d_Batch.Size = new System.Drawing.Size(202, 20);
            this.d_Batch.TabIndex = 2;
            // 
            // d_InstalatieDenumire
            // 
            this.d_InstalatieDenumire.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "InstalatieDenumire", true));
            this.d_InstalatieDenumire.Location = new System.Drawing.Point(154, 130);
            this.d_InstalatieDenumire.Name = "d_InstalatieDenumire";
            this.d_InstalatieDenumire.ReadOnly = true;
            this.d_InstalatieDenumire.Size = new System.Drawing.Size(432, 20);
            this.d_InstalatieDenumire.TabIndex = 4;
            // 
            // d_InstalatieSeriaNumar
            // 
            this.d_InstalatieSeriaNumar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "InstalatieSeriaNumar", true));
            this.d_InstalatieSeriaNumar.Location = new System.Drawing.Point(154, 156);
            this.d_InstalatieSeriaNumar.Name = "d_InstalatieSeriaNumar";
            this.d_InstalatieSeriaNumar.ReadOnly = true;
            this.d_InstalatieSeriaNumar.Size = new System.Drawing.Size(238, 20);
            this.d_InstalatieSeriaNumar.TabIndex = 5;
            // 
            // d_TipMN
            // 
            this.d_TipMN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "TipMN", true));
            this.d_TipMN.Location = new System.Drawing.Point(154, 182);
            this.d_TipMN.Name = "d_TipMN";
            this.d_TipMN.ReadOnly = true;
            this.d_TipMN.Size = new System.Drawing.Size(100, 20);
            this.d_TipMN.TabIndex = 6;
            // 
            // d_CodCategorieMaterial
            // 
            this.d_CodCategorieMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "CodCategorieMaterial", true));
            this.d_CodCategorieMaterial.Location = new System.Drawing.Point(154, 208);
            this.d_CodCategorieMaterial.Name = "d_CodCategorieMaterial";
            this.d_CodCategorieMaterial.ReadOnly = true;
            this.d_CodCategorieMaterial.Size = new System.Drawing.Size(39, 20);
            this.d_CodCategorieMaterial.TabIndex = 7;
            // 
            // d_Items
            // 
            this.d_Items.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "Items", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N0"));
            this.d_Items.Location = new System.Drawing.Point(50, 262);
            this.d_Items.MaxLength = 6;
            this.d_Items.Name = "d_Items";
            this.d_Items.Size = new System.Drawing.Size(100, 20);
            this.d_Items.TabIndex = 8;
            this.d_Items.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.d_Items.Enter += new System.EventHandler(this.TextBox_Enter);
            this.d_Items.Leave += new System.EventHandler(this.d_Items_Leave);
            // 
            // d_ElementWeight
            // 
            this.d_ElementWeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "ElementWeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N3"));
            this.d_ElementWeight.Location = new System.Drawing.Point(153, 262);
            this.d_ElementWeight.MaxLength = 24;
            this.d_ElementWeight.Name = "d_ElementWeight";
            this.d_ElementWeight.Size = new System.Drawing.Size(135, 20);
            this.d_ElementWeight.TabIndex = 9;
            this.d_ElementWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.d_ElementWeight.Enter += new System.EventHandler(this.TextBox_Enter);
            this.d_ElementWeight.Leave += new System.EventHandler(this.d_ElementWeight_Leave);
            // 
            // d_FissileWeight
            // 
            this.d_FissileWeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "FissileWeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N3"));
            this.d_FissileWeight.Location = new System.Drawing.Point(294, 262);
            this.d_FissileWeight.MaxLength = 24;
            this.d_FissileWeight.Name = "d_FissileWeight";
            this.d_FissileWeight.Size = new System.Drawing.Size(135, 20);
            this.d_FissileWeight.TabIndex = 10;
            this.d_FissileWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.d_FissileWeight.Enter += new System.EventHandler(this.TextBox_Enter);
            this.d_FissileWeight.Leave += new System.EventHandler(this.d_FissileWeight_Leave);
            // 
            // d_Isotope
            // 
            this.d_Isotope.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "Isotope", true));
            this.d_Isotope.Location = new System.Drawing.Point(435, 262);
            this.d_Isotope.Name = "d_Isotope";
            this.d_Isotope.ReadOnly = true;
            this.d_Isotope.Size = new System.Drawing.Size(42, 20);
            this.d_Isotope.TabIndex = 11;
            // 
            // d_InAfaraLocatiei
            // 
            this.d_InAfaraLocatiei.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bS_LII_Date, "InAfaraLocatiei", true));
            this.d_InAfaraLocatiei.Location = new System.Drawing.Point(149, 297);
            this.d_InAfaraLocatiei.Name = "d_InAfaraLocatiei";
            this.d_InAfaraLocatiei.Size = new System.Drawing.Size(104, 24);
            this.d_InAfaraLocatiei.TabIndex = 23;
            this.d_InAfaraLocatiei.UseVisualStyleBackColor = true;
            // 
            // d_Comment
            // 
            this.d_Comment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_LII_Date, "Comment", true));
            this.d_Comment.Location = new System.Drawing.Point(149, 327);
            this.d_Comment.MaxLength = 400;
            this.d_Comment.Multiline = true;
            this.d_Comment.Name = "d_Comment";
            this.d_Comment.Size = new System.Drawing.Size(432, 61);
            this.d_Comment.TabIndex = 14;
            this.d_Comment.Enter += new System.EventHandler(this.d_Comment_Enter);
            this.d_Comment.Leave += new System.EventHandler(this.d_Comment_Leave);
            // 
            // d_BatchLocationCode
            // 
            this.d_BatchLocationCode.FormattingEnabled = true;
            this.d_BatchLocationCode.Location = new System.Drawing.Point(154, 67);
            this.d_BatchLocationCode.Name = "d_BatchLocationCode";
            this.d_BatchLocationCode.Size = new System.Drawing.Size(135, 21);
            this.d_BatchLocationCode.TabIndex = 1;
            this.d_BatchLocationCode.Leave += new System.EventHandler(this.d_BatchLocationCode_Leave);
            // 
            // d_MBATo
            // 
            this.d_MBATo.FormattingEnabled = true;
            this.d_MBATo.Location = new System.Drawing.Point(224, 299);
            this.d_MBATo.Name = "d_MBATo";
            this.d_MBATo.Size = new System.Drawing.Size(121, 21);
            this.d_MBATo.TabIndex = 13;
            // 
            // b_Anulare
            // 
            this.b_Anulare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Anulare.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Anulare.Location = new System.Drawing.Point(499, 394);
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(42, 23);
            this.b_Anulare.TabIndex = 28;
            this.b_Anulare.UseVisualStyleBackColor = true;
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_Confirmare.Image = global::RensaVio.Properties.Resources.confirm;
            this.b_Confirmare.Location = new System.Drawing.Point(451, 394);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(42, 23);
            this.b_Confirmare.TabIndex = 27;
            this.b_Confirmare.UseVisualStyleBackColor = true;
            this.b_Confirmare.Click += new System.EventHandler(this.b_Confirmare_Click);
            // 
            // b_AlegereBatch
            // 
            this.b_AlegereBatch.Image = global::RensaVio.Properties.Resources.BOOK03;
            this.b_AlegereBatch.Location = new System.Drawing.Point(362, 90);
            this.b_AlegereBatch.Name = "b_AlegereBatch";
            this.b_AlegereBatch.Size = new System.Drawing.Size(116, 25);
            this.b_AlegereBatch.TabIndex = 3;
            this.b_AlegereBatch.Text = "Alegere Batch";
            this.b_AlegereBatch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b_AlegereBatch.UseVisualStyleBackColor = true;
            this.b_AlegereBatch.Click += new System.EventHandler(this.b_AlegereBatch_Click);
            // 
            // LII_Record
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 445);
            this.ControlBox = false;
            this.Controls.Add(this.b_Anulare);
            this.Controls.Add(this.b_Confirmare);
            this.Controls.Add(this.d_MBATo);
            this.Controls.Add(this.d_BatchLocationCode);
            this.Controls.Add(this.b_AlegereBatch);
            this.Controls.Add(commentLabel);
            this.Controls.Add(this.d_Comment);
            this.Controls.Add(mBAToLabel);
            this.Controls.Add(inAfaraLocatieiLabel);
            this.Controls.Add(this.d_InAfaraLocatiei);
            this.Controls.Add(isotopeLabel);
            this.Controls.Add(this.d_Isotope);
            this.Controls.Add(fissileWeightLabel);
            this.Controls.Add(this.d_FissileWeight);
            this.Controls.Add(elementWeightLabel);
            this.Controls.Add(this.d_ElementWeight);
            this.Controls.Add(itemsLabel);
            this.Controls.Add(this.d_Items);
            this.Controls.Add(codCategorieMaterialLabel);
            this.Controls.Add(this.d_CodCategorieMaterial);
            this.Controls.Add(tipMNLabel);
            this.Controls.Add(this.d_TipMN);
            this.Controls.Add(instalatieSeriaNumarLabel);
            this.Controls.Add(this.d_InstalatieSeriaNumar);
            this.Controls.Add(instalatieDenumireLabel);
            this.Controls.Add(this.d_InstalatieDenumire);
            this.Controls.Add(batchLabel);
            this.Controls.Add(this.d_Batch);
            this.Controls.Add(batchLocationCodeLabel);
            this.Controls.Add(nrCrtLabel);
            this.Controls.Add(this.d_NrCrt);
            this.Name = "LII_Record";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inregistrare";
            this.Load += new System.EventHandler(this.LII_Record_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_LII_Date)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public DS_LII.GetBTCLocationListDataTable DT_GetBTCLocationList { get => dT_GetBTCLocationList; set => dT_GetBTCLocationList = value; }
        public DS_LII.GetZonaDataTable DT_GetZona { get => dT_GetZona; set => dT_GetZona = value; }
        public DS_LII.GetBatchListForLiiDataTable DT_GetBatchListForLii { get => dT_GetBatchListForLii; set => dT_GetBatchListForLii = value; }
        public System.Data.DataRow DR { get => dR; set => dR = value; }
        private DS_LII.GetBTCLocationListDataTable dT_GetBTCLocationList;
        private DS_LII.GetZonaDataTable dT_GetZona;
        private DS_LII.GetBatchListForLiiDataTable dT_GetBatchListForLii;
        private System.Data.DataRow dR;

        private DS_LII dS_LII;
        private System.Windows.Forms.BindingSource bS_LII_Date;
        private DS_LIITableAdapters.LII_DateTableAdapter tA_LII_Date;

        private System.Windows.Forms.TextBox d_NrCrt;
        private System.Windows.Forms.TextBox d_Batch;
        private System.Windows.Forms.TextBox d_InstalatieDenumire;
        private System.Windows.Forms.TextBox d_InstalatieSeriaNumar;
        private System.Windows.Forms.TextBox d_TipMN;
        private System.Windows.Forms.TextBox d_CodCategorieMaterial;
        private System.Windows.Forms.TextBox d_Items;
        private System.Windows.Forms.TextBox d_ElementWeight;
        private System.Windows.Forms.TextBox d_FissileWeight;
        private System.Windows.Forms.TextBox d_Isotope;
        private System.Windows.Forms.CheckBox d_InAfaraLocatiei;
        private System.Windows.Forms.TextBox d_Comment;
        private System.Windows.Forms.Button b_AlegereBatch;
        private System.Windows.Forms.ComboBox d_BatchLocationCode;
        private System.Windows.Forms.ComboBox d_MBATo;
        private System.Windows.Forms.Button b_Anulare;
        private System.Windows.Forms.Button b_Confirmare;
    }
}
