namespace TalteTia.Restaurant.Yeni
{
    partial class UrunAciklamaGoster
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
            this.components = new System.ComponentModel.Container();
            this.txtAciklama = new DevExpress.XtraEditors.MemoEdit();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtAciklama
            // 
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAciklama.Properties.ReadOnly = true;
            // 
            // btnKapat
            // 
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKapat.Height = 40;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // UrunAciklamaGoster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 260);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.btnKapat);
            this.Name = "UrunAciklamaGoster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ürün Açıklaması";

            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.MemoEdit txtAciklama;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
