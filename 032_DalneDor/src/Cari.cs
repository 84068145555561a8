/*
 * Static entry points that open or reuse the customer-account windows and prefill them for a given
 * account code, reference or ID: the movement list, card, transfer, report, financial analysis and
 * installments. Each method first looks in Application.OpenForms for an instance with the form's
 * Name, so one window of each kind is reused rather than duplicated. It then writes values into
 * the form's public controls and calls the form's handlers directly with null sender and
 * arguments. The command, connection, company info and permission object only reach form
 * constructors, except in CariVirmanAc, which runs a stored procedure on the shared command
 * itself.
 */
using System;
using System.Data.SqlClient;
using CalraBex;
using System.Windows.Forms;
using BRIRODOR;
using FenroTro;

namespace DalneDor
{
    public class Cari
    {
        /// <summary>
        /// Opens the movement list for account code carikod, then looks for grid rows whose RefNo
        /// column matches RefNo and opens each match through the grid's double-click handler.
        /// </summary>
        public static void CariHareketiAc(string carikod, string tip, string RefNo, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            FrmCariHareketleri frm;
            // Application.OpenForms is indexed by the form's Name, so an existing window is reused
            // instead of a second one being built.
            if (Application.OpenForms["FrmCariHareketleri"] != null)
                frm = (FrmCariHareketleri)Application.OpenForms["FrmCariHareketleri"];
            else
               frm = new FrmCariHareketleri(Sorgu, Baglanti, _Sirket,yetki);

            WindowManager.Context.Show(frm);
            frm.BringToFront();
            // Setting the code and calling the Leave handler by hand repeats what the form does
            // when the user tabs out of the box. The grid loop below reads whatever rows are
            // present after that call.
            frm.txtCariKodu.Text = carikod;
            frm.txtCariKodu_Leave(null, null);
            for (int i = 0; i < frm.gvCariHareketleri.RowCount; i++)
            {           
                    // Cell values pass through Convert.ToString, so a null cell becomes an empty
                    // string and is compared as text. If several rows share the reference, each
                    // one is focused in turn and the handler runs once per match, leaving focus on
                    // the last.
                    if (Convert.ToString(frm.gvCariHareketleri.GetRowCellValue(i, frm.colRefNo)) == RefNo)
                    {
                        frm.gvCariHareketleri.FocusedRowHandle = i;
                        frm.gvCariHareketleri_DoubleClick(null, null);
                    }
                
            }
        }
        /// <summary>
        /// Opens the movement list for carikod ready for a new entry. Focus and selection go to the
        /// amount box, the debit/credit combo gets index Islem and the operation type box gets tip.
        /// </summary>
        public static void CariHareketiAcIslem(int Islem, string tip, string carikod, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki, bool VeriGetirme=false)
        {
            FrmCariHareketleri frm;
            if (Application.OpenForms["FrmCariHareketleri"] != null)
                frm = (FrmCariHareketleri)Application.OpenForms["FrmCariHareketleri"];
            else
                frm = new FrmCariHareketleri(Sorgu, Baglanti, _Sirket, yetki);

            WindowManager.Context.Show(frm);
            frm.BringToFront();
            frm.txtCariKodu.Text = carikod;
            // VerileriGetirme is set before the Leave handler runs, so the handler sees the
            // caller's choice. It is written again after the call, so the form ends with the
            // caller's value whatever the handler did to it.
            frm.VerileriGetirme = VeriGetirme;
            frm.txtCariKodu_Leave(null, null);
            frm.VerileriGetirme = VeriGetirme;
            frm.txtTutar.Focus();
            frm.txtTutar.SelectAll();
            // These fields are written after the account load, so they hold the caller's values
            // when this method returns.
            frm.cbBA.SelectedIndex = Islem;
            frm.txtIslemTuru.Text = tip;
        }
        /// <summary>
        /// 027 calls this by reflection with seven arguments; InvokeMember fills no optional
        /// parameter, so this overload takes them and leaves VeriGetirme false.
        /// </summary>
        public static void CariHareketiAcIslem(int Islem, string tip, string carikod, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            CariHareketiAcIslem(Islem, tip, carikod, Sorgu, Baglanti, _Sirket, yetki, false);
        }
        /// <summary>
        /// Loads card ID into the customer card. An already open card is only reloaded and is not
        /// shown or brought to front here; a new card is shown first and loaded afterwards.
        /// </summary>
        public static void CariKartiAc(int ID, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            if (Application.OpenForms["FrmCari"] != null)
            {
                FrmCari frm = (FrmCari)Application.OpenForms["FrmCari"];
                frm.CariGenelBilgileriGetir(ID);
            }
            else
            {
                FrmCari frm = new FrmCari(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
                frm.CariGenelBilgileriGetir(ID);
            }
        }
        /// <summary>
        /// Fills the transfer window from the movement rows stored under refno. The first row read
        /// fills the source side and every later row fills the target side.
        /// </summary>
        public static void CariVirmanAc(string refno, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            FrmCariVirman frm;
            if (Application.OpenForms["FrmCariVirman"] != null)
                frm = (FrmCariVirman)Application.OpenForms["FrmCariVirman"];
            else
                frm = new FrmCariVirman(Sorgu,_Sirket, yetki);
            
            // The command object is shared, so earlier parameters are cleared before this call. It
            // is left set to StoredProcedure afterwards, which later users of Sorgu will see.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariVirmanHareketiGetir";
            Sorgu.Parameters.AddWithValue("@RefNo", refno);
            int sayac = 0;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    frm.Tag = 0;
                    // sayac only rises on the first row. With three rows, the second and third
                    // both land on the target fields and the third row's values are the ones that
                    // remain.
                    if (sayac == 0)
                    {
                        frm.lblCariHareketleriID.Text = Convert.ToString(dr["CariHareketleriID"]);
                        frm.txtTarih.EditValue = Convert.ToDateTime(dr["Tarih"]);
                        frm.txtSaat.Text = Convert.ToDateTime(dr["Tarih"]).ToString("HH:mm:ss");
                        frm.txtKaynakCari.Tag = Convert.ToInt32(dr["CariID"]);
                        frm.txtKaynakCari.Text = Convert.ToString(dr["CariKod"]);
                        frm.lbKaynakIsim.Text = Convert.ToString(dr["CariIsim"]);
                        // The amount is Borc unless Borc is zero, in which case it is Alacak. For
                        // example, Borc 0 and Alacak 150 give 150, while Borc 80 gives 80.
                        frm.txtTutar.Text = Convert.ToString(Convert.ToDecimal(dr["Borc"]) == 0 ? Convert.ToDecimal(dr["Alacak"]) : Convert.ToDecimal(dr["Borc"])); ;
                        frm.txtBakiye1.Text = Convert.ToString(Convert.ToDecimal(dr["Bakiye"]));
                        // The B/A combo gets index 0 when Borc is positive and 1 otherwise,
                        // including when Borc is zero or negative.
                        if (Convert.ToDecimal(dr["Borc"]) > 0)
                            frm.txtBA.SelectedIndex = 0;
                        else
                            frm.txtBA.SelectedIndex = 1;

                        frm.RefNo = refno;
                        sayac++;
                    }
                    else
                    {
                        frm.lblCariHareketleriID1.Text = Convert.ToString(dr["CariHareketleriID"]);
                        frm.txtHedefCari.Tag = Convert.ToInt32(dr["CariID"]);
                        frm.txtHedefCari.Text = Convert.ToString(dr["CariKod"]);
                        frm.lbHedefIsim.Text = Convert.ToString(dr["CariIsim"]);
                        frm.txtBakiye2.Text = Convert.ToString(Convert.ToDecimal(dr["Bakiye"]));
                        if (Convert.ToDecimal(dr["Borc"]) > 0)
                            frm.txtBA2.SelectedIndex = 0;
                        else
                            frm.txtBA2.SelectedIndex = 1;

                        frm.RefNo = refno;
                    }
                }
            }
            // With no rows, the loop body never runs and the form shows whatever values it already
            // held. The delete button is enabled either way.
            frm.Show();

