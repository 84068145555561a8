namespace FendaVio
{
    partial class AnaSayfa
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
            this.lblBaseUrl = new System.Windows.Forms.Label();
            this.txtBaseUrl = new System.Windows.Forms.TextBox();
            this.lblLoginKey = new System.Windows.Forms.Label();
            this.txtLoginKey = new System.Windows.Forms.TextBox();
            this.lblYenilemeHizi = new System.Windows.Forms.Label();
            this.txtYenilemeHizi = new System.Windows.Forms.TextBox();
            this.lblEntegrasyonTipi = new System.Windows.Forms.Label();
            this.txtEntegrasyonTipi = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.grdUrunler = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdUrunler)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBaseUrl
            // 
            this.lblBaseUrl.Location = new System.Drawing.Point(12, 15);
            this.lblBaseUrl.Name = "lblBaseUrl";
            this.lblBaseUrl.Size = new System.Drawing.Size(110, 20);
            this.lblBaseUrl.Text = "Adres";
            // 
            // txtBaseUrl
            // 
            this.txtBaseUrl.Location = new System.Drawing.Point(128, 12);
            this.txtBaseUrl.Name = "txtBaseUrl";
            this.txtBaseUrl.Size = new System.Drawing.Size(300, 20);
            // 
            // lblLoginKey
            // 
            this.lblLoginKey.Location = new System.Drawing.Point(12, 41);
            this.lblLoginKey.Name = "lblLoginKey";
            this.lblLoginKey.Size = new System.Drawing.Size(110, 20);
            this.lblLoginKey.Text = "Giriş Anahtarı";
            // 
            // txtLoginKey
            // 
            this.txtLoginKey.Location = new System.Drawing.Point(128, 38);
            this.txtLoginKey.Name = "txtLoginKey";
            this.txtLoginKey.Size = new System.Drawing.Size(300, 20);
            // 
            // lblYenilemeHizi
            // 
            this.lblYenilemeHizi.Location = new System.Drawing.Point(12, 67);
            this.lblYenilemeHizi.Name = "lblYenilemeHizi";
            this.lblYenilemeHizi.Size = new System.Drawing.Size(110, 20);
            this.lblYenilemeHizi.Text = "Yenileme Hızı";
            // 
            // txtYenilemeHizi
            // 
            this.txtYenilemeHizi.Location = new System.Drawing.Point(128, 64);
            this.txtYenilemeHizi.Name = "txtYenilemeHizi";
            this.txtYenilemeHizi.Size = new System.Drawing.Size(80, 20);
            // 
            // lblEntegrasyonTipi
            // 
            this.lblEntegrasyonTipi.Location = new System.Drawing.Point(12, 93);
            this.lblEntegrasyonTipi.Name = "lblEntegrasyonTipi";
            this.lblEntegrasyonTipi.Size = new System.Drawing.Size(110, 20);
            this.lblEntegrasyonTipi.Text = "Entegrasyon Tipi";
            // 
            // txtEntegrasyonTipi
            // 
            this.txtEntegrasyonTipi.Location = new System.Drawing.Point(128, 90);
            this.txtEntegrasyonTipi.Name = "txtEntegrasyonTipi";
            this.txtEntegrasyonTipi.Size = new System.Drawing.Size(200, 20);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(128, 118);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // grdUrunler
            // 
            this.grdUrunler.AllowUserToAddRows = false;
            this.grdUrunler.AllowUserToDeleteRows = false;
            this.grdUrunler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdUrunler.Location = new System.Drawing.Point(12, 156);
            this.grdUrunler.Name = "grdUrunler";
            this.grdUrunler.ReadOnly = true;
            this.grdUrunler.Size = new System.Drawing.Size(760, 393);
            // 
            // AnaSayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.grdUrunler);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.txtEntegrasyonTipi);
            this.Controls.Add(this.lblEntegrasyonTipi);
            this.Controls.Add(this.txtYenilemeHizi);
            this.Controls.Add(this.lblYenilemeHizi);
            this.Controls.Add(this.txtLoginKey);
            this.Controls.Add(this.lblLoginKey);
            this.Controls.Add(this.txtBaseUrl);
            this.Controls.Add(this.lblBaseUrl);
            this.Name = "AnaSayfa";
            this.Text = "E-Menü";
            this.Load += new System.EventHandler(this.AnaSayfa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdUrunler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBaseUrl;
        private System.Windows.Forms.TextBox txtBaseUrl;
        private System.Windows.Forms.Label lblLoginKey;
        private System.Windows.Forms.TextBox txtLoginKey;
        private System.Windows.Forms.Label lblYenilemeHizi;
        private System.Windows.Forms.TextBox txtYenilemeHizi;
        private System.Windows.Forms.Label lblEntegrasyonTipi;
        private System.Windows.Forms.TextBox txtEntegrasyonTipi;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.DataGridView grdUrunler;
    }
}
