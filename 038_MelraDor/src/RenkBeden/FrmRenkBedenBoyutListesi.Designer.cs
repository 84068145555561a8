namespace MelraDor.RenkBeden
{
    partial class FrmRenkBedenBoyutListesi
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
            this.grBoyutlar = new DevExpress.XtraGrid.GridControl();
            this.gvBoyutlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grBoyutlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBoyutlar)).BeginInit();
            this.SuspendLayout();
            // 
            // grBoyutlar
            // 
            this.grBoyutlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grBoyutlar.Location = new System.Drawing.Point(0, 0);
            this.grBoyutlar.MainView = this.gvBoyutlar;
            this.grBoyutlar.Name = "grBoyutlar";
            this.grBoyutlar.Size = new System.Drawing.Size(760, 480);
            this.grBoyutlar.TabIndex = 1;
            this.grBoyutlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBoyutlar});
            // 
            // gvBoyutlar
            // 
            this.gvBoyutlar.GridControl = this.grBoyutlar;
            this.gvBoyutlar.Name = "gvBoyutlar";
            this.gvBoyutlar.OptionsBehavior.Editable = false;
            this.gvBoyutlar.OptionsView.ShowGroupPanel = false;
            // 
            // FrmRenkBedenBoyutListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.grBoyutlar);
            this.Name = "FrmRenkBedenBoyutListesi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Renk Beden Boyut Listesi";
            this.Load += new System.EventHandler(this.FrmRenkBedenBoyutListesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grBoyutlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBoyutlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl grBoyutlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBoyutlar;
    }
}
