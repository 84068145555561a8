/*
 * Creates a numbered run of restaurant tables in one batch from a Windows Forms dialog. On load it
 * fills the category and inner-group lookups from group-code rows, using the command object passed
 * to the constructor. The add button builds one name per number from the start number to the end
 * number and calls a stored procedure once for each name. Every query reuses that one command, so
 * its parameters and command type are reset before each use. Errors go to the logger, not to the
 * user.
 */
using DevExpress.XtraEditors;
using MineTra.Genel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni.Ayarlar
{
    public class FrmRestaurantYeniTopluMasaEkle : Form
    {
        /// <summary>
        /// Shared with the caller. After an add, it is left as the stored-procedure call with that
        /// call's parameters.
        /// </summary>
        public SqlCommand Sorgu;
        private SqlConnection Baglanti;
        public SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        private FrmRestaurant anaForm;
        private PanelControl panelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton btnEkle;
        private TextEdit txtYeniMasaAdi;
        private GridLookUpEdit txtKategori;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private TextEdit txtTamamla;
        private LabelControl labelControl5;
        private TextEdit txtBitisNo;
        private LabelControl labelControl4;
        private TextEdit txtBaslangicNo;
        private LabelControl labelControl3;
        private TextEdit txtKisiSayisi;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private GridLookUpEdit txtMasaKategoriIcGrup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.ComponentModel.IContainer components = null;

        public FrmRestaurantYeniTopluMasaEkle(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            this.InitializeComponent();
            this.Sorgu = sorgu;
            this.Baglanti = baglanti;
            this._Sirket = _sirket;
            this.yetki = yetki;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape closes the form even while an editor
        /// has focus.
        /// </summary>
        private void FrmRestaurantMasaEkle_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape)
                return;
            this.Close();
        }

        private void FrmRestaurantMasaEkle_Load(object sender, EventArgs e)
        {
            try
            {
                // A null owner just leaves anaForm null. An owner of another type makes the cast
                // throw, and neither lookup then gets data.
                this.anaForm = (FrmRestaurant)this.Owner;
                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = CommandType.Text;
                this.Sorgu.CommandText = "Select * from GrupKodlari (NOLOCK) Where Tur = @Tur";
                this.Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.MasaKategori));
                DataTable kategoriTablosu = new DataTable();
                new SqlDataAdapter(this.Sorgu).Fill(kategoriTablosu);
                this.txtKategori.Properties.DataSource = kategoriTablosu;

                // Clearing is needed because the command still holds the previous @Tur parameter.
                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = CommandType.Text;
                this.Sorgu.CommandText = "Select * from GrupKodlari (NOLOCK) Where Tur = @Tur";
                this.Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.MasaKategoriIcGrup));
                DataTable icGrupTablosu = new DataTable();
                new SqlDataAdapter(this.Sorgu).Fill(icGrupTablosu);
                this.txtMasaKategoriIcGrup.Properties.DataSource = icGrupTablosu;
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the category is validated. A null EditValue becomes an empty string here.
                if (Convert.ToString(this.txtKategori.EditValue).Trim().Length == 0)
                {
                    MessageBox.Show("Lütfen bir kategori seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtKategori.Focus();
                }
                else
                {
                    // Non-numeric start or end text throws and is logged below. If the start
                    // exceeds the end, no table is added but the success message still shows.
                    int masaNo = Convert.ToInt32(this.txtBaslangicNo.Text);
                    if (masaNo <= Convert.ToInt32(this.txtBitisNo.Text))
                    {
                        while (true)
                        {
                            // The number is zero-padded on the left, and its rightmost Tamamla
                            // characters are kept. Example: "Masa", number 7 and width 2 give
                            // "Masa 07". Number 123 with width 2 gives "Masa 23".
                            string masaAdi = this.txtYeniMasaAdi.Text.Trim() + " " + ("000000000000000000000000000000000" + masaNo).Substring(("000000000000000000000000000000000" + masaNo).Length - Convert.ToInt32(this.txtTamamla.Text), Convert.ToInt32(this.txtTamamla.Text));
                            this.Sorgu.Parameters.Clear();
                            this.Sorgu.CommandType = CommandType.StoredProcedure;
                            this.Sorgu.CommandText = "p_RestaurantTopluMasaEkle";
                            this.Sorgu.Parameters.AddWithValue("@MasaAdi", masaAdi);
                            this.Sorgu.Parameters.AddWithValue("@GrupKodID", Convert.ToInt32(this.txtKategori.EditValue));
                            // An unselected inner group has a null EditValue, which converts to 0.
                            this.Sorgu.Parameters.AddWithValue("@MasaKategoriIcGrupID", Convert.ToInt32(this.txtMasaKategoriIcGrup.EditValue));
                            this.Sorgu.Parameters.AddWithValue("@KisiSayisi", Convert.ToInt32(this.txtKisiSayisi.Text));
                            // New tables are always placed at position 0,0.
                            this.Sorgu.Parameters.AddWithValue("@X", 0);
                            this.Sorgu.Parameters.AddWithValue("@Y", 0);
                            // Each table is a separate call. If one fails, earlier tables stay
                            // added and the remaining ones are skipped.
                            this.Sorgu.ExecuteNonQuery();
                            // Equality ends the loop. This relies on the earlier check that the
                            // start is not above the end.
                            if (masaNo != Convert.ToInt32(this.txtBitisNo.Text))
                                ++masaNo;
                            else
                                break;
                        }
                    }
                    MessageBox.Show("Yeni masalar başarıyla eklendi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both lookups show GrupKod and return GrupKodID, which btnEkle converts to an int. The
        /// defaults produce tables 1 to 10, padded to width 2, with one person each.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.txtMasaKategoriIcGrup = new GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl7 = new LabelControl();
            this.txtKisiSayisi = new TextEdit();
            this.labelControl6 = new LabelControl();
            this.txtTamamla = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.txtBitisNo = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.txtBaslangicNo = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.btnEkle = new SimpleButton();
            this.txtYeniMasaAdi = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.txtKategori = new GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.txtMasaKategoriIcGrup.Properties.BeginInit();
            this.gridView1.BeginInit();
            this.txtKisiSayisi.Properties.BeginInit();
            this.txtTamamla.Properties.BeginInit();
            this.txtBitisNo.Properties.BeginInit();
            this.txtBaslangicNo.Properties.BeginInit();
            this.txtYeniMasaAdi.Properties.BeginInit();
            this.txtKategori.Properties.BeginInit();
            this.gridLookUpEdit1View.BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.txtMasaKategoriIcGrup);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtKisiSayisi);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtTamamla);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtBitisNo);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtBaslangicNo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.btnEkle);
            this.panelControl1.Controls.Add(this.txtYeniMasaAdi);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtKategori);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(481, 270);
            this.panelControl1.TabIndex = 0;
            this.txtMasaKategoriIcGrup.Location = new System.Drawing.Point(159, 55);
            this.txtMasaKategoriIcGrup.Name = "txtMasaKategoriIcGrup";
            this.txtMasaKategoriIcGrup.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.txtMasaKategoriIcGrup.Properties.Appearance.Options.UseFont = true;
            this.txtMasaKategoriIcGrup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.txtMasaKategoriIcGrup.Properties.DisplayMember = "GrupKod";
            this.txtMasaKategoriIcGrup.Properties.NullText = "";
            this.txtMasaKategoriIcGrup.Properties.PopupSizeable = false;
            this.txtMasaKategoriIcGrup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtMasaKategoriIcGrup.Properties.ValueMember = "GrupKodID";
            this.txtMasaKategoriIcGrup.Properties.View = this.gridView1;
            this.txtMasaKategoriIcGrup.Size = new System.Drawing.Size(281, 30);
            this.txtMasaKategoriIcGrup.TabIndex = 14;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[2]
            {
        this.gridColumn3,
        this.gridColumn4
            });
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumn3.Caption = "ID";
            this.gridColumn3.FieldName = "GrupKodID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Caption = "Kategori";
            this.gridColumn4.FieldName = "GrupKod";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.labelControl7.Location = new System.Drawing.Point(42, 57);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(111, 24);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Masa İç Grup";
            this.txtKisiSayisi.EditValue = "1";
            this.txtKisiSayisi.Location = new System.Drawing.Point(361, 162);
            this.txtKisiSayisi.Name = "txtKisiSayisi";
            this.txtKisiSayisi.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.txtKisiSayisi.Properties.Appearance.Options.UseFont = true;
            this.txtKisiSayisi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKisiSayisi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKisiSayisi.Properties.Mask.EditMask = "N0";
            this.txtKisiSayisi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKisiSayisi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKisiSayisi.Size = new System.Drawing.Size(77, 30);
            this.txtKisiSayisi.TabIndex = 12;
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.labelControl6.Location = new System.Drawing.Point(273, 165);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(82, 24);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Kişi Sayısı";
            this.txtTamamla.EditValue = "2";
            this.txtTamamla.Location = new System.Drawing.Point(159, 163);
            this.txtTamamla.Name = "txtTamamla";
            this.txtTamamla.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.txtTamamla.Properties.Appearance.Options.UseFont = true;
            this.txtTamamla.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTamamla.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTamamla.Properties.Mask.EditMask = "N0";
            this.txtTamamla.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTamamla.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTamamla.Size = new System.Drawing.Size(77, 30);
            this.txtTamamla.TabIndex = 10;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.labelControl5.Location = new System.Drawing.Point(75, 165);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(78, 24);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Tamamla";
            this.txtBitisNo.EditValue = "10";
            this.txtBitisNo.Location = new System.Drawing.Point(361, 127);
            this.txtBitisNo.Name = "txtBitisNo";
            this.txtBitisNo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.txtBitisNo.Properties.Appearance.Options.UseFont = true;
            this.txtBitisNo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBitisNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBitisNo.Properties.Mask.EditMask = "d";
            this.txtBitisNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBitisNo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBitisNo.Size = new System.Drawing.Size(77, 30);
            this.txtBitisNo.TabIndex = 8;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.labelControl4.Location = new System.Drawing.Point(292, 129);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 24);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Bitiş No";
            this.txtBaslangicNo.EditValue = "1";
            this.txtBaslangicNo.Location = new System.Drawing.Point(159, 127);
            this.txtBaslangicNo.Name = "txtBaslangicNo";
            this.txtBaslangicNo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.txtBaslangicNo.Properties.Appearance.Options.UseFont = true;
            this.txtBaslangicNo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBaslangicNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBaslangicNo.Properties.Mask.EditMask = "d";
            this.txtBaslangicNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBaslangicNo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBaslangicNo.Size = new System.Drawing.Size(77, 30);
            this.txtBaslangicNo.TabIndex = 6;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.labelControl3.Location = new System.Drawing.Point(42, 129);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 24);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Başlangıç No";
            this.btnEkle.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.btnEkle.Appearance.Options.UseFont = true;
            this.btnEkle.Location = new System.Drawing.Point(361, 212);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(103, 46);
            this.btnEkle.TabIndex = 4;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new EventHandler(this.btnEkle_Click);
            this.txtYeniMasaAdi.EditValue = "Masa";
            this.txtYeniMasaAdi.Location = new System.Drawing.Point(159, 91);
            this.txtYeniMasaAdi.Name = "txtYeniMasaAdi";
            this.txtYeniMasaAdi.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.txtYeniMasaAdi.Properties.Appearance.Options.UseFont = true;
            this.txtYeniMasaAdi.Size = new System.Drawing.Size(281, 30);
            this.txtYeniMasaAdi.TabIndex = 3;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.labelControl2.Location = new System.Drawing.Point(32, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(121, 24);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Yeni Masa Adı";
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.labelControl1.Location = new System.Drawing.Point(84, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 24);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kategori";
            this.txtKategori.Location = new System.Drawing.Point(159, 19);
            this.txtKategori.Name = "txtKategori";
            this.txtKategori.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.txtKategori.Properties.Appearance.Options.UseFont = true;
            this.txtKategori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.txtKategori.Properties.DisplayMember = "GrupKod";
            this.txtKategori.Properties.NullText = "";
            this.txtKategori.Properties.PopupSizeable = false;
            this.txtKategori.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtKategori.Properties.ValueMember = "GrupKodID";
            this.txtKategori.Properties.View = this.gridLookUpEdit1View;
            this.txtKategori.Size = new System.Drawing.Size(281, 30);
            this.txtKategori.TabIndex = 2;
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[2]
            {
        this.gridColumn1,
        this.gridColumn2
            });
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "GrupKodID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Caption = "Kategori";
            this.gridColumn2.FieldName = "GrupKod";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 270);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmRestaurantYeniTopluMasaEkle";
            this.Text = "Yeni Masa Ekle";
            this.Load += new EventHandler(this.FrmRestaurantMasaEkle_Load);
            this.KeyUp += new KeyEventHandler(this.FrmRestaurantMasaEkle_KeyUp);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.txtMasaKategoriIcGrup.Properties.EndInit();
            this.gridView1.EndInit();
            this.txtKisiSayisi.Properties.EndInit();
            this.txtTamamla.Properties.EndInit();
            this.txtBitisNo.Properties.EndInit();
            this.txtBaslangicNo.Properties.EndInit();
            this.txtYeniMasaAdi.Properties.EndInit();
            this.txtKategori.Properties.EndInit();
            this.gridLookUpEdit1View.EndInit();
            this.ResumeLayout(false);
        }
    }
}
