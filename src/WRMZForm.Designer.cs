namespace RensaVio
{
    partial class WRMZForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WRMZForm));
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.lbl_StareConexiune = new System.Windows.Forms.ToolStripStatusLabel();
            this.AppVersionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.b_Autentificare = new System.Windows.Forms.ToolStripDropDownButton();
            this.b_Autorizare = new System.Windows.Forms.ToolStripMenuItem();
            this.b_SchimbareParola = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.b_ListaDosare = new System.Windows.Forms.ToolStripMenuItem();
            this.registruCorespondentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.b_Inventare = new System.Windows.Forms.ToolStripDropDownButton();
            this.consultareListaInventareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.b_Notificari = new System.Windows.Forms.ToolStripDropDownButton();
            this.listaNotificariToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelImage = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.StatusStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusStrip
            // 
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_StareConexiune,
            this.AppVersionLabel});
            this.StatusStrip.Location = new System.Drawing.Point(0, 621);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Size = new System.Drawing.Size(1013, 22);
            this.StatusStrip.TabIndex = 0;
            this.StatusStrip.Text = "statusStrip1";
            // 
            // lbl_StareConexiune
            // 
            this.lbl_StareConexiune.Name = "lbl_StareConexiune";
            this.lbl_StareConexiune.Size = new System.Drawing.Size(92, 17);
            this.lbl_StareConexiune.Text = "Stare Conexiune";
            // 
            // AppVersionLabel
            // 
            this.AppVersionLabel.Enabled = false;
            this.AppVersionLabel.Name = "AppVersionLabel";
            this.AppVersionLabel.Size = new System.Drawing.Size(49, 17);
            this.AppVersionLabel.Text = " / V1.0.3";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_Autentificare,
            this.toolStripDropDownButton1,
            this.b_Inventare,
            this.b_Notificari});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1013, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // b_Autentificare
            // 
            this.b_Autentificare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.b_Autentificare.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_Autorizare,
            this.b_SchimbareParola});
            this.b_Autentificare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Autentificare.Image = ((System.Drawing.Image)(resources.GetObject("b_Autentificare.Image")));
            this.b_Autentificare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Autentificare.Name = "b_Autentificare";
            this.b_Autentificare.Size = new System.Drawing.Size(94, 22);
            this.b_Autentificare.Text = "Autentificare";
            this.b_Autentificare.Click += new System.EventHandler(this.b_Autentificare_Click);
            // 
            // b_Autorizare
            // 
            this.b_Autorizare.Name = "b_Autorizare";
            this.b_Autorizare.Size = new System.Drawing.Size(170, 22);
            this.b_Autorizare.Text = "Autentificare";
            this.b_Autorizare.Click += new System.EventHandler(this.b_Autorizare_Click);
            // 
            // b_SchimbareParola
            // 
            this.b_SchimbareParola.Name = "b_SchimbareParola";
            this.b_SchimbareParola.Size = new System.Drawing.Size(170, 22);
            this.b_SchimbareParola.Text = "Schimbare parola";
            this.b_SchimbareParola.Click += new System.EventHandler(this.b_SchimbareParola_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_ListaDosare,
            this.registruCorespondentaToolStripMenuItem});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(75, 22);
            this.toolStripDropDownButton1.Text = "Dosare";
            // 
            // b_ListaDosare
            // 
            this.b_ListaDosare.Name = "b_ListaDosare";
            this.b_ListaDosare.Size = new System.Drawing.Size(208, 22);
            this.b_ListaDosare.Text = "Lista Dosare";
            this.b_ListaDosare.Click += new System.EventHandler(this.b_ListaDosare_Click);
            // 
            // registruCorespondentaToolStripMenuItem
            // 
            this.registruCorespondentaToolStripMenuItem.Name = "registruCorespondentaToolStripMenuItem";
            this.registruCorespondentaToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.registruCorespondentaToolStripMenuItem.Text = "Registru Corespondenta";
            this.registruCorespondentaToolStripMenuItem.Click += new System.EventHandler(this.registruCorespondentaToolStripMenuItem_Click);
            // 
            // b_Inventare
            // 
            this.b_Inventare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.b_Inventare.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.consultareListaInventareToolStripMenuItem});
            this.b_Inventare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.b_Inventare.Image = ((System.Drawing.Image)(resources.GetObject("b_Inventare.Image")));
            this.b_Inventare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Inventare.Name = "b_Inventare";
            this.b_Inventare.Size = new System.Drawing.Size(75, 22);
            this.b_Inventare.Text = "Inventare";
            // 
            // consultareListaInventareToolStripMenuItem
            // 
            this.consultareListaInventareToolStripMenuItem.Name = "consultareListaInventareToolStripMenuItem";
            this.consultareListaInventareToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.consultareListaInventareToolStripMenuItem.Text = "Consultare Lista Inventare";
            this.consultareListaInventareToolStripMenuItem.Click += new System.EventHandler(this.consultareListaInventareToolStripMenuItem_Click);
            // 
            // b_Notificari
            // 
            this.b_Notificari.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.b_Notificari.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listaNotificariToolStripMenuItem});
            this.b_Notificari.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.b_Notificari.Image = ((System.Drawing.Image)(resources.GetObject("b_Notificari.Image")));
            this.b_Notificari.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Notificari.Name = "b_Notificari";
            this.b_Notificari.Size = new System.Drawing.Size(166, 22);
            this.b_Notificari.Text = "Miscari materiale nucleare";
            // 
            // listaNotificariToolStripMenuItem
            // 
            this.listaNotificariToolStripMenuItem.Name = "listaNotificariToolStripMenuItem";
            this.listaNotificariToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.listaNotificariToolStripMenuItem.Text = "Lista Notificari";
            this.listaNotificariToolStripMenuItem.Click += new System.EventHandler(this.listaNotificariToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AllowDrop = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(0, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1013, 496);
            this.label1.TabIndex = 9;
            this.label1.Text = "\r\nBaza de date a zonei de bilant material a micilor detinatori de\r\nmateriale nucleare din Romania\r\n (WRMZ)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox4.BackgroundImage = global::RensaVio.Properties.Resources.sigla_syveto;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox4.Location = new System.Drawing.Point(5, 5);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(80, 75);
            this.pictureBox4.TabIndex = 13;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox3.BackgroundImage = global::RensaVio.Properties.Resources.IAEA_logo;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(445, 5);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(315, 75);
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BackgroundImage = global::RensaVio.Properties.Resources.DSA_logo;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(91, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(348, 75);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackgroundImage = global::RensaVio.Properties.Resources.NewNG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(766, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 75);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // panelImage
            // 
            this.panelImage.BackColor = System.Drawing.Color.White;
            this.panelImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelImage.BackgroundImage")));
            this.panelImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelImage.Location = new System.Drawing.Point(0, 25);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(1013, 100);
            this.panelImage.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Location = new System.Drawing.Point(80, 535);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(852, 83);
            this.panel1.TabIndex = 14;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(938, 592);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 23);
            this.button1.TabIndex = 15;
            this.button1.Text = "Refresh";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // WRMZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 643);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelImage);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.StatusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WRMZForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asistent completare documente suport pentru rapoarte de garantii WRMZ";
            this.Load += new System.EventHandler(this.WRMZForm_Load);
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip StatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lbl_StareConexiune;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton b_Autentificare;
        private System.Windows.Forms.ToolStripMenuItem b_Autorizare;
        private System.Windows.Forms.ToolStripMenuItem b_SchimbareParola;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem b_ListaDosare;
        private System.Windows.Forms.ToolStripDropDownButton b_Inventare;
        private System.Windows.Forms.ToolStripMenuItem consultareListaInventareToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton b_Notificari;
        private System.Windows.Forms.ToolStripMenuItem listaNotificariToolStripMenuItem;
        private System.Windows.Forms.Panel panelImage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripStatusLabel AppVersionLabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem registruCorespondentaToolStripMenuItem;
        private System.Windows.Forms.Button button1;
    }
}
