/*
 * A lookup dialog that lists group codes of one type from a database view and lets the user pick
 * one. Loading the form, and every edit in the code or name box, rebuilds the query and refills
 * the grid. Double-clicking a row, or pressing Enter in either box or in the grid, copies the
 * focused row's id, code and name into the public fields and closes the form. The caller sets tur
 * before showing the form and reads ID, Kod and Isim after it closes. Exceptions are logged
 * through YKHata.Kaydet instead of being rethrown.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace JalmeDex
{
    public class FrmRehGrupKodu : Form
    {
        /// <summary>
        /// Supplied by the caller and reused for every query; its text and parameters are replaced
        /// on each refresh.
        /// </summary>
        private SqlCommand Sorgu = null;
        /// <summary>
        /// Stays -1 unless a row is picked, so the caller can tell a pick from a plain close.
        /// </summary>
        public int ID = -1;
        public string Kod = "";
        public string Isim = "";
        public int KullaniciID = -1;
        /// <summary>
        /// Must be set before Load runs, because every query filters on it.
        /// </summary>
        public GrupKoduTur tur;
        /// <summary>
        /// {0} receives the AND clauses; "Where 1=1" lets each clause start with AND, even when
        /// only the type filter is present.
        /// </summary>
        private string _sorgu = "Select* From vw_GrupKodlari Where 1=1 {0}";
        private DataTable grupKodlari = new System.Data.DataTable();

        private PanelControl panelControl1;
        private BarManager barManager1;
        private Bar bar2;
        private BarStaticItem barStaticItem1;
        private BarLargeButtonItem btnKapat;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private GridControl grGrupKodlari;
        private GridView gvGrupKodlari;
        private TextEdit txtIsim;
        private LabelControl labelControl2;
        private TextEdit txtKod;
        private LabelControl labelControl1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private IContainer components = null;

        public FrmRehGrupKodu(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmRehGrupKodu_Load(object sender, EventArgs e)
        {
            try
            {
                Listele(null, null);
                txtIsim.Focus();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void Listele(object sender, EventArgs e)
        {
            try
            {
                // Example: with code box "A1" and an empty name box, {0} becomes the Tur clause
                // followed by only the GrupKod LIKE clause.
                string ssorgu = " AND Tur = '" + tur + "'";
                if (txtKod.Text.Trim().Length > 0)
                    ssorgu += " AND GrupKod LIKE '%' + @GrupKod + '%'";
                if (txtIsim.Text.Trim().Length > 0)
                    ssorgu += " AND GrupIsim LIKE '%' + @GrupIsim + '%'";
                // Both parameters are added even when the text does not use them; Clear drops
                // those left from the previous refresh.
                Sorgu.Parameters.Clear();
                Sorgu.Parameters.AddWithValue("@GrupKod", txtKod.Text);
                Sorgu.Parameters.AddWithValue("@GrupIsim", txtIsim.Text);
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = string.Format(_sorgu, ssorgu);
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                grupKodlari = new System.Data.DataTable();
                da.Fill(grupKodlari);
                grGrupKodlari.DataSource = grupKodlari;
                // Removes any grid-side filter, so the rows shown match the query result.
                gvGrupKodlari.ActiveFilter.Clear();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void gvGrupKodlari_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example when the grid is empty.
            // In that case nothing is chosen and the form stays open.
            if (gvGrupKodlari.FocusedRowHandle >= 0)
            {
                ID = Convert.ToInt32(gvGrupKodlari.GetRowCellValue(gvGrupKodlari.FocusedRowHandle, "GrupKodID"));
                Kod = gvGrupKodlari.GetRowCellValue(gvGrupKodlari.FocusedRowHandle, "GrupKod").ToString();
                Isim = gvGrupKodlari.GetRowCellValue(gvGrupKodlari.FocusedRowHandle, "GrupIsim").ToString();
                Close();
            }
        }

        private void FrmRehGrupKodu_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void txtKod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is Enter. This handler is shared by both text boxes and the grid view.
            if (e.KeyChar == '\r')
            {
                if (gvGrupKodlari.FocusedRowHandle >= 0)
                {
                    ID = Convert.ToInt32(gvGrupKodlari.GetRowCellValue(gvGrupKodlari.FocusedRowHandle, "GrupKodID"));
                    Kod = gvGrupKodlari.GetRowCellValue(gvGrupKodlari.FocusedRowHandle, "GrupKod").ToString();
                    Isim = gvGrupKodlari.GetRowCellValue(gvGrupKodlari.FocusedRowHandle, "GrupIsim").ToString();
                    Close();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires EditValueChanged on both boxes to Listele, so each change
        /// re-runs the query.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRehGrupKodu));
            panelControl1 = new PanelControl();
            panelControl2 = new PanelControl();
            grGrupKodlari = new GridControl();
            gvGrupKodlari = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            panelControl3 = new PanelControl();
            txtIsim = new TextEdit();
            labelControl2 = new LabelControl();
            txtKod = new TextEdit();
            barManager1 = new BarManager();
            bar2 = new Bar();
            barStaticItem1 = new BarStaticItem();
            btnKapat = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)grGrupKodlari).BeginInit();
            ((ISupportInitialize)gvGrupKodlari).BeginInit();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)txtIsim.Properties).BeginInit();
            ((ISupportInitialize)txtKod.Properties).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Controls.Add(panelControl3);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 56);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(790, 453);
            panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(grGrupKodlari);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new Point(239, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(549, 449);
            panelControl2.TabIndex = 0;
            // 
            // grGrupKodlari
            // 
            grGrupKodlari.Dock = DockStyle.Fill;
            grGrupKodlari.Location = new Point(2, 2);
            grGrupKodlari.MainView = gvGrupKodlari;
            grGrupKodlari.Name = "grGrupKodlari";
            grGrupKodlari.Size = new Size(545, 445);
            grGrupKodlari.TabIndex = 16;
            grGrupKodlari.ViewCollection.AddRange(new BaseView[] { gvGrupKodlari });
            // 
            // gvGrupKodlari
            // 
            gvGrupKodlari.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            gvGrupKodlari.Appearance.HeaderPanel.Options.UseFont = true;
            gvGrupKodlari.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            gvGrupKodlari.Appearance.Row.Options.UseFont = true;
            gvGrupKodlari.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2 });
            gvGrupKodlari.GridControl = grGrupKodlari;
            gvGrupKodlari.Name = "gvGrupKodlari";
            gvGrupKodlari.OptionsBehavior.Editable = false;
            gvGrupKodlari.OptionsView.ShowGroupPanel = false;
            gvGrupKodlari.KeyPress += new KeyPressEventHandler(txtKod_KeyPress);
            gvGrupKodlari.DoubleClick += new EventHandler(gvGrupKodlari_DoubleClick);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Kod";
            gridColumn1.FieldName = "GrupKod";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 76;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Isim";
            gridColumn2.FieldName = "GrupIsim";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 444;
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(txtIsim);
            panelControl3.Controls.Add(labelControl2);
            panelControl3.Controls.Add(txtKod);
            panelControl3.Controls.Add(labelControl1);
            panelControl3.Dock = DockStyle.Left;
            panelControl3.Location = new Point(2, 2);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(237, 449);
            panelControl3.TabIndex = 1;
            // 
            // txtIsim
            // 
            txtIsim.Location = new Point(49, 34);
            txtIsim.Name = "txtIsim";
            txtIsim.Size = new Size(177, 20);
            txtIsim.TabIndex = 1;
            txtIsim.EditValueChanged += new EventHandler(Listele);
            txtIsim.KeyPress += new KeyPressEventHandler(txtKod_KeyPress);
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            labelControl2.Location = new Point(14, 37);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(34, 13);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "İsim : ";
            // 
            // txtKod
            // 
            txtKod.Location = new Point(49, 12);
            txtKod.MenuManager = barManager1;
            txtKod.Name = "txtKod";
            txtKod.Size = new Size(177, 20);
            txtKod.TabIndex = 1;
            txtKod.EditValueChanged += new EventHandler(Listele);
            txtKod.KeyPress += new KeyPressEventHandler(txtKod_KeyPress);
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.AllowItemAnimatedHighlighting = false;
            barManager1.AllowMoveBarOnToolbar = false;
            barManager1.AllowQuickCustomization = false;
            barManager1.AllowShowToolbarsPopup = false;
            barManager1.Bars.AddRange(new Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barStaticItem1, btnKapat });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            bar2.BarName = "Custom 2";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barStaticItem1),
                new LinkPersistInfo(btnKapat)});
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Custom 2";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Grup Kodu Rehberi";
            barStaticItem1.Id = 0;
            barStaticItem1.ItemAppearance.Normal.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.LeftIndent = 10;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.TextAlignment = StringAlignment.Near;
            // 
            // btnKapat
            // 
            btnKapat.Alignment = BarItemLinkAlignment.Right;
            btnKapat.Caption = "Kapat";
            btnKapat.Glyph = ((Image)(resources.GetObject("btnKapat.Glyph")));
            btnKapat.Id = 1;
            btnKapat.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            btnKapat.ItemAppearance.Normal.Options.UseFont = true;
            btnKapat.LargeGlyph = ((Image)(resources.GetObject("btnKapat.LargeGlyph")));
            btnKapat.Name = "btnKapat";
            btnKapat.ItemClick += new ItemClickEventHandler(btnKapat_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(790, 56);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 509);
            barDockControlBottom.Size = new Size(790, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 56);
            barDockControlLeft.Size = new Size(0, 453);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(790, 56);
            barDockControlRight.Size = new Size(0, 453);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            labelControl1.Location = new Point(18, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(30, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Kod : ";
            // 
            // FrmRehGrupKodu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(790, 509);
            this.Controls.Add(panelControl1);
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmRehGrupKodu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Rehber Grup Kodu";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(FrmRehGrupKodu_FormClosing);
            this.Load += new EventHandler(FrmRehGrupKodu_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)grGrupKodlari).EndInit();
            ((ISupportInitialize)gvGrupKodlari).EndInit();
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((ISupportInitialize)txtIsim.Properties).EndInit();
            ((ISupportInitialize)txtKod.Properties).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
