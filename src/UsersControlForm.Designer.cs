namespace RensaVio
{
    partial class UsersControlForm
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
            this.dGVUsers = new System.Windows.Forms.DataGridView();
            this.bFillDSUsers = new System.Windows.Forms.Button();
            this.bInsertNewRows = new System.Windows.Forms.Button();
            this.bUpdateUsers = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dGVUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVUsers
            // 
            this.dGVUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVUsers.Location = new System.Drawing.Point(12, 42);
            this.dGVUsers.Name = "dGVUsers";
            this.dGVUsers.Size = new System.Drawing.Size(731, 182);
            this.dGVUsers.TabIndex = 0;
            // 
            // bFillDSUsers
            // 
            this.bFillDSUsers.Location = new System.Drawing.Point(12, 12);
            this.bFillDSUsers.Name = "bFillDSUsers";
            this.bFillDSUsers.Size = new System.Drawing.Size(75, 23);
            this.bFillDSUsers.TabIndex = 1;
            this.bFillDSUsers.Text = "FillDSUsers";
            this.bFillDSUsers.UseVisualStyleBackColor = true;
            this.bFillDSUsers.Click += new System.EventHandler(this.bFillDSUsers_Click);
            // 
            // bInsertNewRows
            // 
            this.bInsertNewRows.Location = new System.Drawing.Point(93, 13);
            this.bInsertNewRows.Name = "bInsertNewRows";
            this.bInsertNewRows.Size = new System.Drawing.Size(137, 23);
            this.bInsertNewRows.TabIndex = 2;
            this.bInsertNewRows.Text = "Insert New Rows";
            this.bInsertNewRows.UseVisualStyleBackColor = true;
            this.bInsertNewRows.Click += new System.EventHandler(this.bInsertNewRows_Click);
            // 
            // bUpdateUsers
            // 
            this.bUpdateUsers.Location = new System.Drawing.Point(236, 13);
            this.bUpdateUsers.Name = "bUpdateUsers";
            this.bUpdateUsers.Size = new System.Drawing.Size(140, 23);
            this.bUpdateUsers.TabIndex = 3;
            this.bUpdateUsers.Text = "Update Modified Users";
            this.bUpdateUsers.UseVisualStyleBackColor = true;
            this.bUpdateUsers.Click += new System.EventHandler(this.bUpdateUsers_Click);
            // 
            // UsersControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.bUpdateUsers);
            this.Controls.Add(this.bInsertNewRows);
            this.Controls.Add(this.bFillDSUsers);
            this.Controls.Add(this.dGVUsers);
            this.Name = "UsersControlForm";
            this.Text = "UsersControlForm";
            ((System.ComponentModel.ISupportInitialize)(this.dGVUsers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dGVUsers;
        private System.Windows.Forms.Button bFillDSUsers;
        private System.Windows.Forms.Button bInsertNewRows;
        private System.Windows.Forms.Button bUpdateUsers;
    }
}
