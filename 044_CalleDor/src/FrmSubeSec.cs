/*
 * A branch picker dialog: a DevExpress grid lists each branch's code, name, authorized users, an
 * authorize link and a delete column. Double-clicking the grid stores the focused row's ID in
 * SeciliSubeID and closes the form, so the caller reads that field after the dialog returns.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace CalleDor
{
    public class FrmSubeSec : Form
    {
        private SqlCommand Sorgu;

        private GridView gvNCRSubeTanimlari;

        private GridColumn colSubeKodu;

        private GridColumn colKullanicilar;

        private GridColumn colSubeId;

        private GridColumn colKullaniciSec;

        private RepositoryItemHyperLinkEdit linkKullaniciYetkilendir;

        private GridColumn colSubeAdi;

        private GridColumn colSil;

        private RepositoryItemHyperLinkEdit rpsSil;

        private RepositoryItemLookUpEdit kullanicilarLookUp;

        public GridControl grNCRSubeTanimlari;

        /// <summary>
        /// Stays -1 if the form closes without a double-click, which marks that no branch was
        /// chosen.
        /// </summary>
        public int SeciliSubeID = -1;

        private IContainer components = null;

        public FrmSubeSec(SqlCommand Sorgu)
        {
            this.InitializeComponent();
            this.Sorgu = Sorgu;
        }

        private void gvNCRSubeTanimlari_DoubleClick(object sender, EventArgs e)
        {
            // Reads the ID column, which is never made visible, from the focused row rather than
            // from the clicked point.
            this.SeciliSubeID = Convert.ToInt32(this.gvNCRSubeTanimlari.GetFocusedRowCellValue(this.colSubeId));
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode = new DevExpress.XtraGrid.GridLevelNode();
            this.linkKullaniciYetkilendir = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.rpsSil = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.grNCRSubeTanimlari = new DevExpress.XtraGrid.GridControl();
            this.gvNCRSubeTanimlari = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKullanicilar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKullaniciSec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubeAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kullanicilarLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((ISupportInitialize)this.linkKullaniciYetkilendir).BeginInit();
            ((ISupportInitialize)this.rpsSil).BeginInit();
            ((ISupportInitialize)this.grNCRSubeTanimlari).BeginInit();
            ((ISupportInitialize)this.gvNCRSubeTanimlari).BeginInit();
            ((ISupportInitialize)this.kullanicilarLookUp).BeginInit();
            base.SuspendLayout();
            this.linkKullaniciYetkilendir.AutoHeight = false;
            this.linkKullaniciYetkilendir.Name = "linkKullaniciYetkilendir";
            this.rpsSil.AutoHeight = false;
            this.rpsSil.Name = "rpsSil";
            this.grNCRSubeTanimlari.Dock = DockStyle.Fill;
            gridLevelNode.RelationName = "Level1";
            this.grNCRSubeTanimlari.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[]
            {
                gridLevelNode
            });
            this.grNCRSubeTanimlari.Location = new Point(0, 0);
            this.grNCRSubeTanimlari.MainView = this.gvNCRSubeTanimlari;
            this.grNCRSubeTanimlari.Name = "grNCRSubeTanimlari";
            this.grNCRSubeTanimlari.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                this.kullanicilarLookUp,
                this.linkKullaniciYetkilendir,
                this.rpsSil
            });
            this.grNCRSubeTanimlari.Size = new Size(507, 293);
            this.grNCRSubeTanimlari.TabIndex = 41;
            this.grNCRSubeTanimlari.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.gvNCRSubeTanimlari
            });
            this.gvNCRSubeTanimlari.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.colSubeKodu,
                this.colKullanicilar,
                this.colSubeId,
                this.colKullaniciSec,
                this.colSubeAdi,
                this.colSil
            });
            this.gvNCRSubeTanimlari.GridControl = this.grNCRSubeTanimlari;
            this.gvNCRSubeTanimlari.Name = "gvNCRSubeTanimlari";
            this.gvNCRSubeTanimlari.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvNCRSubeTanimlari.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvNCRSubeTanimlari.OptionsView.ShowGroupPanel = false;
            this.gvNCRSubeTanimlari.DoubleClick += new EventHandler(this.gvNCRSubeTanimlari_DoubleClick);
            this.colSubeKodu.Caption = "Şube Kodu";
            this.colSubeKodu.FieldName = "SubeKodu";
            this.colSubeKodu.Name = "colSubeKodu";
            this.colSubeKodu.OptionsColumn.AllowEdit = false;
            this.colSubeKodu.Visible = true;
            this.colSubeKodu.VisibleIndex = 0;
            this.colSubeKodu.Width = 120;
            this.colKullanicilar.Caption = "Yetkili Kullanıcılar";
            this.colKullanicilar.FieldName = "YetkiliKullanici";
            this.colKullanicilar.Name = "colKullanicilar";
            this.colKullanicilar.OptionsColumn.AllowEdit = false;
            this.colKullanicilar.Visible = true;
            this.colKullanicilar.VisibleIndex = 2;
            this.colKullanicilar.Width = 144;
            this.colSubeId.Caption = "Şube ID";
            this.colSubeId.FieldName = "ID";
            this.colSubeId.Name = "colSubeId";
            this.colSubeId.OptionsColumn.AllowEdit = false;
            this.colSubeId.Width = 81;
            this.colKullaniciSec.Caption = "Kullanıcı Yetkilendir";
            this.colKullaniciSec.FieldName = "KullaniciYetkilendir";
            this.colKullaniciSec.Name = "colKullaniciSec";
            this.colKullaniciSec.OptionsColumn.AllowEdit = false;
            this.colKullaniciSec.Visible = true;
            this.colKullaniciSec.VisibleIndex = 3;
            this.colKullaniciSec.Width = 123;
            this.colSubeAdi.Caption = "Şube Adı";
            this.colSubeAdi.FieldName = "SubeAdi";
            this.colSubeAdi.Name = "colSubeAdi";
            this.colSubeAdi.OptionsColumn.AllowEdit = false;
            this.colSubeAdi.Visible = true;
            this.colSubeAdi.VisibleIndex = 1;
            this.colSubeAdi.Width = 168;
            this.colSil.Caption = "Sil";
            this.colSil.FieldName = "Sil";
            this.colSil.Name = "colSil";
            this.colSil.OptionsColumn.AllowEdit = false;
            this.colSil.Visible = true;
            this.colSil.VisibleIndex = 4;
            this.kullanicilarLookUp.AutoHeight = false;
            this.kullanicilarLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            });
            this.kullanicilarLookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "KullanıcıID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KullaniciAdi", "Kullanıcı Adı")
            });
            this.kullanicilarLookUp.Name = "kullanicilarLookUp";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(507, 293);
            base.Controls.Add(this.grNCRSubeTanimlari);
            base.Name = "FrmSubeSec";
            this.Text = "FrmSubeSec";
            ((ISupportInitialize)this.linkKullaniciYetkilendir).EndInit();
            ((ISupportInitialize)this.rpsSil).EndInit();
            ((ISupportInitialize)this.grNCRSubeTanimlari).EndInit();
            ((ISupportInitialize)this.gvNCRSubeTanimlari).EndInit();
            ((ISupportInitialize)this.kullanicilarLookUp).EndInit();
            base.ResumeLayout(false);
        }
    }
}
