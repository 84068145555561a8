/*
 * Drives a WinForms screen that works in one of three modes, picked by the public acilis string
 * before the form loads. "TaksitIade" lists a Cari's installment payments and undoes the checked
 * ones. "AvukatIslemleri" hands checked overdue installments to a lawyer. "FaturaIade", filled
 * through IadeTaksitleriGetir, pays back what was paid on an invoice's installments and returns
 * the linked notes when the form closes. Every database step reuses one SqlCommand on one
 * connection, so each step clears the parameters and sets the type and text first, and each
 * multi-step write attaches a SqlTransaction and detaches it in finally. Running totals live as
 * text in txtDusulecekTutar: they are rebuilt from the grid selection, parsed back to decimal, and
 * compared against "0,00".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using BRIRODOR;

namespace FenroTro
{
    public partial class FrmTaksitIade : Form
    {
        /// <summary>
        /// Shared command behind every query and write in the form. Parameters, type and text are
        /// reset on each use, so one method must finish with it before another starts. Its
        /// Transaction property is non-null only inside AvukataVer, OdemeKaydet and SenetIade.
        /// </summary>
        SqlCommand Sorgu;

        /// <summary>
        /// Connection the shared command runs on. The form never opens it, so it must already be
        /// open for BeginTransaction, the readers and the adapters to work.
        /// </summary>
        SqlConnection Baglanti;
        /// <summary>
        /// Cari whose records are shown and written. It stays -1 until IadeTaksitleriGetir sets it
        /// or it is assigned from outside before Load; OdemeBilgileriniGetir, OdemeKaydet and the
        /// lock call all read it.
        /// </summary>
        public int CariId = -1;
        /// <summary>
        /// Mode switch read by Load, the action button and FormClosing. Any other value leaves the
        /// designer layout, and the button then only runs Temizle.
        /// </summary>
        public string acilis = "";
        /// <summary>
        /// Set in Load from the p_Parametreler row for module Taksit; when true, the lawyer
        /// handover asks whether to lock the Cari.
        /// </summary>
        bool CariKilitle = false;

        /// <summary>
        /// Supplies SubeID and KullaniciAdi to every record this form writes.
        /// </summary>
        SirketBilgileri _Sirket;

        Yetki yetki;

        /// <summary>
        /// Only keeps the shared command, connection and company data. No query runs here, so
        /// acilis and CariId can still be set between construction and Load.
        /// </summary>
        public FrmTaksitIade(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket,Yetki yetki)
        {
            InitializeComponent();
            this.Sorgu = sorgu;
            this.Baglanti = baglanti;
            this._Sirket = _sirket;
            this.yetki = yetki;
        }

        public int FaturaId;
        /// <summary>
        /// Switches the form to the invoice refund view. It fills the lower grid with what
        /// p_TaksitKalemPesinatIadeListesi returns for this Cari and invoice, hides the payment
        /// grid and sums what was already paid. The payment controls start disabled, and only the
        /// txtOdemeIade check box turns them back on. The refund button also calls this after a
        /// posted refund to reload the view.
        /// </summary>
        public void IadeTaksitleriGetir(int CariID, int FaturaID)
        {
            // Both IDs are kept: the refund button reloads this view with them, OdemeKaydet posts
            // against CariId, and FormClosing works on the rows loaded here.
            CariId = CariID;
            FaturaId = FaturaID;
            DataTable Tablo = new DataTable();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_TaksitKalemPesinatIadeListesi";
            Sorgu.Parameters.AddWithValue("@CariID", CariID);
            Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);

            SqlDataAdapter TabloDoldur = new SqlDataAdapter(Sorgu);
            TabloDoldur.Fill(Tablo);
            grOdenecekTaksitListesi.DataSource = Tablo;
            // The payment grid and this list share the space under the top panel, so hiding one
            // and docking the other to Fill gives the list the whole area.
            grTaksitIade.Visible = false;
            grOdenecekTaksitListesi.Dock = DockStyle.Fill;
            gvOdenecekTaksitListesi.ViewCaption = "İptal Edilen Taksit Listesi";

            // The total starts from zero on every call, so a reload after a refund does not add
            // onto the old figure.
            txtDusulecekTutar.Text = "0,00";
            // Sums over all rows, not the selection, and each row adds Odenen plus FaizOdenen.
            // Example: rows (500, 20) and (300, 0) give 820, shown as "820,00" under comma-decimal
            // formatting. The text is parsed back with Convert.ToDecimal on each pass and
            // reformatted with {0:n}, and Convert.ToDecimal throws on a DBNull cell.
            for (int i = 0; i < gvOdenecekTaksitListesi.RowCount; i++)
            {
                Decimal Odenen = Convert.ToDecimal(gvOdenecekTaksitListesi.GetRowCellValue(i, "Odenen"));
                Decimal FaizOdenen = Convert.ToDecimal(gvOdenecekTaksitListesi.GetRowCellValue(i, "FaizOdenen"));
                txtDusulecekTutar.Text = String.Format("{0:n}", Convert.ToDecimal(txtDusulecekTutar.Text) + Odenen + FaizOdenen);
            }
            // These stay disabled until txtOdemeIade is checked; see txtOdemeIade_CheckedChanged.
            groupBox1.Enabled = false;
            btnIadeGerceklestir.Enabled = false;
            txtBelgeNo.Enabled = false;
        }

        /// <summary>
        /// Reloads the lower grid with the Cari's overdue installments and is used to refresh after
        /// a lawyer handover. Any failure is only shown in a message box, and because the
        /// DataSource is assigned after Fill, the grid keeps its previous data.
        /// </summary>
        public void VadesiGecenTaksitListesi(int CariID)
        {
            try
            {
                DataTable Tablo = new DataTable();
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_AvukataVerilecekTaksitListesi";
                Sorgu.Parameters.AddWithValue("@CariID", CariID);

                SqlDataAdapter TabloDoldur = new SqlDataAdapter(Sorgu);
                TabloDoldur.Fill(Tablo);
                grOdenecekTaksitListesi.DataSource = Tablo;
                gvOdenecekTaksitListesi.ViewCaption = "Vadesi Geçen Taksit Listesi";
            }
            catch (Exception Hata)
            {
                MessageBox.Show(Hata.ToString());
            }
        }
        /// <summary>
        /// Lays the form out for the mode in acilis. Then, in every mode, it fills the payment type
        /// combo and the lawyer lookup.
        /// </summary>
        private void FrmTaksitIade_Load(object sender, EventArgs e)
        {
            // Payment undo mode: only the upper payment grid stays, and the crimson label explains
            // that undoing deletes the note and the cash or bank records.
            if (acilis == "TaksitIade")
            {
                label1.Visible = false;
                txtBelgeNo.Visible = false;
                groupBox1.Visible = false;
                grOdenecekTaksitListesi.Visible = false;
                txtOdemeIade.Visible = false;
                label3.Visible = true;
                label3.Text = "NOT : İade Edilen Taksit Ödemesinin Senet Kaydı ve \n Ödeme Kaydı(Kasa ve Banka Hareketi) silinip Senet Durumu Değişecektir... ";
                txtDusulecekTutar.Text = "0,00";
                // Queries by CariId at once, so CariId must be set before the form is shown.
                OdemeBilgileriniGetir();
            }
            else if (acilis == "AvukatIslemleri")
            {
                // Reads all parameters and keeps only AvukatIslemiSonrasiCariKilitlensin for
                // module Taksit; if several rows match, the last one read decides.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_Parametreler";
                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    while (Oku.Read())
                    {
                        if (Convert.ToString(Oku["ParametreAdi"]) == "AvukatIslemiSonrasiCariKilitlensin" && Convert.ToString(Oku["Modul"]) == "Taksit")
                        {
                            // Only a Deger of exactly "E" turns locking on; any other value, or no
                            // matching row, leaves it false.
                            CariKilitle = Convert.ToString(Oku["Deger"]) == "E" ? true : false;

                        }
                    }
                    Oku.Close();
                }
                // Lawyer mode: the overdue list takes the whole area and gets check-box
                // multi-select, because both the handover and its total work on GetSelectedRows.
                grTaksitIade.Visible = false;
                gvOdenecekTaksitListesi.OptionsSelection.MultiSelect = true;
                gvOdenecekTaksitListesi.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                grOdenecekTaksitListesi.Dock = DockStyle.Fill;
                txtOdemeIade.Visible = false;
                label3.Visible = false;
                label1.Visible = false;
                txtBelgeNo.Visible = false;
                groupBox1.Visible = false;
                btnIadeGerceklestir.Width = 180;
                btnIadeGerceklestir.Text = "Taksitleri Avukata Ver";
                label4.Visible = true;
                txtAvukat.Visible = true;
                label2.Text = "Taksit Tutarı";

            }
            // These items are added after the mode branches, so every mode gets them. Setting
            // SelectedIndex to 0 raises SelectedIndexChanged, which loads the cash registers for
            // "Kasa".
            txtIslemTuru.Properties.Items.Add("Kasa");
            txtIslemTuru.Properties.Items.Add("Banka");
            txtIslemTuru.Properties.Items.Add("Pos");
            txtIslemTuru.SelectedIndex = 0;
            // The lawyer list is loaded in every mode, and the lookup keeps its data even where it
            // is hidden.
            AvukatGetir();

        }
        /// <summary>
        /// Resets the inputs after a refund or undo. The amount goes back to "0,00", the text the
        /// button's checks treat as nothing selected.
        /// </summary>
        public void Temizle()
        {

            txtBelgeNo.Text = null;
            txtDusulecekTutar.Text = "0,00";
            txtIslemTuru.Text = null;
            txtOdemePlaniHesap.Text = null;
            TaksitIadeCariHareketBaglantilari = null;
            TaksitBilgisi = null;

        }
        /// <summary>
        /// Binds the lawyer lookup to p_AvukatGetir: the user sees CariIsim and EditValue holds
        /// CariID. AvukataVer converts that ID with Convert.ToInt32 and uses it both as the
        /// endorsement target and as the Cari that gets the debit.
        /// </summary>
        void AvukatGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_AvukatGetir";

            SqlDataAdapter TabloDoldur = new SqlDataAdapter(Sorgu);
            DataTable Tablo = new DataTable();
            TabloDoldur.Fill(Tablo);
            txtAvukat.Properties.DataSource = Tablo;
            txtAvukat.Properties.DisplayMember = "CariIsim";
            txtAvukat.Properties.ValueMember = "CariID";


        }
        /// <summary>
        /// Fills the upper grid with the detailed installment payments of CariId. The undo button
        /// reads CariHareketleriID from these rows, the total reads Tutar, and the drag reorder
        /// needs a DragOrder column in the same table.
        /// </summary>
        void OdemeBilgileriniGetir()
        {
            DataTable Tablo = new DataTable();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariTaksitDetaylıOdemeBilgileriniGetir";
            Sorgu.Parameters.AddWithValue("@CariID", CariId);

            SqlDataAdapter TabloDoldur = new SqlDataAdapter(Sorgu);
            TabloDoldur.Fill(Tablo);
            grTaksitIade.DataSource = Tablo;

        }
        /// <summary>
        /// Hands every selected overdue note to the chosen lawyer. Each note gets an endorsement
        /// ("Ciro") record. The lawyer's account gets a debit for the note's KalanTutar, linked to
        /// that record through UstID. All rows share one transaction, and an error rolls back every
        /// row, is logged and is rethrown to the caller.
        /// </summary>
        void AvukataVer()
        {
            using (SqlTransaction transaction = Baglanti.BeginTransaction())
            {
                Sorgu.Transaction = transaction;
                try
                {
                    // One timestamp serves every selected row; the round trip through ToString
                    // drops the fractional seconds.
                    DateTime IslemTarihi = Convert.ToDateTime(System.DateTime.Now.ToString());

                    // Row handles come from the check-box selection. The button handler has
                    // already refused an empty selection through the "0,00" amount check.
                    foreach (int i in gvOdenecekTaksitListesi.GetSelectedRows())
                    {

                        int UstID = -1;
                        int SenetID = Convert.ToInt32(gvOdenecekTaksitListesi.GetRowCellValue(i, "SenetID"));
                        String EvrakDurumu = "Müşteri Senedi";

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_CekSenetIslemKaydet";
                        Sorgu.Parameters.AddWithValue("@ID", -1);
                        Sorgu.Parameters.AddWithValue("@CekSenetID", Convert.ToInt32(gvOdenecekTaksitListesi.GetRowCellValue(i, "SenetID")));
                        Sorgu.Parameters.AddWithValue("@EvrakDurumu", "Ciro");
                        Sorgu.Parameters.AddWithValue("@IslemID", Convert.ToInt32(txtAvukat.EditValue));
                        Sorgu.Parameters.AddWithValue("@IslemTarihi", IslemTarihi);
                        Sorgu.Parameters.AddWithValue("@BordroNo", Convert.ToString(gvOdenecekTaksitListesi.GetRowCellValue(i, "BordroNo")));
                        Sorgu.Parameters.AddWithValue("@Aciklama", "Avukata Verilen Senet");
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        // The new endorsement record's ID comes back as the scalar and becomes the
                        // parent of the Cari movement written next, so the two stay linked through
                        // UstID.
                        UstID = Convert.ToInt32(Sorgu.ExecuteScalar());

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_CariHareketiKaydet";
                        Sorgu.Parameters.AddWithValue("@CariHareketleriID", -1);
                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                        Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtAvukat.EditValue));
                        Sorgu.Parameters.AddWithValue("@Tarih", IslemTarihi);
                        Sorgu.Parameters.AddWithValue("@VadeTarihi", IslemTarihi);
                        // The note's BordroNo also serves as the document number of the Cari
                        // movement.
                        Sorgu.Parameters.AddWithValue("@FisNo", Convert.ToString(gvOdenecekTaksitListesi.GetRowCellValue(i, "BordroNo")));
                        Sorgu.Parameters.AddWithValue("@HareketTipi", EvrakDurumu);
                        Sorgu.Parameters.AddWithValue("@BA", "B");
                        // Debits the lawyer's Cari (BA "B") by the row's KalanTutar. A failing
                        // conversion here throws and rolls back every row handled so far.
                        Sorgu.Parameters.AddWithValue("@Borc", Convert.ToDecimal(gvOdenecekTaksitListesi.GetRowCellValue(i, "KalanTutar")));
                        Sorgu.Parameters.AddWithValue("@Alacak", 0);
                        Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                        Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                        Sorgu.Parameters.AddWithValue("@Aciklama", "Avukata Verilen Senet");
                        Sorgu.Parameters.AddWithValue("@DovizID", "");
                        Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@UstID", UstID);
                        Sorgu.Parameters.AddWithValue("@GuidID", null);
                        Sorgu.Parameters.AddWithValue("@Baglanti", null);
                        Sorgu.Parameters.AddWithValue("@RefNo", "Ciro");
                        Sorgu.Parameters.AddWithValue("@Tip", "CS");
                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                        Sorgu.ExecuteScalar();
                        if (EvrakDurumu.StartsWith("Müşteri"))
                        {
                            // Called inside the transaction with the note ID as text and "CS", so
                            // a failure here rolls back this row and all earlier ones.
                            SelveNia.AppointmentsDelete(Sorgu, Convert.ToString(SenetID), "CS");
                        }
                    }
                    // Commits only after every selected row has succeeded, so a handover is never
                    // partly written.
                    transaction.Commit();

                }

                catch (Exception Hata)
                {
                    transaction.Rollback();
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name,
                   Application.ProductVersion, Hata.Message, Hata.ToString());
                    // Rethrows after logging, so the catch in btnIadeGerceklestir_Click shows the
                    // error and the status updates after AvukataVer never run.
                    throw;
                }
                finally
                {
                    // Detaches the finished transaction so later commands on the shared object run
                    // without it.
                    Sorgu.Transaction = null;
                }

            }
        }
        /// <summary>
        /// Runs the action for the current mode. A failed check shows FrmTamam and returns early,
        /// and any exception from the steps ends in one message box showing the full exception.
        /// </summary>
        private void btnIadeGerceklestir_Click(object sender, EventArgs e)
        {
            try
            {
                if (acilis == "AvukatIslemleri")
                {
                    // The amount text doubles as the selection check:
                    // gvOdenecekTaksitListesi_SelectionChanged writes "0,00" when nothing is
                    // selected. The literal only matches under comma-decimal formatting.
                    if (txtDusulecekTutar.Text == "" || txtDusulecekTutar.Text == "0,00")
                    {
                        new FrmTamam("İşlem Yapmak İçin Taksit Seçiniz ...").ShowDialog();
                        return;
                    }
                    // txtAvukat.Text stays empty while no lawyer is picked, because its NullText
                    // is empty.
                    if (txtAvukat.Text == "")
                    {
                        new FrmTamam("Avukat Seçimi Yapınız...").ShowDialog();
                        return;
                    }
                    // AvukataVer either commits or throws, so the installment rows are marked with
                    // the lawyer only after the handover is stored.
                    AvukataVer();
                    // These updates run outside any transaction, one per selected row. A failure
                    // midway leaves the handover committed and only the earlier rows marked.
                    foreach (int i in gvOdenecekTaksitListesi.GetSelectedRows())
                    {

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_TaksitAvukatDurumuGuncelle";
                        Sorgu.Parameters.AddWithValue("@AvukatID", Convert.ToInt32(txtAvukat.EditValue));
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(gvOdenecekTaksitListesi.GetRowCellValue(i, "Id")));
                        Sorgu.ExecuteNonQuery();
                    }
                    // Locking is offered only when the Taksit parameter read in Load enabled it,
                    // and the user can still answer No.
                    if (CariKilitle)
                    {
                        DialogResult cevap = MessageBox.Show("Cari İşlem Yapması Kilitlensin Mi ?", "UYARI",
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (cevap == DialogResult.Yes)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_TaksitliCariKilitle";
                            // Locks the Cari the form was opened for (CariId), not the lawyer's
                            // account.
                            Sorgu.Parameters.AddWithValue("@CariID", CariId);
                            Sorgu.Parameters.AddWithValue("@Aciklama", "Taksitli Belgesi Avukata Verilmiştir.");
                            Sorgu.ExecuteNonQuery();
                        }
                    }
                    new FrmTamam("İşlem Tamamlandı...").ShowDialog();
                    // Reloads the overdue list. The early return skips Temizle in this mode.
                    VadesiGecenTaksitListesi(CariId);
                    return;
                }
                // Invoice refund: pays back the amount IadeTaksitleriGetir summed, through the
                // payment type and account chosen in the group box.
                if (acilis == "FaturaIade")
                {
                    if (txtDusulecekTutar.Text == "0,00")
                    {
                        new FrmTamam("İade Edilecek Taksidi Seçiniz...").ShowDialog();
                        return;
                    }
                    if (txtIslemTuru.Text == "")
                    {
                        new FrmTamam("Ödeme Tipini Seçiniz...").ShowDialog();
                        return;
                    }
                    // A document number is drawn only when the field is empty. OdemeKaydet writes
                    // the same number into the Cari record and the cash or bank record.
                    if (txtBelgeNo.Text == "") BelgeNoOlustur();
                    OdemeKaydet(null, Convert.ToDecimal(txtDusulecekTutar.Text), "Fatura İade Ödemesi", null);
                    // OdemeKaydet reports its own errors and stops on failed checks, so this flag
                    // is the only signal. On false the form keeps its state and shows no success
                    // message.
                    if (!OdemeKaydedildi) return;
                    new FrmTamam("Taksit ve Peşinat İade İşlemi Tamamlandı...").ShowDialog();
                    IadeTaksitleriGetir(CariId, FaturaId);

                }
                else if (acilis == "TaksitIade")
                {
                    // Payment undo: each checked row is removed through p_CekSenetIslemSil by its
                    // CariHareketleriID and then flagged with Durumu 1. There is no transaction,
                    // so a failure on one row leaves the earlier rows already changed.
                    foreach (int i in gvTaksitIade.GetSelectedRows())
                    {
                        int ID = Convert.ToInt32(gvTaksitIade.GetRowCellValue(i, "CariHareketleriID"));

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_CekSenetIslemSil";
                        Sorgu.Parameters.AddWithValue("@ID", ID);
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.ExecuteNonQuery();

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_TaksitIadeGuncelleme";
                        Sorgu.Parameters.AddWithValue("@CariHareketleriID", ID);
                        Sorgu.Parameters.AddWithValue("@Durumu", 1);
                        Sorgu.ExecuteNonQuery();

                    }

                    new FrmTamam("Taksit İade İşlemi Tamamlandı...").ShowDialog();
                    OdemeBilgileriniGetir();
                }
                // Reached after the refund and undo paths, and also when acilis matches none of
                // the modes.
                Temizle();
            }
            catch (Exception Hata)
            {
                // Shows the full exception text, stack trace included, for any failure in the mode
                // paths, including the one AvukataVer rethrows.
                MessageBox.Show(Hata.ToString());

            }


        }

        /// <summary>
        /// Text fields filled during selection and cleared by Temizle.
        /// </summary>
        String TaksitBilgisi, TaksitIadeCariHareketBaglantilari, AvukatAciklama;

        /// <summary>
        /// OdemeKaydet resets it to false at its start and sets it to true only after a commit; the
        /// refund button reads it right after the call.
        /// </summary>
        bool OdemeKaydedildi = false;

        /// <summary>
        /// Recomputes the undo total from scratch as the sum of Tutar over the checked rows.
        /// Example: 1500 and 250.5 give "1.750,50" under comma-decimal formatting. MoveRow calls it
        /// with null arguments, which works because neither argument is used.
        /// </summary>
        private void gvTaksitIade_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            txtDusulecekTutar.Text = "0,00";

            foreach (int i in gvTaksitIade.GetSelectedRows())
            {

                Decimal Tutar = Convert.ToDecimal(gvTaksitIade.GetRowCellValue(i, "Tutar"));
                txtDusulecekTutar.Text = String.Format("{0:n}", Convert.ToDecimal(txtDusulecekTutar.Text) + Tutar);

            }
        }


        #region GridControl DragDrop
        /// <summary>
        /// Finishes a row drag inside the payment grid. The start row comes from the GridHitInfo
        /// that MouseMove passed as drag data, and the target is the row under the drop point,
        /// converted from screen to grid client coordinates.
        /// </summary>
        private void grTaksitIade_DragDrop(object sender, DragEventArgs e)
        {
            GridControl grid = sender as GridControl;
            GridView view = (GridView)grid.MainView as GridView;
            GridHitInfo downHitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
            GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
            int sourceRow = downHitInfo.RowHandle;
            // DragOver gives a None effect when the pointer is not over a valid row, so no drop
            // reaches this handler in that case and targetRow is a real row.
            int targetRow = hitInfo.RowHandle;
            MoveRow(sourceRow, targetRow);
        }
        private void grTaksitIade_DragOver(object sender, DragEventArgs e)
        {
            // Only drags that carry a GridHitInfo, which gvTaksitIade_MouseMove starts, are
            // considered.
            if (e.Data.GetDataPresent(typeof(GridHitInfo)))
            {
                GridHitInfo downHitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
                if (downHitInfo == null) return;
                GridControl grid = sender as GridControl;
                GridView view = (GridView)grid.MainView as GridView;
                GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
                // Move is allowed only over a real row other than the dragged one. Elsewhere the
                // effect is None, and WinForms raises no DragDrop for that.
                if (hitInfo.InRow && hitInfo.RowHandle != downHitInfo.RowHandle && hitInfo.RowHandle != GridControl.InvalidRowHandle)
                    e.Effect = DragDropEffects.Move;
                else
                    e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Arms a drag by recording the hit, but only for a plain left click on a valid row.
        /// Clearing downHitInfo first means a click with a modifier key, or outside the rows,
        /// cannot reuse an older press.
        /// </summary>
        private void gvTaksitIade_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            downHitInfo = null;

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.RowHandle != GridControl.InvalidRowHandle)
                downHitInfo = hitInfo;
        }

        /// <summary>
        /// Starts the drag once the pointer leaves a SystemInformation.DragSize box centred on the
        /// press, so small jitter during a click does not drag. Example: a press at (100, 50) with
        /// a 4x4 drag size gives a box from (98, 48) to (102, 52), and moving to (103, 50) starts
        /// the drag.
        /// </summary>
        private void gvTaksitIade_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    // Cleared after DoDragDrop returns, so the next mouse move does not start a
                    // second drag.
                    downHitInfo = null;
                }
            }
        }
        #endregion



        #region Drag&Drop
        /// <summary>
        /// Press location shared by MouseDown, MouseMove and the drag data; null while no drag is
        /// armed.
        /// </summary>
        GridHitInfo downHitInfo = null;
        /// <summary>
        /// Column in the payment grid's table that holds a decimal sort key; MoveRow writes new
        /// values into it.
        /// </summary>
        const string OrderFieldName = "DragOrder";
        /// <summary>
        /// Places the dragged row just below the target by giving it an order value between the
        /// target and the next row. Dropping on itself, or on the row directly above it, changes
        /// nothing, since the row already sits there.
        /// </summary>
        private void MoveRow(int sourceRow, int targetRow)
        {
            if (sourceRow == targetRow || sourceRow == targetRow + 1)
                return;
            GridView view = gvTaksitIade;
            DataRow targetDataRow = view.GetDataRow(targetRow);
            DataRow nextDataRow = view.GetDataRow(targetRow + 1);
            DataRow sourceDataRow = view.GetDataRow(sourceRow);
            // Decimal keys let repeated midpoints keep fitting between neighbours. Example: target
            // 2 and next 3 give 2.5, and a later drop between 2 and 2.5 gives 2.25.
            Decimal targetOrderValue = Convert.ToDecimal(targetDataRow[OrderFieldName]);
            // When the target is the last row there is no next row, so the source gets target + 1
            // and moves to the end.
            if (nextDataRow == null)
                sourceDataRow[OrderFieldName] = targetOrderValue + 1;
            else
            {
                Decimal nextOrderValue = Convert.ToDecimal(nextDataRow[OrderFieldName]);
                sourceDataRow[OrderFieldName] = (targetOrderValue + nextOrderValue) / 2;

            }
            // Refreshes the undo total after the move.
            gvTaksitIade_SelectionChanged(null, null);
        }
        #endregion


        /// <summary>
        /// Rebuilds the account picker for the chosen payment type: the popup grid's columns are
        /// cleared and recreated, the matching list is loaded and bound, and the selection is
        /// reset. Any exception is logged through YKHata.Kaydet and swallowed, which can leave the
        /// picker unbound.
        /// </summary>
        private void txtIslemTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Unbinding first keeps the old rows from being shown against the new column set.
                txtOdemePlaniHesap.Properties.DataSource = null;
                gridView9.Columns.Clear();
                switch (txtIslemTuru.Text)
                {
                    // Card list: KartNo is shown, ID is stored, and no card is preselected.
                    case "Kredi Kartı":
                        GridColumn gridColumn22 = new GridColumn() { Caption = "ID", FieldName = "ID", VisibleIndex = 0 };
                        GridColumn gridColumn23 = new GridColumn() { Caption = "Kart No", FieldName = "KartNo", VisibleIndex = 1 };
                        GridColumn gridColumn26 = new GridColumn() { Caption = "Son Kullanma Tarihi", FieldName = "SonKullanmaTarihi", VisibleIndex = 2 };
                        GridColumn gridColumn27 = new GridColumn() { Caption = "Kart Limiti", FieldName = "KartLimiti", VisibleIndex = 3 };
                        GridColumn gridColumn22_1 = new GridColumn() { Caption = "Banka Adı", FieldName = "BankaAdi", VisibleIndex = 4 };
                        GridColumn gridColumn23_1 = new GridColumn() { Caption = "Şube Adı", FieldName = "SubeAdi", VisibleIndex = 5 };
                        gridView9.Columns.AddRange(new GridColumn[] { gridColumn22, gridColumn23, gridColumn26, gridColumn27, gridColumn22_1, gridColumn23_1 });
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaKrediKartlariGetir";
                        Sorgu.Parameters.AddWithValue("@ID", -1);
                        using (DataTable tablo = new DataTable())
                        {
                            SqlDataAdapter TabloDoldur = new SqlDataAdapter(Sorgu);
                            TabloDoldur.Fill(tablo);
                            txtOdemePlaniHesap.Properties.DisplayMember = "KartNo";
                            txtOdemePlaniHesap.Properties.NullText = "";
                            txtOdemePlaniHesap.Properties.ValueMember = "ID";
                            txtOdemePlaniHesap.Properties.DataSource = tablo;
                            txtOdemePlaniHesap.EditValue = null;
                            gridView9.FocusedRowHandle = txtOdemePlaniHesap.Properties.GetIndexByKeyValue(txtOdemePlaniHesap.EditValue);
                        }
                        break;

                    // POS terminals: PosTanimi is shown, ID is stored and nothing is preselected,
                    // so OdemeKaydet refuses a Pos refund until the user picks one.
                    case "Pos":
                        GridColumn gridColumn24 = new GridColumn() { Caption = "ID", FieldName = "ID", VisibleIndex = 0 };
                        GridColumn gridColumn25 = new GridColumn() { Caption = "Pos Tanımı", FieldName = "PosTanimi", VisibleIndex = 1 };
                        GridColumn gridColumn26_1 = new GridColumn() { Caption = "Banka Adı", FieldName = "BankaAdi", VisibleIndex = 2 };
                        GridColumn gridColumn27_1 = new GridColumn() { Caption = "Şube Adı", FieldName = "SubeAdi", VisibleIndex = 3 };
                        GridColumn gridColumn28 = new GridColumn() { Caption = "Taksit", FieldName = "TaksitSayisi", VisibleIndex = 4 };
                        gridView9.Columns.AddRange(new GridColumn[] { gridColumn24, gridColumn25, gridColumn26_1, gridColumn27_1, gridColumn28 });
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaPoslariGetir";
                        Sorgu.Parameters.AddWithValue("@ID", -1);
                        using (DataTable tablo = new DataTable())
                        {
                            SqlDataAdapter TabloDoldur = new SqlDataAdapter(Sorgu);
                            TabloDoldur.Fill(tablo);
                            txtOdemePlaniHesap.Properties.DisplayMember = "PosTanimi";
                            txtOdemePlaniHesap.Properties.NullText = "";
                            txtOdemePlaniHesap.Properties.ValueMember = "ID";
                            txtOdemePlaniHesap.Properties.DataSource = tablo;
                            txtOdemePlaniHesap.EditValue = null;
                            gridView9.FocusedRowHandle = txtOdemePlaniHesap.Properties.GetIndexByKeyValue(txtOdemePlaniHesap.EditValue);
                        }
                        break;
                    // Bank accounts are shown by HesapKodu. As with Pos, nothing is preselected,
                    // and OdemeKaydet rejects the refund while no account is chosen.
                    case "Banka":
                        GridColumn gridColumn29 = new GridColumn() { Caption = "ID", FieldName = "ID", VisibleIndex = 0 };
                        GridColumn gridColumn30 = new GridColumn() { Caption = "Banka Adı", FieldName = "BankaAdi", VisibleIndex = 1 };
                        GridColumn gridColumn31 = new GridColumn() { Caption = "Şube Adı", FieldName = "SubeAdi", VisibleIndex = 2 };
                        GridColumn gridColumn32 = new GridColumn() { Caption = "Hesap Kodu", FieldName = "HesapKodu", VisibleIndex = 3 };
                        GridColumn gridColumn33 = new GridColumn() { Caption = "Hesap No", FieldName = "HesapNo", VisibleIndex = 4 };
                        GridColumn gridColumn34 = new GridColumn() { Caption = "IBAN", FieldName = "IBAN", VisibleIndex = 5 };
                        GridColumn gridColumn35 = new GridColumn() { Caption = "Hesap Adı", FieldName = "HesapAdi", VisibleIndex = 6 };
                        GridColumn gridColumn36 = new GridColumn() { Caption = "Döviz Tipi", FieldName = "DovizTipi", VisibleIndex = 7 };
                        gridView9.Columns.AddRange(new GridColumn[] { gridColumn29, gridColumn30, gridColumn31, gridColumn32, gridColumn33, gridColumn34, gridColumn35, gridColumn36 });
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaHesaplariGetir_Full";
                        using (DataTable tablo = new DataTable())
                        {
                            SqlDataAdapter TabloDoldur = new SqlDataAdapter(Sorgu);
                            TabloDoldur.Fill(tablo);
                            txtOdemePlaniHesap.Properties.DisplayMember = "HesapKodu";
                            txtOdemePlaniHesap.Properties.NullText = "";
                            txtOdemePlaniHesap.Properties.ValueMember = "ID";
                            txtOdemePlaniHesap.Properties.DataSource = tablo;
                            txtOdemePlaniHesap.EditValue = null;
                            gridView9.FocusedRowHandle = txtOdemePlaniHesap.Properties.GetIndexByKeyValue(txtOdemePlaniHesap.EditValue);
                        }
                        break;
                    // Cash registers: the first active register is selected while binding, but the
                    // steps below always overwrite that choice, with the configured default
                    // register if it exists and with no register otherwise.
                    case "Kasa":
                        GridColumn gridColumn37 = new GridColumn() { Caption = "KasaID", FieldName = "KasaID", VisibleIndex = 0 };
                        GridColumn gridColumn38 = new GridColumn() { Caption = "Kasa Kod", FieldName = "KasaKod", VisibleIndex = 1 };
                        GridColumn gridColumn39 = new GridColumn() { Caption = "Kasa İsim", FieldName = "KasaIsim", VisibleIndex = 2 };
                        gridView9.Columns.AddRange(new GridColumn[] { gridColumn37, gridColumn38, gridColumn39 });
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_KasalarGetir";
                        Sorgu.Parameters.AddWithValue("@Aktif", true);
                        using (DataTable tablo = new DataTable())
                        {
                            SqlDataAdapter TabloDoldur = new SqlDataAdapter(Sorgu);
                            TabloDoldur.Fill(tablo);
                            txtOdemePlaniHesap.Properties.DisplayMember = "KasaIsim";
                            txtOdemePlaniHesap.Properties.NullText = "";
                            txtOdemePlaniHesap.Properties.ValueMember = "KasaID";
                            txtOdemePlaniHesap.Properties.DataSource = tablo;

                            if (tablo.Rows.Count > 0)
                            {
                                txtOdemePlaniHesap.EditValue = Convert.ToInt32(tablo.Rows[0]["KasaID"]);
                                gridView9.FocusedRowHandle = txtOdemePlaniHesap.Properties.GetIndexByKeyValue(txtOdemePlaniHesap.EditValue);
                            }

                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokParametreleri";
                        Sorgu.Parameters.AddWithValue("@Modul", "Kasa");
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        string kasaId = "";
                        // Reads the Kasa module parameters. If VarsayilanKasa occurs more than
                        // once the last row wins, and if it is missing kasaId stays empty.
                        using (SqlDataReader parametreOku = Sorgu.ExecuteReader())
                        {
                            while (parametreOku.Read())
                            {
                                if (Convert.ToString(parametreOku["ParametreAdi"]) == "VarsayilanKasa")
                                {
                                    kasaId = Convert.ToString(parametreOku["Deger"]);
                                }
                            }
                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "SELECT COUNT(*) FROM Kasalar WHERE KasaID=@kasaId";
                        Sorgu.Parameters.AddWithValue("@kasaId", kasaId);
                        // A count of 0 clears kasaId, so a setting that names a missing register
                        // preselects nothing.
                        if ((int)Sorgu.ExecuteScalar() == 0)
                        {
                            kasaId = string.Empty;
                        }
                        txtOdemePlaniHesap.Text = string.Empty;
                        if (kasaId.Length > 0)
                        {
                            txtOdemePlaniHesap.EditValue = kasaId;
                            // The focused row follows the selection, so the popup opens on that
                            // register.
                            gridView9.FocusedRowHandle = txtOdemePlaniHesap.Properties.GetIndexByKeyValue(txtOdemePlaniHesap.EditValue);
                        }
                        else
                        {
                            txtOdemePlaniHesap.EditValue = null;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name,
            Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>
        /// Posts one refund as a Cari debit plus, depending on txtIslemTuru, an outgoing bank, POS
        /// or cash movement. Everything runs in one transaction: both records share a generated
        /// RefNo, and the second is linked to the first through UstID. OdemeKaydedildi becomes true
        /// only after the commit; failed checks and exceptions leave it false, and an exception is
        /// rolled back and shown.
        /// </summary>
        public void OdemeKaydet(String baglanti, Decimal taksitTutari, String aciklama, String IadeBaglantilari)
        {
            // Reset first, so a failed call never leaves an earlier true value for the caller to
            // read.
            OdemeKaydedildi = false;

            using (SqlTransaction transaction = Baglanti.BeginTransaction())
            {
                Sorgu.Transaction = transaction;
                try
                {
                    // A fresh GUID-based reference is written to both records, so they can be
                    // matched to each other.
                    String RefNo = "CariHareket" + Convert.ToString(Guid.NewGuid());
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariHareketiKaydet";
                    Sorgu.Parameters.AddWithValue("@CariHareketleriID", -1);
                    Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@CariID", CariId);
                    // Today's date plus the time of day, rebuilt through a string. VadeTarihi on
                    // the next line is passed as today's short date string.
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", System.DateTime.Now.ToShortDateString());
                    Sorgu.Parameters.AddWithValue("@FisNo", txtBelgeNo.Text);
                    Sorgu.Parameters.AddWithValue("@HareketTipi", txtIslemTuru.Text);
                    Sorgu.Parameters.AddWithValue("@BA", "B");
                    // The refund amount goes into Borc with BA "B", so the Cari is debited by
                    // taksitTutari.
                    Sorgu.Parameters.AddWithValue("@Borc", taksitTutari);
                    Sorgu.Parameters.AddWithValue("@Alacak", 0);
                    Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                    Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                    Sorgu.Parameters.AddWithValue("@Kur", 0);
                    Sorgu.Parameters.AddWithValue("@Aciklama", aciklama + " Taksit İadesi");
                    Sorgu.Parameters.AddWithValue("@DovizID", "");
                    Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@UstID", null);
                    Sorgu.Parameters.AddWithValue("@GuidID", null);
                    Sorgu.Parameters.AddWithValue("@Baglanti", baglanti);
                    Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                    Sorgu.Parameters.AddWithValue("@Tip", "CH");
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    Sorgu.Parameters.AddWithValue("@DovizHareketineIsle", false);
                    // The refund button passes null for both IadeBaglantilari and baglanti.
                    Sorgu.Parameters.AddWithValue("@TaksitIadeCariHareketleri", IadeBaglantilari);

                    // The new Cari movement's ID comes back as the scalar and becomes UstID of the
                    // cash or bank record.
                    Int32 UstID = Convert.ToInt32(Sorgu.ExecuteScalar());



                    // Pos and Kredi Kartı share one bank procedure, and only Pos requires a chosen
                    // account here.
                    if (txtIslemTuru.Text == "Pos" || txtIslemTuru.Text == "Kredi Kartı")
                    {
                        if (txtIslemTuru.Text == "Pos")
                            if (txtOdemePlaniHesap.EditValue == null)
                            {
                                new FrmTamam("Pos seçimi yapmadan kayıt işlemi yapamazsınız.").ShowDialog();
                                // This returns inside the using block without Commit. Disposing
                                // the transaction rolls back the Cari movement already written,
                                // and OdemeKaydedildi stays false, so the caller shows no success.
                                return;
                            }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaHareketiKaydet_Cari";
                        // The record ID comes from the form's Tag, and Convert.ToInt32 gives 0
                        // when Tag is null.
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(Tag));
                        Sorgu.Parameters.AddWithValue("@HesapID", txtOdemePlaniHesap.EditValue);
                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
                        Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                        Sorgu.Parameters.AddWithValue("@IslemTipi", txtIslemTuru.Text);
                        Sorgu.Parameters.AddWithValue("@GC", 'C');
                        Sorgu.Parameters.AddWithValue("@Tutar", taksitTutari);
                        Sorgu.Parameters.AddWithValue("@RaporKodu1ID", null);
                        Sorgu.Parameters.AddWithValue("@Aciklama", aciklama + " Taksit İadesi");
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@UstID", UstID);
                        Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                        Sorgu.ExecuteNonQuery();

                    }
                    if (txtIslemTuru.Text == "Banka")
                    {

                        if (txtOdemePlaniHesap.EditValue == null)
                        {
                            new FrmTamam("Lütfen bir banka seçiniz.").ShowDialog();
                            return;
                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_CariBankaHareketiKaydet";
                        // When the form's Tag is -1 a new bank record is requested with ID -1;
                        // otherwise the Cari movement's ID is passed as the record ID.
                        if (Convert.ToInt32(Tag) == -1)
                            Sorgu.Parameters.AddWithValue("@ID", -1);
                        else
                            Sorgu.Parameters.AddWithValue("@ID", UstID);
                        Sorgu.Parameters.AddWithValue("@HesapID", Convert.ToInt32(txtOdemePlaniHesap.EditValue));
                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
                        Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                        Sorgu.Parameters.AddWithValue("@IslemTipi", txtIslemTuru.Text);
                        Sorgu.Parameters.AddWithValue("@GC", Convert.ToChar('C'));
                        Sorgu.Parameters.AddWithValue("@Tutar", taksitTutari);
                        Sorgu.Parameters.AddWithValue("@RaporKodu1ID", null);
                        Sorgu.Parameters.AddWithValue("@Aciklama", aciklama + " Taksit İadesi");
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                        Sorgu.Parameters.AddWithValue("@UstID", UstID);
                        Sorgu.Parameters.AddWithValue("@Dovizli", false);
                        Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                        Sorgu.ExecuteScalar();
                    }


                    if (txtIslemTuru.Text == "Kasa")
                    {
                        // Rejects an empty-string EditValue as well as null before converting it
                        // to int.
                        if (txtOdemePlaniHesap.EditValue == null || String.IsNullOrWhiteSpace(txtOdemePlaniHesap.EditValue.ToString()))
                        {
                            new FrmTamam("Kasa seçimi yapmadan kayıt işlemi yapamazsınız.").ShowDialog();
                            return;
                        }
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_KasaHareketiKaydet_Cari";
                        Sorgu.Parameters.AddWithValue("@KasaHareketleriID", Convert.ToInt32(Tag));
                        Sorgu.Parameters.AddWithValue("@KasaID", Convert.ToInt32(txtOdemePlaniHesap.EditValue));
                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
                        // The cash description is prefixed with " | " before the given text.
                        Sorgu.Parameters.AddWithValue("@Aciklama", " | " + aciklama + " Taksit İadesi");
                        Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@RaporKodu", null);
                        Sorgu.Parameters.AddWithValue("@Tutar", taksitTutari);
                        Sorgu.Parameters.AddWithValue("@Dovizli", false);
                        Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                        Sorgu.Parameters.AddWithValue("@DovizKod", null);
                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                        Sorgu.Parameters.AddWithValue("@HareketTipi", Convert.ToChar('B'));
                        Sorgu.Parameters.AddWithValue("@Plasiyer", "");
                        Sorgu.Parameters.AddWithValue("@IslemTipi", txtIslemTuru.Text);
                        Sorgu.Parameters.AddWithValue("@UstID", UstID);
                        Sorgu.Parameters.AddWithValue("@GuidID", null);
                        Sorgu.Parameters.AddWithValue("@Tip", "CH");
                        Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                        Sorgu.ExecuteScalar();
                    }

                    // The flag is set only after a successful commit, so the caller never sees
                    // true for a rolled-back refund.
                    transaction.Commit();
                    OdemeKaydedildi = true;
                }
                catch (Exception Hata)
                {
                    // Rolls back both records and shows the exception. Nothing is rethrown, so the
                    // button handler learns of the failure only through OdemeKaydedildi.
                    transaction.Rollback();
                    MessageBox.Show(Hata.ToString());

                }
                finally
                {
                    Sorgu.Transaction = null;
                }
            }
        }

        /// <summary>
        /// The button fills an empty document number with the next one from BelgeNoOlustur and
        /// leaves a typed number alone.
        /// </summary>
        private void txtBelgeNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (txtBelgeNo.Text == "")
                BelgeNoOlustur();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The check box is the only switch for the refund controls that IadeTaksitleriGetir
        /// disables, and unchecking it disables them again.
        /// </summary>
        private void txtOdemeIade_CheckedChanged(object sender, EventArgs e)
        {
            if (txtOdemeIade.Checked)
            {
                groupBox1.Enabled = true;
                btnIadeGerceklestir.Enabled = true;
                txtBelgeNo.Enabled = true;
            }
            else
            {
                groupBox1.Enabled = false;
                btnIadeGerceklestir.Enabled = false;
                txtBelgeNo.Enabled = false;
            }

        }

        /// <summary>
        /// Recomputes the lawyer handover total from scratch over the checked overdue rows.
        /// </summary>
        private void gvOdenecekTaksitListesi_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            txtDusulecekTutar.Text = "0,00";

            foreach (int i in gvOdenecekTaksitListesi.GetSelectedRows())
            {

                // Each row adds Kalan minus OdenenTutar. Example: Kalan 1000 with OdenenTutar 250,
                // plus Kalan 400 with 0, gives "1.150,00" under comma-decimal formatting.
                Decimal Tutar = Convert.ToDecimal(gvOdenecekTaksitListesi.GetRowCellValue(i, "Kalan")) - Convert.ToDecimal(gvOdenecekTaksitListesi.GetRowCellValue(i, "OdenenTutar"));

                txtDusulecekTutar.Text = String.Format("{0:n}", Convert.ToDecimal(txtDusulecekTutar.Text) + Tutar);
                AvukatAciklama = AvukatAciklama + Convert.ToString(gvOdenecekTaksitListesi.GetRowCellValue(i, "BelgeNo")) + "-" + Convert.ToString(gvOdenecekTaksitListesi.GetRowCellValue(i, "Aciklama")) + "|";
            }
        }

        /// <summary>
        /// In invoice refund mode, closing the form finishes the refund. Installment rows of type
        /// FaturaTaksit or CariTaksit are first updated through
        /// p_TaksitKalemlerFaturaIadeGuncellemesi, then notes linked to the rows are returned
        /// through SenetIade. This runs on every close in this mode, whether or not a payment was
        /// posted.
        /// </summary>
        private void FrmTaksitIade_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (acilis == "FaturaIade")
            {
                for (int i = 0; i < gvOdenecekTaksitListesi.RowCount; i++)
                {

                    // Rows of any other TaksitTipi get no update here.
                    if (Convert.ToString(gvOdenecekTaksitListesi.GetRowCellValue(i, "TaksitTipi")) == "FaturaTaksit" ||
                        Convert.ToString(gvOdenecekTaksitListesi.GetRowCellValue(i, "TaksitTipi")) == "CariTaksit")
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_TaksitKalemlerFaturaIadeGuncellemesi";
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(gvOdenecekTaksitListesi.GetRowCellValue(i, "Id")));
                        Sorgu.ExecuteNonQuery();
                    }


                }


                List<string> SenetKontrol = new List<string>();
                for (int i = 0; i < gvOdenecekTaksitListesi.RowCount; i++)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // First looks for a note tied to this item's installment header
                    // (TaksitBaglanti 'TaksitID'). If one is found, that note is returned and the
                    // handler exits, so the remaining rows are not examined.
                    Sorgu.CommandText = "select ID from CekSenet CS where TaksitBaglanti = 'TaksitID' and TaksitID in (Select Taksit_Id from CariTaksitlerKalem where Id in (@TaksitID))";
                    Sorgu.Parameters.AddWithValue("@TaksitID", Convert.ToInt32(gvOdenecekTaksitListesi.GetRowCellValue(i, "Id")));
                    if (Convert.ToInt32(Sorgu.ExecuteScalar()) > 0)
                    {
                        SenetIade(Convert.ToInt32(Sorgu.ExecuteScalar()));
                        return;
                    }

                    if (SenetKontrol.Count == 0)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Otherwise looks for a note tied directly to this installment item
                        // ('TaksitKalemID'). When there is none, ExecuteScalar yields null,
                        // Convert.ToInt32 turns it into 0, and SenetIade gets 0.
                        Sorgu.CommandText = "select ID from CekSenet CS where TaksitBaglanti = 'TaksitKalemID' and TaksitID in (@TaksitID)";
                        Sorgu.Parameters.AddWithValue("@TaksitID", Convert.ToInt32(gvOdenecekTaksitListesi.GetRowCellValue(i, "Id")));
                        Int32 SenetID = Convert.ToInt32(Sorgu.ExecuteScalar());
                        SenetIade(SenetID);
                    }
                }
            }
        }

        /// <summary>
        /// Returns one customer note to its Cari. The unpaid part is the note amount minus the cash
        /// and bank 'Çek' movements recorded against the note's Kasa and Banka steps. An "İade"
        /// note step and a Cari debit for that unpaid part are then written in one transaction,
        /// linked through UstID. Nothing is written when the unpaid part is zero or less.
        /// </summary>
        void SenetIade(int ID)
        {
            String BordroNo = "";
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CekSenetBordroNoOlustur";
            Sorgu.Parameters.AddWithValue("@Tip", "Müşteri Senedi");
            // The bordro number comes from p_CekSenetBordroNoOlustur before the transaction
            // starts, and is used below as both BordroNo and FisNo.
            BordroNo = Convert.ToString(Sorgu.ExecuteScalar());

            using (SqlTransaction transaction = Baglanti.BeginTransaction())
            {
                Sorgu.Transaction = transaction;
                try
                {
                    DateTime IslemTarihi = Convert.ToDateTime(System.DateTime.Now.ToString());
                    decimal Tutar = 0;
                    Int32 UstID = -1;
                    bool CariAciklama = false;
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Odenen adds the non-deleted KasaHareketleri and BankaHareketleri amounts
                    // with IslemTipi 'Çek' whose UstID points at this note's CekSenetIslemler rows
                    // with EvrakDurumu 'Kasa' or 'Banka'. Each part falls back to 0 when there are
                    // none.
                    Sorgu.CommandText = @"Select CariID,Tutar, 
                    Isnull((Isnull((select Sum(Tutar) from KasaHareketleri  where IslemTipi='Çek' and Silindi = 0 and UstID in (select ID from CekSenetIslemler where EvrakDurumu = 'Kasa' and  CekSenetID in (CS.ID))), 0) +
                    Isnull((select Sum(Tutar) from BankaHareketleri  where IslemTipi='Çek' and Silindi = 0 and UstID in (select ID from CekSenetIslemler where EvrakDurumu = 'Banka' and CekSenetID in (CS.ID))),0)),
                    (Isnull((select Sum(Tutar) from KasaHareketleri  where IslemTipi='Çek' and Silindi = 0 and UstID in (select ID from CekSenetIslemler where EvrakDurumu = 'Kasa' and  CekSenetID in (CS.ID))),0) +
                    Isnull((select Sum(Tutar) from BankaHareketleri  where IslemTipi='Çek' and Silindi = 0 and UstID in (select ID from CekSenetIslemler where EvrakDurumu = 'Banka' and CekSenetID in (CS.ID))),0))) as Odenen
                    From CekSenet CS(NOLOCK) Where ID = @ID";
                    Sorgu.Parameters.AddWithValue("@ID", ID);
                    Int32 CariID = -1;
                    using (SqlDataReader Oku = Sorgu.ExecuteReader())
                    {
                        if (Oku.Read())
                        {
                            // Example: Tutar 1000 with Odenen 400 gives 600 and marks the note
                            // partly paid. Odenen 0 gives 1000 with the plain description, and
                            // Odenen 1000 gives 0, so nothing is written. If no note has this ID,
                            // CariID stays -1 and Tutar stays 0.
                            Tutar = Convert.ToDecimal(Oku["Tutar"]) - Convert.ToDecimal(Oku["Odenen"]);
                            if (Convert.ToDecimal(Oku["Tutar"]) > (Convert.ToDecimal(Oku["Odenen"])) && Convert.ToDecimal(Oku["Odenen"]) != 0)
                                CariAciklama = true;


                            CariID = Convert.ToInt32(Oku["CariID"]);
                        }
                    }
                    // The commit sits inside this branch. When Tutar is 0 or less, the transaction
                    // is disposed without a commit, and nothing has been written.
                    if (Tutar > 0)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_CekSenetIslemKaydet";
                        Sorgu.Parameters.AddWithValue("@ID", -1);
                        Sorgu.Parameters.AddWithValue("@CekSenetID", ID);
                        Sorgu.Parameters.AddWithValue("@EvrakDurumu", "İade");
                        Sorgu.Parameters.AddWithValue("@IslemID", CariID);
                        Sorgu.Parameters.AddWithValue("@IslemTarihi", IslemTarihi);
                        Sorgu.Parameters.AddWithValue("@BordroNo", BordroNo);
                        Sorgu.Parameters.AddWithValue("@Aciklama", "Yapılandırmadan dolayı İade Senet");
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        // The new note step's ID becomes UstID of the Cari debit.
                        UstID = Convert.ToInt32(Sorgu.ExecuteScalar());

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_CariHareketiKaydet";
                        Sorgu.Parameters.AddWithValue("@CariHareketleriID", -1);
                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                        Sorgu.Parameters.AddWithValue("@CariID", CariID);
                        Sorgu.Parameters.AddWithValue("@Tarih", IslemTarihi);
                        Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd")));
                        Sorgu.Parameters.AddWithValue("@FisNo", BordroNo);
                        Sorgu.Parameters.AddWithValue("@HareketTipi", "Müşteri");
                        Sorgu.Parameters.AddWithValue("@BA", "B");
                        Sorgu.Parameters.AddWithValue("@Borc", Tutar);
                        Sorgu.Parameters.AddWithValue("@Alacak", 0);
                        Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                        Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                        // The description records whether the note was partly paid, using the flag
                        // set while reading.
                        if (CariAciklama)
                            Sorgu.Parameters.AddWithValue("@Aciklama", "Muşteri Senedi İadesi | Fatura İade(Kısmı Ödenen Senet)");
                        else
                            Sorgu.Parameters.AddWithValue("@Aciklama", "Muşteri Senedi İadesi | Fatura İade ");
                        Sorgu.Parameters.AddWithValue("@DovizID", "");
                        Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@UstID", UstID);
                        Sorgu.Parameters.AddWithValue("@GuidID", null);
                        Sorgu.Parameters.AddWithValue("@Baglanti", null);
                        Sorgu.Parameters.AddWithValue("@RefNo", "İade");
                        Sorgu.Parameters.AddWithValue("@Tip", "CS");
                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                        Sorgu.ExecuteScalar();

                        // Runs inside the transaction, so a failure here undoes the note step and
                        // the debit.
                        SelveNia.AppointmentsDelete(Sorgu, Convert.ToString(ID), "CS");

                        transaction.Commit();
                    }
                }

                catch (Exception Hata)
                {
                    // Errors are rolled back and logged but not rethrown, so FormClosing carries
                    // on and the form still closes.
                    transaction.Rollback();
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name,
                   Application.ProductVersion, Hata.Message, Hata.ToString());
                }
                finally
                {
                    Sorgu.Transaction = null;
                }

            }
        }



        /// <summary>
        /// Fills txtBelgeNo with the procedure's scalar plus one, so 41 becomes "42". An empty
        /// result set converts to 0 and gives "1".
        /// </summary>
        public void BelgeNoOlustur()
        {

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariHareketiBelgeNoUret";
            txtBelgeNo.Text = Convert.ToString(Convert.ToInt32(Sorgu.ExecuteScalar()) + 1);

        }

    }
}
