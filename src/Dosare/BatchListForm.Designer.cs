namespace RensaVio.Dosare
{
    partial class BatchListForm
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
            this.dGV_BatchList = new System.Windows.Forms.DataGridView();
            this.batchColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instalatieDenumireColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instalatieSeriaNumarColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipMNColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codCategorieMaterialColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codIzotopColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.b_Confirmare = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_BatchList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGV_BatchList
            // 
            this.dGV_BatchList.AllowUserToAddRows = false;
            this.dGV_BatchList.AllowUserToDeleteRows = false;
            this.dGV_BatchList.AutoGenerateColumns = false;
            this.dGV_BatchList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_BatchList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.batchColumn,
            this.instalatieDenumireColumn,
            this.instalatieSeriaNumarColumn,
            this.tipMNColumn,
            this.codCategorieMaterialColumn,
            this.codIzotopColumn});
            this.dGV_BatchList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_BatchList.Location = new System.Drawing.Point(0, 0);
            this.dGV_BatchList.MultiSelect = false;
            this.dGV_BatchList.Name = "dGV_BatchList";
            this.dGV_BatchList.ReadOnly = true;
            this.dGV_BatchList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGV_BatchList.Size = new System.Drawing.Size(684, 322);
            this.dGV_BatchList.TabIndex = 0;
            this.dGV_BatchList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_BatchList_CellDoubleClick);
            // 
            // batchColumn
            // 
            this.batchColumn.DataPropertyName = "Batch";
            this.batchColumn.HeaderText = "Cod";
            this.batchColumn.Name = "batchColumn";
            this.batchColumn.ReadOnly = true;
            // 
            // instalatieDenumireColumn
            // 
            this.instalatieDenumireColumn.DataPropertyName = "InstalatieDenumire";
            this.instalatieDenumireColumn.HeaderText = "Denumire";
            this.instalatieDenumireColumn.Name = "instalatieDenumireColumn";
            this.instalatieDenumireColumn.ReadOnly = true;
            this.instalatieDenumireColumn.Width = 160;
            // 
            // instalatieSeriaNumarColumn
            // 
            this.instalatieSeriaNumarColumn.DataPropertyName = "InstalatieSeriaNumar";
            this.instalatieSeriaNumarColumn.HeaderText = "Seria / Numar";
            this.instalatieSeriaNumarColumn.Name = "instalatieSeriaNumarColumn";
            this.instalatieSeriaNumarColumn.ReadOnly = true;
            // 
            // tipMNColumn
            // 
            this.tipMNColumn.DataPropertyName = "TipMN";
            this.tipMNColumn.HeaderText = "Tip MN";
            this.tipMNColumn.Name = "tipMNColumn";
            this.tipMNColumn.ReadOnly = true;
            // 
            // codCategorieMaterialColumn
            // 
            this.codCategorieMaterialColumn.DataPropertyName = "CodCategorieMaterial";
            this.codCategorieMaterialColumn.HeaderText = "Categorie Material";
            this.codCategorieMaterialColumn.Name = "codCategorieMaterialColumn";
            this.codCategorieMaterialColumn.ReadOnly = true;
            // 
            // codIzotopColumn
            // 
            this.codIzotopColumn.DataPropertyName = "CodIzotop";
            this.codIzotopColumn.HeaderText = "Izotop";
            this.codIzotopColumn.Name = "codIzotopColumn";
            this.codIzotopColumn.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.b_Confirmare);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 322);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 36);
            this.panel1.TabIndex = 1;
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_Confirmare.Image = global::RensaVio.Properties.Resources.confirm;
            this.b_Confirmare.Location = new System.Drawing.Point(625, 6);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(47, 23);
            this.b_Confirmare.TabIndex = 0;
            this.b_Confirmare.UseVisualStyleBackColor = true;
            // 
            // BatchListForm
            // 
            this.AcceptButton = this.b_Confirmare;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 358);
            this.Controls.Add(this.dGV_BatchList);
            this.Controls.Add(this.panel1);
            this.Name = "BatchListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista Coduri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchListForm_FormClosing);
            this.Load += new System.EventHandler(this.BatchListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_BatchList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dGV_BatchList;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn instalatieDenumireColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn instalatieSeriaNumarColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipMNColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codCategorieMaterialColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codIzotopColumn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button b_Confirmare;
    }
}
