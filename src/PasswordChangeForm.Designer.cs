namespace RensaVio
{
    partial class PasswordChangeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordChangeForm));
            this.label1 = new System.Windows.Forms.Label();
            this.d_OldPassword = new System.Windows.Forms.TextBox();
            this.d_NewPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.b_Confirmare = new System.Windows.Forms.Button();
            this.b_Anulare = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Parola veche";
            // 
            // d_OldPassword
            // 
            this.d_OldPassword.Location = new System.Drawing.Point(116, 58);
            this.d_OldPassword.MaxLength = 20;
            this.d_OldPassword.Name = "d_OldPassword";
            this.d_OldPassword.Size = new System.Drawing.Size(139, 20);
            this.d_OldPassword.TabIndex = 1;
            // 
            // d_NewPassword
            // 
            this.d_NewPassword.Location = new System.Drawing.Point(116, 84);
            this.d_NewPassword.MaxLength = 20;
            this.d_NewPassword.Name = "d_NewPassword";
            this.d_NewPassword.Size = new System.Drawing.Size(139, 20);
            this.d_NewPassword.TabIndex = 3;
            this.d_NewPassword.Leave += new System.EventHandler(this.d_NewPassword_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Parola noua";
            // 
            // b_Confirmare
            // 
            this.b_Confirmare.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_Confirmare.Enabled = false;
            this.b_Confirmare.Image = ((System.Drawing.Image)(resources.GetObject("b_Confirmare.Image")));
            this.b_Confirmare.Location = new System.Drawing.Point(261, 82);
            this.b_Confirmare.Name = "b_Confirmare";
            this.b_Confirmare.Size = new System.Drawing.Size(47, 23);
            this.b_Confirmare.TabIndex = 4;
            this.b_Confirmare.UseVisualStyleBackColor = true;
            this.b_Confirmare.Click += new System.EventHandler(this.b_Confirmare_Click);
            // 
            // b_Anulare
            // 
            this.b_Anulare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Anulare.Image = ((System.Drawing.Image)(resources.GetObject("b_Anulare.Image")));
            this.b_Anulare.Location = new System.Drawing.Point(314, 81);
            this.b_Anulare.Name = "b_Anulare";
            this.b_Anulare.Size = new System.Drawing.Size(47, 23);
            this.b_Anulare.TabIndex = 5;
            this.b_Anulare.UseVisualStyleBackColor = true;
            this.b_Anulare.Click += new System.EventHandler(this.b_Anulare_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(189, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Conditii minime de securitate a parolei :";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(40, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(189, 21);
            this.label4.TabIndex = 7;
            this.label4.Text = "Minim 10 caractere, litere si cifre";
            // 
            // PasswordChangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 126);
            this.ControlBox = false;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.b_Anulare);
            this.Controls.Add(this.b_Confirmare);
            this.Controls.Add(this.d_NewPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.d_OldPassword);
            this.Controls.Add(this.label1);
            this.Name = "PasswordChangeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schimbare parola";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox d_OldPassword;
        private System.Windows.Forms.TextBox d_NewPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button b_Confirmare;
        private System.Windows.Forms.Button b_Anulare;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
