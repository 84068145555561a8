namespace MineTra
{
    partial class FrmSerbestRapor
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
            this.lbView = new System.Windows.Forms.Label();
            this.LVViewListesi = new System.Windows.Forms.ListBox();
            this.lbKolonlar = new System.Windows.Forms.Label();
            this.LVKolonlar = new System.Windows.Forms.ListBox();
            this.lbToplamlar = new System.Windows.Forms.Label();
            this.LVToplamlar = new System.Windows.Forms.ListBox();
            this.lbKisit = new System.Windows.Forms.Label();
            this.grKisit = new System.Windows.Forms.DataGridView();
            this.btnIlerle4 = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grKisit)).BeginInit();
            this.SuspendLayout();
            // 
            // lbView
            // 
            this.lbView.AutoSize = true;
            this.lbView.Location = new System.Drawing.Point(12, 9);
            this.lbView.Name = "lbView";
            this.lbView.Text = "1. Görünüm";
            // 
            // LVViewListesi
            // 
            this.LVViewListesi.Location = new System.Drawing.Point(12, 28);
            this.LVViewListesi.Name = "LVViewListesi";
            this.LVViewListesi.Size = new System.Drawing.Size(200, 290);
            this.LVViewListesi.SelectedIndexChanged += new System.EventHandler(this.LVViewListesi_SelectedIndexChanged);
            // 
            // lbKolonlar
            // 
            this.lbKolonlar.AutoSize = true;
            this.lbKolonlar.Location = new System.Drawing.Point(222, 9);
            this.lbKolonlar.Name = "lbKolonlar";
            this.lbKolonlar.Text = "2. Kolonlar";
            // 
            // LVKolonlar
            // 
            this.LVKolonlar.Location = new System.Drawing.Point(222, 28);
            this.LVKolonlar.Name = "LVKolonlar";
            this.LVKolonlar.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.LVKolonlar.Size = new System.Drawing.Size(200, 290);
            // 
            // lbToplamlar
            // 
            this.lbToplamlar.AutoSize = true;
            this.lbToplamlar.Location = new System.Drawing.Point(432, 9);
            this.lbToplamlar.Name = "lbToplamlar";
            this.lbToplamlar.Text = "3. Toplamlar";
            // 
            // LVToplamlar
            // 
            this.LVToplamlar.Location = new System.Drawing.Point(432, 28);
            this.LVToplamlar.Name = "LVToplamlar";
            this.LVToplamlar.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.LVToplamlar.Size = new System.Drawing.Size(200, 290);
            // 
            // lbKisit
            // 
            this.lbKisit.AutoSize = true;
            this.lbKisit.Location = new System.Drawing.Point(12, 326);
            this.lbKisit.Name = "lbKisit";
            this.lbKisit.Text = "4. Kısıtlar";
            // 
            // grKisit
            // 
            this.grKisit.Location = new System.Drawing.Point(12, 345);
            this.grKisit.Name = "grKisit";
            this.grKisit.Size = new System.Drawing.Size(620, 130);
            // 
            // btnIlerle4
            // 
            this.btnIlerle4.Location = new System.Drawing.Point(424, 485);
            this.btnIlerle4.Name = "btnIlerle4";
            this.btnIlerle4.Size = new System.Drawing.Size(100, 28);
            this.btnIlerle4.Text = "Raporla";
            this.btnIlerle4.Click += new System.EventHandler(this.btnIlerle4_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(532, 485);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(100, 28);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // FrmSerbestRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 525);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnIlerle4);
            this.Controls.Add(this.grKisit);
            this.Controls.Add(this.lbKisit);
            this.Controls.Add(this.LVToplamlar);
            this.Controls.Add(this.lbToplamlar);
            this.Controls.Add(this.LVKolonlar);
            this.Controls.Add(this.lbKolonlar);
            this.Controls.Add(this.LVViewListesi);
            this.Controls.Add(this.lbView);
            this.Name = "FrmSerbestRapor";
            this.Text = "Serbest Rapor";
            ((System.ComponentModel.ISupportInitialize)(this.grKisit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbView;
        public System.Windows.Forms.ListBox LVViewListesi;
        private System.Windows.Forms.Label lbKolonlar;
        public System.Windows.Forms.ListBox LVKolonlar;
        private System.Windows.Forms.Label lbToplamlar;
        public System.Windows.Forms.ListBox LVToplamlar;
        private System.Windows.Forms.Label lbKisit;
        private System.Windows.Forms.DataGridView grKisit;
        private System.Windows.Forms.Button btnIlerle4;
        private System.Windows.Forms.Button btnKapat;
    }
}
