/*
 * Shows one order line: the product name, quantity and price across the top, with a description
 * below. Callers fill the public labels directly; the control adds no behaviour of its own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalviVan
{
    public class RestaurantKalemControl : UserControl
    {
        public RestaurantKalemControl()
        {
            InitializeComponent();
        }

        public Label lblUrunAdi;
        public Label lblAciklama;
        public Label lblMiktar;
        public Label lblFiyat;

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
            this.lblUrunAdi = new System.Windows.Forms.Label();
            this.lblMiktar = new System.Windows.Forms.Label();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.lblFiyat = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblUrunAdi
            // 
            this.lblUrunAdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUrunAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi.Location = new System.Drawing.Point(0, 0);
            this.lblUrunAdi.Name = "lblUrunAdi";
            this.lblUrunAdi.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblUrunAdi.Size = new System.Drawing.Size(200, 29);
            this.lblUrunAdi.TabIndex = 0;
            this.lblUrunAdi.Text = "Ürün Adı";
            this.lblUrunAdi.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblMiktar
            // 
            this.lblMiktar.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMiktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMiktar.Location = new System.Drawing.Point(200, 0);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Size = new System.Drawing.Size(57, 29);
            this.lblMiktar.TabIndex = 1;
            this.lblMiktar.Text = "5";
            this.lblMiktar.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblAciklama
            // 
            this.lblAciklama.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAciklama.Location = new System.Drawing.Point(0, 29);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblAciklama.Size = new System.Drawing.Size(345, 41);
            this.lblAciklama.TabIndex = 3;
            this.lblAciklama.Text = "Açıklama";
            // 
            // lblFiyat
            // 
            this.lblFiyat.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblFiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFiyat.Location = new System.Drawing.Point(257, 0);
            this.lblFiyat.Name = "lblFiyat";
            this.lblFiyat.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblFiyat.Size = new System.Drawing.Size(88, 29);
            this.lblFiyat.TabIndex = 4;
            this.lblFiyat.Text = "Fiyat";
            this.lblFiyat.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // RestaurantKalemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.Controls.Add(this.lblUrunAdi);
            this.Controls.Add(this.lblMiktar);
            this.Controls.Add(this.lblFiyat);
            this.Controls.Add(this.lblAciklama);
            this.Name = "RestaurantKalemControl";
            this.Size = new System.Drawing.Size(345, 70);
            this.ResumeLayout(false);

        }
    }
}
