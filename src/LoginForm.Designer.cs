namespace RensaVio
{
    partial class LoginForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.d_Username = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.d_Password = new System.Windows.Forms.TextBox();
            this.b_Confirmare = new System.Windows.Forms.Button();
            this.b_Anulare = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Utilizator";
            // 
            // d_Username
            // 
            this.d_Username.Location = new System.Drawing.Point(100, 19);
            this.d_Username.MaxLength = 50;
            this.d_Username.Name = "d_Username";
            this.d_Username.Size = new System.Drawing.Size(160, 20);
            this.d_Username.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Parola";
            // 
            // d_Password
            // 
            this.d_Password.Location = new System.Drawing.Point(100, 45);
            this.d_Password.MaxLength = 20;
            this.d_Password.Name = "d_Password";
            this.d_Password.Size = new System.Drawing.Size(160, 20);
            this.d_Password.TabIndex = 3;
            this.d_Password.UseSystemPasswordChar = true;
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_Confirmare.Location = new System.Drawing.Point(100, 78);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(75, 23);
            this.b_Confirmare.TabIndex = 4;
            this.b_Confirmare.Text = "OK";
            this.b_Confirmare.UseVisualStyleBackColor = true;
            // 
            // b_Anulare
            // 
            this.b_Anulare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Anulare.Location = new System.Drawing.Point(185, 78);
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(75, 23);
            this.b_Anulare.TabIndex = 5;
            this.b_Anulare.Text = "Anulare";
            this.b_Anulare.UseVisualStyleBackColor = true;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.b_Confirmare;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_Anulare;
            this.ClientSize = new System.Drawing.Size(290, 118);
            this.ControlBox = false;
            this.Controls.Add(this.b_Anulare);
            this.Controls.Add(this.b_Confirmare);
            this.Controls.Add(this.d_Password);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.d_Username);
            this.Controls.Add(this.label1);
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Autentificare";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox d_Username;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox d_Password;
        private System.Windows.Forms.Button b_Confirmare;
        private System.Windows.Forms.Button b_Anulare;
    }
}
