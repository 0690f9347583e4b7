namespace RensaVio.Dosare.Notificari
{
    partial class SelectieLocatieForm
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
            this.dS_Notificari = new RensaVio.Dosare.Notificari.DS_Notificari();
            this.bS_GetBTCLocationList = new System.Windows.Forms.BindingSource(this.components);
            this.tA_GetBTCLocationList = new RensaVio.Dosare.Notificari.DS_NotificariTableAdapters.GetBTCLocationListTableAdapter();
            this.dGV_GetBTCLocationList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_GetBTCLocationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_GetBTCLocationList)).BeginInit();
            this.SuspendLayout();
            // 
            // dS_Notificari
            // 
            this.dS_Notificari.DataSetName = "DS_Notificari";
            this.dS_Notificari.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bS_GetBTCLocationList
            // 
            this.bS_GetBTCLocationList.DataMember = "GetBTCLocationList";
            this.bS_GetBTCLocationList.DataSource = this.dS_Notificari;
            // 
            // tA_GetBTCLocationList
            // 
            this.tA_GetBTCLocationList.ClearBeforeFill = true;
            // 
            // dGV_GetBTCLocationList
            // 
            this.dGV_GetBTCLocationList.AllowUserToAddRows = false;
            this.dGV_GetBTCLocationList.AllowUserToDeleteRows = false;
            this.dGV_GetBTCLocationList.AutoGenerateColumns = false;
            this.dGV_GetBTCLocationList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_GetBTCLocationList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dGV_GetBTCLocationList.DataSource = this.bS_GetBTCLocationList;
            this.dGV_GetBTCLocationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_GetBTCLocationList.Location = new System.Drawing.Point(0, 0);
            this.dGV_GetBTCLocationList.Name = "dGV_GetBTCLocationList";
            this.dGV_GetBTCLocationList.ReadOnly = true;
            this.dGV_GetBTCLocationList.Size = new System.Drawing.Size(443, 279);
            this.dGV_GetBTCLocationList.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "BatchNo";
            this.dataGridViewTextBoxColumn1.HeaderText = "BatchNo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "BatchPrefix";
            this.dataGridViewTextBoxColumn2.HeaderText = "BatchPrefix";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "BatchLocationCode";
            this.dataGridViewTextBoxColumn3.HeaderText = "BatchLocationCode";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // SelectieLocatieForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 279);
            this.Controls.Add(this.dGV_GetBTCLocationList);
            this.Name = "SelectieLocatieForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selectie Locatie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectieLocatieForm_FormClosing);
            this.Load += new System.EventHandler(this.SelectieLocatieForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_Notificari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS_GetBTCLocationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_GetBTCLocationList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DS_Notificari dS_Notificari;
        private System.Windows.Forms.BindingSource bS_GetBTCLocationList;
        private RensaVio.Dosare.Notificari.DS_NotificariTableAdapters.GetBTCLocationListTableAdapter tA_GetBTCLocationList;
        private System.Windows.Forms.DataGridView dGV_GetBTCLocationList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    }
}
