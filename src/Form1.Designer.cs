namespace RensaVio
{
    partial class Form1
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
            this.label1 = new System.Windows.Forms.Label();
            this.d_User = new System.Windows.Forms.TextBox();
            this.d_Password = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.b_Auth = new System.Windows.Forms.Button();
            this.b_TokenTesting = new System.Windows.Forms.Button();
            this.d_TableName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.b_GetFullTable = new System.Windows.Forms.Button();
            this.b_Update = new System.Windows.Forms.Button();
            this.dGV_General = new System.Windows.Forms.DataGridView();
            this.dGV_DataTableList = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.b_GetParameterString = new System.Windows.Forms.Button();
            this.b_GetDosar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_General)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_DataTableList)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "User";
            // 
            // d_User
            // 
            this.d_User.Location = new System.Drawing.Point(85, 24);
            this.d_User.Name = "d_User";
            this.d_User.Size = new System.Drawing.Size(100, 20);
            this.d_User.TabIndex = 1;
            // 
            // d_Password
            // 
            this.d_Password.Location = new System.Drawing.Point(85, 50);
            this.d_Password.Name = "d_Password";
            this.d_Password.Size = new System.Drawing.Size(100, 20);
            this.d_Password.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Pass";
            // 
            // b_Auth
            // 
            this.b_Auth.Location = new System.Drawing.Point(191, 24);
            this.b_Auth.Name = "b_Auth";
            this.b_Auth.Size = new System.Drawing.Size(75, 23);
            this.b_Auth.TabIndex = 4;
            this.b_Auth.Text = "Autentificare";
            this.b_Auth.UseVisualStyleBackColor = true;
            this.b_Auth.Click += new System.EventHandler(this.b_Auth_Click);
            // 
            // b_TokenTesting
            // 
            this.b_TokenTesting.Location = new System.Drawing.Point(282, 24);
            this.b_TokenTesting.Name = "b_TokenTesting";
            this.b_TokenTesting.Size = new System.Drawing.Size(75, 23);
            this.b_TokenTesting.TabIndex = 5;
            this.b_TokenTesting.Text = "TokenTesting";
            this.b_TokenTesting.UseVisualStyleBackColor = true;
            this.b_TokenTesting.Click += new System.EventHandler(this.b_TokenTestingAsync);
            // 
            // d_TableName
            // 
            this.d_TableName.Location = new System.Drawing.Point(469, 27);
            this.d_TableName.Name = "d_TableName";
            this.d_TableName.Size = new System.Drawing.Size(100, 20);
            this.d_TableName.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(398, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Table Name";
            // 
            // b_GetFullTable
            // 
            this.b_GetFullTable.Location = new System.Drawing.Point(575, 25);
            this.b_GetFullTable.Name = "b_GetFullTable";
            this.b_GetFullTable.Size = new System.Drawing.Size(89, 23);
            this.b_GetFullTable.TabIndex = 8;
            this.b_GetFullTable.Text = "Get Full Table";
            this.b_GetFullTable.UseVisualStyleBackColor = true;
            this.b_GetFullTable.Click += new System.EventHandler(this.b_GetFullTableAsync);
            // 
            // b_Update
            // 
            this.b_Update.Location = new System.Drawing.Point(575, 54);
            this.b_Update.Name = "b_Update";
            this.b_Update.Size = new System.Drawing.Size(75, 23);
            this.b_Update.TabIndex = 9;
            this.b_Update.Text = "Update DR";
            this.b_Update.UseVisualStyleBackColor = true;
            this.b_Update.Click += new System.EventHandler(this.b_UpdateDR_Click);
            // 
            // dGV_General
            // 
            this.dGV_General.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGV_General.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_General.Location = new System.Drawing.Point(26, 101);
            this.dGV_General.Name = "dGV_General";
            this.dGV_General.Size = new System.Drawing.Size(747, 147);
            this.dGV_General.TabIndex = 10;
            // 
            // dGV_DataTableList
            // 
            this.dGV_DataTableList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGV_DataTableList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_DataTableList.Location = new System.Drawing.Point(26, 254);
            this.dGV_DataTableList.Name = "dGV_DataTableList";
            this.dGV_DataTableList.Size = new System.Drawing.Size(747, 150);
            this.dGV_DataTableList.TabIndex = 11;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(684, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "APASA AICI";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // b_GetParameterString
            // 
            this.b_GetParameterString.Location = new System.Drawing.Point(656, 62);
            this.b_GetParameterString.Name = "b_GetParameterString";
            this.b_GetParameterString.Size = new System.Drawing.Size(132, 23);
            this.b_GetParameterString.TabIndex = 13;
            this.b_GetParameterString.Text = "Get Parameter String";
            this.b_GetParameterString.UseVisualStyleBackColor = true;
            this.b_GetParameterString.Click += new System.EventHandler(this.b_GetParameterString_Click);
            // 
            // b_GetDosar
            // 
            this.b_GetDosar.Location = new System.Drawing.Point(332, 69);
            this.b_GetDosar.Name = "b_GetDosar";
            this.b_GetDosar.Size = new System.Drawing.Size(75, 23);
            this.b_GetDosar.TabIndex = 14;
            this.b_GetDosar.Text = "Get Dosare";
            this.b_GetDosar.UseVisualStyleBackColor = true;
            this.b_GetDosar.Click += new System.EventHandler(this.b_GetDosar_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.b_GetDosar);
            this.Controls.Add(this.b_GetParameterString);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dGV_DataTableList);
            this.Controls.Add(this.dGV_General);
            this.Controls.Add(this.b_Update);
            this.Controls.Add(this.b_GetFullTable);
            this.Controls.Add(this.d_TableName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.b_TokenTesting);
            this.Controls.Add(this.b_Auth);
            this.Controls.Add(this.d_Password);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.d_User);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.dGV_General)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_DataTableList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox d_User;
        private System.Windows.Forms.TextBox d_Password;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button b_Auth;
        private System.Windows.Forms.Button b_TokenTesting;
        private System.Windows.Forms.TextBox d_TableName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button b_GetFullTable;
        private System.Windows.Forms.Button b_Update;
        private System.Windows.Forms.DataGridView dGV_General;
        private System.Windows.Forms.DataGridView dGV_DataTableList;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button b_GetParameterString;
        private System.Windows.Forms.Button b_GetDosar;
    }
}
