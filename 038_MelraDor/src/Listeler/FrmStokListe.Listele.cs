using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BRIRODOR;
using BRIRODOR.FuncClass;
using BRIRODOR.Stok;
using JalmeDex;
using MineTra.Hata;
using MineTra.Stok;

namespace MelraDor.Listeler
{
    // Absent from the first commit: the listing, the stock code lookups and the grid handlers the
    // Load handler wires. The rows come through the company's EF context (BRIRODOR.GalbelixModel)
    // as the row shapes the print and preview items convert back (BRIRODOR.FuncClass.Stoklar and
    // StokHareketleri), from the stock and movement views the form's own queries read.
    public partial class FrmStokListe : Form
    {
        /// <summary>
        /// The stock view with the columns of the list shape that it lacks: the label quantity and
        /// text, the last sale date and the days since, and the first four sale and purchase prices.
        /// </summary>
        private const string StokListesiSorgusu = @"select S.*, CAST(1 as int) Miktar, CAST('' as nvarchar(250)) BarkodAciklama,
SS.SonSatisTarihi, DATEDIFF(day, SS.SonSatisTarihi, GETDATE()) Gun,
ISNULL((select TOP(1) CAST(Fiyat as decimal(18,6)) from StokFiyatlar SF(NOLOCK) where SF.StokID = S.StokID and SF.Tip = 'S' and SF.Sira = 1),0) SatisFiyat1,
ISNULL((select TOP(1) CAST(Fiyat as decimal(18,6)) from StokFiyatlar SF(NOLOCK) where SF.StokID = S.StokID and SF.Tip = 'S' and SF.Sira = 2),0) SatisFiyat2,
ISNULL((select TOP(1) CAST(Fiyat as decimal(18,6)) from StokFiyatlar SF(NOLOCK) where SF.StokID = S.StokID and SF.Tip = 'S' and SF.Sira = 3),0) SatisFiyat3,
ISNULL((select TOP(1) CAST(Fiyat as decimal(18,6)) from StokFiyatlar SF(NOLOCK) where SF.StokID = S.StokID and SF.Tip = 'S' and SF.Sira = 4),0) SatisFiyat4,
ISNULL((select TOP(1) CAST(Fiyat as decimal(18,6)) from StokFiyatlar SF(NOLOCK) where SF.StokID = S.StokID and SF.Tip = 'A' and SF.Sira = 1),0) AlisFiyat1,
ISNULL((select TOP(1) CAST(Fiyat as decimal(18,6)) from StokFiyatlar SF(NOLOCK) where SF.StokID = S.StokID and SF.Tip = 'A' and SF.Sira = 2),0) AlisFiyat2,
ISNULL((select TOP(1) CAST(Fiyat as decimal(18,6)) from StokFiyatlar SF(NOLOCK) where SF.StokID = S.StokID and SF.Tip = 'A' and SF.Sira = 3),0) AlisFiyat3,
ISNULL((select TOP(1) CAST(Fiyat as decimal(18,6)) from StokFiyatlar SF(NOLOCK) where SF.StokID = S.StokID and SF.Tip = 'A' and SF.Sira = 4),0) AlisFiyat4,
CAST(0 as decimal(18,6)) Total
from vw_Stoklar S(NOLOCK)
outer apply (select MAX(SH.IslemTarihi) SonSatisTarihi from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC = 'C' and SH.StokID = S.StokID) SS
where S.Silindi = 0";

        private const string StokHareketSorgusu = "select * from vw_StokHareketListesi SH(NOLOCK)";

        /// <summary>The modes that list movements rather than stock cards.</summary>
        private bool HareketListesi
        {
            get
            {
                return islem == StokListesiIslem.Hareketler || islem == StokListesiIslem.StokHareketleri
                    || islem == StokListesiIslem.StokHareketListesi || islem == StokListesiIslem.StokHareketiRaporu;
            }
        }

