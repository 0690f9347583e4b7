namespace RensaVio.Dosare.Notificari.Parteneri
{
    partial class PartenerAdresaForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartenerAdresaForm));
            this.bN_GetPartenerAdresa = new System.Windows.Forms.BindingNavigator(this.components);
            this.bS_GetPartenerAdresa = new System.Windows.Forms.BindingSource(this.components);
            this.dS_PartenerAdresa = new RensaVio.Dosare.Notificari.Parteneri.DS_PartenerAdresa();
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
            this.b_Anulare = new System.Windows.Forms.ToolStripButton();
            this.b_Confirmare = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.dGV_GetPartenerAdresa = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tA_GetPartenerAdresa = new RensaVio.Dosare.Notificari.Parteneri.DS_PartenerAdresaTableAdapters.GetPartenerAdresaTableAdapter();
            this.drop_Filtru = new System.Windows.Forms.ToolStripDropDownButton();
            this.b_FaraFiltru = new System.Windows.Forms.ToolStripMenuItem();
            this.b_DoarExterni = new System.Windows.Forms.ToolStripMenuItem();
            this.b_DoarInterni = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.bN_GetPartenerAdresa)).BeginInit();
            this.bN_GetPartenerAdresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS_GetPartenerAdresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_PartenerAdresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_GetPartenerAdresa)).BeginInit();
            this.SuspendLayout();
            // 
            // bN_GetPartenerAdresa
            // 
            this.bN_GetPartenerAdresa.AddNewItem = null;
            this.bN_GetPartenerAdresa.BindingSource = this.bS_GetPartenerAdresa;
            this.bN_GetPartenerAdresa.CountItem = this.bindingNavigatorCountItem;
            this.bN_GetPartenerAdresa.DeleteItem = null;
            this.bN_GetPartenerAdresa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.b_Anulare,
            this.b_Confirmare,
            this.toolStripLabel1,
            this.drop_Filtru});
            this.bN_GetPartenerAdresa.Location = new System.Drawing.Point(0, 0);
            this.bN_GetPartenerAdresa.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bN_GetPartenerAdresa.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bN_GetPartenerAdresa.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bN_GetPartenerAdresa.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bN_GetPartenerAdresa.Name = "bN_GetPartenerAdresa";
            this.bN_GetPartenerAdresa.PositionItem = this.bindingNavigatorPositionItem;
            this.bN_GetPartenerAdresa.Size = new System.Drawing.Size(900, 25);
            this.bN_GetPartenerAdresa.TabIndex = 0;
            this.bN_GetPartenerAdresa.Text = "bindingNavigator1";
            // 
            // bS_GetPartenerAdresa
            // 
            this.bS_GetPartenerAdresa.DataMember = "GetPartenerAdresa";
            this.bS_GetPartenerAdresa.DataSource = this.dS_PartenerAdresa;
            // 
            // dS_PartenerAdresa
            // 
            this.dS_PartenerAdresa.DataSetName = "DS_PartenerAdresa";
            this.dS_PartenerAdresa.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.b_Adaugare.Image = global::RensaVio.Properties.Resources.AddRecord;
            this.b_Adaugare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Adaugare.Name = "b_Adaugare";
            this.b_Adaugare.Size = new System.Drawing.Size(78, 22);
            this.b_Adaugare.Text = "Adaugare";
            this.b_Adaugare.ToolTipText = "Adaugare Partener Nou";
            this.b_Adaugare.Click += new System.EventHandler(this.b_Adaugare_Click);
            // 
            // b_Modificare
            // 
            this.b_Modificare.Image = global::RensaVio.Properties.Resources._32_pencil_256;
            this.b_Modificare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Modificare.Name = "b_Modificare";
            this.b_Modificare.Size = new System.Drawing.Size(84, 22);
            this.b_Modificare.Text = "Modificare";
            this.b_Modificare.ToolTipText = "Modificare date partener";
            this.b_Modificare.Click += new System.EventHandler(this.b_Modificare_Click);
            // 
            // b_Stergere
            // 
            this.b_Stergere.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Stergere.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Stergere.Name = "b_Stergere";
            this.b_Stergere.Size = new System.Drawing.Size(70, 22);
            this.b_Stergere.Text = "Stergere";
            this.b_Stergere.ToolTipText = "Stergere partener curent";
            this.b_Stergere.Click += new System.EventHandler(this.b_Stergere_ClickAsync);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // b_Anulare
            // 
            this.b_Anulare.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.b_Anulare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_Anulare.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Anulare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(23, 22);
            this.b_Anulare.ToolTipText = "Anulare Selectie";
            this.b_Anulare.Click += new System.EventHandler(this.b_Anulare_Click);
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.b_Confirmare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_Confirmare.Image = global::RensaVio.Properties.Resources.confirm;
            this.b_Confirmare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(23, 22);
            this.b_Confirmare.ToolTipText = "Confirmare";
            this.b_Confirmare.Click += new System.EventHandler(this.b_Confirmare_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(109, 22);
            this.toolStripLabel1.Text = "Confirmare selectie";
            // 
            // dGV_GetPartenerAdresa
            // 
            this.dGV_GetPartenerAdresa.AllowUserToAddRows = false;
            this.dGV_GetPartenerAdresa.AllowUserToDeleteRows = false;
            this.dGV_GetPartenerAdresa.AutoGenerateColumns = false;
            this.dGV_GetPartenerAdresa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_GetPartenerAdresa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn14});
            this.dGV_GetPartenerAdresa.DataSource = this.bS_GetPartenerAdresa;
            this.dGV_GetPartenerAdresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_GetPartenerAdresa.Location = new System.Drawing.Point(0, 25);
            this.dGV_GetPartenerAdresa.Name = "dGV_GetPartenerAdresa";
            this.dGV_GetPartenerAdresa.ReadOnly = true;
            this.dGV_GetPartenerAdresa.Size = new System.Drawing.Size(900, 460);
            this.dGV_GetPartenerAdresa.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IdPartenerAdresa";
            this.dataGridViewTextBoxColumn1.HeaderText = "IdPartenerAdresa";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "IdRemoteUser";
            this.dataGridViewTextBoxColumn2.HeaderText = "IdRemoteUser";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Nume";
            this.dataGridViewTextBoxColumn4.HeaderText = "Nume";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Judet";
            this.dataGridViewTextBoxColumn6.HeaderText = "Judet";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Localitate";
            this.dataGridViewTextBoxColumn7.HeaderText = "Localitate";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Comuna";
            this.dataGridViewTextBoxColumn8.HeaderText = "Comuna";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Sat";
            this.dataGridViewTextBoxColumn9.HeaderText = "Sat";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Adresa";
            this.dataGridViewTextBoxColumn10.HeaderText = "Adresa";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Responsabil";
            this.dataGridViewTextBoxColumn5.HeaderText = "Responsabil";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Telefon";
            this.dataGridViewTextBoxColumn11.HeaderText = "Telefon";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "email";
            this.dataGridViewTextBoxColumn13.HeaderText = "email";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Fax";
            this.dataGridViewTextBoxColumn12.HeaderText = "Fax";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Extern";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Extern";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "MBA";
            this.dataGridViewTextBoxColumn3.HeaderText = "MBA";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "Tara";
            this.dataGridViewTextBoxColumn14.HeaderText = "Tara";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // tA_GetPartenerAdresa
            // 
            this.tA_GetPartenerAdresa.ClearBeforeFill = true;
            // 
            // drop_Filtru
            // 
            this.drop_Filtru.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.drop_Filtru.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_FaraFiltru,
            this.b_DoarExterni,
            this.b_DoarInterni});
            this.drop_Filtru.Image = ((System.Drawing.Image)(resources.GetObject("drop_Filtru.Image")));
            this.drop_Filtru.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.drop_Filtru.Name = "drop_Filtru";
            this.drop_Filtru.Size = new System.Drawing.Size(90, 22);
            this.drop_Filtru.Text = "Selectie Filtru";
            this.drop_Filtru.ToolTipText = "Selectie Filtru";
            // 
            // b_FaraFiltru
            // 
            this.b_FaraFiltru.Name = "b_FaraFiltru";
            this.b_FaraFiltru.Size = new System.Drawing.Size(180, 22);
            this.b_FaraFiltru.Text = "Fara Filtru";
            this.b_FaraFiltru.Click += new System.EventHandler(this.b_FaraFiltru_Click);
            // 
            // b_DoarExterni
            // 
            this.b_DoarExterni.Name = "b_DoarExterni";
            this.b_DoarExterni.Size = new System.Drawing.Size(180, 22);
            this.b_DoarExterni.Text = "Doar Externi";
            this.b_DoarExterni.Click += new System.EventHandler(this.b_DoarExterni_Click);
            // 
            // b_DoarInterni
            // 
            this.b_DoarInterni.Name = "b_DoarInterni";
            this.b_DoarInterni.Size = new System.Drawing.Size(180, 22);
            this.b_DoarInterni.Text = "Doar Interni";
            this.b_DoarInterni.Click += new System.EventHandler(this.b_DoarInterni_Click);
            // 
            // PartenerAdresaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 485);
            this.ControlBox = false;
            this.Controls.Add(this.dGV_GetPartenerAdresa);
            this.Controls.Add(this.bN_GetPartenerAdresa);
            this.Name = "PartenerAdresaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista Parteneri cu adrese";
            this.Load += new System.EventHandler(this.PartenerAdresaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bN_GetPartenerAdresa)).EndInit();
            this.bN_GetPartenerAdresa.ResumeLayout(false);
            this.bN_GetPartenerAdresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS_GetPartenerAdresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_PartenerAdresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_GetPartenerAdresa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DS_PartenerAdresa dS_PartenerAdresa;
        private System.Windows.Forms.BindingSource bS_GetPartenerAdresa;
        private RensaVio.Dosare.Notificari.Parteneri.DS_PartenerAdresaTableAdapters.GetPartenerAdresaTableAdapter tA_GetPartenerAdresa;
        private System.Windows.Forms.BindingNavigator bN_GetPartenerAdresa;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.DataGridView dGV_GetPartenerAdresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.ToolStripButton b_Adaugare;
        private System.Windows.Forms.ToolStripButton b_Modificare;
        private System.Windows.Forms.ToolStripButton b_Stergere;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton b_Anulare;
        private System.Windows.Forms.ToolStripButton b_Confirmare;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripDropDownButton drop_Filtru;
        private System.Windows.Forms.ToolStripMenuItem b_FaraFiltru;
        private System.Windows.Forms.ToolStripMenuItem b_DoarExterni;
        private System.Windows.Forms.ToolStripMenuItem b_DoarInterni;
    }
}
