namespace DrameRex
{
    partial class FrmTopluFaturaYazdirma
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Name = "FrmTopluFaturaYazdirma";
            this.Text = "Toplu Fatura Yazdırma";
            this.ResumeLayout(false);
        }

        #endregion


    }
}
