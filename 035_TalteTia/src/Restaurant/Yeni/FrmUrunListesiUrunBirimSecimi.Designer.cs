namespace TalteTia.Restaurant.Yeni
{
    partial class FrmUrunListesiUrunBirimSecimi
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSec = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // btnSec
            // 
            this.btnSec.Name = "btnSec";
            this.btnSec.Text = "Seç";
            this.btnSec.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSec.Height = 40;
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnVazgec.Height = 40;
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // FrmUrunListesiUrunBirimSecimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnSec);
            this.Controls.Add(this.btnVazgec);
            this.Name = "FrmUrunListesiUrunBirimSecimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seçim";

            this.ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnSec;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}
