namespace MelraDor.StokSayim
{
    partial class FrmTumStoklariSifirla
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtGrupKodu1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGrupKodu2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGrupKodu3 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGrupKodu4 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGrupKodu5 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGrupKodu6 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lbBilgilendirme = new DevExpress.XtraEditors.LabelControl();
            this.txtTarih = new MineTra.YKTarih();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnIslemYap = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtGrupKodu1);
            this.panelControl1.Controls.Add(this.txtGrupKodu2);
            this.panelControl1.Controls.Add(this.txtGrupKodu3);
            this.panelControl1.Controls.Add(this.txtGrupKodu4);
            this.panelControl1.Controls.Add(this.txtGrupKodu5);
            this.panelControl1.Controls.Add(this.txtGrupKodu6);
            this.panelControl1.Controls.Add(this.lbBilgilendirme);
            this.panelControl1.Controls.Add(this.txtTarih);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.btnIslemYap);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.progressBar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(397, 248);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl10.Location = new System.Drawing.Point(10, 187);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(71, 13);
            this.labelControl10.TabIndex = 31;
            this.labelControl10.Text = "Grup Kodu 6 ";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl9.Location = new System.Drawing.Point(10, 165);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(71, 13);
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "Grup Kodu 5 ";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl8.Location = new System.Drawing.Point(10, 143);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(71, 13);
            this.labelControl8.TabIndex = 33;
            this.labelControl8.Text = "Grup Kodu 4 ";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl7.Location = new System.Drawing.Point(10, 121);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(71, 13);
            this.labelControl7.TabIndex = 34;
            this.labelControl7.Text = "Grup Kodu 3 ";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Location = new System.Drawing.Point(10, 99);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(71, 13);
            this.labelControl6.TabIndex = 35;
            this.labelControl6.Text = "Grup Kodu 2 ";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Location = new System.Drawing.Point(10, 77);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "Grup Kodu 1 ";
            // 
            // txtGrupKodu1
            // 
            this.txtGrupKodu1.EditValue = "";
            this.txtGrupKodu1.Location = new System.Drawing.Point(84, 72);
            this.txtGrupKodu1.Name = "txtGrupKodu1";
            this.txtGrupKodu1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu1.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu1.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu1.Properties.IncrementalSearch = true;
            this.txtGrupKodu1.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu1.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu1.TabIndex = 37;
            // 
            // txtGrupKodu2
            // 
            this.txtGrupKodu2.EditValue = "";
            this.txtGrupKodu2.Location = new System.Drawing.Point(84, 94);
            this.txtGrupKodu2.Name = "txtGrupKodu2";
            this.txtGrupKodu2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu2.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu2.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu2.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu2.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu2.TabIndex = 38;
            // 
            // txtGrupKodu3
            // 
            this.txtGrupKodu3.EditValue = "";
            this.txtGrupKodu3.Location = new System.Drawing.Point(84, 116);
            this.txtGrupKodu3.Name = "txtGrupKodu3";
            this.txtGrupKodu3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu3.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu3.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu3.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu3.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu3.TabIndex = 39;
            // 
            // txtGrupKodu4
            // 
            this.txtGrupKodu4.EditValue = "";
            this.txtGrupKodu4.Location = new System.Drawing.Point(84, 138);
            this.txtGrupKodu4.Name = "txtGrupKodu4";
            this.txtGrupKodu4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu4.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu4.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu4.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu4.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu4.TabIndex = 40;
            // 
            // txtGrupKodu5
            // 
            this.txtGrupKodu5.EditValue = "";
            this.txtGrupKodu5.Location = new System.Drawing.Point(84, 160);
            this.txtGrupKodu5.Name = "txtGrupKodu5";
            this.txtGrupKodu5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu5.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu5.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu5.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu5.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu5.TabIndex = 41;
            // 
            // txtGrupKodu6
            // 
            this.txtGrupKodu6.EditValue = "";
            this.txtGrupKodu6.Location = new System.Drawing.Point(84, 182);
            this.txtGrupKodu6.Name = "txtGrupKodu6";
            this.txtGrupKodu6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu6.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu6.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu6.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu6.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu6.TabIndex = 42;
            // 
            // lbBilgilendirme
            // 
            this.lbBilgilendirme.Location = new System.Drawing.Point(6, 75);
            this.lbBilgilendirme.Name = "lbBilgilendirme";
            this.lbBilgilendirme.Size = new System.Drawing.Size(0, 13);
            this.lbBilgilendirme.TabIndex = 30;
            // 
            // txtTarih
            // 
            this.txtTarih.EditValue = null;
            this.txtTarih.Location = new System.Drawing.Point(64, 12);
            this.txtTarih.Name = "txtTarih";
            this.txtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTarih.Properties.Mask.EditMask = "99/99/0000";
            this.txtTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTarih.Properties.MinValue = new System.DateTime(1904, 2, 4, 11, 16, 59, 546);
            this.txtTarih.Size = new System.Drawing.Size(116, 20);
            this.txtTarih.TabIndex = 29;
            this.txtTarih.TabStop = false;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(64, 33);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(321, 20);
            this.txtAciklama.TabIndex = 28;
            // 
            // btnIslemYap
            // 
            this.btnIslemYap.Location = new System.Drawing.Point(317, 162);
            this.btnIslemYap.Name = "btnIslemYap";
            this.btnIslemYap.Size = new System.Drawing.Size(75, 40);
            this.btnIslemYap.TabIndex = 4;
            this.btnIslemYap.Text = "Başlat";
            this.btnIslemYap.Click += new System.EventHandler(this.btnIslemYap_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Location = new System.Drawing.Point(8, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Açıklama";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Location = new System.Drawing.Point(31, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Tarih";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(2, 211);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(393, 35);
            this.progressBar1.TabIndex = 0;
            // 
            // FrmTumStoklariSifirla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 248);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "FrmTumStoklariSifirla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tüm Stokları Sıfırla";
            this.Load += new System.EventHandler(this.FrmSayimIsle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.SimpleButton btnIslemYap;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private MineTra.YKTarih txtTarih;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl lbBilgilendirme;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu6;
    }
}
