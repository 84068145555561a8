namespace NorlaVel
{
    partial class AnaSayfa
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
            this.lblSunucu = new System.Windows.Forms.Label();
            this.lblDurum = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSirketKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDizin = new System.Windows.Forms.TextBox();
            this.btnVeritabaniOlustur = new System.Windows.Forms.Button();
            this.btnDevirIslemleri = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sunucu:";
            // 
            // lblSunucu
            // 
            this.lblSunucu.AutoSize = true;
            this.lblSunucu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSunucu.Location = new System.Drawing.Point(120, 15);
            this.lblSunucu.Name = "lblSunucu";
            this.lblSunucu.Size = new System.Drawing.Size(0, 13);
            this.lblSunucu.TabIndex = 1;
            // 
            // lblDurum
            // 
            this.lblDurum.Location = new System.Drawing.Point(300, 15);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(160, 13);
            this.lblDurum.TabIndex = 2;
            this.lblDurum.Text = "Bağlı değil";
            this.lblDurum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Şirket Kodu:";
            // 
            // txtSirketKodu
            // 
            this.txtSirketKodu.Location = new System.Drawing.Point(123, 44);
            this.txtSirketKodu.Name = "txtSirketKodu";
            this.txtSirketKodu.Size = new System.Drawing.Size(337, 20);
            this.txtSirketKodu.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Veritabanı Dizini:";
            // 
            // txtDizin
            // 
            this.txtDizin.Location = new System.Drawing.Point(123, 72);
            this.txtDizin.Name = "txtDizin";
            this.txtDizin.Size = new System.Drawing.Size(337, 20);
            this.txtDizin.TabIndex = 6;
            // 
            // btnVeritabaniOlustur
            // 
            this.btnVeritabaniOlustur.Location = new System.Drawing.Point(123, 104);
            this.btnVeritabaniOlustur.Name = "btnVeritabaniOlustur";
            this.btnVeritabaniOlustur.Size = new System.Drawing.Size(337, 30);
            this.btnVeritabaniOlustur.TabIndex = 7;
            this.btnVeritabaniOlustur.Text = "Şirket Veritabanı Oluştur / Güncelle";
            this.btnVeritabaniOlustur.UseVisualStyleBackColor = true;
            this.btnVeritabaniOlustur.Click += new System.EventHandler(this.btnVeritabaniOlustur_Click);
            // 
            // btnDevirIslemleri
            // 
            this.btnDevirIslemleri.Location = new System.Drawing.Point(123, 140);
            this.btnDevirIslemleri.Name = "btnDevirIslemleri";
            this.btnDevirIslemleri.Size = new System.Drawing.Size(337, 30);
            this.btnDevirIslemleri.TabIndex = 8;
            this.btnDevirIslemleri.Text = "Yıl Sonu Devir İşlemleri";
            this.btnDevirIslemleri.UseVisualStyleBackColor = true;
            this.btnDevirIslemleri.Click += new System.EventHandler(this.btnDevirIslemleri_Click);
            // 
            // AnaSayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(474, 184);
            this.Controls.Add(this.btnDevirIslemleri);
            this.Controls.Add(this.btnVeritabaniOlustur);
            this.Controls.Add(this.txtDizin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSirketKodu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.lblSunucu);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AnaSayfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GALBELIX Veritabanı İşlemleri";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSunucu;
        private System.Windows.Forms.Label lblDurum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSirketKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDizin;
        private System.Windows.Forms.Button btnVeritabaniOlustur;
        private System.Windows.Forms.Button btnDevirIslemleri;
    }
}
