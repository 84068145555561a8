namespace TalteTia.Ayarlar
{
    partial class FrmHizliSatisAyarlar
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtHS_VarsayilanCari = new DevExpress.XtraEditors.ButtonEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.gridCihaz = new System.Windows.Forms.DataGridView();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridCihaz)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.Text = "Varsayılan Cari :";
            // 
            // txtHS_VarsayilanCari
            // 
            this.txtHS_VarsayilanCari.Location = new System.Drawing.Point(128, 12);
            this.txtHS_VarsayilanCari.Name = "txtHS_VarsayilanCari";
            this.txtHS_VarsayilanCari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHS_VarsayilanCari.Size = new System.Drawing.Size(300, 22);
            this.txtHS_VarsayilanCari.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtHS_VarsayilanCari_ButtonClick);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(416, 20);
            this.label2.Text = "Barkod okuyucular (eklemek için cihazdan bir barkod okutun, silmek için çift tıklayın) :";
            // 
            // gridCihaz
            // 
            this.gridCihaz.AllowUserToAddRows = false;
            this.gridCihaz.AllowUserToDeleteRows = false;
            this.gridCihaz.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCihaz.Location = new System.Drawing.Point(12, 71);
            this.gridCihaz.Name = "gridCihaz";
            this.gridCihaz.ReadOnly = true;
            this.gridCihaz.Size = new System.Drawing.Size(416, 200);
            this.gridCihaz.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridCihaz_CellMouseDoubleClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(440, 40);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // FrmHizliSatisAyarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 330);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtHS_VarsayilanCari);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gridCihaz);
            this.Controls.Add(this.btnKaydet);
            this.Name = "FrmHizliSatisAyarlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hızlı Satış Ayarları";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHizliSatisAyarlar_FormClosing);
            this.Load += new System.EventHandler(this.FrmHizliSatisAyarlar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCihaz)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ButtonEdit txtHS_VarsayilanCari;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView gridCihaz;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
    }
}
