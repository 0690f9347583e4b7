namespace RensaVio.Dosare.Notificari
{
    partial class GeneralLedgerRecord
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
            this.dS_Notificari = new RensaVio.Dosare.Notificari.DS_Notificari();
            this.bS_GeneralLedger = new System.Windows.Forms.BindingSource(this.components);
            this.tA_GeneralLedger = new RensaVio.Dosare.Notificari.DS_NotificariTableAdapters.GeneralLedgerTableAdapter();
            this.batchTextBox = new System.Windows.Forms.TextBox();
            this.batchLocationCodeTextBox = new System.Windows.Forms.TextBox();
            this.mBAFromTextBox = new System.Windows.Forms.TextBox();
            this.mBAToTextBox = new System.Windows.Forms.TextBox();
            this.accountingDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.lineNumberTextBox = new System.Windows.Forms.TextBox();
            this.itemsTextBox = new System.Windows.Forms.TextBox();
            this.elementCategoryTextBox = new System.Windows.Forms.TextBox();
            this.elementWeightTextBox = new System.Windows.Forms.TextBox();
            this.isotopeTextBox = new System.Windows.Forms.TextBox();
            this.fissileWeightTextBox = new System.Windows.Forms.TextBox();
            this.documentTextBox = new System.Windows.Forms.TextBox();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.iesireCheckBox = new System.Windows.Forms.CheckBox();
            this.b_GetBatch = new System.Windows.Forms.Button();
            this.b_Anulare = new System.Windows.Forms.Button();
            this.b_Confirmare = new System.Windows.Forms.Button();
            this.instalatieDenumireTextBox = new System.Windows.Forms.TextBox();
            this.instalatieSeriaNumarTextBox = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label batchLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label batchLocationCodeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mBAFromLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mBAToLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label accountingDateLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lineNumberLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label itemsLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label elementCategoryLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label elementWeightLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label isotopeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label fissileWeightLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label documentLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label commentLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label instalatieDenumireLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label instalatieSeriaNumarLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_GeneralLedger)).BeginInit();
            this.SuspendLayout();
            // 
            // batchLabel
            // 
            batchLabel.AutoSize = true;
            batchLabel.Location = new System.Drawing.Point(177, 107);
            batchLabel.Name = "batchLabel";
            batchLabel.Size = new System.Drawing.Size(38, 13);
            batchLabel.TabIndex = 2;
            batchLabel.Text = "Batch:";
            // 
            // batchLocationCodeLabel
            // 
            batchLocationCodeLabel.AutoSize = true;
            batchLocationCodeLabel.Location = new System.Drawing.Point(157, 214);
            batchLocationCodeLabel.Name = "batchLocationCodeLabel";
            batchLocationCodeLabel.Size = new System.Drawing.Size(58, 13);
            batchLocationCodeLabel.TabIndex = 3;
            batchLocationCodeLabel.Text = "Localizare:";
            // 
            // mBAFromLabel
            // 
            mBAFromLabel.AutoSize = true;
            mBAFromLabel.Location = new System.Drawing.Point(135, 240);
            mBAFromLabel.Name = "mBAFromLabel";
            mBAFromLabel.Size = new System.Drawing.Size(80, 13);
            mBAFromLabel.TabIndex = 4;
            mBAFromLabel.Text = "Zona expeditie:";
            // 
            // mBAToLabel
            // 
            mBAToLabel.AutoSize = true;
            mBAToLabel.Location = new System.Drawing.Point(147, 266);
            mBAToLabel.Name = "mBAToLabel";
            mBAToLabel.Size = new System.Drawing.Size(68, 13);
            mBAToLabel.TabIndex = 6;
            mBAToLabel.Text = "Zona primire:";
            // 
            // accountingDateLabel
            // 
            accountingDateLabel.AutoSize = true;
            accountingDateLabel.Location = new System.Drawing.Point(182, 295);
            accountingDateLabel.Name = "accountingDateLabel";
            accountingDateLabel.Size = new System.Drawing.Size(33, 13);
            accountingDateLabel.TabIndex = 8;
            accountingDateLabel.Text = "Data:";
            // 
            // lineNumberLabel
            // 
            lineNumberLabel.AutoSize = true;
            lineNumberLabel.Location = new System.Drawing.Point(153, 81);
            lineNumberLabel.Name = "lineNumberLabel";
            lineNumberLabel.Size = new System.Drawing.Size(62, 13);
            lineNumberLabel.TabIndex = 10;
            lineNumberLabel.Text = "Numar linie:";
            // 
            // itemsLabel
            // 
            itemsLabel.AutoSize = true;
            itemsLabel.Location = new System.Drawing.Point(129, 318);
            itemsLabel.Name = "itemsLabel";
            itemsLabel.Size = new System.Drawing.Size(86, 13);
            itemsLabel.TabIndex = 12;
            itemsLabel.Text = "Cantitate (Items):";
            // 
            // elementCategoryLabel
            // 
            elementCategoryLabel.AutoSize = true;
            elementCategoryLabel.Location = new System.Drawing.Point(140, 344);
            elementCategoryLabel.Name = "elementCategoryLabel";
            elementCategoryLabel.Size = new System.Drawing.Size(75, 13);
            elementCategoryLabel.TabIndex = 14;
            elementCategoryLabel.Text = "Categorie MN:";
            // 
            // elementWeightLabel
            // 
            elementWeightLabel.AutoSize = true;
            elementWeightLabel.Location = new System.Drawing.Point(139, 370);
            elementWeightLabel.Name = "elementWeightLabel";
            elementWeightLabel.Size = new System.Drawing.Size(76, 13);
            elementWeightLabel.TabIndex = 16;
            elementWeightLabel.Text = "Masa element:";
            // 
            // isotopeLabel
            // 
            isotopeLabel.AutoSize = true;
            isotopeLabel.Location = new System.Drawing.Point(176, 396);
            isotopeLabel.Name = "isotopeLabel";
            isotopeLabel.Size = new System.Drawing.Size(39, 13);
            isotopeLabel.TabIndex = 18;
            isotopeLabel.Text = "Izotop:";
            // 
            // fissileWeightLabel
            // 
            fissileWeightLabel.AutoSize = true;
            fissileWeightLabel.Location = new System.Drawing.Point(148, 422);
            fissileWeightLabel.Name = "fissileWeightLabel";
            fissileWeightLabel.Size = new System.Drawing.Size(67, 13);
            fissileWeightLabel.TabIndex = 20;
            fissileWeightLabel.Text = "Masa izotop:";
            // 
            // documentLabel
            // 
            documentLabel.AutoSize = true;
            documentLabel.Location = new System.Drawing.Point(156, 460);
            documentLabel.Name = "documentLabel";
            documentLabel.Size = new System.Drawing.Size(59, 13);
            documentLabel.TabIndex = 22;
            documentLabel.Text = "Document:";
            // 
            // commentLabel
            // 
            commentLabel.AutoSize = true;
            commentLabel.Location = new System.Drawing.Point(161, 486);
            commentLabel.Name = "commentLabel";
            commentLabel.Size = new System.Drawing.Size(54, 13);
            commentLabel.TabIndex = 24;
            commentLabel.Text = "Comment:";
            // 
            // instalatieDenumireLabel
            // 
            instalatieDenumireLabel.AutoSize = true;
            instalatieDenumireLabel.Location = new System.Drawing.Point(112, 133);
            instalatieDenumireLabel.Name = "instalatieDenumireLabel";
            instalatieDenumireLabel.Size = new System.Drawing.Size(103, 13);
            instalatieDenumireLabel.TabIndex = 30;
            instalatieDenumireLabel.Text = "Specificatie tehnica:";
            // 
            // instalatieSeriaNumarLabel
            // 
            instalatieSeriaNumarLabel.AutoSize = true;
            instalatieSeriaNumarLabel.Location = new System.Drawing.Point(139, 188);
            instalatieSeriaNumarLabel.Name = "instalatieSeriaNumarLabel";
            instalatieSeriaNumarLabel.Size = new System.Drawing.Size(76, 13);
            instalatieSeriaNumarLabel.TabIndex = 32;
            instalatieSeriaNumarLabel.Text = "Seria / Numar:";
            // 
            // dS_Notificari
            // 
            this.dS_Notificari.DataSetName = "DS_Notificari";
            this.dS_Notificari.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bS_GeneralLedger
            // 
            this.bS_GeneralLedger.DataMember = "GeneralLedger";
            this.bS_GeneralLedger.DataSource = this.dS_Notificari;
            // 
            // tA_GeneralLedger
            // 
            this.tA_GeneralLedger.ClearBeforeFill = true;
            // 
            // batchTextBox
            // 
            this.batchTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "Batch", true));
            this.batchTextBox.Location = new System.Drawing.Point(221, 104);
            this.batchTextBox.MaxLength = 22;
            this.batchTextBox.Name = "batchTextBox";
            this.batchTextBox.ReadOnly = true;
            this.batchTextBox.Size = new System.Drawing.Size(100, 20);
            this.batchTextBox.TabIndex = 2;
            // 
            // batchLocationCodeTextBox
            // 
            this.batchLocationCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "BatchLocationCode", true));
            this.batchLocationCodeTextBox.Location = new System.Drawing.Point(221, 211);
            this.batchLocationCodeTextBox.MaxLength = 20;
            this.batchLocationCodeTextBox.Name = "batchLocationCodeTextBox";
            this.batchLocationCodeTextBox.ReadOnly = true;
            this.batchLocationCodeTextBox.Size = new System.Drawing.Size(100, 20);
            this.batchLocationCodeTextBox.TabIndex = 5;
            // 
            // mBAFromTextBox
            // 
            this.mBAFromTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "MBAFrom", true));
            this.mBAFromTextBox.Location = new System.Drawing.Point(221, 237);
            this.mBAFromTextBox.MaxLength = 4;
            this.mBAFromTextBox.Name = "mBAFromTextBox";
            this.mBAFromTextBox.ReadOnly = true;
            this.mBAFromTextBox.Size = new System.Drawing.Size(100, 20);
            this.mBAFromTextBox.TabIndex = 6;
            // 
            // mBAToTextBox
            // 
            this.mBAToTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "MBATo", true));
            this.mBAToTextBox.Location = new System.Drawing.Point(221, 263);
            this.mBAToTextBox.MaxLength = 4;
            this.mBAToTextBox.Name = "mBAToTextBox";
            this.mBAToTextBox.ReadOnly = true;
            this.mBAToTextBox.Size = new System.Drawing.Size(100, 20);
            this.mBAToTextBox.TabIndex = 7;
            // 
            // accountingDateDateTimePicker
            // 
            this.accountingDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS_GeneralLedger, "AccountingDate", true));
            this.accountingDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.accountingDateDateTimePicker.Location = new System.Drawing.Point(221, 289);
            this.accountingDateDateTimePicker.Name = "accountingDateDateTimePicker";
            this.accountingDateDateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.accountingDateDateTimePicker.TabIndex = 8;
            // 
            // lineNumberTextBox
            // 
            this.lineNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "LineNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N0"));
            this.lineNumberTextBox.Location = new System.Drawing.Point(221, 78);
            this.lineNumberTextBox.Name = "lineNumberTextBox";
            this.lineNumberTextBox.Size = new System.Drawing.Size(100, 20);
            this.lineNumberTextBox.TabIndex = 1;
            // 
            // itemsTextBox
            // 
            this.itemsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "Items", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N0"));
            this.itemsTextBox.Location = new System.Drawing.Point(221, 315);
            this.itemsTextBox.MaxLength = 6;
            this.itemsTextBox.Name = "itemsTextBox";
            this.itemsTextBox.Size = new System.Drawing.Size(100, 20);
            this.itemsTextBox.TabIndex = 9;
            this.itemsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // elementCategoryTextBox
            // 
            this.elementCategoryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "ElementCategory", true));
            this.elementCategoryTextBox.Location = new System.Drawing.Point(221, 341);
            this.elementCategoryTextBox.MaxLength = 1;
            this.elementCategoryTextBox.Name = "elementCategoryTextBox";
            this.elementCategoryTextBox.ReadOnly = true;
            this.elementCategoryTextBox.Size = new System.Drawing.Size(100, 20);
            this.elementCategoryTextBox.TabIndex = 10;
            // 
            // elementWeightTextBox
            // 
            this.elementWeightTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "ElementWeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N3"));
            this.elementWeightTextBox.Location = new System.Drawing.Point(221, 367);
            this.elementWeightTextBox.MaxLength = 24;
            this.elementWeightTextBox.Name = "elementWeightTextBox";
            this.elementWeightTextBox.Size = new System.Drawing.Size(100, 20);
            this.elementWeightTextBox.TabIndex = 11;
            this.elementWeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // isotopeTextBox
            // 
            this.isotopeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "Isotope", true));
            this.isotopeTextBox.Location = new System.Drawing.Point(221, 393);
            this.isotopeTextBox.MaxLength = 1;
            this.isotopeTextBox.Name = "isotopeTextBox";
            this.isotopeTextBox.ReadOnly = true;
            this.isotopeTextBox.Size = new System.Drawing.Size(100, 20);
            this.isotopeTextBox.TabIndex = 12;
            // 
            // fissileWeightTextBox
            // 
            this.fissileWeightTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "FissileWeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N3"));
            this.fissileWeightTextBox.Location = new System.Drawing.Point(221, 419);
            this.fissileWeightTextBox.MaxLength = 24;
            this.fissileWeightTextBox.Name = "fissileWeightTextBox";
            this.fissileWeightTextBox.Size = new System.Drawing.Size(100, 20);
            this.fissileWeightTextBox.TabIndex = 13;
            this.fissileWeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // documentTextBox
            // 
            this.documentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "Document", true));
            this.documentTextBox.Location = new System.Drawing.Point(221, 457);
            this.documentTextBox.MaxLength = 70;
            this.documentTextBox.Name = "documentTextBox";
            this.documentTextBox.Size = new System.Drawing.Size(326, 20);
            this.documentTextBox.TabIndex = 14;
            // 
            // commentTextBox
            // 
            this.commentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "Comment", true));
            this.commentTextBox.Location = new System.Drawing.Point(221, 483);
            this.commentTextBox.MaxLength = 256;
            this.commentTextBox.Multiline = true;
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commentTextBox.Size = new System.Drawing.Size(285, 50);
            this.commentTextBox.TabIndex = 15;
            // 
            // iesireCheckBox
            // 
            this.iesireCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bS_GeneralLedger, "Iesire", true));
            this.iesireCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iesireCheckBox.Location = new System.Drawing.Point(221, 20);
            this.iesireCheckBox.Name = "iesireCheckBox";
            this.iesireCheckBox.Size = new System.Drawing.Size(251, 52);
            this.iesireCheckBox.TabIndex = 0;
            this.iesireCheckBox.Text = "Iesire din Gestiune. Pentru Iesire se bifeaza, pentru Intrare se lasa nebifat";
            this.iesireCheckBox.UseVisualStyleBackColor = true;
            // 
            // b_GetBatch
            // 
            this.b_GetBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_GetBatch.Image = global::RensaVio.Properties.Resources.BOOK03;
            this.b_GetBatch.Location = new System.Drawing.Point(327, 102);
            this.b_GetBatch.Name = "b_GetBatch";
            this.b_GetBatch.Size = new System.Drawing.Size(133, 23);
            this.b_GetBatch.TabIndex = 3;
            this.b_GetBatch.Text = "Selectare Coduri";
            this.b_GetBatch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b_GetBatch.UseVisualStyleBackColor = true;
            this.b_GetBatch.Click += new System.EventHandler(this.b_GetBatch_Click);
            // 
            // b_Anulare
            // 
            this.b_Anulare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Anulare.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Anulare.Location = new System.Drawing.Point(441, 539);
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(42, 23);
            this.b_Anulare.TabIndex = 17;
            this.b_Anulare.UseVisualStyleBackColor = true;
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_Confirmare.Image = global::RensaVio.Properties.Resources.confirm;
            this.b_Confirmare.Location = new System.Drawing.Point(393, 539);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(42, 23);
            this.b_Confirmare.TabIndex = 16;
            this.b_Confirmare.UseVisualStyleBackColor = true;
            this.b_Confirmare.Click += new System.EventHandler(this.b_Confirmare_Click);
            // 
            // instalatieDenumireTextBox
            // 
            this.instalatieDenumireTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "InstalatieDenumire", true));
            this.instalatieDenumireTextBox.Location = new System.Drawing.Point(221, 130);
            this.instalatieDenumireTextBox.Multiline = true;
            this.instalatieDenumireTextBox.Name = "instalatieDenumireTextBox";
            this.instalatieDenumireTextBox.ReadOnly = true;
            this.instalatieDenumireTextBox.Size = new System.Drawing.Size(326, 49);
            this.instalatieDenumireTextBox.TabIndex = 3;
            // 
            // instalatieSeriaNumarTextBox
            // 
            this.instalatieSeriaNumarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_GeneralLedger, "InstalatieSeriaNumar", true));
            this.instalatieSeriaNumarTextBox.Location = new System.Drawing.Point(221, 185);
            this.instalatieSeriaNumarTextBox.Name = "instalatieSeriaNumarTextBox";
            this.instalatieSeriaNumarTextBox.ReadOnly = true;
            this.instalatieSeriaNumarTextBox.Size = new System.Drawing.Size(326, 20);
            this.instalatieSeriaNumarTextBox.TabIndex = 4;
            // 
            // GeneralLedgerRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 595);
            this.ControlBox = false;
            this.Controls.Add(instalatieSeriaNumarLabel);
            this.Controls.Add(this.instalatieSeriaNumarTextBox);
            this.Controls.Add(instalatieDenumireLabel);
            this.Controls.Add(this.instalatieDenumireTextBox);
            this.Controls.Add(this.b_Anulare);
            this.Controls.Add(this.b_Confirmare);
            this.Controls.Add(this.b_GetBatch);
            this.Controls.Add(this.iesireCheckBox);
            this.Controls.Add(commentLabel);
            this.Controls.Add(this.commentTextBox);
            this.Controls.Add(documentLabel);
            this.Controls.Add(this.documentTextBox);
            this.Controls.Add(fissileWeightLabel);
            this.Controls.Add(this.fissileWeightTextBox);
            this.Controls.Add(isotopeLabel);
            this.Controls.Add(this.isotopeTextBox);
            this.Controls.Add(elementWeightLabel);
            this.Controls.Add(this.elementWeightTextBox);
            this.Controls.Add(elementCategoryLabel);
            this.Controls.Add(this.elementCategoryTextBox);
            this.Controls.Add(itemsLabel);
            this.Controls.Add(this.itemsTextBox);
            this.Controls.Add(lineNumberLabel);
            this.Controls.Add(this.lineNumberTextBox);
            this.Controls.Add(accountingDateLabel);
            this.Controls.Add(this.accountingDateDateTimePicker);
            this.Controls.Add(mBAToLabel);
            this.Controls.Add(this.mBAToTextBox);
            this.Controls.Add(mBAFromLabel);
            this.Controls.Add(this.mBAFromTextBox);
            this.Controls.Add(batchLocationCodeLabel);
            this.Controls.Add(this.batchLocationCodeTextBox);
            this.Controls.Add(batchLabel);
            this.Controls.Add(this.batchTextBox);
            this.Name = "GeneralLedgerRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inregistrare Miscare Materiale";
            this.Load += new System.EventHandler(this.GeneralLedgerRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_GeneralLedger)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DS_Notificari dS_Notificari;
        private System.Windows.Forms.BindingSource bS_GeneralLedger;
        private RensaVio.Dosare.Notificari.DS_NotificariTableAdapters.GeneralLedgerTableAdapter tA_GeneralLedger;
        private System.Windows.Forms.TextBox batchTextBox;
        private System.Windows.Forms.TextBox batchLocationCodeTextBox;
        private System.Windows.Forms.TextBox mBAFromTextBox;
        private System.Windows.Forms.TextBox mBAToTextBox;
        private System.Windows.Forms.DateTimePicker accountingDateDateTimePicker;
        private System.Windows.Forms.TextBox lineNumberTextBox;
        private System.Windows.Forms.TextBox itemsTextBox;
        private System.Windows.Forms.TextBox elementCategoryTextBox;
        private System.Windows.Forms.TextBox elementWeightTextBox;
        private System.Windows.Forms.TextBox isotopeTextBox;
        private System.Windows.Forms.TextBox fissileWeightTextBox;
        private System.Windows.Forms.TextBox documentTextBox;
        private System.Windows.Forms.TextBox commentTextBox;
        private System.Windows.Forms.CheckBox iesireCheckBox;
        private System.Windows.Forms.Button b_GetBatch;
        private System.Windows.Forms.Button b_Anulare;
        private System.Windows.Forms.Button b_Confirmare;
        private System.Windows.Forms.TextBox instalatieDenumireTextBox;
        private System.Windows.Forms.TextBox instalatieSeriaNumarTextBox;
    }
}
