namespace Galbelix.ReportOffice.Core.Forms {
    using System.ComponentModel;
    
    
    /// <summary>
    /// A user control to place on an empty document host to perform basic run-time tasks.
    /// </summary>
    public partial class DocumentHost {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton newReportButton;

        #region Component Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentHost));
            this.newReportButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // newReportButton
            // 
            this.newReportButton.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.newReportButton.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.newReportButton.Appearance.Options.UseFont = true;
            this.newReportButton.Appearance.Options.UseForeColor = true;
            this.newReportButton.AutoSize = true;
            this.newReportButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.newReportButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.newReportButton.Image = ((System.Drawing.Image)(resources.GetObject("newReportButton.Image")));
            this.newReportButton.Location = new System.Drawing.Point(16, 16);
            this.newReportButton.LookAndFeel.SkinName = "Office 2016 Dark";
            this.newReportButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.newReportButton.Name = "newReportButton";
            this.newReportButton.Size = new System.Drawing.Size(460, 34);
            this.newReportButton.TabIndex = 5;
            this.newReportButton.Text = "Yeni bir rapor oluşturmak için burayı tıklayın ";
            // 
            // DocumentHost
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.newReportButton);
            this.Name = "DocumentHost";
            this.Size = new System.Drawing.Size(512, 256);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        

        #endregion
    }
}
