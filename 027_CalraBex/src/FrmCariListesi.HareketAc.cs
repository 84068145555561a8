/*
 * Runs the account list form in the mode held in tip: account list, customer list or account
 * movement list. Double-clicking a row opens the account card, calls CariTaksit_Click, or passes
 * the movement row's Tip, IDs, RefNo and FisNo to HareketAc. HareketAc finds the source record
 * through the shared Sorgu command and opens it through a DalneDor.dll type found by reflection.
 * The print and preview buttons join the IDs of every grid row into a comma list; for movements
 * they also pass an ORDER BY clause that SiralamaGetir builds from the sort text boxes. Closing
 * the form saves panel heights and grid layouts for the user.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace CalraBex.Listeler
{
    public partial class FrmCariListe : Form
    {
        #region Methodlar

        /// <summary>
        /// Builds the ORDER BY clause passed to printing from the two sort-column text boxes and
        /// their direction boxes. The second column is added only when the first box is filled.
        /// When the first box is blank, the siralama argument comes back unchanged, so callers that
        /// pass "" get no ordering.
        /// </summary>
        private string SiralamaGetir(string siralama)
        {
            if (txtSiralamaKolon1.Text.Trim().Length > 0)
            {
                // The assignment replaces whatever siralama held on entry rather than appending to
                // it.
                siralama = " Order By ";
                // Example: "C.Tarih" with direction "desc" gives " Order By  [C].[Tarih] DESC",
                // with two spaces after "By". The spacing does not matter to SQL.
                siralama = siralama + " " + SiralamaKolonu(txtSiralamaKolon1.Text) + " " + SiralamaYonu(txtSiralamaKolon1_.Text);
                if (txtSiralamaKolon2.Text.Trim().Length > 0)
                    siralama = siralama + ", " + SiralamaKolonu(txtSiralamaKolon2.Text) + " " + SiralamaYonu(txtSiralamaKolon2_.Text);
            }

            // A column text that is only whitespace counts as empty, because of the Trim in the
            // checks above.
            return siralama;
        }

        /// <summary>
        /// Turns free text into a bracket-quoted, possibly dotted, column name, so the sort text
        /// goes into the SQL as an identifier. Each dot-separated part is trimmed and loses any
        /// outer brackets. Every "]" left inside is doubled, and the part is wrapped in brackets.
        /// Example: "dbo.[Cari]" gives "[dbo].[Cari]", and "a]b" gives "[a]]b]".
        /// </summary>
        private static string SiralamaKolonu(string kolon)
        {
            return string.Join(".", kolon.Trim().Split('.')
                .Select(p => "[" + p.Trim().Trim('[', ']').Replace("]", "]]") + "]"));
        }

        /// <summary>
        /// Accepts only ASC or DESC, in any letter case and with surrounding spaces allowed; null
        /// counts as empty. Any other text, such as "down", gives "", which leaves SQL Server's
        /// default ascending order.
        /// </summary>
        private static string SiralamaYonu(string yon)
        {
            string deger = (yon ?? "").Trim().ToUpperInvariant();
            return deger == "ASC" || deger == "DESC" ? deger : "";
        }

        #endregion
        #region Form Conrol

        /// <summary>
        /// Saves the form's layout for the current user, keyed by this.ToString() and a setting
        /// name. The four height settings and the main grid layout are always saved. The grid for
        /// one financial-analysis tab is saved as well, but only in CariListesi mode.
        /// </summary>
        private void FrmCariListesi_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Kaydettiklerimiz********************************************
            MineTra.Genel.KaydetYukseklikAyari.KaydetYukseklikAyariKaydet(panelToplam.Height, this.ToString(),
                "CariListesiToplamlarYuksekligi", Sorgu, _Sirket.KullaniciID);
            // Each height is stored under its own fixed key, so that key must match whatever reads
            // the height back when the form opens.
            MineTra.Genel.KaydetYukseklikAyari.KaydetYukseklikAyariKaydet(pnlCariFinansalAnaliz.Height, this.ToString(),
                "CariListesiFinansalanaliz", Sorgu, _Sirket.KullaniciID);
            MineTra.Genel.KaydetYukseklikAyari.KaydetYukseklikAyariKaydet(grCariDetay.Height, this.ToString(),
                "CariListesigrCariDetay", Sorgu, _Sirket.KullaniciID);
            MineTra.Genel.KaydetYukseklikAyari.KaydetYukseklikAyariKaydet(grCariler.Height, this.ToString(),
                "CariListesigrCariler", Sorgu, _Sirket.KullaniciID);
            // gvCariler's layout is saved under DizaynKodu, so each mode that sets a different
            // DizaynKodu keeps its own layout.
            MineTra.Genel.GridAyari.GridAyarKaydet(gvCariler, this.ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);

            if (tip == CariListesiAcilisTipi.CariListesi)
            {
                // Only the grid on the tab that is selected at closing is saved. Layout changes
                // made on other tabs are not stored on this close.
                if (xtraTabCariFinansalAnaliz.SelectedTabPage == tabHareketDetayi)
                    MineTra.Genel.GridAyari.GridAyarKaydet(gvCariFinansalHareket, this.ToString(), DizaynKodu, Sorgu,
                        _Sirket.KullaniciID);
                else if (xtraTabCariFinansalAnaliz.SelectedTabPage == tabStokUrunleri)
                    MineTra.Genel.GridAyari.GridAyarKaydet(gvCariFinansalStok, this.ToString(), DizaynKodu, Sorgu,
                        _Sirket.KullaniciID);
                else if (xtraTabCariFinansalAnaliz.SelectedTabPage == tabCekSenet)
                    MineTra.Genel.GridAyari.GridAyarKaydet(gvCariFinansalCekSenet, this.ToString(), DizaynKodu, Sorgu,
                        _Sirket.KullaniciID);
                else if (xtraTabCariFinansalAnaliz.SelectedTabPage == tabBekleyenSiparisTeklif)
                    MineTra.Genel.GridAyari.GridAyarKaydet(gvFinansalSiparisTeklif, this.ToString(), DizaynKodu, Sorgu,
                        _Sirket.KullaniciID);
            }
        }

        #endregion
        #region Grid Control

        /// <summary>
        /// Custom painting for gvCariler cells. In the account and customer list modes, the Bakiye
        /// cell is drawn bold white on red when the value is above zero, and bold white on blue
        /// when it is below zero. A zero balance keeps the default look. In every mode, the Sira
        /// column shows a 1-based row number.
        /// </summary>
        private void gvCariler_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (tip == CariListesiAcilisTipi.CariListesi || tip == CariListesiAcilisTipi.MusteriListesi)
                {
                    if (e.Column.FieldName == "Bakiye")
                    {
                        // The value is read again from the grid, not from e.CellValue. A DBNull
                        // value makes Convert.ToDecimal throw; the catch below logs it, and the
                        // cell is drawn plain.
                        if (Convert.ToDecimal(gvCariler.GetRowCellValue(e.RowHandle, "Bakiye")) > 0)
                        {
                            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
                            e.Appearance.BackColor = Color.Red;
                            e.Appearance.ForeColor = Color.White;
                        }

                        if (Convert.ToDecimal(gvCariler.GetRowCellValue(e.RowHandle, "Bakiye")) < 0)
                        {
                            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
                            e.Appearance.BackColor = Color.Blue;
                            e.Appearance.ForeColor = Color.White;
                        }
                    }
                }

                if (e.Column.FieldName == "Sira")
                {
                    // Example: the row with handle 0 shows "1", and handle 9 shows "10". The
                    // number follows the row handle, not any stored Sira value.
                    e.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
            catch (Exception F)
            {
                // This handler runs on every repaint of every cell, so a cell that keeps failing
                // is logged each time it is drawn.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    MethodBase.GetCurrentMethod().Name, Application.ProductVersion, F.Message, F.ToString());
            }
        }

        /// <summary>
        /// Opens the source document behind a movement row. The branch is chosen by islemTuru, the
        /// code in the row's Tip column. Each branch checks the user's viewing right and then calls
        /// a type in DalneDor.dll by reflection. A missing right throws, and the caller's catch logs
        /// it. An islemTuru that matches no branch does nothing.
        /// </summary>
        private void HareketAc(string islemTuru, int cariHareketID, string HareketTipi, string RefNo, int UstID,
            string FisNo)
        {
            #region Temel Islemler - IDs

            // Invoices and dispatch notes. The movement's UstID points to a Fatura row, and that
            // row's FaturaTuru is then used for both the right check and the open call.
            if ((islemTuru == "SF") || (islemTuru == "SI") || (islemTuru == "AF") || islemTuru == "AI")
            {
                string TipGetir = "";
                int tipIDGetir = -1;
                // Sorgu is a command shared by the whole form. Each lookup clears old parameters
                // and sets CommandType again, because AnaCariGetir and DagitimCariGetir leave it
                // as StoredProcedure.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText =
                    "select FaturaID,FaturaTuru from Fatura (NOLOCK) Where FaturaID IN (select UstID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID)";
                Sorgu.Parameters.AddWithValue("@ID", cariHareketID);
                Sorgu.CommandType = CommandType.Text;
                // The using block disposes the reader before the next ExecuteReader on the same
                // connection. Without MARS, a SqlConnection allows only one open reader at a time.
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        TipGetir = Convert.ToString(dr["FaturaTuru"]);
                        tipIDGetir = Convert.ToInt32(dr["FaturaID"]);
                    }
                }

                // For a closed invoice, the movement points to a FaturaKapali row, not the invoice
                // itself. This second query goes one level further, and when it finds a row it
                // overwrites the type and ID from the first query.
                if (HareketTipi == "Fatura Kapali")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText =
                        "select FaturaID,FaturaTuru from Fatura (NOLOCK) Where FaturaID IN (Select K.UstID From FaturaKapali K(NOLOCK) Where K.ID IN (select UstID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID))";
                    Sorgu.Parameters.AddWithValue("@ID", cariHareketID);
                    Sorgu.CommandType = CommandType.Text;
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            TipGetir = Convert.ToString(dr["FaturaTuru"]);
                            tipIDGetir = Convert.ToInt32(dr["FaturaID"]);
                        }
                    }
                }

                // When neither query found an invoice, TipGetir stays "" and nothing opens, with
                // no message.
                if (TipGetir != "")
                {
                    // The right is checked against the type stored on the invoice, which may
                    // differ from the islemTuru code on the grid row.
                    if (TipGetir == "SF" && !yetki.SatisFaturasiGor)
                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                    if (TipGetir == "AF" && !yetki.AlisFaturasiGor)
                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                    if (TipGetir == "AI" && !yetki.AlisIrsaliyesiGor)
                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                    if (TipGetir == "SI" && !yetki.SatisIrsaliyesiGor)
                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                    // DalneDor.dll is loaded by file name at run time, so the method names and
                    // argument order here must match that assembly exactly, or InvokeMember
                    // throws.
                    var oInstance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                    object oObject = oInstance.Unwrap();
                    Type oType = oObject.GetType();
                    oType.InvokeMember("FaturaAc", BindingFlags.InvokeMethod, null, oObject,
                        new object[] {TipGetir, tipIDGetir, Sorgu, Baglanti, _Sirket, yetki});
                }
            }
            else if (islemTuru == "BH")
            {
                // Bank transfers check the right before any lookup. The movement's GuidID then
                // leads to the bank movement, and from there to the bank account code.
                if (!yetki.BankaHavaleEftGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                string guidGetir = "";
                string HesapKoduGetir = "";
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "select GuidID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID";
                Sorgu.Parameters.AddWithValue("@ID", cariHareketID);
                Sorgu.CommandType = CommandType.Text;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        guidGetir = Convert.ToString(dr["GuidID"]);
                    }
                }

                Sorgu.Parameters.Clear();
                // Rows with IslemTipi 'Masraf' are excluded so that only the main transfer row is
                // matched. The = comparison needs the subquery to return at most one row. More
                // than one makes SQL Server raise an error, which reaches the caller's catch.
                Sorgu.CommandText =
                    "Select BH.HesapKodu From BankaHesaplar BH(NOLOCK) Where BH.ID = (select H.HesapID from BankaHareketleri H(NOLOCK) Where [Guid] = @guidID and H.IslemTipi <> 'Masraf') ";
                Sorgu.Parameters.AddWithValue("@guidID", guidGetir);
                Sorgu.CommandType = CommandType.Text;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        HesapKoduGetir = Convert.ToString(dr["HesapKodu"]);
                    }
                }

                // The open call is made even when no GuidID or account code was found; in that
                // case the empty strings are passed on.
                var oInstance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Banka");
                object oObject = oInstance.Unwrap();
                Type oType = oObject.GetType();
                oType.InvokeMember("BankaHavaleHareketiniAc", BindingFlags.InvokeMethod, null, oObject,
                    new object[] { Sorgu, Baglanti, _Sirket, HesapKoduGetir, guidGetir, yetki });
            }
            else if (islemTuru == "MF")
            {
                // For a closed expense slip, the UstID from the grid row is replaced by the
                // invoice reached through FaturaKapali. In other cases the grid's UstID is used as
                // it is, and it is 0 when that cell was blank.
                if (HareketTipi == "Masraf Fisi Kapali")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText =
                        "select FaturaID from Fatura (NOLOCK) Where FaturaID IN (Select K.UstID From FaturaKapali K(NOLOCK) Where K.ID IN (select UstID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID))";
                    Sorgu.Parameters.AddWithValue("@ID", cariHareketID);
                    Sorgu.CommandType = CommandType.Text;
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            UstID = Convert.ToInt32(dr["FaturaID"]);
                        }
                    }
                }

                // Here the right is checked after the lookup, just before the open call.
                if (!yetki.MasrafFisiGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                var oInstance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                object oObject = oInstance.Unwrap();
                Type oType = oObject.GetType();
                oType.InvokeMember("MasrafFisiAc", BindingFlags.InvokeMethod, null, oObject,
                    new object[] {UstID, Sorgu, Baglanti, _Sirket, yetki});
            }
            else if (islemTuru == "KH")
            {
                if (!yetki.KasaHareketiGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                // The defaults mark "not found". kasaIDGetir stays -1 when no cash movement
                // matches, and that case skips the open call. The DateTime.Now default never
                // reaches the call, because a found row always overwrites it.
                string TipGetir = "";
                int tipIDGetir = -1;
                int kasaIDGetir = -1;
                DateTime islemTarihi = DateTime.Now;
                Sorgu.Parameters.Clear();
                Sorgu.CommandText =
                    "select KasaHareketleriID,KasaID,IslemTipi,IslemTarihi from KasaHareketleri (NOLOCK) Where KasaHareketleriID IN (select UstID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID)";
                Sorgu.Parameters.AddWithValue("@ID", cariHareketID);
                Sorgu.CommandType = CommandType.Text;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        TipGetir = Convert.ToString(dr["IslemTipi"]);
                        tipIDGetir = Convert.ToInt32(dr["KasaHareketleriID"]);
                        kasaIDGetir = Convert.ToInt32(dr["KasaID"]);
                        islemTarihi = Convert.ToDateTime(dr["IslemTarihi"]);
                    }
                }
                // KasaID 0 still passes this test; only the -1 default is rejected.
                if (kasaIDGetir >= 0)
                {
                    var oInstance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Kasa");
                    object oObject = oInstance.Unwrap();
                    Type oType = oObject.GetType();
                    oType.InvokeMember("KasaHareketiniAc", BindingFlags.InvokeMethod, null, oObject,
                        new object[] { Sorgu, Baglanti, _Sirket, kasaIDGetir, tipIDGetir, islemTarihi, yetki });
                }
            }
            else if (islemTuru == "CH")
            {
                if (!yetki.CariHareketGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                string Kod = "";
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Finds the account code through the movement's RefNo. The = subquery needs RefNo
                // to match at most one CariHareketleri row. If nothing matches, Kod stays "" and
                // is still passed on.
                Sorgu.CommandText = "Select C.CariKod From Cariler C(NOLOCK) Where C.CariId = (select CariID from CariHareketleri (NOLOCK) Where RefNo = @RefNo)";
                Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                using (SqlDataReader Sonuc = Sorgu.ExecuteReader())
                {
                    if (Sonuc.Read())
                    {
                        Kod = Convert.ToString(Sonuc["CariKod"]);
                    }
                }

                var oInstance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Cari");
                object oObject = oInstance.Unwrap();
                Type oType = oObject.GetType();
                oType.InvokeMember("CariHareketiAc", BindingFlags.InvokeMethod, null, oObject,
                    new object[] { Kod, HareketTipi, RefNo, Sorgu, Baglanti, _Sirket, yetki });
            }
            else if (islemTuru == "CV")
            {
                if (!yetki.CariVirman)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                // Account transfers need no lookup; the RefNo from the row is handed straight to
                // CariVirmanAc.
                string RefNoGelen = RefNo;
                var oInstance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Cari");
                object oObject = oInstance.Unwrap();
                Type oType = oObject.GetType();
                oType.InvokeMember("CariVirmanAc", BindingFlags.InvokeMethod, null, oObject,
                    new object[] { RefNoGelen, Sorgu, Baglanti, _Sirket, yetki });
            }
            else if (islemTuru == "SR")
            {
                int SRID = -1;
                Sorgu.Parameters.Clear();
                // Only records with Silindi = 0 are matched, by slip number. When none matches,
                // SRID stays -1 and ServisKayitGetir is still called with -1.
                Sorgu.CommandText =
                    "select ID from ServisKayitlari S(NOLOCK) Where S.Silindi = 0 and S.FisNumarasi = @FisNumarasi";
                Sorgu.Parameters.AddWithValue("@FisNumarasi", FisNo);
                Sorgu.CommandType = CommandType.Text;
                using (SqlDataReader Sonuc = Sorgu.ExecuteReader())
                {
                    if (Sonuc.Read())
                    {
                        SRID = Convert.ToInt32(Sonuc["ID"]);
                    }
                }

                var oInstance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Servis");
                object oObject = oInstance.Unwrap();
                Type oType = oObject.GetType();
                oType.InvokeMember("ServisKayitGetir", BindingFlags.InvokeMethod, null, oObject,
                    new object[] { SRID, Sorgu, Baglanti, _Sirket, yetki });
            }
            else if (islemTuru == "CS")
            {
                // Cheque and bond movements need no database lookup here. FisNo and HareketTipi
                // from the row are passed straight to CekSenetAc.
                var oInstance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.CekSenet");
                object oObject = oInstance.Unwrap();
                Type oType = oObject.GetType();
                oType.InvokeMember("CekSenetAc", BindingFlags.InvokeMethod, null, oObject,
                    new object[] { FisNo, HareketTipi, Sorgu, Baglanti, _Sirket, yetki });
            }

            #endregion
        }

        /// <summary>
        /// Negative row handles, such as group rows, are ignored, so only data rows react. The
        /// action depends on the form mode. Any exception, including the permission exceptions
        /// thrown by HareketAc, ends in the catch and is logged.
        /// </summary>
        private void gvCariler_DoubleClick(object sender, EventArgs e)
        {
            if (gvCariler.FocusedRowHandle >= 0)
            {
                try
                {
                    if (tip == CariListesiAcilisTipi.CariListesi)
                    {
                        if (!yetki.CariKartGor)
                            throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                        // Only one FrmCari is used. When a form with that name is already open, it
                        // is brought forward and reloaded with the selected account instead of
                        // opening a second one.
                        if (Application.OpenForms["FrmCari"] != null)
                        {
                            Application.OpenForms["FrmCari"].BringToFront();
                            ((FrmCari)Application.OpenForms["FrmCari"]).CariGenelBilgileriGetir(Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID")));
                        }
                        else
                        {
                            FrmCari fr = new FrmCari(Sorgu, Baglanti, _Sirket, yetki);
                            BRIRODOR.WindowManager.Context.Show(fr);
                            fr.CariGenelBilgileriGetir(Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID")));
                        }
                    }
                    else if (tip == CariListesiAcilisTipi.MusteriListesi)
                    {
                        // In customer-list mode a double-click does the same as the instalment
                        // button; null sender and args are passed.
                        CariTaksit_Click(null, null);
                    }
                    else if (tip == CariListesiAcilisTipi.CariHareketListesi)
                    {
                        string islemTuru = Convert.ToString(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "Tip"));
                        int cariHareketID =
                            Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariHareketleriID"));
                        string RefNo = Convert.ToString(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "RefNo"));
                        // Convert.ToString turns DBNull into "", so a blank UstID cell becomes 0
                        // instead of making Convert.ToInt32 throw.
                        int UstID = Convert.ToString(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "UstID")) == ""
                            ? 0
                            : Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "UstID"));
                        string HareketTipi =
                            Convert.ToString(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "HareketTipi"));
                        string FisNo = Convert.ToString(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "FisNo"));

                        HareketAc(islemTuru, cariHareketID, HareketTipi, RefNo, UstID, FisNo);
                    }
                }
                catch (Exception F)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                        MethodBase.GetCurrentMethod().Name, Application.ProductVersion, F.Message, F.ToString());
                }
            }
        }


        #endregion
        #region Bottom Button Action

        /// <summary>
        /// Opens the print dialog. It passes the IDs of all grid rows as a comma-separated
        /// restriction: CariID in the list modes, CariHareketleriID in the movement mode. Example:
        /// rows with IDs 5 and 8 give "5,8" once the trailing comma is cut off. An empty grid gives
        /// "".
        /// </summary>
        private void btnAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (tip == CariListesiAcilisTipi.CariListesi || tip == CariListesiAcilisTipi.MusteriListesi)
                {
                    string Parametre = string.Empty;
                    for (int i = 0; i < gvCariler.RowCount; i++)
                    {
                        Parametre = Parametre + Convert.ToString(gvCariler.GetRowCellValue(i, "CariID")) + ",";
                    }

                    // The check stops Substring from being called with length -1 when there are no
                    // rows.
                    if (Parametre.Length > 0)
                        Parametre = Parametre.Substring(0, Parametre.Length - 1);

                    MineTra.FrmYazdir fry = new MineTra.FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu,
                        _Sirket.SubeID);
                    fry.DizaynKodu = DizaynKodu;
                    fry.kisit = Parametre;
                    fry.ShowDialog();
                }
                else if (tip == CariListesiAcilisTipi.CariHareketListesi)
                {
                    // Before the IDs are collected, the movement list is reloaded with gosterim at
                    // 99999999 and sayfalama at 0. The finally block always puts gosterim back to
                    // 150. sayfalama stays 0, and the grid keeps the rows Yenile loaded.
                    gosterim = 99999999;
                    sayfalama = 0;
                    Yenile();

                    string Parametre = string.Empty;
                    for (int i = 0; i < gvCariler.RowCount; i++)
                    {
                        Parametre = Parametre + Convert.ToString(gvCariler.GetRowCellValue(i, "CariHareketleriID")) + ",";
                    }

                    if (Parametre.Length > 0)
                        Parametre = Parametre.Substring(0, Parametre.Length - 1);

                    MineTra.FrmYazdir fry = new MineTra.FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu,
                        _Sirket.SubeID);
                    fry.DizaynKodu = DizaynKodu;
                    fry.kisit = Parametre;
                    // Passing "" means that when no sort column is filled in, fry.siralama is an
                    // empty string.
                    fry.siralama = SiralamaGetir("");
                    fry.ShowDialog();
                }
            }
            catch (Exception F)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    MethodBase.GetCurrentMethod().Name, Application.ProductVersion, F.Message, F.ToString());
            }
            finally
            {
                gosterim = 150;
            }
        }

        /// <summary>
        /// Builds the same comma-separated ID list as btnAyarlar_ItemClick and hands it to
        /// HizliMenuOnizleme with false as the third argument. It does not reload, so only the rows
        /// already in the grid are included. The movement mode also passes the sort clause and
        /// sonuc.
        /// </summary>
        private void btnOnizleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (tip == CariListesiAcilisTipi.CariListesi || tip == CariListesiAcilisTipi.MusteriListesi)
                {
                    string Parametre = string.Empty;
                    for (int i = 0; i < gvCariler.RowCount; i++)
                    {
                        Parametre = Parametre + Convert.ToString(gvCariler.GetRowCellValue(i, "CariID")) + ",";
                    }

                    if (Parametre.Length > 0)
                        Parametre = Parametre.Substring(0, Parametre.Length - 1);

                    MineTra.YKUtilss.HizliMenuOnizleme(Parametre, DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi,
                        _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
                }
                else if (tip == CariListesiAcilisTipi.CariHareketListesi)
                {
                    string Parametre = string.Empty;
                    for (int i = 0; i < gvCariler.RowCount; i++)
                    {
                        Parametre = Parametre + Convert.ToString(gvCariler.GetRowCellValue(i, "CariHareketleriID")) + ",";
                    }

                    if (Parametre.Length > 0)
                        Parametre = Parametre.Substring(0, Parametre.Length - 1);

                    MineTra.YKUtilss.HizliMenuOnizleme(Parametre, DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi,
                        _Sirket.SirketKodu, _Sirket.SubeID, SiralamaGetir(""), sonuc, 0);
                }
            }
            catch (Exception F)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    MethodBase.GetCurrentMethod().Name, Application.ProductVersion, F.Message, F.ToString());
            }
            finally
            {
                // gosterim is not changed in this method, but it is still set to 150 here.
                gosterim = 150;
            }

        }

        /// <summary>
        /// Same as btnOnizleme_ItemClick except that true is passed as the third argument, and null
        /// is passed in place of sonuc in the movement mode.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (tip == CariListesiAcilisTipi.CariListesi || tip == CariListesiAcilisTipi.MusteriListesi)
                {
                    string Parametre = string.Empty;
                    for (int i = 0; i < gvCariler.RowCount; i++)
                    {
                        Parametre = Parametre + Convert.ToString(gvCariler.GetRowCellValue(i, "CariID")) + ",";
                    }

                    if (Parametre.Length > 0)
                        Parametre = Parametre.Substring(0, Parametre.Length - 1);

                    MineTra.YKUtilss.HizliMenuOnizleme(Parametre, DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi,
                        _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
                }
                else if (tip == CariListesiAcilisTipi.CariHareketListesi)
                {
                    string Parametre = string.Empty;
                    for (int i = 0; i < gvCariler.RowCount; i++)
                    {
                        Parametre = Parametre + Convert.ToString(gvCariler.GetRowCellValue(i, "CariHareketleriID")) + ",";
                    }

                    if (Parametre.Length > 0)
                        Parametre = Parametre.Substring(0, Parametre.Length - 1);

                    MineTra.YKUtilss.HizliMenuOnizleme(Parametre, DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi,
                        _Sirket.SirketKodu, _Sirket.SubeID, SiralamaGetir(""), null, 0);
                }
            }
            catch (Exception F)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    MethodBase.GetCurrentMethod().Name, Application.ProductVersion, F.Message, F.ToString());
            }
            finally
            {
                gosterim = 150;
            }
        }

        #endregion
        #region Yeni Ozellikler

        private void xtraTabPage4_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Opens the account picker as a modal dialog. The FormClosing handler is attached before
        /// ShowDialog, so it runs when the picker closes and can read the chosen ID.
        /// </summary>
        private void txtAnaCari_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            JalmeDex.FrmRehCariRehber fr = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            fr.FormClosing += txtAnaCari_FormClosing;
            fr.KullaniciID = _Sirket.KullaniciID;
            fr.ShowDialog();
        }

        private void txtAnaCari_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber fr = (JalmeDex.FrmRehCariRehber) sender;
            // An ID of zero or more is treated as a selection. Below zero, the main-account fields
            // are left as they were.
            if (fr.ID >= 0)
            {
                AnaCariGetir(fr.ID);
            }
        }

        /// <summary>
        /// Fills the main-account code, name and Tag from p_CariGenelBilgileriGetir. Tag holds the
        /// CariID, and -1 with empty texts when the procedure returns no row. Errors are logged,
        /// and the fields keep their earlier values.
        /// </summary>
        private void AnaCariGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                // CommandType is left as StoredProcedure on the shared Sorgu, which is why the
                // text queries elsewhere set it back.
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader Sonuc = Sorgu.ExecuteReader())
                {
                    if (Sonuc.Read())
                    {
                        txtAnaCari.Tag = Convert.ToInt32(Sonuc["CariID"]);
                        txtAnaCari.Text = Convert.ToString(Sonuc["CariKod"]);
                        txtAnaCariIsim.Text = Convert.ToString(Sonuc["CariIsim"]);
                        Sonuc.Close();
                    }
                    else
                    {
                        txtAnaCari.Tag = -1;
                        txtAnaCari.Text = "";
                        txtAnaCariIsim.Text = "";
                    }
                }
            }
            catch (Exception F)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    MethodBase.GetCurrentMethod().Name, Application.ProductVersion, F.Message, F.ToString());
            }
        }

        /// <summary>
        /// Same picker flow as txtAnaCari_ButtonClick, but the result goes to the
        /// distribution-account fields.
        /// </summary>
        private void txtDagitimCari_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            JalmeDex.FrmRehCariRehber fr = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            fr.FormClosing += txtDagitimCari_FormClosing;
            fr.KullaniciID = _Sirket.KullaniciID;
            fr.ShowDialog();
        }

        /// <summary>
        /// A closing picker with an ID below zero leaves the distribution-account fields unchanged.
        /// </summary>
        private void txtDagitimCari_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber fr = (JalmeDex.FrmRehCariRehber) sender;
            if (fr.ID >= 0)
            {
                DagitimCariGetir(fr.ID);
            }
        }

        /// <summary>
        /// Same lookup and fallback as AnaCariGetir, writing to txtDagitimCari and
        /// txtDagitimCariIsim. Tag is -1 when the procedure returns no row.
        /// </summary>
        private void DagitimCariGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader Sonuc = Sorgu.ExecuteReader())
                {
                    if (Sonuc.Read())
                    {
                        txtDagitimCari.Tag = Convert.ToInt32(Sonuc["CariID"]);
                        txtDagitimCari.Text = Convert.ToString(Sonuc["CariKod"]);
                        txtDagitimCariIsim.Text = Convert.ToString(Sonuc["CariIsim"]);
                        Sonuc.Close();
                    }
                    else
                    {
                        txtDagitimCari.Tag = -1;
                        txtDagitimCari.Text = "";
                        txtDagitimCariIsim.Text = "";
                    }
                }
            }
            catch (Exception F)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    MethodBase.GetCurrentMethod().Name, Application.ProductVersion, F.Message, F.ToString());
            }
        }

        #endregion
    }
}
