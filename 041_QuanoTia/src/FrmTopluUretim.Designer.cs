using System.Drawing;
using System.Windows.Forms;

namespace QuanoTia
{
    partial class FrmTopluUretim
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTopluUretim));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            btnExcelAktar = new DevExpress.XtraBars.BarButtonItem();
            barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            bar3 = new DevExpress.XtraBars.Bar();
            btnUret = new DevExpress.XtraBars.BarLargeButtonItem();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            txtHesaplamaTuru = new DevExpress.XtraBars.BarEditItem();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            grKayitlar = new DevExpress.XtraGrid.GridControl();
            gvKayitlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grKayitlar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvKayitlar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.AllowItemAnimatedHighlighting = false;
            barManager1.AllowMoveBarOnToolbar = false;
            barManager1.AllowQuickCustomization = false;
            barManager1.AllowShowToolbarsPopup = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2, bar3 });
            barManager1.CloseButtonAffectAllTabs = false;
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barHeaderItem1, barButtonItem1, barLargeButtonItem1, barStaticItem1, barButtonItem2, btnUret, barSubItem1, btnExcelAktar, barStaticItem2, txtHesaplamaTuru });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 10;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1 });
            barManager1.StatusBar = bar3;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(barLargeButtonItem1, true), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1) });
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // barSubItem1
            // 
            barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barSubItem1.Caption = "İşlemler";
            barSubItem1.Id = 6;
            barSubItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem1.ImageOptions.Image");
            barSubItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem1.ImageOptions.LargeImage");
            barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnExcelAktar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            barSubItem1.Name = "barSubItem1";
            // 
            // btnExcelAktar
            // 
            btnExcelAktar.Caption = "Excel Aktar";
            btnExcelAktar.Id = 7;
            btnExcelAktar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnExcelAktar.ImageOptions.Image");
            btnExcelAktar.Name = "btnExcelAktar";
            btnExcelAktar.ItemClick += btnExcelAktar_ItemClick;
            // 
            // barLargeButtonItem1
            // 
            barLargeButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barLargeButtonItem1.Caption = "Kapat";
            barLargeButtonItem1.Id = 2;
            barLargeButtonItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barLargeButtonItem1.ImageOptions.Image");
            barLargeButtonItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barLargeButtonItem1.ImageOptions.LargeImage");
            barLargeButtonItem1.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            barLargeButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            barLargeButtonItem1.ItemClick += barLargeButtonItem1_ItemClick;
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Toplu Üretim";
            barStaticItem1.Id = 3;
            barStaticItem1.ItemAppearance.Normal.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.LeftIndent = 5;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // bar3
            // 
            bar3.BarName = "Custom 4";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnUret), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem2), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, txtHesaplamaTuru, "", false, true, true, 163) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Custom 4";
            // 
            // btnUret
            // 
            btnUret.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnUret.Caption = "Eksiye Düşenleri Üret";
            btnUret.Id = 5;
            btnUret.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnUret.ImageOptions.Image");
            btnUret.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnUret.ImageOptions.LargeImage");
            btnUret.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnUret.ItemAppearance.Normal.Options.UseFont = true;
            btnUret.Name = "btnUret";
            btnUret.ItemClick += btnUret_ItemClick;
            // 
            // barStaticItem2
            // 
            barStaticItem2.Caption = "Hesaplama Türü :";
            barStaticItem2.Id = 8;
            barStaticItem2.Name = "barStaticItem2";
            // 
            // txtHesaplamaTuru
            // 
            txtHesaplamaTuru.Caption = "barEditItem1";
            txtHesaplamaTuru.Edit = repositoryItemComboBox1;
            txtHesaplamaTuru.Id = 9;
            txtHesaplamaTuru.Name = "txtHesaplamaTuru";
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Items.AddRange(new object[] { "AAO | Aylık Ağırlıklı Ortalama", "AF1 | Alış Fiyatı", "SAF | Son Alış Fiyatı", "IAF | İlk Alış Fiyatı" });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(962, 56);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 506);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(962, 59);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 56);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 450);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new Point(962, 56);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 450);
            // 
            // barHeaderItem1
            // 
            barHeaderItem1.Caption = "Toplu Üretim";
            barHeaderItem1.Id = 0;
            barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "Kapat";
            barButtonItem1.Id = 1;
            barButtonItem1.ImageOptions.LargeImage = Properties.Resources.cikis;
            barButtonItem1.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            barButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItem2.Caption = "Eksiye Düşenleri Üret";
            barButtonItem2.Id = 4;
            barButtonItem2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem2.ImageOptions.LargeImage");
            barButtonItem2.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            barButtonItem2.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(grKayitlar);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new Point(0, 56);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(962, 435);
            panelControl1.TabIndex = 4;
            // 
            // grKayitlar
            // 
            grKayitlar.Dock = System.Windows.Forms.DockStyle.Fill;
            grKayitlar.Location = new Point(2, 2);
            grKayitlar.MainView = gvKayitlar;
            grKayitlar.MenuManager = barManager1;
            grKayitlar.Name = "grKayitlar";
            grKayitlar.Size = new Size(958, 431);
            grKayitlar.TabIndex = 0;
            grKayitlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvKayitlar });
            // 
            // gvKayitlar
            // 
            gvKayitlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6 });
            gvKayitlar.GridControl = grKayitlar;
            gvKayitlar.Name = "gvKayitlar";
            gvKayitlar.OptionsBehavior.ReadOnly = true;
            gvKayitlar.OptionsView.ShowAutoFilterRow = true;
            gvKayitlar.OptionsView.ShowGroupExpandCollapseButtons = false;
            gvKayitlar.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Stok Kod";
            gridColumn1.FieldName = "AnaStokKod";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Stok İsim";
            gridColumn2.FieldName = "StokIsim";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Ölçü Birimi";
            gridColumn3.FieldName = "OlcuBirimi";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            //             
            gridColumn4.Caption = "Bakiye";
            gridColumn4.FieldName = "Bakiye";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "ReceteID";
            gridColumn5.FieldName = "ReceteID";
            gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "AnaStokID";
            gridColumn6.FieldName = "AnaStokID";
            gridColumn6.Name = "gridColumn6";
            // 
            // panelControl2
            // 
            panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl2.Location = new Point(0, 491);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(962, 15);
            panelControl2.TabIndex = 5;
            panelControl2.Visible = false;
            // 
            // FrmTopluUretim
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(962, 565);
            Controls.Add(panelControl1);
            Controls.Add(panelControl2);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FrmTopluUretim";
            Text = "Toplu Üretim";
            Load += FrmTopluUretim_Load;
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grKayitlar).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvKayitlar).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarLargeButtonItem btnUret;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.GridControl grKayitlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKayitlar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnExcelAktar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarEditItem txtHesaplamaTuru;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    }
}
