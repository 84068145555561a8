namespace FenroTro
{
    partial class FrmTaksitIade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaksitIade));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtOdemeIade = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDusulecekTutar = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBelgeNo = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtOdemePlaniHesap = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtIslemTuru = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnIadeGerceklestir = new DevExpress.XtraEditors.SimpleButton();
            this.txtAvukat = new DevExpress.XtraEditors.LookUpEdit();
            this.grTaksitIade = new DevExpress.XtraGrid.GridControl();
            this.gvTaksitIade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsTaksitTutar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsSira = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grOdenecekTaksitListesi = new DevExpress.XtraGrid.GridControl();
            this.gvOdenecekTaksitListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Taksit_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Aciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Odenen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsFaizTutari = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdemeIade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDusulecekTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdemePlaniHesap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvukat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTaksitIade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaksitIade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsTaksitTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsSira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grOdenecekTaksitListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdenecekTaksitListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsFaizTutari)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelControl1.Controls.Add(this.txtOdemeIade);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txtDusulecekTutar);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txtBelgeNo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(915, 74);
            this.panelControl1.TabIndex = 0;
            // 
            // txtOdemeIade
            // 
            this.txtOdemeIade.Location = new System.Drawing.Point(353, 19);
            this.txtOdemeIade.Name = "txtOdemeIade";
            this.txtOdemeIade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOdemeIade.Properties.Appearance.Options.UseFont = true;
            this.txtOdemeIade.Properties.Caption = "Ödenen Taksit ve Peşinatı İade Et";
            this.txtOdemeIade.Size = new System.Drawing.Size(228, 19);
            this.txtOdemeIade.TabIndex = 10;
            this.txtOdemeIade.CheckedChanged += new System.EventHandler(this.txtOdemeIade_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.Crimson;
            this.label3.Location = new System.Drawing.Point(351, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(398, 28);
            this.label3.TabIndex = 9;
            this.label3.Text = "Not : Taksit ve Peşinat tutarlarını iade edilmeden kapatıldığında \r\nCari Bakiye etki etmez !!!";
            // 
            // btnKapat
            // 
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnKapat.ImageOptions.Image = global::FenroTro.Properties.Resources.cıkıs;
            this.btnKapat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnKapat.Location = new System.Drawing.Point(819, 7);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 59);
            this.btnKapat.TabIndex = 8;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(42, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "İade Edilecek Tutar";
            // 
            // txtDusulecekTutar
            // 
            this.txtDusulecekTutar.Enabled = false;
            this.txtDusulecekTutar.Location = new System.Drawing.Point(160, 42);
            this.txtDusulecekTutar.Name = "txtDusulecekTutar";
            this.txtDusulecekTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDusulecekTutar.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDusulecekTutar.Properties.Appearance.Options.UseFont = true;
            this.txtDusulecekTutar.Properties.Appearance.Options.UseForeColor = true;
            this.txtDusulecekTutar.Size = new System.Drawing.Size(153, 22);
            this.txtDusulecekTutar.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(42, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Belge No";
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(160, 16);
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.txtBelgeNo.Size = new System.Drawing.Size(153, 20);
            this.txtBelgeNo.TabIndex = 5;
            this.txtBelgeNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBelgeNo_ButtonClick);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelControl2.Controls.Add(this.label4);
            this.panelControl2.Controls.Add(this.groupBox1);
            this.panelControl2.Controls.Add(this.btnIadeGerceklestir);
            this.panelControl2.Controls.Add(this.txtAvukat);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 409);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(915, 62);
            this.panelControl2.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(455, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 42;
            this.label4.Text = "Avukat";
            this.label4.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox1.Controls.Add(this.txtOdemePlaniHesap);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtIslemTuru);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(220, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 51);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "İade Ödeme Tipi";
            this.groupBox1.UseCompatibleTextRendering = true;
            // 
            // txtOdemePlaniHesap
            // 
            this.txtOdemePlaniHesap.Location = new System.Drawing.Point(333, 20);
            this.txtOdemePlaniHesap.Name = "txtOdemePlaniHesap";
            this.txtOdemePlaniHesap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOdemePlaniHesap.Properties.DisplayMember = "PosTanimi";
            this.txtOdemePlaniHesap.Properties.NullText = "";
            this.txtOdemePlaniHesap.Properties.PopupView = this.gridView9;
            this.txtOdemePlaniHesap.Properties.ValueMember = "ID";
            this.txtOdemePlaniHesap.Size = new System.Drawing.Size(137, 20);
            this.txtOdemePlaniHesap.TabIndex = 41;
            this.txtOdemePlaniHesap.Tag = "-1";
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn24});
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsView.ColumnAutoWidth = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "ID";
            this.gridColumn22.FieldName = "ID";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Pos Tanımı";
            this.gridColumn23.FieldName = "PosTanimi";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Width = 407;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Banka Adı";
            this.gridColumn26.FieldName = "BankaAdi";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Width = 407;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Şube Adı";
            this.gridColumn27.FieldName = "SubeAdi";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Width = 762;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Taksit";
            this.gridColumn24.FieldName = "TaksitSayisi";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowShowHide = false;
            this.gridColumn24.Width = 53;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label9.Location = new System.Drawing.Point(274, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 40;
            this.label9.Text = "Seçim";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label8.Location = new System.Drawing.Point(7, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = "İşlem Türü";
            // 
            // txtIslemTuru
            // 
            this.txtIslemTuru.Location = new System.Drawing.Point(79, 20);
            this.txtIslemTuru.Name = "txtIslemTuru";
            this.txtIslemTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIslemTuru.Size = new System.Drawing.Size(142, 20);
            this.txtIslemTuru.TabIndex = 39;
            this.txtIslemTuru.SelectedIndexChanged += new System.EventHandler(this.txtIslemTuru_SelectedIndexChanged);
            // 
            // btnIadeGerceklestir
            // 
            this.btnIadeGerceklestir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnIadeGerceklestir.Appearance.Options.UseFont = true;
            this.btnIadeGerceklestir.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnIadeGerceklestir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIadeGerceklestir.ImageOptions.Image")));
            this.btnIadeGerceklestir.Location = new System.Drawing.Point(716, 14);
            this.btnIadeGerceklestir.Name = "btnIadeGerceklestir";
            this.btnIadeGerceklestir.Size = new System.Drawing.Size(164, 39);
            this.btnIadeGerceklestir.TabIndex = 0;
            this.btnIadeGerceklestir.Text = "İade Gerçekleştir";
            this.btnIadeGerceklestir.Click += new System.EventHandler(this.btnIadeGerceklestir_Click);
            // 
            // txtAvukat
            // 
            this.txtAvukat.Location = new System.Drawing.Point(509, 24);
            this.txtAvukat.Name = "txtAvukat";
            this.txtAvukat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAvukat.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CariID", "Cari ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CariIsim", "Cari İsim")});
            this.txtAvukat.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.txtAvukat.Properties.NullText = "";
            this.txtAvukat.Size = new System.Drawing.Size(174, 20);
            this.txtAvukat.TabIndex = 2;
            this.txtAvukat.Visible = false;
            // 
            // grTaksitIade
            // 
            this.grTaksitIade.AllowDrop = true;
            this.grTaksitIade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grTaksitIade.Location = new System.Drawing.Point(0, 74);
            this.grTaksitIade.MainView = this.gvTaksitIade;
            this.grTaksitIade.Margin = new System.Windows.Forms.Padding(0);
            this.grTaksitIade.Name = "grTaksitIade";
            this.grTaksitIade.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsTaksitTutar,
            this.rpsSira});
            this.grTaksitIade.Size = new System.Drawing.Size(915, 335);
            this.grTaksitIade.TabIndex = 2;
            this.grTaksitIade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTaksitIade});
            this.grTaksitIade.DragDrop += new System.Windows.Forms.DragEventHandler(this.grTaksitIade_DragDrop);
            this.grTaksitIade.DragOver += new System.Windows.Forms.DragEventHandler(this.grTaksitIade_DragOver);
            // 
            // gvTaksitIade
            // 
            this.gvTaksitIade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn1});
            this.gvTaksitIade.GridControl = this.grTaksitIade;
            this.gvTaksitIade.Name = "gvTaksitIade";
            this.gvTaksitIade.OptionsCustomization.AllowSort = false;
            this.gvTaksitIade.OptionsSelection.MultiSelect = true;
            this.gvTaksitIade.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvTaksitIade.OptionsView.ShowFooter = true;
            this.gvTaksitIade.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvTaksitIade.OptionsView.ShowGroupPanel = false;
            this.gvTaksitIade.OptionsView.ShowViewCaption = true;
            this.gvTaksitIade.ViewCaption = "Taksit İade";
            this.gvTaksitIade.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvTaksitIade_SelectionChanged);
            this.gvTaksitIade.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvTaksitIade_MouseDown);
            this.gvTaksitIade.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvTaksitIade_MouseMove);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Id";
            this.gridColumn3.FieldName = "CariHareketleriID";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.Caption = "Ödeme Tarihi";
            this.gridColumn9.FieldName = "Tarih";
            this.gridColumn9.GroupFormat.FormatString = "MM";
            this.gridColumn9.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 93;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.Caption = "Belge No";
            this.gridColumn10.FieldName = "FisNo";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 90;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.Caption = "Açıklama";
            this.gridColumn11.FieldName = "Aciklama";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 372;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.Caption = "Tutar";
            this.gridColumn12.ColumnEdit = this.rpsTaksitTutar;
            this.gridColumn12.FieldName = "Tutar";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tutar", "{0:#,##0.00}")});
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 91;
            // 
            // rpsTaksitTutar
            // 
            this.rpsTaksitTutar.AutoHeight = false;
            this.rpsTaksitTutar.Mask.EditMask = "N2";
            this.rpsTaksitTutar.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsTaksitTutar.Mask.UseMaskAsDisplayFormat = true;
            this.rpsTaksitTutar.Name = "rpsTaksitTutar";
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn14.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
            this.gridColumn14.AppearanceCell.Options.UseFont = true;
            this.gridColumn14.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn14.AppearanceHeader.Options.UseFont = true;
            this.gridColumn14.Caption = "Ödenen";
            this.gridColumn14.ColumnEdit = this.rpsTaksitTutar;
            this.gridColumn14.FieldName = "OdenenTutar";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Odenen", "{0:#,##0.00}")});
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.Caption = "Ödeme Tipi";
            this.gridColumn1.FieldName = "OdemeTipi";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 101;
            // 
            // rpsSira
            // 
            this.rpsSira.AutoHeight = false;
            this.rpsSira.Name = "rpsSira";
            // 
            // grOdenecekTaksitListesi
            // 
            this.grOdenecekTaksitListesi.Location = new System.Drawing.Point(0, 171);
            this.grOdenecekTaksitListesi.MainView = this.gvOdenecekTaksitListesi;
            this.grOdenecekTaksitListesi.Name = "grOdenecekTaksitListesi";
            this.grOdenecekTaksitListesi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsFaizTutari});
            this.grOdenecekTaksitListesi.Size = new System.Drawing.Size(559, 235);
            this.grOdenecekTaksitListesi.TabIndex = 3;
            this.grOdenecekTaksitListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOdenecekTaksitListesi});
            // 
            // gvOdenecekTaksitListesi
            // 
            this.gvOdenecekTaksitListesi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Taksit_Id,
            this.BelgeNo,
            this.Aciklama,
            this.Tutar,
            this.Odenen,
            this.gridColumn5,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn8,
            this.gridColumn7,
            this.gridColumn13});
            this.gvOdenecekTaksitListesi.CustomizationFormBounds = new System.Drawing.Rectangle(760, 478, 210, 172);
            this.gvOdenecekTaksitListesi.GridControl = this.grOdenecekTaksitListesi;
            this.gvOdenecekTaksitListesi.Name = "gvOdenecekTaksitListesi";
            this.gvOdenecekTaksitListesi.OptionsBehavior.Editable = false;
            this.gvOdenecekTaksitListesi.OptionsView.ShowGroupPanel = false;
            this.gvOdenecekTaksitListesi.OptionsView.ShowViewCaption = true;
            this.gvOdenecekTaksitListesi.ViewCaption = "Ödemesi Gelen Taksit Listesi";
            this.gvOdenecekTaksitListesi.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvOdenecekTaksitListesi_SelectionChanged);
            // 
            // Taksit_Id
            // 
            this.Taksit_Id.Caption = "ID";
            this.Taksit_Id.FieldName = "Id";
            this.Taksit_Id.Name = "Taksit_Id";
            // 
            // BelgeNo
            // 
            this.BelgeNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BelgeNo.AppearanceHeader.Options.UseFont = true;
            this.BelgeNo.Caption = "Fatura No";
            this.BelgeNo.FieldName = "BelgeNo";
            this.BelgeNo.Name = "BelgeNo";
            this.BelgeNo.Visible = true;
            this.BelgeNo.VisibleIndex = 1;
            this.BelgeNo.Width = 60;
            // 
            // Aciklama
            // 
            this.Aciklama.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Aciklama.AppearanceHeader.Options.UseFont = true;
            this.Aciklama.Caption = "Taksit No";
            this.Aciklama.FieldName = "Aciklama";
            this.Aciklama.Name = "Aciklama";
            this.Aciklama.Visible = true;
            this.Aciklama.VisibleIndex = 0;
            this.Aciklama.Width = 60;
            // 
            // Tutar
            // 
            this.Tutar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Tutar.AppearanceHeader.Options.UseFont = true;
            this.Tutar.Caption = "Tutar";
            this.Tutar.DisplayFormat.FormatString = "N2";
            this.Tutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Tutar.FieldName = "Tutar";
            this.Tutar.Name = "Tutar";
            this.Tutar.Visible = true;
            this.Tutar.VisibleIndex = 2;
            this.Tutar.Width = 60;
            // 
            // Odenen
            // 
            this.Odenen.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Odenen.AppearanceHeader.Options.UseFont = true;
            this.Odenen.Caption = "Ödenen";
            this.Odenen.DisplayFormat.FormatString = "N2";
            this.Odenen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Odenen.FieldName = "Odenen";
            this.Odenen.Name = "Odenen";
            this.Odenen.Visible = true;
            this.Odenen.VisibleIndex = 3;
            this.Odenen.Width = 60;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.Caption = "Kalan Tutar";
            this.gridColumn5.DisplayFormat.FormatString = "N2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn5.FieldName = "Kalan";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.Caption = "Faiz Tutarı";
            this.gridColumn2.ColumnEdit = this.rpsFaizTutari;
            this.gridColumn2.FieldName = "FaizTutari";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 60;
            // 
            // rpsFaizTutari
            // 
            this.rpsFaizTutari.AutoHeight = false;
            this.rpsFaizTutari.Mask.EditMask = "N2";
            this.rpsFaizTutari.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsFaizTutari.Mask.UseMaskAsDisplayFormat = true;
            this.rpsFaizTutari.Name = "rpsFaizTutari";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.Caption = "Faiz Ödenen";
            this.gridColumn4.ColumnEdit = this.rpsFaizTutari;
            this.gridColumn4.FieldName = "FaizOdenen";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.Caption = "Taksit Tipi";
            this.gridColumn6.FieldName = "TaksitTipi";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 79;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.Caption = "Bordro No";
            this.gridColumn8.FieldName = "BordroNo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 42;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.Caption = "SenetID";
            this.gridColumn7.FieldName = "SenetID";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.Caption = "Taksit ID";
            this.gridColumn13.FieldName = "Taksit_Id";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 9;
            // 
            // FrmTaksitIade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 471);
            this.Controls.Add(this.grOdenecekTaksitListesi);
            this.Controls.Add(this.grTaksitIade);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTaksitIade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Taksit Iade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTaksitIade_FormClosing);
            this.Load += new System.EventHandler(this.FrmTaksitIade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdemeIade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDusulecekTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdemePlaniHesap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTuru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvukat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTaksitIade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaksitIade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsTaksitTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsSira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grOdenecekTaksitListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdenecekTaksitListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsFaizTutari)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnIadeGerceklestir;
        private DevExpress.XtraGrid.GridControl grTaksitIade;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaksitIade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsTaksitTutar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtDusulecekTutar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsSira;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.GridLookUpEdit txtOdemePlaniHesap;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.ComboBoxEdit txtIslemTuru;
        public DevExpress.XtraEditors.ButtonEdit txtBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl grOdenecekTaksitListesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOdenecekTaksitListesi;
        private DevExpress.XtraGrid.Columns.GridColumn Taksit_Id;
        private DevExpress.XtraGrid.Columns.GridColumn BelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn Aciklama;
        private DevExpress.XtraGrid.Columns.GridColumn Tutar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsFaizTutari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.CheckEdit txtOdemeIade;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn Odenen;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LookUpEdit txtAvukat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
    }
}
