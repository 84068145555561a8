namespace MineTra.Hata
{
    partial class Hata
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
            this.lbTarih = new System.Windows.Forms.Label();
            this.txtTarih = new System.Windows.Forms.TextBox();
            this.lbModul = new System.Windows.Forms.Label();
            this.txtModul = new System.Windows.Forms.TextBox();
            this.lbDosya = new System.Windows.Forms.Label();
            this.txtDosya = new System.Windows.Forms.TextBox();
            this.lbSurum = new System.Windows.Forms.Label();
            this.txtSurum = new System.Windows.Forms.TextBox();
            this.lbHata = new System.Windows.Forms.Label();
            this.txtHata = new System.Windows.Forms.TextBox();
            this.lbGercekHata = new System.Windows.Forms.Label();
            this.txtGercekHata = new System.Windows.Forms.TextBox();
            this.btnTamam = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbTarih
            // 
            this.lbTarih.AutoSize = true;
            this.lbTarih.Location = new System.Drawing.Point(12, 15);
            this.lbTarih.Name = "lbTarih";
            this.lbTarih.Text = "Tarih";
            // 
            // txtTarih
            // 
            this.txtTarih.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTarih.Location = new System.Drawing.Point(100, 12);
            this.txtTarih.Name = "txtTarih";
            this.txtTarih.ReadOnly = true;
            this.txtTarih.Size = new System.Drawing.Size(472, 20);
            // 
            // lbModul
            // 
            this.lbModul.AutoSize = true;
            this.lbModul.Location = new System.Drawing.Point(12, 41);
            this.lbModul.Name = "lbModul";
            this.lbModul.Text = "Modül";
            // 
            // txtModul
            // 
            this.txtModul.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModul.Location = new System.Drawing.Point(100, 38);
            this.txtModul.Name = "txtModul";
            this.txtModul.ReadOnly = true;
            this.txtModul.Size = new System.Drawing.Size(472, 20);
            // 
            // lbDosya
            // 
            this.lbDosya.AutoSize = true;
            this.lbDosya.Location = new System.Drawing.Point(12, 67);
            this.lbDosya.Name = "lbDosya";
            this.lbDosya.Text = "Dosya";
            // 
            // txtDosya
            // 
            this.txtDosya.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDosya.Location = new System.Drawing.Point(100, 64);
            this.txtDosya.Name = "txtDosya";
            this.txtDosya.ReadOnly = true;
            this.txtDosya.Size = new System.Drawing.Size(472, 20);
            // 
            // lbSurum
            // 
            this.lbSurum.AutoSize = true;
            this.lbSurum.Location = new System.Drawing.Point(12, 93);
            this.lbSurum.Name = "lbSurum";
            this.lbSurum.Text = "Sürüm";
            // 
            // txtSurum
            // 
            this.txtSurum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSurum.Location = new System.Drawing.Point(100, 90);
            this.txtSurum.Name = "txtSurum";
            this.txtSurum.ReadOnly = true;
            this.txtSurum.Size = new System.Drawing.Size(472, 20);
            // 
            // lbHata
            // 
            this.lbHata.AutoSize = true;
            this.lbHata.Location = new System.Drawing.Point(12, 119);
            this.lbHata.Name = "lbHata";
            this.lbHata.Text = "Hata";
            // 
            // txtHata
            // 
            this.txtHata.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHata.Location = new System.Drawing.Point(100, 116);
            this.txtHata.Multiline = true;
            this.txtHata.Name = "txtHata";
            this.txtHata.ReadOnly = true;
            this.txtHata.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHata.Size = new System.Drawing.Size(472, 60);
            // 
            // lbGercekHata
            // 
            this.lbGercekHata.AutoSize = true;
            this.lbGercekHata.Location = new System.Drawing.Point(12, 185);
            this.lbGercekHata.Name = "lbGercekHata";
            this.lbGercekHata.Text = "Ayrıntı";
            // 
            // txtGercekHata
            // 
            this.txtGercekHata.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGercekHata.Location = new System.Drawing.Point(100, 182);
            this.txtGercekHata.Multiline = true;
            this.txtGercekHata.Name = "txtGercekHata";
            this.txtGercekHata.ReadOnly = true;
            this.txtGercekHata.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGercekHata.Size = new System.Drawing.Size(472, 150);
            // 
            // btnTamam
            // 
            this.btnTamam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTamam.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTamam.Location = new System.Drawing.Point(472, 342);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(100, 26);
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // Hata
            // 
            this.AcceptButton = this.btnTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnTamam;
            this.ClientSize = new System.Drawing.Size(584, 378);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.lbTarih);
            this.Controls.Add(this.txtTarih);
            this.Controls.Add(this.lbModul);
            this.Controls.Add(this.txtModul);
            this.Controls.Add(this.lbDosya);
            this.Controls.Add(this.txtDosya);
            this.Controls.Add(this.lbSurum);
            this.Controls.Add(this.txtSurum);
            this.Controls.Add(this.lbHata);
            this.Controls.Add(this.txtHata);
            this.Controls.Add(this.lbGercekHata);
            this.Controls.Add(this.txtGercekHata);
            this.MinimizeBox = false;
            this.Name = "Hata";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hata";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTarih;
        public System.Windows.Forms.TextBox txtTarih;
        private System.Windows.Forms.Label lbModul;
        public System.Windows.Forms.TextBox txtModul;
        private System.Windows.Forms.Label lbDosya;
        public System.Windows.Forms.TextBox txtDosya;
        private System.Windows.Forms.Label lbSurum;
        public System.Windows.Forms.TextBox txtSurum;
        private System.Windows.Forms.Label lbHata;
        public System.Windows.Forms.TextBox txtHata;
        private System.Windows.Forms.Label lbGercekHata;
        public System.Windows.Forms.TextBox txtGercekHata;
        private System.Windows.Forms.Button btnTamam;
    }
}
