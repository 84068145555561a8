namespace DordeNix
{
    partial class FrmSmsSend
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
            this.lblBaslik = new System.Windows.Forms.Label();
            this.cmbBaslik = new System.Windows.Forms.ComboBox();
            this.lblTelNo = new System.Windows.Forms.Label();
            this.txtTelNo = new System.Windows.Forms.TextBox();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.txtMesaj = new System.Windows.Forms.TextBox();
            this.btnGonder = new System.Windows.Forms.Button();
            this.lblBakiye = new System.Windows.Forms.Label();
            this.lblDurum = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblBaslik
            // 
            this.lblBaslik.Location = new System.Drawing.Point(12, 15);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(110, 20);
            this.lblBaslik.Text = "Başlık";
            // 
            // cmbBaslik
            // 
            this.cmbBaslik.Location = new System.Drawing.Point(128, 12);
            this.cmbBaslik.Name = "cmbBaslik";
            this.cmbBaslik.Size = new System.Drawing.Size(200, 21);
            // 
            // lblTelNo
            // 
            this.lblTelNo.Location = new System.Drawing.Point(12, 41);
            this.lblTelNo.Name = "lblTelNo";
            this.lblTelNo.Size = new System.Drawing.Size(110, 20);
            this.lblTelNo.Text = "Telefon";
            // 
            // txtTelNo
            // 
            this.txtTelNo.Location = new System.Drawing.Point(128, 38);
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Size = new System.Drawing.Size(200, 20);
            // 
            // lblMesaj
            // 
            this.lblMesaj.Location = new System.Drawing.Point(12, 67);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(110, 20);
            this.lblMesaj.Text = "Mesaj";
            // 
            // txtMesaj
            // 
            this.txtMesaj.Location = new System.Drawing.Point(128, 64);
            this.txtMesaj.Name = "txtMesaj";
            this.txtMesaj.Size = new System.Drawing.Size(300, 80);
            this.txtMesaj.Multiline = true;
            // 
            // btnGonder
            // 
            this.btnGonder.Location = new System.Drawing.Point(128, 152);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Size = new System.Drawing.Size(100, 28);
            this.btnGonder.Text = "Gönder";
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // 
            // lblBakiye
            // 
            this.lblBakiye.Location = new System.Drawing.Point(12, 192);
            this.lblBakiye.Name = "lblBakiye";
            this.lblBakiye.Size = new System.Drawing.Size(416, 20);
            // 
            // lblDurum
            // 
            this.lblDurum.Location = new System.Drawing.Point(12, 216);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(416, 20);
            // 
            // FrmSmsSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 260);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.lblBakiye);
            this.Controls.Add(this.btnGonder);
            this.Controls.Add(this.txtMesaj);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.txtTelNo);
            this.Controls.Add(this.lblTelNo);
            this.Controls.Add(this.cmbBaslik);
            this.Controls.Add(this.lblBaslik);
            this.Name = "FrmSmsSend";
            this.Text = "SMS Gönder";
            this.Load += new System.EventHandler(this.FrmSmsSend_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.ComboBox cmbBaslik;
        private System.Windows.Forms.Label lblTelNo;
        private System.Windows.Forms.TextBox txtTelNo;
        private System.Windows.Forms.Label lblMesaj;
        private System.Windows.Forms.TextBox txtMesaj;
        private System.Windows.Forms.Button btnGonder;
        private System.Windows.Forms.Label lblBakiye;
        private System.Windows.Forms.Label lblDurum;
    }
}
