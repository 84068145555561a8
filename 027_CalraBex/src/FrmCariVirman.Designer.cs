namespace CalraBex
{
    partial class FrmCariVirman
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnYazdir;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnOnizleme;
        private DevExpress.XtraBars.BarButtonItem btnAyarlar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.TextEdit txtTutar;
        public DevExpress.XtraEditors.RadioGroup txtBA;
        public DevExpress.XtraEditors.ButtonEdit txtHedefCari;
        public DevExpress.XtraEditors.ButtonEdit txtKaynakCari;
        public MineTra.YKTarih txtTarih;
        public DevExpress.XtraEditors.RadioGroup txtBA2;
        public DevExpress.XtraEditors.TextEdit txtAciklama;
        public DevExpress.XtraEditors.TextEdit txtBakiye2;
        public DevExpress.XtraEditors.TextEdit txtBakiye1;
        public DevExpress.XtraEditors.LabelControl lbHedefIsim;
        public DevExpress.XtraEditors.LabelControl lbKaynakIsim;
        public DevExpress.XtraEditors.LabelControl lblCariHareketleriID1;
        public DevExpress.XtraEditors.LabelControl lblCariHareketleriID;
        public DevExpress.XtraEditors.TextEdit txtSaat;
        public DevExpress.XtraBars.BarManager barManager1;
        public MineTra.YKControlIslem ykIslem;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCariVirman));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();

            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ykIslem = new MineTra.YKControlIslem();
            txtSaat = new DevExpress.XtraEditors.TextEdit();
            barManager1 = new DevExpress.XtraBars.BarManager();
            bar2 = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btnYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            btnOnizleme = new DevExpress.XtraBars.BarButtonItem();
            btnAyarlar = new DevExpress.XtraBars.BarButtonItem();
            lblCariHareketleriID1 = new DevExpress.XtraEditors.LabelControl();
            lblCariHareketleriID = new DevExpress.XtraEditors.LabelControl();
            txtBakiye2 = new DevExpress.XtraEditors.TextEdit();
            txtBakiye1 = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtBA2 = new DevExpress.XtraEditors.RadioGroup();
            txtTarih = new MineTra.YKTarih();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lbHedefIsim = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtTutar = new DevExpress.XtraEditors.TextEdit();
            txtBA = new DevExpress.XtraEditors.RadioGroup();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtHedefCari = new DevExpress.XtraEditors.ButtonEdit();
            txtKaynakCari = new DevExpress.XtraEditors.ButtonEdit();
            lbKaynakIsim = new DevExpress.XtraEditors.LabelControl();
            txtAciklama = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBakiye2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBakiye1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtHedefCari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKaynakCari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAciklama.Properties)).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(ykIslem);
            panelControl1.Controls.Add(txtSaat);
            panelControl1.Controls.Add(lblCariHareketleriID1);
            panelControl1.Controls.Add(lblCariHareketleriID);
            panelControl1.Controls.Add(txtBakiye2);
            panelControl1.Controls.Add(txtBakiye1);
            panelControl1.Controls.Add(labelControl7);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(labelControl4);
            panelControl1.Controls.Add(txtBA2);
            panelControl1.Controls.Add(txtTarih);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(lbHedefIsim);
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(txtTutar);
            panelControl1.Controls.Add(txtBA);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(txtHedefCari);
            panelControl1.Controls.Add(txtKaynakCari);
            panelControl1.Controls.Add(lbKaynakIsim);
            panelControl1.Controls.Add(txtAciklama);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 56);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(468, 345);
            panelControl1.TabIndex = 0;
            // 
            // ykIslem
            // 
            ykIslem.Dock = System.Windows.Forms.DockStyle.Bottom;
            ykIslem.Location = new System.Drawing.Point(2, 279);
            ykIslem.Name = "ykIslem";
            ykIslem.Size = new System.Drawing.Size(464, 64);
            ykIslem.TabIndex = 1000;
            ykIslem.TabStop = false;
            // 
            // txtSaat
            // 
            txtSaat.EditValue = "";
            txtSaat.Location = new System.Drawing.Point(182, 3);
            txtSaat.MenuManager = barManager1;
            txtSaat.Name = "txtSaat";
            txtSaat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtSaat.Properties.Appearance.Options.UseFont = true;
            txtSaat.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtSaat.Properties.Mask.EditMask = "(([0-1][0-9])|([2][0-3])):([0-5][0-9])";
            txtSaat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtSaat.Properties.NullText = "00:00";
            txtSaat.Size = new System.Drawing.Size(59, 20);
            txtSaat.TabIndex = 44;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barStaticItem1, btnKapat, btnYazdir, barSubItem1, btnOnizleme, btnAyarlar });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 12;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(btnKapat) });
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Cari Virman";
            barStaticItem1.Id = 1;
            barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.LeftIndent = 5;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.RightIndent = 5;
            // 
            // btnKapat
            // 
            btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnKapat.Caption = "Kapat";
            btnKapat.Id = 2;
            btnKapat.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnKapat.ImageOptions.Image");
            btnKapat.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnKapat.ImageOptions.LargeImage");
            btnKapat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnKapat.ItemAppearance.Normal.Options.UseFont = true;
            btnKapat.Name = "btnKapat";
            btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnKapat_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(468, 56);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 401);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(468, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 56);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 345);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(468, 56);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 345);
            // 
            // btnYazdir
            // 
            btnYazdir.Id = 9;
            btnYazdir.Name = "btnYazdir";
            // 
            // barSubItem1
            // 
            barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barSubItem1.Caption = "Önizleme";
            barSubItem1.Id = 4;
            barSubItem1.ImageOptions.Image = Properties.Resources.menu_bul;
            barSubItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            barSubItem1.ItemAppearance.Normal.Options.UseFont = true;
            barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnOnizleme), new DevExpress.XtraBars.LinkPersistInfo(btnAyarlar) });
            barSubItem1.Name = "barSubItem1";
            // 
            // btnOnizleme
            // 
            btnOnizleme.Id = 10;
            btnOnizleme.Name = "btnOnizleme";
            // 
            // btnAyarlar
            // 
            btnAyarlar.Id = 11;
            btnAyarlar.Name = "btnAyarlar";
            // 
            // lblCariHareketleriID1
            // 
            lblCariHareketleriID1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblCariHareketleriID1.Appearance.Options.UseFont = true;
            lblCariHareketleriID1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblCariHareketleriID1.Location = new System.Drawing.Point(5, 175);
            lblCariHareketleriID1.Name = "lblCariHareketleriID1";
            lblCariHareketleriID1.Size = new System.Drawing.Size(129, 22);
            lblCariHareketleriID1.TabIndex = 24;
            lblCariHareketleriID1.Visible = false;
            // 
            // lblCariHareketleriID
            // 
            lblCariHareketleriID.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblCariHareketleriID.Appearance.Options.UseFont = true;
            lblCariHareketleriID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblCariHareketleriID.Location = new System.Drawing.Point(5, 48);
            lblCariHareketleriID.Name = "lblCariHareketleriID";
            lblCariHareketleriID.Size = new System.Drawing.Size(129, 22);
            lblCariHareketleriID.TabIndex = 23;
            lblCariHareketleriID.Visible = false;
            // 
            // txtBakiye2
            // 
            txtBakiye2.EditValue = "0";
            txtBakiye2.Location = new System.Drawing.Point(363, 152);
            txtBakiye2.Name = "txtBakiye2";
            txtBakiye2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtBakiye2.Properties.Appearance.Options.UseFont = true;
            txtBakiye2.Properties.Appearance.Options.UseTextOptions = true;
            txtBakiye2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtBakiye2.Properties.Mask.EditMask = "N2";
            txtBakiye2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtBakiye2.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtBakiye2.Properties.ReadOnly = true;
            txtBakiye2.Size = new System.Drawing.Size(93, 20);
            txtBakiye2.TabIndex = 22;
            // 
            // txtBakiye1
            // 
            txtBakiye1.EditValue = "0";
            txtBakiye1.Location = new System.Drawing.Point(363, 24);
            txtBakiye1.Name = "txtBakiye1";
            txtBakiye1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtBakiye1.Properties.Appearance.Options.UseFont = true;
            txtBakiye1.Properties.Appearance.Options.UseTextOptions = true;
            txtBakiye1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtBakiye1.Properties.Mask.EditMask = "N2";
            txtBakiye1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtBakiye1.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtBakiye1.Properties.ReadOnly = true;
            txtBakiye1.Size = new System.Drawing.Size(93, 20);
            txtBakiye1.TabIndex = 21;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Location = new System.Drawing.Point(365, 138);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(38, 13);
            labelControl7.TabIndex = 20;
            labelControl7.Text = "Bakiye";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(365, 10);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(38, 13);
            labelControl6.TabIndex = 19;
            labelControl6.Text = "Bakiye";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new System.Drawing.Point(20, 248);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(52, 13);
            labelControl4.TabIndex = 18;
            labelControl4.Text = "Açıklama";
            // 
            // txtBA2
            // 
            txtBA2.EditValue = "A";
            txtBA2.Location = new System.Drawing.Point(76, 203);
            txtBA2.Name = "txtBA2";
            txtBA2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("B", "Borç"), new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Alacak") });
            txtBA2.Size = new System.Drawing.Size(126, 23);
            txtBA2.TabIndex = 16;
            txtBA2.SelectedIndexChanged += new System.EventHandler(txtBA2_SelectedIndexChanged);
            // 
            // txtTarih
            // 
            txtTarih.EditValue = null;
            txtTarih.Location = new System.Drawing.Point(76, 3);
            txtTarih.MenuManager = barManager1;
            txtTarih.Name = "txtTarih";
            txtTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtTarih.Properties.Appearance.Options.UseFont = true;
            txtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtTarih.Properties.Mask.EditMask = "99/99/0000";
            txtTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            txtTarih.Properties.MinValue = new System.DateTime(1904, 1, 30, 11, 46, 29, 620);
            txtTarih.Size = new System.Drawing.Size(100, 20);
            txtTarih.TabIndex = 15;
            txtTarih.EditValueChanged += new System.EventHandler(txtTarih_EditValueChanged);
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new System.Drawing.Point(7, 6);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(64, 13);
            labelControl3.TabIndex = 14;
            labelControl3.Text = "Kayıt Tarihi";
            // 
            // lbHedefIsim
            // 
            lbHedefIsim.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lbHedefIsim.Appearance.Options.UseFont = true;
            lbHedefIsim.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lbHedefIsim.Location = new System.Drawing.Point(76, 175);
            lbHedefIsim.Name = "lbHedefIsim";
            lbHedefIsim.Size = new System.Drawing.Size(282, 23);
            lbHedefIsim.TabIndex = 12;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new System.Drawing.Point(41, 103);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(31, 13);
            labelControl5.TabIndex = 9;
            labelControl5.Text = "Tutar";
            // 
            // txtTutar
            // 
            txtTutar.EditValue = "0";
            txtTutar.Location = new System.Drawing.Point(76, 100);
            txtTutar.Name = "txtTutar";
            txtTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtTutar.Properties.Appearance.Options.UseFont = true;
            txtTutar.Properties.Appearance.Options.UseTextOptions = true;
            txtTutar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtTutar.Properties.Mask.EditMask = "N2";
            txtTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtTutar.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtTutar.Size = new System.Drawing.Size(126, 20);
            txtTutar.TabIndex = 7;
            txtTutar.EditValueChanged += new System.EventHandler(txtTarih_EditValueChanged);
            // 
            // txtBA
            // 
            txtBA.EditValue = "B";
            txtBA.Location = new System.Drawing.Point(76, 75);
            txtBA.Name = "txtBA";
            txtBA.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("B", "Borç"), new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Alacak") });
            txtBA.Size = new System.Drawing.Size(126, 23);
            txtBA.TabIndex = 5;
            txtBA.SelectedIndexChanged += new System.EventHandler(txtBA_SelectedIndexChanged);
            txtBA.EditValueChanged += new System.EventHandler(txtTarih_EditValueChanged);
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(14, 155);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(58, 13);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "Hedef Cari";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(5, 27);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(67, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Kaynak Cari";
            // 
            // txtHedefCari
            // 
            txtHedefCari.Location = new System.Drawing.Point(76, 152);
            txtHedefCari.Name = "txtHedefCari";
            txtHedefCari.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtHedefCari.Properties.Appearance.Options.UseFont = true;
            txtHedefCari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtHedefCari.Size = new System.Drawing.Size(282, 20);
            txtHedefCari.TabIndex = 1;
            txtHedefCari.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtHedefCari_ButtonClick);
            txtHedefCari.EditValueChanged += new System.EventHandler(txtTarih_EditValueChanged);
            txtHedefCari.Leave += new System.EventHandler(txtHedefCari_Leave);
            // 
            // txtKaynakCari
            // 
            txtKaynakCari.Location = new System.Drawing.Point(76, 24);
            txtKaynakCari.Name = "txtKaynakCari";
            txtKaynakCari.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtKaynakCari.Properties.Appearance.Options.UseFont = true;
            txtKaynakCari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtKaynakCari.Size = new System.Drawing.Size(282, 20);
            txtKaynakCari.TabIndex = 0;
            txtKaynakCari.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtKaynakCari_ButtonClick);
            txtKaynakCari.EditValueChanged += new System.EventHandler(txtTarih_EditValueChanged);
            txtKaynakCari.Leave += new System.EventHandler(txtKaynakCari_Leave);
            // 
            // lbKaynakIsim
            // 
            lbKaynakIsim.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lbKaynakIsim.Appearance.Options.UseFont = true;
            lbKaynakIsim.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lbKaynakIsim.Location = new System.Drawing.Point(76, 48);
            lbKaynakIsim.Name = "lbKaynakIsim";
            lbKaynakIsim.Size = new System.Drawing.Size(282, 22);
            lbKaynakIsim.TabIndex = 11;
            // 
            // txtAciklama
            // 
            txtAciklama.Location = new System.Drawing.Point(76, 245);
            txtAciklama.Name = "txtAciklama";
            txtAciklama.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtAciklama.Properties.Appearance.Options.UseFont = true;
            txtAciklama.Size = new System.Drawing.Size(282, 20);
            txtAciklama.TabIndex = 17;
            // 
            // FrmCariVirman
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(468, 401);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCariVirman";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Tag = "-1";
            Text = "Cari Virman";
            Load += FrmCariVirman_Load;
            KeyUp += FrmCariVirman_KeyUp;
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBakiye2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBakiye1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtHedefCari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtKaynakCari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAciklama.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
