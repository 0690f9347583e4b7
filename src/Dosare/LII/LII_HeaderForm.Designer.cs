namespace RensaVio.Dosare.LII
{
    partial class LII_HeaderForm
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
            System.Windows.Forms.Label dataLabel;
            System.Windows.Forms.Label responsabilLabel;
            this.dS_LII = new RensaVio.Dosare.LII.DS_LII();
            this.lII_HeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lII_HeaderTableAdapter = new RensaVio.Dosare.LII.DS_LIITableAdapters.LII_HeaderTableAdapter();
            this.d_Data = new System.Windows.Forms.DateTimePicker();
            this.b_Confirmare = new System.Windows.Forms.Button();
            this.b_Anulare = new System.Windows.Forms.Button();
            this.tableAdapterManager = new RensaVio.Dosare.LII.DS_LIITableAdapters.TableAdapterManager();
            this.d_PIT = new System.Windows.Forms.CheckBox();
            this.d_Responsabil = new System.Windows.Forms.TextBox();
            dataLabel = new System.Windows.Forms.Label();
            responsabilLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lII_HeaderBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLabel
            // 
            dataLabel.AutoSize = true;
            dataLabel.Location = new System.Drawing.Point(95, 19);
            dataLabel.Name = "dataLabel";
            dataLabel.Size = new System.Drawing.Size(33, 13);
            dataLabel.TabIndex = 0;
            dataLabel.Text = "Data:";
            // 
            // dS_LII
            // 
            this.dS_LII.DataSetName = "DS_LII";
            this.dS_LII.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lII_HeaderBindingSource
            // 
            this.lII_HeaderBindingSource.DataMember = "LII_Header";
            this.lII_HeaderBindingSource.DataSource = this.dS_LII;
            // 
            // lII_HeaderTableAdapter
            // 
            this.lII_HeaderTableAdapter.ClearBeforeFill = true;
            // 
            // d_Data
            // 
            this.d_Data.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.lII_HeaderBindingSource, "Data", true));
            this.d_Data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_Data.Location = new System.Drawing.Point(134, 15);
            this.d_Data.Name = "d_Data";
            this.d_Data.Size = new System.Drawing.Size(104, 20);
            this.d_Data.TabIndex = 0;
            this.d_Data.Leave += new System.EventHandler(this.d_Data_Leave);
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.Image = global::RensaVio.Properties.Resources.confirm;
            this.b_Confirmare.Location = new System.Drawing.Point(131, 80);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(95, 23);
            this.b_Confirmare.TabIndex = 3;
            this.b_Confirmare.Text = "Confirmare";
            this.b_Confirmare.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b_Confirmare.UseVisualStyleBackColor = true;
            this.b_Confirmare.Click += new System.EventHandler(this.b_Confirmare_Click);
            // 
            // b_Anulare
            // 
            this.b_Anulare.Image = global::RensaVio.Properties.Resources.DelRecord;
            this.b_Anulare.Location = new System.Drawing.Point(232, 80);
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(95, 23);
            this.b_Anulare.TabIndex = 4;
            this.b_Anulare.Text = "Anulare";
            this.b_Anulare.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b_Anulare.UseVisualStyleBackColor = true;
            this.b_Anulare.Click += new System.EventHandler(this.b_Anulare_Click);
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.UpdateOrder = RensaVio.Dosare.LII.DS_LIITableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // d_PIT
            // 
            this.d_PIT.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.lII_HeaderBindingSource, "PIT", true));
            this.d_PIT.Location = new System.Drawing.Point(244, 14);
            this.d_PIT.Name = "d_PIT";
            this.d_PIT.Size = new System.Drawing.Size(48, 24);
            this.d_PIT.TabIndex = 1;
            this.d_PIT.Text = "PIT";
            this.d_PIT.UseVisualStyleBackColor = true;
            this.d_PIT.CheckedChanged += new System.EventHandler(this.d_PIT_CheckedChanged);
            // 
            // responsabilLabel
            // 
            responsabilLabel.AutoSize = true;
            responsabilLabel.Location = new System.Drawing.Point(64, 44);
            responsabilLabel.Name = "responsabilLabel";
            responsabilLabel.Size = new System.Drawing.Size(68, 13);
            responsabilLabel.TabIndex = 5;
            responsabilLabel.Text = "Responsabil:";
            // 
            // d_Responsabil
            // 
            this.d_Responsabil.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lII_HeaderBindingSource, "Responsabil", true));
            this.d_Responsabil.Location = new System.Drawing.Point(134, 41);
            this.d_Responsabil.MaxLength = 50;
            this.d_Responsabil.Name = "d_Responsabil";
            this.d_Responsabil.Size = new System.Drawing.Size(178, 20);
            this.d_Responsabil.TabIndex = 2;
            this.d_Responsabil.Enter += new System.EventHandler(this.TextBox_Enter);
            this.d_Responsabil.Leave += new System.EventHandler(this.d_Responsabil_Leave);
            // 
            // LII_HeaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 115);
            this.ControlBox = false;
            this.Controls.Add(responsabilLabel);
            this.Controls.Add(this.d_Responsabil);
            this.Controls.Add(this.d_PIT);
            this.Controls.Add(this.b_Anulare);
            this.Controls.Add(this.b_Confirmare);
            this.Controls.Add(dataLabel);
            this.Controls.Add(this.d_Data);
            this.Name = "LII_HeaderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Inventarului";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LII_HeaderForm_FormClosing);
            this.Load += new System.EventHandler(this.LII_HeaderForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_LII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lII_HeaderBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DS_LII dS_LII;
        private System.Windows.Forms.BindingSource lII_HeaderBindingSource;
        private DS_LIITableAdapters.LII_HeaderTableAdapter lII_HeaderTableAdapter;
        private System.Windows.Forms.DateTimePicker d_Data;
        private System.Windows.Forms.Button b_Confirmare;
        private System.Windows.Forms.Button b_Anulare;
        private DS_LIITableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.CheckBox d_PIT;
        private System.Windows.Forms.TextBox d_Responsabil;
    }
}
