namespace MelraDor
{
    partial class FrmStokFiyatListesi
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
            this.grFiyatlar = new DevExpress.XtraGrid.GridControl();
            this.gvFiyatlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grFiyatlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFiyatlar)).BeginInit();
            this.SuspendLayout();
            // 
            // grFiyatlar
            // 
            this.grFiyatlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grFiyatlar.Location = new System.Drawing.Point(0, 0);
            this.grFiyatlar.MainView = this.gvFiyatlar;
            this.grFiyatlar.Name = "grFiyatlar";
            this.grFiyatlar.Size = new System.Drawing.Size(760, 480);
            this.grFiyatlar.TabIndex = 1;
            this.grFiyatlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFiyatlar});
            // 
            // gvFiyatlar
            // 
            this.gvFiyatlar.GridControl = this.grFiyatlar;
            this.gvFiyatlar.Name = "gvFiyatlar";
            this.gvFiyatlar.OptionsBehavior.Editable = false;
            this.gvFiyatlar.OptionsView.ShowGroupPanel = false;
            // 
            // FrmStokFiyatListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.grFiyatlar);
            this.Name = "FrmStokFiyatListesi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok Liste Fiyatları";
            this.Load += new System.EventHandler(this.FrmStokFiyatListesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grFiyatlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFiyatlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl grFiyatlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFiyatlar;
    }
}
