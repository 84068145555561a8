namespace GaldaRio.Kredi
{
    partial class FrmKrediIsle
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKrediIsle));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBagliVadesizHesap = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtKrediHesabi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtMasraf = new DevExpress.XtraEditors.TextEdit();
            this.btnKrediyiIsle = new DevExpress.XtraEditors.SimpleButton();
            this.txtIslemTarihi = new MineTra.YKTarih();
            this.txtHatirlatmaEkle = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBagliVadesizHesap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKrediHesabi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasraf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHatirlatmaEkle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Location = new System.Drawing.Point(13, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Bağlı Vadesiz Hasap";
            // 
            // txtBagliVadesizHesap
            // 
            this.txtBagliVadesizHesap.Location = new System.Drawing.Point(130, 32);
            this.txtBagliVadesizHesap.Name = "txtBagliVadesizHesap";
            this.txtBagliVadesizHesap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.txtBagliVadesizHesap.Size = new System.Drawing.Size(300, 20);
            this.txtBagliVadesizHesap.TabIndex = 1;
            this.txtBagliVadesizHesap.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBagliVadesizHesap_ButtonClick);
            this.txtBagliVadesizHesap.Leave += new System.EventHandler(this.txtBagliVadesizHesap_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Location = new System.Drawing.Point(54, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Kredi Hesabı";
            // 
            // txtKrediHesabi
            // 
            this.txtKrediHesabi.Location = new System.Drawing.Point(130, 58);
            this.txtKrediHesabi.Name = "txtKrediHesabi";
            this.txtKrediHesabi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.txtKrediHesabi.Size = new System.Drawing.Size(300, 20);
            this.txtKrediHesabi.TabIndex = 3;
            this.txtKrediHesabi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKrediHesabi_ButtonClick);
            this.txtKrediHesabi.Leave += new System.EventHandler(this.txtKrediHesabi_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Location = new System.Drawing.Point(84, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Masraf";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Location = new System.Drawing.Point(57, 114);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 13);
            this.labelControl6.TabIndex = 21;
            this.labelControl6.Text = "İşlem Tarihi";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Location = new System.Drawing.Point(72, 139);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(130, 136);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(300, 20);
            this.txtAciklama.TabIndex = 24;
            // 
            // txtMasraf
            // 
            this.txtMasraf.EditValue = "0";
            this.txtMasraf.Location = new System.Drawing.Point(130, 84);
            this.txtMasraf.Name = "txtMasraf";
            this.txtMasraf.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasraf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMasraf.Properties.Mask.EditMask = "N2";
            this.txtMasraf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasraf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMasraf.Size = new System.Drawing.Size(100, 20);
            this.txtMasraf.TabIndex = 5;
            // 
            // btnKrediyiIsle
            // 
            this.btnKrediyiIsle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKrediyiIsle.Appearance.Options.UseFont = true;
            this.btnKrediyiIsle.Image = ((System.Drawing.Image)(resources.GetObject("btnKrediyiIsle.Image")));
            this.btnKrediyiIsle.Location = new System.Drawing.Point(310, 187);
            this.btnKrediyiIsle.Name = "btnKrediyiIsle";
            this.btnKrediyiIsle.Size = new System.Drawing.Size(120, 42);
            this.btnKrediyiIsle.TabIndex = 25;
            this.btnKrediyiIsle.Text = "Krediyi İşle";
            this.btnKrediyiIsle.Click += new System.EventHandler(this.btnKrediyiIsle_Click);
            // 
            // txtIslemTarihi
            // 
            this.txtIslemTarihi.EditValue = null;
            this.txtIslemTarihi.Location = new System.Drawing.Point(130, 110);
            this.txtIslemTarihi.Name = "txtIslemTarihi";
            this.txtIslemTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIslemTarihi.Properties.Appearance.Options.UseFont = true;
            this.txtIslemTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIslemTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtIslemTarihi.Properties.Mask.EditMask = "99/99/0000";
            this.txtIslemTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtIslemTarihi.Properties.MinValue = new System.DateTime(1904, 2, 8, 15, 55, 7, 338);
            this.txtIslemTarihi.Size = new System.Drawing.Size(100, 20);
            this.txtIslemTarihi.TabIndex = 22;
            // 
            // txtHatirlatmaEkle
            // 
            this.txtHatirlatmaEkle.Location = new System.Drawing.Point(130, 162);
            this.txtHatirlatmaEkle.Name = "txtHatirlatmaEkle";
            this.txtHatirlatmaEkle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtHatirlatmaEkle.Properties.Appearance.Options.UseFont = true;
            this.txtHatirlatmaEkle.Properties.Caption = "Kredinin Ödeme Tarihlerini Hatırlatmaya Ekle";
            this.txtHatirlatmaEkle.Size = new System.Drawing.Size(300, 19);
            this.txtHatirlatmaEkle.TabIndex = 26;
            // 
            // FrmKrediIsle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(454, 238);
            this.Controls.Add(this.txtHatirlatmaEkle);
            this.Controls.Add(this.btnKrediyiIsle);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtIslemTarihi);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtKrediHesabi);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtBagliVadesizHesap);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.txtMasraf);
            this.Name = "FrmKrediIsle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kredi İşle";
            this.Load += new System.EventHandler(this.FrmKrediIsle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBagliVadesizHesap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKrediHesabi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasraf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHatirlatmaEkle.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtBagliVadesizHesap;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtKrediHesabi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private MineTra.YKTarih txtIslemTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.TextEdit txtMasraf;
        private DevExpress.XtraEditors.SimpleButton btnKrediyiIsle;
        private DevExpress.XtraEditors.CheckEdit txtHatirlatmaEkle;
    }
}
