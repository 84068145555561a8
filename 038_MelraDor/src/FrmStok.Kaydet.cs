/*
 * Saves a stock card with its variants, units, prices, suppliers and custom fields. The demo
 * count, right check, required fields and barcode leave handler run first. Everything else runs in
 * one SqlTransaction on Baglanti: the name, code and barcode checks, the main p_StokKaydet call,
 * inserts for unsaved variant rows and their prices, then the unit, price and supplier rows and
 * the panelControl editors. The shared Sorgu command is reset before each reuse, and lookups use
 * their own SqlCommand on the same transaction. Child saves read the card ID that the main save
 * leaves in txtStokKodu.Tag, so that save must come first. On failure IDleriGeriYukle restores the
 * row IDs and the error is logged.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BRIRODOR;
using MineTra;
using DevExpress.XtraEditors.Repository;
using MineTra.Genel;
using JalmeDex;
using ZalsaLor;
using DevExpress.XtraEditors;
using MineTra.DrameRel;
using Hata = MineTra.Hata;
using DevExpress.XtraSplashScreen;

namespace MelraDor
{
    public partial class FrmStok : Form
    {
        /// <summary>
        /// Saves the card and everything attached to it. The demo limit, the right, the required
        /// fields and the barcode handler are checked first. Inside one transaction come the name,
        /// the code, barcode repeats and code uniqueness before p_StokKaydet. The main card,
        /// variants, units, purchase and sales prices, suppliers and custom fields follow. All of
        /// them share the Sorgu command, whose parameters and command type are reset before every
        /// reuse.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The outer try wraps the whole handler. A failure anywhere ends up logged here
            // instead of reaching the Windows Forms message loop. That includes a Rollback or
            // logging call that itself throws inside the inner catch, and the disposal of the
            // transaction.
            try
            {
                // In demo mode a save is refused once more than 100 non-deleted items exist. With
                // 100 items a save still goes through, with 101 it is refused, and that applies to
                // edits as well as new cards. The count runs before the transaction begins, and
                // NOLOCK lets it include uncommitted rows.
                if (_Sirket.LisansKodu == "DEMO")
                {
                    // Sorgu may still hold parameters and a stored-procedure command type from an
                    // earlier use on this form. Both are reset before the plain text count query
                    // is set.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = " Select count(*) Kontrol From Stoklar S(NOLOCK) " +
                                       " Where S.Silindi = 0 ";
                    // The reader is disposed by the using before any other command runs on
                    // Baglanti. Unless the connection allows multiple active result sets, an open
                    // reader blocks every other command on that connection.
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                        if (dr.Read())
                        {
                            // count(*) with no GROUP BY always yields exactly one row, so Read
                            // succeeds whenever the query itself runs. The value is never DBNull.
                            int Kontrol = Convert.ToInt32(dr["Kontrol"]);
                            // The exception goes straight to the outer catch, where it is only
                            // logged. This handler shows no message box for the refusal.
                            if (Kontrol > 100) throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                        }
                }

                // A missing right throws before any transaction starts, so only the outer catch
                // logs it.
                if (!yetki.StokStokKartiKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                // A false result ends the save here; nothing has been written yet.
                if (!ZorunluAlan.KontrolEt(ModulTipi.Stok, this, Sorgu)) return;

                // Runs the barcode field's leave handler with null arguments before the
                // transaction, so its effect on txtBarkod is in place when the repeat check reads
                // it. Its exceptions land in the outer catch.
                txtBarkod_Leave(null, null);

                // Everything from here to Commit runs in one local transaction on Baglanti.
                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless that command's Transaction is set, which is why each lookup
                // SqlCommand below assigns myTrans. An early return inside this block leaves
                // without Commit, and disposing the uncommitted transaction rolls back whatever
                // already ran in it, the p_StokKoduOlustur call included. The text box keeps the
                // generated code either way.
                object eskiStokID = txtStokKodu.Tag;
                // DataTable.Copy duplicates both schema and rows. These snapshots keep each row's
                // current ID values by position, and they are taken before the transaction begins
                // so that they hold the state from before any ID is written back.
                DataTable eskiModelKartlari = ModelKartListesi.Copy();
                DataTable eskiBirimler = birimler.Copy();
                DataTable eskiFiyatlarAlis = fiyatlarAlis.Copy();
                DataTable eskiFiyatlarSatis = fiyatlarSatis.Copy();
                DataTable eskiTedarikciler = tedatikciler.Copy();
                // BeginTransaction throws when Baglanti is closed or already has a pending local
                // transaction, since SqlConnection allows only one at a time. That failure reaches
                // the outer catch before the inner try exists, so no grid is touched.
                using (SqlTransaction myTrans = Baglanti.BeginTransaction())
                {
                    // From here every Sorgu execution in this block is part of myTrans, including
                    // the code generation, the barcode generation for variants and all child
                    // saves. The finally below clears it again.
                    Sorgu.Transaction = myTrans;
                    try
                    {
                        // A name made only of spaces counts as empty. No write has run yet at this
                        // point, so the return only warns, moves focus and lets the using dispose
                        // the unused transaction.
                        if (txtStokIsmi.Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Stok ismi girmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtStokIsmi.Focus();
                            return;
                        }

                        // With the setting 'H' the code must be typed. Any other value lets an
                        // empty code be filled from p_StokKoduOlustur, with @TIP passed as the
                        // string "-1".
                        if (parametre.StokKodunuOtomatikVer == 'H')
                        {
                            // With typed codes required, a code made only of spaces is refused the
                            // same way as an empty one.
                            if (txtStokKodu.Text.Trim().Length == 0)
                            {
                                MessageBox.Show("Stok kodu girmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtStokKodu.Focus();
                                return;
                            }
                        }
                        else
                        {
                            // When generation is allowed, a code that is already filled in is kept
                            // as typed. Only an empty or whitespace-only box calls the procedure.
                            if (txtStokKodu.Text.Trim().Length == 0)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_StokKoduOlustur";
                                Sorgu.Parameters.AddWithValue("@TIP", "-1");
                                // ExecuteScalar returns the first column of the first row.
                                // Convert.ToString turns a null or DBNull result into an empty
                                // string, and that empty code then goes through the duplicate
                                // check below unchanged.
                                txtStokKodu.Text = Convert.ToString(Sorgu.ExecuteScalar());
                            }
                        }
                        //Barkod tekrarlanma kontrol
                        ArrayList barkod = new ArrayList();
                        // Collects the main barcode and each unit row's barcode from the grid.
                        // Every value is compared with every entry, itself included, so a count
                        // above 1 means a repeat. Empty barcodes are not checked. The first repeat
                        // throws and rolls the transaction back.
                        barkod.Add(txtBarkod.Text);
                        // Unit barcodes are read from the grid view by row handle, from 0 to
                        // RowCount - 1, not from the birimler table. Convert.ToString makes a null
                        // cell an empty string, which the repeat check skips.
                        for (int i = 0; i < gvBirimler.RowCount; i++) barkod.Add(Convert.ToString(gvBirimler.GetRowCellValue(i, "Barkod")));

                        ListBox tekrarlanan = new ListBox();
                        int sayi = 0;
                        // Example: main barcode "A" with unit barcodes "B" and "A" gives the list
                        // [A, B, A]. The outer pass for the first "A" counts 2 and throws. With
                        // [A, "", ""] each empty entry also counts 2 but fails the length test, so
                        // no error is raised.
                        foreach (string baz in barkod)
                        {
                            sayi = 0;
                            foreach (string baz2 in barkod)
                            {
                                // String equality here is ordinal and case-sensitive, so "abc" and
                                // "ABC" are not counted as the same barcode, and neither are
                                // values that differ only in surrounding spaces.
                                if (baz == baz2) sayi = sayi + 1;
                            }
                            if (sayi > 1 && baz.Length > 0 && !tekrarlanan.Items.Contains(baz))
                            {
                                // The throw leaves the inner try, so the catch restores IDs, rolls
                                // back and logs. The user gets no message box from this method for
                                // a repeated barcode.
                                throw new Exception("Tekrarlanan barkod mevcut, lütfen kontrol ediniz.");
                            }
                        }

                        // Automatic main barcode filling runs after the repeat check. A barcode
                        // generated here is therefore not compared with the unit barcodes in this
                        // save.
                        if (parametre.BarkodKodunuOtomatikVer)
                            if (txtBarkod.Text.Trim().Length == 0) BarkodKodunuOtomatikVer();

                        // This clears the @TIP parameter left over when code generation ran above.
                        // The duplicate check would otherwise carry an extra parameter into
                        // p_StokKayitKontrol.
                        Sorgu.Parameters.Clear();
                        // A non-zero result stops the save. The current ID from Tag, -1 for a new
                        // card, goes along with the code, and the return rolls back through
                        // disposal.
                        Sorgu.CommandText = "p_StokKayitKontrol";
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
                        // The code sent is the text as it stands now, so a code just generated by
                        // p_StokKoduOlustur is checked as well.
                        Sorgu.Parameters.AddWithValue("@StokKod", txtStokKodu.Text);
                        //Mükerrer kayıt kontrolsü
                        if (Convert.ToInt32(Sorgu.ExecuteScalar()) > 0)
                        {
                            MessageBox.Show("Stok kodu daha önceden kaydedilmiş.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokKaydet";
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        // Tag holds "-1" for a card not yet saved; after the save below it holds
                        // the integer ID.
                        if (txtStokKodu.Tag.ToString() == "-1") { Sorgu.Parameters.AddWithValue("@ID", -1); }
                        else { Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag)); }


                        // Only the exact text "Aktif" counts as active.
                        Sorgu.Parameters.AddWithValue("@Durumu", (cbDurum.Text == "Aktif") ? true : false);
                        // Round-tripping through "yyyy-MM-dd" drops the time of day, so 14:35 on
                        // any day is sent as midnight of that day.
                        Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(dtKayitTarihi.DateTime.ToString("yyyy-MM-dd")));
                        // SqlClient binds stored-procedure parameters by name, so the order of the
                        // additions below does not matter to the call. Each name must match a
                        // parameter of p_StokKaydet.
                        Sorgu.Parameters.AddWithValue("@StokKod", txtStokKodu.Text);
                        Sorgu.Parameters.AddWithValue("@StokIsim", txtStokIsmi.Text);
                        Sorgu.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                        // The unit text and the global unit code are both sent as typed text. The
                        // same txtOlcuBirimi text is used later as both unit code and unit name
                        // for variant prices.
                        Sorgu.Parameters.AddWithValue("@OlcuBirimi", txtOlcuBirimi.Text);
                        Sorgu.Parameters.AddWithValue("@GlobalOlcuBirimKodu", txtOlcuBirimKodu.Text);
                        // Calorie value, cooking time and allergen warning go over as raw text
                        // with no conversion. Any type handling is left to the procedure's
                        // parameter types.
                        Sorgu.Parameters.AddWithValue("@KaloriDegeri", txtKaloriDeg.Text);
                        Sorgu.Parameters.AddWithValue("@PisirilmeSuresi", txtPisirilmeSuresi.Text);
                        Sorgu.Parameters.AddWithValue("@AlerjenUyarisi", txtAlerjenUyarisi.Text);
                        // The production place is taken from the button editor's Tag as whatever
                        // object it holds, without conversion.
                        Sorgu.Parameters.AddWithValue("@UretimYeriID", btnEditUretimYeri.Tag);
                        Sorgu.Parameters.AddWithValue("@YerliUretim", chYerliUretim.Checked);
                        // A parameter added with a C# null value, unlike DBNull.Value, is not sent
                        // at all, so the call relies on the procedure's default for it. The same
                        // holds for every "else ... null" branch below and for any Tag or
                        // EditValue that is null.
                        if (txtDepo.Text.Trim().Length > 0) Sorgu.Parameters.AddWithValue("@DepoKodu", Convert.ToInt32(txtDepo.Tag));
                        else Sorgu.Parameters.AddWithValue("@DepoKodu", null);
                        // Empty tax fields are sent as 0. The conversion uses the current culture,
                        // so the typed decimal separator must match it.
                        Sorgu.Parameters.AddWithValue("@KdvAlis", Convert.ToDecimal(txtKdvAlis.Text == "" ? "0" : txtKdvAlis.Text));
                        Sorgu.Parameters.AddWithValue("@KdvSatis", Convert.ToDecimal(txtKdvSatis.Text == "" ? "0" : txtKdvSatis.Text));
                        Sorgu.Parameters.AddWithValue("@Otv", Convert.ToDecimal(txtOtv.Text == "" ? "0" : txtOtv.Text));
                        Sorgu.Parameters.AddWithValue("@OtvFiyat", Convert.ToDecimal(txtOtvFiyat.Text == "" ? "0" : txtOtvFiyat.Text));
                        Sorgu.Parameters.AddWithValue("@Oiv", Convert.ToDecimal(txtOiv.Text == "" ? "0" : txtOiv.Text));
                        Sorgu.Parameters.AddWithValue("@TevkifatPay", Convert.ToInt32(txtTevkifatPayy.Text == ""
                                                                                                     ? "0"
                                                                                                     : txtTevkifatPayy.Text));
                        Sorgu.Parameters.AddWithValue("@TevkifatPayda", Convert.ToInt32(txtTevkifatPayda.Text == "" ? "0" : txtTevkifatPayda.Text));
                        // @UreticiKodu is the typed maker code as plain text. It is separate from
                        // the @UreticiFirmaID lookup further down, which resolves txtUreticiFirma
                        // instead.
                        Sorgu.Parameters.AddWithValue("@UreticiKodu", txtUreticiKodu.Text);
                        // Unlike the tax fields, @PlasiyerOrani, @OzgulKutle, the discount fields,
                        // the stock limits and @MinFiyat have no empty fallback. An empty or
                        // non-numeric value throws FormatException and the whole save rolls back.
                        Sorgu.Parameters.AddWithValue("@PlasiyerOrani", Convert.ToInt32(txtPlasiyerOrani.Text));
                        // The GTIP number is passed as text, so leading zeros and any separators
                        // in it reach the procedure unchanged.
                        Sorgu.Parameters.AddWithValue("@GTIPNo", txtGTIPNo.Text);
                        Sorgu.Parameters.AddWithValue("@OzgulKutle", Convert.ToDecimal(txtOzgulKutle.Text));

                        if (txtGrupKodu1.Text.Trim().Length > 0)
                        {
                            // Resolves the typed group code to its ID, with the group type taken
                            // from the box's Tag. ExecuteScalar returns null when no row matches,
                            // and Convert.ToInt32(null) is 0, so an unknown code is sent as 0
                            // rather than left out. Only an empty box omits the parameter. The
                            // same pattern repeats for txtGrupKodu2 to 6, txtMarka, txtModel,
                            // txtRenk, txtBeden and txtKalite, here and in the variant loop.
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu1.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu1.Tag));
                            cmd.Transaction = myTrans;
                            // ExecuteScalar reads only the first column of the first row. If one
                            // code and Tur pair matched several GrupKodlari rows, only the first
                            // returned ID would be sent.
                            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);

                        // Each box's own Tag supplies the Tur used in its lookup. The same code
                        // text can therefore resolve to different IDs in different group boxes.
                        if (txtGrupKodu2.Text.Trim().Length > 0)
                        {
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu2.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu2.Tag));
                            cmd.Transaction = myTrans;
                            Sorgu.Parameters.AddWithValue("@GrupKodu2ID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);

                        if (txtGrupKodu3.Text.Trim().Length > 0)
                        {
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu3.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu3.Tag));
                            cmd.Transaction = myTrans;
                            Sorgu.Parameters.AddWithValue("@GrupKodu3ID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@GrupKodu3ID", null);

                        if (txtGrupKodu4.Text.Trim().Length > 0)
                        {
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu4.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu4.Tag));
                            cmd.Transaction = myTrans;
                            Sorgu.Parameters.AddWithValue("@GrupKodu4ID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@GrupKodu4ID", null);

                        if (txtGrupKodu5.Text.Trim().Length > 0)
                        {
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu5.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu5.Tag));
                            cmd.Transaction = myTrans;
                            Sorgu.Parameters.AddWithValue("@GrupKodu5ID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@GrupKodu5ID", null);

                        if (txtGrupKodu6.Text.Trim().Length > 0)
                        {
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu6.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu6.Tag));
                            cmd.Transaction = myTrans;
                            Sorgu.Parameters.AddWithValue("@GrupKodu6ID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@GrupKodu6ID", null);

                        // The four description fields are sent as text. An empty box sends an
                        // empty string, not null, so these parameters are always passed.
                        Sorgu.Parameters.AddWithValue("@Aciklama1", txtAciklama1.Text);
                        Sorgu.Parameters.AddWithValue("@Aciklama2", txtAciklama2.Text);
                        Sorgu.Parameters.AddWithValue("@Aciklama3", txtAciklama3.Text);
                        Sorgu.Parameters.AddWithValue("@Aciklama4", txtAciklama4.Text);

                        if (txtUreticiFirma.Text.Trim().Length > 0)
                        {
                            // Resolves the manufacturer code through p_CariGetir. The first column
                            // of the first row is taken as the ID, and no row gives 0 as with the
                            // group codes.
                            SqlCommand cmd = new SqlCommand("Exec dbo.p_CariGetir @CariKod", Baglanti);
                            cmd.Parameters.AddWithValue("@CariKod", txtUreticiFirma.Text);
                            cmd.Transaction = myTrans;
                            // If the first column p_CariGetir returns is not numeric,
                            // Convert.ToInt32 throws and the whole save rolls back through the
                            // inner catch.
                            Sorgu.Parameters.AddWithValue("@UreticiFirmaID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@UreticiFirmaID", null);

                        if (txtMarka.Text.Trim().Length > 0)
                        {
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtMarka.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtMarka.Tag));
                            cmd.Transaction = myTrans;
                            Sorgu.Parameters.AddWithValue("@MarkaID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@MarkaID", null);

                        if (txtModel.Text.Trim().Length > 0)
                        {
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtModel.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtModel.Tag));
                            cmd.Transaction = myTrans;
                            Sorgu.Parameters.AddWithValue("@ModelID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@ModelID", null);

                        if (txtRenk.Text.Trim().Length > 0)
                        {
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtRenk.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtRenk.Tag));
                            cmd.Transaction = myTrans;
                            Sorgu.Parameters.AddWithValue("@RenkID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@RenkID", null);

                        if (txtBeden.Text.Trim().Length > 0)
                        {
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtBeden.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtBeden.Tag));
                            cmd.Transaction = myTrans;
                            Sorgu.Parameters.AddWithValue("@BedenID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@BedenID", null);

                        if (txtKalite.Text.Trim().Length > 0)
                        {
                            SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                            cmd.Parameters.AddWithValue("@GrupKod", txtKalite.Text);
                            cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtKalite.Tag));
                            cmd.Transaction = myTrans;
                            Sorgu.Parameters.AddWithValue("@KaliteID", Convert.ToInt32(cmd.ExecuteScalar()));
                        }
                        else Sorgu.Parameters.AddWithValue("@KaliteID", null);

                        // The user name comes from _Sirket. Every child save below passes the same
                        // value as @KayitYapanKullanici.
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);

                        // Example: under a culture with comma decimals and dot grouping, "2,5"
                        // converts to 2.5. "2.5" converts to 25, because Convert.ToDecimal accepts
                        // the dot as a group separator.
                        Sorgu.Parameters.AddWithValue("@IskontoAlis1", Convert.ToDecimal(txtAlisIskonto1.Text));
                        Sorgu.Parameters.AddWithValue("@IskontoAlis2", Convert.ToDecimal(txtAlisIskonto2.Text));
                        Sorgu.Parameters.AddWithValue("@IskontoAlis3", Convert.ToDecimal(txtAlisIskonto3.Text));
                        Sorgu.Parameters.AddWithValue("@IskontoAlis4", Convert.ToDecimal(txtAlisIskonto4.Text));
                        Sorgu.Parameters.AddWithValue("@IskontoSatis1", Convert.ToDecimal(txtSatisIskonto1.Text));
                        Sorgu.Parameters.AddWithValue("@IskontoSatis2", Convert.ToDecimal(txtSatisIskonto2.Text));
                        Sorgu.Parameters.AddWithValue("@IskontoSatis3", Convert.ToDecimal(txtSatisIskonto3.Text));
                        Sorgu.Parameters.AddWithValue("@IskontoSatis4", Convert.ToDecimal(txtSatisIskonto4.Text));

                        // Only truly empty text becomes 0; a value made of spaces fails the
                        // conversion.
                        if (txtVadeGunu.Text.Length == 0) Sorgu.Parameters.AddWithValue("@VadeGunu", 0);
                        else Sorgu.Parameters.AddWithValue("@VadeGunu", Convert.ToInt32(txtVadeGunu.Text));
                        Sorgu.Parameters.AddWithValue("@MinimumStok", Convert.ToDecimal(txtMinimumStok.Text));
                        Sorgu.Parameters.AddWithValue("@MaxsimumStok", Convert.ToDecimal(txtMaximumStok.Text));

                        // Each check box sends its Checked state as a bool, which SqlClient maps
                        // to bit. None of these flags depends on another in this code.
                        Sorgu.Parameters.AddWithValue("@LimitUyarisi", cbLimitUyarisi.Checked);
                        Sorgu.Parameters.AddWithValue("@LimitDisindaIslemiDurdur", cbLimitDisindaIslemiDurdur.Checked);
                        Sorgu.Parameters.AddWithValue("@EksiBakiyeUyarisi", cbEksiBakiyeUyarisi.Checked);
                        Sorgu.Parameters.AddWithValue("@EksiBakiyedeIslemiDurdur", cbEksiBAkiyedeIslemiDurdur.Checked);
                        Sorgu.Parameters.AddWithValue("@StokKilitle", cbStokKilitle.Checked);
                        Sorgu.Parameters.AddWithValue("@GiristeSeriKullan", cbGiristeSeriKullan.Checked);
                        Sorgu.Parameters.AddWithValue("@CikistaSeriKullan", cbCikistaSeriKullan.Checked);
                        Sorgu.Parameters.AddWithValue("@SeriOnDeger", txtSeriOndeger.Text);
                        Sorgu.Parameters.AddWithValue("@AnaStokID", txtAnaStokKod.Tag);
                        Sorgu.Parameters.AddWithValue("@TeraziUrunu", txtTeraziUrunu.Checked);
                        // EditValue is sent as whatever object the lookup editor holds, with no
                        // conversion. Its runtime type must be one SqlClient can map to a SQL
                        // type.
                        Sorgu.Parameters.AddWithValue("@VarsayilanDepo", txtVarsayilanDepo.EditValue);


                        // The minimum price, like the discounts, throws on empty text. It is one
                        // more field that must hold a number for any save to succeed.
                        Sorgu.Parameters.AddWithValue("@MinFiyat", Convert.ToDecimal(txtMinFiyat.Text));

                        //Price Model
                        var MODEL_BLOB = dynamicTable != null ? Yardimci.DTSerialize(dynamicTable) : null;
                        // With no dynamicTable the blob is null and the parameter is not sent.
                        Sorgu.Parameters.AddWithValue("@ModelDataTable", MODEL_BLOB);

                        // The price type is again an unconverted EditValue, and BoyutGrupKodu is
                        // sent as the form field holds it.
                        Sorgu.Parameters.AddWithValue("@FiyatTipi", txtModelFiyatTipi.EditValue);
                        Sorgu.Parameters.AddWithValue("@BoyutGrupKodu", BoyutGrupKodu);

                        // These four codes share one rule: a box that is empty after trimming
                        // leaves the parameter unsent, and otherwise the text must parse as an
                        // integer. Example: " 12 " passes the length test, and Convert.ToInt32
                        // accepts the surrounding spaces and gives 12.
                        if (txtIstisnaKodu.Text.Trim().Length > 0) Sorgu.Parameters.AddWithValue("@IstisnaKodu", Convert.ToInt32(txtIstisnaKodu.Text));
                        else Sorgu.Parameters.AddWithValue("@IstisnaKodu", null);
                        // The exception description is sent even when the exception code box is
                        // empty and @IstisnaKodu is left out.
                        Sorgu.Parameters.AddWithValue("@IstisnaAciklama", txtIstisnaAdi.Text);
                        if (txtTevkifatKodu.Text.Trim().Length > 0) Sorgu.Parameters.AddWithValue("@TevkifatKodu", Convert.ToInt32(txtTevkifatKodu.Text));
                        else Sorgu.Parameters.AddWithValue("@TevkifatKodu", null);
                        if (txtOTVKodu.Text.Trim().Length > 0) Sorgu.Parameters.AddWithValue("@OTVKodu", Convert.ToInt32(txtOTVKodu.Text));
                        else Sorgu.Parameters.AddWithValue("@OTVKodu", null);
                        if (txtOIVKodu.Text.Trim().Length > 0) Sorgu.Parameters.AddWithValue("@OIVKodu", Convert.ToInt32(txtOIVKodu.Text));
                        else Sorgu.Parameters.AddWithValue("@OIVKodu", null);

                        // The procedure returns the card's ID, new or existing, and it replaces
                        // the "-1" marker in Tag. This must happen before the variant loop and the
                        // unit, price, supplier and custom-field saves, which all read the ID from
                        // Tag. A second click then updates the same record instead of inserting
                        // again.
                        txtStokKodu.Tag = Convert.ToInt32(Sorgu.ExecuteScalar());

                        // The wait form stays up during the variant loop and is closed after it.
                        SplashScreenManager.ShowForm(this, typeof(WaitProcess), true, true, false);

                        #region Alt Model Stok
                        //Model Stok kartları eklenecek
                        foreach (DataRow dr in ModelKartListesi.Rows)
                        {
                            // SplashScreenManager.Default refers to the wait form shown just
                            // above, so this call relies on ShowForm having run first. The caption
                            // is the row's StokIsim with a fixed suffix.
                            SplashScreenManager.Default.SendCommand(WaitProcess.SplashScreenCommand.Caption, Convert.ToString(dr["StokIsim"]) + " alt stok oluşturuluyor!..");
                            // Only variant rows not yet saved (StokID -1) are inserted. Rows that
                            // already carry an ID are neither updated nor repriced by this loop.
                            if (Convert.ToString(dr["StokID"]).Length == 0 || Convert.ToInt32(dr["StokID"]) == -1)
                            {
                                // A barcode is generated only when the option is checked and the
                                // row has none. It is stored into the row so the variant insert
                                // below sends it.
                                if (txtModelKartiBarkoduOtomatikVer.Checked)
                                {
                                    // Convert.ToString turns a DBNull barcode cell into an empty
                                    // string, so a null cell also gets a generated barcode.
                                    if (Convert.ToString(dr["Barkod"]) == "")
                                    {
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_StokBarkodUret";
                                        Sorgu.Parameters.AddWithValue("@Barkod", "");
                                        // The barcode type is the text of txtModelBarkodTipi. The
                                        // result is written into the DataRow, and it stays in
                                        // ModelKartListesi if the save later fails, because the
                                        // catch restores only StokID there.
                                        Sorgu.Parameters.AddWithValue("@BarkodTipi", txtModelBarkodTipi.Text);
                                        Sorgu.Parameters.AddWithValue("@ID", -1);
                                        dr["Barkod"] = Convert.ToString(Sorgu.ExecuteScalar());
                                    }
                                }

                                // A variant copies most main-card fields from the form, with some
                                // exceptions. @GlobalOlcuBirimKodu, @KaloriDegeri,
                                // @PisirilmeSuresi, @AlerjenUyarisi, @UretimYeriID, @YerliUretim,
                                // @PlasiyerOrani, @GTIPNo, @OzgulKutle, @ModelDataTable,
                                // @BoyutGrupKodu and the Istisna, Tevkifat, OTV and OIV code
                                // parameters are not sent. @Boyut_Guid is added.
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandText = "p_StokKaydet";
                                Sorgu.CommandType = CommandType.StoredProcedure;

                                // The ID is always -1 here, because only rows that passed the
                                // unsaved test reach this point. Each variant is inserted as a new
                                // card.
                                Sorgu.Parameters.AddWithValue("@ID", -1);


                                // Status and record date come from the main form, so every variant
                                // created in one save shares them with the main card.
                                Sorgu.Parameters.AddWithValue("@Durumu", (cbDurum.Text == "Aktif") ? true : false);
                                Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(dtKayitTarihi.DateTime.ToString("yyyy-MM-dd")));
                                // Code, name and barcode come from the variant row. The unit text,
                                // warehouse and the rest come from the main form.
                                Sorgu.Parameters.AddWithValue("@StokKod", Convert.ToString(dr["StokKod"]));
                                Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(dr["StokIsim"]));
                                Sorgu.Parameters.AddWithValue("@Barkod", Convert.ToString(dr["Barkod"]));
                                Sorgu.Parameters.AddWithValue("@OlcuBirimi", txtOlcuBirimi.Text);
                                if (txtDepo.Text.Trim().Length > 0) Sorgu.Parameters.AddWithValue("@DepoKodu", Convert.ToInt32(txtDepo.Tag));
                                else Sorgu.Parameters.AddWithValue("@DepoKodu", null);
                                Sorgu.Parameters.AddWithValue("@KdvAlis", Convert.ToDecimal(txtKdvAlis.Text == "" ? "0" : txtKdvAlis.Text));
                                Sorgu.Parameters.AddWithValue("@KdvSatis", Convert.ToDecimal(txtKdvSatis.Text == "" ? "0" : txtKdvSatis.Text));
                                Sorgu.Parameters.AddWithValue("@Otv", Convert.ToDecimal(txtOtv.Text == "" ? "0" : txtOtv.Text));
                                Sorgu.Parameters.AddWithValue("@OtvFiyat", Convert.ToDecimal(txtOtvFiyat.Text == "" ? "0" : txtOtvFiyat.Text));
                                Sorgu.Parameters.AddWithValue("@Oiv", Convert.ToDecimal(txtOiv.Text == "" ? "0" : txtOiv.Text));
                                Sorgu.Parameters.AddWithValue("@TevkifatPay", Convert.ToInt32(txtTevkifatPayy.Text == "" ? "0" : txtTevkifatPayy.Text));
                                Sorgu.Parameters.AddWithValue("@TevkifatPayda", Convert.ToInt32(txtTevkifatPayda.Text == "" ? "0" : txtTevkifatPayda.Text));
                                Sorgu.Parameters.AddWithValue("@UreticiKodu", txtUreticiKodu.Text);

                                // The group, manufacturer and attribute lookups run again for
                                // every variant row with the same queries and inputs as for the
                                // main card, inside the same transaction.
                                if (txtGrupKodu1.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu1.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu1.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);

                                if (txtGrupKodu2.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu2.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu2.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@GrupKodu2ID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);

                                if (txtGrupKodu3.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu3.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu3.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@GrupKodu3ID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@GrupKodu3ID", null);

                                if (txtGrupKodu4.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu4.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu4.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@GrupKodu4ID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@GrupKodu4ID", null);

                                if (txtGrupKodu5.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu5.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu5.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@GrupKodu5ID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@GrupKodu5ID", null);

                                if (txtGrupKodu6.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtGrupKodu6.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu6.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@GrupKodu6ID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@GrupKodu6ID", null);

                                Sorgu.Parameters.AddWithValue("@Aciklama1", txtAciklama1.Text);
                                Sorgu.Parameters.AddWithValue("@Aciklama2", txtAciklama2.Text);
                                Sorgu.Parameters.AddWithValue("@Aciklama3", txtAciklama3.Text);
                                Sorgu.Parameters.AddWithValue("@Aciklama4", txtAciklama4.Text);

                                if (txtUreticiFirma.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Exec dbo.p_CariGetir @CariKod", Baglanti);
                                    cmd.Parameters.AddWithValue("@CariKod", txtUreticiFirma.Text);
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@UreticiFirmaID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@UreticiFirmaID", null);

                                if (txtMarka.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtMarka.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtMarka.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@MarkaID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@MarkaID", null);

                                if (txtModel.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtModel.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtModel.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@ModelID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@ModelID", null);

                                if (txtRenk.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtRenk.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtRenk.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@RenkID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@RenkID", null);

                                if (txtBeden.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtBeden.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtBeden.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@BedenID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@BedenID", null);

                                if (txtKalite.Text.Trim().Length > 0)
                                {
                                    SqlCommand cmd = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", Baglanti);
                                    cmd.Parameters.AddWithValue("@GrupKod", txtKalite.Text);
                                    cmd.Parameters.AddWithValue("@Tur", Convert.ToString(txtKalite.Tag));
                                    cmd.Transaction = myTrans;
                                    Sorgu.Parameters.AddWithValue("@KaliteID", Convert.ToInt32(cmd.ExecuteScalar()));
                                }
                                else Sorgu.Parameters.AddWithValue("@KaliteID", null);

                                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                // These conversions have no fallback either. Any text that fails
                                // to parse has already thrown during the main card's parameters,
                                // before the loop started.
                                Sorgu.Parameters.AddWithValue("@IskontoAlis1", Convert.ToDecimal(txtAlisIskonto1.Text));
                                Sorgu.Parameters.AddWithValue("@IskontoAlis2", Convert.ToDecimal(txtAlisIskonto2.Text));
                                Sorgu.Parameters.AddWithValue("@IskontoAlis3", Convert.ToDecimal(txtAlisIskonto3.Text));
                                Sorgu.Parameters.AddWithValue("@IskontoAlis4", Convert.ToDecimal(txtAlisIskonto4.Text));
                                Sorgu.Parameters.AddWithValue("@IskontoSatis1", Convert.ToDecimal(txtSatisIskonto1.Text));
                                Sorgu.Parameters.AddWithValue("@IskontoSatis2", Convert.ToDecimal(txtSatisIskonto2.Text));
                                Sorgu.Parameters.AddWithValue("@IskontoSatis3", Convert.ToDecimal(txtSatisIskonto3.Text));
                                Sorgu.Parameters.AddWithValue("@IskontoSatis4", Convert.ToDecimal(txtSatisIskonto4.Text));
                                if (txtVadeGunu.Text.Length == 0) Sorgu.Parameters.AddWithValue("@VadeGunu", 0);
                                else Sorgu.Parameters.AddWithValue("@VadeGunu", Convert.ToInt32(txtVadeGunu.Text));
                                // The stock limits are copied from the main form, so each variant
                                // gets the same minimum and maximum as the main card.
                                Sorgu.Parameters.AddWithValue("@MinimumStok", Convert.ToDecimal(txtMinimumStok.Text));
                                Sorgu.Parameters.AddWithValue("@MaxsimumStok", Convert.ToDecimal(txtMaximumStok.Text));

                                Sorgu.Parameters.AddWithValue("@LimitUyarisi", cbLimitUyarisi.Checked);
                                Sorgu.Parameters.AddWithValue("@LimitDisindaIslemiDurdur", cbLimitDisindaIslemiDurdur.Checked);
                                Sorgu.Parameters.AddWithValue("@EksiBakiyeUyarisi", cbEksiBakiyeUyarisi.Checked);
                                Sorgu.Parameters.AddWithValue("@EksiBakiyedeIslemiDurdur", cbEksiBAkiyedeIslemiDurdur.Checked);
                                Sorgu.Parameters.AddWithValue("@StokKilitle", cbStokKilitle.Checked);
                                Sorgu.Parameters.AddWithValue("@GiristeSeriKullan", cbGiristeSeriKullan.Checked);
                                Sorgu.Parameters.AddWithValue("@CikistaSeriKullan", cbCikistaSeriKullan.Checked);
                                Sorgu.Parameters.AddWithValue("@SeriOnDeger", txtSeriOndeger.Text);
                                // Links the variant to the main card through the ID stored in Tag
                                // by the main save, whereas the main card itself sends
                                // txtAnaStokKod.Tag.
                                Sorgu.Parameters.AddWithValue("@AnaStokID", Convert.ToInt32(txtStokKodu.Tag));
                                Sorgu.Parameters.AddWithValue("@TeraziUrunu", txtTeraziUrunu.Checked);
                                // The default warehouse and minimum price are also taken from the
                                // main form for every variant.
                                Sorgu.Parameters.AddWithValue("@VarsayilanDepo", txtVarsayilanDepo.EditValue);
                                Sorgu.Parameters.AddWithValue("@MinFiyat", Convert.ToDecimal(txtMinFiyat.Text));

                                Sorgu.Parameters.AddWithValue("@FiyatTipi", txtModelFiyatTipi.EditValue);
                                // Boyut_Guid is read from the row as text. A DBNull cell becomes
                                // an empty string and is still sent.
                                Sorgu.Parameters.AddWithValue("@Boyut_Guid", Convert.ToString(dr["Boyut_Guid"]));


                                // Writing the new ID into the row is what makes the -1 test above
                                // skip this variant on the next save.
                                dr["StokID"] = Convert.ToInt32(Sorgu.ExecuteScalar());
                                #region Alt Stok Fiyat
                                // Runs once, so a variant gets a single purchase price: Sira 1
                                // from column AlisFiyat1. The sales loop below runs twice, for
                                // SatisFiyat1 and SatisFiyat2. Both use currency "TL" and the main
                                // card's unit text as both unit code and unit name.
                                for (int i = 0; i < 1; i++)
                                {
                                    // Each pass rebuilds Sorgu from scratch. It still holds the
                                    // variant's full p_StokKaydet parameter list, which would
                                    // otherwise clash with these price parameters.
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandText = "p_StokFiyatKaydet";
                                    Sorgu.CommandType = CommandType.StoredProcedure;
                                    Sorgu.Parameters.AddWithValue("@StokFiyatID", -1);
                                    // dr["StokID"] was set from the variant insert just above, so
                                    // these price rows attach to the variant, not to the main card
                                    // in Tag.
                                    Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(dr["StokID"]));
                                    Sorgu.Parameters.AddWithValue("@Sira", i + 1);
                                    Sorgu.Parameters.AddWithValue("@DovizKod", "TL");
                                    // string.Format builds the column name, which is AlisFiyat1
                                    // for i = 0. A DBNull price makes Convert.ToDecimal throw, and
                                    // the whole save, main card included, rolls back.
                                    Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(dr[string.Format("AlisFiyat{0}", i + 1)]));
                                    // For variant prices Tutar, KaynakTuru and KarMarji are fixed
                                    // at 0 and are not read from the row.
                                    Sorgu.Parameters.AddWithValue("@Tutar", 0);
                                    Sorgu.Parameters.AddWithValue("@BirimKodu", Convert.ToString(txtOlcuBirimi.Text));
                                    Sorgu.Parameters.AddWithValue("@BirimAdi", Convert.ToString(txtOlcuBirimi.Text));
                                    Sorgu.Parameters.AddWithValue("@Tip", 'A');
                                    Sorgu.Parameters.AddWithValue("@KaynakTuru", 0);
                                    Sorgu.Parameters.AddWithValue("@KarMarji", 0);
                                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                    // The returned price ID is not kept, because these price rows
                                    // are not held in any table on the form.
                                    Convert.ToInt32(Sorgu.ExecuteScalar());
                                }
                                for (int i = 0; i < 2; i++)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandText = "p_StokFiyatKaydet";
                                    Sorgu.CommandType = CommandType.StoredProcedure;
                                    Sorgu.Parameters.AddWithValue("@StokFiyatID", -1);
                                    Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(dr["StokID"]));
                                    Sorgu.Parameters.AddWithValue("@Sira", i + 1);
                                    Sorgu.Parameters.AddWithValue("@DovizKod", "TL");
                                    Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(dr[string.Format("SatisFiyat{0}", i + 1)]));
                                    Sorgu.Parameters.AddWithValue("@Tutar", 0);
                                    Sorgu.Parameters.AddWithValue("@BirimKodu", Convert.ToString(txtOlcuBirimi.Text));
                                    Sorgu.Parameters.AddWithValue("@BirimAdi", Convert.ToString(txtOlcuBirimi.Text));
                                    // Tip 'S' goes with the SatisFiyat columns, as 'A' goes with
                                    // the AlisFiyat column in the loop above.
                                    Sorgu.Parameters.AddWithValue("@Tip", 'S');
                                    Sorgu.Parameters.AddWithValue("@KaynakTuru", 0);
                                    Sorgu.Parameters.AddWithValue("@KarMarji", 0);
                                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                    // The scalar result is converted and then dropped. A result
                                    // that is not numeric would still throw here and roll the save
                                    // back.
                                    Convert.ToInt32(Sorgu.ExecuteScalar());
                                }
                                #endregion

                            }
                        }
                        SplashScreenManager.CloseForm(false);
                        #endregion

                        // Captions hold at most 50 characters, so a 60-character code shows its
                        // first 50. Exactly 50 also goes through Substring, with the same result.
                        if (txtStokKodu.Text.Length >= 50)
                            lbStokKodu.Caption = txtStokKodu.Text.Substring(0, 50);
                        else lbStokKodu.Caption = txtStokKodu.Text;

                        if (txtStokIsmi.Text.Length >= 50)
                            lbStokAdi.Caption = txtStokIsmi.Text.Substring(0, 50);
                        else lbStokAdi.Caption = txtStokIsmi.Text;

                        foreach (DataRow dr in birimler.Rows)
                        {
                            // The empty-text test comes first so that DBNull never reaches
                            // Convert.ToInt32, which throws on it. Rows with an empty or
                            // non-positive StokBirimID are inserted with -1 and get the new ID
                            // written back, so the next save updates them.
                            if (Convert.ToString(dr["StokBirimID"]).Length == 0 || Convert.ToInt32(dr["StokBirimID"]) <= 0)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandText = "p_StokBirimKaydet";
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.Parameters.AddWithValue("@StokBirimID", -1);
                                // Every unit row is tied to the main card's ID from Tag, whatever
                                // StokID the row held before.
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));
                                // BirimKodu is sent as text. A DBNull cell becomes an empty
                                // string, with no fallback value.
                                Sorgu.Parameters.AddWithValue("@BirimKodu", Convert.ToString(dr["BirimKodu"]));
                                // Empty Pay, Payda, En, Boy, Yukseklik and Agirlik cells are sent
                                // as 1, and an empty Barkod as the text "1", so an empty Payda
                                // never reaches the procedure as 0.
                                Sorgu.Parameters.AddWithValue("@Pay", Convert.ToDecimal(Convert.ToString(dr["Pay"]).Length == 0 ? "1" : dr["Pay"]));
                                Sorgu.Parameters.AddWithValue("@Payda", Convert.ToDecimal(Convert.ToString(dr["Payda"]).Length == 0 ? "1" : dr["Payda"]));
                                // The outer Convert.ToString turns the chosen value into text
                                // whether the cell held a string or another type. An empty cell
                                // therefore sends "1".
                                Sorgu.Parameters.AddWithValue("@Barkod", Convert.ToString((Convert.ToString(dr["Barkod"]).Length == 0 ? "1" : dr["Barkod"])));
                                Sorgu.Parameters.AddWithValue("@En", Convert.ToDecimal(Convert.ToString(dr["En"]).Length == 0 ? "1" : dr["En"]));
                                Sorgu.Parameters.AddWithValue("@Boy", Convert.ToDecimal(Convert.ToString(dr["Boy"]).Length == 0 ? "1" : dr["Boy"]));
                                Sorgu.Parameters.AddWithValue("@Yukseklik", Convert.ToDecimal(Convert.ToString(dr["Yukseklik"]).Length == 0 ? "1" : dr["Yukseklik"]));
                                // Example: a row with Pay 12 and empty Payda, En, Boy, Yukseklik
                                // and Agirlik sends 12 and then 1 for each of the empty cells.
                                Sorgu.Parameters.AddWithValue("@Agirlik", Convert.ToDecimal(Convert.ToString(dr["Agirlik"]).Length == 0 ? "1" : dr["Agirlik"]));
                                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                dr["StokBirimID"] = Convert.ToInt32(Sorgu.ExecuteScalar());
                                // StokID is written into the row as well, since a new unit row may
                                // not have carried the card's ID before this save.
                                dr["StokID"] = Convert.ToInt32(txtStokKodu.Tag);
                            }
                            else
                            {
                                // Rows with a positive ID are updated in place. The procedure's
                                // result is not read, so the row keeps its own StokBirimID and its
                                // StokID is not rewritten.
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandText = "p_StokBirimKaydet";
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                // Example: a StokBirimID of 0 or -5 took the insert branch above,
                                // while 12 arrives here and is sent back as 12.
                                Sorgu.Parameters.AddWithValue("@StokBirimID", Convert.ToInt32(dr["StokBirimID"]));
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));
                                Sorgu.Parameters.AddWithValue("@BirimKodu", Convert.ToString(dr["BirimKodu"]));
                                Sorgu.Parameters.AddWithValue("@Pay", Convert.ToDecimal(Convert.ToString(dr["Pay"]).Length == 0 ? "1" : dr["Pay"]));
                                Sorgu.Parameters.AddWithValue("@Payda", Convert.ToDecimal(Convert.ToString(dr["Payda"]).Length == 0 ? "1" : dr["Payda"]));
                                Sorgu.Parameters.AddWithValue("@Barkod", Convert.ToString((Convert.ToString(dr["Barkod"]).Length == 0 ? "1" : dr["Barkod"])));
                                Sorgu.Parameters.AddWithValue("@En", Convert.ToDecimal(Convert.ToString(dr["En"]).Length == 0 ? "1" : dr["En"]));
                                Sorgu.Parameters.AddWithValue("@Boy", Convert.ToDecimal(Convert.ToString(dr["Boy"]).Length == 0 ? "1" : dr["Boy"]));
                                Sorgu.Parameters.AddWithValue("@Yukseklik", Convert.ToDecimal(Convert.ToString(dr["Yukseklik"]).Length == 0 ? "1" : dr["Yukseklik"]));
                                Sorgu.Parameters.AddWithValue("@Agirlik", Convert.ToDecimal(Convert.ToString(dr["Agirlik"]).Length == 0 ? "1" : dr["Agirlik"]));
                                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                Sorgu.ExecuteNonQuery();
                            }
                        }

                        foreach (DataRow dr in fiyatlarAlis.Rows)
                        {
                            // Purchase rows count as new only when StokFiyatID is empty or exactly
                            // 0. Their Tutar, KaynakTuru and KarMarji are always sent as 0 and Tip
                            // as 'A'.
                            if (Convert.ToString(dr["StokFiyatID"]).Length == 0 || Convert.ToInt32(dr["StokFiyatID"]) == 0)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandText = "p_StokFiyatKaydet";
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.Parameters.AddWithValue("@StokFiyatID", -1);
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));
                                Sorgu.Parameters.AddWithValue("@Sira", Convert.ToInt32(dr["Sira"]));
                                Sorgu.Parameters.AddWithValue("@DovizKod", Convert.ToString(dr["DovizKod"]));
                                // The price has no empty fallback. A DBNull Fiyat cell makes
                                // Convert.ToDecimal throw and rolls the whole save back.
                                Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(dr["Fiyat"]));
                                Sorgu.Parameters.AddWithValue("@Tutar", 0);
                                Sorgu.Parameters.AddWithValue("@BirimKodu", Convert.ToString(dr["BirimKodu"]));
                                Sorgu.Parameters.AddWithValue("@BirimAdi", Convert.ToString(dr["BirimAdi"]));
                                Sorgu.Parameters.AddWithValue("@Tip", 'A');
                                Sorgu.Parameters.AddWithValue("@KaynakTuru", 0);
                                Sorgu.Parameters.AddWithValue("@KarMarji", 0);
                                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                // The returned price ID replaces the empty or 0 marker, so the
                                // next save takes the update branch for this row.
                                dr["StokFiyatID"] = Convert.ToInt32(Sorgu.ExecuteScalar());
                                dr["StokID"] = Convert.ToInt32(txtStokKodu.Tag);
                            }
                            else
                            {
                                // Any StokFiyatID other than empty or 0 arrives here, including
                                // -1, which is sent as -1. Unlike the insert branch, this branch
                                // does not take back an ID.
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandText = "p_StokFiyatKaydet";
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.Parameters.AddWithValue("@StokFiyatID", Convert.ToInt32(dr["StokFiyatID"]));
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));
                                Sorgu.Parameters.AddWithValue("@Sira", Convert.ToInt32(dr["Sira"]));
                                // Currency and unit come from the row as text. DBNull cells become
                                // empty strings and are still sent.
                                Sorgu.Parameters.AddWithValue("@DovizKod", Convert.ToString(dr["DovizKod"]));
                                Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(dr["Fiyat"]));
                                Sorgu.Parameters.AddWithValue("@Tutar", 0);
                                Sorgu.Parameters.AddWithValue("@BirimKodu", Convert.ToString(dr["BirimKodu"]));
                                Sorgu.Parameters.AddWithValue("@BirimAdi", Convert.ToString(dr["BirimAdi"]));
                                Sorgu.Parameters.AddWithValue("@Tip", 'A');
                                Sorgu.Parameters.AddWithValue("@KaynakTuru", 0);
                                Sorgu.Parameters.AddWithValue("@KarMarji", 0);
                                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                Sorgu.ExecuteNonQuery();
                            }
                        }

                        foreach (DataRow dr in fiyatlarSatis.Rows)
                        {
                            // An empty KarMarji is written into the row as 0 first, so the
                            // conversion below does not throw on it and the grid shows 0.
                            if (Convert.ToString(dr["KarMarji"]).Length == 0) dr["KarMarji"] = 0;
                            // Sorgu is cleared before the branch below adds @StokFiyatID, so the
                            // call carries no parameters left over from the previous row.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandText = "p_StokFiyatKaydet";
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            // Sales rows share one path for insert and update and always take back
                            // the ID the procedure returns.
                            if (Convert.ToString(dr["StokFiyatID"]).Length == 0 || Convert.ToInt32(dr["StokFiyatID"]) == 0)
                            {
                                Sorgu.Parameters.AddWithValue("@StokFiyatID", -1);
                            }
                            else
                            {
                                Sorgu.Parameters.AddWithValue("@StokFiyatID", Convert.ToInt32(dr["StokFiyatID"]));
                            }
                            Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));
                            // Sira has no fallback. A DBNull Sira makes Convert.ToInt32 throw, as
                            // a DBNull Fiyat or Tutar does below.
                            Sorgu.Parameters.AddWithValue("@Sira", Convert.ToInt32(dr["Sira"]));
                            Sorgu.Parameters.AddWithValue("@DovizKod", Convert.ToString(dr["DovizKod"]));
                            Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(dr["Fiyat"]));
                            // Sales rows send their own Tutar, while the purchase rows above
                            // always send 0 for it.
                            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(dr["Tutar"]));
                            Sorgu.Parameters.AddWithValue("@BirimKodu", Convert.ToString(dr["BirimKodu"]));
                            Sorgu.Parameters.AddWithValue("@BirimAdi", Convert.ToString(dr["BirimAdi"]));
                            Sorgu.Parameters.AddWithValue("@Tip", 'S');
                            // KaynakTuru is held in the row as text with a colon, and only the
                            // part after the first colon is sent. "X:3" sends "3", "X:3:4" also
                            // sends "3", and a value without a colon sends "0".
                            string[] kynkturu = Convert.ToString(dr["KaynakTuru"]).Split(':');
                            Sorgu.Parameters.AddWithValue("@KaynakTuru", kynkturu.Length >= 2 ? kynkturu[1] : "0");
                            Sorgu.Parameters.AddWithValue("@KarMarji", Convert.ToDecimal(dr["KarMarji"]));
                            // KarMarji is converted from the row after the earlier step may have
                            // set it to 0. A non-numeric text value still throws here.
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                            dr["StokFiyatID"] = Convert.ToInt32(Sorgu.ExecuteScalar());
                            // The row's StokID is set to this card on every save, as for units and
                            // purchase prices.
                            dr["StokID"] = Convert.ToInt32(txtStokKodu.Tag);
                        }

                        // Supplier rows follow the same rule, with an empty or 0 ID meaning new.
                        // An empty TedarikGunu is sent as 0, and column CariKodu feeds @CariKod.
                        foreach (DataRow dr in tedatikciler.Rows)
                        {
                            // Every supplier row is sent on each save, new or not. None is skipped
                            // and none is removed by this loop.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandText = "p_StokTedarikciKaydet";
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            // Example: an ID that is empty or 0 inserts with -1, and 15 updates
                            // 15. A row already holding -1 goes through the else branch and also
                            // sends -1.
                            if (Convert.ToString(dr["StokTedarikciID"]).Length == 0 || Convert.ToInt32(dr["StokTedarikciID"]) == 0)
                                Sorgu.Parameters.AddWithValue("@StokTedarikciID", -1);
                            else Sorgu.Parameters.AddWithValue("@StokTedarikciID", Convert.ToInt32(dr["StokTedarikciID"]));
                            Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));
                            Sorgu.Parameters.AddWithValue("@CariKod", Convert.ToString(dr["CariKodu"]));
                            // Example: an empty TedarikGunu cell sends 0, and a cell holding 7
                            // sends 7. The value goes to the parameter named @TedarikciGunu.
                            Sorgu.Parameters.AddWithValue("@TedarikciGunu", Convert.ToInt32(Convert.ToString(dr["TedarikGunu"]).Length == 0 ? "0" : dr["TedarikGunu"]));


                            // The procedure's returned ID is written back for inserts and updates
                            // alike, the same as for sales prices.
                            dr["StokTedarikciID"] = Convert.ToInt32(Sorgu.ExecuteScalar());
                            dr["StokID"] = Convert.ToInt32(txtStokKodu.Tag);
                        }

                        // Custom fields are read only from the direct children of panelControl.
                        // Each editor's Tag must hold its field ID as an integer, and other
                        // control types are skipped. The stock code goes in @FaturaNo and
                        // OzelAlanModul in @Modul.
                        foreach (Control item in panelControl.Controls)
                        {
                            // Each handled editor type writes one p_DinamikKayitKaydet call with
                            // the same five parameters. Only the CheckEdit branch changes what
                            // goes into @Deger.
                            if (item is ComboBoxEdit)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandText = "p_DinamikKayitKaydet";
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                // @ModulID is the card ID from Tag, so the custom-field values
                                // attach to the card saved above.
                                Sorgu.Parameters.AddWithValue("@ModulID", Convert.ToInt32(txtStokKodu.Tag));
                                // The editor's Tag is converted with Convert.ToInt32. A null Tag
                                // gives 0, and a non-numeric text throws and rolls back the whole
                                // save.
                                Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(item.Tag));
                                // The editor's display text is sent. For a combo box that is the
                                // text shown in the box, not an underlying key.
                                Sorgu.Parameters.AddWithValue("@Deger", item.Text);
                                Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                                Sorgu.Parameters.AddWithValue("@FaturaNo", txtStokKodu.Text);
                                Sorgu.ExecuteNonQuery();
                            }
                            else if (item is TextEdit)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandText = "p_DinamikKayitKaydet";
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.Parameters.AddWithValue("@ModulID", Convert.ToInt32(txtStokKodu.Tag));
                                Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(item.Tag));
                                // A text editor sends its text as typed, and an empty editor sends
                                // an empty string rather than leaving the value out.
                                Sorgu.Parameters.AddWithValue("@Deger", item.Text);
                                Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                                Sorgu.Parameters.AddWithValue("@FaturaNo", txtStokKodu.Text);
                                Sorgu.ExecuteNonQuery();
                            }
                            else if (item is DateEdit)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandText = "p_DinamikKayitKaydet";
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.Parameters.AddWithValue("@ModulID", Convert.ToInt32(txtStokKodu.Tag));
                                Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(item.Tag));
                                // The date editor's Text is its formatted display text, so the
                                // stored value follows the editor's display format and the current
                                // culture.
                                Sorgu.Parameters.AddWithValue("@Deger", item.Text);
                                Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                                Sorgu.Parameters.AddWithValue("@FaturaNo", txtStokKodu.Text);
                                Sorgu.ExecuteNonQuery();
                            }
                            else if (item is CheckEdit)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandText = "p_DinamikKayitKaydet";
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.Parameters.AddWithValue("@ModulID", Convert.ToInt32(txtStokKodu.Tag));
                                Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(item.Tag));
                                // A CheckEdit sends its checked state as a bool instead of its
                                // text.
                                Sorgu.Parameters.AddWithValue("@Deger", Convert.ToBoolean(((CheckEdit)item).Checked));
                                // The module value and the stock code are sent the same way as in
                                // the other branches.
                                Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                                Sorgu.Parameters.AddWithValue("@FaturaNo", txtStokKodu.Text);
                                Sorgu.ExecuteNonQuery();
                            }
                        }

                        // A null sender passes the cast and leaves the button alone. A sender of
                        // any other type throws here and the save rolls back. The button is
                        // disabled only after all writes have run.
                        SimpleButton _sender = (SimpleButton)sender;
                        if (_sender != null) _sender.Enabled = false;

                        // The flag is set only on the path that reaches this line. Early returns
                        // and failures before it leave kayitIslemi as it was.
                        kayitIslemi = true;
                        // Commit makes every write above permanent together. After it, disposing
                        // the transaction at the end of the using has nothing left to roll back.
                        myTrans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Any failure inside the transaction undoes all its database writes and is
                        // logged, not rethrown.
                        txtStokKodu.Tag = eskiStokID;
                        // Each ID column is put back from its snapshot by row position. Other
                        // values written during the save stay in the rows, such as generated
                        // variant barcodes or a KarMarji set to 0.
                        IDleriGeriYukle(ModelKartListesi, eskiModelKartlari, "StokID");
                        IDleriGeriYukle(birimler, eskiBirimler, "StokBirimID", "StokID");
                        IDleriGeriYukle(fiyatlarAlis, eskiFiyatlarAlis, "StokFiyatID", "StokID");
                        IDleriGeriYukle(fiyatlarSatis, eskiFiyatlarSatis, "StokFiyatID", "StokID");
                        IDleriGeriYukle(tedatikciler, eskiTedarikciler, "StokTedarikciID", "StokID");
                        // Rollback runs after the grids are restored. If it throws, the logging
                        // call below is skipped, and the outer catch logs that failure instead.
                        myTrans.Rollback();
                        // The logger receives Sorgu while its Transaction still refers to the
                        // rolled-back transaction. The finally clears it only after this call.
                        Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
                    }
                    finally
                    {
                        // Clears the shared command's transaction on every path. After Commit or
                        // Rollback the SqlTransaction is finished, and a command still pointing at
                        // it fails on its next execution. Later code that reuses Sorgu without a
                        // transaction depends on this reset.
                        Sorgu.Transaction = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the transaction: the demo count, the right and
                // required-field checks, the barcode handler and BeginTransaction itself.
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Copies the named columns from kaynak back into hedef, matching rows by index and
        /// stopping at the shorter table. Example: with three rows in hedef and two in kaynak, rows
        /// 0 and 1 get their old values back and row 2 keeps its current ones. Rows must not have
        /// been added, removed or reordered since the snapshot, and a column missing from either
        /// table makes the indexer throw.
        /// </summary>
        private static void IDleriGeriYukle(DataTable hedef, DataTable kaynak, params string[] kolonlar)
        {
            // Rows[i] follows the table's own row order, not any sorting or filtering applied in a
            // grid that shows the table.
            for (int i = 0; i < hedef.Rows.Count && i < kaynak.Rows.Count; i++)
                foreach (string kolon in kolonlar) hedef.Rows[i][kolon] = kaynak.Rows[i][kolon];
        }
    }
}
