/*
 * Opens or shows records related to the current ledger entry and keeps the form's tabs and lookups
 * in step with the chosen transaction type. Each handler reuses the shared Sorgu command, so it
 * clears Parameters and sets CommandText and CommandType again before every query. The current
 * record's ID travels in this.Tag, the selected account's ID in txtCariKodu.Tag, and the yetki
 * flags decide what may be opened. Related records are opened by loading classes from DalneDor.dll
 * through reflection and calling their methods by name. Failures, including permission refusals
 * raised as exceptions, end in YKHata.Kaydet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using System.Reflection;
using MineTra.Hata;
using MineTra;

namespace CalraBex
{
    public partial class FrmCariHareketleri : System.Windows.Forms.Form
    {        
        #region KAYDI AÇ
        /// <summary>
        /// Opens the source document of the selected entry. this.Tag holds its CariHareketleriID
        /// and btnKaydiAc.Tag holds a type code that picks the branch. Nothing happens when the ID
        /// is zero or less, including a null Tag. Each branch finds the target record, checks the
        /// matching permission and then calls a method in DalneDor.dll by name.
        /// </summary>
        private void btnKaydiAc_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A refused permission throws inside this block, so control jumps straight to the
            // catch and no record is opened.
            try
            {
                if (Convert.ToInt32(this.Tag) > 0)
                {
                    // The six invoice and waybill codes share one branch, but the type later
                    // passed to FaturaAc comes from the FaturaTuru column of the Fatura row, not
                    // from btnKaydiAc.Tag.
                    if (Convert.ToString(btnKaydiAc.Tag) == "SF" || 
                        Convert.ToString(btnKaydiAc.Tag) == "SI" || 
                        Convert.ToString(btnKaydiAc.Tag) == "AF" || 
                        Convert.ToString(btnKaydiAc.Tag) == "AI" || 
                        Convert.ToString(btnKaydiAc.Tag) == "SO" || 
                        Convert.ToString(btnKaydiAc.Tag) == "MO")
                    {
                        // FaturaTuru stays empty when no row is read, and the check further down
                        // then skips the open call.
                        string FaturaTuru = "";
                        int FaturaID = -1;

                        // Parameters left over from an earlier query on the shared command would
                        // otherwise go out with this one and clash with @ID.
                        Sorgu.Parameters.Clear();
                        // In the direct case the ledger entry's UstID is the invoice's FaturaID.
                        // NOLOCK reads without waiting on locks, and only the first row returned
                        // is used.
                        Sorgu.CommandText = "select FaturaID,FaturaTuru from Fatura (NOLOCK) Where FaturaID IN (select UstID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID)";
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                        Sorgu.CommandType = CommandType.Text;
                        // The reader is disposed before the next command runs on the same
                        // connection, which normally allows only one open reader at a time.
                        using (SqlDataReader R = Sorgu.ExecuteReader())
                        {
                            if (R.Read())
                            {
                                FaturaTuru = Convert.ToString(R["FaturaTuru"]);
                                FaturaID = Convert.ToInt32(R["FaturaID"]);
                            }
                        }
                        //Kapalı Fatura Hareketi
                        if (txtIslemTuru.Text == "Fatura Kapali")
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandText = "select FaturaID,FaturaTuru from Fatura (NOLOCK) Where FaturaID IN (Select K.UstID From FaturaKapali K(NOLOCK) Where K.ID IN (select UstID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID))";
                            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                            Sorgu.CommandType = CommandType.Text;
                            using (SqlDataReader R = Sorgu.ExecuteReader())
                            {
                                if (R.Read())
                                {
                                    FaturaTuru = Convert.ToString(R["FaturaTuru"]);
                                    FaturaID = Convert.ToInt32(R["FaturaID"]);
                                }
                            }
                        }

                        if (FaturaTuru != "")
                        {
                            // Only SF, AF, AI and SI have a permission check here. SO and MO pass
                            // straight to the open call.
                            if (FaturaTuru == "SF" && yetki.SatisFaturasiGor == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            if (FaturaTuru == "AF" && yetki.AlisFaturasiGor == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            if (FaturaTuru == "AI" && yetki.AlisIrsaliyesiGor == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            if (FaturaTuru == "SI" && yetki.SatisIrsaliyesiGor == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                            System.Runtime.Remoting.ObjectHandle gecis;
                            // Creates DalneDor.Fatura from the DLL through its parameterless
                            // constructor. Unwrap returns the live object.
                            gecis = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                            Object tip = gecis.Unwrap();
                            Type _tip = tip.GetType();
                            // FaturaAc is bound by name at run time, so the argument order must
                            // match the target's signature. A missing member or a mismatch throws
                            // and is logged below.
                            _tip.InvokeMember("FaturaAc", BindingFlags.InvokeMethod, null, tip, new Object[] { FaturaTuru, FaturaID, Sorgu, Baglanti, _Sirket, yetki });
                        }
                    }

                    else if (Convert.ToString(btnKaydiAc.Tag) == "BH")
                    {
                        // Unlike the invoice branch, this permission is checked before any lookup.
                        if (yetki.BankaHavaleEftGor == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                        // If no row is found, both values stay empty strings and are still passed
                        // on.
                        string _guidID = "";
                        string _hesapKodu = "";

                        Sorgu.Parameters.Clear();
                        // GuidID links the ledger entry to its rows in BankaHareketleri.
                        Sorgu.CommandText = "select GuidID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID";
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                        Sorgu.CommandType = CommandType.Text;
                        using (SqlDataReader R = Sorgu.ExecuteReader())
                        {
                            if (R.Read())
                            {
                                _guidID = Convert.ToString(R["GuidID"]);                                
                            }
                        }

                        Sorgu.Parameters.Clear();
                        // Rows with IslemTipi 'Masraf' are excluded so that the account of the
                        // transfer movement itself is used. With "=", SQL Server raises an error
                        // if more than one movement remains for the Guid.
                        Sorgu.CommandText = "Select BH.HesapKodu From BankaHesaplar BH(NOLOCK) Where BH.ID = (select H.HesapID from BankaHareketleri H(NOLOCK) Where [Guid] = @guidID and H.IslemTipi <> 'Masraf') ";
                        Sorgu.Parameters.AddWithValue("@guidID", _guidID);
                        Sorgu.CommandType = CommandType.Text;
                        using (SqlDataReader sd = Sorgu.ExecuteReader())
                        {
                            if (sd.Read())
                            {
                                _hesapKodu = Convert.ToString(sd["HesapKodu"]);
                            }
                        }

                        System.Runtime.Remoting.ObjectHandle gecis;
                        gecis = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Banka");
                        Object tip = gecis.Unwrap();
                        Type _tip = tip.GetType();

                        // The call is made even when _hesapKodu or _guidID stayed empty.
                        _tip.InvokeMember("BankaHavaleHareketiniAc", BindingFlags.InvokeMethod, null, tip, new Object[] { Sorgu, Baglanti, _Sirket,_hesapKodu,_guidID ,yetki });
                    }

                    else if (Convert.ToString(btnKaydiAc.Tag) == "CS")
                    {
                        if (yetki.CekSenet == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                        string _BankaGirisTipi = "";
                        string _bordroNo = "";
                        // The bordro number comes from gridColumn5 of the focused grid row, not
                        // from this.Tag. The result therefore depends on which row has focus.
                        string _BordroNo = Convert.ToString(gvCariHareketleri.GetRowCellValue(gvCariHareketleri.FocusedRowHandle, gridColumn5));
                        // Stays 0 when no CekSenet row matches.
                        int _BordroID = 0;

                        Sorgu.Parameters.Clear();
                        // The first matching CekSenet row supplies IslemTuru, which becomes
                        // _BankaGirisTipi, along with its BordroNo and ID.
                        Sorgu.CommandText = "Select ID,IslemTuru,BordroNo From CekSenet C(NOLOCK) Where C.BordroNo = @BordroNo";
                        Sorgu.Parameters.AddWithValue("@BordroNo", _BordroNo);
                        Sorgu.CommandType = CommandType.Text;
                        using (SqlDataReader R = Sorgu.ExecuteReader())
                        {
                            if (R.Read())
                            {
                                _BankaGirisTipi = Convert.ToString(R["IslemTuru"]);
                                _bordroNo = Convert.ToString(R["BordroNo"]);
                                _BordroID = Convert.ToInt32(R["ID"]);
                            }
                        }

                        System.Runtime.Remoting.ObjectHandle gecis;
                        gecis = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Banka");
                        Object tip = gecis.Unwrap();
                        Type _tip = tip.GetType();

                        _tip.InvokeMember("CekSenetKaydiniAc", BindingFlags.InvokeMethod, null, tip, new Object[] { Sorgu, Baglanti, _Sirket, _BankaGirisTipi, _bordroNo, _BordroID, yetki });
                    }
                    else if (Convert.ToString(btnKaydiAc.Tag) == "MF")
                    {
                        // Follows the same two-step lookup as the invoice branch, but only rows
                        // with FaturaTipi = 'M' qualify.
                        string FaturaTuru = "";
                        int FaturaID = -1;

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "select FaturaID,FaturaTuru from Fatura (NOLOCK) Where FaturaID IN (select UstID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID) and FaturaTipi = 'M'";
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                        Sorgu.CommandType = CommandType.Text;
                        using (SqlDataReader R = Sorgu.ExecuteReader())
                        {
                            if (R.Read())
                            {
                                FaturaTuru = Convert.ToString(R["FaturaTuru"]);
                                FaturaID = Convert.ToInt32(R["FaturaID"]);
                            }
                        }
                        //Kapalı Fatura Hareketi
                        if (txtIslemTuru.Text == "MasrafFisiKapali" || txtIslemTuru.Text == "Masraf Fisi Kapali")
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandText = "select FaturaID,FaturaTuru from Fatura (NOLOCK) Where FaturaID IN (Select K.UstID From FaturaKapali K(NOLOCK) Where K.ID IN (select UstID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID)) and FaturaTipi = 'M'";
                            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                            Sorgu.CommandType = CommandType.Text;
                            using (SqlDataReader R = Sorgu.ExecuteReader())
                            {
                                if (R.Read())
                                {
                                    FaturaTuru = Convert.ToString(R["FaturaTuru"]);
                                    FaturaID = Convert.ToInt32(R["FaturaID"]);
                                }
                            }
                        }

                        if (FaturaTuru != "")
                        {
                            // The permission is checked only after a matching row was found. When
                            // none is found, the click silently does nothing.
                            if (yetki.MasrafFisiGor == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            System.Runtime.Remoting.ObjectHandle gecis;
                            gecis = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                            Object tip = gecis.Unwrap();
                            Type _tip = tip.GetType();
                            // Unlike FaturaAc, MasrafFisiAc takes the ID first and no type code.
                            _tip.InvokeMember("MasrafFisiAc", System.Reflection.BindingFlags.InvokeMethod, null, tip, new Object[] { Convert.ToInt32(FaturaID), Sorgu, Baglanti, _Sirket, yetki });
                        }
                    }

                    else if(Convert.ToString(btnKaydiAc.Tag) == "KH")
                    {
                        if (yetki.KasaHareketiGor == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                        string IslemTipi = "";
                        int KasaHareketleriID = -1;
                        int KasaID = -1;
                        // Defaults to now, but that default is never used for a call: without a
                        // row, KasaID stays -1 and the open is skipped.
                        DateTime IslemTarihi = DateTime.Now;

                        Sorgu.Parameters.Clear();
                        // The ledger entry's UstID is the KasaHareketleriID, and the query reads
                        // the cash movement's type, till and date.
                        Sorgu.CommandText = "select KasaHareketleriID,KasaID,IslemTipi,IslemTarihi from KasaHareketleri (NOLOCK) Where KasaHareketleriID IN (select UstID from CariHareketleri (NOLOCK) Where CariHareketleriID = @ID)";
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                        Sorgu.CommandType = CommandType.Text;
                        using (SqlDataReader R = Sorgu.ExecuteReader())
                        {
                            if (R.Read())
                            {
                                IslemTipi = Convert.ToString(R["IslemTipi"]);
                                KasaHareketleriID = Convert.ToInt32(R["KasaHareketleriID"]);
                                KasaID = Convert.ToInt32(R["KasaID"]);
                                IslemTarihi = Convert.ToDateTime(R["IslemTarihi"]);
                            }
                        }

                        // KasaID >= 0 serves as the "row found" test, so a stored KasaID of 0
                        // still opens.
                        if (KasaID >= 0)
                        {
                            System.Runtime.Remoting.ObjectHandle gecis;
                            gecis = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Kasa");
                            Object tip = gecis.Unwrap();
                            Type _tip = tip.GetType();
                            _tip.InvokeMember("KasaHareketiniAc", BindingFlags.InvokeMethod, null, tip, new Object[] { Sorgu, Baglanti, _Sirket, KasaID, KasaHareketleriID, IslemTarihi, yetki });
                        }
                    }
                                        
                    else
                    {
                        // CV and SR are nested under this else. Any other tag value falls through
                        // and nothing happens.
                        if (Convert.ToString(btnKaydiAc.Tag) == "CV")
                        {
                            if (yetki.CariVirman == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            // Only rows with Silindi = 0 and Tip 'CV' return their RefNo.
                            Sorgu.CommandText = "select RefNo from CariHareketleri CH(NOLOCK) where CH.CariHareketleriID=@CariHareketleriID and CH.Silindi = 0 and Tip = 'CV'";
                            // this.Tag is passed unconverted, so AddWithValue infers the SQL type
                            // from the object the Tag holds.
                            Sorgu.Parameters.AddWithValue("@CariHareketleriID", this.Tag);
                            // ExecuteScalar returns null when no row matches, and Convert.ToString
                            // turns that into an empty virmanKodu, which is still passed to
                            // CariVirmanAc.
                            string virmanKodu = Convert.ToString(Sorgu.ExecuteScalar());

                            System.Runtime.Remoting.ObjectHandle gecis;
                            gecis = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Cari");
                            Object tip = gecis.Unwrap();
                            Type _tip = tip.GetType();
                            _tip.InvokeMember("CariVirmanAc", BindingFlags.InvokeMethod, null, tip, new Object[] { virmanKodu, Sorgu, Baglanti, _Sirket, yetki });
                        }
                        else if (Convert.ToString(btnKaydiAc.Tag) == "SR")
                        {
                            string Tip = Convert.ToString(gvCariHareketleri.GetRowCellValue(gvCariHareketleri.FocusedRowHandle, "HareketTipi"));
                            // The receipt number is read from the FisNo field of the focused grid
                            // row.
                            string FisNo = Convert.ToString(gvCariHareketleri.GetRowCellValue(gvCariHareketleri.FocusedRowHandle, "FisNo"));
                           
                            int ServisKayitID = -1;

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = @"SELECT CariID 
                                              FROM Cariler C (NOLOCK) 
                                              where CariKod = @CariKod";
                            // The code is trimmed before lookup. An unknown code makes
                            // ExecuteScalar return null, and Convert.ToInt32 then gives cariId 0.
                            Sorgu.Parameters.AddWithValue("@CariKod", txtCariKodu.Text.Trim());
                            int cariId = Convert.ToInt32(Sorgu.ExecuteScalar());


                            Sorgu.Parameters.Clear();
                            // A service record must match both the receipt number and the account,
                            // and have Silindi = 0.
                            Sorgu.CommandText = "select ID from ServisKayitlari S(NOLOCK) Where S.Silindi = 0 and S.FisNumarasi = @FisNumarasi and S.CariID = @CariID";
                            Sorgu.Parameters.AddWithValue("@FisNumarasi", FisNo);
                            Sorgu.Parameters.AddWithValue("@CariID", cariId);
                            Sorgu.CommandType = CommandType.Text;
                            using (SqlDataReader R = Sorgu.ExecuteReader())
                            {
                                if (R.Read())
                                {
                                    ServisKayitID = Convert.ToInt32(R["ID"]);
                                }
                            }

                            System.Runtime.Remoting.ObjectHandle gecis;
                            gecis = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Servis");
                            Object tip = gecis.Unwrap();
                            Type _tip = tip.GetType();
                            // ServisKayitGetir is called even when no record was found, in which
                            // case ServisKayitID is -1.
                            _tip.InvokeMember("ServisKayitGetir", BindingFlags.InvokeMethod, null, tip, new Object[] { ServisKayitID, Sorgu, Baglanti, _Sirket, yetki });
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                // Logs a timestamp string, the form's ToString, the running method's name, the
                // product version, the message and the full exception text, using the shared
                // command.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        #endregion
        
        #region KART GÖRÜNTÜLE
        /// <summary>
        /// Opens the account card for the account whose ID is held in txtCariKodu.Tag.
        /// </summary>
        private void barLargeButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A null or non-positive Tag converts to 0 or less, so the warning shows and the
                // method returns before any permission check.
                if(Convert.ToInt32(txtCariKodu.Tag) <= 0)
                {
                    MessageBox.Show("Cari seçmeden 'Cari Kartı' açamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (yetki.CariKartGor == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                // An FrmCari already open is found by its form name, reloaded with this account
                // and brought forward, so no second instance is created.
                if (Application.OpenForms["FrmCari"] != null)
                {
                    FrmCari F = (FrmCari)Application.OpenForms["FrmCari"];
                    F.CariGenelBilgileriGetir(Convert.ToInt32(txtCariKodu.Tag));
                    F.BringToFront();
                }
                else
                {
                    // The new form is shown first, then FormDurumOku is applied with
                    // MenuIslem.Acilis for the user, and only then is the account's data loaded.
                    FrmCari frmCari = new FrmCari(Sorgu, Baglanti, _Sirket, yetki);
                    frmCari.Show();
                    MineTra.YKUtilss.FormDurumOku(frmCari, MineTra.Genel.MenuIslem.Acilis, _Sirket.KullaniciID);
                    frmCari.CariGenelBilgileriGetir(Convert.ToInt32(txtCariKodu.Tag));
                }
                
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        #endregion

        #region Menü Tuşları
        /// <summary>
        /// Opens the FrmYazdir dialog for this form's design code, offering first to save pending
        /// changes.
        /// </summary>
        private void btnAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // An enabled save button acts as the unsaved-changes flag set by
                // DegisiklikKontrolu. Answering No continues without saving.
                if (ykIslem.btnKaydet.Enabled)
                {
                    DialogResult result = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                        btnKaydet_Click(null, null);
                }
                
                FrmYazdir menu = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                menu.DizaynKodu = DizaynKodu;
                // The dialog receives the current record's ID as a string through kisit.
                menu.kisit = Convert.ToString(this.Tag);
                // ShowDialog blocks until the dialog is closed.
                menu.ShowDialog();
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        private void txtAciklama_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Follows the same save prompt as the settings button, then hands the record ID and design
        /// code to HizliMenuOnizleme.
        /// </summary>
        private void btnOnizleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    DialogResult result = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                        btnKaydet_Click(null, null);
                }

                // Differs from the print handler only in the boolean passed, which is false here.
                YKUtilss.HizliMenuOnizleme(Convert.ToString(this.Tag), DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Matches the preview handler, but passes true to HizliMenuOnizleme.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    DialogResult result = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                        btnKaydet_Click(null, null);
                }

                YKUtilss.HizliMenuOnizleme(Convert.ToString(this.Tag), DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        #endregion

        #region DEGISIKLIK KONTROLU
        /// <summary>
        /// Shared change handler. Any edit wired to it enables the save button, and the print and
        /// preview handlers read that state to decide whether to ask about saving. It never
        /// disables the button.
        /// </summary>
        private void DegisiklikKontrolu(object sender, EventArgs e)
        {
            ykIslem.btnKaydet.Enabled = true;
        }

        /// <summary>
        /// For each transaction type it picks the matching tab, reloads that tab's lookup source
        /// from a stored procedure, clears the current selection and, for Kasa and Banka,
        /// preselects a default.
        /// </summary>
        private void txtIslemTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (txtIslemTuru.Text)
                {
                    case "Pos":
                        // Pos sets cbBA to index 1, while Kredi Kartı sets index 0.
                        cbBA.SelectedIndex = 1;

                        xtraTabControl1.SelectedTabPage = tabPos;
                        Sorgu.Parameters.Clear();
                        // The shared command switches to StoredProcedure here, which is why every
                        // other query sets its own CommandType.
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaPoslariGetir";
                        Sorgu.Parameters.AddWithValue("@ID", -1);
                        using (DataTable Dt = new DataTable())
                        {
                            // If the connection is closed, Fill opens it and closes it again
                            // afterwards.
                            SqlDataAdapter Adptr = new SqlDataAdapter(Sorgu);
                            Adptr.Fill(Dt);
                            txtPosHesabi.Properties.DataSource = Dt;
                        }

                        // The value is cleared and the grid focus is moved to the row for that
                        // cleared key, so the dropdown does not keep pointing at the previous
                        // selection.
                        txtPosHesabi.EditValue = null;
                        txtPosHesabi.Properties.View.FocusedRowHandle = txtPosHesabi.Properties.GetIndexByKeyValue(txtPosHesabi.EditValue);
                        lbPosBilgi.Text = "";                        
                        break;
                    case "Kredi Kartı":
                        cbBA.SelectedIndex = 0;

                        xtraTabControl1.SelectedTabPage = tabKrediKarti;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaKrediKartlariGetir";
                        Sorgu.Parameters.AddWithValue("@ID", -1);
                        using (DataTable Dt = new DataTable())
                        {
                            SqlDataAdapter Adptr = new SqlDataAdapter(Sorgu);
                            Adptr.Fill(Dt);
                            txtKrediKartiHesabi.Properties.DataSource = Dt;
                        }

                        txtKrediKartiHesabi.EditValue = null;
                        txtKrediKartiHesabi.Properties.View.FocusedRowHandle = txtKrediKartiHesabi.Properties.GetIndexByKeyValue(txtKrediKartiHesabi.EditValue);
                        lbKrediKarti.Text = "";
                        break;
                    case "Kasa":
                        xtraTabControl1.SelectedTabPage = tabKasa;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_KasalarGetir";
                        Sorgu.Parameters.AddWithValue("@Aktif", true);
                        using (DataTable Dt = new DataTable())
                        {
                            SqlDataAdapter Adptr = new SqlDataAdapter(Sorgu);
                            Adptr.Fill(Dt);
                            txtKasa.Properties.DataSource = Dt;
                        }


                        // After the till list loads, the Kasa module parameters are scanned. A
                        // VarsayilanKasa row preselects its Deger, and if several exist the last
                        // one wins.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokParametreleri";
                        Sorgu.Parameters.AddWithValue("@Modul", "Kasa");
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        // Cleared before the reader runs, so txtKasa stays empty when no default
                        // parameter exists.
                        txtKasa.EditValue = null;
                        using (SqlDataReader R = Sorgu.ExecuteReader())
                        {
                            while (R.Read())
                            {
                                if (Convert.ToString(R["ParametreAdi"]) == "VarsayilanKasa")
                                {
                                    txtKasa.EditValue = Convert.ToString(R["Deger"]);

                                    txtKasa.Properties.View.FocusedRowHandle = txtKasa.Properties.GetIndexByKeyValue(txtKasa.EditValue);
                                }
                            }
                        }

                        break;
                    case "Banka":                        
                        // Here the data source is loaded before the tab switches, while the other
                        // cases switch first. The default lookup below follows the same rules as
                        // for Kasa.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaHesaplariGetir_Full";
                        Sorgu.Parameters.AddWithValue("@Vadesiz", true);
                        using (DataTable Dt = new DataTable())
                        {
                            SqlDataAdapter Adptr = new SqlDataAdapter(Sorgu);
                            Adptr.Fill(Dt);
                            txtBanka.Properties.DataSource = Dt;
                        }


                        xtraTabControl1.SelectedTabPage = tabBanka;
                        txtBanka.EditValue = null;
                        txtBanka.Properties.View.FocusedRowHandle = txtBanka.Properties.GetIndexByKeyValue(txtBanka.EditValue);
                        lbBankaBilgi.Text = "";

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokParametreleri";
                        Sorgu.Parameters.AddWithValue("@Modul", "Banka");
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        using (SqlDataReader R = Sorgu.ExecuteReader())
                        {
                            while (R.Read())
                            {
                                if (Convert.ToString(R["ParametreAdi"]) == "VarsayilanBanka")
                                {
                                    txtBanka.EditValue = Convert.ToString(R["Deger"]);

                                    txtBanka.Properties.View.FocusedRowHandle = txtBanka.Properties.GetIndexByKeyValue(txtBanka.EditValue);
                                }
                            }
                        }
                        break;
                    // Devir and any unrecognised type both show the empty tab.
                    case "Devir":
                        xtraTabControl1.SelectedTabPage = tabBos;
                        break;
                    default:
                        xtraTabControl1.SelectedTabPage = tabBos;
                        break;
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        #endregion
    }
}
