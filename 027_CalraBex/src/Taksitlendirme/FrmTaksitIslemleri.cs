/*
 * Shows an account's installment plans and lets the user pay, delete and print against them.
 * Picking an account, by typed code or through the picker dialog, stores its CariID in
 * txtCariKodu.Tag and fills the document lookup. Choosing a document loads its installment lines
 * into the upper grid and its 'TH' payment movements into the lower grid. Every database call goes
 * through the one shared SqlCommand, which resets its parameters, type and text each time, so the
 * steps must run strictly one after another. Payments open FrmTaksitOdeme, deletions run stored
 * procedures or soft-delete updates, and each action ends by reloading both grids for the selected
 * plan ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using JalmeDex;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace CalraBex.Taksitlendirme
{
    public class FrmTaksitIslemleri : Form
    {
        /// <summary>
        /// Every query in the form uses this one command. Each use clears Parameters and sets
        /// CommandType and CommandText first, so a reader opened on it must be closed before the
        /// next call reuses it.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// Used here only to hand on to FrmTaksitOdeme.
        /// </summary>
        SqlConnection Baglanti;
        SirketBilgileri _Sirket;
        Yetki yetki;
        /// <summary>
        /// Key under which the movement grid's layout is loaded and saved per user. It is also the
        /// design code passed to print preview and print settings.
        /// </summary>
        public string DizaynKodu = "IDTaksitOdemesi";

        public FrmTaksitIslemleri(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            this.Sorgu = sorgu;
            _Sirket = _sirket;
            this.Baglanti = baglanti;
            this.yetki = yetki;
        }

        /// <summary>
        /// Taken from the selected plan's AlisSatis column and forwarded unchanged to the payment
        /// form.
        /// </summary>
        public char AlisSatis { get; set; }

        /// <summary>
        /// Taken from the selected plan's GuidID column and forwarded unchanged to the payment
        /// form.
        /// </summary>
        public string GuidID { get; set; }

        /// <summary>
        /// Turns an account ID from the picker into its code, then reuses txtCariKodu_Leave to fill
        /// the name and the document list.
        /// </summary>
        private void CariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtCariKodu.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCariKodu.Text = Convert.ToString(dr["CariKod"]);
                        // The reader is closed before txtCariKodu_Leave runs because that method
                        // opens a new reader on the same command and connection. A reader still
                        // open there would make the next ExecuteReader fail unless multiple active
                        // result sets are enabled.
                        dr.Close();
                        // Passing nulls works because the handler ignores sender and e.
                        txtCariKodu_Leave(null, null);
                    }
                }
            }
            catch (Exception Hata)
            {
                // Errors are logged through YKHata.Kaydet rather than shown, and the form keeps
                // its current values.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        DataTable dtBelgeNolar;

        /// <summary>
        /// Fills the document lookup with the account's plans from p_CariTaksitGetir. Nothing is
        /// loaded when the code box is empty.
        /// </summary>
        private void BelgeNoYukle()
        {
            if (txtCariKodu.Text != string.Empty)
            {
                // Tag holds the CariID from the last successful lookup, or -1.
                int CariID = Convert.ToInt32(txtCariKodu.Tag);
                dtBelgeNolar = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter();
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariTaksitGetir";
                Sorgu.Parameters.AddWithValue("@CariID", CariID);
                da.SelectCommand = Sorgu;
                da.Fill(dtBelgeNolar);
                // ValueMember "ID" makes txtBelgeNo.EditValue the plan ID that every reload uses.
                // DisplayMember "BelgeNo" is the document number the user sees.
                txtBelgeNo.Properties.DataSource = dtBelgeNolar;
                txtBelgeNo.Properties.ValueMember = "ID";
                txtBelgeNo.Properties.DisplayMember = "BelgeNo";
                // PopulateColumns creates one lookup column per DataTable column, in order, so
                // hiding by index needs the procedure to return at least six columns. Indexes 0
                // and 2 to 5 are hidden; index 1 and any column past index 5 stay visible.
                txtBelgeNo.Properties.PopulateColumns();
                txtBelgeNo.Properties.Columns[0].Visible = false;
                txtBelgeNo.Properties.Columns[2].Visible = false;
                txtBelgeNo.Properties.Columns[3].Visible = false;
                txtBelgeNo.Properties.Columns[4].Visible = false;
                txtBelgeNo.Properties.Columns[5].Visible = false;
            }
        }

        DataTable dtTaksitler;

        /// <summary>
        /// Reloads both grids for one plan: first the installment lines by TaksitID, then the
        /// payment movements matched by account and document number.
        /// </summary>
        private void TaksitleriYukle(int TaksitID)
        {
            dtTaksitler = new DataTable();
            SqlDataAdapter daTaksit = new SqlDataAdapter();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariTaksitKalemGetir";
            Sorgu.Parameters.AddWithValue("@TaksitID", TaksitID);
            daTaksit = new SqlDataAdapter(Sorgu);
            daTaksit.Fill(dtTaksitler);
            // Adds an empty SiraNo column to the loaded table. grSiraNo binds to TaksitSirasi, not
            // to this column.
            dtTaksitler.Columns.Add("SiraNo", typeof(Int32));
            grTaksitIslemleri.DataSource = dtTaksitler;

            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Movements must match the CariID, have type 'TH', have a FisNo equal to the shown
            // document number and a non-null RefNo. They are listed newest first by Tarih, with
            // ties ordered by KayitTarihi.
            Sorgu.CommandText = "Select * From vw_CariHareketleri (NOLOCK) Where CariID = @CariID and Tip = 'TH' and FisNo = @BelgeNo and RefNo IS NOT NULL order by Tarih desc,KayitTarihi desc";
            Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));
            // The document number is read from the lookup's selected row, so a plan must be
            // selected. The TaksitID argument plays no part in this second query.
            Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.GetColumnValue("BelgeNo").ToString());
            da = new SqlDataAdapter(Sorgu);
            da.Fill(dt);
            grCariHareket.DataSource = dt;
            // Both buttons start disabled and become usable only after a plan has loaded.
            btnYenile.Enabled = true;
            btnTaksitSil.Enabled = true;
            // Applies the user's saved layout to the movement grid. FrmTaksitIslemleri_FormClosing
            // saves it back under the same keys.
            GridAyari.GridAyarYukle(this.gvCariHareket, this.ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);
        }

        /// <summary>
        /// Deletes the focused installment line after a Yes answer, recording the user name, then
        /// reloads the current plan.
        /// </summary>
        private void Sil()
        {
            DialogResult dr = MessageBox.Show("Kaydı Silmek İstediğinizden Emin misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                int ID = Convert.ToInt32(gvTaksitIslemleri.GetRowCellValue(gvTaksitIslemleri.FocusedRowHandle, "ID"));
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariTaksitKalemSil";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                Sorgu.ExecuteNonQuery();
                // EditValue is the plan ID because ValueMember is "ID".
                TaksitleriYukle(Convert.ToInt32(txtBelgeNo.EditValue));
            }
        }

        /// <summary>
        /// Runs when a document is chosen. It loads the grids first, then copies the plan's totals
        /// and identifiers from the selected lookup row.
        /// </summary>
        private void txtBelgeNo_EditValueChanged(object sender, EventArgs e)
        {
            TaksitleriYukle(Convert.ToInt32(txtBelgeNo.GetColumnValue("ID")));
            txtToplamTutar.EditValue = txtBelgeNo.GetColumnValue("ToplamTutar");
            txtPesinat.EditValue = txtBelgeNo.GetColumnValue("Pesinat");
            // Convert.ToChar on a string value needs exactly one character and throws otherwise.
            AlisSatis = Convert.ToChar(txtBelgeNo.GetColumnValue("AlisSatis"));
            // GuidID and AlisSatis are kept on the form so that a later payment can pass them to
            // FrmTaksitOdeme.
            GuidID = txtBelgeNo.GetColumnValue("GuidID").ToString();
        }

        private void txtCariKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the account picker as a modal dialog. Its FormClosing handler,
            // frm_FormClosing, reads the user's choice.
            FrmRehCariRehber frm = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }

        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehCariRehber fRehber = (FrmRehCariRehber)sender;
            // An ID of zero or more counts as a choice. A negative ID leaves the form unchanged.
            if (fRehber.ID >= 0)
            {
                CariBilgileriniGetir(fRehber.ID);
                txtCariKodu.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed account code through p_CariGetir, rewrites the code text as stored,
        /// fills the name and reloads the document list.
        /// </summary>
        private void txtCariKodu_Leave(object sender, EventArgs e)
        {
            if (txtCariKodu.Text.Trim().Length == 0)
            {
                // An empty code resets Tag to -1, the same value the form starts with.
                txtCariKodu.Tag = -1;
            }
            else
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariGetir";
                    Sorgu.Parameters.AddWithValue("@CariKodu", txtCariKodu.Text);
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            txtCariKodu.Tag = Convert.ToInt32(dr["CariID"]);
                            txtCariKodu.Text = Convert.ToString(dr["CariKod"]);
                            txtCariIsim.Text = Convert.ToString(dr["CariIsim"]);
                            dr.Close();
                        }
                    }
                    // Runs after the using block, so the reader is disposed before BelgeNoYukle
                    // reuses the command.
                    BelgeNoYukle();
                }
                catch (Exception Hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
        }

        /// <summary>
        /// Handles clicks on the installment grid's link cells. The text of the focused cell
        /// decides what happens.
        /// </summary>
        private void grTaksitIslemleri_Click(object sender, EventArgs e)
        {
            try
            {
                // Control.MousePosition is in screen coordinates, so it is converted to the grid's
                // client coordinates before hit testing.
                System.Drawing.Point pt = grTaksitIslemleri.PointToClient(Control.MousePosition);
                GridHitInfo info = gvTaksitIslemleri.CalcHitInfo(pt);

                if (info.InRowCell)
                {
                    int RowHandle = info.RowHandle;
                    GridColumn Column = info.Column;
                    // FocusedValue is the value of the focused cell. "Ödeme Yap" comes from the
                    // OdemeYap link column, and "Sil" triggers deletion.
                    if (gvTaksitIslemleri.FocusedValue.ToString() == "Ödeme Yap")
                    {
                        // A row with an empty ID has nothing to pay, so the click is ignored.
                        if (Convert.ToString(gvTaksitIslemleri.GetRowCellValue(gvTaksitIslemleri.FocusedRowHandle, "ID")).Length > 0)
                        {
                            int ID = Convert.ToInt32(gvTaksitIslemleri.GetRowCellValue(gvTaksitIslemleri.FocusedRowHandle, "ID"));
                            // KalanTutar, the unpaid remainder shown in the grid, becomes the
                            // amount offered to the payment form.
                            decimal OdenecekTutar = Convert.ToDecimal(gvTaksitIslemleri.GetRowCellValue(gvTaksitIslemleri.FocusedRowHandle, "KalanTutar"));
                            DateTime VadeTarihi = Convert.ToDateTime(gvTaksitIslemleri.GetRowCellValue(gvTaksitIslemleri.FocusedRowHandle, "Vadesi"));
                            string RefNo = gvTaksitIslemleri.GetRowCellValue(gvTaksitIslemleri.FocusedRowHandle, "RefNo").ToString();
                            FrmTaksitOdeme frmTaksitOdeme = new FrmTaksitOdeme(Sorgu, Baglanti, _Sirket, yetki);
                            frmTaksitOdeme._OdenecekTutar = OdenecekTutar;
                            frmTaksitOdeme._ID = ID;
                            frmTaksitOdeme._VadeTarihi = VadeTarihi;
                            frmTaksitOdeme._BelgeNo = txtBelgeNo.GetColumnValue("BelgeNo").ToString();
                            frmTaksitOdeme._CariID = txtCariKodu.Tag;
                            frmTaksitOdeme._GuidID = GuidID;
                            frmTaksitOdeme._RefNo = RefNo;
                            frmTaksitOdeme._AlisSatis = AlisSatis;
                            frmTaksitOdeme.ShowDialog();
                            // ShowDialog blocks until the payment form closes, so this reload
                            // shows the state after the payment.
                            TaksitleriYukle(Convert.ToInt32(txtBelgeNo.EditValue));
                        }
                    }
                    else if (gvTaksitIslemleri.FocusedValue.ToString() == "Sil")
                    {
                        if (Convert.ToString(gvTaksitIslemleri.GetRowCellValue(gvTaksitIslemleri.FocusedRowHandle, "ID")).Length > 0)
                            Sil();
                    }
                }
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnOnizleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Previews the focused payment movement by its CariHareketleriID under DizaynKodu.
                // It differs from the "Yazdır" button only in its third argument, which is false
                // here.
                YKUtilss.HizliMenuOnizleme(Convert.ToString(gvCariHareket.GetRowCellValue(gvCariHareket.FocusedRowHandle, "CariHareketleriID")), DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens print settings for the same design code, limited to the focused movement's ID.
            FrmYazdir frmYazdir = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            frmYazdir.DizaynKodu = DizaynKodu;
            frmYazdir.kisit = Convert.ToString(gvCariHareket.GetRowCellValue(gvCariHareket.FocusedRowHandle, "CariHareketleriID"));
            frmYazdir.ShowDialog();
        }

        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Handles the toolbar "Yazdır" button. It makes the same call as Önizleme but
                // passes true as the third argument.
                YKUtilss.HizliMenuOnizleme(Convert.ToString(gvCariHareket.GetRowCellValue(gvCariHareket.FocusedRowHandle, "CariHareketleriID")), DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Exports the installment grid, not the movement grid, to an Excel file at the chosen
        /// path. Cancelling the dialog does nothing.
        /// </summary>
        private void barLargeButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dr = this.saveFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                try
                {
                    saveFileDialog1.DefaultExt = "Liste";
                    this.gvTaksitIslemleri.ExportToXlsx(this.saveFileDialog1.FileName);
                }
                catch (Exception Hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
        }

        private void FrmTaksitIslemleri_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the movement grid layout under the keys TaksitleriYukle loads it from.
            GridAyari.GridAyarKaydet(this.gvCariHareket, this.ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            // Reloads the current plan by its ID.
            TaksitleriYukle(Convert.ToInt32(txtBelgeNo.EditValue));
        }

        private void btnOdemeHareketiniSil_Click(object sender, EventArgs e)
        {
            // A negative row handle means no data row is focused, so nothing is deleted.
            // Otherwise, after confirmation, p_CariHareketiSil removes the movement by its ID.
            if (gvCariHareket.FocusedRowHandle >= 0)
            {
                DialogResult sorusor = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (sorusor == DialogResult.Yes)
                {
                    int _HareketID = Convert.ToInt32(gvCariHareket.GetRowCellValue(gvCariHareket.FocusedRowHandle, "CariHareketleriID"));
                    string _RefNo = Convert.ToString(gvCariHareket.GetRowCellValue(gvCariHareket.FocusedRowHandle, "RefNo"));
                    string _Aciklama = Convert.ToString(gvCariHareket.GetRowCellValue(gvCariHareket.FocusedRowHandle, "Aciklama"));
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariHareketiSil";
                    Sorgu.Parameters.AddWithValue("@ID", _HareketID);
                    Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                    Sorgu.ExecuteNonQuery();

                    // A payment described as "Peşinat" is the plan's down payment. Removing it
                    // sets the stored and displayed down payment to 0. The match is by the selected
                    // plan's ID, so only that CariTaksit row is reset.
                    if (_Aciklama == "Peşinat")
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Update CariTaksit Set Pesinat = 0 Where ID = @TaksitID";
                        Sorgu.Parameters.AddWithValue("@TaksitID", Convert.ToInt32(txtBelgeNo.GetColumnValue("ID")));
                        Sorgu.ExecuteNonQuery();
                        txtPesinat.Text = "0";
                    }
                    // Reloads both grids from the stored state after the deletion.
                    TaksitleriYukle(Convert.ToInt32(txtBelgeNo.EditValue));
                }
            }
        }

        private void btnTaksitSil_Click(object sender, EventArgs e)
        {
            // Soft-deletes the whole plan and its installment lines, but only while the movement
            // grid shows no payments. For example, a plan with one payment row gets the warning
            // until that payment is removed with Ödeme Hareketini Sil.
            if (txtBelgeNo.GetColumnValue("BelgeNo").ToString() != "")
            {
                if (gvCariHareket.RowCount == 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Both updates key on the plan ID, passed as @BelgeNo. The plan row is flagged
                    // first, then every line with that TaksitID, each stamped with the server time
                    // and the user name.
                    Sorgu.CommandText = "Update CariTaksit Set Silindi = 1,SilinenTarih = GETDATE(),SilenKullanici = @SilenKullanici Where ID = @BelgeNo";
                    Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@BelgeNo", Convert.ToInt32(txtBelgeNo.GetColumnValue("ID")));
                    Sorgu.ExecuteNonQuery();

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Update CariTaksitKalem Set Silindi = 1,SilinenTarih = GETDATE(),SilenKullanici = @SilenKullanici Where TaksitID = @BelgeNo";
                    Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@BelgeNo", Convert.ToInt32(txtBelgeNo.GetColumnValue("ID")));
                    Sorgu.ExecuteNonQuery();
                    // Reloads by the same ID so the grids show the plan after it has been flagged.
                    TaksitleriYukle(Convert.ToInt32(txtBelgeNo.GetColumnValue("ID")));
                    new FrmTamam("Taksit başarıyla silindi.").ShowDialog();
                }
                else
                {
                    MessageBox.Show("Belgeye ait taksit hareketlerini silmelisiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Belge seçmelisiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Container for the form's components; Dispose releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. btnYenile and btnTaksitSil start disabled, and txtCariKodu.Tag starts
        /// as "-1". This method also wires the grid Click, lookup EditValueChanged, code box Leave
        /// and form FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grTaksitIslemleri = new DevExpress.XtraGrid.GridControl();
            this.gvTaksitIslemleri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grTaksitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grVadesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grOdenenTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grKalanTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grDovizBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grRefNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOdemeYap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuzenle = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.btnSil = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtToplamTutar = new DevExpress.XtraEditors.SpinEdit();
            this.txtBelgeNo = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPesinat = new DevExpress.XtraEditors.SpinEdit();
            this.txtCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCariIsim = new DevExpress.XtraEditors.TextEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lbBankaHareketListesi = new DevExpress.XtraBars.BarStaticItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnYazdir = new DevExpress.XtraBars.BarSubItem();
            this.btnOnizleme = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAyarlar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlUstBilgi = new DevExpress.XtraEditors.PanelControl();
            this.btnYenile = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.grCariHareket = new DevExpress.XtraGrid.GridControl();
            this.gvCariHareket = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.btnOdemeHareketiniSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnTaksitSil = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grTaksitIslemleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaksitIslemleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDuzenle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesinat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariIsim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUstBilgi)).BeginInit();
            this.pnlUstBilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grCariHareket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCariHareket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).BeginInit();
            this.pnlAlt.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(19, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Cari Seç";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(254, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 110;
            this.label2.Text = "Belge/Fatura No";
            // 
            // grTaksitIslemleri
            // 
            this.grTaksitIslemleri.Cursor = System.Windows.Forms.Cursors.Default;
            this.grTaksitIslemleri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grTaksitIslemleri.Location = new System.Drawing.Point(2, 2);
            this.grTaksitIslemleri.MainView = this.gvTaksitIslemleri;
            this.grTaksitIslemleri.Name = "grTaksitIslemleri";
            this.grTaksitIslemleri.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDuzenle,
            this.btnSil});
            this.grTaksitIslemleri.Size = new System.Drawing.Size(1004, 203);
            this.grTaksitIslemleri.TabIndex = 111;
            this.grTaksitIslemleri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTaksitIslemleri});
            this.grTaksitIslemleri.Click += new System.EventHandler(this.grTaksitIslemleri_Click);
            // 
            // gvTaksitIslemleri
            // 
            this.gvTaksitIslemleri.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvTaksitIslemleri.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvTaksitIslemleri.Appearance.OddRow.BackColor = System.Drawing.Color.LemonChiffon;
            this.gvTaksitIslemleri.Appearance.OddRow.Options.UseBackColor = true;
            this.gvTaksitIslemleri.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvTaksitIslemleri.Appearance.Row.Options.UseFont = true;
            this.gvTaksitIslemleri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grSiraNo,
            this.grID,
            this.grTaksitID,
            this.grVadesi,
            this.grTutar,
            this.grOdenenTutar,
            this.grKalanTutar,
            this.grDovizBirimi,
            this.grAciklama,
            this.grDurumu,
            this.grRefNo,
            this.gridOdemeYap});
            this.gvTaksitIslemleri.GridControl = this.grTaksitIslemleri;
            this.gvTaksitIslemleri.GroupPanelText = "Gruplamak istediğiniz alanı buraya sürükleyiniz.";
            this.gvTaksitIslemleri.Name = "gvTaksitIslemleri";
            this.gvTaksitIslemleri.OptionsBehavior.Editable = false;
            this.gvTaksitIslemleri.OptionsCustomization.AllowFilter = false;
            this.gvTaksitIslemleri.OptionsCustomization.AllowGroup = false;
            this.gvTaksitIslemleri.OptionsView.ColumnAutoWidth = false;
            this.gvTaksitIslemleri.OptionsView.EnableAppearanceOddRow = true;
            this.gvTaksitIslemleri.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvTaksitIslemleri.OptionsView.ShowGroupPanel = false;
            // 
            // grSiraNo
            // 
            this.grSiraNo.Caption = "Sıra No";
            this.grSiraNo.FieldName = "TaksitSirasi";
            this.grSiraNo.Name = "grSiraNo";
            this.grSiraNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.grSiraNo.Visible = true;
            this.grSiraNo.VisibleIndex = 0;
            // 
            // grID
            // 
            this.grID.Caption = "Kayıt Kodu";
            this.grID.FieldName = "ID";
            this.grID.Name = "grID";
            this.grID.Width = 79;
            // 
            // grTaksitID
            // 
            this.grTaksitID.Caption = "Taksit Kodu";
            this.grTaksitID.FieldName = "TaksitID";
            this.grTaksitID.Name = "grTaksitID";
            // 
            // grVadesi
            // 
            this.grVadesi.Caption = "Vadesi";
            this.grVadesi.FieldName = "Vadesi";
            this.grVadesi.Name = "grVadesi";
            this.grVadesi.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.grVadesi.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.grVadesi.Visible = true;
            this.grVadesi.VisibleIndex = 1;
            this.grVadesi.Width = 80;
            // 
            // grTutar
            // 
            this.grTutar.Caption = "Tutar";
            this.grTutar.DisplayFormat.FormatString = "N2";
            this.grTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.grTutar.FieldName = "Tutar";
            this.grTutar.Name = "grTutar";
            this.grTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.grTutar.Visible = true;
            this.grTutar.VisibleIndex = 2;
            this.grTutar.Width = 98;
            // 
            // grOdenenTutar
            // 
            this.grOdenenTutar.Caption = "Ödenen Tutar";
            this.grOdenenTutar.DisplayFormat.FormatString = "N2";
            this.grOdenenTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.grOdenenTutar.FieldName = "OdenenTutar";
            this.grOdenenTutar.Name = "grOdenenTutar";
            this.grOdenenTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.grOdenenTutar.Visible = true;
            this.grOdenenTutar.VisibleIndex = 3;
            this.grOdenenTutar.Width = 90;
            // 
            // grKalanTutar
            // 
            this.grKalanTutar.Caption = "Kalan Tutar";
            this.grKalanTutar.DisplayFormat.FormatString = "N2";
            this.grKalanTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.grKalanTutar.FieldName = "KalanTutar";
            this.grKalanTutar.Name = "grKalanTutar";
            this.grKalanTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.grKalanTutar.Visible = true;
            this.grKalanTutar.VisibleIndex = 4;
            this.grKalanTutar.Width = 80;
            // 
            // grDovizBirimi
            // 
            this.grDovizBirimi.Caption = "Döviz Birimi";
            this.grDovizBirimi.FieldName = "DovizBirimi";
            this.grDovizBirimi.Name = "grDovizBirimi";
            this.grDovizBirimi.Width = 84;
            // 
            // grAciklama
            // 
            this.grAciklama.Caption = "Açıklama";
            this.grAciklama.FieldName = "Aciklama";
            this.grAciklama.Name = "grAciklama";
            this.grAciklama.Visible = true;
            this.grAciklama.VisibleIndex = 5;
            this.grAciklama.Width = 102;
            // 
            // grDurumu
            // 
            this.grDurumu.Caption = "Durumu";
            this.grDurumu.FieldName = "OdemeDurumu";
            this.grDurumu.Name = "grDurumu";
            // 
            // grRefNo
            // 
            this.grRefNo.Caption = "Referans No";
            this.grRefNo.FieldName = "RefNo";
            this.grRefNo.Name = "grRefNo";
            this.grRefNo.Width = 83;
            // 
            // gridOdemeYap
            // 
            this.gridOdemeYap.Caption = "Ödeme Yap";
            this.gridOdemeYap.ColumnEdit = this.btnDuzenle;
            this.gridOdemeYap.FieldName = "OdemeYap";
            this.gridOdemeYap.Name = "gridOdemeYap";
            this.gridOdemeYap.OptionsColumn.AllowShowHide = false;
            this.gridOdemeYap.OptionsColumn.ReadOnly = true;
            this.gridOdemeYap.Visible = true;
            this.gridOdemeYap.VisibleIndex = 6;
            this.gridOdemeYap.Width = 82;
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.AutoHeight = false;
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.SingleClick = true;
            this.btnDuzenle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // btnSil
            // 
            this.btnSil.AutoHeight = false;
            this.btnSil.Name = "btnSil";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(528, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 112;
            this.label3.Text = "Toplam Tutar";
            // 
            // txtToplamTutar
            // 
            this.txtToplamTutar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtToplamTutar.Location = new System.Drawing.Point(614, 16);
            this.txtToplamTutar.Name = "txtToplamTutar";
            this.txtToplamTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtToplamTutar.Properties.Appearance.Options.UseFont = true;
            this.txtToplamTutar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtToplamTutar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToplamTutar.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtToplamTutar.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            720896});
            this.txtToplamTutar.Properties.Mask.EditMask = "N2";
            this.txtToplamTutar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtToplamTutar.Properties.NullText = "0";
            this.txtToplamTutar.Properties.ReadOnly = true;
            this.txtToplamTutar.Size = new System.Drawing.Size(117, 20);
            this.txtToplamTutar.TabIndex = 113;
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(358, 16);
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBelgeNo.Properties.DropDownRows = 10;
            this.txtBelgeNo.Properties.NullText = "";
            this.txtBelgeNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtBelgeNo.Size = new System.Drawing.Size(164, 20);
            this.txtBelgeNo.TabIndex = 109;
            this.txtBelgeNo.EditValueChanged += new System.EventHandler(this.txtBelgeNo_EditValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(561, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 114;
            this.label4.Text = "Peşinat";
            // 
            // txtPesinat
            // 
            this.txtPesinat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPesinat.Location = new System.Drawing.Point(614, 42);
            this.txtPesinat.Name = "txtPesinat";
            this.txtPesinat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPesinat.Properties.Appearance.Options.UseFont = true;
            this.txtPesinat.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPesinat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPesinat.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPesinat.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            720896});
            this.txtPesinat.Properties.Mask.EditMask = "N2";
            this.txtPesinat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPesinat.Properties.NullText = "0";
            this.txtPesinat.Properties.ReadOnly = true;
            this.txtPesinat.Size = new System.Drawing.Size(117, 20);
            this.txtPesinat.TabIndex = 115;
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.EditValue = "";
            this.txtCariKodu.Location = new System.Drawing.Point(77, 16);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtCariKodu.Size = new System.Drawing.Size(164, 20);
            this.txtCariKodu.TabIndex = 116;
            this.txtCariKodu.Tag = "-1";
            this.txtCariKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariKodu_ButtonClick);
            this.txtCariKodu.Leave += new System.EventHandler(this.txtCariKodu_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(19, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 118;
            this.label5.Text = "Cari İsim";
            // 
            // txtCariIsim
            // 
            this.txtCariIsim.EditValue = "";
            this.txtCariIsim.Location = new System.Drawing.Point(77, 42);
            this.txtCariIsim.Name = "txtCariIsim";
            this.txtCariIsim.Properties.ReadOnly = true;
            this.txtCariIsim.Size = new System.Drawing.Size(164, 20);
            this.txtCariIsim.TabIndex = 119;
            this.txtCariIsim.Tag = "-1";
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowItemAnimatedHighlighting = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lbBankaHareketListesi,
            this.btnKapat,
            this.btnYazdir,
            this.btnOnizleme,
            this.barLargeButtonItem2,
            this.btnAyarlar,
            this.barLargeButtonItem1,
            this.barLargeButtonItem3});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 15;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lbBankaHareketListesi, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnYazdir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat, true)});
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // lbBankaHareketListesi
            // 
            this.lbBankaHareketListesi.Caption = "Taksit İşlemleri";
            this.lbBankaHareketListesi.Id = 0;
            this.lbBankaHareketListesi.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbBankaHareketListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.lbBankaHareketListesi.LeftIndent = 5;
            this.lbBankaHareketListesi.Name = "lbBankaHareketListesi";
            this.lbBankaHareketListesi.RightIndent = 5;
            this.lbBankaHareketListesi.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem3.Caption = "Excel";
            this.barLargeButtonItem3.Id = 14;
            this.barLargeButtonItem3.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barLargeButtonItem3.ItemAppearance.Normal.Options.UseFont = true;
            this.barLargeButtonItem3.LargeGlyph = global::CalraBex.Properties.Resources.excel;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            this.barLargeButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem3_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem1.Caption = "Yazdır";
            this.barLargeButtonItem1.Id = 13;
            this.barLargeButtonItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barLargeButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barLargeButtonItem1.LargeGlyph = global::CalraBex.Properties.Resources.yazdır;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnYazdir.Caption = "Önizleme";
            this.btnYazdir.Glyph = global::CalraBex.Properties.Resources.menu_bul;
            this.btnYazdir.Id = 5;
            this.btnYazdir.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYazdir.ItemAppearance.Normal.Options.UseFont = true;
            this.btnYazdir.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOnizleme),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAyarlar)});
            this.btnYazdir.Name = "btnYazdir";
            // 
            // btnOnizleme
            // 
            this.btnOnizleme.Caption = "Önizleme";
            this.btnOnizleme.Id = 7;
            this.btnOnizleme.Name = "btnOnizleme";
            this.btnOnizleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnizleme_ItemClick);
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.Caption = "Ayarlar";
            this.btnAyarlar.Id = 12;
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAyarlar_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 1;
            this.btnKapat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKapat.LargeGlyph = global::CalraBex.Properties.Resources.cıkıs;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 593);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 535);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 58);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 535);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem2.Caption = "E-Mail Gönder";
            this.barLargeButtonItem2.Id = 9;
            this.barLargeButtonItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barLargeButtonItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel Dosyası *.xls|*.xls";
            // 
            // pnlUstBilgi
            // 
            this.pnlUstBilgi.Controls.Add(this.btnTaksitSil);
            this.pnlUstBilgi.Controls.Add(this.btnYenile);
            this.pnlUstBilgi.Controls.Add(this.txtCariKodu);
            this.pnlUstBilgi.Controls.Add(this.txtCariIsim);
            this.pnlUstBilgi.Controls.Add(this.label5);
            this.pnlUstBilgi.Controls.Add(this.txtBelgeNo);
            this.pnlUstBilgi.Controls.Add(this.label1);
            this.pnlUstBilgi.Controls.Add(this.label4);
            this.pnlUstBilgi.Controls.Add(this.label2);
            this.pnlUstBilgi.Controls.Add(this.txtPesinat);
            this.pnlUstBilgi.Controls.Add(this.txtToplamTutar);
            this.pnlUstBilgi.Controls.Add(this.label3);
            this.pnlUstBilgi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUstBilgi.Location = new System.Drawing.Point(0, 58);
            this.pnlUstBilgi.Name = "pnlUstBilgi";
            this.pnlUstBilgi.Size = new System.Drawing.Size(1008, 76);
            this.pnlUstBilgi.TabIndex = 124;
            // 
            // btnYenile
            // 
            this.btnYenile.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnYenile.Appearance.Options.UseFont = true;
            this.btnYenile.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnYenile.Enabled = false;
            this.btnYenile.Location = new System.Drawing.Point(749, 9);
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Size = new System.Drawing.Size(146, 27);
            this.btnYenile.TabIndex = 120;
            this.btnYenile.Text = "Yenile";
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grTaksitIslemleri);
            this.panelControl1.Controls.Add(this.splitterControl2);
            this.panelControl1.Controls.Add(this.grCariHareket);
            this.panelControl1.Controls.Add(this.pnlAlt);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 134);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1008, 459);
            this.panelControl1.TabIndex = 125;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(2, 205);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(1004, 12);
            this.splitterControl2.TabIndex = 113;
            this.splitterControl2.TabStop = false;
            // 
            // grCariHareket
            // 
            this.grCariHareket.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grCariHareket.Location = new System.Drawing.Point(2, 217);
            this.grCariHareket.MainView = this.gvCariHareket;
            this.grCariHareket.MenuManager = this.barManager1;
            this.grCariHareket.Name = "grCariHareket";
            this.grCariHareket.Size = new System.Drawing.Size(1004, 201);
            this.grCariHareket.TabIndex = 112;
            this.grCariHareket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCariHareket});
            // 
            // gvCariHareket
            // 
            this.gvCariHareket.GridControl = this.grCariHareket;
            this.gvCariHareket.Name = "gvCariHareket";
            this.gvCariHareket.OptionsBehavior.Editable = false;
            this.gvCariHareket.OptionsView.ShowFooter = true;
            this.gvCariHareket.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvCariHareket.OptionsView.ShowGroupPanel = false;
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.btnOdemeHareketiniSil);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Location = new System.Drawing.Point(2, 418);
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(1004, 39);
            this.pnlAlt.TabIndex = 114;
            // 
            // btnOdemeHareketiniSil
            // 
            this.btnOdemeHareketiniSil.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.btnOdemeHareketiniSil.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnOdemeHareketiniSil.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(241)))));
            this.btnOdemeHareketiniSil.Appearance.Options.UseBackColor = true;
            this.btnOdemeHareketiniSil.Appearance.Options.UseFont = true;
            this.btnOdemeHareketiniSil.Appearance.Options.UseForeColor = true;
            this.btnOdemeHareketiniSil.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOdemeHareketiniSil.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOdemeHareketiniSil.Location = new System.Drawing.Point(841, 2);
            this.btnOdemeHareketiniSil.Name = "btnOdemeHareketiniSil";
            this.btnOdemeHareketiniSil.Size = new System.Drawing.Size(161, 35);
            this.btnOdemeHareketiniSil.TabIndex = 0;
            this.btnOdemeHareketiniSil.Text = "Ödeme Hareketini Sil";
            this.btnOdemeHareketiniSil.Click += new System.EventHandler(this.btnOdemeHareketiniSil_Click);
            // 
            // btnTaksitSil
            // 
            this.btnTaksitSil.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.btnTaksitSil.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnTaksitSil.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(241)))));
            this.btnTaksitSil.Appearance.Options.UseBackColor = true;
            this.btnTaksitSil.Appearance.Options.UseFont = true;
            this.btnTaksitSil.Appearance.Options.UseForeColor = true;
            this.btnTaksitSil.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTaksitSil.Enabled = false;
            this.btnTaksitSil.Location = new System.Drawing.Point(749, 42);
            this.btnTaksitSil.Name = "btnTaksitSil";
            this.btnTaksitSil.Size = new System.Drawing.Size(146, 27);
            this.btnTaksitSil.TabIndex = 121;
            this.btnTaksitSil.Text = "Sil";
            this.btnTaksitSil.Click += new System.EventHandler(this.btnTaksitSil_Click);
            // 
            // FrmTaksitIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 593);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnlUstBilgi);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmTaksitIslemleri";
            this.Text = "Taksit İslemleri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTaksitIslemleri_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grTaksitIslemleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaksitIslemleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDuzenle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesinat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariIsim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUstBilgi)).EndInit();
            this.pnlUstBilgi.ResumeLayout(false);
            this.pnlUstBilgi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grCariHareket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCariHareket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Bar bar2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Upper grid of installment lines; clicks on its link cells drive payment and deletion.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grTaksitIslemleri;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaksitIslemleri;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SpinEdit txtToplamTutar;
        /// <summary>
        /// Document lookup. Its EditValue is the plan ID, and GetColumnValue reads the other fields
        /// of the selected plan row.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txtBelgeNo;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SpinEdit txtPesinat;
        private DevExpress.XtraGrid.Columns.GridColumn gridOdemeYap;
        private DevExpress.XtraGrid.Columns.GridColumn grID;
        private DevExpress.XtraGrid.Columns.GridColumn grTaksitID;
        private DevExpress.XtraGrid.Columns.GridColumn grVadesi;
        private DevExpress.XtraGrid.Columns.GridColumn grTutar;
        private DevExpress.XtraGrid.Columns.GridColumn grOdenenTutar;
        private DevExpress.XtraGrid.Columns.GridColumn grKalanTutar;
        private DevExpress.XtraGrid.Columns.GridColumn grDovizBirimi;
        private DevExpress.XtraGrid.Columns.GridColumn grAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn grDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn grRefNo;
        /// <summary>
        /// Account code box; its Tag carries the resolved CariID, or -1.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtCariKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnDuzenle;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnSil;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtCariIsim;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem lbBankaHareketListesi;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarSubItem btnYazdir;
        private DevExpress.XtraBars.BarLargeButtonItem btnOnizleme;
        private DevExpress.XtraBars.BarLargeButtonItem btnAyarlar;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraGrid.Columns.GridColumn grSiraNo;
        private DevExpress.XtraEditors.PanelControl pnlUstBilgi;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Lower grid of 'TH' payment movements for the selected document. Its row count decides
        /// whether the plan may be deleted.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grCariHareket;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCariHareket;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.SimpleButton btnYenile;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.SimpleButton btnOdemeHareketiniSil;
        private DevExpress.XtraEditors.SimpleButton btnTaksitSil;
    }
}
