/*
 * Rebuilds the invoice list grid from the filter controls on the form. It reads the ticked items
 * of each checked-list filter and, when no type is ticked, falls back to a pair of type codes
 * chosen by the mode in fatTru. It then builds an IQueryable over vw_Fatura, or over vw_Irsaliye
 * when topluirsaliyefaturalastirma is set, and narrows it with each non-empty filter. The query
 * goes to a DevExpress server-mode source bound to grFaturalar, so the grid fetches rows from the
 * database instead of this method loading them. On the first load the saved grid layout is applied
 * and column captions, visibility and footer sums are set, and the ilk flag keeps that step to a
 * single run.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using DevExpress.Data.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using BRIRODOR;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Mask;
using NordaZo;
using DortaLix;
using DevExpress.Data.Filtering;
using RentaLor;
using FatIslem = MineTra.Fatura.FatIslem;

namespace DrameRex
    {
    public partial class FrmFaturaListesi : System.Windows.Forms.Form
        {
        #region Metotlar
        /// <summary>
        /// Takes no arguments; everything comes from form controls and the fields fatTru, ilk,
        /// topluirsaliyefaturalastirma, Sorgu and _Sirket. Any exception ends in the catch below,
        /// including one rethrown from the debugger check. It is logged there and the method
        /// returns. If the failure happens before the binding step, the grid keeps its previous
        /// source.
        /// </summary>
        private void Yenile()
            {
            try
                {
                // The button stays disabled and the loading message stays up until the finally
                // block, which runs on success and on failure alike.
                btnListele.Enabled = false;
                SelveNia.LoadingShow("Faturalar hazırlanıyor.!!");
                // A grid with no source means no list has been bound yet, so ilk is raised to make
                // the one-time layout block at the end run.
                if (grFaturalar.DataSource == null)
                    ilk = true;
                // Each checked list yields only its ticked values, and an empty list means no
                // filter on that field below. Item values are cast directly to string, bool or
                // int, so a list holding values of another type throws and lands in the outer
                // catch.
                List<string> turus = txtTur.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (string)item.Value).ToList();
                List<string> tipis = txtTipi.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (string)item.Value).ToList();
                List<bool> iptals = txtIptal.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (bool)item.Value).ToList();

                // These two lists are matched below against DuzenlemeYapanKullanici and
                // KayitYapanKullanici.
                List<string> dkuls = txtDuzenleyenKullanicilar.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (string)item.Value).ToList();
                List<string> kkuls = txtKaydedenKullanicilar.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (string)item.Value).ToList();

                // The six group lists hold integer IDs, compared in the join further down against
                // the customer's GrupKodu1ID through GrupKodu6ID.
                List<int> cgrup1 = txtGrupKodu1.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (int)item.Value).ToList();
                List<int> cgrup2 = txtGrupKodu2.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (int)item.Value).ToList();
                List<int> cgrup3 = txtGrupKodu3.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (int)item.Value).ToList();
                List<int> cgrup4 = txtGrupKodu4.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (int)item.Value).ToList();
                List<int> cgrup5 = txtGrupKodu5.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (int)item.Value).ToList();
                List<int> cgrup6 = txtGrupKodu6.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => (int)item.Value).ToList();

                // With no type ticked, the list falls back to the two types of the current mode.
                // Modes not listed here, such as Masraf, DepoTransfer or AlinanSiparis, hit the
                // default case and leave the list empty, so they get no type filter at all.
                if (turus.Count == 0)
                    {
                    switch (fatTru)
                        {
                        // For example, in Fatura mode with nothing ticked, turus becomes [SF, AF],
                        // and the type filter below keeps only those two FaturaTuru values.
                        case FatIslem.Fatura:
                            turus.Add("SF");
                            turus.Add("AF");
                            break;
                        // AlinanMalHizmet falls through to Talep, so both use TL and TK.
                        case FatIslem.AlinanMalHizmet:
                        case FatIslem.Talep:
                            turus.Add("TL");
                            turus.Add("TK");
                            break;
                        case FatIslem.Irsaliye:
                            turus.Add("SI");
                            turus.Add("AI");
                            break;
                        case FatIslem.Siparis:
                            turus.Add("MO");
                            turus.Add("SO");
                            break;
                        // Teklif falls through to AmbarGiris in the same way, so both use AC and
                        // AG.
                        case FatIslem.Teklif:
                        case FatIslem.AmbarGiris:
                            turus.Add("AC");
                            turus.Add("AG");
                            break;
                        default:
                            break;
                        }
                    }
                // Queries are only composed against this model here. Nothing reaches the database
                // until the server-mode source or the debug check enumerates them.
                var db = GalbelixModel.Instance;

                #region FaturaListesi
                IQueryable<BRIRODOR.FuncClass.Fatura> FaturaList = null;
                // A GUID string is created on every call. The Where at the end of each projection
                // drops rows whose FaturaNo contains it.
                string guid = Guid.NewGuid().ToString();
                // Both branches project into the same BRIRODOR.FuncClass.Fatura shape, so the
                // filters and grid setup below work on either source.
                if (!topluirsaliyefaturalastirma)
                    {
                    // In this projection HesaplananKdv is zeroed for rows whose FaturaTipi is AF,
                    // so that column's footer sum counts only the other types. This branch also
                    // fills SiparisDurumu, TeslimCariID, the Gib fields, ETTN and Kdv1, Kdv8 and
                    // Kdv18, which the vw_Irsaliye branch leaves unset.
                    FaturaList = db.vw_Fatura.Select(x => new BRIRODOR.FuncClass.Fatura
                        {
                            SiparisDurumu = x.SiparisDurumu,
                            Aciklama1 = x.Aciklama1,
                            Aciklama2 = x.Aciklama2,
                            Aciklama3 = x.Aciklama3,
                            Aciklama4 = x.Aciklama4,
                            Aciklama5 = x.Aciklama5,
                            Aciklama6 = x.Aciklama6,
                            AK = x.AK,
                            AltIskonto = x.AltIskonto,
                            AraToplam = x.AraToplam,
                            BelgeDurumu = x.BelgeDurumu,
                            CariAdres = x.CariAdres,
                            CariBolge = x.CariBolge,
                            CariCepTelefonu = x.CariCepTelefonu,
                            CariDovizHareketineIsle = x.CariDovizHareketineIsle,
                            CariHareketineIslensin = x.CariHareketineIslensin,
                            CariID = x.CariID,
                            CariIl = x.CariIl,
                            CariIlce = x.CariIlce,
                            CariIsim = x.CariIsim,
                            CariKod = x.CariKod,
                            CariTelefon = x.CariTelefon,
                            CariUlke = x.CariUlke,
                            CariVergiDairesi = x.CariVergiDairesi,
                            CariVergiNumarasi = x.CariVergiNumarasi,
                            DovizKod = x.DovizKod,
                            DovizTutar = x.DovizTutar,
                            DovizVarsayilanID = x.DovizVarsayilanID,
                            DuzenlemeTarihi = x.DuzenlemeTarihi,
                            DuzenlemeYapanKullanici = x.DuzenlemeYapanKullanici,
                            EkKesintiler = x.EkKesintiler,
                            FaturaID = x.FaturaID,
                            FaturaNo = x.FaturaNo,
                            FaturaSaati = x.FaturaSaati,
                            FaturasiIptal = x.FaturasiIptal,
                            FaturasiKesilmis = x.FaturasiKesilmis,
                            FaturaTarihi = x.FaturaTarihi,
                            FaturaTipi = x.FaturaTipi,
                            FaturaTipiGercek = x.FaturaTipiGercek,
                            FaturaTuru = x.FaturaTuru,
                            GenelToplam = x.GenelToplam,
                            GrupIsim = x.GrupIsim,
                            GrupIsim2 = x.GrupIsim2,
                            GrupKod = x.GrupKod,
                            GrupKod2 = x.GrupKod2,
                            HesaplananKdv = x.FaturaTipi == "AF" ? 0 : x.HesaplananKdv,
                            IskontoOrani = x.IskontoOrani,
                            IskontoTutari = x.IskontoTutari,
                            KayitTarihi = x.KayitTarihi,
                            KayitYapanKullanici = x.KayitYapanKullanici,
                            Muhasebelestirilmis = x.Muhasebelestirilmis,
                            OdenecekKdv = x.OdenecekKdv,
                            OtvTutari = x.OtvTutari,
                            PlasiyerID = x.PlasiyerID,
                            PlasiyerIsim = x.PlasiyerIsim,
                            PlasiyerKod = x.PlasiyerKod,
                            SatirIskontosu = x.SatirIskontosu,
                            StokHareketineIslensin = x.StokHareketineIslensin,
                            SubeID = x.SubeID,
                            TeslimCariAdres = x.TeslimCariAdres,
                            TeslimCariCepTelefonu = x.TeslimCariCepTelefonu,
                            TeslimCariID = x.TeslimCariID,
                            TeslimCariIl = x.TeslimCariIl,
                            TeslimCariIlce = x.TeslimCariIlce,
                            TeslimCariIsim = x.TeslimCariIsim,
                            TeslimCariKod = x.TeslimCariKod,
                            TeslimCariTelefon = x.TeslimCariTelefon,
                            TeslimCariUlke = x.TeslimCariUlke,
                            TevkifatTutari = x.TevkifatTutari,
                            Toplam = x.Toplam,
                            ToplamIskonto = x.ToplamIskonto,
                            VadeGunu = x.VadeGunu,
                            VadeTarihi = x.VadeTarihi,
                            GibBelge = x.GibBelge,
                            GibBelgeNo = x.GibBelgeNo,
                            GibBelgeTipi = x.GibBelgeTipi,
                            GibBelgeTuru = x.GibBelgeTuru,
                            ETTN = x.ETTN,
                            Kdv1 = x.Kdv1,
                            Kdv8 = x.Kdv8,
                            Kdv18 = x.Kdv18,
                            EBelge = x.EBelge
                        }).Where(x => !x.FaturaNo.Contains(guid));
                    }
                else
                    {
                    // This projection keeps HesaplananKdv as stored for every type. It also fills
                    // Dovizli and DovizVarsayilanKur, which the vw_Fatura branch does not set.
                    FaturaList = db.vw_Irsaliye.Select(x => new BRIRODOR.FuncClass.Fatura
                        {
                            Aciklama1 = x.Aciklama1,
                            Aciklama2 = x.Aciklama2,
                            Aciklama3 = x.Aciklama3,
                            Aciklama4 = x.Aciklama4,
                            Aciklama5 = x.Aciklama5,
                            Aciklama6 = x.Aciklama6,
                            AK = x.AK,
                            AltIskonto = x.AltIskonto,
                            AraToplam = x.AraToplam,
                            BelgeDurumu = x.BelgeDurumu,
                            CariAdres = x.CariAdres,
                            CariBolge = x.CariBolge,
                            CariCepTelefonu = x.CariCepTelefonu,
                            CariDovizHareketineIsle = x.CariDovizHareketineIsle,
                            CariHareketineIslensin = x.CariHareketineIslensin,
                            CariID = x.CariID,
                            CariIl = x.CariIl,
                            CariIlce = x.CariIlce,
                            CariIsim = x.CariIsim,
                            CariKod = x.CariKod,
                            CariTelefon = x.CariTelefon,
                            CariUlke = x.CariUlke,
                            CariVergiDairesi = x.CariVergiDairesi,
                            CariVergiNumarasi = x.CariVergiNumarasi,
                            DovizKod = x.DovizKod,
                            DovizTutar = x.DovizTutar,
                            DovizVarsayilanID = x.DovizVarsayilanID,
                            Dovizli = x.Dovizli,
                            DovizVarsayilanKur = x.DovizVarsayilanKur,
                            DuzenlemeTarihi = x.DuzenlemeTarihi,
                            DuzenlemeYapanKullanici = x.DuzenlemeYapanKullanici,
                            EkKesintiler = x.EkKesintiler,
                            FaturaID = x.FaturaID,
                            FaturaNo = x.FaturaNo,
                            FaturaSaati = x.FaturaSaati,
                            FaturasiIptal = x.FaturasiIptal,
                            FaturasiKesilmis = x.FaturasiKesilmis,
                            FaturaTarihi = x.FaturaTarihi,
                            FaturaTipi = x.FaturaTipi,
                            FaturaTipiGercek = x.FaturaTipiGercek,
                            FaturaTuru = x.FaturaTuru,
                            GenelToplam = x.GenelToplam,
                            GrupIsim = x.GrupIsim,
                            GrupIsim2 = x.GrupIsim2,
                            GrupKod = x.GrupKod,
                            GrupKod2 = x.GrupKod2,
                            HesaplananKdv = x.HesaplananKdv,
                            IskontoOrani = x.IskontoOrani,
                            IskontoTutari = x.IskontoTutari,
                            KayitTarihi = x.KayitTarihi,
                            KayitYapanKullanici = x.KayitYapanKullanici,
                            Muhasebelestirilmis = x.Muhasebelestirilmis,
                            OdenecekKdv = x.OdenecekKdv,
                            OtvTutari = x.OtvTutari,
                            PlasiyerID = x.PlasiyerID,
                            PlasiyerIsim = x.PlasiyerIsim,
                            PlasiyerKod = x.PlasiyerKod,
                            SatirIskontosu = x.SatirIskontosu,
                            StokHareketineIslensin = x.StokHareketineIslensin,
                            SubeID = x.SubeID,
                            TeslimCariAdres = x.TeslimCariAdres,
                            TeslimCariCepTelefonu = x.TeslimCariCepTelefonu,
                            TeslimCariIl = x.TeslimCariIl,
                            TeslimCariIlce = x.TeslimCariIlce,
                            TeslimCariIsim = x.TeslimCariIsim,
                            TeslimCariKod = x.TeslimCariKod,
                            TeslimCariTelefon = x.TeslimCariTelefon,
                            TeslimCariUlke = x.TeslimCariUlke,
                            TevkifatTutari = x.TevkifatTutari,
                            Toplam = x.Toplam,
                            ToplamIskonto = x.ToplamIskonto,
                            VadeGunu = x.VadeGunu,
                            VadeTarihi = x.VadeTarihi,
                            EBelge = x.EBelge
                        }).Where(x => !x.FaturaNo.Contains(guid));
                    }

                // The two customer-code boxes form an inclusive range, and either end may be left
                // empty for an open range. The comparison is between strings, so with bounds 100
                // and 200 the code 1500 falls inside, because it sorts between them character by
                // character.
                if (txtCariKod.Text != "")
                    FaturaList = FaturaList.Where(x => string.Compare(x.CariKod, txtCariKod.Text) >= 0);
                if (txtCariKod2.Text != "")
                    FaturaList = FaturaList.Where(x => string.Compare(x.CariKod, txtCariKod2.Text) <= 0);
                // The customer name filter is a substring match. The document number filter below
                // must match exactly.
                if (txtCariIsim.Text != "")
                    FaturaList = FaturaList.Where(x => x.CariIsim.Contains(txtCariIsim.Text));
                if (txtBelgeNo.Text != "")
                    FaturaList = FaturaList.Where(x => x.FaturaNo == txtBelgeNo.Text);
                // For the modes handled in the switch, turus is never empty at this point, so this
                // filter applies whenever a type is ticked or one of those modes is active.
                if (turus.Count != 0)
                    FaturaList = FaturaList.Where(x => turus.Contains(x.FaturaTuru));
                // Both date pairs are inclusive bounds, and each is checked only when its box has
                // text, so either end can stay open.
                if (txtTarih1.Text != "")
                    FaturaList = FaturaList.Where(x => x.FaturaTarihi >= txtTarih1.DateTime);
                if (txtTarih2.Text != "")
                    FaturaList = FaturaList.Where(x => x.FaturaTarihi <= txtTarih2.DateTime);
                if (tipis.Count != 0)
                    FaturaList = FaturaList.Where(x => tipis.Contains(x.FaturaTipi));
                // With only true ticked, only cancelled rows remain; with only false ticked, only
                // the others remain.
                if (iptals.Count != 0)
                    FaturaList = FaturaList.Where(x => iptals.Contains((bool)x.FaturasiIptal));
                if (txtKayitTarihi1.Text != "")
                    FaturaList = FaturaList.Where(x => x.KayitTarihi >= txtKayitTarihi1.DateTime);
                if (txtKayitTarihi2.Text != "")
                    FaturaList = FaturaList.Where(x => x.KayitTarihi <= txtKayitTarihi2.DateTime);
                if (dkuls.Count != 0)
                    FaturaList = FaturaList.Where(x => dkuls.Contains(x.DuzenlemeYapanKullanici));
                if (kkuls.Count != 0)
                    FaturaList = FaturaList.Where(x => kkuls.Contains(x.KayitYapanKullanici));
                // The group filters combine with OR: a row stays if its customer matches any
                // ticked list, and an empty list never contributes because of its Count check. For
                // example, ticking ID 5 in group 1 and ID 7 in group 3 keeps invoices whose
                // customer has GrupKodu1ID 5 or GrupKodu3ID 7. The inner join on CariID drops
                // invoices with no matching Cariler row, and the final Select returns the query to
                // the invoice shape.
                if (cgrup1.Count != 0 || cgrup2.Count != 0 || cgrup3.Count != 0 || cgrup4.Count != 0 || cgrup5.Count != 0 || cgrup6.Count != 0)
                    FaturaList = FaturaList
                        .Join(db.Cariler, a => a.CariID, b => b.CariID, (a, b) => new { a, b })
                        .Where(h =>
                            (cgrup1.Count != 0 && cgrup1.Contains((int)h.b.GrupKodu1ID)) ||
                            (cgrup2.Count != 0 && cgrup2.Contains((int)h.b.GrupKodu2ID)) ||
                            (cgrup3.Count != 0 && cgrup3.Contains((int)h.b.GrupKodu3ID)) ||
                            (cgrup4.Count != 0 && cgrup4.Contains((int)h.b.GrupKodu4ID)) ||
                            (cgrup5.Count != 0 && cgrup5.Contains((int)h.b.GrupKodu5ID)) ||
                            (cgrup6.Count != 0 && cgrup6.Contains((int)h.b.GrupKodu6ID))
                            )
                        .Select(h => h.a);

                // The server-mode source runs the composed query itself as the grid pages, sorts,
                // groups and sums, instead of holding all rows in memory.
                EntityServerModeSource DataSource = new EntityServerModeSource();
                // Query errors raised while the grid fetches data later arrive through this
                // handler, not through this method's catch, because those fetches happen after
                // Yenile has returned.
                DataSource.ExceptionThrown += DataSource_ExceptionThrown;
                DataSource.QueryableSource = FaturaList;
                // FaturaID is the key server mode uses to identify rows, so it has to be unique
                // within the query. The default sort puts the newest date first, then the latest
                // time within that date.
                DataSource.KeyExpression = "FaturaID";
                DataSource.DefaultSorting = "FaturaTarihi DESC;FaturaSaati DESC";

                // This block runs only when a debugger is attached. It loads the whole query once
                // to print its row count. If that fails, it writes the expression tree and the
                // error messages to the debug output and rethrows to the outer catch.
                if (System.Diagnostics.Debugger.IsAttached)
                    {
                    // Deneme yaparken hata için debuglama
                    try
                        {
                        List<BRIRODOR.FuncClass.Fatura> ValueList = FaturaList.ToList();
                        System.Diagnostics.Debug.WriteLine(ValueList.Count.ToString());
                        }
                    catch (Exception ex)
                        {
                        var sql = FaturaList.Expression.ToString();
                        System.Diagnostics.Debug.WriteLine(sql);
                        System.Diagnostics.Debug.WriteLine(ex.Message);

                        if (ex.InnerException != null)
                            System.Diagnostics.Debug.WriteLine(ex.InnerException.Message);

                        throw;
                        }
                    }


                // Binding happens on every refresh. The one-time layout block below runs after it,
                // so it works on the grid's columns once this source is attached.
                grFaturalar.DataSource = DataSource;
                #endregion

                if (ilk)
                    {
                    #region ilk
                    // Restores the saved grid layout for this form under the FaturaRehber key,
                    // using Sorgu and the current user's ID.
                    MineTra.Genel.GridAyari.GridAyarYukle(gvFaturalar, this.ToString(), "FaturaRehber", Sorgu, _Sirket.KullaniciID);
                    // In every caption, the word Fatura is replaced according to the mode. It
                    // becomes Sipariş for Siparis, AlinanSiparis and Talep, and İrsaliye for
                    // SatisIrsaliye, IrsaliyeHizmet and Irsaliye. Other modes keep the text, so a
                    // caption such as "Fatura Tarihi" reads "Sipariş Tarihi" in Siparis mode.
                    for (int i = 0; i < gvFaturalar.Columns.Count; i++)
                        {
                        if (fatTru == FatIslem.Siparis || fatTru == FatIslem.AlinanSiparis || fatTru == FatIslem.Talep)
                            {
                            gvFaturalar.Columns[i].Caption = gvFaturalar.Columns[i].Caption.Replace("Fatura", "Sipariş");
                            }
                        else if (fatTru == FatIslem.SatisIrsaliye || fatTru == FatIslem.IrsaliyeHizmet || fatTru == FatIslem.Irsaliye)
                            {
                            gvFaturalar.Columns[i].Caption = gvFaturalar.Columns[i].Caption.Replace("Fatura", "İrsaliye");
                            }
                        }
                    gvFaturalar.Columns["DovizVarsayilanID"].Visible = false;
                    gvFaturalar.OptionsView.ShowFooter = true;
                    gvFaturalar.OptionsView.ShowAutoFilterRow = true;
                    gvFaturalar.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
                    gvFaturalar.OptionsFind.AlwaysVisible = true;
                    // SiparisDurumu is hidden first and shown again only for Siparis,
                    // AlinanSiparis and Talep.
                    gvFaturalar.Columns["SiparisDurumu"].Visible = false;
                    if (fatTru == FatIslem.Siparis || fatTru == FatIslem.AlinanSiparis || fatTru == FatIslem.Talep)
                        gvFaturalar.Columns["SiparisDurumu"].Visible = true;

                    // The group columns get a checked-list filter popup, so several values can be
                    // picked at once from the column header.
                    gvFaturalar.Columns["GrupKod"].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                    gvFaturalar.Columns["GrupKod2"].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                    gvFaturalar.Columns["GrupIsim"].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                    gvFaturalar.Columns["GrupIsim2"].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;

                    // Each of the four money columns gets a footer sum formatted as N2 (two
                    // decimals with group separators under the current culture) and the rpsTutar
                    // editor. ShowFooter, set above, is what makes these sums visible.
                    gvFaturalar.Columns["AraToplam"].SummaryItem.FieldName = "AraToplam";
                    gvFaturalar.Columns["AraToplam"].SummaryItem.DisplayFormat = "{0:N2}";
                    gvFaturalar.Columns["AraToplam"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvFaturalar.Columns["AraToplam"].ColumnEdit = rpsTutar;

                    gvFaturalar.Columns["HesaplananKdv"].SummaryItem.FieldName = "HesaplananKdv";
                    gvFaturalar.Columns["HesaplananKdv"].SummaryItem.DisplayFormat = "{0:N2}";
                    gvFaturalar.Columns["HesaplananKdv"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvFaturalar.Columns["HesaplananKdv"].ColumnEdit = rpsTutar;

                    gvFaturalar.Columns["OdenecekKdv"].SummaryItem.FieldName = "OdenecekKdv";
                    gvFaturalar.Columns["OdenecekKdv"].SummaryItem.DisplayFormat = "{0:N2}";
                    gvFaturalar.Columns["OdenecekKdv"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvFaturalar.Columns["OdenecekKdv"].ColumnEdit = rpsTutar;

                    gvFaturalar.Columns["GenelToplam"].SummaryItem.FieldName = "GenelToplam";
                    gvFaturalar.Columns["GenelToplam"].SummaryItem.DisplayFormat = "{0:N2}";
                    gvFaturalar.Columns["GenelToplam"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvFaturalar.Columns["GenelToplam"].ColumnEdit = rpsTutar;

                    // Clearing ilk keeps this block from running on later refreshes, so the user's
                    // column changes survive them. Column filters and the find text are then
                    // emptied, so the first list opens without grid-side filtering.
                    ilk = false;
                    gvFaturalar.ClearColumnsFilter();
                    gvFaturalar.FindFilterText = "";
                    #endregion
                    }

                // This runs on every refresh and after the clearing above. In
                // topluirsaliyefaturalastirma mode the grid therefore shows only rows whose
                // BelgeDurumu is Beklemede, and this replaces any other active grid filter.
                if (topluirsaliyefaturalastirma)
                    gvFaturalar.ActiveFilterString = "[BelgeDurumu] = 'Beklemede'";
                }
            catch (Exception ex)
                {
                // The error is logged with Sorgu, the current time, the form and method names and
                // the application version, and it is not rethrown, so callers of Yenile never see
                // it.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            finally
                {
                // Re-enabling the button and hiding the loading message here keeps the form usable
                // after any outcome, including an exception from the debug check.
                btnListele.Enabled = true;
                SelveNia.LoadingHide();
                }
            }
        #endregion
        }
    }
