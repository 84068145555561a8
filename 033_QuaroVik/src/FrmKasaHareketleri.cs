/*
 * Edits one Kasa movement at a time. Load fills the pickers and reads parameters, the user fills
 * the editors, and btnKaydet_Click writes the row through p_KasaHareketiKaydet inside a
 * transaction. When İşlem Tipi is Banka, the save also mirrors the row into BankaHareketleri.
 * Every database call shares the one SqlCommand Sorgu, so each step clears its parameters and
 * resets CommandType and CommandText first, and a reader must be closed before the next command
 * runs. The form's Tag holds the current record ID, with "-1" for a new entry, and the Kaydet
 * button's Enabled flag serves as the unsaved-changes marker that editor events set through
 * DegisiklikKontrolu and that the new-entry and print handlers test. DovizHesapla keeps the two
 * amounts in step from the GunlukKur rates, and BakiyeYenile reloads grBakiye for the chosen Kasa
 * and date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using JalmeDex;
using NorreMex;
using FenteLor;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Kasa;

namespace QuaroVik
{
    public partial class FrmKasaHareketleri : Form
    {
        /// <summary>
        /// Design key handed to FrmYazdir and YKUtilss.HizliMenuOnizleme, so the Ayarlar, Önizleme
        /// and Yazdır paths all use the same value.
        /// </summary>
        private const string DizaynKodu = "QuaroVikHareketleri";

        /// <summary>
        /// The single command object behind every query here. Each use overwrites its CommandText,
        /// CommandType and Parameters, and btnKaydet_Click attaches a transaction to it only for
        /// the length of the save.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// The caller's connection. It is used here only to begin the save transaction and to pass
        /// on to the reflected DalneDor calls. ExecuteReader and ExecuteScalar need it open by the
        /// time Load runs.
        /// </summary>
        private SqlConnection Baglanti;
        /// <summary>
        /// Supplies the user name, user ID, SubeID, LisansKodu and the DovizKullan setting that the
        /// queries and checks read.
        /// </summary>
        private SirketBilgileri _Sirket;
        /// <summary>
        /// Permission and licence flags. They decide whether the Banka item, the currency controls,
        /// saving, deleting and each Kaydı Aç target are allowed.
        /// </summary>
        private Yetki yetki;

        /// <summary>
        /// Daily rate rows for txtTarih's date. txtTarih_EditValueChanged refills them only while
        /// cbDoviz is checked. DovizHesapla looks rates up here, and FrmDovizKurDegis receives this
        /// same instance.
        /// </summary>
        private DataTable GunlukKur = new DataTable();
        /// <summary>
        /// Holds DevirHareketlerindeDuzeltmeYapilsin and VarsayilanKasa, both read once during
        /// Load.
        /// </summary>
        private KasaParametreleri parametre = new KasaParametreleri();
        /// <summary>
        /// DovizTuru value from the Genel parameters, defaulting to 1. It is only forwarded to
        /// FrmDovizKurDegis; DovizHesapla reads the setting again on each call.
        /// </summary>
        private int _dovizParametre = 1;
        /// <summary>
        /// One table reused for grBakiye. BakiyeYenile clears its rows before every refill, so the
        /// bound grid never shows stale balances.
        /// </summary>
        private DataTable dtBakiye = new DataTable();

        /// <summary>
        /// Only stores the shared objects; nothing is queried until Load.
        /// </summary>
        public FrmKasaHareketleri(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
        }

        /// <summary>
        /// Runs a fixed sequence: builds the İşlem Tipi list, sets up the currency controls, loads
        /// the Kasa list and parameters, and selects the default Kasa. It then wires the ykIslem
        /// buttons and restores the panel height. Any exception skips every later step, the button
        /// wiring included, and is only logged through YKHata.Kaydet.
        /// </summary>
        private void FrmKasaHareketleri_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting the date fires txtTarih_EditValueChanged. BakiyeYenile returns at once
                // here because no Kasa is selected yet.
                txtTarih.DateTime = DateTime.Now;

                // The list is rebuilt on every Load. "Banka" is added only with yetki.Banka, so
                // without that flag txtIslemTipi_SelectedIndexChanged never reaches its Banka
                // branch.
                txtIslemTipi.Properties.Items.Clear();
                txtIslemTipi.Properties.Items.Add("Kasa");
                txtIslemTipi.Properties.Items.Add("Devir");

                if (yetki.Banka)
                {
                    txtIslemTipi.Properties.Items.Add("Banka");
                }

                if (yetki.Lisans.Doviz)
                {
                    if (_Sirket.Parametreler.DovizKullan)
                    {
                        // Inside this branch the licence flag is true, so the currency check box
                        // becomes visible.
                        cbDoviz.Visible = yetki.Lisans.Doviz;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_dovizler";
                        // Each DovizKod returned by p_dovizler becomes an item of txtDovizBirim,
                        // which later has its first item selected as the default currency.
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                txtDovizBirim.Properties.Items.Add(dr["DovizKod"]);
                            }
                        }

                        // p_StokParametreleri returns name/value rows for the given @Modul. Only
                        // DovizTuru is kept here; a Deger of "2", for example, sets
                        // _dovizParametre to 2.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokParametreleri";
                        Sorgu.Parameters.AddWithValue("@Modul", "Genel");
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                if (Convert.ToString(dr["ParametreAdi"]) == "DovizTuru") _dovizParametre = Convert.ToInt32(dr["Deger"]);
                            }
                        }
                    }
                    else
                    {
                        lbDTutar.Visible = yetki.Lisans.Doviz;
                        txtDovizTutar.Visible = yetki.Lisans.Doviz;
                        txtDovizBirim.Visible = yetki.Lisans.Doviz;
                    }
                }
                else
                {
                    // Here yetki.Lisans.Doviz is false, so these assignments hide the
                    // foreign-amount label, editor and currency picker.
                    lbDTutar.Visible = yetki.Lisans.Doviz;
                    txtDovizTutar.Visible = yetki.Lisans.Doviz;
                    txtDovizBirim.Visible = yetki.Lisans.Doviz;

                }

               

                // Only active Kasa rows (@Aktif true) are bound to the lookup, whose ValueMember
                // is KasaID.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_KasalarGetir";
                Sorgu.Parameters.AddWithValue("@Aktif", true);
                using (DataTable ds = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(ds);

                    txtKasaKodu.Properties.DataSource = ds;
                    if (ds.Rows.Count > 0)
                    {
                        // Selecting the first Kasa fires txtKasaKodu_EditValueChanged, which loads
                        // its balance. The view's focused row is synced as well, because later
                        // code reads BaslangicTarihi from the focused row, not from EditValue.
                        txtKasaKodu.EditValue = Convert.ToInt32(ds.Rows[0]["KasaID"]);
                        txtKasaKodu.Properties.View.FocusedRowHandle = txtKasaKodu.Properties.GetIndexByKeyValue(txtKasaKodu.EditValue);
                    }
                }

                // KasaHareketi parameters. Ondalik builds an "N" format from its value, so a Deger
                // of 3 gives "N3" and three decimals. That format goes to both amount editors and
                // to the balance grid's repository item.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "KasaHareketi");
                Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if (Convert.ToString(dr["ParametreAdi"]) == "Ondalik")
                        {
                            string ondalik = "N" + Convert.ToString(dr["Deger"]);
                            txtTutar.Properties.Mask.EditMask = ondalik;
                            txtTutar.Properties.EditFormat.FormatString = ondalik;
                            txtTutar.Properties.DisplayFormat.FormatString = ondalik;

                            txtDovizTutar.Properties.Mask.EditMask = ondalik;
                            txtDovizTutar.Properties.EditFormat.FormatString = ondalik;
                            txtDovizTutar.Properties.DisplayFormat.FormatString = ondalik;

                            rpsBakiyeTutar.Mask.EditMask = ondalik;
                            rpsBakiyeTutar.EditFormat.FormatString = ondalik;
                            rpsBakiyeTutar.DisplayFormat.FormatString = ondalik;
                        }
                        else if (Convert.ToString(dr["ParametreAdi"]) == "DevirHareketlerindeDuzeltmeYapilsin")
                        {
                            // Only the exact text "E" turns the setting on; any other value turns
                            // it off.
                            parametre.DevirHareketlerindeDuzeltmeYapilsin = Convert.ToString(dr["Deger"]) == "E" ? true : false;
                        }
                    }
                }

                // The first-row selection made above is undone here. The picker stays empty unless
                // the default Kasa from the Kasa module is found below.
                txtKasaKodu.EditValue = null;
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "Kasa");
                Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if (Convert.ToString(dr["ParametreAdi"]) == "VarsayilanKasa")
                        {
                            // The default Kasa ID is kept as text, exactly as the parameter row
                            // stores it.
                            parametre.VarsayilanKasa = Convert.ToString(dr["Deger"]);
                        }
                    }
                }

                           

                // Checks that the configured default Kasa still exists in Kasalar. A count of zero
                // drops the default; otherwise it is selected, and the focused row is synced for
                // the BaslangicTarihi lookups.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "SELECT COUNT(*) FROM Kasalar WHERE KasaID=@kasaId";
                Sorgu.Parameters.AddWithValue("@kasaId", parametre.VarsayilanKasa);
                // COUNT(*) comes back from ExecuteScalar as an int, so the direct cast holds.
                if ((int)Sorgu.ExecuteScalar() == 0)
                {
                    parametre.VarsayilanKasa = null;
                }
                else
                {
                    txtKasaKodu.EditValue = parametre.VarsayilanKasa;
                    txtKasaKodu.Properties.View.FocusedRowHandle = txtKasaKodu.Properties.GetIndexByKeyValue(txtKasaKodu.EditValue);
                }


             

                // The shared ykIslem control exposes its buttons, and their Click handlers are
                // attached here. Load runs once per form instance, so each handler is attached
                // once.
                ykIslem.btnKaydet.Click += btnKaydet_Click;
                ykIslem.btnEkle.Click += btnEkle_Click;
                ykIslem.btnIleri.Click += btnIleri_Click;
                ykIslem.btnGeri.Click += btnGeri_Click;
                ykIslem.btnSil.Click += btnSil_Click;
                ykIslem.btnVazgec.Click += btnVazgec_Click;

                // Record navigation and refresh are hidden; the matching Geri and İleri handlers
                // are empty.
                ykIslem.btnIleri.Visible = false;
                ykIslem.btnGeri.Visible = false;
                ykIslem.btnYenile.Visible = false;

                txtDovizBirim.SelectedIndex = 0;
                // A null Tag means no report code has been chosen yet; the lookup handlers replace
                // it with a GrupKodID or -1.
                txtRaporKodu.Tag = null;

                // Starts in new-entry state: no record is loaded, so Sil stays off while Ekle and
                // Kaydet are available.
                ykIslem.btnEkle.Enabled = true;
                ykIslem.btnSil.Enabled = false;
                ykIslem.btnKaydet.Enabled = true;

                // Builds the time as zero-padded hours and minutes, so 9:05 becomes "09:05", which
                // fits the regex mask on txtSaat.
                txtSaat.Text = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");

                //Yükseklik ayarını formu getirir
                panelControl2.Height = KaydetYukseklikAyari.KaydetYukseklikAyariYukle(this.ToString(), "KasaHareketleriToplamlarYuksekligi", Sorgu, _Sirket.KullaniciID);

            }
            catch (Exception ex)
            {
                // Errors are logged with this method's name. The form stays open with whatever
                // setup had completed.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Reloads grBakiye from p_KasaBakiyeGetir for the selected Kasa and txtTarih's day.
        /// Nothing happens while EditValue is null, and an empty-string value is passed as KasaID
        /// -1. The date is formatted to yyyy-MM-dd and parsed back, which drops the time, so a
        /// value at 14:30 becomes the same day at 00:00.
        /// </summary>
        private void BakiyeYenile()
        {
            if (txtKasaKodu.EditValue != null)
            {
                int kasaID = -1;

                if (Convert.ToString(txtKasaKodu.EditValue).Length > 0)
                    kasaID = Convert.ToInt32(txtKasaKodu.EditValue);

                
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_KasaBakiyeGetir";
                Sorgu.Parameters.AddWithValue("@KasaID",kasaID);
                Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")));


                // Only the rows are cleared, so the columns created by the first Fill are reused
                // on later refills.
                dtBakiye.Rows.Clear();
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dtBakiye);

                grBakiye.DataSource = dtBakiye;

            }
        }

        /// <summary>
        /// Discards the current entry. Temizle enables every ykIslem button through
        /// FormKilitle(true), so Sil is switched back off here because no record is loaded.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Temizle();
            ykIslem.btnEkle.Enabled = true;
            ykIslem.btnSil.Enabled = false;
            ykIslem.btnKaydet.Enabled = true;
        }

        /// <summary>
        /// Deletes the loaded record after three gates: a record must be loaded, the user needs
        /// KasaHareketiSil permission, and the user must confirm. On success the form is cleared
        /// and the balance reloaded for the same Kasa and date.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag is compared as text because Temizle stores the string "-1", while saves and
                // loads store an int that Convert.ToString turns into its digits.
                if (Convert.ToString(this.Tag) == "-1")
                {
                    MessageBox.Show("Lütfen bir kayıt seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The permission failure is thrown to the outer catch, so it is only logged and no
                // delete query runs.
                if (!yetki.KasaHareketiSil) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                DialogResult dr = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_KasaHareketiSil";
                        // The ID is parsed from Tag, which at this point holds a saved or loaded
                        // record ID.
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();

                        // Temizle leaves the Kasa and date untouched, so BakiyeYenile reloads the
                        // same Kasa's balance after the delete.
                        Temizle();
                        BakiyeYenile();
                        ykIslem.btnEkle.Enabled = true;
                        ykIslem.btnSil.Enabled = false;
                        ykIslem.btnKaydet.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Left empty; Load hides the Geri button that would call it.
        /// </summary>
        private void btnGeri_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Left empty; Load hides the İleri button that would call it.
        /// </summary>
        private void btnIleri_Click(object sender, EventArgs e)
        {
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // The current entry is saved first; only a successful save (which turns Kaydet off)
            // clears the form for the next one.
            btnKaydet_Click(null, null);
            // btnKaydet_Click leaves Kaydet as it was when it returns early or rolls back, and
            // turns it off only after a commit. An enabled Kaydet here therefore means the entry
            // was not saved and must stay on screen.
            if (ykIslem.btnKaydet.Enabled) return;
            Temizle();
            ykIslem.btnEkle.Enabled = true;
            ykIslem.btnSil.Enabled = false;
            ykIslem.btnKaydet.Enabled = true;
        }

        /// <summary>
        /// Validates the entry, then in one transaction saves the Kasa row, deletes any mirrored
        /// bank row and, for Banka, writes a new mirror. On commit the returned ID becomes the
        /// form's Tag and Kaydet is switched off. An exception rolls everything back and is logged.
        /// An early return leaves the transaction uncommitted, and disposing it at the end of the
        /// using block rolls it back.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            using (SqlTransaction tran = Baglanti.BeginTransaction())
            {
                // SqlClient rejects commands on a connection with a pending transaction unless the
                // command carries it, so every query in the save, BakiyeYenile included, runs
                // through this assignment.
                Sorgu.Transaction = tran;
                try
                {
                    // With IslemDuzenleme set, only today's date may be saved. Both sides are cut
                    // to the date, so the time of day does not matter.
                    if (yetki.IslemDuzenleme && Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")) != Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")))
                    {
                        new FrmTamam("Çalışma Günü Dışındaki Kayıtları Düzenleme Yekiniz Yok ...").ShowDialog();
                        return;
                    }

                    // Under the DEMO licence, the save stops once more than 100 non-deleted Fatura
                    // rows exist; a count of 101 throws, and the throw rolls back.
                    if (_Sirket.LisansKodu == "DEMO")
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = @" Select count(*) Kontrol From Fatura F(NOLOCK) Where F.Silindi = 0 ";
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                Int32 Kontrol = Convert.ToInt32(dr["Kontrol"]);
                                if (Kontrol > 100) throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                            }
                        }
                    }

                    if (!yetki.KasaHareketiKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");


                    // A Kasa is required; the user is sent back to the picker.
                    if (txtKasaKodu.EditValue == null)
                    {
                        MessageBox.Show("Lütfen bir kasa seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtKasaKodu.Focus();
                        return;
                    }

                    // A zero amount stops the save with a message. The sign of the amount is not
                    // checked here.
                    if (Convert.ToDecimal(txtTutar.Text) == 0)
                    {
                        MessageBox.Show("Tutar kısmı 0(sıfır) olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTutar.Focus();
                        return;
                    }
                    // The start date comes from the lookup's focused row, which is why Load and
                    // the Kasa handlers keep that row in sync. A date before it resets txtTarih to
                    // now.
                    if (txtTarih.DateTime < Convert.ToDateTime(txtKasaKodu.Properties.View.GetRowCellValue(txtKasaKodu.Properties.View.FocusedRowHandle, "BaslangicTarihi")))
                    {
                        MessageBox.Show("Kasa bağlangıç tarihinden önce kayıt işleyemezsiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTarih.DateTime = DateTime.Now;
                        txtTarih.Focus();
                        return;
                    }

                    //Oturum Kodu
                    string Guid = System.Guid.NewGuid().ToString();

                    // The Kasa ID is taken from the lookup's value, which is bound to KasaID.
                    int kasaId = Convert.ToInt32(txtKasaKodu.EditValue);
                    // Without currency, the code text is emptied so @DovizKod is sent blank.
                    if (!cbDoviz.Checked) txtDovizBirim.Text = "";

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_KasaHareketiKaydet";
                    // -1 asks the procedure for a new row; any other Tag value identifies the row
                    // to update.
                    if (Convert.ToInt32(this.Tag) == -1) Sorgu.Parameters.AddWithValue("@KasaHareketleriID", -1);
                    else Sorgu.Parameters.AddWithValue("@KasaHareketleriID", Convert.ToInt32(this.Tag));
                    Sorgu.Parameters.AddWithValue("@KasaID", kasaId);
                    Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                    // Combines the date part of txtTarih with the time of day parsed from txtSaat,
                    // so a text of "14:30" gives that day at 14:30:00.
                    Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(Convert.ToDateTime(txtTarih.DateTime).ToString("yyyy-MM-dd") + " " + Convert.ToDateTime(txtSaat.Text).TimeOfDay));
                    Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                    Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                    // Tag holds the group code ID set by the lookup, or -1 after Temizle or a
                    // failed lookup.
                    Sorgu.Parameters.AddWithValue("@RaporKodu", txtRaporKodu.Tag);
                    Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(txtTutar.Text));
                    Sorgu.Parameters.AddWithValue("@Dovizli", cbDoviz.Checked);
                    // The foreign amount is sent whether or not cbDoviz is checked; Temizle and
                    // the cbDoviz handler keep it at "0" when currency is off.
                    Sorgu.Parameters.AddWithValue("@DovizTutar", Convert.ToDecimal(txtDovizTutar.Text));
                    Sorgu.Parameters.AddWithValue("@DovizKod", txtDovizBirim.Text);
                    // DovizHesapla stores the rate used in txtDovizTutar.Tag, and Temizle resets
                    // it to "0".
                    Sorgu.Parameters.AddWithValue("@Kur", Convert.ToDecimal(txtDovizTutar.Tag));
                    Sorgu.Parameters.AddWithValue("@HareketTipi", Convert.ToChar(cbBA.EditValue)); //G=Gelir , C = Gider
                    Sorgu.Parameters.AddWithValue("@Plasiyer", txtPlasiyer.Text);
                    Sorgu.Parameters.AddWithValue("@IslemTipi", txtIslemTipi.Text);
                    Sorgu.Parameters.AddWithValue("@UstID", null);
                    Sorgu.Parameters.AddWithValue("@GuidID", null);
                    // "KH" marks rows written by this form. KasaHareketiniGetir keeps KH rows
                    // editable and locks rows with the other listed Tip values.
                    Sorgu.Parameters.AddWithValue("@Tip", "KH");
                    Sorgu.Parameters.AddWithValue("@RefNo", Guid);
                    // The scalar result is taken as the saved row's ID. It keys the bank mirror
                    // and becomes the form's Tag.
                    int RefNo = Convert.ToInt32(Sorgu.ExecuteScalar());


                    //Kendi Banka Hareketini Silersin
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Remove any bank movement mirrored from this entry, found through this
                    // entry's ID, which the mirror stores as RefNo, with Tip 'KH'. This runs on
                    // every save, so switching an entry away
                    // from "Banka" drops its mirror, and re-saving a "Banka" entry does not
                    // duplicate it. It must come after the save, which supplies the ID, and before
                    // the new mirror is written.
                    Sorgu.CommandText = "Delete From BankaHareketleri Where RefNo = CONVERT(nvarchar(50), @RefNo)  and Tip = 'KH'";
                    // The int ID is converted to nvarchar in the SQL so it can be compared with
                    // the text RefNo column.
                    Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                    Sorgu.ExecuteNonQuery();


                    //Banka Hareketlerini Güncelle                    
                    if (txtIslemTipi.Text == "Banka")
                    {
                        // A missing bank account throws, which rolls back the Kasa row saved above
                        // as well.
                        if (txtBanka.EditValue == null)
                        {
                            throw new Exception("Lütfen bir banka seçiniz.");
                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_KasaBankaHareketiKaydet";

                        // A new entry asks for a new bank row with -1. An existing entry passes
                        // its own ID, whose previous mirror has just been deleted.
                        if (Convert.ToInt32(this.Tag) == -1) Sorgu.Parameters.AddWithValue("@ID", -1);
                        else Sorgu.Parameters.AddWithValue("@ID", RefNo);
                        Sorgu.Parameters.AddWithValue("@HesapID", Convert.ToInt32(txtBanka.EditValue));
                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(Convert.ToDateTime(txtTarih.DateTime).ToString("yyyy-MM-dd") + " " + Convert.ToDateTime(txtSaat.Text).TimeOfDay));
                        Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                        // The mirror records "Kasa" as its source. The text here is fixed, unlike
                        // the Kasa row, which takes its value from txtIslemTipi.
                        Sorgu.Parameters.AddWithValue("@IslemTipi", "Kasa");
                        // The direction is reversed on the bank side. A G (Gelir) on the Kasa
                        // becomes C for the bank account, and a C becomes G.
                        Sorgu.Parameters.AddWithValue("@GC", cbBA.EditValue.ToString() == "G" ? 'C' : 'G');
                        Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(txtTutar.Text));
                        Sorgu.Parameters.AddWithValue("@Dovizli", cbDoviz.Checked);
                        // Currency fields carry values only when cbDoviz is checked; otherwise an
                        // empty code and zero amount and rate are sent.
                        if (cbDoviz.Checked)
                        {
                            Sorgu.Parameters.AddWithValue("@DovizID", txtDovizBirim.Text);
                            Sorgu.Parameters.AddWithValue("@DovizTutar", Convert.ToDecimal(txtDovizTutar.Text));
                            Sorgu.Parameters.AddWithValue("@Kur", Convert.ToDecimal(txtDovizTutar.Tag));
                        }
                        else
                        {
                            Sorgu.Parameters.AddWithValue("@DovizID", "");
                            Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                            Sorgu.Parameters.AddWithValue("@Kur", 0);
                        }
                        // Receives the same Tag value as the Kasa row's @RaporKodu.
                        Sorgu.Parameters.AddWithValue("@RaporKodu1ID", txtRaporKodu.Tag);

                        Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);

                        Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                        Sorgu.ExecuteScalar();
                    }



                    // Sorgu still carries the open transaction, so the balance query sees the rows
                    // just written before they are committed.
                    BakiyeYenile();

                    

                    // Tag now holds the saved ID, so the next save updates this row, and Sil and
                    // the print paths address it.
                    this.Tag = RefNo;

                    tran.Commit();
                    // After a commit, Sil becomes available and Kaydet stays off until
                    // DegisiklikKontrolu sees another edit.
                    ykIslem.btnEkle.Enabled = true;
                    ykIslem.btnSil.Enabled = true;
                    ykIslem.btnKaydet.Enabled = false;
                }
                catch (Exception ex)
                {
                    // Undoes the Kasa row and the bank deletion or insert together.
                    tran.Rollback();
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally
                {
                    // Detaches the transaction so later queries through Sorgu run without it after
                    // the commit or rollback.
                    Sorgu.Transaction = null; 
                }
            }
        }

        /// <summary>
        /// Resets to a new-entry state. Tag becomes "-1", the source Tip and RefNo are cleared, and
        /// FormKilitle(true) enables the editors and all ykIslem buttons, so callers turn Sil off
        /// afterwards. Kasa, date, time, Gelir/Gider, İşlem Tipi and the bank choice keep their
        /// values for the next entry.
        /// </summary>
        private void Temizle()
        {
            this.Tag = "-1";
            Tip = "";
            RefNo = "";
            FormKilitle(true);

            txtAciklama.Text = string.Empty;
            txtBelgeNo.Text = string.Empty;
            txtRaporKodu.Text = string.Empty;
            // -1 marks "no report code" for the save's @RaporKodu.
            txtRaporKodu.Tag = -1;
            txtPlasiyer.Text = string.Empty;
            // These assignments fire the EditValueChanged handlers, which re-enable Kaydet; with
            // zero amounts they make no currency conversion.
            txtTutar.Text = "0";
            txtDovizTutar.Text = "0";
            // Resets the stored rate so a later save without currency sends @Kur 0.
            txtDovizTutar.Tag = "0";
            txtDovizBirim.SelectedIndex = -1;
            // Unchecking fires cbDoviz_CheckedChanged, which checks for daily rates and, with
            // currency enabled in settings, hides the currency editors and unlocks txtTutar.
            cbDoviz.Checked = false;

            txtBelgeNo.Focus();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing raises FrmKasaHareketleri_FormClosing, which stores the panel height and
            // window state.
            Close();
        }
        private void txtPlasiyer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the plasiyer picker modally. Its result is read in frm_FormClosing, not after
            // ShowDialog returns.
            FrmPlasiyerRehber plasiyerRehber = new FrmPlasiyerRehber(Sorgu);
            plasiyerRehber.FormClosing += new FormClosingEventHandler(frm_FormClosing);
            plasiyerRehber.ShowDialog();
        }

        void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close of the picker, whatever its result, and copies its Kod into the
            // text, Isim into the tooltip and ID into Tag.
            FrmPlasiyerRehber plasiyerRehber = (FrmPlasiyerRehber)sender;
            txtPlasiyer.Text = plasiyerRehber.Kod;
            txtPlasiyer.ToolTip = plasiyerRehber.Isim;
            txtPlasiyer.Tag = plasiyerRehber.ID;
        }

        private void txtPlasiyer_Leave(object sender, EventArgs e)
        {
            // The sender is the plasiyer editor; this local shadows the field of the same name.
            DevExpress.XtraEditors.ButtonEdit txtPlasiyer = (DevExpress.XtraEditors.ButtonEdit)sender;
            // A blank code is accepted without a check. Otherwise p_PlasiyerKontrol must return a
            // row for the typed code, or the user is warned and focus returns with the text
            // selected.
            if (txtPlasiyer.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_PlasiyerKontrol";
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.Parameters.AddWithValue("@ID", -1);
                    Sorgu.Parameters.AddWithValue("@PlasiyerKod", txtPlasiyer.Text);
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (!dr.Read())
                        {
                            MessageBox.Show("Plasiyer sistemde mevcut değil.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtPlasiyer.Focus();
                            txtPlasiyer.SelectAll();
                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        private void txtTarih_KeyDown(object sender, KeyEventArgs e)
        {
            // That text is the unfilled date mask, so the caret goes back to the first position
            // before typing.
            if (txtTarih.Text == "__.__.____") 
            {
                txtTarih.SelectionStart = 0;
            }
        }

        /// <summary>
        /// Re-entry guard for cbDoviz_CheckedChanged. That handler can set cbDoviz.Checked itself,
        /// and with the flag false the nested event does nothing.
        /// </summary>
        bool kontrol2 = true;

        /// <summary>
        /// Runs on both checking and unchecking. It first requires a p_GunlukKurGetir row for
        /// txtTarih's day; with none, it warns and unchecks the box, and the guard stops the nested
        /// event. Otherwise it reloads GunlukKur, zeroes both amounts and, with currency enabled in
        /// settings, shows or hides the currency editors. When checked, txtTutar becomes read-only,
        /// so it is filled only from txtDovizTutar through DovizHesapla.
        /// </summary>
        private void cbDoviz_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kontrol2)
                {
                    bool kaydet = ykIslem.btnKaydet.Enabled;
                    kontrol2 = false;
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_GunlukKurGetir";
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")));
                    using (SqlDataReader Uyari = Sorgu.ExecuteReader())
                    {
                        if (!Uyari.Read())
                        {
                            MessageBox.Show("Günlük kurlar çekilmemiş, dövizli işlem yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cbDoviz.Checked = false;
                            return;
                        }
                        // The reader must be closed before txtTarih_EditValueChanged uses Sorgu
                        // again on the same connection, even though the using block is still open.
                        Uyari.Close();


                        // While checked, this refills GunlukKur for the current day; either way it
                        // refreshes the balance.
                        txtTarih_EditValueChanged(null, null);


                        if (!cbDoviz.Checked)
                        {
                            txtTutar.Text = "0";
                            txtDovizTutar.Text = "0";

                            if (yetki.Lisans.Doviz && _Sirket.Parametreler.DovizKullan)
                            {
                                lbDTutar.Visible = false;
                                lbDTutar.Visible = false;
                                btnKurDegis.Visible = false;
                                txtDovizTutar.Visible = false;
                                txtDovizBirim.Visible = false;

                                txtTutar.Properties.ReadOnly = false;
                            }
                            txtTutar.Focus();
                            txtTutar.Select();
                        }
                        else
                        {
                            txtTutar.Text = "0";
                            txtDovizTutar.Text = "0";

                             if (yetki.Lisans.Doviz && _Sirket.Parametreler.DovizKullan)
                            {
                                lbDTutar.Visible = true;
                                lbDTutar.Visible = true;
                                 txtDovizTutar.Visible = true;
                                txtDovizBirim.Visible = true;
                                btnKurDegis.Visible = true;

                                txtTutar.Properties.ReadOnly = true;
                            }
                            // Defaults to the first currency loaded in Load and moves the cursor
                            // to the foreign amount.
                            txtDovizBirim.SelectedIndex = 0;
                            txtDovizTutar.Focus();
                            txtDovizTutar.Select();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                // Always re-arms the guard, including after the early return when no rates exist.
                kontrol2 = true;
            }
        }

        private void txtKasaKodu_EditValueChanged(object sender, EventArgs e)
        {
            // A new Kasa needs its own balance, and the change counts as an edit for Kaydet.
            BakiyeYenile();
            DegisiklikKontrolu(null, null);
        }

        /// <summary>
        /// Acts only when the date text has no '_' placeholder left. Split('_') yields one piece
        /// more than there are underscores, so the check passes only for a fully typed date, and a
        /// partly typed text is ignored.
        /// </summary>
        private void txtTarih_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DegisiklikKontrolu(null, null);
                string Tarih = txtTarih.Text;
                if ((Tarih.Split('_').Length - 1) == 0)
                {

                    if (cbDoviz.Checked)
                    {
                        // Rates are reloaded for the new day, and both amounts are zeroed so that
                        // no figure computed with the old day's rate remains.
                        GunlukKur.Rows.Clear();
                        DateTime tarih = Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd"));
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_GunlukKurGetir";
                        Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                        SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                        da.Fill(GunlukKur);

                        txtTutar.Text = "0";
                        txtDovizTutar.Text = "0";
                    }

                    // Balances are dated, so they are reloaded for the new day.
                    BakiyeYenile();
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// A true argument enables panelControl1 and the Sil, Kaydet, Vazgeç and Ekle buttons and
        /// disables Kaydı Aç. False does the reverse, which is the state used for records with the
        /// other listed Tip values.
        /// </summary>
        private void FormKilitle(bool kilitle)
        {
            panelControl1.Enabled = kilitle;         
            ykIslem.btnSil.Enabled = kilitle;
            ykIslem.btnKaydet.Enabled = kilitle;
            ykIslem.btnVazgec.Enabled = kilitle;
            ykIslem.btnEkle.Enabled = kilitle;

            if (kilitle) btnKaydiAc.Enabled = false;
            else btnKaydiAc.Enabled = true;
        }

        /// <summary>
        /// Tip and RefNo of the record last loaded by KasaHareketiniGetir. btnKaydiAc_ItemClick and
        /// FaturayiAc read them, and Temizle clears them.
        /// </summary>
        private string Tip = "";
        private string RefNo = "";

        /// <summary>
        /// Loads one movement by ID from p_KasaHareketiGetir. Every column is copied to a local and
        /// the reader is closed before any editor is set, because the editors' change events query
        /// through Sorgu. The Tip decides whether the editors stay open or are locked, with the
        /// source ID kept for Kaydı Aç. A Tip outside the switch leaves the lock state unchanged.
        /// </summary>
        public void KasaHareketiniGetir(int ID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_KasaHareketiGetir";
            Sorgu.Parameters.AddWithValue("@KasaHareketleriID", ID);
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    this.Tag = Convert.ToInt32(dr["KasaHareketleriID"]);
                    string Aciklama = Convert.ToString(dr["Aciklama"]);
                    string BelgeNo = Convert.ToString(dr["BelgeNo"]);
                    string RaporKodu = Convert.ToString(dr["RaporKodu"]);
                    string RaporKoduID = Convert.ToString(dr["RaporKoduID"]);
                    string PlasiyerKod = Convert.ToString(dr["PlasiyerKod"]);
                    string Tutar = Convert.ToString(Convert.ToDecimal(dr["Tutar"]));
                    bool Dovizli = Convert.ToBoolean(dr["Dovizli"]);
                    object DovizTutar = dr["DovizTutar"];
                    string DovizKod = Convert.ToString(dr["DovizKod"]);
                    // A HareketTipi of "Gelir" selects the first radio item (G); anything else
                    // selects the second (C).
                    if (Convert.ToString(dr["HareketTipi"]) == "Gelir") cbBA.SelectedIndex = 0; else cbBA.SelectedIndex = 1;
                    string IslemTipi = Convert.ToString(dr["IslemTipi"]);
                    string UstID = Convert.ToString(dr["UstID"]);
                    string HesapKodu = Convert.ToString(dr["HesapKodu"]);
                    string HesapID = Convert.ToString(dr["HesapID"]);

                    Tip = Convert.ToString(dr["Tip"]);
                    RefNo = Convert.ToString(dr["RefNo"]);

                    dr.Close();
                    switch (Tip  )
                    {
                        // For this group of Tip values, the source ID is kept in btnKaydiAc.Tag
                        // for btnKaydiAc_ItemClick, and the editors are locked.
                        case "SF" :                            
                            btnKaydiAc.Tag = UstID;
                            FormKilitle(false);
                            break;
                        case "SI":                            
                            btnKaydiAc.Tag = UstID;
                            FormKilitle(false);
                            break;
                        case "AF":                          
                            btnKaydiAc.Tag = UstID;
                            FormKilitle(false);
                            break;
                        case "AI":                          
                            btnKaydiAc.Tag = UstID;
                            FormKilitle(false);
                            break;
                        case "MF":                          
                            btnKaydiAc.Tag = UstID;
                            FormKilitle(false);
                            break;
                        case "CH":                            
                            btnKaydiAc.Tag = UstID;
                            FormKilitle(false);
                            break;
                        case "KH":                            
                            ykIslem.btnEkle.Enabled = true;
                            ykIslem.btnSil.Enabled = true;
                            ykIslem.btnKaydet.Enabled = false;
                            FormKilitle(true);
                            break;
                        case "CS":                            
                            btnKaydiAc.Tag = UstID;
                            FormKilitle(false);
                            break;
                        case "SR":                          
                            btnKaydiAc.Tag = UstID;
                            FormKilitle(false);
                            break;
                    }


                    txtAciklama.Text = Aciklama;
                    txtBelgeNo.Text = BelgeNo;
                    txtRaporKodu.Text = RaporKodu;
                    // An empty RaporKoduID is stored as -1, the same "no code" marker Temizle
                    // uses.
                    txtRaporKodu.Tag = RaporKoduID == "" ? -1 : Convert.ToInt32(RaporKoduID);
                    txtPlasiyer.Text = PlasiyerKod;
                    // cbDoviz is checked before the amounts are written, so the reset its handler
                    // makes happens before the stored values arrive.
                    if (Dovizli)
                    {
                        cbDoviz.Checked = Dovizli;
                        txtTutar.Text = Tutar;
                        txtDovizTutar.Text = Convert.ToString(Convert.ToDecimal(DovizTutar));
                        txtDovizBirim.Text = DovizKod;
                    }
                    else
                    {
                        cbDoviz.Checked = false;
                        txtDovizTutar.Text = "0";
                        txtDovizBirim.Text = "";
                        txtTutar.Text = Tutar;
                    }
                    // The bank account is applied after İşlem Tipi, so it follows any account-list
                    // reload and clearing that txtIslemTipi_SelectedIndexChanged does for Banka.
                    txtIslemTipi.Text = IslemTipi;

                    if (txtIslemTipi.Text == "Banka")
                    {

                        txtBanka.EditValue = HesapID;
                        // The focused row is synced so that txtBanka_EditValueChanged reads the
                        // bank and branch of the chosen account.
                        txtBanka.Properties.View.FocusedRowHandle = txtBanka.Properties.GetIndexByKeyValue(txtBanka.EditValue);


                    }


                    txtBelgeNo.Focus();
                }
            }
        }


        /// <summary>
        /// Shortcuts: Ctrl+F2 runs Ekle (save, then clear), F2 saves, F4 deletes and Esc closes.
        /// Each runs only when its button is enabled, and KeyPreview lets the form see keys first.
        /// The Ctrl test comes first because the plain F2 branch would also match Ctrl+F2.
        /// </summary>
        private void FrmKasaHareketleri_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                if (ykIslem.btnEkle.Enabled) btnEkle_Click(ykIslem.btnEkle, null);
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (ykIslem.btnKaydet.Enabled) btnKaydet_Click(ykIslem.btnKaydet, null);
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (ykIslem.btnSil.Enabled) btnSil_Click(ykIslem.btnSil, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void txtTutar_EditValueChanged(object sender, EventArgs e)
        {
            DegisiklikKontrolu(null, null);
            // Only a positive amount triggers a conversion; zero or negative leaves the other
            // amount as it is.
            if (Convert.ToDecimal(txtTutar.Text) > 0) DovizHesapla(KasaIslemSirasi.Tutar);
        }
        private void txtDovizTutar_EditValueChanged(object sender, EventArgs e)
        {
            DegisiklikKontrolu(null, null);
            // Converts from the foreign amount. DovizHesapla's guard stops the echo when the
            // conversion writes back into txtTutar.
            if (Convert.ToDecimal(txtDovizTutar.Text) > 0) DovizHesapla(KasaIslemSirasi.DovizTutar);
        }
        /// <summary>
        /// Re-entry guard for DovizHesapla. Writing the opposite amount fires its EditValueChanged,
        /// which calls DovizHesapla again, and that call does nothing while this flag is false.
        /// </summary>
        bool kontrol = true;

        private void txtDovizBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new currency code recomputes txtTutar from the existing foreign amount.
            if (Convert.ToDecimal(txtDovizTutar.Text) > 0)
                DovizHesapla(KasaIslemSirasi.DovizTutar);
        }

        /// <summary>
        /// Does nothing unless cbDoviz is checked. It re-reads DovizTuru and takes the Alis, Satis,
        /// EfektifAlis or EfektifSatis column for values 1 to 4; any other value leaves the rate at
        /// 0. It stores the rate in txtDovizTutar.Tag for the save and fills the opposite amount.
        /// With 100 as the foreign amount and a rate of 32.5, txtTutar becomes 3250.
        /// </summary>
        private void DovizHesapla(KasaIslemSirasi islem)
        {
            try
            {
                if (kontrol)
                {
                    kontrol = false;
                    if (cbDoviz.Checked)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokParametreleri";
                        Sorgu.Parameters.AddWithValue("@Modul", "Genel");
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Int32 DovizTuru = 1;
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                if (Convert.ToString(dr["ParametreAdi"]) == "DovizTuru") DovizTuru = Convert.ToInt32(dr["Deger"]);
                            }
                        }

                        decimal DovizKuru = 0;
                        // An empty currency code falls back to "USD" before the rate lookup.
                        if (txtDovizBirim.Text.Trim().Length == 0) txtDovizBirim.Text = "USD";
                        // No rates loaded for the day means no conversion; the finally block still
                        // re-arms the guard.
                        if (GunlukKur.Rows.Count == 0)
                        {
                            MessageBox.Show("Günlük kurlar çekilmemiş, dövizli işlem yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        switch (DovizTuru)
                        {
                            case 1:
                                // Finds the row whose DovizKod matches the chosen code; a code
                                // with no row makes the [0] index throw, which the general catch
                                // logs.
                                DovizKuru = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Alis"]);
                                break;
                            case 2:
                                DovizKuru = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Satis"]);
                                break;
                            case 3:
                                DovizKuru = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifAlis"]);
                                break;
                            case 4:
                                DovizKuru = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifSatis"]);
                                break;
                        }

                        // Kept on the editor's Tag so btnKaydet_Click can send it as @Kur.
                        txtDovizTutar.Tag = DovizKuru;
                        switch (islem)
                        {
                            case KasaIslemSirasi.Tutar:
                                txtDovizTutar.Text = Convert.ToString(Convert.ToDecimal(txtTutar.Text) * DovizKuru);
                                break;
                            case KasaIslemSirasi.DovizTutar:
                                txtTutar.Text = Convert.ToString(Convert.ToDecimal(txtDovizTutar.Text) * DovizKuru);
                                break;
                        }
                    }
                }
            }
            catch (NullReferenceException nre)
            {
                // A null reference here is logged with a fixed message about the chosen currency's
                // missing rate.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, "Seçilen döviz biriminin kur bilgisi bulunamadı.", nre.ToString());
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                kontrol = true;
            }
        }

        private void txtKasaKodu_Leave(object sender, EventArgs e)
        {
            // Refreshes the balance and sets the date's minimum to the Kasa's start date, which
            // txtTarih_Leave checks against.
            BakiyeYenile();
            txtTarih.Properties.MinValue = Convert.ToDateTime(txtKasaKodu.Properties.View.GetRowCellValue(txtKasaKodu.Properties.View.FocusedRowHandle, "BaslangicTarihi"));
        }

        private void txtTarih_Leave(object sender, EventArgs e)
        {
            // An empty or unfilled date falls back to now. A date before the minimum only raises a
            // warning; the start-date check in btnKaydet_Click still blocks the save.
            if (txtTarih.EditValue == null || txtTarih.Text == "__.__.____")
            {
                txtTarih.DateTime = DateTime.Now;
            }
            else if (Convert.ToDateTime(txtTarih.EditValue) < txtTarih.Properties.MinValue)
            {
                MessageBox.Show("Kasa başlangıç tarihinde küçük bir tarih seçemezsiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txtOzelKod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The second button ("+") opens the group-code entry form for KasaHareket codes and
            // returns. The first ("R") opens the picker, whose result GrupKodu1Closing reads.
            if (e.Button.Index == 1) //Ekle butonu
            {
                FrmGrupKoduEkle grpKoduEkle = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                grpKoduEkle.tur = GrupKoduTur.KasaHareket;
                grpKoduEkle.ShowDialog();
                return;
            }

            FrmRehGrupKodu rgk = new FrmRehGrupKodu(Sorgu);
            rgk.tur = GrupKoduTur.KasaHareket;
            rgk.KullaniciID = _Sirket.KullaniciID;

            rgk.FormClosing += new FormClosingEventHandler(GrupKodu1Closing);
            rgk.ShowDialog();
        }

        void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu rgk = (FrmRehGrupKodu)sender;
            // Only a non-blank Kod from the picker replaces the current code, so closing it empty
            // keeps the previous choice.
            if (rgk.Kod.Trim().Length > 0)
            {
                txtRaporKodu.Tag = rgk.ID;
                txtRaporKodu.Text = rgk.Kod;
            }
        }

        /// <summary>
        /// Resolves a typed report code through p_GrupKoduGetir for KasaHareket codes. A found code
        /// stores its GrupKodID in Tag. A missing code warns, refocuses and stores -1, and a blank
        /// text also stores -1; the text itself is left as typed.
        /// </summary>
        private void txtOzelKod_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit txtGrupKodu1 = (DevExpress.XtraEditors.ButtonEdit)sender;
            if (txtGrupKodu1.Text.Trim().Length > 0)

            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_GrupKoduGetir";
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.KasaHareket));
                    Sorgu.Parameters.AddWithValue("@GrupKod", txtGrupKodu1.Text);
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (!dr.Read())
                        {
                            MessageBox.Show("Grup kodu bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtGrupKodu1.Focus();
                            txtRaporKodu.Tag = -1;
                        }
                        else
                        {
                            txtRaporKodu.Tag = Convert.ToInt32(dr["GrupKodID"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
            else
            {
                txtRaporKodu.Tag = -1;
            }
        }

        void DegisiklikKontrolu(object sender, EventArgs e)
        {
            // Only an enabled panel re-enables Kaydet, so records locked by FormKilitle(false)
            // stay unsavable whatever events fire.
            if (panelControl1.Enabled) ykIslem.btnKaydet.Enabled = true;
        }

        private void FrmKasaHareketleri_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Saves the panel height under the same key Load reads it from, then stores the
                // window state; failures are logged and the close goes on.
                KaydetYukseklikAyari.KaydetYukseklikAyariKaydet(panelControl2.Height, this.ToString(), "KasaHareketleriToplamlarYuksekligi", Sorgu, _Sirket.KullaniciID);
                YKUtilss.FormDurumKaydet(MenuIslem.KasaHareketleri, _Sirket.KullaniciID, WindowState);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Ayarlar item. With Kaydet enabled it offers to save first, then opens FrmYazdir filtered
        /// by the form's Tag. If the save is declined or fails, Tag may still be "-1" for a new
        /// entry.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    DialogResult deger = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (deger == DialogResult.Yes) btnKaydet_Click(null, null);
                }

                FrmYazdir Yazdir = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                Yazdir.DizaynKodu = DizaynKodu;

                Yazdir.kisit = Convert.ToString(this.Tag);
                Yazdir.ShowDialog();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnOnizleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    DialogResult deger = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (deger == DialogResult.Yes) btnKaydet_Click(null, null);
                }

                // Passes false as the third argument; btnYazdir_ItemClick makes the same call with
                // true.
                YKUtilss.HizliMenuOnizleme(Convert.ToString(this.Tag), DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    DialogResult deger = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (deger == DialogResult.Yes) btnKaydet_Click(null, null);
                }

                // Same call as the Önizleme handler except the third argument is true.
                YKUtilss.HizliMenuOnizleme(Convert.ToString(this.Tag), DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }


        /// <summary>
        /// Opens the record this movement came from, chosen by Tip, after that Tip's permission
        /// check. Four Tip values go through FaturayiAc. MF resolves the parent through
        /// FaturaKapali and calls MasrafFisiAc, and CH finds the CariKod through CariHareketleri
        /// and calls CariHareketiAc. Tip values without a case, including CS, SR and KH, do
        /// nothing.
        /// </summary>
        private void btnKaydiAc_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                switch (Tip)
                {
                    case "SF":
                        {
                            if (!yetki.SatisFaturasiGor) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            FaturayiAc();
                            break;
                        }
                    case "SI":
                        {
                            if (!yetki.SatisIrsaliyesiGor) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            FaturayiAc();
                            break;
                        }
                    case "AF":
                        {
                            if (!yetki.AlisFaturasiGor) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            FaturayiAc();
                            break;
                        }
                    case "AI":
                        {
                            if (!yetki.AlisIrsaliyesiGor) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            FaturayiAc();
                            break;
                        }
                    case "MF":
                        {
                            if (!yetki.MasrafFisiGor) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            // Starts from the stored source ID and replaces it with
                            // FaturaKapali.UstID when a row with that ID exists.
                            Int32 ustID = Convert.ToInt32(btnKaydiAc.Tag);
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.Text;
                            Sorgu.CommandText = "select UstID from FaturaKapali Where ID = @ID";
                            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(btnKaydiAc.Tag));
                            using (SqlDataReader dr = Sorgu.ExecuteReader())
                            {
                                if (dr.Read())
                                {
                                    ustID = Convert.ToInt32(dr["UstID"]);
                                }
                            }

                            // The target module is loaded by reflection, so the type and method
                            // names in these strings must match DalneDor.dll exactly.
                            ObjectHandle mloHandle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                            Object fat = mloHandle.Unwrap();
                            Type typeFat = fat.GetType();
                            typeFat.InvokeMember("MasrafFisiAc", BindingFlags.InvokeMethod, null, fat, new Object[] { ustID, Sorgu, Baglanti, _Sirket, yetki });
                            break;
                        }
                    case "CH":
                        {
                            if (!yetki.CariHareketGor) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                            // Stays empty when no CariHareketleri row matches RefNo, and is then
                            // passed on empty.
                            string cariKod = "";
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.Text;
                            Sorgu.CommandText = "Select C.CariKod From Cariler C(NOLOCK) Where C.CariId = (select CariID from CariHareketleri (NOLOCK) Where RefNo = @RefNo)";
                            Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                            using (SqlDataReader dr = Sorgu.ExecuteReader())
                            {
                                if (dr.Read())
                                {
                                    cariKod = Convert.ToString(dr["CariKod"]);
                                }
                            }

                            // Loaded by reflection like the Fatura case; the argument order must
                            // match CariHareketiAc's parameters.
                            ObjectHandle mloHandle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Cari");
                            Object cari = mloHandle.Unwrap();
                            Type typeCari = cari.GetType();
                            typeCari.InvokeMember("CariHareketiAc", BindingFlags.InvokeMethod, null, cari, new Object[] { cariKod, "", RefNo, Sorgu, Baglanti, _Sirket, yetki });
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Resolves the parent ID the same way as the MF case and calls FaturaAc with Tip first, so
        /// the reflected code receives which kind of document to open.
        /// </summary>
        private void FaturayiAc()
        {
            try
            {
                Int32 ustID = Convert.ToInt32(btnKaydiAc.Tag);
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                Sorgu.CommandText = "select UstID from FaturaKapali Where ID = @ID";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(btnKaydiAc.Tag));
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        ustID = Convert.ToInt32(dr["UstID"]);
                    }
                }

                ObjectHandle mloHandle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                Object fat = mloHandle.Unwrap();
                Type typeFat = fat.GetType();
                typeFat.InvokeMember("FaturaAc", BindingFlags.InvokeMethod, null, fat, new Object[] { Tip, ustID, Sorgu, Baglanti, _Sirket, yetki });
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void txtAciklama_EditValueChanged(object sender, EventArgs e)
        {
            // A description edit counts as a change and re-enables Kaydet.
            DegisiklikKontrolu(null, null);
        }

        private void btnKurDegis_Click(object sender, EventArgs e)
        {
            // Opens the rate editor with the same GunlukKur table. Afterwards the conversion from
            // the foreign amount is rerun, so any rate changed in that table is applied.
            FrmDovizKurDegis frm = new FrmDovizKurDegis(Sorgu);
            frm._dovizParametre = _dovizParametre;
            frm.DovizKod = txtDovizBirim.Text;
            frm.Tarih = txtTarih.DateTime;
            frm.kurlar = GunlukKur;
            frm.ShowDialog();

            txtDovizTutar_EditValueChanged(null, null);
        }


        /// <summary>
        /// Banka loads every account from p_BankaHesaplariGetir_Full, shows tabBanka and clears any
        /// earlier account and its label. Every other type switches to the empty tab, leaving
        /// txtBanka as it was; the save only reads it for Banka.
        /// </summary>
        private void txtIslemTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (txtIslemTipi.Text)
            {
                case "Banka":

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_BankaHesaplariGetir_Full";
                    using (var dt = new DataTable())
                    {
                        SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                        da.Fill(dt);

                        txtBanka.Properties.DataSource = dt;
                    }
                    tabControl.SelectedTabPage = tabBanka;


                    txtBanka.EditValue = null;
                    // Syncs the view's focus with the cleared value, so no stale row is read for
                    // the label.
                    txtBanka.Properties.View.FocusedRowHandle = txtBanka.Properties.GetIndexByKeyValue(txtBanka.EditValue);


                    lbBankaBilgi.Text = "";

                    break;
                default:
                    tabControl.SelectedTabPage = tabBos;
                    break;


            }
        }

        private void txtBanka_EditValueChanged(object sender, EventArgs e)
        {
            DegisiklikKontrolu(null, null);
            // Shows the focused account's bank and branch names joined by a slash, such as
            // "BankaAdi/SubeAdi". It reads the focused row, which KasaHareketiniGetir and the
            // popup keep in step with EditValue.
            if (txtBanka.EditValue != null)
                lbBankaBilgi.Text = Convert.ToString(txtBanka.Properties.View.GetRowCellValue(txtBanka.Properties.View.FocusedRowHandle, "BankaAdi")) + "/" + Convert.ToString(txtBanka.Properties.View.GetRowCellValue(txtBanka.Properties.View.FocusedRowHandle, "SubeAdi"));


        }
    }
}
