namespace GaldaRio.Kredi
{
    partial class FrmKrediKartiIsle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKrediKartiIsle));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnKrediyiIsle = new DevExpress.XtraEditors.SimpleButton();
            this.txtKrediKartiHesabi = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtCariIsmi = new DevExpress.XtraEditors.TextEdit();
            this.txtCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKrediKartiHesabi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Location = new System.Drawing.Point(23, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(103, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Kredi  Kartı Hesabı";
            // 
            // btnKrediyiIsle
            // 
            this.btnKrediyiIsle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKrediyiIsle.Appearance.Options.UseFont = true;
            this.btnKrediyiIsle.Image = ((System.Drawing.Image)(resources.GetObject("btnKrediyiIsle.Image")));
            this.btnKrediyiIsle.Location = new System.Drawing.Point(195, 148);
            this.btnKrediyiIsle.Name = "btnKrediyiIsle";
            this.btnKrediyiIsle.Size = new System.Drawing.Size(120, 42);
            this.btnKrediyiIsle.TabIndex = 25;
            this.btnKrediyiIsle.Text = "Taksitlendir";
            this.btnKrediyiIsle.Click += new System.EventHandler(this.btnKrediyiIsle_Click);
            // 
            // txtKrediKartiHesabi
            // 
            this.txtKrediKartiHesabi.Location = new System.Drawing.Point(130, 66);
            this.txtKrediKartiHesabi.Name = "txtKrediKartiHesabi";
            this.txtKrediKartiHesabi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtKrediKartiHesabi.Properties.DisplayMember = "KartNo";
            this.txtKrediKartiHesabi.Properties.NullText = "";
            this.txtKrediKartiHesabi.Properties.ValueMember = "ID";
            this.txtKrediKartiHesabi.Properties.View = this.gridView3;
            this.txtKrediKartiHesabi.Size = new System.Drawing.Size(185, 20);
            this.txtKrediKartiHesabi.TabIndex = 26;
            this.txtKrediKartiHesabi.Tag = "-1";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn25,
            this.gridColumn28,
            this.gridColumn32});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "ID";
            this.gridColumn19.FieldName = "ID";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Kart No";
            this.gridColumn20.FieldName = "KartNo";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn20.Width = 149;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Son Kullanma Tarihi";
            this.gridColumn21.FieldName = "SonKullanmaTarihi";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            this.gridColumn21.Width = 92;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Kart Limiti";
            this.gridColumn25.FieldName = "KartLimiti";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 4;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Banka Adı";
            this.gridColumn28.FieldName = "BankaAdi";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 106;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Şube Adı";
            this.gridColumn32.FieldName = "SubeAdi";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 1;
            this.gridColumn32.Width = 119;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl21.Location = new System.Drawing.Point(72, 24);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(53, 13);
            this.labelControl21.TabIndex = 29;
            this.labelControl21.Text = "Cari Kodu";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl22.Location = new System.Drawing.Point(74, 46);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(50, 13);
            this.labelControl22.TabIndex = 30;
            this.labelControl22.Text = "Cari İsim";
            // 
            // txtCariIsmi
            // 
            this.txtCariIsmi.Location = new System.Drawing.Point(130, 43);
            this.txtCariIsmi.Name = "txtCariIsmi";
            this.txtCariIsmi.Properties.MaxLength = 250;
            this.txtCariIsmi.Properties.ReadOnly = true;
            this.txtCariIsmi.Size = new System.Drawing.Size(185, 20);
            this.txtCariIsmi.TabIndex = 28;
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.EditValue = "";
            this.txtCariKodu.Location = new System.Drawing.Point(130, 21);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.txtCariKodu.Size = new System.Drawing.Size(185, 20);
            this.txtCariKodu.TabIndex = 27;
            this.txtCariKodu.Tag = "-1";
            this.txtCariKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariKodu_ButtonClick);
            this.txtCariKodu.Leave += new System.EventHandler(this.txtCariKodu_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Location = new System.Drawing.Point(74, 111);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(130, 108);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Properties.MaxLength = 250;
            this.txtAciklama.Size = new System.Drawing.Size(185, 20);
            this.txtAciklama.TabIndex = 31;
            // 
            // FrmKrediKartiIsle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(336, 219);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.txtCariIsmi);
            this.Controls.Add(this.txtCariKodu);
            this.Controls.Add(this.txtKrediKartiHesabi);
            this.Controls.Add(this.btnKrediyiIsle);
            this.Controls.Add(this.labelControl2);
            this.Name = "FrmKrediKartiIsle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kredi Taksidi İşle";
            this.Load += new System.EventHandler(this.FrmKrediIsle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtKrediKartiHesabi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnKrediyiIsle;
        private DevExpress.XtraEditors.GridLookUpEdit txtKrediKartiHesabi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtCariIsmi;
        private DevExpress.XtraEditors.ButtonEdit txtCariKodu;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
    }
}
