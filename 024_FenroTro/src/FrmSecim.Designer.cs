namespace FenroTro
{
    partial class FrmSecim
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
            this.btnTekSecim = new DevExpress.XtraEditors.SimpleButton();
            this.btnCokluSecim = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(537, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Carinin Senet Kaydının Oluşturma Seçimini Yapınız :";
            // 
            // btnTekSecim
            // 
            this.btnTekSecim.Appearance.BackColor = System.Drawing.Color.LightSlateGray;
            this.btnTekSecim.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnTekSecim.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnTekSecim.Appearance.Options.UseBackColor = true;
            this.btnTekSecim.Appearance.Options.UseFont = true;
            this.btnTekSecim.Appearance.Options.UseForeColor = true;
            this.btnTekSecim.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnTekSecim.Location = new System.Drawing.Point(185, 111);
            this.btnTekSecim.Name = "btnTekSecim";
            this.btnTekSecim.Size = new System.Drawing.Size(347, 63);
            this.btnTekSecim.TabIndex = 1;
            this.btnTekSecim.Text = "Carinin Borcunu \r\nTek Senet Kaydı Oluştursun";
            this.btnTekSecim.Click += new System.EventHandler(this.btnTekSecim_Click);
            // 
            // btnCokluSecim
            // 
            this.btnCokluSecim.Appearance.BackColor = System.Drawing.Color.LightSlateGray;
            this.btnCokluSecim.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnCokluSecim.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCokluSecim.Appearance.Options.UseBackColor = true;
            this.btnCokluSecim.Appearance.Options.UseFont = true;
            this.btnCokluSecim.Appearance.Options.UseForeColor = true;
            this.btnCokluSecim.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCokluSecim.Location = new System.Drawing.Point(185, 203);
            this.btnCokluSecim.Name = "btnCokluSecim";
            this.btnCokluSecim.Size = new System.Drawing.Size(347, 63);
            this.btnCokluSecim.TabIndex = 2;
            this.btnCokluSecim.Text = "Carinin Borcunu \r\nÇoklu Senet Kaydı Oluştursun ";
            this.btnCokluSecim.Click += new System.EventHandler(this.btnCokluSecim_Click);
            // 
            // FrmSecim
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 331);
            this.ControlBox = false;
            this.Controls.Add(this.btnCokluSecim);
            this.Controls.Add(this.btnTekSecim);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSecim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnTekSecim;
        private DevExpress.XtraEditors.SimpleButton btnCokluSecim;
    }
}
