namespace RensaVio.Dosare.Notificari {
    
    
    public partial class NotificareForm {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private RensaVio.Dosare.Notificari.DS_Notificari dS_Notificari;
        
        private System.Windows.Forms.BindingSource bS_Notificare;
        
        private RensaVio.Dosare.Notificari.DS_NotificariTableAdapters.NotificareTableAdapter tA_Notificare;
        
        private System.Windows.Forms.SplitContainer splitC;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.TextBox d_DataFinala;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.TextBox d_DataInitiala;
        
        private System.Windows.Forms.DataGridView dGV_Notificare;
        
        private System.Windows.Forms.BindingNavigator bN_Notificare;
        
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
        
        private System.Windows.Forms.ToolStripButton b_Inregistrari;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        
        private System.Windows.Forms.ToolStripDropDownButton b_Adaugare;
        
        private System.Windows.Forms.ToolStripMenuItem b_AdaugareExport;
        
        private System.Windows.Forms.ToolStripMenuItem b_AdaugareImport;
        
        private System.Windows.Forms.ToolStripMenuItem b_AdaugareTransferIntracomunitar;
        
        private System.Windows.Forms.ToolStripMenuItem b_AdaugareMiscare;
        
        private System.Windows.Forms.ToolStripMenuItem b_AdaugareTransfer;
        
        private System.Windows.Forms.ToolStripButton b_Modificare;
        
        private System.Windows.Forms.ToolStripButton b_Stergere;
        
        private System.Windows.Forms.Button b_Mesaje;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataMiscariiColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn tipMiscareColumn;
        
        private System.Windows.Forms.DataGridViewCheckBoxColumn iesireColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn s_BatchLocationCodeColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn s_NumeColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn r_NumeColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn r_BatchLocationCodeColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn docTransportColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn explicatieColumn;
        
