namespace FenteLor
{
    partial class FrmDoviz
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.grDovizler = new DevExpress.XtraGrid.GridControl();
            this.gvDovizler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDovizKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grDovizler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDovizler)).BeginInit();
            this.SuspendLayout();
            // 
            // grDovizler
            // 
            this.grDovizler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDovizler.Location = new System.Drawing.Point(0, 0);
            this.grDovizler.MainView = this.gvDovizler;
            this.grDovizler.Name = "grDovizler";
            this.grDovizler.Size = new System.Drawing.Size(434, 311);
            this.grDovizler.TabIndex = 0;
            this.grDovizler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDovizler});
            // 
            // gvDovizler
            // 
            this.gvDovizler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDovizKod,
            this.colDovizIsim});
            this.gvDovizler.GridControl = this.grDovizler;
            this.gvDovizler.Name = "gvDovizler";
            this.gvDovizler.OptionsView.ShowGroupPanel = false;
            // 
            // colDovizKod
            // 
            this.colDovizKod.Caption = "Döviz Kodu";
            this.colDovizKod.FieldName = "DovizKod";
            this.colDovizKod.Name = "colDovizKod";
            this.colDovizKod.Visible = true;
            this.colDovizKod.VisibleIndex = 0;
            // 
            // colDovizIsim
            // 
            this.colDovizIsim.Caption = "Döviz Adı";
            this.colDovizIsim.FieldName = "DovizIsim";
            this.colDovizIsim.Name = "colDovizIsim";
            this.colDovizIsim.Visible = true;
            this.colDovizIsim.VisibleIndex = 1;
            // 
            // FrmDoviz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 311);
            this.Controls.Add(this.grDovizler);
            this.Name = "FrmDoviz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Döviz Tanımları";
            this.Load += new System.EventHandler(this.FrmDoviz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grDovizler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDovizler)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grDovizler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDovizler;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizKod;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizIsim;
    }
}
