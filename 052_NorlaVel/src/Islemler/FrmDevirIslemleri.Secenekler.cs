/*
 * Sets up the option pages of a wizard form: check boxes switch dependent options on and off, and
 * a button lists incomplete documents in a chosen company database. The card-transfer boxes for
 * stock, bank and cash each control their balance box, and the cheque box controls two option
 * groups. The document check reuses the shared command object on AnaSayfa, so it changes that
 * object's database, parameters and text.
 */
using DevExpress.XtraWizard;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace NorlaVel.Islemler
{
    public partial class FrmDevirIslemleri : Form
    {
        /// <summary>
        /// Hides the wizard's Cancel button whenever the command buttons are customized, so the
        /// user cannot cancel from any page.
        /// </summary>
        private void WZ_control_CustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e)
        {
            e.CancelButton.Visible = false;
        }

        /// <summary>
        /// Keeps the balance option tied to the card option: unchecking cards disables and clears
        /// balances, and checking cards enables and checks them. Balances cannot be picked without
        /// cards.
        /// </summary>
        private void txtStokKartlariniAktar_CheckedChanged(object sender, EventArgs e)
        {
            txtStokBakiyeleriniAktar.Enabled = txtStokKartlariniAktar.Checked;
            txtStokBakiyeleriniAktar.Checked = txtStokKartlariniAktar.Checked;
        }

        private void txtBankaKartlariniAktar_CheckedChanged(object sender, EventArgs e)
        {
            txtBankaBakiyeleriniAktar.Enabled = txtBankaKartlariniAktar.Checked;
            txtBankaBakiyeleriniAktar.Checked = txtBankaKartlariniAktar.Checked;
        }

        private void txtKasaKartlariniAktar_CheckedChanged(object sender, EventArgs e)
        {
            txtKasaBakiyeleriniAktar.Enabled = txtKasaKartlariniAktar.Checked;
            txtKasaBakiyeleriniAktar.Checked = txtKasaKartlariniAktar.Checked;
        }

        /// <summary>
        /// The price choice for stock cards can be used only while stock balances are being
        /// transferred.
        /// </summary>
        private void txtStokBakiyeleriniAktar_CheckedChanged(object sender, EventArgs e)
        {
            txtStokKartiFiyatSecimi.Enabled = txtStokBakiyeleriniAktar.Checked;
        }

        /// <summary>
        /// Unchecking clears all seven cheque and note sub-options, so none stays selected inside a
        /// disabled group. Checking re-enables both groups but leaves every box unchecked.
        /// </summary>
        private void txtCekSenetAktar_CheckedChanged(object sender, EventArgs e)
        {
            LY_KendiCekim.Enabled = txtCekSenetAktar.Checked;
            LY_MusteriCeki.Enabled = txtCekSenetAktar.Checked;

            if (!txtCekSenetAktar.Checked)
            {
                txtK_IadeCekler.Checked = false;
                txtK_OdenenCekler.Checked = false;
                txtK_OdenmeyenCekler.Checked = false;
                txtM_Ciro.Checked = false;
                txtM_IadeCekler.Checked = false;
                txtM_Portfoy.Checked = false;
                txtM_TahsilEdilenler.Checked = false;
            }
        }

        private void btnTamamlanmamisBelge_Click(object sender, EventArgs e)
        {
            // With no company text entered, the click does nothing.
            if (txtDevredilecekSirket.Text != "")
            {
                DataTable dt = new DataTable();
                // Switches the database on the shared connection, and it stays switched after this
                // method returns.
                AnaSayfa.Sorgu.Connection.ChangeDatabase(txtDevredilecekSirket.Text);
                // Clears parameters left on the shared command by earlier queries, so
                // @BakiyeTarihi is added only once.
                AnaSayfa.Sorgu.Parameters.Clear();
                AnaSayfa.Sorgu.CommandType = CommandType.Text;
                // Three UNION ALL parts list documents whose linked stock movement quantity is
                // less than their own quantity, dated on or before the cutoff. For example, an
                // order with 10 units and 4 linked gives 4 < 10 and is listed, but with 10 linked
                // it is not.
                AnaSayfa.Sorgu.CommandText = @"select 'Sipariş' Belge,'Kısmi İşlem' Durum, FaturaNo BelgeNo,FaturaTarihi BelgeTarihi,GenelToplam from Fatura F(NOLOCK) where F.FaturaTuru IN ('MO','SO') and (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SI','SF','AI','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where SH.BaglantiID > 0 and  S1.UstID = F.FaturaID))<(select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.Tip IN ('SO','MO') and SH.UstID = F.FaturaID) and CAST(FaturaTarihi as date) <= @BakiyeTarihi
                                                       UNION ALL
                                                       select 'İrsaliye' Belge ,'Kısmi İşlem' Durum,FaturaNo BelgeNo,FaturaTarihi BelgeTarihi,GenelToplam from Fatura F(NOLOCK) where F.FaturaTuru IN ('SI','AI') and (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SF','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where SH.BaglantiID > 0 and  S1.UstID = F.FaturaID)) < (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.Tip IN ('SI','AI') and SH.UstID = F.FaturaID) and CAST(FaturaTarihi as date) <= @BakiyeTarihi
                                                       UNION ALL
                                                       select 'İrsaliye' Belge ,'Kısmi İşlem' Durum,FisNumarasi BelgeNo,KayitTarihi BelgeTarihi,ISNULL(GenelToplam,0) from ServisKayitlari SR(NOLOCK) where (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SI','SF','AI','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where SH.BaglantiID > 0 and  S1.UstID = SR.ID))<(select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.Tip IN ('SR') and SH.UstID = SR.ID) and CAST(KayitTarihi as date) <= @BakiyeTarihi";
                // The date goes in as yyyy-MM-dd text and the columns are cast to date, so the
                // time of day is ignored.
                AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                SqlDataAdapter da = new SqlDataAdapter(AnaSayfa.Sorgu);
                da.Fill(dt);

                // The result form opens only when rows exist, and nothing is shown when none are
                // found.
                if (dt.Rows.Count > 0)
                {
                    FrmTamamlanmamisBelge fr = new FrmTamamlanmamisBelge();
                    fr.grKayitlar.DataSource = dt;
                    fr.Show();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
