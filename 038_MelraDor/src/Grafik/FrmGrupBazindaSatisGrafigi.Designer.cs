namespace MelraDor.Grafik
{
    partial class FrmGrupBazindaSatisGrafigi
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSatisGrafigi = new DevExpress.XtraEditors.PanelControl();
            this.pnlGrupSecimi = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGrupSecimi = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSatisGrafigi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrupSecimi)).BeginInit();
            this.pnlGrupSecimi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupSecimi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSatisGrafigi
            // 
            this.pnlSatisGrafigi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSatisGrafigi.Location = new System.Drawing.Point(0, 59);
            this.pnlSatisGrafigi.Name = "pnlSatisGrafigi";
            this.pnlSatisGrafigi.Size = new System.Drawing.Size(779, 588);
            this.pnlSatisGrafigi.TabIndex = 0;
            // 
            // pnlGrupSecimi
            // 
            this.pnlGrupSecimi.Controls.Add(this.txtGrupSecimi);
            this.pnlGrupSecimi.Controls.Add(this.label1);
            this.pnlGrupSecimi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrupSecimi.Location = new System.Drawing.Point(0, 0);
            this.pnlGrupSecimi.Name = "pnlGrupSecimi";
            this.pnlGrupSecimi.Size = new System.Drawing.Size(779, 59);
            this.pnlGrupSecimi.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Grup Seçimi : ";
            // 
            // txtGrupSecimi
            // 
            this.txtGrupSecimi.EditValue = "GrupKodu1";
            this.txtGrupSecimi.Location = new System.Drawing.Point(109, 17);
            this.txtGrupSecimi.Name = "txtGrupSecimi";
            this.txtGrupSecimi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupSecimi.Properties.Items.AddRange(new object[] {
            "GrupKodu1",
            "GrupKodu2",
            "GrupKodu3",
            "GrupKodu4",
            "GrupKodu5",
            "GrupKodu6"});
            this.txtGrupSecimi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtGrupSecimi.Size = new System.Drawing.Size(151, 20);
            this.txtGrupSecimi.TabIndex = 1;
            this.txtGrupSecimi.SelectedIndexChanged += new System.EventHandler(this.txtGrupSecimi_SelectedIndexChanged);
            // 
            // FrmGrupBazindaSatisGrafigi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 647);
            this.Controls.Add(this.pnlSatisGrafigi);
            this.Controls.Add(this.pnlGrupSecimi);
            this.Name = "FrmGrupBazindaSatisGrafigi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grup Bazında Satış Grafiği";
            this.Load += new System.EventHandler(this.FrmGrupBazindaSatisGrafigi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSatisGrafigi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrupSecimi)).EndInit();
            this.pnlGrupSecimi.ResumeLayout(false);
            this.pnlGrupSecimi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupSecimi.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlSatisGrafigi;
        private DevExpress.XtraEditors.PanelControl pnlGrupSecimi;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit txtGrupSecimi;
    }
}
