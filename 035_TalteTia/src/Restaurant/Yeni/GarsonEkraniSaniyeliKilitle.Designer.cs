namespace TalteTia.Restaurant.Yeni
{
    partial class GarsonEkraniSaniyeliKilitle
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
            this.lblSaniye = new System.Windows.Forms.Label();
            this.btnDevamEt = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblSaniye
            // 
            this.lblSaniye.Name = "lblSaniye";
            this.lblSaniye.Text = "";
            this.lblSaniye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSaniye.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSaniye.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // btnDevamEt
            // 
            this.btnDevamEt.Name = "btnDevamEt";
            this.btnDevamEt.Text = "Devam Et";
            this.btnDevamEt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDevamEt.Height = 40;
            this.btnDevamEt.Click += new System.EventHandler(this.btnDevamEt_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GarsonEkraniSaniyeliKilitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.lblSaniye);
            this.Controls.Add(this.btnDevamEt);
            this.Name = "GarsonEkraniSaniyeliKilitle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ekran Kilitleniyor";
            this.Load += new System.EventHandler(this.GarsonEkraniSaniyeliKilitle_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblSaniye;
        private DevExpress.XtraEditors.SimpleButton btnDevamEt;
        private System.Windows.Forms.Timer timer1;
    }
}
