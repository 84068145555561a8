namespace TalteTia.Restaurant.Yeni
{
    partial class FrmRestaurantMiktar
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
            this.lbBaslik = new System.Windows.Forms.Label();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.tblRakamlar = new System.Windows.Forms.TableLayoutPanel();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnTamam2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.btn0 = new DevExpress.XtraEditors.SimpleButton();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn4 = new DevExpress.XtraEditors.SimpleButton();
            this.btn5 = new DevExpress.XtraEditors.SimpleButton();
            this.btn6 = new DevExpress.XtraEditors.SimpleButton();
            this.btn7 = new DevExpress.XtraEditors.SimpleButton();
            this.btn8 = new DevExpress.XtraEditors.SimpleButton();
            this.btn9 = new DevExpress.XtraEditors.SimpleButton();
            this.btn10 = new DevExpress.XtraEditors.SimpleButton();
            this.tblRakamlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbBaslik
            // 
            this.lbBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBaslik.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lbBaslik.Name = "lbBaslik";
            this.lbBaslik.Size = new System.Drawing.Size(300, 32);
            this.lbBaslik.Text = "Miktar";
            this.lbBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMiktar
            // 
            this.txtMiktar.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtMiktar.Properties.Appearance.Options.UseFont = true;
            this.txtMiktar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMiktar.Text = "0";
            // 
            // tblRakamlar
            // 
            this.tblRakamlar.ColumnCount = 3;
            this.tblRakamlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tblRakamlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tblRakamlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tblRakamlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblRakamlar.Name = "tblRakamlar";
            this.tblRakamlar.RowCount = 5;
            this.btn0.Name = "btn0";
            this.btn0.Text = "1";
            this.btn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn0.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn0, 0, 0);
            this.btn1.Name = "btn1";
            this.btn1.Text = "2";
            this.btn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn1.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn1, 1, 0);
            this.btn2.Name = "btn2";
            this.btn2.Text = "3";
            this.btn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn2.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn2, 2, 0);
            this.btn3.Name = "btn3";
            this.btn3.Text = "4";
            this.btn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn3.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn3, 0, 1);
            this.btn4.Name = "btn4";
            this.btn4.Text = "5";
            this.btn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn4.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn4, 1, 1);
            this.btn5.Name = "btn5";
            this.btn5.Text = "6";
            this.btn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn5.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn5, 2, 1);
            this.btn6.Name = "btn6";
            this.btn6.Text = "7";
            this.btn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn6.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn6, 0, 2);
            this.btn7.Name = "btn7";
            this.btn7.Text = "8";
            this.btn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn7.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn7, 1, 2);
            this.btn8.Name = "btn8";
            this.btn8.Text = "9";
            this.btn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn8.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn8, 2, 2);
            this.btn9.Name = "btn9";
            this.btn9.Text = ",";
            this.btn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn9.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn9, 0, 3);
            this.btn10.Name = "btn10";
            this.btn10.Text = "0";
            this.btn10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn10.Click += new System.EventHandler(this.btnRakam_Click);
            this.tblRakamlar.Controls.Add(this.btn10, 1, 3);
            this.btnSil.Name = "btnSil";
            this.btnSil.Text = "Sil";
            this.btnSil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            this.tblRakamlar.Controls.Add(this.btnSil, 2, 3);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            this.tblRakamlar.Controls.Add(this.btnVazgec, 0, 4);
            this.btnTamam2.Name = "btnTamam2";
            this.btnTamam2.Text = "Tamam";
            this.btnTamam2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTamam2.Click += new System.EventHandler(this.btnTamam_Click);
            this.tblRakamlar.Controls.Add(this.btnTamam2, 1, 4);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            this.tblRakamlar.Controls.Add(this.btnTamam, 2, 4);
            // 
            // FrmRestaurantMiktar
            // 
            this.AcceptButton = this.btnTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 380);
            this.Controls.Add(this.tblRakamlar);
            this.Controls.Add(this.txtMiktar);
            this.Controls.Add(this.lbBaslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRestaurantMiktar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmRestaurantMiktar_Load);
            this.tblRakamlar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label lbBaslik;
        public DevExpress.XtraEditors.TextEdit txtMiktar;
        private System.Windows.Forms.TableLayoutPanel tblRakamlar;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        public DevExpress.XtraEditors.SimpleButton btnTamam;
        public DevExpress.XtraEditors.SimpleButton btnTamam2;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private DevExpress.XtraEditors.SimpleButton btn0;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private DevExpress.XtraEditors.SimpleButton btn4;
        private DevExpress.XtraEditors.SimpleButton btn5;
        private DevExpress.XtraEditors.SimpleButton btn6;
        private DevExpress.XtraEditors.SimpleButton btn7;
        private DevExpress.XtraEditors.SimpleButton btn8;
        private DevExpress.XtraEditors.SimpleButton btn9;
        private DevExpress.XtraEditors.SimpleButton btn10;
    }
}
