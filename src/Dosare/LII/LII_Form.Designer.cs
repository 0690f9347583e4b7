namespace RensaVio.Dosare.LII {
    
    
    public partial class LII_Form {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private RensaVio.Dosare.LII.DS_LII dS_LII;
        
        private System.Windows.Forms.BindingSource bS_LII_Header;
        
        private RensaVio.Dosare.LII.DS_LIITableAdapters.LII_HeaderTableAdapter tA_LII_Header;
        
        private System.Windows.Forms.SplitContainer splitC;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.TextBox d_DataFinala;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.TextBox d_DataInitiala;
        
        private System.Windows.Forms.DataGridView dGV_LII_Header;
        
        private System.Windows.Forms.BindingNavigator bN_LII_Header;
        
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        
        private System.Windows.Forms.ToolStripButton b_Refresh;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        
        private System.Windows.Forms.ToolStripButton b_Vizualizare;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        private System.Windows.Forms.ToolStripDropDownButton b_Rapoarte;
        
        private System.Windows.Forms.ToolStripMenuItem comparareADouaInventareToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        
        private System.Windows.Forms.ToolStripButton b_Adaugare;
        
        private System.Windows.Forms.ToolStripButton b_Modificare;
        
        private System.Windows.Forms.ToolStripButton b_Stergere;
        
        private System.Windows.Forms.Button b_Mesaje;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn idLIIHeaderDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn idRemoteUserDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.DataGridViewCheckBoxColumn PIT;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn idDosarDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn holderDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn batchNoDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.DataGridViewCheckBoxColumn hasRecordsDataGridViewCheckBoxColumn;
        
        private System.Windows.Forms.DataGridViewCheckBoxColumn ValidatColumn;
        
        private System.Windows.Forms.DataGridViewCheckBoxColumn PreluatWRMZColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Responsabil;
        
        private System.Windows.Forms.Button b_DataInitialaCancel;
        
        private System.Windows.Forms.Button b_DataFinalaCancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LII_Form));
            this.splitC = new System.Windows.Forms.SplitContainer();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.d_DataFinala = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.d_DataInitiala = new System.Windows.Forms.TextBox();
            this.dGV_LII_Header = new System.Windows.Forms.DataGridView();
            this.PIT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Responsabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bN_LII_Header = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.idLIIHeaderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idRemoteUserDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDosarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hasRecordsDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ValidatColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PreluatWRMZColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bS_LII_Header = new System.Windows.Forms.BindingSource(this.components);
            this.dS_LII = new DS_LII();
            this.tA_LII_Header = new RensaVio.Dosare.LII.DS_LIITableAdapters.LII_HeaderTableAdapter();
            this.b_Mesaje = new System.Windows.Forms.Button();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.b_Refresh = new System.Windows.Forms.ToolStripButton();
            this.b_Vizualizare = new System.Windows.Forms.ToolStripButton();
            this.b_Rapoarte = new System.Windows.Forms.ToolStripDropDownButton();
            this.comparareADouaInventareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.b_Adaugare = new System.Windows.Forms.ToolStripButton();
            this.b_Modificare = new System.Windows.Forms.ToolStripButton();
            this.b_Stergere = new System.Windows.Forms.ToolStripButton();
            this.b_DataInitialaCancel = new System.Windows.Forms.Button();
            this.b_DataFinalaCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).BeginInit();
            this.splitC.Panel1.SuspendLayout();
            this.splitC.Panel2.SuspendLayout();
            this.splitC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_LII_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bN_LII_Header)).BeginInit();
            this.bN_LII_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS_LII_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).BeginInit();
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
            this.splitC.Panel1.Controls.Add(this.b_DataFinalaCancel);
            this.splitC.Panel1.Controls.Add(this.b_DataInitialaCancel);
            this.splitC.Panel1.Controls.Add(this.b_Mesaje);
            this.splitC.Panel1.Controls.Add(this.label4);
            this.splitC.Panel1.Controls.Add(this.label3);
            this.splitC.Panel1.Controls.Add(this.d_DataFinala);
            this.splitC.Panel1.Controls.Add(this.label2);
            this.splitC.Panel1.Controls.Add(this.d_DataInitiala);
            // 
            // splitC.Panel2
            // 
            this.splitC.Panel2.Controls.Add(this.dGV_LII_Header);
            this.splitC.Panel2.Controls.Add(this.bN_LII_Header);
            this.splitC.Size = new System.Drawing.Size(870, 566);
            this.splitC.SplitterDistance = 56;
            this.splitC.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(17, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Criterii Filtrare";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(323, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Data Finala";
            // 
            // d_DataFinala
            // 
            this.d_DataFinala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.d_DataFinala.Location = new System.Drawing.Point(390, 20);
            this.d_DataFinala.Name = "d_DataFinala";
            this.d_DataFinala.Size = new System.Drawing.Size(100, 20);
            this.d_DataFinala.TabIndex = 11;
            this.d_DataFinala.Leave += new System.EventHandler(this.d_DataFinala_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(119, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Data Initiala";
            // 
            // d_DataInitiala
            // 
            this.d_DataInitiala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.d_DataInitiala.Location = new System.Drawing.Point(184, 20);
            this.d_DataInitiala.Name = "d_DataInitiala";
            this.d_DataInitiala.Size = new System.Drawing.Size(100, 20);
            this.d_DataInitiala.TabIndex = 9;
            this.d_DataInitiala.Leave += new System.EventHandler(this.d_DataInitiala_Leave);
            // 
            // dGV_LII_Header
            // 
            this.dGV_LII_Header.AllowUserToAddRows = false;
            this.dGV_LII_Header.AllowUserToDeleteRows = false;
            this.dGV_LII_Header.AutoGenerateColumns = false;
            this.dGV_LII_Header.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_LII_Header.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idLIIHeaderDataGridViewTextBoxColumn,
            this.idRemoteUserDataGridViewTextBoxColumn,
            this.PIT,
            this.idDosarDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.holderDataGridViewTextBoxColumn,
            this.batchNoDataGridViewTextBoxColumn,
            this.hasRecordsDataGridViewCheckBoxColumn,
            this.ValidatColumn,
            this.PreluatWRMZColumn,
            this.Responsabil});
            this.dGV_LII_Header.DataSource = this.bS_LII_Header;
            this.dGV_LII_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_LII_Header.Location = new System.Drawing.Point(0, 25);
            this.dGV_LII_Header.Name = "dGV_LII_Header";
            this.dGV_LII_Header.ReadOnly = true;
            this.dGV_LII_Header.Size = new System.Drawing.Size(870, 481);
            this.dGV_LII_Header.TabIndex = 2;
            this.dGV_LII_Header.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dGV_LII_Header_RowPrePaint);
            // 
            // PIT
            // 
            this.PIT.DataPropertyName = "PIT";
            this.PIT.HeaderText = "PIT";
            this.PIT.Name = "PIT";
            this.PIT.ReadOnly = true;
            this.PIT.Width = 30;
            // 
            // Responsabil
            // 
            this.Responsabil.DataPropertyName = "Responsabil";
            this.Responsabil.HeaderText = "Responsabil";
            this.Responsabil.Name = "Responsabil";
            this.Responsabil.ReadOnly = true;
            this.Responsabil.Width = 150;
            // 
            // bN_LII_Header
            // 
            this.bN_LII_Header.AddNewItem = null;
            this.bN_LII_Header.BindingSource = this.bS_LII_Header;
            this.bN_LII_Header.CountItem = this.bindingNavigatorCountItem;
            this.bN_LII_Header.DeleteItem = null;
            this.bN_LII_Header.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.b_Refresh,
            this.toolStripSeparator2,
            this.b_Vizualizare,
            this.toolStripSeparator1,
            this.b_Rapoarte,
            this.toolStripSeparator3,
            this.b_Adaugare,
            this.b_Modificare,
            this.b_Stergere});
            this.bN_LII_Header.Location = new System.Drawing.Point(0, 0);
            this.bN_LII_Header.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bN_LII_Header.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bN_LII_Header.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bN_LII_Header.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bN_LII_Header.Name = "bN_LII_Header";
            this.bN_LII_Header.PositionItem = this.bindingNavigatorPositionItem;
            this.bN_LII_Header.Size = new System.Drawing.Size(870, 25);
            this.bN_LII_Header.TabIndex = 1;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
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
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // idLIIHeaderDataGridViewTextBoxColumn
            // 
            this.idLIIHeaderDataGridViewTextBoxColumn.DataPropertyName = "IdLII_Header";
            this.idLIIHeaderDataGridViewTextBoxColumn.HeaderText = "IdLII_Header";
            this.idLIIHeaderDataGridViewTextBoxColumn.Name = "idLIIHeaderDataGridViewTextBoxColumn";
            this.idLIIHeaderDataGridViewTextBoxColumn.ReadOnly = true;
            this.idLIIHeaderDataGridViewTextBoxColumn.Visible = false;
            // 
            // idRemoteUserDataGridViewTextBoxColumn
            // 
            this.idRemoteUserDataGridViewTextBoxColumn.DataPropertyName = "IdRemoteUser";
            this.idRemoteUserDataGridViewTextBoxColumn.HeaderText = "IdRemoteUser";
            this.idRemoteUserDataGridViewTextBoxColumn.Name = "idRemoteUserDataGridViewTextBoxColumn";
            this.idRemoteUserDataGridViewTextBoxColumn.ReadOnly = true;
            this.idRemoteUserDataGridViewTextBoxColumn.Visible = false;
            // 
            // idDosarDataGridViewTextBoxColumn
            // 
            this.idDosarDataGridViewTextBoxColumn.DataPropertyName = "IdDosar";
            this.idDosarDataGridViewTextBoxColumn.HeaderText = "IdDosar";
            this.idDosarDataGridViewTextBoxColumn.Name = "idDosarDataGridViewTextBoxColumn";
            this.idDosarDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDosarDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 80;
            // 
            // holderDataGridViewTextBoxColumn
            // 
            this.holderDataGridViewTextBoxColumn.DataPropertyName = "Holder";
            this.holderDataGridViewTextBoxColumn.HeaderText = "Holder";
            this.holderDataGridViewTextBoxColumn.Name = "holderDataGridViewTextBoxColumn";
            this.holderDataGridViewTextBoxColumn.ReadOnly = true;
            this.holderDataGridViewTextBoxColumn.Width = 200;
            // 
            // batchNoDataGridViewTextBoxColumn
            // 
            this.batchNoDataGridViewTextBoxColumn.DataPropertyName = "BatchNo";
            this.batchNoDataGridViewTextBoxColumn.HeaderText = "BTC No";
            this.batchNoDataGridViewTextBoxColumn.Name = "batchNoDataGridViewTextBoxColumn";
            this.batchNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.batchNoDataGridViewTextBoxColumn.Width = 40;
            // 
            // hasRecordsDataGridViewCheckBoxColumn
            // 
            this.hasRecordsDataGridViewCheckBoxColumn.DataPropertyName = "HasRecords";
            this.hasRecordsDataGridViewCheckBoxColumn.HeaderText = "Are Inregistrari";
            this.hasRecordsDataGridViewCheckBoxColumn.Name = "hasRecordsDataGridViewCheckBoxColumn";
            this.hasRecordsDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // ValidatColumn
            // 
            this.ValidatColumn.DataPropertyName = "Validat";
            this.ValidatColumn.HeaderText = "Validat";
            this.ValidatColumn.Name = "ValidatColumn";
            this.ValidatColumn.ReadOnly = true;
            // 
            // PreluatWRMZColumn
            // 
            this.PreluatWRMZColumn.DataPropertyName = "PreluatWRMZ";
            this.PreluatWRMZColumn.HeaderText = "Preluat WRMZ";
            this.PreluatWRMZColumn.Name = "PreluatWRMZColumn";
            this.PreluatWRMZColumn.ReadOnly = true;
            // 
            // bS_LII_Header
            // 
            this.bS_LII_Header.DataMember = "LII_Header";
            this.bS_LII_Header.DataSource = this.dS_LII;
            // 
            // dS_LII
            // 
            this.dS_LII.DataSetName = "DS_LII";
            this.dS_LII.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tA_LII_Header
            // 
            this.tA_LII_Header.ClearBeforeFill = true;
            // 
            // b_Mesaje
            // 
            this.b_Mesaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Mesaje.Image = global::RensaVio.Properties.Resources.Folder_Open;
            this.b_Mesaje.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.b_Mesaje.Location = new System.Drawing.Point(706, 9);
            this.b_Mesaje.Name = "b_Mesaje";
            this.b_Mesaje.Size = new System.Drawing.Size(152, 41);
            this.b_Mesaje.TabIndex = 14;
            this.b_Mesaje.Text = "Dosar si Mesaje Asociate";
            this.b_Mesaje.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b_Mesaje.UseVisualStyleBackColor = true;
            this.b_Mesaje.Click += new System.EventHandler(this.b_Mesaje_Click);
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
            // b_Refresh
            // 
            this.b_Refresh.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.b_Refresh.Image = global::RensaVio.Properties.Resources.Refresh;
            this.b_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Refresh.Name = "b_Refresh";
            this.b_Refresh.Size = new System.Drawing.Size(99, 22);
            this.b_Refresh.Text = "Refresh Lista";
            this.b_Refresh.Click += new System.EventHandler(this.b_Refresh_Click);
            // 
            // b_Vizualizare
            // 
            this.b_Vizualizare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.b_Vizualizare.Image = global::RensaVio.Properties.Resources.BOOK03;
            this.b_Vizualizare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Vizualizare.Name = "b_Vizualizare";
            this.b_Vizualizare.Size = new System.Drawing.Size(138, 22);
            this.b_Vizualizare.Text = "Vizualizare Inventar";
            this.b_Vizualizare.Click += new System.EventHandler(this.b_Vizualizare_Click);
            // 
            // b_Rapoarte
            // 
            this.b_Rapoarte.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comparareADouaInventareToolStripMenuItem});
            this.b_Rapoarte.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.b_Rapoarte.Image = global::RensaVio.Properties.Resources.PRINT;
            this.b_Rapoarte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Rapoarte.Name = "b_Rapoarte";
            this.b_Rapoarte.Size = new System.Drawing.Size(87, 22);
            this.b_Rapoarte.Text = "Rapoarte";
            // 
            // comparareADouaInventareToolStripMenuItem
            // 
            this.comparareADouaInventareToolStripMenuItem.Name = "comparareADouaInventareToolStripMenuItem";
            this.comparareADouaInventareToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.comparareADouaInventareToolStripMenuItem.Text = "Comparare a doua Inventare";
            this.comparareADouaInventareToolStripMenuItem.Click += new System.EventHandler(this.comparareADouaInventareToolStripMenuItem_Click);
            // 
            // b_Adaugare
            // 
            this.b_Adaugare.Image = global::RensaVio.Properties.Resources.AddRecord;
            this.b_Adaugare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Adaugare.Name = "b_Adaugare";
            this.b_Adaugare.Size = new System.Drawing.Size(78, 22);
            this.b_Adaugare.Text = "Adaugare";
            this.b_Adaugare.Click += new System.EventHandler(this.b_Adaugare_Click);
            // 
            // b_Modificare
            // 
            this.b_Modificare.Image = global::RensaVio.Properties.Resources._32_pencil_256;
            this.b_Modificare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Modificare.Name = "b_Modificare";
            this.b_Modificare.Size = new System.Drawing.Size(84, 22);
            this.b_Modificare.Text = "Modificare";
            this.b_Modificare.Click += new System.EventHandler(this.b_Modificare_Click);
            // 
            // b_Stergere
            // 
            this.b_Stergere.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Stergere.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Stergere.Name = "b_Stergere";
            this.b_Stergere.Size = new System.Drawing.Size(70, 22);
            this.b_Stergere.Text = "Stergere";
            this.b_Stergere.Click += new System.EventHandler(this.b_Stergere_Click);
            // 
            // b_DataInitialaCancel
            // 
            this.b_DataInitialaCancel.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_DataInitialaCancel.Location = new System.Drawing.Point(285, 19);
            this.b_DataInitialaCancel.Name = "b_DataInitialaCancel";
            this.b_DataInitialaCancel.Size = new System.Drawing.Size(28, 23);
            this.b_DataInitialaCancel.TabIndex = 15;
            this.b_DataInitialaCancel.UseVisualStyleBackColor = true;
            this.b_DataInitialaCancel.Click += new System.EventHandler(this.b_DataInitialaCancel_Click);
            // 
            // b_DataFinalaCancel
            // 
            this.b_DataFinalaCancel.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_DataFinalaCancel.Location = new System.Drawing.Point(492, 18);
            this.b_DataFinalaCancel.Name = "b_DataFinalaCancel";
            this.b_DataFinalaCancel.Size = new System.Drawing.Size(28, 23);
            this.b_DataFinalaCancel.TabIndex = 16;
            this.b_DataFinalaCancel.UseVisualStyleBackColor = true;
            this.b_DataFinalaCancel.Click += new System.EventHandler(this.b_DataFinalaCancel_Click);
            // 
            // LII_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 566);
            this.Controls.Add(this.splitC);
            this.Name = "LII_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista Inventare";
            this.Load += new System.EventHandler(this.LII_Form_Load);
            this.splitC.Panel1.ResumeLayout(false);
            this.splitC.Panel1.PerformLayout();
            this.splitC.Panel2.ResumeLayout(false);
            this.splitC.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).EndInit();
            this.splitC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_LII_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bN_LII_Header)).EndInit();
            this.bN_LII_Header.ResumeLayout(false);
            this.bN_LII_Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS_LII_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
