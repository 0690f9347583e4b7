namespace RensaVio.Dosare.Notificari
{
    partial class GeneralLedgerForm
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralLedgerForm));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.lbl_DataMiscarii = new System.Windows.Forms.Label();
			this.lbl_DatePartener = new System.Windows.Forms.Label();
			this.lbl_DateDetinator = new System.Windows.Forms.Label();
			this.dGV_GeneralLedger = new System.Windows.Forms.DataGridView();
			this.idGeneralLedgerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idRemoteUserDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lineNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.batchDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.batchLocationCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iesireDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.mBAFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mBAToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.accountingDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.elementCategoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.elementWeightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.isotopeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fissileWeightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.documentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idNotificareDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idHolderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idAdresaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bS_GeneralLedger = new System.Windows.Forms.BindingSource(this.components);
			this.dS_Notificari = new RensaVio.Dosare.Notificari.DS_Notificari();
			this.bN_GeneralLedger = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.b_Adaugare = new System.Windows.Forms.ToolStripButton();
			this.b_Modificare = new System.Windows.Forms.ToolStripButton();
			this.b_Stergere = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.b_Tiparire = new System.Windows.Forms.ToolStripDropDownButton();
			this.b_TiparireFormatCNCAN = new System.Windows.Forms.ToolStripMenuItem();
			this.b_TiparireAntetWord = new System.Windows.Forms.ToolStripMenuItem();
			this.tA_GeneralLedger = new RensaVio.Dosare.Notificari.DS_NotificariTableAdapters.GeneralLedgerTableAdapter();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dGV_GeneralLedger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bS_GeneralLedger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bN_GeneralLedger)).BeginInit();
			this.bN_GeneralLedger.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.lbl_DataMiscarii);
			this.splitContainer1.Panel1.Controls.Add(this.lbl_DatePartener);
			this.splitContainer1.Panel1.Controls.Add(this.lbl_DateDetinator);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AutoScroll = true;
			this.splitContainer1.Panel2.Controls.Add(this.dGV_GeneralLedger);
			this.splitContainer1.Panel2.Controls.Add(this.bN_GeneralLedger);
			this.splitContainer1.Size = new System.Drawing.Size(1058, 450);
			this.splitContainer1.SplitterDistance = 62;
			this.splitContainer1.TabIndex = 0;
			// 
			// lbl_DataMiscarii
			// 
			this.lbl_DataMiscarii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.lbl_DataMiscarii.AutoSize = true;
			this.lbl_DataMiscarii.Location = new System.Drawing.Point(455, 9);
			this.lbl_DataMiscarii.Name = "lbl_DataMiscarii";
			this.lbl_DataMiscarii.Size = new System.Drawing.Size(68, 13);
			this.lbl_DataMiscarii.TabIndex = 2;
			this.lbl_DataMiscarii.Text = "Data Miscarii";
			// 
			// lbl_DatePartener
			// 
			this.lbl_DatePartener.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_DatePartener.AutoSize = true;
			this.lbl_DatePartener.Location = new System.Drawing.Point(555, 9);
			this.lbl_DatePartener.Name = "lbl_DatePartener";
			this.lbl_DatePartener.Size = new System.Drawing.Size(73, 13);
			this.lbl_DatePartener.TabIndex = 1;
			this.lbl_DatePartener.Text = "Date Partener";
			this.lbl_DatePartener.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_DateDetinator
			// 
			this.lbl_DateDetinator.AutoSize = true;
			this.lbl_DateDetinator.Location = new System.Drawing.Point(12, 9);
			this.lbl_DateDetinator.Name = "lbl_DateDetinator";
			this.lbl_DateDetinator.Size = new System.Drawing.Size(76, 13);
			this.lbl_DateDetinator.TabIndex = 0;
			this.lbl_DateDetinator.Text = "Date Detinator";
			// 
			// dGV_GeneralLedger
			// 
			this.dGV_GeneralLedger.AllowUserToAddRows = false;
			this.dGV_GeneralLedger.AllowUserToDeleteRows = false;
			this.dGV_GeneralLedger.AutoGenerateColumns = false;
			this.dGV_GeneralLedger.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dGV_GeneralLedger.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idGeneralLedgerDataGridViewTextBoxColumn,
            this.idRemoteUserDataGridViewTextBoxColumn,
            this.lineNumberDataGridViewTextBoxColumn,
            this.batchDataGridViewTextBoxColumn,
            this.batchLocationCodeDataGridViewTextBoxColumn,
            this.iesireDataGridViewCheckBoxColumn,
            this.mBAFromDataGridViewTextBoxColumn,
            this.mBAToDataGridViewTextBoxColumn,
            this.accountingDateDataGridViewTextBoxColumn,
            this.itemsDataGridViewTextBoxColumn,
            this.elementCategoryDataGridViewTextBoxColumn,
            this.elementWeightDataGridViewTextBoxColumn,
            this.isotopeDataGridViewTextBoxColumn,
            this.fissileWeightDataGridViewTextBoxColumn,
            this.documentDataGridViewTextBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.idNotificareDataGridViewTextBoxColumn,
            this.idHolderDataGridViewTextBoxColumn,
            this.idAdresaDataGridViewTextBoxColumn});
			this.dGV_GeneralLedger.DataSource = this.bS_GeneralLedger;
			this.dGV_GeneralLedger.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dGV_GeneralLedger.Location = new System.Drawing.Point(0, 25);
			this.dGV_GeneralLedger.Name = "dGV_GeneralLedger";
			this.dGV_GeneralLedger.ReadOnly = true;
			this.dGV_GeneralLedger.Size = new System.Drawing.Size(1058, 359);
			this.dGV_GeneralLedger.TabIndex = 2;
			this.dGV_GeneralLedger.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dGV_CellFormatting);
			// 
			// idGeneralLedgerDataGridViewTextBoxColumn
			// 
			this.idGeneralLedgerDataGridViewTextBoxColumn.DataPropertyName = "IdGeneralLedger";
			this.idGeneralLedgerDataGridViewTextBoxColumn.HeaderText = "IdGeneralLedger";
			this.idGeneralLedgerDataGridViewTextBoxColumn.Name = "idGeneralLedgerDataGridViewTextBoxColumn";
			this.idGeneralLedgerDataGridViewTextBoxColumn.ReadOnly = true;
			this.idGeneralLedgerDataGridViewTextBoxColumn.Visible = false;
			// 
			// idRemoteUserDataGridViewTextBoxColumn
			// 
			this.idRemoteUserDataGridViewTextBoxColumn.DataPropertyName = "IdRemoteUser";
			this.idRemoteUserDataGridViewTextBoxColumn.HeaderText = "IdRemoteUser";
			this.idRemoteUserDataGridViewTextBoxColumn.Name = "idRemoteUserDataGridViewTextBoxColumn";
			this.idRemoteUserDataGridViewTextBoxColumn.ReadOnly = true;
			this.idRemoteUserDataGridViewTextBoxColumn.Visible = false;
			// 
			// lineNumberDataGridViewTextBoxColumn
			// 
			this.lineNumberDataGridViewTextBoxColumn.DataPropertyName = "LineNumber";
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.lineNumberDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.lineNumberDataGridViewTextBoxColumn.HeaderText = "Nr Linie";
			this.lineNumberDataGridViewTextBoxColumn.Name = "lineNumberDataGridViewTextBoxColumn";
			this.lineNumberDataGridViewTextBoxColumn.ReadOnly = true;
			this.lineNumberDataGridViewTextBoxColumn.Width = 40;
			// 
			// batchDataGridViewTextBoxColumn
			// 
			this.batchDataGridViewTextBoxColumn.DataPropertyName = "Batch";
			this.batchDataGridViewTextBoxColumn.HeaderText = "Batch";
			this.batchDataGridViewTextBoxColumn.Name = "batchDataGridViewTextBoxColumn";
			this.batchDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// batchLocationCodeDataGridViewTextBoxColumn
			// 
			this.batchLocationCodeDataGridViewTextBoxColumn.DataPropertyName = "BatchLocationCode";
			this.batchLocationCodeDataGridViewTextBoxColumn.HeaderText = "Localizare";
			this.batchLocationCodeDataGridViewTextBoxColumn.Name = "batchLocationCodeDataGridViewTextBoxColumn";
			this.batchLocationCodeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// iesireDataGridViewCheckBoxColumn
			// 
			this.iesireDataGridViewCheckBoxColumn.DataPropertyName = "Iesire";
			this.iesireDataGridViewCheckBoxColumn.HeaderText = "Iesire";
			this.iesireDataGridViewCheckBoxColumn.Name = "iesireDataGridViewCheckBoxColumn";
			this.iesireDataGridViewCheckBoxColumn.ReadOnly = true;
			this.iesireDataGridViewCheckBoxColumn.Width = 40;
			// 
			// mBAFromDataGridViewTextBoxColumn
			// 
			this.mBAFromDataGridViewTextBoxColumn.DataPropertyName = "MBAFrom";
			this.mBAFromDataGridViewTextBoxColumn.HeaderText = "Zona Detinator";
			this.mBAFromDataGridViewTextBoxColumn.Name = "mBAFromDataGridViewTextBoxColumn";
			this.mBAFromDataGridViewTextBoxColumn.ReadOnly = true;
			this.mBAFromDataGridViewTextBoxColumn.Width = 60;
			// 
			// mBAToDataGridViewTextBoxColumn
			// 
			this.mBAToDataGridViewTextBoxColumn.DataPropertyName = "MBATo";
			this.mBAToDataGridViewTextBoxColumn.HeaderText = "Zona Parte ner";
			this.mBAToDataGridViewTextBoxColumn.Name = "mBAToDataGridViewTextBoxColumn";
			this.mBAToDataGridViewTextBoxColumn.ReadOnly = true;
			this.mBAToDataGridViewTextBoxColumn.Width = 60;
			// 
			// accountingDateDataGridViewTextBoxColumn
			// 
			this.accountingDateDataGridViewTextBoxColumn.DataPropertyName = "AccountingDate";
			dataGridViewCellStyle3.Format = "d";
			dataGridViewCellStyle3.NullValue = null;
			this.accountingDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.accountingDateDataGridViewTextBoxColumn.HeaderText = "Data Inregistrarii";
			this.accountingDateDataGridViewTextBoxColumn.Name = "accountingDateDataGridViewTextBoxColumn";
			this.accountingDateDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// itemsDataGridViewTextBoxColumn
			// 
			this.itemsDataGridViewTextBoxColumn.DataPropertyName = "Items";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N0";
			dataGridViewCellStyle4.NullValue = null;
			this.itemsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.itemsDataGridViewTextBoxColumn.HeaderText = "Canti tate";
			this.itemsDataGridViewTextBoxColumn.Name = "itemsDataGridViewTextBoxColumn";
			this.itemsDataGridViewTextBoxColumn.ReadOnly = true;
			this.itemsDataGridViewTextBoxColumn.Width = 40;
			// 
			// elementCategoryDataGridViewTextBoxColumn
			// 
			this.elementCategoryDataGridViewTextBoxColumn.DataPropertyName = "ElementCategory";
			this.elementCategoryDataGridViewTextBoxColumn.HeaderText = "Categ. Ele ment";
			this.elementCategoryDataGridViewTextBoxColumn.Name = "elementCategoryDataGridViewTextBoxColumn";
			this.elementCategoryDataGridViewTextBoxColumn.ReadOnly = true;
			this.elementCategoryDataGridViewTextBoxColumn.Width = 40;
			// 
			// elementWeightDataGridViewTextBoxColumn
			// 
			this.elementWeightDataGridViewTextBoxColumn.DataPropertyName = "ElementWeight";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N3";
			dataGridViewCellStyle5.NullValue = null;
			this.elementWeightDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.elementWeightDataGridViewTextBoxColumn.HeaderText = "Masa Element";
			this.elementWeightDataGridViewTextBoxColumn.Name = "elementWeightDataGridViewTextBoxColumn";
			this.elementWeightDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// isotopeDataGridViewTextBoxColumn
			// 
			this.isotopeDataGridViewTextBoxColumn.DataPropertyName = "Isotope";
			this.isotopeDataGridViewTextBoxColumn.HeaderText = "Izo top";
			this.isotopeDataGridViewTextBoxColumn.Name = "isotopeDataGridViewTextBoxColumn";
			this.isotopeDataGridViewTextBoxColumn.ReadOnly = true;
			this.isotopeDataGridViewTextBoxColumn.Width = 40;
			// 
			// fissileWeightDataGridViewTextBoxColumn
			// 
			this.fissileWeightDataGridViewTextBoxColumn.DataPropertyName = "FissileWeight";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N3";
			dataGridViewCellStyle6.NullValue = null;
			this.fissileWeightDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.fissileWeightDataGridViewTextBoxColumn.HeaderText = "Masa Izotop";
			this.fissileWeightDataGridViewTextBoxColumn.Name = "fissileWeightDataGridViewTextBoxColumn";
			this.fissileWeightDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// documentDataGridViewTextBoxColumn
			// 
			this.documentDataGridViewTextBoxColumn.DataPropertyName = "Document";
			this.documentDataGridViewTextBoxColumn.HeaderText = "Document";
			this.documentDataGridViewTextBoxColumn.Name = "documentDataGridViewTextBoxColumn";
			this.documentDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// commentDataGridViewTextBoxColumn
			// 
			this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
			this.commentDataGridViewTextBoxColumn.HeaderText = "Comentariu";
			this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
			this.commentDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// idNotificareDataGridViewTextBoxColumn
			// 
			this.idNotificareDataGridViewTextBoxColumn.DataPropertyName = "IdNotificare";
			this.idNotificareDataGridViewTextBoxColumn.HeaderText = "IdNotificare";
			this.idNotificareDataGridViewTextBoxColumn.Name = "idNotificareDataGridViewTextBoxColumn";
			this.idNotificareDataGridViewTextBoxColumn.ReadOnly = true;
			this.idNotificareDataGridViewTextBoxColumn.Visible = false;
			// 
			// idHolderDataGridViewTextBoxColumn
			// 
			this.idHolderDataGridViewTextBoxColumn.DataPropertyName = "IdHolder";
			this.idHolderDataGridViewTextBoxColumn.HeaderText = "IdHolder";
			this.idHolderDataGridViewTextBoxColumn.Name = "idHolderDataGridViewTextBoxColumn";
			this.idHolderDataGridViewTextBoxColumn.ReadOnly = true;
			this.idHolderDataGridViewTextBoxColumn.Visible = false;
			// 
			// idAdresaDataGridViewTextBoxColumn
			// 
			this.idAdresaDataGridViewTextBoxColumn.DataPropertyName = "IdAdresa";
			this.idAdresaDataGridViewTextBoxColumn.HeaderText = "IdAdresa";
			this.idAdresaDataGridViewTextBoxColumn.Name = "idAdresaDataGridViewTextBoxColumn";
			this.idAdresaDataGridViewTextBoxColumn.ReadOnly = true;
			this.idAdresaDataGridViewTextBoxColumn.Visible = false;
			// 
			// bS_GeneralLedger
			// 
			this.bS_GeneralLedger.DataMember = "GeneralLedger";
			this.bS_GeneralLedger.DataSource = this.dS_Notificari;
			// 
			// dS_Notificari
			// 
			this.dS_Notificari.DataSetName = "DS_Notificari";
			this.dS_Notificari.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// bN_GeneralLedger
			// 
			this.bN_GeneralLedger.AddNewItem = null;
			this.bN_GeneralLedger.BindingSource = this.bS_GeneralLedger;
			this.bN_GeneralLedger.CountItem = this.bindingNavigatorCountItem;
			this.bN_GeneralLedger.DeleteItem = null;
			this.bN_GeneralLedger.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.b_Adaugare,
            this.b_Modificare,
            this.b_Stergere,
            this.toolStripSeparator1,
            this.b_Tiparire});
			this.bN_GeneralLedger.Location = new System.Drawing.Point(0, 0);
			this.bN_GeneralLedger.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.bN_GeneralLedger.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bN_GeneralLedger.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.bN_GeneralLedger.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.bN_GeneralLedger.Name = "bN_GeneralLedger";
			this.bN_GeneralLedger.PositionItem = this.bindingNavigatorPositionItem;
			this.bN_GeneralLedger.Size = new System.Drawing.Size(1058, 25);
			this.bN_GeneralLedger.TabIndex = 1;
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
			// b_Adaugare
			// 
			this.b_Adaugare.Enabled = false;
			this.b_Adaugare.Image = global::RensaVio.Properties.Resources.AddRecord;
			this.b_Adaugare.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.b_Adaugare.Name = "b_Adaugare";
			this.b_Adaugare.Size = new System.Drawing.Size(78, 22);
			this.b_Adaugare.Text = "Adaugare";
			this.b_Adaugare.Click += new System.EventHandler(this.b_Adaugare_Click);
			// 
			// b_Modificare
			// 
			this.b_Modificare.Enabled = false;
			this.b_Modificare.Image = global::RensaVio.Properties.Resources._32_pencil_256;
			this.b_Modificare.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.b_Modificare.Name = "b_Modificare";
			this.b_Modificare.Size = new System.Drawing.Size(150, 22);
			this.b_Modificare.Text = "Modificare / Vizualizare";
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
			this.b_Stergere.Click += new System.EventHandler(this.b_Stergere_ClickAsync);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// b_Tiparire
			// 
			this.b_Tiparire.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_TiparireFormatCNCAN,
            this.b_TiparireAntetWord});
			this.b_Tiparire.Enabled = false;
			this.b_Tiparire.Image = global::RensaVio.Properties.Resources.PRINT;
			this.b_Tiparire.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.b_Tiparire.Name = "b_Tiparire";
			this.b_Tiparire.Size = new System.Drawing.Size(131, 22);
			this.b_Tiparire.Text = "Tiparire Notificare";
			// 
			// b_TiparireFormatCNCAN
			// 
			this.b_TiparireFormatCNCAN.Name = "b_TiparireFormatCNCAN";
			this.b_TiparireFormatCNCAN.Size = new System.Drawing.Size(214, 22);
			this.b_TiparireFormatCNCAN.Text = "Format CNCAN";
			this.b_TiparireFormatCNCAN.Click += new System.EventHandler(this.b_TiparireFormatCNCAN_Click);
			// 
			// b_TiparireAntetWord
			// 
			this.b_TiparireAntetWord.Name = "b_TiparireAntetWord";
			this.b_TiparireAntetWord.Size = new System.Drawing.Size(214, 22);
			this.b_TiparireAntetWord.Text = "Format pentru Antet Word";
			this.b_TiparireAntetWord.Click += new System.EventHandler(this.b_TiparireAntetWord_Click);
			// 
			// tA_GeneralLedger
			// 
			this.tA_GeneralLedger.ClearBeforeFill = true;
			// 
			// GeneralLedgerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1058, 450);
			this.Controls.Add(this.splitContainer1);
			this.Name = "GeneralLedgerForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Lista Inregistrari Notificare";
			this.Load += new System.EventHandler(this.GeneralLedgerFormLoad);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dGV_GeneralLedger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bS_GeneralLedger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bN_GeneralLedger)).EndInit();
			this.bN_GeneralLedger.ResumeLayout(false);
			this.bN_GeneralLedger.PerformLayout();
			this.ResumeLayout(false);

		}

        #endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		private DS_Notificari dS_Notificari; 
		private System.Windows.Forms.BindingSource bS_GeneralLedger; 
		private DS_NotificariTableAdapters.GeneralLedgerTableAdapter tA_GeneralLedger; 
		private System.Windows.Forms.DataGridView dGV_GeneralLedger;
		private System.Windows.Forms.BindingNavigator bN_GeneralLedger;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
		private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private System.Windows.Forms.ToolStripButton b_Adaugare;
		private System.Windows.Forms.ToolStripButton b_Modificare;
		private System.Windows.Forms.ToolStripButton b_Stergere;
		public System.Windows.Forms.Label lbl_DataMiscarii;
		public System.Windows.Forms.Label lbl_DatePartener;
		public System.Windows.Forms.Label lbl_DateDetinator;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.DataGridViewTextBoxColumn idGeneralLedgerDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn idRemoteUserDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn lineNumberDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn batchDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn batchLocationCodeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn iesireDataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn mBAFromDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn mBAToDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn accountingDateDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemsDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn elementCategoryDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn elementWeightDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn isotopeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn fissileWeightDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn documentDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn idNotificareDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn idHolderDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn idAdresaDataGridViewTextBoxColumn;
		private System.Windows.Forms.ToolStripDropDownButton b_Tiparire;
		private System.Windows.Forms.ToolStripMenuItem b_TiparireFormatCNCAN;
		private System.Windows.Forms.ToolStripMenuItem b_TiparireAntetWord;
	}
}