        /// <summary>
        /// Lists the rows of the form's mode with the filters on screen. 032 calls it after putting a
        /// stock's ID in txtStokKod.Tag through StokBilgiGetir.
        /// </summary>
        public void BtnListele_Click(object sender, EventArgs e)
        {
            btnListele.Enabled = false;
            try
            {
                dataSource = new EntityServerModeSource();
                // The rows are read when the grid asks for them, so a failed query arrives here.
                dataSource.ExceptionThrown += DataSource_ExceptionThrown;
                if (HareketListesi)
                {
                    dataSource.KeyExpression = "StokHareketleriID";
                    // Oldest first, so the running balance adds up in date order.
                    dataSource.DefaultSorting = "IslemTarihi ASC";
                    dataSource.QueryableSource = HareketleriFiltrele(GalbelixModel.Instance.Database.SqlQuery<StokHareketleri>(StokHareketSorgusu).AsQueryable());
                }
                else
                {
                    dataSource.KeyExpression = "StokID";
                    dataSource.DefaultSorting = "StokKod ASC";
                    dataSource.QueryableSource = StoklariFiltrele(GalbelixModel.Instance.Database.SqlQuery<BRIRODOR.FuncClass.Stoklar>(StokListesiSorgusu).AsQueryable());
                }
                grStoklar.DataSource = dataSource;

                if (HareketListesi)
                {
                    // The running balance and the totals are worked out from the listed rows.
                    if (gvStoklar.Columns.ColumnByFieldName("Bakiye") == null)
                        gvStoklar.Columns.Add(new GridColumn { FieldName = "Bakiye", Caption = "Bakiye", UnboundType = DevExpress.Data.UnboundColumnType.Object, Visible = true, ColumnEdit = rpsBakiyeOndalik });
                    decimal giren = 0, cikan = 0;
                    for (int i = 0; i < gvStoklar.DataRowCount; i++)
                    {
                        if (Convert.ToString(gvStoklar.GetRowCellValue(i, "GC")) == "G")
                            giren += Convert.ToDecimal(gvStoklar.GetRowCellValue(i, "TemelMiktar"));
                        else
                            cikan += Convert.ToDecimal(gvStoklar.GetRowCellValue(i, "TemelMiktar"));
                    }
                    grToplamlar.DataSource = new BindingList<StokToplamBakiye> { new StokToplamBakiye { GirenMiktar = giren, CikanMiktar = cikan, Bakiye = giren - cikan } };
                }
                else if (islem == StokListesiIslem.OzelRaporlar && gvStoklar.Columns.ColumnByFieldName("Toplam") == null)
                {
                    gvStoklar.Columns.Add(new GridColumn { FieldName = "Toplam", Caption = "Toplam", UnboundType = DevExpress.Data.UnboundColumnType.Decimal, Visible = true, ColumnEdit = rpsTutar });
                }

                if (!ilkacilis)
                {
                    ilkacilis = true;
                    MineTra.Genel.GridAyari.GridAyarYukle(gvStoklar, ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                // The detail reports run only while the button is enabled.
                btnListele.Enabled = true;
            }
        }

        private void DataSource_ExceptionThrown(object sender, LinqServerModeExceptionThrownEventArgs e)
        {
            YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, e.Exception.Message, e.Exception.ToString());
        }

        /// <summary>
        /// The stock a lookup put in txtStokKod.Tag, when the second code box is empty or names the
        /// same code; -1 otherwise, and the two boxes then form a code range.
        /// </summary>
        private int SeciliStokID()
        {
            int id;
            if (int.TryParse(Convert.ToString(txtStokKod.Tag), out id) && id > 0
                && (txtStokKod2.Text.Trim().Length == 0 || txtStokKod2.Text.Trim() == txtStokKod.Text.Trim()))
                return id;
            return -1;
        }

        private IQueryable<BRIRODOR.FuncClass.Stoklar> StoklariFiltrele(IQueryable<BRIRODOR.FuncClass.Stoklar> stoklar)
        {
            int stokID = SeciliStokID();
            if (stokID > 0)
                stoklar = stoklar.Where(x => x.StokID == stokID);
            else
            {
                // Either end of the code range may be left open.
                string kod1 = txtStokKod.Text.Trim(), kod2 = txtStokKod2.Text.Trim();
                if (kod1.Length > 0) stoklar = stoklar.Where(x => string.Compare(x.StokKod, kod1) >= 0);
                if (kod2.Length > 0) stoklar = stoklar.Where(x => string.Compare(x.StokKod, kod2) <= 0);
            }
            string isim = txtStokIsim.Text.Trim();
            if (isim.Length > 0) stoklar = stoklar.Where(x => x.StokIsim != null && x.StokIsim.Contains(isim));
            string barkod = txtBarkod.Text.Trim();
            if (barkod.Length > 0) stoklar = stoklar.Where(x => x.Barkod == barkod);

            // The balance range takes only what the boxes hold as numbers; an empty box leaves that end open.
            decimal bakiye1, bakiye2;
            if (LY_StokBakiye1.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never && decimal.TryParse(txtStokBakiye1.Text, out bakiye1))
                stoklar = stoklar.Where(x => (x.Bakiye ?? 0) >= bakiye1);
            if (LY_StokBakiye2.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never && decimal.TryParse(txtStokBakiye2.Text, out bakiye2))
                stoklar = stoklar.Where(x => (x.Bakiye ?? 0) <= bakiye2);
            // A stock without a balance counts as zero.
            if (LY_EksiBakiyeGetirme.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never && txtEksiBakiyeGetirme.Checked)
                stoklar = stoklar.Where(x => (x.Bakiye ?? 0) >= 0);
            if (LY_SifirBakiyeGetirme.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never && txtSifirBakiyeGetirme.Checked)
                stoklar = stoklar.Where(x => (x.Bakiye ?? 0) != 0);

            // Critical stock: the balance has fallen below the stock's minimum.
            if (islem == StokListesiIslem.KritikStok)
                stoklar = stoklar.Where(x => (x.Bakiye ?? 0) < (x.MinimumStok ?? 0));
            // Inactive stock: no sale for at least the given number of days, or never sold.
            if (IslemGormeyen)
            {
                int gun = Convert.ToInt32(txtIslemGormeyenGun.Value);
                stoklar = stoklar.Where(x => x.Gun == null || x.Gun >= gun);
            }
            // Labels for the cards changed between the two dates.
            if (Lyt_StokFiyatiDegisenler.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                DateTime tarih1 = txtStokFiyatDegismeTarihi1.DateTime, tarih2 = txtStokFiyatDegismeTarihi2.DateTime;
                stoklar = stoklar.Where(x => x.DuzenlemeTarihi >= tarih1 && x.DuzenlemeTarihi < tarih2);
            }
            return stoklar;
        }

        private IQueryable<StokHareketleri> HareketleriFiltrele(IQueryable<StokHareketleri> hareketler)
        {
            int stokID = SeciliStokID();
            if (stokID > 0)
                hareketler = hareketler.Where(x => x.StokID == stokID);
            else
            {
                string kod1 = txtStokKod.Text.Trim(), kod2 = txtStokKod2.Text.Trim();
                if (kod1.Length > 0) hareketler = hareketler.Where(x => string.Compare(x.StokKod, kod1) >= 0);
                if (kod2.Length > 0) hareketler = hareketler.Where(x => string.Compare(x.StokKod, kod2) <= 0);
            }
            string isim = txtStokIsim.Text.Trim();
            if (isim.Length > 0) hareketler = hareketler.Where(x => x.StokIsim != null && x.StokIsim.Contains(isim));
            string barkod = txtBarkod.Text.Trim();
            if (barkod.Length > 0) hareketler = hareketler.Where(x => x.Barkod == barkod);
            string belgeNo = txtBelgeNo.Text.Trim();
            if (belgeNo.Length > 0) hareketler = hareketler.Where(x => x.BelgeNo == belgeNo);
            // An account is taken only when the lookup found it (Tag is its ID).
            if (txtCari.Tag is int && (int)txtCari.Tag > 0)
            {
                string cariKod = txtCari.Text;
                hareketler = hareketler.Where(x => x.CariKod == cariKod);
            }
            // The ticked warehouses, as "1, 4" in the editor's value.
            var depolar = Convert.ToString(txtDepoSec.EditValue).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(d => d.Trim()).Where(d => d.Length > 0).Select(d => Convert.ToInt32(d)).ToList();
            if (depolar.Count > 0)
                hareketler = hareketler.Where(x => x.DepoID != null && depolar.Contains(x.DepoID.Value));
            return hareketler;
        }

        private void GvStoklar_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The balance cell takes the colours of the totals grids: positive red, negative blue,
            // zero grey; an empty cell is left as it is.
            if (e.Column.FieldName == "Bakiye")
            {
                object deger = gvStoklar.GetRowCellValue(e.RowHandle, "Bakiye");
                if (deger == null || deger == DBNull.Value || Convert.ToString(deger).Length == 0)
                    return;
                decimal bakiye = Convert.ToDecimal(deger);
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                e.Appearance.ForeColor = System.Drawing.Color.White;
                if (bakiye > 0m)
                    e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#c0392b");
                else if (bakiye < 0m)
                    e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#2980b9");
                else
                    e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#95a5a6");
            }
        }

