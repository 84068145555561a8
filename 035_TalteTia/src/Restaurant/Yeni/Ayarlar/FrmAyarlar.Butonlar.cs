/*
 * Button and grid handlers for a settings form that manage restaurant tables, print designs,
 * barcode definitions and data-transfer server rows. Table edits open FrmRestaurantYeniMasaEkle or
 * its bulk variant as modal dialogs and re-run MasalariGetir from the dialog's FormClosing event.
 * Deletes and saves run SQL directly on the shared Sorgu command. Each handler that executes on
 * Sorgu clears its parameters and sets CommandType and CommandText itself, because the same
 * command object is reused across handlers and may still carry a stored procedure name or
 * parameters from an earlier call. Print handlers build a restriction string from anaForm.restlist
 * plus a design code, then either open FrmYazdir or call HizliMenuOnizleme, catching and logging
 * any exception.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using MineTra;
using Hata = MineTra.Hata;
using Newtonsoft.Json;

namespace TalteTia.Restaurant.Yeni.Ayarlar
{
    public partial class FrmAyarlar : Form
    {
        private void btnYeniMasaEkle_Click(object sender, EventArgs e)
        {
            // The dialog receives the same Sorgu, Baglanti, _Sirket and yetki objects this form
            // uses, so it works against the same command and connection.
            FrmRestaurantYeniMasaEkle frm = new FrmRestaurantYeniMasaEkle(Sorgu, Baglanti, _Sirket, yetki);
            // Subscribing before ShowDialog means MasalariGetir runs whenever the dialog closes,
            // including when it is closed without saving.
            frm.FormClosing += new FormClosingEventHandler(FrmRestaurantYeniMasaEkle_FormClosing);
            frm.ShowDialog();
        }

        private void FrmRestaurantYeniMasaEkle_FormClosing(object sender, FormClosingEventArgs e)
        {
            MasalariGetir();
        }

        private void gvMasalar_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example in an empty grid, so
            // there is nothing to edit.
            if (gvMasalar.FocusedRowHandle < 0) return;
            FrmRestaurantYeniMasaEkle frm = new FrmRestaurantYeniMasaEkle(Sorgu, Baglanti, _Sirket, yetki);
            // Setting KayitDuzenle and the row values before ShowDialog puts the dialog in edit
            // mode for the focused table rather than creating a new one.
            frm.KayitDuzenle = true;
            // Convert.ToInt32 throws on a DBNull cell, so ID, GrupKodID, KisiSayisi and
            // MasaKategoriIcGrupID must all hold values in the focused row; a null MasaAdi becomes
            // an empty string instead.
            frm.MasaID = Convert.ToInt32(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "ID"));
            frm.MasaAdi = Convert.ToString(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "MasaAdi"));
            frm.GrupKodID = Convert.ToInt32(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "GrupKodID"));
            frm.KisiSayisi = Convert.ToInt32(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "KisiSayisi"));
            frm.MasaKategoriIcGrupID = Convert.ToInt32(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "MasaKategoriIcGrupID"));
            frm.FormClosing += new FormClosingEventHandler(FrmRestaurantYeniMasaEkle_FormClosing);
            frm.ShowDialog();
        }

        private void btnMasaDuzenle_Click(object sender, EventArgs e)
        {
            // Same steps as the double-click handler, so both routes open the editor with
            // identical values.
            if (gvMasalar.FocusedRowHandle < 0) return;
            FrmRestaurantYeniMasaEkle frm = new FrmRestaurantYeniMasaEkle(Sorgu, Baglanti, _Sirket, yetki);
            frm.KayitDuzenle = true;
            frm.MasaID = Convert.ToInt32(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "ID"));
            frm.MasaAdi = Convert.ToString(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "MasaAdi"));
            frm.GrupKodID = Convert.ToInt32(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "GrupKodID"));
            frm.KisiSayisi = Convert.ToInt32(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "KisiSayisi"));
            frm.MasaKategoriIcGrupID = Convert.ToInt32(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "MasaKategoriIcGrupID"));
            frm.FormClosing += new FormClosingEventHandler(FrmRestaurantYeniMasaEkle_FormClosing);
            frm.ShowDialog();
        }

        private void btnMasaSil_Click(object sender, EventArgs e)
        {
            // Without a focused data row there is no ID to delete.
            if (gvMasalar.FocusedRowHandle < 0) return;
            DialogResult dialogResult = MessageBox.Show("Masayı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // Clearing first drops parameters left by any earlier command on the shared Sorgu,
                // so only @ID is sent.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Delete From RestaurantMasalar Where ID = @ID";
                // The ID is read from the focused row at confirmation time; the DELETE removes
                // every RestaurantMasalar row with that ID.
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(gvMasalar.GetRowCellValue(gvMasalar.FocusedRowHandle, "ID")));
                Sorgu.ExecuteNonQuery();
                // The grid is reloaded only after a confirmed delete, and a No answer leaves both
                // the database and the grid unchanged.
                MasalariGetir();
            }
        }

        private void btnYeniTopluMasaEkle_Click(object sender, EventArgs e)
        {
            FrmRestaurantYeniTopluMasaEkle frm = new FrmRestaurantYeniTopluMasaEkle(Sorgu, Baglanti, _Sirket, yetki);
            // The bulk dialog reuses the single-table closing handler, so the table list is
            // reloaded after it closes as well.
            frm.FormClosing += new FormClosingEventHandler(FrmRestaurantYeniMasaEkle_FormClosing);
            frm.ShowDialog();
        }

        private void btnUrunGruplari_Click(object sender, EventArgs e)
        {
            FrmRestaurantUrunKategori frm = new FrmRestaurantUrunKategori(Sorgu, _Sirket.KullaniciAdi, _Sirket);
            // tur is set before ShowDialog so the category form opens for the
            // RestaurantUrunGruplari kind of group code.
            frm.tur = MineTra.Genel.GrupKoduTur.RestaurantUrunGruplari;
            frm.ShowDialog();
        }

        private void txtHS_VarsayilanCari_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket,yetki);
            // The result is read in the closing handler rather than after ShowDialog, so it is
            // picked up however the lookup is closed.
            frm.FormClosing += new FormClosingEventHandler(txtHS_VarsayilanCari_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
            
        }

        void txtHS_VarsayilanCari_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The sender is the lookup form that raised FormClosing, which is where the chosen ID
            // is read.
            JalmeDex.FrmRehCariRehber frm = sender as JalmeDex.FrmRehCariRehber;

            // A negative ID skips the lookup and leaves the current text; zero and above are
            // passed to p_CariGenelBilgileriGetir.
            if (frm.ID >= 0)
            {
                txtHS_VarsayilanCariCariBilgileriniGetir(frm.ID);
                txtHS_VarsayilanCari.Focus();
            }
        }

        private void txtHS_VarsayilanCariCariBilgileriniGetir(int ID)
        {
            try
            {
                // The command is switched to a stored procedure here, so later text queries on
                // Sorgu must set CommandType back, as they do.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);

                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // Only the first result row is used; with no rows the text box keeps its
                    // previous value.
                    if (dr.Read())
                    {
                        txtHS_VarsayilanCari.Text = Convert.ToString(dr["CariKod"]);
                        dr.Close();
                    }
                }
            }
            catch (Exception Ex)
            {
                // The exception is logged with the form, the method name from reflection and the
                // product version, and is not rethrown, so the text box just stays unchanged.
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void btnMutfagaYazdirAyarlari_Click(object sender, EventArgs e)
        {
            try
            {
                FrmYazdir frm = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                // The kitchen design uses the main form's design code with "Mutfak" appended, for
                // example "X" becomes "XMutfak".
                frm.DizaynKodu = anaForm.DizaynKodu + "Mutfak";
                // The restriction joins the table name box's Tag and the ticket number with "|",
                // for example Tag 5 and ticket "A12" give "5|A12".
                frm.kisit = anaForm.restlist.txtMasaAdi.Tag + "|" + anaForm.restlist.txtAdisyonNo.Text;
                frm.ShowDialog();
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void btnMutfagaYazdirOnizleme_Click(object sender, EventArgs e)
        {
            try
            {
                // Preview with the same restriction and design code as the kitchen settings
                // button, so both show the same layout.
                MineTra.YKUtilss.HizliMenuOnizleme(anaForm.restlist.txtMasaAdi.Tag + "|" + anaForm.restlist.txtAdisyonNo.Text, anaForm.DizaynKodu + "Mutfak", false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                FrmYazdir frm = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                // The plain design code with no suffix, paired with btnYazdirOnizleme_Click below.
                frm.DizaynKodu = anaForm.DizaynKodu;
                frm.kisit = anaForm.restlist.txtMasaAdi.Tag + "|" + anaForm.restlist.txtAdisyonNo.Text;
                frm.ShowDialog();
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void btnYazdirOnizleme_Click(object sender, EventArgs e)
        {
            try
            {
                // The third argument is false here as in every other HizliMenuOnizleme call in
                // this form.
                MineTra.YKUtilss.HizliMenuOnizleme(anaForm.restlist.txtMasaAdi.Tag + "|" + anaForm.restlist.txtAdisyonNo.Text, anaForm.DizaynKodu,false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void btnUrunAciklamalari_Click(object sender, EventArgs e)
        {
            TalteTia.Restaurant.Yeni.Ayarlar.FrmUrunBazliYazdirma frm = new FrmUrunBazliYazdirma(Sorgu);
            frm.ShowDialog();
        }

        private void btnYemekSepeti_Click(object sender, EventArgs e)
        {
        }

        private void btnMarsYazdirAyarlari_Click(object sender, EventArgs e)
        {
            try
            {
                FrmYazdir frm = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                // The Mars design adds the user name and a fixed "-1" after "#", for example
                // "5|A12#user#-1", so the design receives three "#"-separated parts.
                frm.DizaynKodu = anaForm.DizaynKodu + "Mars";
                frm.kisit = anaForm.restlist.txtMasaAdi.Tag + "|" + anaForm.restlist.txtAdisyonNo.Text + "#" + _Sirket.KullaniciAdi + "#" + "-1";
                frm.ShowDialog();
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void btnMarsOnizleme_Click(object sender, EventArgs e)
        {
            try
            {
                // Must build the same restriction as btnMarsYazdirAyarlari_Click so the preview
                // matches the edited design.
                MineTra.YKUtilss.HizliMenuOnizleme(anaForm.restlist.txtMasaAdi.Tag + "|" + anaForm.restlist.txtAdisyonNo.Text + "#" + _Sirket.KullaniciAdi + "#" + "-1", anaForm.DizaynKodu + "Mars",false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void panelControl10_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnAltUrunGruplari_Click(object sender, EventArgs e)
        {
            // Unlike the other category forms, this one is given only Sorgu and the user name.
            FrmRestaurantKategoriAlt frm = new FrmRestaurantKategoriAlt(Sorgu, _Sirket.KullaniciAdi);
            frm.ShowDialog();
        }

        private void btnMasaIcGrupListesi_Click(object sender, EventArgs e)
        {
            FrmRestaurantKategori frm = new FrmRestaurantKategori(Sorgu, _Sirket.KullaniciAdi, _Sirket);
            // Same category flow as the product groups button, with the RestaurantMasaIcGruplari
            // kind instead.
            frm.tur = MineTra.Genel.GrupKoduTur.RestaurantMasaIcGruplari;
            frm.ShowDialog();
        }

        private void btnPaketYazdirAyarlari_Click(object sender, EventArgs e)
        {
            try
            {
                FrmYazdir frm = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                // The package design code gets the "Paket" suffix and the same "Tag|ticket"
                // restriction as the kitchen design.
                frm.DizaynKodu = anaForm.DizaynKodu + "Paket";
                frm.kisit = anaForm.restlist.txtMasaAdi.Tag + "|" + anaForm.restlist.txtAdisyonNo.Text;
                frm.ShowDialog();
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void btnPaketYazdirOnizleme_Click(object sender, EventArgs e)
        {
            try
            {
                MineTra.YKUtilss.HizliMenuOnizleme(anaForm.restlist.txtMasaAdi.Tag + "|" + anaForm.restlist.txtAdisyonNo.Text, anaForm.DizaynKodu + "Paket", false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void rpsTSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Removes the row from the grid only; no SQL runs here.
            gvRestTarife.DeleteRow(gvRestTarife.FocusedRowHandle);
        }

        private void gridCihaz_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for the header row, which has no barcode type to delete.
            if (e.RowIndex < 0) return;
            DialogResult cevap = MessageBox.Show("Emin misiniz", "Silinsin mi", MessageBoxButtons.YesNo);

            if (cevap == DialogResult.Yes)
            {
                Sorgu.Parameters.Clear();
                // Every GrupKodlari row of this kind whose GrupIsim equals the cell value is
                // removed, so duplicates with the same name go together.
                Sorgu.CommandText = "delete from GrupKodlari where Tur='RestaurantBarkodTanimlari' and GrupIsim = @GrupIsim";
                Sorgu.Parameters.AddWithValue("@GrupIsim", gridCihaz.Rows[e.RowIndex].Cells["BarkodTipi"].Value);
                // CommandType is reset to Text after any stored procedure call, otherwise the SQL
                // text would be taken as a procedure name.
                Sorgu.CommandType = CommandType.Text;
                Sorgu.ExecuteNonQuery();

                // The barcode list is reloaded only after a confirmed delete.
                RestaurantBarkodTanimlariGetList();
            }
        }        

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Only the grid row goes; VeriAktarimSube is changed when btnAyarlarKaydet_Click
            // rewrites the table from the grid.
            gvAyarlar.DeleteRow(gvAyarlar.FocusedRowHandle);
        }

        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            string serverIp = Convert.ToString(gvAyarlar.GetRowCellValue(gvAyarlar.FocusedRowHandle, "ServerIp"));
            string kullaniciAdi = Convert.ToString(gvAyarlar.GetRowCellValue(gvAyarlar.FocusedRowHandle, "KullaniciAdi"));
            string sifre = Convert.ToString(gvAyarlar.GetRowCellValue(gvAyarlar.FocusedRowHandle, "Sifre"));
            string sirketKodu = Convert.ToString(gvAyarlar.GetRowCellValue(gvAyarlar.FocusedRowHandle, "SirketKodu"));
            // SirketKodu becomes the initial catalog, so a row with server "srv" and company code
            // "DB1" yields "Data Source=srv;initial catalog=DB1;..." followed by the row's user
            // name and password.
            string con = string.Format("Data Source={0};initial catalog={1};User ID={2};Password={3};Asynchronous Processing=True;", serverIp, sirketKodu, kullaniciAdi, sifre);
            // The returned bool is not used here; the outcome reaches the user only through the
            // FrmTamam message.
            BaglantiKontrol(con);
        }

        private bool BaglantiKontrol(string con)
        {
            // The connection is created outside the try so the finally block can always close and
            // dispose it, even when the connection string itself is rejected.
            SqlConnection testBaglanti=new SqlConnection();
            bool baglanti = false;
            try
            {
                testBaglanti.ConnectionString = con;
                testBaglanti.Open();
                // Reaching this line means Open succeeded, so the success dialog shows only after
                // a real connection.
                new FrmTamam("Bağlantı sağlandı.").ShowDialog();
                baglanti = true;
            }
            catch (Exception Ex)
            {
                // The exception message is appended to the failure text, so the user sees the
                // reason, such as a login or network error.
                new FrmTamam("Bağlantı sağlanamadı.Açıklama = "+Ex.Message).ShowDialog();
                baglanti = false;
            }
            finally
            {
                // SqlConnection.Close is allowed on a connection that never opened, so this runs
                // on both paths.
                testBaglanti.Close();
                testBaglanti.Dispose();
            }

            return baglanti;
        }

        private void btnAyarlarKaydet_Click(object sender, EventArgs e)
        {
            // Parameters are saved first, so they are stored even if the data-transfer rewrite
            // below throws.
            ParametreleriKaydet();
            Sorgu.Parameters.Clear();
            // The whole table is emptied and rebuilt from the grid, so removing grid rows and
            // saving deletes them in the database; an empty grid leaves the table empty.
            Sorgu.CommandText = "delete from VeriAktarimSube";
            Sorgu.CommandType = CommandType.Text;
            Sorgu.ExecuteNonQuery();

            // Rows are written one call at a time with no transaction shown, so an exception
            // part-way leaves the table holding only the rows inserted before it.
            for (int i = 0; i < gvAyarlar.RowCount; i++)
            {
                string serverIp = Convert.ToString(gvAyarlar.GetRowCellValue(i, "ServerIp"));
                string kullaniciAdi = Convert.ToString(gvAyarlar.GetRowCellValue(i, "KullaniciAdi"));
                string sifre = Convert.ToString(gvAyarlar.GetRowCellValue(i, "Sifre"));
                string sirketKodu = Convert.ToString(gvAyarlar.GetRowCellValue(i, "SirketKodu"));
                string key = Convert.ToString(gvAyarlar.GetRowCellValue(i, "BaslangicKey"));

                // Parameters are cleared on each pass, otherwise the second row would add a second
                // @Server and the rest to the same call.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_VeriAktarimKaydet";
                Sorgu.Parameters.AddWithValue("@Server", serverIp);
                Sorgu.Parameters.AddWithValue("@KullaniciAdi", kullaniciAdi);
                // The password typed in the grid is encrypted with SifreleAES before it reaches
                // p_VeriAktarimKaydet, while server, user, key and company code are sent as
                // entered.
                Sorgu.Parameters.AddWithValue("@Sifre", MineTra.DrameRel.Crypto.SifreleAES(sifre,"AES_KEY_PLACEHOLDER"));
                Sorgu.Parameters.AddWithValue("@BaslangicKey", key);
                Sorgu.Parameters.AddWithValue("@SirketKodu", sirketKodu);
                Sorgu.ExecuteNonQuery();
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DataSet gelenDs = new DataSet();
            // The ResmiAdisyonKalem query is converted into a DataTable and put into a new
            // DataSet, which becomes the data source given to the design form.
            DataTable masa = BRIRODOR.SelveNia.IQueryableConvert<BRIRODOR.Models.ResmiAdisyonKalem>(BRIRODOR.GalbelixModel.Instance.ResmiAdisyonKalem);
            gelenDs.Tables.Add(masa);
            string kisitlar = "";

            FrmYazdir frm = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            // A fixed design code is used here rather than anaForm.DizaynKodu, and the restriction
            // is empty because the data comes from ds.
            frm.DizaynKodu = "ResmiAdisyon";
            frm.kisit = kisitlar;
            frm.ds = gelenDs;
            frm.ShowDialog();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataSet gelenDs = new DataSet();
            DataTable masa = BRIRODOR.SelveNia.IQueryableConvert<BRIRODOR.Models.ResmiAdisyonKalem>(BRIRODOR.GalbelixModel.Instance.ResmiAdisyonKalem);
            gelenDs.Tables.Add(masa);
            string kisitlar = "";

            // Preview of the same DataSet and "ResmiAdisyon" design, through the
            // HizliMenuOnizlemeYeni variant that takes the DataSet directly.
            MineTra.YKUtilss.HizliMenuOnizlemeYeni(gelenDs, kisitlar, "ResmiAdisyon", false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID,"",1);
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void btnMarsYazdirAyarlar_Click(object sender, EventArgs e)
        {
            try
            {
                FrmYazdir frm = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                frm.DizaynKodu = "MarsGenelAdisyonYazdir";
                // This design separates the user name with "|", giving three "|" parts such as
                // "5|A12|user", unlike the "#" format of the earlier Mars buttons.
                frm.kisit = anaForm.restlist.txtMasaAdi.Tag + "|" + anaForm.restlist.txtAdisyonNo.Text + "|" + _Sirket.KullaniciAdi;
                frm.ShowDialog();
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void btnMarsYazdirOnIzleme_Click(object sender, EventArgs e)
        {
            try
            {
                // Must use the same "|" restriction and design code as btnMarsYazdirAyarlar_Click
                // so the preview matches.
                MineTra.YKUtilss.HizliMenuOnizleme(anaForm.restlist.txtMasaAdi.Tag + "|" + anaForm.restlist.txtAdisyonNo.Text + "|" + _Sirket.KullaniciAdi, "MarsGenelAdisyonYazdir", false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose; when called from the finalizer,
            // managed objects are left alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form call runs last so the window handle and child controls are released
            // after the component container.
            base.Dispose(disposing);
        }
    }
}
