namespace NordaZo
{
    partial class WaitForm1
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
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // progressPanel1
            // 
            this.progressPanel1.Caption = "Lütfen Bekleyiniz";
            this.progressPanel1.Description = "Aktarılıyor ...";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel1.Location = new System.Drawing.Point(0, 0);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(246, 73);
            this.progressPanel1.TabIndex = 0;
            // 
            // WaitForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 73);
            this.Controls.Add(this.progressPanel1);
            this.Name = "WaitForm1";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
    }
}
