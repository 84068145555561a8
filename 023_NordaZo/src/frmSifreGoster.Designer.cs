namespace NordaZo
{
    partial class frmSifreGoster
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
            this.txtKulSifre = new System.Windows.Forms.TextBox();
            this.sifreGoster = new System.Windows.Forms.Button();
            this.sifreGizle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Şifre:";
            // 
            // txtKulSifre
            // 
            this.txtKulSifre.Location = new System.Drawing.Point(60, 12);
            this.txtKulSifre.Name = "txtKulSifre";
            this.txtKulSifre.PasswordChar = '*';
            this.txtKulSifre.Size = new System.Drawing.Size(200, 20);
            this.txtKulSifre.TabIndex = 1;
            // 
            // sifreGoster
            // 
            this.sifreGoster.Location = new System.Drawing.Point(60, 44);
            this.sifreGoster.Name = "sifreGoster";
            this.sifreGoster.Size = new System.Drawing.Size(97, 26);
            this.sifreGoster.TabIndex = 2;
            this.sifreGoster.Text = "Şifreleri Göster";
            // 
            // sifreGizle
            // 
            this.sifreGizle.Location = new System.Drawing.Point(163, 44);
            this.sifreGizle.Name = "sifreGizle";
            this.sifreGizle.Size = new System.Drawing.Size(97, 26);
            this.sifreGizle.TabIndex = 3;
            this.sifreGizle.Text = "Şifreleri Gizle";
            // 
            // frmSifreGoster
            // 
            this.AcceptButton = this.sifreGoster;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 82);
            this.Controls.Add(this.sifreGizle);
            this.Controls.Add(this.sifreGoster);
            this.Controls.Add(this.txtKulSifre);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSifreGoster";
            this.Text = "frmSifreGoster";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtKulSifre;
        public System.Windows.Forms.Button sifreGoster;
        public System.Windows.Forms.Button sifreGizle;
    }
}
