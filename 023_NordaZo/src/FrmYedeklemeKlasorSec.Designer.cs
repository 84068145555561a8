namespace NordaZo
{
    partial class FrmYedeklemeKlasorSec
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
            this.txtYedeklemeFilePath = new System.Windows.Forms.TextBox();
            this.btnKlasorSec = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Yedekleme Klasörü:";
            // 
            // txtYedeklemeFilePath
            // 
            this.txtYedeklemeFilePath.Location = new System.Drawing.Point(12, 34);
            this.txtYedeklemeFilePath.Name = "txtYedeklemeFilePath";
            this.txtYedeklemeFilePath.Size = new System.Drawing.Size(330, 20);
            this.txtYedeklemeFilePath.TabIndex = 1;
            // 
            // btnKlasorSec
            // 
            this.btnKlasorSec.Location = new System.Drawing.Point(348, 32);
            this.btnKlasorSec.Name = "btnKlasorSec";
            this.btnKlasorSec.Size = new System.Drawing.Size(32, 23);
            this.btnKlasorSec.TabIndex = 2;
            this.btnKlasorSec.Text = "...";
            this.btnKlasorSec.Click += new System.EventHandler(this.btnKlasorSec_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(267, 64);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(113, 28);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Tamam";
            // 
            // FrmYedeklemeKlasorSec
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 104);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnKlasorSec);
            this.Controls.Add(this.txtYedeklemeFilePath);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmYedeklemeKlasorSec";
            this.Text = "FrmYedeklemeKlasorSec";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtYedeklemeFilePath;
        private System.Windows.Forms.Button btnKlasorSec;
        public System.Windows.Forms.Button btnOk;
    }
}
