namespace RensaVio.Dosare
{
    partial class DosarMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DS_Dosar dS_Dosar;
        private System.Windows.Forms.SplitContainer splitC;
        private System.Windows.Forms.DataGridView dGV_Dosar;
        private System.Windows.Forms.BindingNavigator bN_Dosar;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bN_DosarPosition;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton b_AdaugareDosar;
        private System.Windows.Forms.ToolStripButton b_ModificareDosar;
        private System.Windows.Forms.ToolStripButton b_StergereDosar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cB_StareValidare;
        private System.Windows.Forms.ToolStripButton b_RefreshDosar;
        private System.Windows.Forms.SplitContainer splitC_Mesaj;
        private System.Windows.Forms.DataGridView dGV_Mesaj;
        private System.Windows.Forms.BindingSource bS_Mesaj;
        private System.Windows.Forms.BindingNavigator bN_Mesaj;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator3;
        private System.Windows.Forms.ToolStripTextBox bN_MesajPosition;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator4;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator5;
        private System.Windows.Forms.ToolStripButton b_AdaugareMesaj;
        private System.Windows.Forms.ToolStripButton b_ModificareMesaj;
        private System.Windows.Forms.ToolStripButton b_StergereMesaj;
        private System.Windows.Forms.TextBox d_Mesaj;
        private DS_DosarTableAdapters.OperatieTableAdapter tA_Operatie;
        private System.Windows.Forms.BindingSource bS_Dosar;
        private DS_DosarTableAdapters.DosarFilteredRemoteTableAdapter tA_Dosar;
        private System.Windows.Forms.ToolStripButton b_Vizualizare;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton b_UploadFile;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn idMesajDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NrMesaj;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDosarDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mesajDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataMesajDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn UploadFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataVizualizariiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn remoteIssuedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton b_GenerareInformare;
        private System.Windows.Forms.ToolStripButton b_DownloadFile;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDosarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefGN;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrDosarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idOperatieDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idRemoteUserDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchPrefixColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperatieColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDeschidereDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataInchidereDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataValidareDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn validatDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn preluatWRMZDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn serverIssuedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CompletatEronat;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DosarMainForm));
            this.splitC = new System.Windows.Forms.SplitContainer();
            this.dGV_Dosar = new System.Windows.Forms.DataGridView();
            this.idDosarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefGN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrDosarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idOperatieDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idRemoteUserDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchPrefixColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperatieColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDeschidereDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataInchidereDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataValidareDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validatDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.preluatWRMZDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.serverIssuedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CompletatEronat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bS_Dosar = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Dosar = new RensaVio.Dosare.DS_Dosar();
            this.bN_Dosar = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bN_DosarPosition = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.b_AdaugareDosar = new System.Windows.Forms.ToolStripButton();
            this.b_ModificareDosar = new System.Windows.Forms.ToolStripButton();
            this.b_StergereDosar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cB_StareValidare = new System.Windows.Forms.ToolStripComboBox();
            this.b_RefreshDosar = new System.Windows.Forms.ToolStripButton();
            this.b_Vizualizare = new System.Windows.Forms.ToolStripButton();
            this.splitC_Mesaj = new System.Windows.Forms.SplitContainer();
            this.dGV_Mesaj = new System.Windows.Forms.DataGridView();
            this.idMesajDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NrMesaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDosarDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mesajDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataMesajDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UploadFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataVizualizariiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remoteIssuedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bS_Mesaj = new System.Windows.Forms.BindingSource(this.components);
            this.bN_Mesaj = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveFirstItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bN_MesajPosition = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.b_AdaugareMesaj = new System.Windows.Forms.ToolStripButton();
            this.b_ModificareMesaj = new System.Windows.Forms.ToolStripButton();
            this.b_StergereMesaj = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.b_UploadFile = new System.Windows.Forms.ToolStripButton();
            this.b_DownloadFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.b_GenerareInformare = new System.Windows.Forms.ToolStripButton();
            this.d_Mesaj = new System.Windows.Forms.TextBox();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tA_Operatie = new RensaVio.Dosare.DS_DosarTableAdapters.OperatieTableAdapter();
            this.tA_Dosar = new RensaVio.Dosare.DS_DosarTableAdapters.DosarFilteredRemoteTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).BeginInit();
            this.splitC.Panel1.SuspendLayout();
            this.splitC.Panel2.SuspendLayout();
            this.splitC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Dosar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Dosar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Dosar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bN_Dosar)).BeginInit();
            this.bN_Dosar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitC_Mesaj)).BeginInit();
            this.splitC_Mesaj.Panel1.SuspendLayout();
            this.splitC_Mesaj.Panel2.SuspendLayout();
            this.splitC_Mesaj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Mesaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Mesaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bN_Mesaj)).BeginInit();
            this.bN_Mesaj.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitC
            // 
            this.splitC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitC.Location = new System.Drawing.Point(0, 0);
            this.splitC.Name = "splitC";
            this.splitC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitC.Panel1
            // 
            this.splitC.Panel1.AutoScroll = true;
            this.splitC.Panel1.Controls.Add(this.dGV_Dosar);
            this.splitC.Panel1.Controls.Add(this.bN_Dosar);
            // 
            // splitC.Panel2
            // 
            this.splitC.Panel2.Controls.Add(this.splitC_Mesaj);
            this.splitC.Size = new System.Drawing.Size(1192, 628);
            this.splitC.SplitterDistance = 311;
            this.splitC.TabIndex = 2;
            // 
            // dGV_Dosar
            // 
            this.dGV_Dosar.AllowUserToAddRows = false;
            this.dGV_Dosar.AllowUserToDeleteRows = false;
            this.dGV_Dosar.AutoGenerateColumns = false;
            this.dGV_Dosar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_Dosar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDosarDataGridViewTextBoxColumn,
            this.RefGN,
            this.nrDosarDataGridViewTextBoxColumn,
            this.idOperatieDataGridViewTextBoxColumn,
            this.idRemoteUserDataGridViewTextBoxColumn,
            this.BatchPrefixColumn,
            this.batchNoDataGridViewTextBoxColumn,
            this.OperatieColumn,
            this.dataDeschidereDataGridViewTextBoxColumn,
            this.dataInchidereDataGridViewTextBoxColumn,
            this.dataValidareDataGridViewTextBoxColumn,
            this.validatDataGridViewCheckBoxColumn,
            this.preluatWRMZDataGridViewCheckBoxColumn,
            this.serverIssuedDataGridViewCheckBoxColumn,
            this.CompletatEronat});
            this.dGV_Dosar.DataSource = this.bS_Dosar;
            this.dGV_Dosar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_Dosar.Location = new System.Drawing.Point(0, 25);
            this.dGV_Dosar.Name = "dGV_Dosar";
            this.dGV_Dosar.ReadOnly = true;
            this.dGV_Dosar.Size = new System.Drawing.Size(1192, 286);
            this.dGV_Dosar.TabIndex = 1;
            this.dGV_Dosar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dGV_Dosar_CellFormatting);
            // 
            // idDosarDataGridViewTextBoxColumn
            // 
            this.idDosarDataGridViewTextBoxColumn.DataPropertyName = "IdDosar";
            this.idDosarDataGridViewTextBoxColumn.HeaderText = "IdDosar";
            this.idDosarDataGridViewTextBoxColumn.Name = "idDosarDataGridViewTextBoxColumn";
            this.idDosarDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDosarDataGridViewTextBoxColumn.Visible = false;
            // 
            // RefGN
            // 
            this.RefGN.DataPropertyName = "RefGN";
            this.RefGN.HeaderText = "Referinta GN";
            this.RefGN.Name = "RefGN";
            this.RefGN.ReadOnly = true;
            // 
            // nrDosarDataGridViewTextBoxColumn
            // 
            this.nrDosarDataGridViewTextBoxColumn.DataPropertyName = "NrDosar";
            this.nrDosarDataGridViewTextBoxColumn.HeaderText = "Nr Dosar";
            this.nrDosarDataGridViewTextBoxColumn.Name = "nrDosarDataGridViewTextBoxColumn";
            this.nrDosarDataGridViewTextBoxColumn.ReadOnly = true;
            this.nrDosarDataGridViewTextBoxColumn.Width = 40;
            // 
            // idOperatieDataGridViewTextBoxColumn
            // 
            this.idOperatieDataGridViewTextBoxColumn.DataPropertyName = "IdOperatie";
            this.idOperatieDataGridViewTextBoxColumn.HeaderText = "IdOperatie";
            this.idOperatieDataGridViewTextBoxColumn.Name = "idOperatieDataGridViewTextBoxColumn";
            this.idOperatieDataGridViewTextBoxColumn.ReadOnly = true;
            this.idOperatieDataGridViewTextBoxColumn.Visible = false;
            // 
            // idRemoteUserDataGridViewTextBoxColumn
            // 
            this.idRemoteUserDataGridViewTextBoxColumn.DataPropertyName = "IdRemoteUser";
            this.idRemoteUserDataGridViewTextBoxColumn.HeaderText = "IdRemoteUser";
            this.idRemoteUserDataGridViewTextBoxColumn.Name = "idRemoteUserDataGridViewTextBoxColumn";
            this.idRemoteUserDataGridViewTextBoxColumn.ReadOnly = true;
            this.idRemoteUserDataGridViewTextBoxColumn.Visible = false;
            // 
            // BatchPrefixColumn
            // 
            this.BatchPrefixColumn.DataPropertyName = "BatchPrefix";
            this.BatchPrefixColumn.HeaderText = "BTC";
            this.BatchPrefixColumn.Name = "BatchPrefixColumn";
            this.BatchPrefixColumn.ReadOnly = true;
            // 
            // batchNoDataGridViewTextBoxColumn
            // 
            this.batchNoDataGridViewTextBoxColumn.DataPropertyName = "BatchNo";
            this.batchNoDataGridViewTextBoxColumn.HeaderText = "Locatie";
            this.batchNoDataGridViewTextBoxColumn.Name = "batchNoDataGridViewTextBoxColumn";
            this.batchNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // OperatieColumn
            // 
            this.OperatieColumn.DataPropertyName = "Operatie";
            this.OperatieColumn.HeaderText = "Operatie";
            this.OperatieColumn.Name = "OperatieColumn";
            this.OperatieColumn.ReadOnly = true;
            // 
            // dataDeschidereDataGridViewTextBoxColumn
            // 
            this.dataDeschidereDataGridViewTextBoxColumn.DataPropertyName = "DataDeschidere";
            this.dataDeschidereDataGridViewTextBoxColumn.HeaderText = "Data Deschidere";
            this.dataDeschidereDataGridViewTextBoxColumn.Name = "dataDeschidereDataGridViewTextBoxColumn";
            this.dataDeschidereDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDeschidereDataGridViewTextBoxColumn.Width = 90;
            // 
            // dataInchidereDataGridViewTextBoxColumn
            // 
            this.dataInchidereDataGridViewTextBoxColumn.DataPropertyName = "DataInchidere";
            this.dataInchidereDataGridViewTextBoxColumn.HeaderText = "Data Inchidere";
            this.dataInchidereDataGridViewTextBoxColumn.Name = "dataInchidereDataGridViewTextBoxColumn";
            this.dataInchidereDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataInchidereDataGridViewTextBoxColumn.Width = 90;
            // 
            // dataValidareDataGridViewTextBoxColumn
            // 
            this.dataValidareDataGridViewTextBoxColumn.DataPropertyName = "DataValidare";
            this.dataValidareDataGridViewTextBoxColumn.HeaderText = "Data Validare";
            this.dataValidareDataGridViewTextBoxColumn.Name = "dataValidareDataGridViewTextBoxColumn";
            this.dataValidareDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataValidareDataGridViewTextBoxColumn.Width = 90;
            // 
            // validatDataGridViewCheckBoxColumn
            // 
            this.validatDataGridViewCheckBoxColumn.DataPropertyName = "Validat";
            this.validatDataGridViewCheckBoxColumn.HeaderText = "Validat";
            this.validatDataGridViewCheckBoxColumn.Name = "validatDataGridViewCheckBoxColumn";
            this.validatDataGridViewCheckBoxColumn.ReadOnly = true;
            this.validatDataGridViewCheckBoxColumn.Width = 40;
            // 
            // preluatWRMZDataGridViewCheckBoxColumn
            // 
            this.preluatWRMZDataGridViewCheckBoxColumn.DataPropertyName = "PreluatWRMZ";
            this.preluatWRMZDataGridViewCheckBoxColumn.HeaderText = "Preluat WRMZ";
            this.preluatWRMZDataGridViewCheckBoxColumn.Name = "preluatWRMZDataGridViewCheckBoxColumn";
            this.preluatWRMZDataGridViewCheckBoxColumn.ReadOnly = true;
            this.preluatWRMZDataGridViewCheckBoxColumn.Width = 60;
            // 
            // serverIssuedDataGridViewCheckBoxColumn
            // 
            this.serverIssuedDataGridViewCheckBoxColumn.DataPropertyName = "ServerIssued";
            this.serverIssuedDataGridViewCheckBoxColumn.HeaderText = "Emis de Server";
            this.serverIssuedDataGridViewCheckBoxColumn.Name = "serverIssuedDataGridViewCheckBoxColumn";
            this.serverIssuedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.serverIssuedDataGridViewCheckBoxColumn.Width = 60;
            // 
            // CompletatEronat
            // 
            this.CompletatEronat.DataPropertyName = "CompletatEronat";
            this.CompletatEronat.HeaderText = "Completat Eronat";
            this.CompletatEronat.Name = "CompletatEronat";
            this.CompletatEronat.ReadOnly = true;
            this.CompletatEronat.Width = 70;
            // 
            // bS_Dosar
            // 
            this.bS_Dosar.DataMember = "DosarFilteredRemote";
            this.bS_Dosar.DataSource = this.dS_Dosar;
            // 
            // dS_Dosar
            // 
            this.dS_Dosar.DataSetName = "DS_Dosar";
            this.dS_Dosar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bN_Dosar
            // 
            this.bN_Dosar.AddNewItem = null;
            this.bN_Dosar.BindingSource = this.bS_Dosar;
            this.bN_Dosar.CountItem = this.bindingNavigatorCountItem;
            this.bN_Dosar.DeleteItem = null;
            this.bN_Dosar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.toolStripSeparator5,
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bN_DosarPosition,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.b_AdaugareDosar,
            this.b_ModificareDosar,
            this.b_StergereDosar,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.cB_StareValidare,
            this.b_RefreshDosar,
            this.b_Vizualizare});
            this.bN_Dosar.Location = new System.Drawing.Point(0, 0);
            this.bN_Dosar.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bN_Dosar.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bN_Dosar.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bN_Dosar.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bN_Dosar.Name = "bN_Dosar";
            this.bN_Dosar.PositionItem = this.bN_DosarPosition;
            this.bN_Dosar.Size = new System.Drawing.Size(1192, 25);
            this.bN_Dosar.TabIndex = 0;
            this.bN_Dosar.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(46, 22);
            this.toolStripLabel3.Text = "Dosare";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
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
            // bN_DosarPosition
            // 
            this.bN_DosarPosition.AccessibleName = "Position";
            this.bN_DosarPosition.AutoSize = false;
            this.bN_DosarPosition.Name = "bN_DosarPosition";
            this.bN_DosarPosition.Size = new System.Drawing.Size(50, 23);
            this.bN_DosarPosition.Text = "0";
            this.bN_DosarPosition.ToolTipText = "Current position";
            this.bN_DosarPosition.TextChanged += new System.EventHandler(this.BN_DosarPosition_TextChanged);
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
            // b_AdaugareDosar
            // 
            this.b_AdaugareDosar.Image = ((System.Drawing.Image)(resources.GetObject("b_AdaugareDosar.Image")));
            this.b_AdaugareDosar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_AdaugareDosar.Name = "b_AdaugareDosar";
            this.b_AdaugareDosar.Size = new System.Drawing.Size(78, 22);
            this.b_AdaugareDosar.Text = "Adaugare";
            this.b_AdaugareDosar.ToolTipText = "Adaugare Dosar Nou";
            this.b_AdaugareDosar.Click += new System.EventHandler(this.b_AdaugareDosar_Click);
            // 
            // b_ModificareDosar
            // 
            this.b_ModificareDosar.Image = global::RensaVio.Properties.Resources._32_pencil_256;
            this.b_ModificareDosar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_ModificareDosar.Name = "b_ModificareDosar";
            this.b_ModificareDosar.Size = new System.Drawing.Size(84, 22);
            this.b_ModificareDosar.Text = "Modificare";
            this.b_ModificareDosar.ToolTipText = "Modificare Dosar Curent";
            this.b_ModificareDosar.Click += new System.EventHandler(this.b_ModificareDosar_Click);
            // 
            // b_StergereDosar
            // 
            this.b_StergereDosar.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_StergereDosar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_StergereDosar.Name = "b_StergereDosar";
            this.b_StergereDosar.Size = new System.Drawing.Size(70, 22);
            this.b_StergereDosar.Text = "Stergere";
            this.b_StergereDosar.ToolTipText = "Stergere Dosar Curent";
            this.b_StergereDosar.Click += new System.EventHandler(this.b_StergereDosar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(87, 22);
            this.toolStripLabel1.Text = "Criterii Filtrare :";
            // 
            // cB_StareValidare
            // 
            this.cB_StareValidare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cB_StareValidare.Items.AddRange(new object[] {
            "",
            "Doar Nevalidate",
            "Doar Validate",
            "Doar Preluate in WRMZ"});
            this.cB_StareValidare.Name = "cB_StareValidare";
            this.cB_StareValidare.Size = new System.Drawing.Size(121, 25);
            // 
            // b_RefreshDosar
            // 
            this.b_RefreshDosar.Image = global::RensaVio.Properties.Resources.Refresh;
            this.b_RefreshDosar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_RefreshDosar.Name = "b_RefreshDosar";
            this.b_RefreshDosar.Size = new System.Drawing.Size(132, 22);
            this.b_RefreshDosar.Text = "Refresh Lista Dosare";
            this.b_RefreshDosar.ToolTipText = "Refresh Lista Dosare";
            this.b_RefreshDosar.Click += new System.EventHandler(this.b_RefreshDosar_Click);
            // 
            // b_Vizualizare
            // 
            this.b_Vizualizare.Image = global::RensaVio.Properties.Resources.Folder_Open;
            this.b_Vizualizare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Vizualizare.Name = "b_Vizualizare";
            this.b_Vizualizare.Size = new System.Drawing.Size(130, 22);
            this.b_Vizualizare.Text = "Vizualizare Operatie";
            this.b_Vizualizare.Click += new System.EventHandler(this.b_Vizualizare_Click);
            // 
            // splitC_Mesaj
            // 
            this.splitC_Mesaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitC_Mesaj.Location = new System.Drawing.Point(0, 0);
            this.splitC_Mesaj.Name = "splitC_Mesaj";
            // 
            // splitC_Mesaj.Panel1
            // 
            this.splitC_Mesaj.Panel1.AutoScroll = true;
            this.splitC_Mesaj.Panel1.Controls.Add(this.dGV_Mesaj);
            this.splitC_Mesaj.Panel1.Controls.Add(this.bN_Mesaj);
            // 
            // splitC_Mesaj.Panel2
            // 
            this.splitC_Mesaj.Panel2.Controls.Add(this.d_Mesaj);
            this.splitC_Mesaj.Size = new System.Drawing.Size(1192, 313);
            this.splitC_Mesaj.SplitterDistance = 753;
            this.splitC_Mesaj.TabIndex = 1;
            // 
            // dGV_Mesaj
            // 
            this.dGV_Mesaj.AllowUserToAddRows = false;
            this.dGV_Mesaj.AllowUserToDeleteRows = false;
            this.dGV_Mesaj.AutoGenerateColumns = false;
            this.dGV_Mesaj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_Mesaj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idMesajDataGridViewTextBoxColumn,
            this.NrMesaj,
            this.idDosarDataGridViewTextBoxColumn1,
            this.mesajDataGridViewTextBoxColumn,
            this.dataMesajDataGridViewTextBoxColumn,
            this.UploadFileName,
            this.dataVizualizariiDataGridViewTextBoxColumn,
            this.remoteIssuedDataGridViewCheckBoxColumn});
            this.dGV_Mesaj.DataSource = this.bS_Mesaj;
            this.dGV_Mesaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_Mesaj.Location = new System.Drawing.Point(0, 25);
            this.dGV_Mesaj.Name = "dGV_Mesaj";
            this.dGV_Mesaj.ReadOnly = true;
            this.dGV_Mesaj.Size = new System.Drawing.Size(753, 288);
            this.dGV_Mesaj.TabIndex = 2;
            this.dGV_Mesaj.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_Mesaj_CellClick);
            this.dGV_Mesaj.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dGV_Mesaj_CellFormatting);
            // 
            // idMesajDataGridViewTextBoxColumn
            // 
            this.idMesajDataGridViewTextBoxColumn.DataPropertyName = "IdMesaj";
            this.idMesajDataGridViewTextBoxColumn.HeaderText = "IdMesaj";
            this.idMesajDataGridViewTextBoxColumn.Name = "idMesajDataGridViewTextBoxColumn";
            this.idMesajDataGridViewTextBoxColumn.ReadOnly = true;
            this.idMesajDataGridViewTextBoxColumn.Visible = false;
            // 
            // NrMesaj
            // 
            this.NrMesaj.DataPropertyName = "NrMesaj";
            this.NrMesaj.HeaderText = "Nr Mesaj";
            this.NrMesaj.Name = "NrMesaj";
            this.NrMesaj.ReadOnly = true;
            this.NrMesaj.Width = 40;
            // 
            // idDosarDataGridViewTextBoxColumn1
            // 
            this.idDosarDataGridViewTextBoxColumn1.DataPropertyName = "IdDosar";
            this.idDosarDataGridViewTextBoxColumn1.HeaderText = "IdDosar";
            this.idDosarDataGridViewTextBoxColumn1.Name = "idDosarDataGridViewTextBoxColumn1";
            this.idDosarDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idDosarDataGridViewTextBoxColumn1.Visible = false;
            // 
            // mesajDataGridViewTextBoxColumn
            // 
            this.mesajDataGridViewTextBoxColumn.DataPropertyName = "Mesaj";
            this.mesajDataGridViewTextBoxColumn.HeaderText = "Mesaj";
            this.mesajDataGridViewTextBoxColumn.Name = "mesajDataGridViewTextBoxColumn";
            this.mesajDataGridViewTextBoxColumn.ReadOnly = true;
            this.mesajDataGridViewTextBoxColumn.Width = 200;
            // 
            // dataMesajDataGridViewTextBoxColumn
            // 
            this.dataMesajDataGridViewTextBoxColumn.DataPropertyName = "DataMesaj";
            this.dataMesajDataGridViewTextBoxColumn.HeaderText = "DataMesaj";
            this.dataMesajDataGridViewTextBoxColumn.Name = "dataMesajDataGridViewTextBoxColumn";
            this.dataMesajDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataMesajDataGridViewTextBoxColumn.Width = 60;
            // 
            // UploadFileName
            // 
            this.UploadFileName.DataPropertyName = "UploadFileName";
            this.UploadFileName.HeaderText = "UploadFileName";
            this.UploadFileName.Name = "UploadFileName";
            this.UploadFileName.ReadOnly = true;
            // 
            // dataVizualizariiDataGridViewTextBoxColumn
            // 
            this.dataVizualizariiDataGridViewTextBoxColumn.DataPropertyName = "DataVizualizarii";
            this.dataVizualizariiDataGridViewTextBoxColumn.HeaderText = "DataVizualizarii";
            this.dataVizualizariiDataGridViewTextBoxColumn.Name = "dataVizualizariiDataGridViewTextBoxColumn";
            this.dataVizualizariiDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataVizualizariiDataGridViewTextBoxColumn.Width = 60;
            // 
            // remoteIssuedDataGridViewCheckBoxColumn
            // 
            this.remoteIssuedDataGridViewCheckBoxColumn.DataPropertyName = "RemoteIssued";
            this.remoteIssuedDataGridViewCheckBoxColumn.HeaderText = "RemoteIssued";
            this.remoteIssuedDataGridViewCheckBoxColumn.Name = "remoteIssuedDataGridViewCheckBoxColumn";
            this.remoteIssuedDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // bS_Mesaj
            // 
            this.bS_Mesaj.DataMember = "Mesaj";
            this.bS_Mesaj.DataSource = this.dS_Dosar;
            // 
            // bN_Mesaj
            // 
            this.bN_Mesaj.AddNewItem = null;
            this.bN_Mesaj.BindingSource = this.bS_Mesaj;
            this.bN_Mesaj.CountItem = this.bindingNavigatorCountItem1;
            this.bN_Mesaj.DeleteItem = null;
            this.bN_Mesaj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.toolStripSeparator4,
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.bindingNavigatorSeparator3,
            this.bN_MesajPosition,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator4,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1,
            this.bindingNavigatorSeparator5,
            this.b_AdaugareMesaj,
            this.b_ModificareMesaj,
            this.b_StergereMesaj,
            this.toolStripSeparator2,
            this.b_UploadFile,
            this.b_DownloadFile,
            this.toolStripSeparator3,
            this.b_GenerareInformare});
            this.bN_Mesaj.Location = new System.Drawing.Point(0, 0);
            this.bN_Mesaj.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
            this.bN_Mesaj.MoveLastItem = this.bindingNavigatorMoveLastItem1;
            this.bN_Mesaj.MoveNextItem = this.bindingNavigatorMoveNextItem1;
            this.bN_Mesaj.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
            this.bN_Mesaj.Name = "bN_Mesaj";
            this.bN_Mesaj.PositionItem = this.bN_MesajPosition;
            this.bN_Mesaj.Size = new System.Drawing.Size(753, 25);
            this.bN_Mesaj.TabIndex = 1;
            this.bN_Mesaj.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem1
            // 
            this.bindingNavigatorCountItem1.Name = "bindingNavigatorCountItem1";
            this.bindingNavigatorCountItem1.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem1.Text = "of {0}";
            this.bindingNavigatorCountItem1.ToolTipText = "Total number of items";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(46, 22);
            this.toolStripLabel2.Text = "Mesaje";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveFirstItem1
            // 
            this.bindingNavigatorMoveFirstItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem1.Image")));
            this.bindingNavigatorMoveFirstItem1.Name = "bindingNavigatorMoveFirstItem1";
            this.bindingNavigatorMoveFirstItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem1.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem1
            // 
            this.bindingNavigatorMovePreviousItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem1.Image")));
            this.bindingNavigatorMovePreviousItem1.Name = "bindingNavigatorMovePreviousItem1";
            this.bindingNavigatorMovePreviousItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem1.Text = "Move previous";
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            this.bindingNavigatorSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // bN_MesajPosition
            // 
            this.bN_MesajPosition.AccessibleName = "Position";
            this.bN_MesajPosition.AutoSize = false;
            this.bN_MesajPosition.Name = "bN_MesajPosition";
            this.bN_MesajPosition.Size = new System.Drawing.Size(50, 23);
            this.bN_MesajPosition.Text = "0";
            this.bN_MesajPosition.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            this.bindingNavigatorSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem1
            // 
            this.bindingNavigatorMoveNextItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem1.Image")));
            this.bindingNavigatorMoveNextItem1.Name = "bindingNavigatorMoveNextItem1";
            this.bindingNavigatorMoveNextItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem1.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem1
            // 
            this.bindingNavigatorMoveLastItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem1.Image")));
            this.bindingNavigatorMoveLastItem1.Name = "bindingNavigatorMoveLastItem1";
            this.bindingNavigatorMoveLastItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem1.Text = "Move last";
            // 
            // bindingNavigatorSeparator5
            // 
            this.bindingNavigatorSeparator5.Name = "bindingNavigatorSeparator5";
            this.bindingNavigatorSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // b_AdaugareMesaj
            // 
            this.b_AdaugareMesaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_AdaugareMesaj.Image = global::RensaVio.Properties.Resources.AddRecord;
            this.b_AdaugareMesaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_AdaugareMesaj.Name = "b_AdaugareMesaj";
            this.b_AdaugareMesaj.Size = new System.Drawing.Size(23, 22);
            this.b_AdaugareMesaj.Text = "Adaugare";
            this.b_AdaugareMesaj.ToolTipText = "Adaugare Mesaj";
            this.b_AdaugareMesaj.Click += new System.EventHandler(this.b_AdaugareMesaj_Click);
            // 
            // b_ModificareMesaj
            // 
            this.b_ModificareMesaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_ModificareMesaj.Image = global::RensaVio.Properties.Resources._32_pencil_256;
            this.b_ModificareMesaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_ModificareMesaj.Name = "b_ModificareMesaj";
            this.b_ModificareMesaj.Size = new System.Drawing.Size(23, 22);
            this.b_ModificareMesaj.Text = "Modificare Mesaj";
            this.b_ModificareMesaj.Click += new System.EventHandler(this.b_ModificareMesaj_Click);
            // 
            // b_StergereMesaj
            // 
            this.b_StergereMesaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_StergereMesaj.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_StergereMesaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_StergereMesaj.Name = "b_StergereMesaj";
            this.b_StergereMesaj.Size = new System.Drawing.Size(23, 22);
            this.b_StergereMesaj.Text = "Stergere Mesaj";
            this.b_StergereMesaj.Click += new System.EventHandler(this.b_StergereMesaj_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // b_UploadFile
            // 
            this.b_UploadFile.Image = global::RensaVio.Properties.Resources.Up;
            this.b_UploadFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_UploadFile.Name = "b_UploadFile";
            this.b_UploadFile.Size = new System.Drawing.Size(123, 22);
            this.b_UploadFile.Text = "Upload document";
            this.b_UploadFile.Click += new System.EventHandler(this.b_UploadFile_Click);
            // 
            // b_DownloadFile
            // 
            this.b_DownloadFile.Image = global::RensaVio.Properties.Resources.Down;
            this.b_DownloadFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_DownloadFile.Name = "b_DownloadFile";
            this.b_DownloadFile.Size = new System.Drawing.Size(139, 22);
            this.b_DownloadFile.Text = "Download document";
            this.b_DownloadFile.Click += new System.EventHandler(this.b_DownloadFile_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // b_GenerareInformare
            // 
            this.b_GenerareInformare.Image = global::RensaVio.Properties.Resources.BOOK03;
            this.b_GenerareInformare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_GenerareInformare.Name = "b_GenerareInformare";
            this.b_GenerareInformare.Size = new System.Drawing.Size(129, 22);
            this.b_GenerareInformare.Text = "Generare Informare";
            this.b_GenerareInformare.ToolTipText = "Generare Informare Lunara";
            this.b_GenerareInformare.Click += new System.EventHandler(this.b_GenerareInformare_Click);
            // 
            // d_Mesaj
            // 
            this.d_Mesaj.BackColor = System.Drawing.Color.White;
            this.d_Mesaj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS_Mesaj, "Mesaj", true));
            this.d_Mesaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.d_Mesaj.Location = new System.Drawing.Point(0, 0);
            this.d_Mesaj.Multiline = true;
            this.d_Mesaj.Name = "d_Mesaj";
            this.d_Mesaj.ReadOnly = true;
            this.d_Mesaj.Size = new System.Drawing.Size(435, 313);
            this.d_Mesaj.TabIndex = 0;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.Filter = "fisiere pdf (*.pdf)|*.pdf";
            // 
            // tA_Operatie
            // 
            this.tA_Operatie.ClearBeforeFill = true;
            // 
            // tA_Dosar
            // 
            this.tA_Dosar.ClearBeforeFill = true;
            // 
            // DosarMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 628);
            this.Controls.Add(this.splitC);
            this.Name = "DosarMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista Dosare";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DosarMainForm_FormClosing);
            this.Load += new System.EventHandler(this.DosarMainForm_Load);
            this.splitC.Panel1.ResumeLayout(false);
            this.splitC.Panel1.PerformLayout();
            this.splitC.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitC)).EndInit();
            this.splitC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Dosar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Dosar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Dosar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bN_Dosar)).EndInit();
            this.bN_Dosar.ResumeLayout(false);
            this.bN_Dosar.PerformLayout();
            this.splitC_Mesaj.Panel1.ResumeLayout(false);
            this.splitC_Mesaj.Panel1.PerformLayout();
            this.splitC_Mesaj.Panel2.ResumeLayout(false);
            this.splitC_Mesaj.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitC_Mesaj)).EndInit();
            this.splitC_Mesaj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Mesaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_Mesaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bN_Mesaj)).EndInit();
            this.bN_Mesaj.ResumeLayout(false);
            this.bN_Mesaj.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
