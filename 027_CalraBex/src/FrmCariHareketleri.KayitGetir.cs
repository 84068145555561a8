/*
 * Loads a chosen current-account movement into the form's edit panel, decides which editors stay
 * usable, and handles currency rates, balance colouring and saving the layout on close. A
 * double-click reads the row's ID and runs a stored procedure through the shared command Sorgu. It
 * fills the editors and calls FormKilitle to lock or unlock them. For currency movements it
 * reloads the day's rates into GunlukKur through dtTarih_EditValueChanged, then writes the
 * record's stored rate over that day's rate. DovizHesapla later reads that table to convert
 * between local and foreign amounts, guarded by the kontrol flag. Each method clears Sorgu's
 * parameters before reusing it.
 */
using MineTra.Cari;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using MineTra;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MineTra.Genel;
using MineTra.Hata;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DortaLix;
using DrameRex;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;

namespace CalraBex
{
    /// <summary>
    /// CariHareketleri listesi formunda çift tıklanan kaydın özelliklerini gösterir.
    /// </summary>
    public partial class FrmCariHareketleri : Form
    {
        /// <summary>
        /// Cari hareketler listesinden çift tıklanan cari hareket kaydının bilgilerini forma getirir.
        /// </summary>
        public void gvCariHareketleri_DoubleClick(object sender, EventArgs e)
        {
            //Eğer çift tıklama işlemi boş bir alana yapılırsa bu kodlar çalışmasın. Boş alanda satır numarası 0'dan küçük gelir.
            if (!(gvCariHareketleri.FocusedRowHandle < 0))
            {
                // Any failure while reading or filling the form goes to YKHata.Kaydet with the
                // method name, and the form keeps whatever fields were set before the exception.
                try
                {
                    //Focuslanan kaydın bilgileri listeden alınır.
                    int CariHareketleriID = Convert.ToInt32(gvCariHareketleri.GetRowCellValue(gvCariHareketleri.FocusedRowHandle, "CariHareketleriID"));

                    // Sorgu is shared with other methods such as dtTarih_EditValueChanged, so
                    // leftover parameters like @Tarih must be removed before this procedure runs.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariHareketiGetir";
                    Sorgu.Parameters.AddWithValue("@CariHareketleriID", CariHareketleriID);

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        // Only the first returned row is used; when no row comes back, ilkTutar is
                        // reset to 0 and the editors keep their previous contents.
                        if (dr.Read())
                        {
                            //Güncelleme yapıldığı zaman bulup getirmesi için bu değişken kullanılır.
                            this.Tag = Convert.ToInt32(dr["CariHareketleriID"]);
                            //Değişkene bilgileri atayalım...
                            String Aciklama = Convert.ToString(dr["Aciklama"]);
                            String FisNo = Convert.ToString(dr["FisNo"]);
                            String HareketTipi = Convert.ToString(dr["HareketTipi"]);
                            String PlasiyerKod = Convert.ToString(dr["PlasiyerKod"]);
                            String BorcAlacak = Convert.ToString(dr["BA"]);
                            // The shown amount is debit plus credit, e.g. Borc 150 and Alacak 0
                            // gives 150. Which side it belongs to is chosen later from the BA
                            // column.
                            decimal Tutar = Convert.ToDecimal(Convert.ToDecimal(dr["Borc"]) + Convert.ToDecimal(dr["Alacak"]));
                            decimal DovizTutar = Convert.ToDecimal(dr["DovizBorc"]) + Convert.ToDecimal(dr["DovizAlacak"]);
                            bool DovizHareketineIsle = Convert.ToBoolean(dr["DovizHareketineIsle"]);
                            decimal Kur = Convert.ToDecimal(dr["Kur"]);
                            String DovizKod = Convert.ToString(dr["DovizKod"]);
                            String GrupKodu1 = Convert.ToString(dr["GrupKodu1"]);
                            int GrupKodu1ID = Convert.ToInt32(dr["GrupKodu1ID"]);
                            // This selection from HareketTipi is replaced further down by the one
                            // taken from BA, so the final cbBA index depends on BA.
                            if (Convert.ToString(dr["HareketTipi"]) == "Gelir")
                                cbBA.SelectedIndex=0;
                            else
                                cbBA.SelectedIndex =1;
                            DateTime Tarih = Convert.ToDateTime(dr["Tarih"]);
                            DateTime VadeTarihi = Convert.ToDateTime(dr["VadeTarihi"]);
                            String HesapID = Convert.ToString(dr["HesapID"]);
                            decimal Masraf = Convert.ToDecimal(dr["Masraf"]);
                            txtBelgeGrubu.Text = Convert.ToString(dr["FaturaGrupKodu"]);
                            txtBelgeGrubu.Tag = Convert.ToString(dr["FaturaGrupKod"]);
                            // UstID is kept in a form field; a non-blank value locks the editors
                            // below.
                            UstID = Convert.ToString(dr["UstID"]);
                            btnKaydiAc.Tag = Convert.ToString(dr["Tip"]);
                            // ilkTutar keeps the amount as it was loaded, before any editing.
                            ilkTutar = Tutar;
                            String KasaID = Convert.ToString(dr["KasaID"]);
                            String PosID = Convert.ToString(dr["PosID"]);
                            String KrediKartiID = Convert.ToString(dr["KrediKartiID"]);

                            BaglantiTipi = Convert.ToString(dr["Baglanti"]);
                            TaksitIadeCariHareketleriID = Convert.ToString(dr["TaksitIadeCariHareketleri"]);
                            // The reader is closed before more work because
                            // dtTarih_EditValueChanged runs another query on the same connection.
                            // An open reader would make that query fail unless multiple active
                            // result sets are enabled.
                            dr.Close();

                            // FormKilitle(false) disables the editors and enables btnKaydiAc;
                            // FormKilitle(true) does the reverse.
                            if (UstID.Trim().Length > 0)
                                FormKilitle(false);
                            else
                                FormKilitle(true);
                                                        
                            // Movements linked as FaturaTaksit or CariTaksit are locked as well,
                            // even when UstID is blank.
                            if (BaglantiTipi == "FaturaTaksit"
                                || BaglantiTipi == "CariTaksit") //Taksit hareketleri de silinemesin
                                FormKilitle(false);

                            // For Tip "CV" the order matters: FormKilitle(false) disables delete,
                            // and the next line enables it again. Such records can be deleted but
                            // not edited.
                            if (Convert.ToString(btnKaydiAc.Tag) == "CV")
                            {
                                FormKilitle(false);
                                ykIslem.btnSil.Enabled = true;
                            }

                            txtGrupKodu1.Tag = GrupKodu1ID;
                            txtGrupKodu1.Text = GrupKodu1;

                            // A currency amount above zero puts the form in currency mode; zero or
                            // a negative value is handled as a local-currency movement.
                            if (DovizTutar > 0)
                            {
                                // cbDoviz must be checked and the date set before the call,
                                // because the handler only fetches rates when cbDoviz is checked.
                                // The handler also resets txtDovizTutar to "0", which is why the
                                // amount is written after it.
                                dtTarih.DateTime = Tarih;
                                cbDoviz.Checked = true;
                                txtDovizBirim.Text = DovizKod;
                                dtTarih_EditValueChanged(null, null);

                                if (DovizKod != "")
                                {
                                    // Puts the record's stored rate into the day table's column
                                    // picked by _dovizParametre, so later conversions use the rate
                                    // the movement was saved with. If the table has no row for the
                                    // code, indexing [0] throws and the outer catch receives it.
                                    switch (_dovizParametre)
                                    {
                                        case 1: // ALIS
                                            GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Alis"] = Kur;
                                            break;
                                        case 2: // SATIS 
                                            GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Satis"] = Kur;
                                            break;
                                        case 3: // EFEKTIF ALIS
                                            GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifAlis"] = Kur;
                                            break;
                                        case 4: // EFEKTIF SATIS 
                                            GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifSatis"] = Kur;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                txtDovizTutar.Text = Convert.ToString(DovizTutar);
                                // The Tag carries the numeric rate next to the displayed currency
                                // amount, as DovizHesapla also does.
                                txtDovizTutar.Tag = Kur;
                                dtVadeTarihi.DateTime = VadeTarihi;
                            }
                            else
                            {
                                cbDoviz.Checked = false;
                                // Non-currency movements get a zero currency amount and rate and a
                                // blank currency code.
                                txtDovizTutar.Text = "0";
                                txtDovizTutar.Tag = "0";
                                txtDovizBirim.Text = string.Empty;
                                dtTarih.DateTime = Tarih;
                                dtVadeTarihi.DateTime = VadeTarihi;
                            }

                            txtDovizHareketineIsle.Checked = DovizHareketineIsle;
                            txtAciklama.Text = Aciklama;
                            txtBelgeNo.Text = FisNo;
                            txtIslemTuru.Text = HareketTipi;

                            // Each movement type focuses its matching account lookup.
                            // GetIndexByKeyValue gives the row index of the stored ID so the
                            // dropdown view points at that row.
                            switch (txtIslemTuru.Text)
                            {
                                case "Devir":
                                    // Devir records are editable only if
                                    // parametre.DevirHareketindeDuzeltmeYapilsin is true. The
                                    // open-record button is then disabled whatever FormKilitle set
                                    // it to.
                                    FormKilitle(parametre.DevirHareketindeDuzeltmeYapilsin);
                                    btnKaydiAc.Enabled = false;
                                    break;
                                case "Evrak":
                                    break;
                                case "Kasa":
                                    txtKasa.EditValue = KasaID;
                                    txtKasa.Properties.View.FocusedRowHandle = txtKasa.Properties.GetIndexByKeyValue(txtKasa.EditValue);
                                    break;
                                case "Kredi Kartı":
                                    txtKrediKartiHesabi.EditValue = KrediKartiID;
                                    txtKrediKartiHesabi.Properties.View.FocusedRowHandle = txtKrediKartiHesabi.Properties.GetIndexByKeyValue(txtKrediKartiHesabi.EditValue);
                                    break;
                                case "Pos":
                                    txtPosHesabi.EditValue = PosID;
                                    txtPosHesabi.Properties.View.FocusedRowHandle = txtPosHesabi.Properties.GetIndexByKeyValue(txtPosHesabi.EditValue);
                                    break;
                                case "Banka":
                                    txtIslemUcreti.Text = Convert.ToString(Masraf);
                                    txtBanka.EditValue = HesapID;
                                    txtBanka.Properties.View.FocusedRowHandle = txtBanka.Properties.GetIndexByKeyValue(txtBanka.EditValue);
                                    break;
                            }


                            txtPlasiyer.Text = PlasiyerKod;
                            // This is the final debit/credit choice: "B" selects index 0, any
                            // other value selects index 1.
                            if (BorcAlacak == "B") cbBA.SelectedIndex = 0; else cbBA.SelectedIndex = 1;
                            txtTutar.Text = Convert.ToString(Tutar);

                            // Save stays disabled right after loading, even when FormKilitle(true)
                            // enabled it.
                            ykIslem.btnKaydet.Enabled = false;

                            // cariLive is false only while focus moves to txtBelgeNo, and is
                            // raised again right after.
                            cariLive = false;
                            txtBelgeNo.Focus();
                            cariLive = true;

                            // After the locking above, the button is enabled when the last
                            // FormKilitle call passed false, unless the Devir case disabled it. In
                            // that case the linked record is opened at once.
                            if (btnKaydiAc.Enabled == true)
                            {
                                btnKaydiAc_ItemClick(null, null);
                            }
                        }
                        else
                        {
                            ilkTutar = 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu,DateTime.Now.ToString(),this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,Application.ProductVersion,ex.Message , ex.ToString());
                }
            }

        }

        /// <summary>
        /// true enables every listed editor plus save and delete and disables btnKaydiAc; false
        /// does the opposite. The account lookups and txtGrupKodu1 are not touched.
        /// </summary>
        private void FormKilitle(bool kilit)
        {
            txtBelgeNo.Enabled = kilit;
            cbBA.Enabled = kilit;          
            txtPlasiyer.Enabled = kilit;
            txtIslemTuru.Enabled = kilit;
            txtTutar.Enabled = kilit;
            cbDoviz.Enabled = kilit;
            txtDovizTutar.Enabled = kilit;
            txtDovizBirim.Enabled = kilit;
            txtAciklama.Enabled = kilit;
            ykIslem.btnKaydet.Enabled = kilit;
            ykIslem.btnSil.Enabled = kilit;
            dtTarih.Enabled = kilit;
            dtVadeTarihi.Enabled = kilit;
            btnKaydiAc.Enabled = !kilit;
        }

        private void dtTarih_EditValueChanged(object sender, EventArgs e)
        {
            // DegisiklikKontrolu runs on every date change, also when the movement is not in
            // currency.
            DegisiklikKontrolu(null, null);
            if (cbDoviz.Checked == true)
            {
                try
                {
                    // Rows are cleared so the table holds only the new date's rates. An empty
                    // result leaves it empty, which DovizHesapla treats as no rate found.
                    GunlukKur.Rows.Clear();
                    // Formatting to yyyy-MM-dd and parsing back drops the time part, so any time
                    // of day becomes midnight of that date.
                    DateTime Tarih = Convert.ToDateTime(dtTarih.DateTime.ToString("yyyy-MM-dd"));

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_GunlukKurGetir";
                    Sorgu.Parameters.AddWithValue("@Tarih", Tarih);
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(GunlukKur);
                    // The currency amount is reset because rates from an earlier date no longer
                    // apply to it.
                    txtDovizTutar.Text = "0";
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu,DateTime.Now.ToString(),this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,Application.ProductVersion,ex.Message,ex.ToString());
                }
            }
        }

        /// <summary>
        /// islem sets the direction: OnceBirimKur derives the currency amount from txtTutar, and
        /// OnceTutarKur derives txtTutar from the currency amount.
        /// </summary>
        private void DovizHesapla(MineTra.Genel.KasaIslemSirasi islem)
        {
            try
            {
                // kontrol guards against re-entry. If changing txtDovizTutar or txtTutar here
                // leads back into this method, the nested call returns at once, and finally
                // restores the flag even after an exception.
                if (kontrol)
                {
                    kontrol = false;
                    if (cbDoviz.Checked == true)
                    {
                        decimal Kur = 0;
                        // A blank currency code defaults to USD before any lookup.
                        if (txtDovizBirim.Text.Trim().Length == 0) txtDovizBirim.Text = "USD";
                        // With no rates loaded, the user is asked only while dovizKurUyari is
                        // true, and the flag is cleared after one prompt. Even after rates are
                        // fetched and reloaded, Kur stays 0 in this call because it is not read
                        // again.
                        if (GunlukKur.Rows.Count == 0)
                        {
                            if (dovizKurUyari == true)
                            {
                                DialogResult cvp = MessageBox.Show(dtTarih.DateTime.ToString("yyyy-MM-dd") + " tarihine ait kur bulunamadı, günlük kurlar çekilsin mi?", "Seçim", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (cvp == DialogResult.Yes)
                                {
                                    FenteLor.FrmDovizKur fGunlukKur = new FenteLor.FrmDovizKur(Sorgu, yetki);
                                    fGunlukKur.ShowDialog();
                                    dtTarih_EditValueChanged(null, null);
                                }
                                else
                                {
                                    Kur = 0;
                                }
                                dovizKurUyari = false;
                            }
                            else
                            {
                                Kur = 0;
                            }
                        }
                        else
                        {
                            // The rate column follows _dovizParametre 1 to 4; any other value
                            // leaves Kur at 0. A code with no matching row makes [0] throw, and
                            // the general catch receives it.
                            switch (_dovizParametre)
                            {
                                case 1: // ALIS
                                    Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Alis"]);
                                    break;
                                case 2: // SATIS 
                                    Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Satis"]);
                                    break;
                                case 3: // EFEKTIF ALIS
                                    Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifAlis"]);
                                    break;
                                case 4: // EFEKTIF SATIS 
                                    Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifSatis"]);
                                    break;
                                default:
                                    break;
                            }
                        }
                        txtDovizTutar.Tag = Kur;
                        // Example with Kur 35: OnceBirimKur turns Tutar 350 into 10, and
                        // OnceTutarKur turns 10 into 350. A zero rate gives "0" in the first case
                        // instead of dividing by zero. Text that does not parse as decimal throws
                        // and is logged.
                        switch (islem)
                        {
                            case MineTra.Genel.KasaIslemSirasi.OnceBirimKur:
                                if (Kur > 0)
                                    txtDovizTutar.Text = Convert.ToString(Convert.ToDecimal(txtTutar.Text) / Kur);
                                else
                                    txtDovizTutar.Text = "0";
                                break;
                            case MineTra.Genel.KasaIslemSirasi.OnceTutarKur:
                                txtTutar.Text = Convert.ToString(Convert.ToDecimal(txtDovizTutar.Text) * Kur);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // A null reference during lookup is logged with a fixed message saying the chosen
                // currency's rate was not found.
                YKHata.Kaydet(Sorgu,DateTime.Now.ToString(),this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,Application.ProductVersion, "Seçilen döviz biriminin kur bilgisi bulunamadı.",ex.ToString());
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu,DateTime.Now.ToString(),this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,Application.ProductVersion,ex.Message ,ex.ToString());
            }
            finally
            {
                // Runs on every exit path, so the next call is not blocked after a failure.
                kontrol = true;
            }
        }

        /// <summary>
        /// A positive balance is drawn bold red and a negative one bold blue; zero keeps the
        /// default look. A DBNull value throws in Convert.ToDecimal and is logged rather than
        /// drawn.
        /// </summary>
        private void gvBakiye_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Bakiye")
            {
                try
                {
                    if (Convert.ToDecimal(gvBakiye.GetRowCellValue(e.RowHandle, "Bakiye")) > 0)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.ForeColor = Color.Red;
                    }
                    if (Convert.ToDecimal(gvBakiye.GetRowCellValue(e.RowHandle, "Bakiye")) < 0)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.ForeColor = Color.Blue;
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu,DateTime.Now.ToString(),this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,Application.ProductVersion,ex.Message ,ex.ToString());
                }
            }
        }

        /// <summary>
        /// Same colouring rule as gvBakiye, applied to the Bakiye column of the movements list.
        /// </summary>
        private void gvCariHareketleri_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Bakiye")
            {
                try
                {
                    if (Convert.ToDecimal(gvCariHareketleri.GetRowCellValue(e.RowHandle, "Bakiye")) > 0)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.ForeColor = Color.Red;
                    }
                    if (Convert.ToDecimal(gvCariHareketleri.GetRowCellValue(e.RowHandle, "Bakiye")) < 0)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.ForeColor = Color.Blue;
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu,DateTime.Now.ToString(),this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,Application.ProductVersion,ex.Message ,ex.ToString());
                }
            }
        }

        private void dtTarih_Leave(object sender, EventArgs e)
        {
            // The due date cannot be set earlier than the movement date once the date editor loses
            // focus.
            dtVadeTarihi.Properties.MinValue = dtTarih.DateTime;
        }

        private void ykIslem_Load(object sender, EventArgs e)
        {

        }

        private void FrmCariHareketleri_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both grids' layouts are saved under the same "CariHareketleri" key for the current
            // user, together with the totals panel height and the window state.
            MineTra.Genel.GridAyari.GridAyarKaydet(gvCariHareketleri, this.ToString(), "CariHareketleri", Sorgu, _Sirket.KullaniciID);
            MineTra.Genel.GridAyari.GridAyarKaydet(gvBakiye, this.ToString(), "CariHareketleri", Sorgu, _Sirket.KullaniciID);
            MineTra.Genel.KaydetYukseklikAyari.KaydetYukseklikAyariKaydet(paneltoplamlar.Height, this.ToString(), "CariHareketleriToplamlarYuksekligi", Sorgu, _Sirket.KullaniciID);
            MineTra.YKUtilss.FormDurumKaydet(MenuIslem.CariHareketleri, _Sirket.KullaniciID, WindowState);
        }
    }
}