        /// <summary>
        /// The special report's Toplam: the row's balance times the price the price type box names.
        /// </summary>
        private object getTotalValue(GridView view, int listSourceRowIndex)
        {
            int satir = view.GetRowHandle(listSourceRowIndex);
            string fiyatAlani = txtStokEnvanterFiyatTipi.Text.Length > 0 ? txtStokEnvanterFiyatTipi.Text : "SatisFiyat1";
            object bakiye = view.GetRowCellValue(satir, "Bakiye");
            object fiyat = view.GetRowCellValue(satir, fiyatAlani);
            if (bakiye == null || bakiye == DBNull.Value || fiyat == null || fiyat == DBNull.Value)
                return 0m;
            return Convert.ToDecimal(bakiye) * Convert.ToDecimal(fiyat);
        }

        private void TxtStokKod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmRehStokRehber frm = new FrmRehStokRehber(Sorgu, _Sirket, yetki, null, null);
            frm.FormClosing += TxtStokKod_FormClosing;
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }

        private void TxtStokKod_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehStokRehber frm = (FrmRehStokRehber)sender;
            if (frm.ID >= 0)
                StokBilgiGetir(frm.ID, 0);
        }

        private void TxtStokKod2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmRehStokRehber frm = new FrmRehStokRehber(Sorgu, _Sirket, yetki, null, null);
            frm.FormClosing += TxtStokKod2_FormClosing;
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }

        private void TxtStokKod2_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehStokRehber frm = (FrmRehStokRehber)sender;
            if (frm.ID >= 0)
                StokBilgiGetir(frm.ID, 1);
        }

        /// <summary>
        /// A typed code no longer names the stock a lookup chose, so its ID is dropped.
        /// </summary>
        private void TxtStokKod_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            txtStokKod.Tag = null;
        }

        /// <summary>
        /// Puts the stock's code in the first (kutu 0) or the second (kutu 1) code box; the first box
        /// also keeps the stock's ID in its Tag, set after the text.
        /// </summary>
        public void StokBilgiGetir(int ID, int kutu)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select StokID,StokKod,StokIsim from Stoklar S(NOLOCK) where S.Silindi = 0 and S.StokID = @StokID";
                Sorgu.Parameters.AddWithValue("@StokID", ID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        if (kutu == 0)
                        {
                            txtStokKod.Text = Convert.ToString(dr["StokKod"]);
                            txtStokKod.Tag = Convert.ToInt32(dr["StokID"]);
                        }
                        else
                        {
                            txtStokKod2.Text = Convert.ToString(dr["StokKod"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