            frm.ykIslem.btnSil.Enabled = true;
        }
        /// <summary>
        /// Opens the account movement report list for account ID. The ID is stored in
        /// txtCariKod.Tag first, then the account details are loaded, then the list button handler
        /// runs as if the button had been clicked.
        /// </summary>
        public static void CariHareketRaporu(int ID, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            
            if (Application.OpenForms["FrmCariListe"] != null)
            {
                CalraBex.Listeler.FrmCariListe frm = (CalraBex.Listeler.FrmCariListe)Application.OpenForms["FrmCariListe"];
                frm.txtCariKod.Tag = ID;
                frm.CariBilgileriniGetir(ID);
                frm.BtnListele_Click(null, null);
                frm.BringToFront();
            }
            else
            {
                CalraBex.Listeler.FrmCariListe frm = new CalraBex.Listeler.FrmCariListe(CariListesiAcilisTipi.CariHareketleri, Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
                frm.txtCariKod.Tag = ID;
                frm.CariBilgileriniGetir(ID);
                frm.BtnListele_Click(null, null);
            }
        }
        /// <summary>
        /// Loads account ID into the movement window by storing it in txtCariKodu.Tag and fetching
        /// its details. Unlike the code-based overload, it scans no rows and opens no movement.
        /// </summary>
        public static void CariHareketiAc(int ID, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            if (Application.OpenForms["FrmCariHareketleri"] != null)
            {
                FrmCariHareketleri frm = (FrmCariHareketleri)Application.OpenForms["FrmCariHareketleri"];
                frm.txtCariKodu.Tag = ID;
                frm.CariBilgileriniGetir(ID);
                frm.BringToFront();
            }
            else
            {
                FrmCariHareketleri frm = new FrmCariHareketleri(Sorgu, Baglanti,_Sirket, yetki);
                WindowManager.Context.Show(frm);
                frm.txtCariKodu.Tag = ID;
                frm.CariBilgileriniGetir(ID);
                frm.BringToFront();
            }

        }

        /// <summary>
        /// Renaming the shared list form gives this instance its own key, so the OpenForms check at
        /// the top finds it on the next call. tip goes into the balance-type box before the listing
        /// runs.
        /// </summary>
        public static void CariAnalizAc(SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki,string tip)
        {
            if (Application.OpenForms["FrmCariFinansalAnalizRaporu"] != null)
            {
                CalraBex.Listeler.FrmCariListe frm = (CalraBex.Listeler.FrmCariListe)Application.OpenForms["FrmCariFinansalAnalizRaporu"];
                frm.Name = "FrmCariFinansalAnalizRaporu";
                WindowManager.Context.Show(frm);
                frm.txtBakiyeTuru.Text = tip;
                frm.BtnListele_Click(null, null);
            }
            else
            {
                CalraBex.Listeler.FrmCariListe frm = new CalraBex.Listeler.FrmCariListe(CariListesiAcilisTipi.FinansalAnaliz, Sorgu, Baglanti, _Sirket, yetki);
                frm.Name = "FrmCariFinansalAnalizRaporu";
                WindowManager.Context.Show(frm);
                frm.txtBakiyeTuru.Text = tip;
                frm.BtnListele_Click(null, null);
            }
        }
        /// <summary>
        /// Opens the installment window and loads customer CariID. Both branches show the form
        /// first and then fetch the customer's data.
        /// </summary>
        public static void CariTaksitAc(SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki,int CariID)
        {
            if (Application.OpenForms["FrmTaksitIslemleri"] != null)
            {
                FrmTaksitIslemleri frm = (FrmTaksitIslemleri)Application.OpenForms["FrmTaksitIslemleri"];
                WindowManager.Context.Show(frm);
                frm.MusteriBilgileriGetir(CariID);
            }
            else
            {
                FrmTaksitIslemleri frm = new FrmTaksitIslemleri(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
                frm.MusteriBilgileriGetir(CariID);
            }
        }
    }
}
