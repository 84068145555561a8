/*
 * Handles the toolbar, grid and lookup events of the service slip list form. The preview and
 * print-settings actions join the list grid's ID values into a comma-separated list and pass it,
 * with DizaynKodu, to a preview call or the FrmYazdir dialog. Clicking a row queries the 'SR'
 * stock movement lines of that slip number and binds them to the detail grid. The customer lookup
 * dialog returns an ID that a stored procedure turns into the customer code and name boxes. Every
 * database call reuses the one Sorgu command, so each clears its parameters and resets the command
 * type and text first. Exceptions are logged through YKHata.Kaydet and not rethrown.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MineTra;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RentaLor
{
    public partial class ServisFisiListesi : Form
    {
        private void btnOnizleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Sets sayfa and gosterim before Listele so that the reload uses these values. The
                // finally block puts them back to 0 and 100 whether the preview succeeds or fails.
                sayfa = 0;
                gosterim = 99999999;
                Listele();
                string Kisit = string.Empty;
                // Builds the ID list from the grid's current rows. For IDs 5 and 8 the loop gives
                // "5,8,", and the trim below makes it "5,8".
                for (int i = 0; i < gvServisFisleri.RowCount; i++)
                {
                    Kisit = Kisit + Convert.ToString(gvServisFisleri.GetRowCellValue(i, "ID")) + ",";
                }
                // The length check matters for an empty grid: Kisit stays "" and Substring is
                // never called with a length of -1.
                if(Kisit.Length>0) Kisit = Kisit.Substring(0, Kisit.Length - 1);
                YKUtilss.HizliMenuOnizleme(Kisit, DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
            finally
            {
                sayfa = 0;
                gosterim = 100;
            }
        }

        private void btnAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string Kisit = string.Empty;
                // Unlike the preview, this handler does not reload the grid, so the list holds
                // only the rows the grid shows now.
                for (int i = 0; i < gvServisFisleri.RowCount; i++)
                {
                    Kisit = Kisit + Convert.ToString(gvServisFisleri.GetRowCellValue(i, "ID")) + ",";
                }
                if (Kisit.Length > 0) Kisit = Kisit.Substring(0, Kisit.Length - 1);
                FrmYazdir YazdirmaSayisi1 = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                // DizaynKodu and kisit are set before ShowDialog so the modal form has them when
                // it opens.
                YazdirmaSayisi1.DizaynKodu = DizaynKodu;
                YazdirmaSayisi1.kisit = Kisit;
                YazdirmaSayisi1.ShowDialog();
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void gvServisFisleri_TopRowChanged(object sender, EventArgs e)
        {

        }

        private void gvServisFisleri_LeftCoordChanged(object sender, EventArgs e)
        {

        }

        private void txtFisNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. The page goes back to 0 before the reload.
            if (e.KeyChar==13)
            {
                sayfa = 0;
                Listele();
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the list grid's layout under the key "ServisFisListesi". The detail grid loads
            // its layout under a separate key, "ServisFisListesiDetay".
            MineTra.Genel.GridAyari.GridAyarKaydet(gvServisFisleri, this.ToString(), "ServisFisListesi", Sorgu, _Sirket.KullaniciID);
            new MineTra.FrmTamam("Tasarım Kayıt Edilmiştir.").Show();
        }

        private void txtCariKod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            // The handler is attached before ShowDialog, so it runs while the lookup closes and
            // before ShowDialog returns.
            frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber RehberFrm = (JalmeDex.FrmRehCariRehber)sender;
            // The customer is filled in only when ID is 0 or more. A negative ID leaves the
            // current customer fields unchanged.
            if (RehberFrm.ID >= 0)
            {
                CariBilgileriniGetir(RehberFrm.ID);
                txtCariKod.Focus();
            }
        }
        public void CariBilgileriniGetir(int ID)
        {
            try
            {
                // The parameters are cleared because Sorgu still holds those of its previous use.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // If the procedure returns no row, the boxes keep their old values. Tag keeps
                    // the numeric CariID next to the displayed code.
                    if (dr.Read())
                    {
                        txtCariKod.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCariKod.Text = Convert.ToString(dr["CariKod"]);
                        txtCariIsim.Text = Convert.ToString(dr["CariIsim"]);

                    }
                    dr.Close();
                }
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void gvServisFisleri_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void gvServisFisleri_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            ServisDetayGoster();
        }
        private void ServisDetayGoster()
        {
            try
            {
                // The slip number comes from the focused row, which the RowClick that calls this
                // method has just set.
                string FaturaNo = Convert.ToString(gvServisFisleri.GetRowCellValue(gvServisFisleri.FocusedRowHandle, "FisNumarasi"));

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Selects the non-deleted stock movement lines of type 'SR' whose UstID is the ID
                // of a non-deleted service record with this slip number. TemelMiktar is returned
                // as Miktar, and a null IndirimTutari becomes 0.
                Sorgu.CommandText = @"select SH.UstID,SH.Tip,
		              SH.StokIsim,
		              SH.TemelMiktar Miktar,
		              SH.Fiyat,
		              SH.Kdv,
		              SH.KdvDahil,
		              ISNULL(SH.IndirimTutari,0) IndirimTutari,
		              SH.KdvTutari,
                      SH.KdvsizIndirimliBirimFiyat
		              From StokHareketleri SH(NOLOCK)
		              Where SH.Silindi = 0
			            and UstID IN 
				            (select 
					            S.ID
					            from ServisKayitlari S(NOLOCK)
					            Where S.Silindi = 0
					            and S.FisNumarasi = @FaturaNo)
                                and Tip IN ('SR')";
                Sorgu.Parameters.AddWithValue("@FaturaNo", FaturaNo);
                // The adapter runs the shared command and fills a new table, which replaces the
                // detail grid's data source each time.
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                DataTable dt = new DataTable();
                da.Fill(dt);
                grCariDetay.DataSource = dt;
                da.Dispose();
                gvCariDetay.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                // The saved layout is loaded after binding so that the columns exist. The summary
                // and editor settings that follow are applied after it, so they override what the
                // layout set.
                MineTra.Genel.GridAyari.GridAyarYukle(gvCariDetay, this.ToString(), "ServisFisListesiDetay", Sorgu, _Sirket.KullaniciID);
                // Sums Miktar with three decimals. For example, lines of 1.5 and 2.25 show 3.750,
                // formatted by the current culture.
                gvCariDetay.Columns["Miktar"].SummaryItem.FieldName = "Miktar";
                gvCariDetay.Columns["Miktar"].SummaryItem.DisplayFormat = "{0:N3}";
                gvCariDetay.Columns["Miktar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // The same repository editor, rpsMiktar, is shared by all six numeric columns.
                gvCariDetay.Columns["Miktar"].ColumnEdit = rpsMiktar;
                gvCariDetay.Columns["Fiyat"].ColumnEdit = rpsMiktar;
                gvCariDetay.Columns["Kdv"].ColumnEdit = rpsMiktar;
                gvCariDetay.Columns["IndirimTutari"].ColumnEdit = rpsMiktar;
                gvCariDetay.Columns["KdvTutari"].ColumnEdit = rpsMiktar;
                gvCariDetay.Columns["KdvsizIndirimliBirimFiyat"].ColumnEdit = rpsMiktar;
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void btnExcelAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the list grid in Excel 2007 format.
            MineTra.Rapor.RaporAktar.Aktar(MineTra.Rapor.RaporAktarTipi.Excel2007Formatinda, grServisFisleri);

        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, when disposing is
            // true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