        private System.Windows.Forms.DataGridViewCheckBoxColumn ValidatColumn;
        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificareForm));
            this.dS_Notificari = new RensaVio.Dosare.Notificari.DS_Notificari();
            this.bS_Notificare = new System.Windows.Forms.BindingSource(this.components);
            this.tA_Notificare = new RensaVio.Dosare.Notificari.DS_NotificariTableAdapters.NotificareTableAdapter();
            this.splitC = new System.Windows.Forms.SplitContainer();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.d_DataFinala = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.d_DataInitiala = new System.Windows.Forms.TextBox();
            this.dGV_Notificare = new System.Windows.Forms.DataGridView();
            this.bN_Notificare = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.b_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.b_Inregistrari = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.b_Adaugare = new System.Windows.Forms.ToolStripDropDownButton();
            this.b_AdaugareExport = new System.Windows.Forms.ToolStripMenuItem();
            this.b_AdaugareImport = new System.Windows.Forms.ToolStripMenuItem();
            this.b_AdaugareTransferIntracomunitar = new System.Windows.Forms.ToolStripMenuItem();
            this.b_AdaugareMiscare = new System.Windows.Forms.ToolStripMenuItem();
            this.b_AdaugareTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.b_Modificare = new System.Windows.Forms.ToolStripButton();
            this.b_Stergere = new System.Windows.Forms.ToolStripButton();
            this.b_Mesaje = new System.Windows.Forms.Button();
            this.dataMiscariiColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipMiscareColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iesireColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.s_BatchLocationCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_NumeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_NumeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_BatchLocationCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docTransportColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.explicatieColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidatColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.b_DataInitialaCancel = new System.Windows.Forms.Button();
            this.b_DataFinalaCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).BeginInit();
            this.splitC.Panel1.SuspendLayout();
            this.splitC.Panel2.SuspendLayout();
            this.splitC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Notificare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bN_Notificare)).BeginInit();
            this.bN_Notificare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Notificare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).BeginInit();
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
            this.splitC.Panel2.Controls.Add(this.dGV_Notificare);
            this.splitC.Panel2.Controls.Add(this.bN_Notificare);
            this.splitC.Size = new System.Drawing.Size(1000, 566);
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
            // dGV_Notificare
            // 
            this.dGV_Notificare.AllowUserToAddRows = false;
            this.dGV_Notificare.AllowUserToDeleteRows = false;
            this.dGV_Notificare.AutoGenerateColumns = false;
            this.dGV_Notificare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_Notificare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataMiscariiColumn,
            this.tipMiscareColumn,
            this.iesireColumn,
            this.s_BatchLocationCodeColumn,
            this.s_NumeColumn,
            this.r_NumeColumn,
            this.r_BatchLocationCodeColumn,
            this.docTransportColumn,
            this.explicatieColumn,
            this.ValidatColumn});
            this.dGV_Notificare.DataSource = this.bS_Notificare;
            this.dGV_Notificare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_Notificare.Location = new System.Drawing.Point(0, 25);
            this.dGV_Notificare.Name = "dGV_Notificare";
            this.dGV_Notificare.ReadOnly = true;
            this.dGV_Notificare.Size = new System.Drawing.Size(1000, 481);
            this.dGV_Notificare.TabIndex = 2;
            this.dGV_Notificare.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dGV_Notificare_RowPrePaint);
            // 
            // dataMiscariiColumn
            // 
            this.dataMiscariiColumn.DataPropertyName = "DataMiscarii";
            this.dataMiscariiColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "d" };
            this.dataMiscariiColumn.HeaderText = "Data Miscarii";
            this.dataMiscariiColumn.Name = "dataMiscariiColumn";
            this.dataMiscariiColumn.ReadOnly = true;
            this.dataMiscariiColumn.Width = 80;
            // 
            // tipMiscareColumn
            // 
            this.tipMiscareColumn.DataPropertyName = "TipMiscare";
            this.tipMiscareColumn.HeaderText = "Tip Miscare";
            this.tipMiscareColumn.Name = "tipMiscareColumn";
            this.tipMiscareColumn.ReadOnly = true;
            this.tipMiscareColumn.Width = 150;
            // 
            // iesireColumn
            // 
            this.iesireColumn.DataPropertyName = "Iesire";
            this.iesireColumn.HeaderText = "Iesire";
            this.iesireColumn.Name = "iesireColumn";
            this.iesireColumn.ReadOnly = true;
            this.iesireColumn.Width = 40;
            // 
            // s_BatchLocationCodeColumn
            // 
            this.s_BatchLocationCodeColumn.DataPropertyName = "S_BatchLocationCode";
            this.s_BatchLocationCodeColumn.HeaderText = "Locatia";
            this.s_BatchLocationCodeColumn.Name = "s_BatchLocationCodeColumn";
            this.s_BatchLocationCodeColumn.ReadOnly = true;
            this.s_BatchLocationCodeColumn.Width = 80;
            // 
            // s_NumeColumn
            // 
            this.s_NumeColumn.DataPropertyName = "S_Nume";
            this.s_NumeColumn.HeaderText = "Detinator";
            this.s_NumeColumn.Name = "s_NumeColumn";
            this.s_NumeColumn.ReadOnly = true;
            this.s_NumeColumn.Width = 180;
            // 
            // r_NumeColumn
            // 
            this.r_NumeColumn.DataPropertyName = "R_Nume";
            this.r_NumeColumn.HeaderText = "Partener";
            this.r_NumeColumn.Name = "r_NumeColumn";
            this.r_NumeColumn.ReadOnly = true;
            this.r_NumeColumn.Width = 180;
            // 
            // r_BatchLocationCodeColumn
            // 
            this.r_BatchLocationCodeColumn.DataPropertyName = "R_BatchLocationCode";
            this.r_BatchLocationCodeColumn.HeaderText = "Locatia Partener";
            this.r_BatchLocationCodeColumn.Name = "r_BatchLocationCodeColumn";
            this.r_BatchLocationCodeColumn.ReadOnly = true;
            this.r_BatchLocationCodeColumn.Width = 80;
            // 
            // docTransportColumn
            // 
            this.docTransportColumn.DataPropertyName = "DocTransport";
            this.docTransportColumn.HeaderText = "Doc Transport";
            this.docTransportColumn.Name = "docTransportColumn";
            this.docTransportColumn.ReadOnly = true;
            this.docTransportColumn.Width = 100;
            // 
            // explicatieColumn
            // 
            this.explicatieColumn.DataPropertyName = "Explicatie";
            this.explicatieColumn.HeaderText = "Explicatie";
            this.explicatieColumn.Name = "explicatieColumn";
            this.explicatieColumn.ReadOnly = true;
            this.explicatieColumn.Width = 200;
            // 
            // ValidatColumn
            // 
            this.ValidatColumn.DataPropertyName = "Validat";
            this.ValidatColumn.HeaderText = "Validat";
            this.ValidatColumn.Name = "ValidatColumn";
            this.ValidatColumn.ReadOnly = true;
            this.ValidatColumn.Width = 50;
            // 
            // bN_Notificare
            // 
            this.bN_Notificare.AddNewItem = null;
            this.bN_Notificare.BindingSource = this.bS_Notificare;
            this.bN_Notificare.CountItem = this.bindingNavigatorCountItem;
            this.bN_Notificare.DeleteItem = null;
            this.bN_Notificare.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.b_Inregistrari,
            this.toolStripSeparator3,
            this.b_Adaugare,
            this.b_Modificare,
            this.b_Stergere});
            this.bN_Notificare.Location = new System.Drawing.Point(0, 0);
            this.bN_Notificare.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bN_Notificare.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bN_Notificare.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bN_Notificare.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bN_Notificare.Name = "bN_Notificare";
            this.bN_Notificare.PositionItem = this.bindingNavigatorPositionItem;
            this.bN_Notificare.Size = new System.Drawing.Size(1000, 25);
            this.bN_Notificare.TabIndex = 1;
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
            // tA_Notificare
            // 
            this.tA_Notificare.ClearBeforeFill = true;
            // 
            // b_Mesaje
            // 
            this.b_Mesaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Mesaje.Image = global::RensaVio.Properties.Resources.Folder_Open;
            this.b_Mesaje.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.b_Mesaje.Location = new System.Drawing.Point(836, 9);
            this.b_Mesaje.Name = "b_Mesaje";
            this.b_Mesaje.Size = new System.Drawing.Size(152, 41);
            this.b_Mesaje.TabIndex = 14;
            this.b_Mesaje.Text = "Dosar si Mesaje Asociate";
            this.b_Mesaje.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b_Mesaje.UseVisualStyleBackColor = true;
            this.b_Mesaje.Click += new System.EventHandler(this.b_Mesaje_Click);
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
            // b_Inregistrari
            // 
            this.b_Inregistrari.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.b_Inregistrari.Image = global::RensaVio.Properties.Resources.BOOK03;
            this.b_Inregistrari.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Inregistrari.Name = "b_Inregistrari";
            this.b_Inregistrari.Size = new System.Drawing.Size(96, 22);
            this.b_Inregistrari.Text = "Inregistrari";
            this.b_Inregistrari.Click += new System.EventHandler(this.b_Inregistrari_Click);
            // 
            // b_Adaugare
            // 
            this.b_Adaugare.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_AdaugareExport,
            this.b_AdaugareImport,
            this.b_AdaugareTransferIntracomunitar,
            this.b_AdaugareMiscare,
            this.b_AdaugareTransfer});
            this.b_Adaugare.Image = global::RensaVio.Properties.Resources.AddRecord;
            this.b_Adaugare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Adaugare.Name = "b_Adaugare";
            this.b_Adaugare.Size = new System.Drawing.Size(87, 22);
            this.b_Adaugare.Text = "Adaugare";
            // 
            // b_AdaugareExport
            // 
            this.b_AdaugareExport.Name = "b_AdaugareExport";
            this.b_AdaugareExport.Size = new System.Drawing.Size(210, 22);
            this.b_AdaugareExport.Text = "EXPORT";
            this.b_AdaugareExport.Click += new System.EventHandler(this.b_AdaugareTip_Click);
            // 
            // b_AdaugareImport
            // 
            this.b_AdaugareImport.Name = "b_AdaugareImport";
            this.b_AdaugareImport.Size = new System.Drawing.Size(210, 22);
            this.b_AdaugareImport.Text = "IMPORT";
            this.b_AdaugareImport.Click += new System.EventHandler(this.b_AdaugareTip_Click);
            // 
            // b_AdaugareTransferIntracomunitar
            // 
            this.b_AdaugareTransferIntracomunitar.Name = "b_AdaugareTransferIntracomunitar";
            this.b_AdaugareTransferIntracomunitar.Size = new System.Drawing.Size(210, 22);
            this.b_AdaugareTransferIntracomunitar.Text = "TRANSFER INTRACOMUNITAR";
            this.b_AdaugareTransferIntracomunitar.Click += new System.EventHandler(this.b_AdaugareTip_Click);
            // 
            // b_AdaugareMiscare
            // 
            this.b_AdaugareMiscare.Name = "b_AdaugareMiscare";
            this.b_AdaugareMiscare.Size = new System.Drawing.Size(210, 22);
            this.b_AdaugareMiscare.Text = "MISCARE";
            this.b_AdaugareMiscare.Click += new System.EventHandler(this.b_AdaugareTip_Click);
            // 
            // b_AdaugareTransfer
            // 
            this.b_AdaugareTransfer.Name = "b_AdaugareTransfer";
            this.b_AdaugareTransfer.Size = new System.Drawing.Size(210, 22);
            this.b_AdaugareTransfer.Text = "TRANSFER";
            this.b_AdaugareTransfer.Click += new System.EventHandler(this.b_AdaugareTip_Click);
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
            // NotificareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 566);
            this.Controls.Add(this.splitC);
            this.Name = "NotificareForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista Notificari";
            this.Load += new System.EventHandler(this.NotificareForm_Load);
            this.splitC.Panel1.ResumeLayout(false);
            this.splitC.Panel1.PerformLayout();
            this.splitC.Panel2.ResumeLayout(false);
            this.splitC.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).EndInit();
            this.splitC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Notificare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bN_Notificare)).EndInit();
            this.bN_Notificare.ResumeLayout(false);
            this.bN_Notificare.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Notificare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
