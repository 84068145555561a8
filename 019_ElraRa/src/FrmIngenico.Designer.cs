namespace ElraRa
{
    partial class FrmIngenico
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIngenico));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_listTransaction = new System.Windows.Forms.ListBox();
            this.m_listBatchCommand = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grKdv = new DevExpress.XtraGrid.GridControl();
            this.gvKdv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_tvEcho = new System.Windows.Forms.TreeView();
            this.m_CurrentInterfaceGroup = new System.Windows.Forms.GroupBox();
            this.m_CurrentHandleDisplay = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnKisimBilgileriniGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnTamamla = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton01 = new System.Windows.Forms.RadioButton();
            this.radioButton028 = new System.Windows.Forms.RadioButton();
            this.radioButton020 = new System.Windows.Forms.RadioButton();
            this.radioButton022 = new System.Windows.Forms.RadioButton();
            this.radioButton06 = new System.Windows.Forms.RadioButton();
            this.radioButton07 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton05 = new System.Windows.Forms.RadioButton();
            this.radioButton04 = new System.Windows.Forms.RadioButton();
            this.radioButton02 = new System.Windows.Forms.RadioButton();
            this.radioButton03 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.m_ZNo_Finish = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.m_ZNo_Start = new System.Windows.Forms.TextBox();
            this.m_Date_Start = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_treeHandleList = new System.Windows.Forms.TreeView();
            this.timeFinish = new DevExpress.XtraEditors.TimeEdit();
            this.m_Date_Finish = new System.Windows.Forms.DateTimePicker();
            this.timeStart = new DevExpress.XtraEditors.TimeEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.m_EkuNo = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.m_FNo_Start = new System.Windows.Forms.TextBox();
            this.m_FNo_Finish = new System.Windows.Forms.TextBox();
            this.btnEslesmeBaslat = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grKdv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKdv)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.m_CurrentInterfaceGroup.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeFinish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.panel3);
            this.groupBox7.Controls.Add(this.panel2);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.btnEslesmeBaslat);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(965, 591);
            this.groupBox7.TabIndex = 137;
            this.groupBox7.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(271, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(353, 527);
            this.panel3.TabIndex = 181;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_listTransaction);
            this.groupBox1.Controls.Add(this.m_listBatchCommand);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 187);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(353, 340);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fiş Durumu";
            // 
            // m_listTransaction
            // 
            this.m_listTransaction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_listTransaction.FormattingEnabled = true;
            this.m_listTransaction.Location = new System.Drawing.Point(3, 216);
            this.m_listTransaction.Name = "m_listTransaction";
            this.m_listTransaction.Size = new System.Drawing.Size(347, 121);
            this.m_listTransaction.TabIndex = 0;
            // 
            // m_listBatchCommand
            // 
            this.m_listBatchCommand.BackColor = System.Drawing.SystemColors.Control;
            this.m_listBatchCommand.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.m_listBatchCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listBatchCommand.HideSelection = false;
            this.m_listBatchCommand.Location = new System.Drawing.Point(3, 16);
            this.m_listBatchCommand.Name = "m_listBatchCommand";
            this.m_listBatchCommand.Size = new System.Drawing.Size(347, 321);
            this.m_listBatchCommand.TabIndex = 1;
            this.m_listBatchCommand.UseCompatibleStateImageBehavior = false;
            this.m_listBatchCommand.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Line";
            this.columnHeader5.Width = 35;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Command";
            this.columnHeader6.Width = 170;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Data";
            this.columnHeader7.Width = 200;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grKdv);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(353, 187);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "KDV Bilgileri";
            // 
            // grKdv
            // 
            this.grKdv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKdv.Location = new System.Drawing.Point(3, 16);
            this.grKdv.MainView = this.gvKdv;
            this.grKdv.Name = "grKdv";
            this.grKdv.Size = new System.Drawing.Size(347, 168);
            this.grKdv.TabIndex = 0;
            this.grKdv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKdv});
            // 
            // gvKdv
            // 
            this.gvKdv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gvKdv.GridControl = this.grKdv;
            this.gvKdv.Name = "gvKdv";
            this.gvKdv.OptionsBehavior.Editable = false;
            this.gvKdv.OptionsSelection.MultiSelect = true;
            this.gvKdv.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.Caption = "Kısım Adı";
            this.gridColumn1.FieldName = "KisimAdi";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.Caption = "Kdv Oranı";
            this.gridColumn2.FieldName = "KdvOrani";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.m_CurrentInterfaceGroup);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(268, 527);
            this.panel2.TabIndex = 180;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_tvEcho);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 187);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(268, 340);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bağlantı Durumu";
            // 
            // m_tvEcho
            // 
            this.m_tvEcho.BackColor = System.Drawing.SystemColors.Control;
            this.m_tvEcho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tvEcho.Location = new System.Drawing.Point(3, 16);
            this.m_tvEcho.Margin = new System.Windows.Forms.Padding(2);
            this.m_tvEcho.Name = "m_tvEcho";
            this.m_tvEcho.Size = new System.Drawing.Size(262, 321);
            this.m_tvEcho.TabIndex = 139;
            // 
            // m_CurrentInterfaceGroup
            // 
            this.m_CurrentInterfaceGroup.Controls.Add(this.m_CurrentHandleDisplay);
            this.m_CurrentInterfaceGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_CurrentInterfaceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.m_CurrentInterfaceGroup.Location = new System.Drawing.Point(0, 0);
            this.m_CurrentInterfaceGroup.Margin = new System.Windows.Forms.Padding(2);
            this.m_CurrentInterfaceGroup.Name = "m_CurrentInterfaceGroup";
            this.m_CurrentInterfaceGroup.Padding = new System.Windows.Forms.Padding(2);
            this.m_CurrentInterfaceGroup.Size = new System.Drawing.Size(268, 187);
            this.m_CurrentInterfaceGroup.TabIndex = 179;
            this.m_CurrentInterfaceGroup.TabStop = false;
            this.m_CurrentInterfaceGroup.Text = "Bağlantı Bilgileri";
            // 
            // m_CurrentHandleDisplay
            // 
            this.m_CurrentHandleDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_CurrentHandleDisplay.Enabled = false;
            this.m_CurrentHandleDisplay.Location = new System.Drawing.Point(2, 15);
            this.m_CurrentHandleDisplay.Multiline = true;
            this.m_CurrentHandleDisplay.Name = "m_CurrentHandleDisplay";
            this.m_CurrentHandleDisplay.Size = new System.Drawing.Size(264, 170);
            this.m_CurrentHandleDisplay.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnKisimBilgileriniGuncelle);
            this.groupBox8.Controls.Add(this.btnTamamla);
            this.groupBox8.Controls.Add(this.groupBox5);
            this.groupBox8.Controls.Add(this.label1);
            this.groupBox8.Controls.Add(this.m_ZNo_Finish);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.m_ZNo_Start);
            this.groupBox8.Controls.Add(this.m_Date_Start);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.panel1);
            this.groupBox8.Controls.Add(this.timeFinish);
            this.groupBox8.Controls.Add(this.m_Date_Finish);
            this.groupBox8.Controls.Add(this.timeStart);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.m_EkuNo);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.checkBox1);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.m_FNo_Start);
            this.groupBox8.Controls.Add(this.m_FNo_Finish);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox8.Location = new System.Drawing.Point(624, 16);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(338, 527);
            this.groupBox8.TabIndex = 15;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Fonksiyonlar";
            // 
            // btnKisimBilgileriniGuncelle
            // 
            this.btnKisimBilgileriniGuncelle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKisimBilgileriniGuncelle.Appearance.Options.UseFont = true;
            this.btnKisimBilgileriniGuncelle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnKisimBilgileriniGuncelle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKisimBilgileriniGuncelle.ImageOptions.Image")));
            this.btnKisimBilgileriniGuncelle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnKisimBilgileriniGuncelle.Location = new System.Drawing.Point(70, 174);
            this.btnKisimBilgileriniGuncelle.Name = "btnKisimBilgileriniGuncelle";
            this.btnKisimBilgileriniGuncelle.Size = new System.Drawing.Size(219, 42);
            this.btnKisimBilgileriniGuncelle.TabIndex = 18;
            this.btnKisimBilgileriniGuncelle.Text = "Kısım Bilgilerini Güncelle";
            this.btnKisimBilgileriniGuncelle.Visible = false;
            this.btnKisimBilgileriniGuncelle.Click += new System.EventHandler(this.btnKisimBilgileriniGuncelle_Click);
            // 
            // btnTamamla
            // 
            this.btnTamamla.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnTamamla.Appearance.Options.UseFont = true;
            this.btnTamamla.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTamamla.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTamamla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTamamla.ImageOptions.Image")));
            this.btnTamamla.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnTamamla.Location = new System.Drawing.Point(3, 482);
            this.btnTamamla.Name = "btnTamamla";
            this.btnTamamla.Size = new System.Drawing.Size(332, 42);
            this.btnTamamla.TabIndex = 17;
            this.btnTamamla.Text = "İşlem Gönder";
            this.btnTamamla.Click += new System.EventHandler(this.btnTamamla_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton01);
            this.groupBox5.Controls.Add(this.radioButton028);
            this.groupBox5.Controls.Add(this.radioButton020);
            this.groupBox5.Controls.Add(this.radioButton022);
            this.groupBox5.Controls.Add(this.radioButton06);
            this.groupBox5.Controls.Add(this.radioButton07);
            this.groupBox5.Controls.Add(this.radioButton14);
            this.groupBox5.Controls.Add(this.radioButton05);
            this.groupBox5.Controls.Add(this.radioButton04);
            this.groupBox5.Controls.Add(this.radioButton02);
            this.groupBox5.Controls.Add(this.radioButton03);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(3, 16);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(332, 171);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            // 
            // radioButton01
            // 
            this.radioButton01.AutoSize = true;
            this.radioButton01.Location = new System.Drawing.Point(15, 19);
            this.radioButton01.Name = "radioButton01";
            this.radioButton01.Size = new System.Drawing.Size(103, 17);
            this.radioButton01.TabIndex = 0;
            this.radioButton01.TabStop = true;
            this.radioButton01.Text = "Parametre Yükle";
            this.radioButton01.UseVisualStyleBackColor = true;
            // 
            // radioButton028
            // 
            this.radioButton028.AutoSize = true;
            this.radioButton028.Location = new System.Drawing.Point(15, 134);
            this.radioButton028.Name = "radioButton028";
            this.radioButton028.Size = new System.Drawing.Size(79, 17);
            this.radioButton028.TabIndex = 14;
            this.radioButton028.TabStop = true;
            this.radioButton028.Text = "Banka İptal";
            this.radioButton028.UseVisualStyleBackColor = true;
            // 
            // radioButton020
            // 
            this.radioButton020.AutoSize = true;
            this.radioButton020.Location = new System.Drawing.Point(177, 42);
            this.radioButton020.Name = "radioButton020";
            this.radioButton020.Size = new System.Drawing.Size(77, 17);
            this.radioButton020.TabIndex = 13;
            this.radioButton020.TabStop = true;
            this.radioButton020.Text = "Son Kopya";
            this.radioButton020.UseVisualStyleBackColor = true;
            // 
            // radioButton022
            // 
            this.radioButton022.AutoSize = true;
            this.radioButton022.Location = new System.Drawing.Point(177, 19);
            this.radioButton022.Name = "radioButton022";
            this.radioButton022.Size = new System.Drawing.Size(149, 17);
            this.radioButton022.TabIndex = 12;
            this.radioButton022.TabStop = true;
            this.radioButton022.Text = "İki Tarih Arası Eku Raporu";
            this.radioButton022.UseVisualStyleBackColor = true;
            // 
            // radioButton06
            // 
            this.radioButton06.AutoSize = true;
            this.radioButton06.Location = new System.Drawing.Point(177, 111);
            this.radioButton06.Name = "radioButton06";
            this.radioButton06.Size = new System.Drawing.Size(122, 17);
            this.radioButton06.TabIndex = 9;
            this.radioButton06.TabStop = true;
            this.radioButton06.Text = "Mali Kümülatif Rapor";
            this.radioButton06.UseVisualStyleBackColor = true;
            // 
            // radioButton07
            // 
            this.radioButton07.AutoSize = true;
            this.radioButton07.Location = new System.Drawing.Point(177, 65);
            this.radioButton07.Name = "radioButton07";
            this.radioButton07.Size = new System.Drawing.Size(108, 17);
            this.radioButton07.TabIndex = 8;
            this.radioButton07.TabStop = true;
            this.radioButton07.Text = "Z Raporu Gönder";
            this.radioButton07.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(177, 88);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(86, 17);
            this.radioButton14.TabIndex = 7;
            this.radioButton14.TabStop = true;
            this.radioButton14.Text = "Çekmece Aç";
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // radioButton05
            // 
            this.radioButton05.AutoSize = true;
            this.radioButton05.Location = new System.Drawing.Point(15, 111);
            this.radioButton05.Name = "radioButton05";
            this.radioButton05.Size = new System.Drawing.Size(79, 17);
            this.radioButton05.TabIndex = 4;
            this.radioButton05.TabStop = true;
            this.radioButton05.Text = "EKU Rapor";
            this.radioButton05.UseVisualStyleBackColor = true;
            // 
            // radioButton04
            // 
            this.radioButton04.AutoSize = true;
            this.radioButton04.Location = new System.Drawing.Point(15, 88);
            this.radioButton04.Name = "radioButton04";
            this.radioButton04.Size = new System.Drawing.Size(76, 17);
            this.radioButton04.TabIndex = 3;
            this.radioButton04.TabStop = true;
            this.radioButton04.Text = "Mali Rapor";
            this.radioButton04.UseVisualStyleBackColor = true;
            // 
            // radioButton02
            // 
            this.radioButton02.AutoSize = true;
            this.radioButton02.Location = new System.Drawing.Point(15, 42);
            this.radioButton02.Name = "radioButton02";
            this.radioButton02.Size = new System.Drawing.Size(70, 17);
            this.radioButton02.TabIndex = 1;
            this.radioButton02.TabStop = true;
            this.radioButton02.Text = "Z Raporu";
            this.radioButton02.UseVisualStyleBackColor = true;
            // 
            // radioButton03
            // 
            this.radioButton03.AutoSize = true;
            this.radioButton03.Location = new System.Drawing.Point(15, 65);
            this.radioButton03.Name = "radioButton03";
            this.radioButton03.Size = new System.Drawing.Size(70, 17);
            this.radioButton03.TabIndex = 2;
            this.radioButton03.TabStop = true;
            this.radioButton03.Text = "X Raporu";
            this.radioButton03.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 227);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // m_ZNo_Finish
            // 
            this.m_ZNo_Finish.Location = new System.Drawing.Point(69, 273);
            this.m_ZNo_Finish.Name = "m_ZNo_Finish";
            this.m_ZNo_Finish.Size = new System.Drawing.Size(258, 20);
            this.m_ZNo_Finish.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(13, 371);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Eku No : ";
            // 
            // m_ZNo_Start
            // 
            this.m_ZNo_Start.Location = new System.Drawing.Point(69, 250);
            this.m_ZNo_Start.Name = "m_ZNo_Start";
            this.m_ZNo_Start.Size = new System.Drawing.Size(258, 20);
            this.m_ZNo_Start.TabIndex = 7;
            // 
            // m_Date_Start
            // 
            this.m_Date_Start.Enabled = false;
            this.m_Date_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_Date_Start.Location = new System.Drawing.Point(69, 424);
            this.m_Date_Start.Name = "m_Date_Start";
            this.m_Date_Start.Size = new System.Drawing.Size(174, 20);
            this.m_Date_Start.TabIndex = 12;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 280);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(26, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "Z 2:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.m_treeHandleList);
            this.panel1.Location = new System.Drawing.Point(66, 219);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(269, 26);
            this.panel1.TabIndex = 21;
            // 
            // m_treeHandleList
            // 
            this.m_treeHandleList.Location = new System.Drawing.Point(3, 2);
            this.m_treeHandleList.Name = "m_treeHandleList";
            this.m_treeHandleList.Size = new System.Drawing.Size(254, 19);
            this.m_treeHandleList.TabIndex = 0;
            this.m_treeHandleList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.m_treeHandleList_AfterSelect);
            // 
            // timeFinish
            // 
            this.timeFinish.EditValue = new System.DateTime(2017, 11, 30, 0, 0, 0, 0);
            this.timeFinish.Location = new System.Drawing.Point(249, 450);
            this.timeFinish.Name = "timeFinish";
            this.timeFinish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeFinish.Properties.Mask.EditMask = "t";
            this.timeFinish.Size = new System.Drawing.Size(78, 20);
            this.timeFinish.TabIndex = 20;
            // 
            // m_Date_Finish
            // 
            this.m_Date_Finish.Enabled = false;
            this.m_Date_Finish.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_Date_Finish.Location = new System.Drawing.Point(69, 450);
            this.m_Date_Finish.Name = "m_Date_Finish";
            this.m_Date_Finish.Size = new System.Drawing.Size(174, 20);
            this.m_Date_Finish.TabIndex = 13;
            // 
            // timeStart
            // 
            this.timeStart.EditValue = new System.DateTime(2017, 11, 30, 0, 0, 0, 0);
            this.timeStart.Location = new System.Drawing.Point(249, 424);
            this.timeStart.Name = "timeStart";
            this.timeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeStart.Properties.Mask.EditMask = "t";
            this.timeStart.Size = new System.Drawing.Size(78, 20);
            this.timeStart.TabIndex = 19;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 427);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "Tarih 1:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 312);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Fis 1:";
            // 
            // m_EkuNo
            // 
            this.m_EkuNo.Location = new System.Drawing.Point(69, 364);
            this.m_EkuNo.Name = "m_EkuNo";
            this.m_EkuNo.Size = new System.Drawing.Size(258, 20);
            this.m_EkuNo.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 257);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Z 1: ";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(69, 401);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(131, 17);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.Text = "Tarihle işlem etkinleştir";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 453);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Tarih 2:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 335);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Fis 2:";
            // 
            // m_FNo_Start
            // 
            this.m_FNo_Start.Location = new System.Drawing.Point(69, 309);
            this.m_FNo_Start.Name = "m_FNo_Start";
            this.m_FNo_Start.Size = new System.Drawing.Size(258, 20);
            this.m_FNo_Start.TabIndex = 9;
            // 
            // m_FNo_Finish
            // 
            this.m_FNo_Finish.Location = new System.Drawing.Point(69, 332);
            this.m_FNo_Finish.Name = "m_FNo_Finish";
            this.m_FNo_Finish.Size = new System.Drawing.Size(258, 20);
            this.m_FNo_Finish.TabIndex = 10;
            // 
            // btnEslesmeBaslat
            // 
            this.btnEslesmeBaslat.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
            this.btnEslesmeBaslat.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnEslesmeBaslat.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(241)))));
            this.btnEslesmeBaslat.Appearance.Options.UseBackColor = true;
            this.btnEslesmeBaslat.Appearance.Options.UseFont = true;
            this.btnEslesmeBaslat.Appearance.Options.UseForeColor = true;
            this.btnEslesmeBaslat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEslesmeBaslat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnEslesmeBaslat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEslesmeBaslat.ImageOptions.Image")));
            this.btnEslesmeBaslat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnEslesmeBaslat.Location = new System.Drawing.Point(3, 543);
            this.btnEslesmeBaslat.Margin = new System.Windows.Forms.Padding(0);
            this.btnEslesmeBaslat.Name = "btnEslesmeBaslat";
            this.btnEslesmeBaslat.Size = new System.Drawing.Size(959, 45);
            this.btnEslesmeBaslat.TabIndex = 16;
            this.btnEslesmeBaslat.Text = "Eşleşme Başlat";
            this.btnEslesmeBaslat.Click += new System.EventHandler(this.btnEslesmeBaslat_Click);
            // 
            // FrmIngenico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 591);
            this.Controls.Add(this.groupBox7);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmIngenico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contoso Ingenico Entegrasyonu v15.29";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmIngenico_FormClosing);
            this.Load += new System.EventHandler(this.FrmIngenico_Load);
            this.Resize += new System.EventHandler(this.FrmIngenico_Resize);
            this.groupBox7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grKdv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKdv)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.m_CurrentInterfaceGroup.ResumeLayout(false);
            this.m_CurrentInterfaceGroup.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeFinish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        public System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.GroupBox groupBox8;
        public System.Windows.Forms.RadioButton radioButton020;
        public System.Windows.Forms.RadioButton radioButton022;
        public System.Windows.Forms.RadioButton radioButton06;
        public System.Windows.Forms.RadioButton radioButton07;
        public System.Windows.Forms.RadioButton radioButton14;
        public System.Windows.Forms.RadioButton radioButton05;
        public System.Windows.Forms.RadioButton radioButton04;
        public System.Windows.Forms.RadioButton radioButton03;
        public System.Windows.Forms.RadioButton radioButton02;
        public System.Windows.Forms.RadioButton radioButton01;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.DateTimePicker m_Date_Finish;
        public System.Windows.Forms.DateTimePicker m_Date_Start;
        public System.Windows.Forms.TextBox m_EkuNo;
        public System.Windows.Forms.TextBox m_FNo_Start;
        public System.Windows.Forms.TextBox m_ZNo_Finish;
        public System.Windows.Forms.TextBox m_ZNo_Start;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.SimpleButton btnEslesmeBaslat;
        private DevExpress.XtraEditors.SimpleButton btnTamamla;
        public System.Windows.Forms.RadioButton radioButton028;
        private DevExpress.XtraEditors.TimeEdit timeFinish;
        private DevExpress.XtraEditors.TimeEdit timeStart;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox m_listTransaction;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TreeView m_tvEcho;
        private System.Windows.Forms.GroupBox m_CurrentInterfaceGroup;
        private System.Windows.Forms.TextBox m_CurrentHandleDisplay;
        public System.Windows.Forms.TextBox m_FNo_Finish;
        private System.Windows.Forms.ListView m_listBatchCommand;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.TreeView m_treeHandleList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl grKdv;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKdv;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton btnKisimBilgileriniGuncelle;
        private System.Windows.Forms.GroupBox groupBox5;
    }
}
