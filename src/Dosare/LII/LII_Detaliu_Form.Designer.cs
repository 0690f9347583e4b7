namespace RensaVio.Dosare.LII
{
    partial class LII_Detaliu_Form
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LII_Detaliu_Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitC = new System.Windows.Forms.SplitContainer();
            this.b_Raport = new System.Windows.Forms.Button();
            this.l_DateHeader = new System.Windows.Forms.Label();
            this.panel_Filtru = new System.Windows.Forms.Panel();
            this.f_Isotope = new System.Windows.Forms.TextBox();
            this.f_CodCategorieMaterial = new System.Windows.Forms.TextBox();
            this.f_StocNegativ = new System.Windows.Forms.CheckBox();
            this.f_DoarStocZero = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.suma_FissileWeight = new System.Windows.Forms.TextBox();
            this.suma_ElementWeight = new System.Windows.Forms.TextBox();
            this.suma_Items = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.f_Batch = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.f_InstalatieDenumire = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.f_BatchNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dGV_LII_Date = new System.Windows.Forms.DataGridView();
            this.bS_LII_Date = new System.Windows.Forms.BindingSource(this.components);
            this.dS_LII = new RensaVio.Dosare.LII.DS_LII();
            this.bN_LII_Date = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.b_Import = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.b_Adaugare = new System.Windows.Forms.ToolStripDropDownButton();
            this.adaugareINSTALATIEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adaugareCOMPUSCHIMICToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.b_Modificare = new System.Windows.Forms.ToolStripButton();
            this.b_Stergere = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.b_Recount = new System.Windows.Forms.ToolStripButton();
            this.tA_LII_Date = new RensaVio.Dosare.LII.DS_LIITableAdapters.LII_DateTableAdapter();
            this.idLIIDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idLIIHeaderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NrCrtColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchLocationCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instalatieDenumireDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instalatieSeriaNumarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipMNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codCategorieMaterialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.elementWeightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isotopeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fissileWeightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormulaChimica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ElementWeightPerItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalElementWeightPerLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ElementWeightPerEachItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaracteristiciMaterialNuclear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inAfaraLocatieiDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.mBAToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).BeginInit();
            this.splitC.Panel1.SuspendLayout();
            this.splitC.Panel2.SuspendLayout();
            this.splitC.SuspendLayout();
            this.panel_Filtru.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_LII_Date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_LII_Date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bN_LII_Date)).BeginInit();
            this.bN_LII_Date.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitC
            // 
            this.splitC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitC.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitC.Location = new System.Drawing.Point(0, 0);
            this.splitC.Name = "splitC";
            this.splitC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitC.Panel1
            // 
            this.splitC.Panel1.Controls.Add(this.b_Raport);
            this.splitC.Panel1.Controls.Add(this.l_DateHeader);
            this.splitC.Panel1.Controls.Add(this.panel_Filtru);
            // 
            // splitC.Panel2
            // 
            this.splitC.Panel2.Controls.Add(this.dGV_LII_Date);
            this.splitC.Panel2.Controls.Add(this.bN_LII_Date);
            this.splitC.Size = new System.Drawing.Size(1207, 492);
            this.splitC.SplitterDistance = 133;
            this.splitC.TabIndex = 0;
            // 
            // b_Raport
            // 
            this.b_Raport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Raport.Image = global::RensaVio.Properties.Resources.PRINT;
            this.b_Raport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.b_Raport.Location = new System.Drawing.Point(993, 12);
            this.b_Raport.Name = "b_Raport";
            this.b_Raport.Size = new System.Drawing.Size(71, 33);
            this.b_Raport.TabIndex = 7;
            this.b_Raport.Text = "Tiparire";
            this.b_Raport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.b_Raport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b_Raport.UseVisualStyleBackColor = true;
            this.b_Raport.Click += new System.EventHandler(this.b_Raport_Click);
            // 
            // l_DateHeader
            // 
            this.l_DateHeader.AutoSize = true;
            this.l_DateHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_DateHeader.Location = new System.Drawing.Point(12, 12);
            this.l_DateHeader.Name = "l_DateHeader";
            this.l_DateHeader.Size = new System.Drawing.Size(48, 13);
            this.l_DateHeader.TabIndex = 5;
            this.l_DateHeader.Text = "label10";
            // 
            // panel_Filtru
            // 
            this.panel_Filtru.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Filtru.Controls.Add(this.f_Isotope);
            this.panel_Filtru.Controls.Add(this.f_CodCategorieMaterial);
            this.panel_Filtru.Controls.Add(this.f_StocNegativ);
            this.panel_Filtru.Controls.Add(this.f_DoarStocZero);
            this.panel_Filtru.Controls.Add(this.label9);
            this.panel_Filtru.Controls.Add(this.suma_FissileWeight);
            this.panel_Filtru.Controls.Add(this.suma_ElementWeight);
            this.panel_Filtru.Controls.Add(this.suma_Items);
            this.panel_Filtru.Controls.Add(this.label8);
            this.panel_Filtru.Controls.Add(this.label7);
            this.panel_Filtru.Controls.Add(this.label6);
            this.panel_Filtru.Controls.Add(this.label5);
            this.panel_Filtru.Controls.Add(this.label4);
            this.panel_Filtru.Controls.Add(this.f_Batch);
            this.panel_Filtru.Controls.Add(this.label3);
            this.panel_Filtru.Controls.Add(this.f_InstalatieDenumire);
            this.panel_Filtru.Controls.Add(this.label2);
            this.panel_Filtru.Controls.Add(this.f_BatchNo);
            this.panel_Filtru.Controls.Add(this.label1);
            this.panel_Filtru.Location = new System.Drawing.Point(15, 63);
            this.panel_Filtru.Name = "panel_Filtru";
            this.panel_Filtru.Size = new System.Drawing.Size(1122, 56);
            this.panel_Filtru.TabIndex = 4;
            // 
            // f_Isotope
            // 
            this.f_Isotope.BackColor = System.Drawing.Color.Bisque;
            this.f_Isotope.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.f_Isotope.Location = new System.Drawing.Point(808, 3);
            this.f_Isotope.MaxLength = 1;
            this.f_Isotope.Name = "f_Isotope";
            this.f_Isotope.Size = new System.Drawing.Size(30, 20);
            this.f_Isotope.TabIndex = 10;
            this.f_Isotope.TextChanged += new System.EventHandler(this.f_Isotope_TextChanged);
            // 
            // f_CodCategorieMaterial
            // 
            this.f_CodCategorieMaterial.BackColor = System.Drawing.Color.Bisque;
            this.f_CodCategorieMaterial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.f_CodCategorieMaterial.Location = new System.Drawing.Point(729, 3);
            this.f_CodCategorieMaterial.MaxLength = 1;
            this.f_CodCategorieMaterial.Name = "f_CodCategorieMaterial";
            this.f_CodCategorieMaterial.Size = new System.Drawing.Size(39, 20);
            this.f_CodCategorieMaterial.TabIndex = 8;
            this.f_CodCategorieMaterial.TextChanged += new System.EventHandler(this.f_CodCategorieMaterial_TextChanged);
            // 
            // f_StocNegativ
            // 
            this.f_StocNegativ.AutoSize = true;
            this.f_StocNegativ.Location = new System.Drawing.Point(913, 5);
            this.f_StocNegativ.Name = "f_StocNegativ";
            this.f_StocNegativ.Size = new System.Drawing.Size(88, 17);
            this.f_StocNegativ.TabIndex = 12;
            this.f_StocNegativ.Text = "Stoc Negativ";
            this.f_StocNegativ.UseVisualStyleBackColor = true;
            this.f_StocNegativ.CheckedChanged += new System.EventHandler(this.f_StocNegativ_CheckedChanged);
            // 
            // f_DoarStocZero
            // 
            this.f_DoarStocZero.AutoSize = true;
            this.f_DoarStocZero.Location = new System.Drawing.Point(844, 5);
            this.f_DoarStocZero.Name = "f_DoarStocZero";
            this.f_DoarStocZero.Size = new System.Drawing.Size(73, 17);
            this.f_DoarStocZero.TabIndex = 11;
            this.f_DoarStocZero.Text = "Stoc Zero";
            this.f_DoarStocZero.UseVisualStyleBackColor = true;
            this.f_DoarStocZero.CheckedChanged += new System.EventHandler(this.f_DoarStocZero_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(771, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Izotop";
            // 
            // suma_FissileWeight
            // 
            this.suma_FissileWeight.BackColor = System.Drawing.Color.PaleGreen;
            this.suma_FissileWeight.Location = new System.Drawing.Point(622, 29);
            this.suma_FissileWeight.Name = "suma_FissileWeight";
            this.suma_FissileWeight.ReadOnly = true;
            this.suma_FissileWeight.Size = new System.Drawing.Size(187, 20);
            this.suma_FissileWeight.TabIndex = 18;
            this.suma_FissileWeight.Text = "0";
            this.suma_FissileWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // suma_ElementWeight
            // 
            this.suma_ElementWeight.BackColor = System.Drawing.Color.PaleGreen;
            this.suma_ElementWeight.Location = new System.Drawing.Point(344, 29);
            this.suma_ElementWeight.Name = "suma_ElementWeight";
            this.suma_ElementWeight.ReadOnly = true;
            this.suma_ElementWeight.Size = new System.Drawing.Size(187, 20);
            this.suma_ElementWeight.TabIndex = 16;
            this.suma_ElementWeight.Text = "0";
            this.suma_ElementWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // suma_Items
            // 
            this.suma_Items.BackColor = System.Drawing.Color.PaleGreen;
            this.suma_Items.Location = new System.Drawing.Point(139, 29);
            this.suma_Items.Name = "suma_Items";
            this.suma_Items.ReadOnly = true;
            this.suma_Items.Size = new System.Drawing.Size(100, 20);
            this.suma_Items.TabIndex = 14;
            this.suma_Items.Text = "0";
            this.suma_Items.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(537, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "FissileWeight";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(259, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "ElementWeight";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(101, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Items";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(667, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Categ. Mat.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(203, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Batch";
            // 
            // f_Batch
            // 
            this.f_Batch.BackColor = System.Drawing.Color.Bisque;
            this.f_Batch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.f_Batch.Location = new System.Drawing.Point(241, 3);
            this.f_Batch.Name = "f_Batch";
            this.f_Batch.Size = new System.Drawing.Size(142, 20);
            this.f_Batch.TabIndex = 4;
            this.f_Batch.TextChanged += new System.EventHandler(this.f_Batch_TextChanged);
            this.f_Batch.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(394, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Material";
            // 
            // f_InstalatieDenumire
            // 
            this.f_InstalatieDenumire.BackColor = System.Drawing.Color.Bisque;
            this.f_InstalatieDenumire.Location = new System.Drawing.Point(444, 3);
            this.f_InstalatieDenumire.Name = "f_InstalatieDenumire";
            this.f_InstalatieDenumire.Size = new System.Drawing.Size(212, 20);
            this.f_InstalatieDenumire.TabIndex = 6;
            this.f_InstalatieDenumire.TextChanged += new System.EventHandler(this.f_InstalatieDenumire_TextChanged);
            this.f_InstalatieDenumire.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "BatchNo";
            // 
            // f_BatchNo
            // 
            this.f_BatchNo.BackColor = System.Drawing.Color.Bisque;
            this.f_BatchNo.Location = new System.Drawing.Point(139, 3);
            this.f_BatchNo.Name = "f_BatchNo";
            this.f_BatchNo.Size = new System.Drawing.Size(57, 20);
            this.f_BatchNo.TabIndex = 2;
            this.f_BatchNo.TextChanged += new System.EventHandler(this.f_BatchNo_TextChanged);
            this.f_BatchNo.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Criterii filtrare";
            // 
            // dGV_LII_Date
            // 
            this.dGV_LII_Date.AllowUserToAddRows = false;
            this.dGV_LII_Date.AllowUserToDeleteRows = false;
            this.dGV_LII_Date.AutoGenerateColumns = false;
            this.dGV_LII_Date.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_LII_Date.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idLIIDateDataGridViewTextBoxColumn,
            this.idLIIHeaderDataGridViewTextBoxColumn,
            this.NrCrtColumn,
            this.batchNoDataGridViewTextBoxColumn,
            this.batchLocationCodeDataGridViewTextBoxColumn,
            this.batchDataGridViewTextBoxColumn,
            this.instalatieDenumireDataGridViewTextBoxColumn,
            this.instalatieSeriaNumarDataGridViewTextBoxColumn,
            this.tipMNDataGridViewTextBoxColumn,
            this.codCategorieMaterialDataGridViewTextBoxColumn,
            this.itemsDataGridViewTextBoxColumn,
            this.elementWeightDataGridViewTextBoxColumn,
            this.isotopeDataGridViewTextBoxColumn,
            this.fissileWeightDataGridViewTextBoxColumn,
            this.FormulaChimica,
            this.ElementWeightPerItem,
            this.TotalElementWeightPerLot,
            this.ElementWeightPerEachItem,
            this.CaracteristiciMaterialNuclear,
            this.inAfaraLocatieiDataGridViewCheckBoxColumn,
            this.mBAToDataGridViewTextBoxColumn,
            this.commentDataGridViewTextBoxColumn});
            this.dGV_LII_Date.DataSource = this.bS_LII_Date;
            this.dGV_LII_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_LII_Date.Location = new System.Drawing.Point(0, 25);
            this.dGV_LII_Date.Name = "dGV_LII_Date";
            this.dGV_LII_Date.ReadOnly = true;
            this.dGV_LII_Date.Size = new System.Drawing.Size(1207, 330);
            this.dGV_LII_Date.TabIndex = 3;
            // 
            // bS_LII_Date
            // 
            this.bS_LII_Date.DataMember = "LII_Date";
            this.bS_LII_Date.DataSource = this.dS_LII;
            // 
            // dS_LII
            // 
            this.dS_LII.DataSetName = "DS_LII";
            this.dS_LII.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bN_LII_Date
            // 
            this.bN_LII_Date.AddNewItem = null;
            this.bN_LII_Date.BindingSource = this.bS_LII_Date;
            this.bN_LII_Date.CountItem = this.bindingNavigatorCountItem;
            this.bN_LII_Date.DeleteItem = null;
            this.bN_LII_Date.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.b_Import,
            this.toolStripSeparator1,
            this.b_Adaugare,
            this.b_Modificare,
            this.b_Stergere,
            this.toolStripSeparator2,
            this.b_Recount});
            this.bN_LII_Date.Location = new System.Drawing.Point(0, 0);
            this.bN_LII_Date.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bN_LII_Date.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bN_LII_Date.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bN_LII_Date.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bN_LII_Date.Name = "bN_LII_Date";
            this.bN_LII_Date.PositionItem = this.bindingNavigatorPositionItem;
            this.bN_LII_Date.Size = new System.Drawing.Size(1207, 25);
            this.bN_LII_Date.TabIndex = 2;
            this.bN_LII_Date.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // b_Import
            // 
            this.b_Import.Image = global::RensaVio.Properties.Resources.PencilListEdit;
            this.b_Import.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.b_Import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Import.Name = "b_Import";
            this.b_Import.Size = new System.Drawing.Size(229, 22);
            this.b_Import.Text = "Preluare Date din Inventarul Precedent";
            this.b_Import.ToolTipText = "Preluarea din Inventarul precedent sterge toate inregistrarile din inventarul curenr !";
            this.b_Import.Click += new System.EventHandler(this.b_Import_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // b_Adaugare
            // 
            this.b_Adaugare.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adaugareINSTALATIEToolStripMenuItem,
            this.adaugareCOMPUSCHIMICToolStripMenuItem});
            this.b_Adaugare.Enabled = false;
            this.b_Adaugare.Image = global::RensaVio.Properties.Resources.AddRecord;
            this.b_Adaugare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Adaugare.Name = "b_Adaugare";
            this.b_Adaugare.Size = new System.Drawing.Size(87, 22);
            this.b_Adaugare.Text = "Adaugare";
            // 
            // adaugareINSTALATIEToolStripMenuItem
            // 
            this.adaugareINSTALATIEToolStripMenuItem.Name = "adaugareINSTALATIEToolStripMenuItem";
            this.adaugareINSTALATIEToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.adaugareINSTALATIEToolStripMenuItem.Text = "Adaugare INSTALATIE";
            this.adaugareINSTALATIEToolStripMenuItem.Click += new System.EventHandler(this.b_AdaugareInstalatie_Click);
            // 
            // adaugareCOMPUSCHIMICToolStripMenuItem
            // 
            this.adaugareCOMPUSCHIMICToolStripMenuItem.Name = "adaugareCOMPUSCHIMICToolStripMenuItem";
            this.adaugareCOMPUSCHIMICToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.adaugareCOMPUSCHIMICToolStripMenuItem.Text = "Adaugare COMPUS CHIMIC";
            this.adaugareCOMPUSCHIMICToolStripMenuItem.Click += new System.EventHandler(this.b_AdaugareCompusi_Click);
            // 
            // b_Modificare
            // 
            this.b_Modificare.Enabled = false;
            this.b_Modificare.Image = global::RensaVio.Properties.Resources._32_pencil_256;
            this.b_Modificare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Modificare.Name = "b_Modificare";
            this.b_Modificare.Size = new System.Drawing.Size(84, 22);
            this.b_Modificare.Text = "Modificare";
            this.b_Modificare.Click += new System.EventHandler(this.b_Modificare_Click);
            // 
            // b_Stergere
            // 
            this.b_Stergere.Enabled = false;
            this.b_Stergere.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Stergere.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Stergere.Name = "b_Stergere";
            this.b_Stergere.Size = new System.Drawing.Size(70, 22);
            this.b_Stergere.Text = "Stergere";
            this.b_Stergere.Click += new System.EventHandler(this.b_Stergere_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // b_Recount
            // 
            this.b_Recount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.b_Recount.Enabled = false;
            this.b_Recount.Image = ((System.Drawing.Image)(resources.GetObject("b_Recount.Image")));
            this.b_Recount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Recount.Name = "b_Recount";
            this.b_Recount.Size = new System.Drawing.Size(111, 22);
            this.b_Recount.Text = "Renumerotare Linii";
            this.b_Recount.ToolTipText = "Renumerotare Linii Inventar ( Numar curent )";
            this.b_Recount.Click += new System.EventHandler(this.b_Recount_ClickAsync);
            // 
            // tA_LII_Date
            // 
            this.tA_LII_Date.ClearBeforeFill = true;
            // 
            // idLIIDateDataGridViewTextBoxColumn
            // 
            this.idLIIDateDataGridViewTextBoxColumn.DataPropertyName = "IdLII_Date";
            this.idLIIDateDataGridViewTextBoxColumn.HeaderText = "IdLII_Date";
            this.idLIIDateDataGridViewTextBoxColumn.Name = "idLIIDateDataGridViewTextBoxColumn";
            this.idLIIDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.idLIIDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // idLIIHeaderDataGridViewTextBoxColumn
            // 
            this.idLIIHeaderDataGridViewTextBoxColumn.DataPropertyName = "IdLII_Header";
            this.idLIIHeaderDataGridViewTextBoxColumn.HeaderText = "IdLII_Header";
            this.idLIIHeaderDataGridViewTextBoxColumn.Name = "idLIIHeaderDataGridViewTextBoxColumn";
            this.idLIIHeaderDataGridViewTextBoxColumn.ReadOnly = true;
            this.idLIIHeaderDataGridViewTextBoxColumn.Visible = false;
            // 
            // NrCrtColumn
            // 
            this.NrCrtColumn.DataPropertyName = "NrCrt";
            this.NrCrtColumn.HeaderText = "NrCrt";
            this.NrCrtColumn.Name = "NrCrtColumn";
            this.NrCrtColumn.ReadOnly = true;
            this.NrCrtColumn.Width = 40;
            // 
            // batchNoDataGridViewTextBoxColumn
            // 
            this.batchNoDataGridViewTextBoxColumn.DataPropertyName = "BatchNo";
            this.batchNoDataGridViewTextBoxColumn.HeaderText = "BTC No";
            this.batchNoDataGridViewTextBoxColumn.Name = "batchNoDataGridViewTextBoxColumn";
            this.batchNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.batchNoDataGridViewTextBoxColumn.Width = 40;
            // 
            // batchLocationCodeDataGridViewTextBoxColumn
            // 
            this.batchLocationCodeDataGridViewTextBoxColumn.DataPropertyName = "BatchLocationCode";
            this.batchLocationCodeDataGridViewTextBoxColumn.HeaderText = "Locatie";
            this.batchLocationCodeDataGridViewTextBoxColumn.Name = "batchLocationCodeDataGridViewTextBoxColumn";
            this.batchLocationCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // batchDataGridViewTextBoxColumn
            // 
            this.batchDataGridViewTextBoxColumn.DataPropertyName = "Batch";
            this.batchDataGridViewTextBoxColumn.HeaderText = "Batch";
            this.batchDataGridViewTextBoxColumn.Name = "batchDataGridViewTextBoxColumn";
            this.batchDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // instalatieDenumireDataGridViewTextBoxColumn
            // 
            this.instalatieDenumireDataGridViewTextBoxColumn.DataPropertyName = "InstalatieDenumire";
            this.instalatieDenumireDataGridViewTextBoxColumn.HeaderText = "Instalatie Denumire";
            this.instalatieDenumireDataGridViewTextBoxColumn.Name = "instalatieDenumireDataGridViewTextBoxColumn";
            this.instalatieDenumireDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // instalatieSeriaNumarDataGridViewTextBoxColumn
            // 
            this.instalatieSeriaNumarDataGridViewTextBoxColumn.DataPropertyName = "InstalatieSeriaNumar";
            this.instalatieSeriaNumarDataGridViewTextBoxColumn.HeaderText = "Instalatie Seria / Numar";
            this.instalatieSeriaNumarDataGridViewTextBoxColumn.Name = "instalatieSeriaNumarDataGridViewTextBoxColumn";
            this.instalatieSeriaNumarDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tipMNDataGridViewTextBoxColumn
            // 
            this.tipMNDataGridViewTextBoxColumn.DataPropertyName = "TipMN";
            this.tipMNDataGridViewTextBoxColumn.HeaderText = "Tip MN";
            this.tipMNDataGridViewTextBoxColumn.Name = "tipMNDataGridViewTextBoxColumn";
            this.tipMNDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipMNDataGridViewTextBoxColumn.Width = 60;
            // 
            // codCategorieMaterialDataGridViewTextBoxColumn
            // 
            this.codCategorieMaterialDataGridViewTextBoxColumn.DataPropertyName = "CodCategorieMaterial";
            this.codCategorieMaterialDataGridViewTextBoxColumn.HeaderText = "Categ. Mat";
            this.codCategorieMaterialDataGridViewTextBoxColumn.Name = "codCategorieMaterialDataGridViewTextBoxColumn";
            this.codCategorieMaterialDataGridViewTextBoxColumn.ReadOnly = true;
            this.codCategorieMaterialDataGridViewTextBoxColumn.Width = 40;
            // 
            // itemsDataGridViewTextBoxColumn
            // 
            this.itemsDataGridViewTextBoxColumn.DataPropertyName = "Items";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            this.itemsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.itemsDataGridViewTextBoxColumn.HeaderText = "Cant";
            this.itemsDataGridViewTextBoxColumn.Name = "itemsDataGridViewTextBoxColumn";
            this.itemsDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemsDataGridViewTextBoxColumn.Width = 60;
            // 
            // elementWeightDataGridViewTextBoxColumn
            // 
            this.elementWeightDataGridViewTextBoxColumn.DataPropertyName = "ElementWeight";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = "0";
            this.elementWeightDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.elementWeightDataGridViewTextBoxColumn.HeaderText = "Element Weight";
            this.elementWeightDataGridViewTextBoxColumn.Name = "elementWeightDataGridViewTextBoxColumn";
            this.elementWeightDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isotopeDataGridViewTextBoxColumn
            // 
            this.isotopeDataGridViewTextBoxColumn.DataPropertyName = "Isotope";
            this.isotopeDataGridViewTextBoxColumn.HeaderText = "Isotope";
            this.isotopeDataGridViewTextBoxColumn.Name = "isotopeDataGridViewTextBoxColumn";
            this.isotopeDataGridViewTextBoxColumn.ReadOnly = true;
            this.isotopeDataGridViewTextBoxColumn.Width = 40;
            // 
            // fissileWeightDataGridViewTextBoxColumn
            // 
            this.fissileWeightDataGridViewTextBoxColumn.DataPropertyName = "FissileWeight";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = "0";
            this.fissileWeightDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.fissileWeightDataGridViewTextBoxColumn.HeaderText = "Fissile Weight";
            this.fissileWeightDataGridViewTextBoxColumn.Name = "fissileWeightDataGridViewTextBoxColumn";
            this.fissileWeightDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FormulaChimica
            // 
            this.FormulaChimica.DataPropertyName = "FormulaChimica";
            this.FormulaChimica.HeaderText = "Formula Chimica";
            this.FormulaChimica.Name = "FormulaChimica";
            this.FormulaChimica.ReadOnly = true;
            // 
            // ElementWeightPerItem
            // 
            this.ElementWeightPerItem.DataPropertyName = "ElementWeightPerItem";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = "0";
            this.ElementWeightPerItem.DefaultCellStyle = dataGridViewCellStyle4;
            this.ElementWeightPerItem.HeaderText = "Element Weight Per Item";
            this.ElementWeightPerItem.Name = "ElementWeightPerItem";
            this.ElementWeightPerItem.ReadOnly = true;
            // 
            // TotalElementWeightPerLot
            // 
            this.TotalElementWeightPerLot.DataPropertyName = "TotalElementWeightPerLot";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = "0";
            this.TotalElementWeightPerLot.DefaultCellStyle = dataGridViewCellStyle5;
            this.TotalElementWeightPerLot.HeaderText = "Total Element Weight Per Lot";
            this.TotalElementWeightPerLot.Name = "TotalElementWeightPerLot";
            this.TotalElementWeightPerLot.ReadOnly = true;
            // 
            // ElementWeightPerEachItem
            // 
            this.ElementWeightPerEachItem.DataPropertyName = "ElementWeightPerEachItem";
            this.ElementWeightPerEachItem.HeaderText = "Element Weight Per Each Item";
            this.ElementWeightPerEachItem.Name = "ElementWeightPerEachItem";
            this.ElementWeightPerEachItem.ReadOnly = true;
            // 
            // CaracteristiciMaterialNuclear
            // 
            this.CaracteristiciMaterialNuclear.DataPropertyName = "CaracteristiciMaterialNuclear";
            this.CaracteristiciMaterialNuclear.HeaderText = "Caracteristici Material Nuclear";
            this.CaracteristiciMaterialNuclear.Name = "CaracteristiciMaterialNuclear";
            this.CaracteristiciMaterialNuclear.ReadOnly = true;
            // 
            // inAfaraLocatieiDataGridViewCheckBoxColumn
            // 
            this.inAfaraLocatieiDataGridViewCheckBoxColumn.DataPropertyName = "InAfaraLocatiei";
            this.inAfaraLocatieiDataGridViewCheckBoxColumn.HeaderText = "In Afara Locatiei";
            this.inAfaraLocatieiDataGridViewCheckBoxColumn.Name = "inAfaraLocatieiDataGridViewCheckBoxColumn";
            this.inAfaraLocatieiDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // mBAToDataGridViewTextBoxColumn
            // 
            this.mBAToDataGridViewTextBoxColumn.DataPropertyName = "MBATo";
            this.mBAToDataGridViewTextBoxColumn.HeaderText = "MBATo";
            this.mBAToDataGridViewTextBoxColumn.Name = "mBAToDataGridViewTextBoxColumn";
            this.mBAToDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "Comment";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // LII_Detaliu_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 492);
            this.Controls.Add(this.splitC);
            this.Name = "LII_Detaliu_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista Inventar";
            this.Load += new System.EventHandler(this.LII_Detaliu_Form_Load);
            this.splitC.Panel1.ResumeLayout(false);
            this.splitC.Panel1.PerformLayout();
            this.splitC.Panel2.ResumeLayout(false);
            this.splitC.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).EndInit();
            this.splitC.ResumeLayout(false);
            this.panel_Filtru.ResumeLayout(false);
            this.panel_Filtru.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_LII_Date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_LII_Date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bN_LII_Date)).EndInit();
            this.bN_LII_Date.ResumeLayout(false);
            this.bN_LII_Date.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DS_LII dS_LII;
        private System.Windows.Forms.BindingSource bS_LII_Date;
        private RensaVio.Dosare.LII.DS_LIITableAdapters.LII_DateTableAdapter tA_LII_Date;
        private System.Windows.Forms.SplitContainer splitC;
        private System.Windows.Forms.Button b_Raport;
        private System.Windows.Forms.Label l_DateHeader;
        private System.Windows.Forms.Panel panel_Filtru;
        private System.Windows.Forms.CheckBox f_StocNegativ;
        private System.Windows.Forms.CheckBox f_DoarStocZero;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox suma_FissileWeight;
        private System.Windows.Forms.TextBox suma_ElementWeight;
        private System.Windows.Forms.TextBox suma_Items;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox f_Batch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox f_InstalatieDenumire;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox f_BatchNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dGV_LII_Date;
        private System.Windows.Forms.BindingNavigator bN_LII_Date;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton b_Modificare;
        private System.Windows.Forms.ToolStripButton b_Stergere;
        private System.Windows.Forms.ToolStripDropDownButton b_Adaugare;
        private System.Windows.Forms.ToolStripMenuItem adaugareINSTALATIEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adaugareCOMPUSCHIMICToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton b_Import;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TextBox f_CodCategorieMaterial;
        private System.Windows.Forms.TextBox f_Isotope;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton b_Recount;
        private System.Windows.Forms.DataGridViewTextBoxColumn idLIIDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idLIIHeaderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NrCrtColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchLocationCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn instalatieDenumireDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn instalatieSeriaNumarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipMNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codCategorieMaterialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn elementWeightDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn isotopeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fissileWeightDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormulaChimica;
        private System.Windows.Forms.DataGridViewTextBoxColumn ElementWeightPerItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalElementWeightPerLot;
        private System.Windows.Forms.DataGridViewTextBoxColumn ElementWeightPerEachItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaracteristiciMaterialNuclear;
        private System.Windows.Forms.DataGridViewCheckBoxColumn inAfaraLocatieiDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mBAToDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
    }
}
