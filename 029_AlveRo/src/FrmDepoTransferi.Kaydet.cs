/*
 * Saves, deletes or abandons a depot transfer document held in the form's grid, running its SQL
 * commands through the shared Sorgu command inside one SqlTransaction on Baglanti. The KayitIslemi
 * value picks the path: Sil deletes the stored document, GeciciKaydet drops the temporary copy,
 * Vazgec asks whether to keep changes, and the remaining path writes everything. A full save
 * writes the header first with p_fat_FaturaKaydet, because its returned ID links every later row.
 * It then writes two stock movements per grid line, one out of the source depot and one into the
 * target depot, tied by one guid and optionally followed by serial records. Lines listed in
 * silinenKayitlar are then deleted, Tag takes the header ID, and the transaction commits; a failed
 * check rolls back and returns after a warning, while an exception rolls back both DataTables and
 * the database and is passed to YKHata.Kaydet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Compression;
using System.Reflection;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;

using MineTra;
using MineTra.Hata;
using MineTra.Stok;
using MineTra.Fatura;

using BRIRODOR;
using BRIRODOR.Genel;
using BRIRODOR.Stok;


namespace AlveRo
{
    public partial class FrmDepoTransferi : Form
    {
        /// <summary>
        /// sender is cast to SimpleButton near the end of a save and that button is disabled, so
        /// callers pass the button that triggered the action. BeginTransaction sits outside the
        /// try, so if it throws, for example on a closed connection, the exception reaches the
        /// caller and neither the catch nor the finally below runs.
        /// </summary>
        private void Kaydet(object sender, KayitIslemi islem)
        {
            // Any path that leaves the using block without Commit or Rollback is rolled back when
            // the SqlTransaction is disposed. This covers the early returns for an empty grid, a
            // declined delete and a cancelled Vazgec.
            using (SqlTransaction k = Baglanti.BeginTransaction())
            {
                // SqlClient refuses to execute a command on a connection with a pending local
                // transaction unless the command's Transaction is that transaction, so Sorgu must
                // be attached before its first use here; the finally block detaches it again.
                Sorgu.Transaction = k;
                try
                {
                    // SonKayitIslemi stays true for the whole call and is set back to false in
                    // finally on every exit, including the early returns.
                    SonKayitIslemi = true;

                    // Accepting the pending changes of both tables here sets the point that
                    // RejectChanges returns to. The catch block and the validation failures below
                    // then undo only changes made to the tables after this point, not the edits
                    // the user made before saving. A second AcceptChanges on dtKalemler just
                    // before the line loop moves that point again.
                    dtKalemler.AcceptChanges();
                    dtKasaHareketleri.AcceptChanges();
                    
                    // Blocks saving a document with no lines; the check fires only when the grid
                    // has at most one row and the focused row has no ID. One blank row with an
                    // empty ID gives the warning and a return, one row whose ID is set continues,
                    // and two or more rows continue whatever is focused. Convert.ToString turns
                    // null and DBNull into an empty string, so both count as no ID. This runs
                    // before the switch, so Sil, GeciciKaydet and Vazgec are stopped too on such a
                    // grid.
                    if (gvKalemler.RowCount <= 1 && Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colID)).Length == 0)
                    {
                        MessageBox.Show("Ürün eklemeden kayıt işlemi yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Focus goes back to the line grid so an item can be added; nothing has
                        // been written yet, and the uncommitted transaction is rolled back on
                        // disposal.
                        grKalemler.Select();
                        grKalemler.Focus();
                        return;
                    }

                    // Sil, GeciciKaydet and the No and Cancel answers of Vazgec finish inside this
                    // switch and return. Vazgec answered Yes leaves through break and, like Ekle,
                    // falls through to the full save below.
                    switch (islem)
                    {
                        case KayitIslemi.Sil:
                            // The permission check applies only when the form handles a depot
                            // transfer; the thrown exception lands in the catch below, which rolls
                            // back and logs it.
                            if (fatIslem == FatIslem.DepoTransferi && yetki.Depo == false)
                                throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            // Answering No returns before any write; the open transaction is
                            // rolled back on disposal.
                            DialogResult secenek = MessageBox.Show("Depo Transferini silmek istediğinizden emin misiniz?", "Seçim",
                                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (secenek == DialogResult.No)
                                return;

                            // Parameters are cleared before every new command because Sorgu is
                            // reused for each call in this method and would otherwise still carry
                            // the previous command's parameters. Tag holds the stored document ID,
                            // and a Tag that Convert.ToInt32 cannot convert throws into the catch.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_fat_FaturaSil";
                            Sorgu.Parameters.AddWithValue("@FaturaID", Convert.ToInt32(Tag));
                            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                            Sorgu.ExecuteNonQuery();

                            // The delete is committed at once and the method returns, so none of
                            // the save steps below run for Sil. The form is then cleared and set
                            // up for a new entry, with Save enabled and Delete disabled.
                            k.Commit();

                            Temizle();
                            ykIslem1.btnEkle.Enabled = true;
                            ykIslem1.btnSil.Enabled = false;
                            ykIslem1.btnKaydet.Enabled = true;
                            ykIslem1.btnVazgec.Enabled = true;
                            DegisiklikYapildi(null, null);
                            return;
                        case KayitIslemi.GeciciKaydet:
                            // GeciciFaturayiSil is called while Sorgu is bound to k, and k is
                            // committed right after it. GeciciID returns to "-1" before the form
                            // is cleared, and unlike the other reset paths this one leaves btnEkle
                            // disabled.
                            GeciciFaturayiSil();
                            k.Commit();

                            GeciciID = "-1";
                            Temizle();
                            ykIslem1.btnEkle.Enabled = false;
                            ykIslem1.btnSil.Enabled = false;
                            ykIslem1.btnKaydet.Enabled = true;
                            ykIslem1.btnVazgec.Enabled = true;
                            DegisiklikYapildi(null, null);
                            return;
                        case KayitIslemi.Vazgec:
                            // Whether to ask depends only on btnKaydet being enabled. Cancel
                            // returns with nothing changed, and No discards the form the same way
                            // as when the button is disabled. Yes falls out of this branch to the
                            // break and on into the save, after which the Vazgec case near the end
                            // clears the form.
                            if (ykIslem1.btnKaydet.Enabled)
                            {
                                DialogResult secenek2 = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Kaydet Uyarısı",
                                                                   MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                if (secenek2 == DialogResult.Cancel)
                                {
                                    return;
                                }
                                else
                                {
                                    if (secenek2 == DialogResult.No)
                                    {
                                        GeciciID = "-1";
                                        Temizle();
                                        ykIslem1.btnEkle.Enabled = true;
                                        ykIslem1.btnSil.Enabled = false;
                                        ykIslem1.btnKaydet.Enabled = true;
                                        ykIslem1.btnVazgec.Enabled = true;
                                        DegisiklikYapildi(null, null);
                                        return;
                                    }
                                }

                            }
                            else
                            {
                                GeciciID = "-1";
                                Temizle();
                                ykIslem1.btnEkle.Enabled = true;
                                ykIslem1.btnSil.Enabled = false;
                                ykIslem1.btnKaydet.Enabled = true;
                                ykIslem1.btnVazgec.Enabled = true;
                                DegisiklikYapildi(null, null);
                                return;
                            }
                            // Reached only by the Yes answer; control continues to the permission
                            // check and the full save.
                            break;

                    }

                    //0 Vazgeç,1 Ekle, 2 Sil, 3 Geçici Kaydet //
                    bool ekle = true;
                    // Permission check for the paths that reach the save, Ekle and Vazgec answered
                    // Yes. Without depot rights the exception rolls back through the catch before
                    // the header or any row is written.
                    switch (fatIslem)
                    {
                        case FatIslem.DepoTransferi:
                            switch (islem)
                            {
                                case KayitIslemi.Ekle:
                                    if (yetki.Depo == false)
                                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                                    break;
                                case KayitIslemi.Vazgec:
                                    if (yetki.Depo == false)
                                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                                    break;
                                case KayitIslemi.Sil:
                                    if (yetki.Depo == false)
                                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                                    break;
                            }
                            break;
                    }
                    if (ekle== false)
                        return;
                   
                    // A blank document number is filled from p_fat_FaturaNoOlustur before the
                    // header is written, so the header and every movement get the same number
                    // through txtBelgeNo. @ID is "-1", and @TIP is added only for DepoTransferi.
                    // The number goes into the textbox before commit and stays there if the save
                    // later rolls back.
                    if (txtBelgeNo.Text.Trim().Length == 0)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_fat_FaturaNoOlustur";
                        Sorgu.Parameters.AddWithValue("@ID", "-1");
                        switch (fatIslem)
                                {
                                    case FatIslem.DepoTransferi:
                            Sorgu.Parameters.AddWithValue("@TIP", "DT");
                            break;
                                }
                        txtBelgeNo.Text = Convert.ToString(Sorgu.ExecuteScalar());
                    }

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_FaturaKaydet";
                    // Tag "-1" marks a document not yet stored; any other value is passed as the
                    // existing ID so the procedure works on that header. After a successful save
                    // Tag becomes the returned ID, so the next save from the same form targets the
                    // same header.
                    if (Convert.ToString(Tag) == "-1")
                        Sorgu.Parameters.AddWithValue("@FaturaID", -1);
                    else
                        Sorgu.Parameters.AddWithValue("@FaturaID", Convert.ToInt32(Tag));
                    Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                    switch (fatIslem)
                    {
                        case FatIslem.DepoTransferi:
                            Sorgu.Parameters.AddWithValue("@FaturaTuru", "DT");
                            break;
                    }
                    // A transfer carries no customer, delivery party, currency, maturity or header
                    // discount, so those parameters get fixed empty, -1, zero or false values.
                    // Only stock posting is switched on.
                    Sorgu.Parameters.AddWithValue("@FaturaTipi", "T");
                    Sorgu.Parameters.AddWithValue("@FaturaNo", txtBelgeNo.Text);
                    // Round-tripping through a "yyyy-MM-dd" string drops the time of day, so a
                    // value of 14:35 on some day is sent as midnight of that day; the time travels
                    // separately in @FaturaSaati. The due date is the same date, with zero due
                    // days.
                    Sorgu.Parameters.AddWithValue("@FaturaTarihi", Convert.ToDateTime(Convert.ToDateTime(txtTarih.EditValue).ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@FaturaSaati", txtSaat.EditValue);
                    Sorgu.Parameters.AddWithValue("@VadeGunu", Convert.ToInt32(0));
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(Convert.ToDateTime(txtTarih.EditValue).ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@AK", "A");
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);
                    Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis", false);
                    Sorgu.Parameters.AddWithValue("@FaturasiKesilmis", false);
                    Sorgu.Parameters.AddWithValue("@FaturasiIptal", false);
                    Sorgu.Parameters.AddWithValue("@CariHareketineIslensin", false);
                    Sorgu.Parameters.AddWithValue("@StokHareketineIslensin", true);
                    Sorgu.Parameters.AddWithValue("@IskontoTutari", Convert.ToDecimal(0));
                    Sorgu.Parameters.AddWithValue("@IskontoOrani", Convert.ToDecimal(0));
                    Sorgu.Parameters.AddWithValue("@Dovizli", false);
                    Sorgu.Parameters.AddWithValue("@DovizVarsayilanID", "");
                    Sorgu.Parameters.AddWithValue("@DovizVarsayilanKur", Convert.ToDecimal(0));
                    // Totals are parsed from the textboxes with Convert.ToDecimal under the
                    // current culture. An empty or non-numeric text throws FormatException, which
                    // the catch turns into a full rollback.
                    Sorgu.Parameters.AddWithValue("@Toplam", Convert.ToDecimal(txtToplam.Text));
                    Sorgu.Parameters.AddWithValue("@AraToplam", Convert.ToDecimal(txtAraToplam.Text));
                    Sorgu.Parameters.AddWithValue("@SatirIskontosu", Convert.ToDecimal(txtSatirIskontosu.Text));
                    Sorgu.Parameters.AddWithValue("@HesaplananKdv", Convert.ToDecimal(txtHesaplananKdv.Text));
                    Sorgu.Parameters.AddWithValue("@AltIskonto", Convert.ToDecimal(txtAltIskonto.Text));
                    Sorgu.Parameters.AddWithValue("@TevkifatTutari", Convert.ToDecimal(txtTevkifatTutari.Text));
                    Sorgu.Parameters.AddWithValue("@ToplamIskonto", Convert.ToDecimal(txtToplamIskonto.Text));
                    Sorgu.Parameters.AddWithValue("@OdenecekKdv", Convert.ToDecimal(txtOdenecekKdv.Text));
                    Sorgu.Parameters.AddWithValue("@GenelToplam", Convert.ToDecimal(txtTLGenelToplam.Text));
                    Sorgu.Parameters.AddWithValue("@PlasiyerID", -1);
                    Sorgu.Parameters.AddWithValue("@CariID", -1);
                    Sorgu.Parameters.AddWithValue("@CariIsim", "");
                    Sorgu.Parameters.AddWithValue("@CariAdres", "");
                    Sorgu.Parameters.AddWithValue("@CariVergiDairesi", "");
                    Sorgu.Parameters.AddWithValue("@CariVergiNumarasi", "");
                    Sorgu.Parameters.AddWithValue("@CariTelefon", "");
                    Sorgu.Parameters.AddWithValue("@CariCepTelefonu", "");
                    Sorgu.Parameters.AddWithValue("@CariIlce", "");
                    Sorgu.Parameters.AddWithValue("@CariIl", "");
                    Sorgu.Parameters.AddWithValue("@CariUlke", "");
                    Sorgu.Parameters.AddWithValue("@TeslimCariID", -1);
                    Sorgu.Parameters.AddWithValue("@TeslimCariIsim", "");
                    Sorgu.Parameters.AddWithValue("@TeslimCariAdres", "");
                    Sorgu.Parameters.AddWithValue("@TeslimCariIlce", "");
                    Sorgu.Parameters.AddWithValue("@TeslimCariIl", "");
                    Sorgu.Parameters.AddWithValue("@TeslimCariUlke", "");
                    Sorgu.Parameters.AddWithValue("@TeslimCariTelefon", "");
                    Sorgu.Parameters.AddWithValue("@TeslimCariCepTelefonu", "");
                    Sorgu.Parameters.AddWithValue("@Aciklama1", txtAciklama1.Text);
                    Sorgu.Parameters.AddWithValue("@Aciklama2", "");
                    Sorgu.Parameters.AddWithValue("@Aciklama3", "");
                    Sorgu.Parameters.AddWithValue("@Aciklama4", "");
                    Sorgu.Parameters.AddWithValue("@Aciklama5", "");
                    Sorgu.Parameters.AddWithValue("@Aciklama6", "");
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@GelenIrsaliye", false);
                    // @Gecici false stores the header as permanent, and @GeciciID passes the
                    // current temporary ID, which is reset to "-1" right after the call. No line
                    // data goes with the header because @dtKalemler and @dtFaturaKapali are null;
                    // the lines are written one by one below.
                    Sorgu.Parameters.AddWithValue("@Gecici", false);
                    Sorgu.Parameters.AddWithValue("@GeciciID", GeciciID);
                    Sorgu.Parameters.AddWithValue("@dtKalemler", null);
                    Sorgu.Parameters.AddWithValue("@dtFaturaKapali", null);
                    // ExecuteScalar returns the header ID, and Convert.ToInt32 of a null result
                    // gives 0. ustID becomes @UstID of each movement and serial record, and
                    // finally Tag.
                    int ustID = Convert.ToInt32(Sorgu.ExecuteScalar());
                    GeciciID = "-1";
                    
                    //**************  STOK GÜNCELLE ***************** //
                    dtKalemler.AcceptChanges();
                    // Each grid row with a stock code or a stock name is written as two movements;
                    // rows where both are empty are skipped. Because dtKalemler was accepted just
                    // before this loop, a failure inside it reverts only values written back into
                    // the table during the loop.
                    for (int i = 0; i < gvKalemler.RowCount; i++)
                    {
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)).Length > 0 ||
                            Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)).Length > 0)
                        {
                            // The row's guid links its out and in movements and their serial
                            // records. A row saved before keeps its guid, so the delete below
                            // removes that row's earlier movements before they are written again
                            // instead of adding a second pair. A new row gets a fresh guid.
                            string guid = "";
                            if (Convert.ToString(gvKalemler.GetRowCellValue(i, colGuidID)).Trim().Length == 0)
                                guid = Guid.NewGuid().ToString();
                            else
                            {
                                guid = Convert.ToString(gvKalemler.GetRowCellValue(i, colGuidID));
                            }

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            // The filter matches only rows with Silindi = 0, Tip 'DT' and this
                            // guid. The delete runs once per row before both inserts, so it clears
                            // the previous out and in pair together.
                            Sorgu.CommandText = "Delete From StokHareketleri Where Silindi = 0 and Tip = 'DT' and GuidID = @Baglanti";
                            Sorgu.Parameters.AddWithValue("@Baglanti", guid);
                            Sorgu.ExecuteNonQuery();

                            //Stok Çıkış Hareketi
                            Sorgu.Parameters.Clear();
                            // Out movement (@GC "C") from the source depot in colDepo;
                            // @StokHareketleriID is the row's current colID.
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_dt_StokHareketiKaydet";
                            Sorgu.Parameters.AddWithValue("@UstID", ustID);
                            Sorgu.Parameters.AddWithValue("@StokHareketleriID", Convert.ToInt32(gvKalemler.GetRowCellValue(i, colID)));
                            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                            Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)));
                            Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)));
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(Convert.ToDateTime(txtTarih.EditValue).ToString("yyyy-MM-dd")));
                            Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                            Sorgu.Parameters.AddWithValue("@BelgeTipi", "T");
                            // A depot is required only when the license allows depots and the
                            // stock parameters turn depot use on. A blank source depot then
                            // reverts the table and rolls back everything written so far,
                            // including the header and earlier rows; it warns with the item's code
                            // and name and returns. In every other case @DepoID is given null.
                            if (yetki.Lisans.Depo) { if (stokParametre.DepoKullan)
                                { if (Convert.ToString(gvKalemler.GetRowCellValue(i, colDepo)).Trim().Length == 0 ) { dtKalemler.RejectChanges(); k.Rollback(); MessageBox.Show("Uyarı! Depo seçmelisiniz.\n\nStok Kodu:" + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)) + "\nStok Ismi:" + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)) + "", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }; Sorgu.Parameters.AddWithValue("@DepoID", Convert.ToString(gvKalemler.GetRowCellValue(i, colDepo))); }
                                else {
                                    Sorgu.Parameters.AddWithValue("@DepoID", null); } }
                            else
                            {
                                Sorgu.Parameters.AddWithValue("@DepoID", null);
                            }
                            Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                            // @GC is added only for DepoTransferi.
                            switch (fatIslem)
                                {
                                    case FatIslem.DepoTransferi:
                                        Sorgu.Parameters.AddWithValue("@GC", "C");
                            break;
                                }
                            // A quantity of zero or less stops the save the same way. The check
                            // sits after the delete above, so the rollback undoes that delete too.
                            if (Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colMiktar)) <= 0) { dtKalemler.RejectChanges(); k.Rollback(); MessageBox.Show("Uyarı! Sıfır miktarlı stok kaydedemezsiniz.\n\nStok Kodu:" + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)) + "\nStok Ismi:" + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)) + "", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
                            Sorgu.Parameters.AddWithValue("@DepoTransferKodu", Convert.ToString(gvKalemler.GetRowCellValue(i, colDepoTransferKodu)));
                            Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colMiktar)));
                            Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(gvKalemler.GetRowCellValue(i, colBirim)));
                            Sorgu.Parameters.AddWithValue("@TemelMiktar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTemelMiktar)));
                            Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(gvKalemler.GetRowCellValue(i, colTemelBirim)));
                            Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colFiyat)));
                            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTutar)));
                            Sorgu.Parameters.AddWithValue("@DovizFiyat", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colDovizFiyat)));
                            Sorgu.Parameters.AddWithValue("@DovizID", Convert.ToString(gvKalemler.GetRowCellValue(i, colDoviz)));
                            Sorgu.Parameters.AddWithValue("@DovizTutar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colDovizTutari)));
                            // @Aciklama joins the displayed names of both depots, for example
                            // "A-B" for a move from depot A to depot B, and is identical on both
                            // movements.
                            Sorgu.Parameters.AddWithValue("@Aciklama", Convert.ToString(gvKalemler.GetRowCellDisplayText(i, colDepo)) + "-" + Convert.ToString(gvKalemler.GetRowCellDisplayText(i, colDepo2)));
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@Kur", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKur)));
                            Sorgu.Parameters.AddWithValue("@Kdv", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdv)));
                            Sorgu.Parameters.AddWithValue("@KdvDahil", Convert.ToString(gvKalemler.GetRowCellValue(i, colKdvDurumu)));
                            Sorgu.Parameters.AddWithValue("@Iskonto1", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto1)));
                            Sorgu.Parameters.AddWithValue("@Iskonto2", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto2)));
                            Sorgu.Parameters.AddWithValue("@Iskonto3", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto3)));
                            Sorgu.Parameters.AddWithValue("@Iskonto4", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto4)));
                            Sorgu.Parameters.AddWithValue("@Iskonto5", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto5)));
                            Sorgu.Parameters.AddWithValue("@Iskonto6", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto6)));
                            Sorgu.Parameters.AddWithValue("@Vade", Convert.ToInt32(gvKalemler.GetRowCellValue(i, colVade)));
                            Sorgu.Parameters.AddWithValue("@TevkifatPay", Convert.ToInt32(gvKalemler.GetRowCellValue(i, colTevkifatPay)));
                            Sorgu.Parameters.AddWithValue("@TevkifatPayda", Convert.ToInt32(gvKalemler.GetRowCellValue(i, colTevkifatPayda)));
                            Sorgu.Parameters.AddWithValue("@Aciklama1", Convert.ToString(gvKalemler.GetRowCellValue(i, colAciklama1)));
                            Sorgu.Parameters.AddWithValue("@Aciklama2", Convert.ToString(gvKalemler.GetRowCellValue(i, colAciklama2)));
                            Sorgu.Parameters.AddWithValue("@Aciklama3", Convert.ToString(gvKalemler.GetRowCellValue(i, colAciklama3)));
                            Sorgu.Parameters.AddWithValue("@Aciklama4", Convert.ToString(gvKalemler.GetRowCellValue(i, colAciklama4)));
                            Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvliBirimFiyat)));
                            Sorgu.Parameters.AddWithValue("@KdvliTutar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvliTutar)));
                            Sorgu.Parameters.AddWithValue("@IndirimliTutar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIndirimliTutar)));
                            Sorgu.Parameters.AddWithValue("@IndirimTutari", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIndirimTutari)));
                            Sorgu.Parameters.AddWithValue("@KdvTutari", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvTutari)));
                            Sorgu.Parameters.AddWithValue("@Islenmis", true);
                            Sorgu.Parameters.AddWithValue("@Sira", Convert.ToInt32(gvKalemler.GetRowCellValue(i, colSira)));
                                // The Tip "DT" written here is the same value the delete at the
                                // top of the loop filters on.
                                switch (fatIslem)
                                {
                                    case FatIslem.DepoTransferi:
                                        Sorgu.Parameters.AddWithValue("@Tip", "DT");
                            break;
                                }
                            // A blank Seri cell is set to "H" before use so Convert.ToChar gets
                            // one character; CVCCalis is held false during the write and set back
                            // to true. A cell holding more than one character makes Convert.ToChar
                            // throw FormatException.
                            if (Convert.ToString(gvKalemler.GetRowCellValue(i, colSeri)).Trim().Length == 0) { CVCCalis = false; gvKalemler.SetRowCellValue(i, colSeri, "H"); CVCCalis = true; }
                            Sorgu.Parameters.AddWithValue("@Seri", Convert.ToChar(gvKalemler.GetRowCellValue(i, colSeri)));
                            Sorgu.Parameters.AddWithValue("@BaglantiID", guid);
                            Sorgu.Parameters.AddWithValue("@Barkod", Convert.ToString(gvKalemler.GetRowCellValue(i, colBarkod)));
                            Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvliIndirimliTutar)));
                            // The new movement ID goes into colID at once. The serial block reads
                            // colID as HareketID, and the in movement below reads it for its
                            // @StokHareketleriID, so both see this out movement's ID; the order of
                            // these steps matters.
                            gvKalemler.SetRowCellValue(i, colID, Convert.ToInt32(Sorgu.ExecuteScalar()));

                            //SERİ NUMARASI KAYDET
                            if (stokParametre.SeriTakibi) { if (Convert.ToString(gvKalemler.GetRowCellValue(i, colSeri)) == "E") { string kod = Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)); IEnumerable<StokSeri> sebrowser = seriler.Where(s => s.StokKod == kod); decimal serikontrol = 0; foreach (StokSeri s in sebrowser) { if (s.SeriNo.Trim().Length > 0) { if (s.Silindi == false) { serikontrol += s.Miktar; StokSeriHareketi sh = new StokSeriHareketi(); sh.SeriID = s.ID; sh.StokKod = s.StokKod; sh.HareketID = Convert.ToInt32(gvKalemler.GetRowCellValue(i, colID)); sh.UstID = ustID; sh.SeriNo = s.SeriNo; sh.Tarih = Convert.ToDateTime(Convert.ToDateTime(txtTarih.EditValue).ToString("yyyy-MM-dd")); sh.GirisCikis = GirisCikis.Cikis; sh.Miktar = s.Miktar; sh.Birim = s.Birim; sh.Aciklama1 = s.Aciklama1; sh.Aciklama2 = s.Aciklama2; sh.Aciklama3 = s.Aciklama3; sh.Aciklama4 = s.Aciklama4; sh.KayitYapanKullanici = _Sirket.KullaniciAdi; sh.DepoID = Convert.ToInt32(gvKalemler.GetRowCellValue(i, colDepo)); sh.GuidID = guid; islemler.StokHareketi_StokSeriKaydet(sh); } else { Sorgu.Parameters.Clear(); Sorgu.CommandType = CommandType.StoredProcedure; Sorgu.CommandText = "p_StokSeriSil"; Sorgu.Parameters.AddWithValue("@ID", s.ID); Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi); Sorgu.ExecuteNonQuery(); } } } if (serikontrol < Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTemelMiktar))) { dtKalemler.RejectChanges(); k.Rollback(); MessageBox.Show("Stok miktarı ile seri miktarı uyuşmuyor.\n\nStok Kodu : " + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)) + " \nStok İsmi : " + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)) + " \nStokMiktar : " + Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTemelMiktar)) + " \nSeri Miktar : " + serikontrol + " ", "Seri Uyuşmazlığı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; } } }
                            //Stok Giriş Hareketi

                            {
                            // In movement (@GC "G") into the target depot in colDepo2, built with
                            // the same parameters and checks as the out movement except for the
                            // depot column and the direction.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_dt_StokHareketiKaydet";
                            Sorgu.Parameters.AddWithValue("@UstID", ustID);
                            Sorgu.Parameters.AddWithValue("@StokHareketleriID", Convert.ToInt32(gvKalemler.GetRowCellValue(i, colID)));
                            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                            Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)));
                            Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)));
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(Convert.ToDateTime(txtTarih.EditValue).ToString("yyyy-MM-dd")));
                            Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                            Sorgu.Parameters.AddWithValue("@BelgeTipi", "T");
                            if (yetki.Lisans.Depo) { if (stokParametre.DepoKullan)
                                { if (Convert.ToString(gvKalemler.GetRowCellValue(i, colDepo2)).Trim().Length == 0 ) { dtKalemler.RejectChanges(); k.Rollback(); MessageBox.Show("Uyarı! Depo seçmelisiniz.\n\nStok Kodu:" + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)) + "\nStok Ismi:" + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)) + "", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }; Sorgu.Parameters.AddWithValue("@DepoID", Convert.ToString(gvKalemler.GetRowCellValue(i, colDepo2))); }
                                else {
                                    Sorgu.Parameters.AddWithValue("@DepoID", null); } }
                            else
                            {
                                Sorgu.Parameters.AddWithValue("@DepoID", null);
                            }
                            Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                            switch (fatIslem)
                                {
                                    case FatIslem.DepoTransferi:
                                        Sorgu.Parameters.AddWithValue("@GC", "G");
                            break;
                                }
                            if (Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colMiktar)) <= 0) { dtKalemler.RejectChanges(); k.Rollback(); MessageBox.Show("Uyarı! Sıfır miktarlı stok kaydedemezsiniz.\n\nStok Kodu:" + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)) + "\nStok Ismi:" + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)) + "", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
                            Sorgu.Parameters.AddWithValue("@DepoTransferKodu", Convert.ToString(gvKalemler.GetRowCellValue(i, colDepoTransferKodu)));
                            Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colMiktar)));
                            Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(gvKalemler.GetRowCellValue(i, colBirim)));
                            Sorgu.Parameters.AddWithValue("@TemelMiktar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTemelMiktar)));
                            Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(gvKalemler.GetRowCellValue(i, colTemelBirim)));
                            Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colFiyat)));
                            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTutar)));
                            Sorgu.Parameters.AddWithValue("@DovizFiyat", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colDovizFiyat)));
                            Sorgu.Parameters.AddWithValue("@DovizID", Convert.ToString(gvKalemler.GetRowCellValue(i, colDoviz)));
                            Sorgu.Parameters.AddWithValue("@DovizTutar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colDovizTutari)));
                            Sorgu.Parameters.AddWithValue("@Aciklama", Convert.ToString(gvKalemler.GetRowCellDisplayText(i, colDepo)) + "-" + Convert.ToString(gvKalemler.GetRowCellDisplayText(i, colDepo2)));
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@Kur", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKur)));
                            Sorgu.Parameters.AddWithValue("@Kdv", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdv)));
                            Sorgu.Parameters.AddWithValue("@KdvDahil", Convert.ToString(gvKalemler.GetRowCellValue(i, colKdvDurumu)));
                            Sorgu.Parameters.AddWithValue("@Iskonto1", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto1)));
                            Sorgu.Parameters.AddWithValue("@Iskonto2", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto2)));
                            Sorgu.Parameters.AddWithValue("@Iskonto3", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto3)));
                            Sorgu.Parameters.AddWithValue("@Iskonto4", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto4)));
                            Sorgu.Parameters.AddWithValue("@Iskonto5", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto5)));
                            Sorgu.Parameters.AddWithValue("@Iskonto6", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIskonto6)));
                            Sorgu.Parameters.AddWithValue("@Vade", Convert.ToInt32(gvKalemler.GetRowCellValue(i, colVade)));
                            Sorgu.Parameters.AddWithValue("@TevkifatPay", Convert.ToInt32(gvKalemler.GetRowCellValue(i, colTevkifatPay)));
                            Sorgu.Parameters.AddWithValue("@TevkifatPayda", Convert.ToInt32(gvKalemler.GetRowCellValue(i, colTevkifatPayda)));
                            Sorgu.Parameters.AddWithValue("@Aciklama1", Convert.ToString(gvKalemler.GetRowCellValue(i, colAciklama1)));
                            Sorgu.Parameters.AddWithValue("@Aciklama2", Convert.ToString(gvKalemler.GetRowCellValue(i, colAciklama2)));
                            Sorgu.Parameters.AddWithValue("@Aciklama3", Convert.ToString(gvKalemler.GetRowCellValue(i, colAciklama3)));
                            Sorgu.Parameters.AddWithValue("@Aciklama4", Convert.ToString(gvKalemler.GetRowCellValue(i, colAciklama4)));
                            Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvliBirimFiyat)));
                            Sorgu.Parameters.AddWithValue("@KdvliTutar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvliTutar)));
                            Sorgu.Parameters.AddWithValue("@IndirimliTutar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIndirimliTutar)));
                            Sorgu.Parameters.AddWithValue("@IndirimTutari", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIndirimTutari)));
                            Sorgu.Parameters.AddWithValue("@KdvTutari", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvTutari)));
                            Sorgu.Parameters.AddWithValue("@Islenmis", true);
                            Sorgu.Parameters.AddWithValue("@Sira", Convert.ToInt32(gvKalemler.GetRowCellValue(i, colSira)));
                                switch (fatIslem)
                                {
                                    case FatIslem.DepoTransferi:
                                        Sorgu.Parameters.AddWithValue("@Tip", "DT");
                            break;
                                }
                            if (Convert.ToString(gvKalemler.GetRowCellValue(i, colSeri)).Trim().Length == 0) { CVCCalis = false; gvKalemler.SetRowCellValue(i, colSeri, "H"); CVCCalis = true; }
                            Sorgu.Parameters.AddWithValue("@Seri", Convert.ToChar(gvKalemler.GetRowCellValue(i, colSeri)));
                            Sorgu.Parameters.AddWithValue("@BaglantiID", guid);
                            Sorgu.Parameters.AddWithValue("@Barkod", Convert.ToString(gvKalemler.GetRowCellValue(i, colBarkod)));
                            Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvliIndirimliTutar)));
                            // colID is overwritten with the in movement's ID, so after the save
                            // the row holds that ID, and the next save sends it as
                            // @StokHareketleriID of the out movement. The serial block that
                            // follows mirrors the out one, using GirisCikis.Giris and colDepo2,
                            // and also stores each returned serial ID back into its seriler entry.
                            gvKalemler.SetRowCellValue(i, colID, Convert.ToInt32(Sorgu.ExecuteScalar()));

                            //SERİ NUMARASI KAYDET
                            if (stokParametre.SeriTakibi) { if (Convert.ToString(gvKalemler.GetRowCellValue(i, colSeri)) == "E") { string kod = Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)); IEnumerable<StokSeri> sebrowser = seriler.Where(s => s.StokKod == kod); decimal serikontrol = 0; foreach (StokSeri s in sebrowser) { if (s.SeriNo.Trim().Length > 0) { if (s.Silindi == false) { serikontrol += s.Miktar; StokSeriHareketi sh = new StokSeriHareketi(); sh.SeriID = s.ID; sh.StokKod = s.StokKod; sh.HareketID = Convert.ToInt32(gvKalemler.GetRowCellValue(i, colID)); sh.UstID = ustID; sh.SeriNo = s.SeriNo; sh.Tarih = Convert.ToDateTime(Convert.ToDateTime(txtTarih.EditValue).ToString("yyyy-MM-dd")); sh.GirisCikis = GirisCikis.Giris; sh.Miktar = s.Miktar; sh.Birim = s.Birim; sh.Aciklama1 = s.Aciklama1; sh.Aciklama2 = s.Aciklama2; sh.Aciklama3 = s.Aciklama3; sh.Aciklama4 = s.Aciklama4; sh.KayitYapanKullanici = _Sirket.KullaniciAdi; sh.DepoID = Convert.ToInt32(gvKalemler.GetRowCellValue(i, colDepo2)); sh.GuidID = guid; s.ID = islemler.StokHareketi_StokSeriKaydet(sh); } else { Sorgu.Parameters.Clear(); Sorgu.CommandType = CommandType.StoredProcedure; Sorgu.CommandText = "p_StokSeriSil"; Sorgu.Parameters.AddWithValue("@ID", s.ID); Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi); Sorgu.ExecuteNonQuery(); } } } if (serikontrol < Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTemelMiktar))) { dtKalemler.RejectChanges(); k.Rollback(); MessageBox.Show("Stok miktarı ile seri miktarı uyuşmuyor.\n\nStok Kodu : " + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)) + " \nStok İsmi : " + Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)) + " \nStokMiktar : " + Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTemelMiktar)) + " \nSeri Miktar : " + serikontrol + " ", "Seri Uyuşmazlığı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; } } }
                            }
                            // Writing the guid back lets the next save of this row find and delete
                            // these two movements through the delete at the top of the loop.
                            gvKalemler.SetRowCellValue(i, colGuidID, guid);
                        }
                    }

                    //Kalemi silinen fatura hareketlerini sil
                    foreach (object kalemid in silinenKayitlar)
                    {
                        // Lines collected in silinenKayitlar are deleted with p_fat_KalemSil
                        // inside the same transaction, so they disappear only if the whole save
                        // commits.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_fat_KalemSil";
                        Sorgu.Parameters.AddWithValue("@KalemID", kalemid);
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();
                    }
                    // Tag now holds the header ID, so the check before p_fat_FaturaKaydet sends it
                    // as @FaturaID on later saves.
                    Tag = ustID;

                    // After a plain save Delete becomes available and Save is turned off. A save
                    // reached through Vazgec's Yes answer clears the form and resets the buttons
                    // for a new entry.
                    switch (islem)
                    {
                        case KayitIslemi.Ekle:
                            ykIslem1.btnEkle.Enabled = true;
                            ykIslem1.btnSil.Enabled = true;
                            ykIslem1.btnKaydet.Enabled = false;
                            break;
                        case KayitIslemi.Sil:
                            ykIslem1.btnEkle.Enabled = true;
                            ykIslem1.btnSil.Enabled = false;
                            ykIslem1.btnKaydet.Enabled = true;
                            break;
                        case KayitIslemi.GeciciKaydet:
                            ykIslem1.btnEkle.Enabled = true;
                            ykIslem1.btnSil.Enabled = false;
                            ykIslem1.btnKaydet.Enabled = true;
                            break;
                        case KayitIslemi.Vazgec:
                            Temizle();
                            ykIslem1.btnEkle.Enabled = true;
                            ykIslem1.btnSil.Enabled = false;
                            ykIslem1.btnKaydet.Enabled = true;
                            ykIslem1.btnVazgec.Enabled = true;
                            DegisiklikYapildi(null, null);
                            break;
                    }

                    // The cast happens before commit, so a sender of another type throws
                    // InvalidCastException and the whole save rolls back in the catch.
                    SimpleButton sb = (SimpleButton)sender;
                    sb.Enabled = false;
                    kayitIslemi = true;

                    // Commit is the last step, so all writes above become visible together.
                    k.Commit();
                }
                catch (Exception exp)
                {
                    // Both tables return to their last AcceptChanges state, and all database work
                    // of this call is rolled back. The error is then passed to YKHata.Kaydet with
                    // Sorgu, the current time, the form, this method's name, the product version,
                    // the message and the full exception text.
                    dtKalemler.RejectChanges();
                    dtKasaHareketleri.RejectChanges();
                    k.Rollback();
                    kayitIslemi = true;
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                                MethodBase.GetCurrentMethod().Name, Application.ProductVersion, exp.Message, exp.ToString());
                }
                finally
                {
                    // Runs on every exit, including the early returns: the flags are reset and
                    // Sorgu is detached from the transaction, which the using block disposes right
                    // after, so later commands on Sorgu run without it.
                    SonKayitIslemi = false;
                    kayitIslemi = true;
                    Sorgu.Transaction = null;
                }
            }
        }
    }
}
