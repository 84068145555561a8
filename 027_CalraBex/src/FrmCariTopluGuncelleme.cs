/*
 * Applies one value to many account rows at once: each save writes a single column of the Cariler
 * table for every row shown in the owner form's grid gvCariler. Two click handlers drive the work.
 * KaydetButton serves plain buttons and Kaydet serves the buttons inside editors; each asks for
 * confirmation, switches on the sender's control Name to pick the column and the value, and calls
 * GuncellemIslemi. One GuncellemIslemi overload sends all ids in a single IN list through the
 * shared command Sorgu, and the other updates one id at a time with a value converted to a given
 * type. anaForm is set only in the Load handler, so the form must be shown with its owner list
 * form before any button is used.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using CalraBex.Listeler;
using MineTra;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Genel = MineTra.Genel;

namespace CalraBex
{
    public partial class FrmCariTopluGuncelleme : Form
    {
        private const string OzelAlanModul = "Cari";
        /// <summary>
        /// Kaydet compares each pressed editor button's Kind to this value, and only a match runs
        /// the save branch.
        /// </summary>
        private const ButtonPredefines KaydetButonTuru = (ButtonPredefines)(-4);
        /// <summary>
        /// Shared command handed in by the caller and reused by the IN-list overload of
        /// GuncellemIslemi. That overload never sets its Connection, so it runs on whatever
        /// connection the caller already gave it.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// Used only by the typed overload of GuncellemIslemi, which opens it on demand when it is
        /// Closed and leaves it open afterwards.
        /// </summary>
        SqlConnection Baglanti;
        Genel.SirketBilgileri _Sirket;
        Yetki yetki;
        /// <summary>
        /// Owner list form whose grid gvCariler supplies the CariID of every row to update; it
        /// stays null until the Load handler runs.
        /// </summary>
        FrmCariListe anaForm;
        /// <summary>
        /// The control Names below are matched as string literals in the switches of KaydetButton
        /// and Kaydet, so renaming a control silently stops its save from running.
        /// </summary>
        private PanelControl panelControl3;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabGenelBilgiler;
        private GroupControl groupControl18;
        private LabelControl lbAciklama3;
        private LabelControl lbAciklama1;
        private LabelControl lbAciklama2;
        private GroupControl groupControl2;
        private LabelControl labelControl61;
        private LabelControl labelControl63;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private GroupControl groupControl5;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private ButtonEdit txtGrupKodu6;
        private ButtonEdit txtGrupKodu5;
        private ButtonEdit txtGrupKodu4;
        private ButtonEdit txtGrupKodu3;
        private ButtonEdit txtGrupKodu2;
        private ButtonEdit txtGrupKodu1;
        private GroupControl groupControl1;
        private ButtonEdit txtBolge;
        private GroupControl groupControl3;
        private CheckEdit cbPersonel;
        private CheckEdit cbSatisi;
        private CheckEdit cbAlici;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl9;
        private ButtonEdit txtUlke;
        private ButtonEdit txtIlce;
        private ButtonEdit txtIl;
        private MemoEdit txtAdres;
        private XtraTabPage tabGenelBilgiler2;
        private GroupControl groupControl7;
        private LabelControl labelControl65;
        private LabelControl labelControl66;
        private CheckEdit txtServisPersoneli;
        private CheckEdit cbKrediAsimindaDurdur;
        private LabelControl labelControl38;
        private GroupControl groupControl13;
        private MineTra.MyControls.YKTextBoxSayisal txtRiskLimiti;
        private LabelControl labelControl25;
        private GroupControl groupControl10;
        private LabelControl lbAciklama6;
        private LabelControl lbAciklama5;
        private LabelControl lbAciklama4;
        private CheckEdit cbTahsilEdilmemisCekSenetler;
        private CheckEdit cbKrediAsimindaUyar;
        private GroupControl groupControl9;
        private MineTra.MyControls.YKTextBoxSayisal txtListeFiyat;
        private MineTra.MyControls.YKTextBoxSayisal txtVadeGunu;
        private MineTra.MyControls.YKTextBoxSayisal txtIskonto1;
        private LabelControl labelControl31;
        private LabelControl labelControl30;
        private LabelControl labelControl26;
        private GroupControl groupControl8;
        private LabelControl lbKilitli;
        private CheckEdit cbKilitli;
        private TextEdit txtKilitAciklama;
        private GroupControl grupDoviz;
        private LabelControl lbDovizli;
        private CheckEdit cbDovizli;
        private ComboBoxEdit txtDovizCinsi;
        private GroupControl groupControl6;
        private RadioGroup cbHesapTuru;
        private XtraTabPage colGenelBilgiler3;
        private GroupControl groupControl17;
        private GroupControl groupControl16;
        private ButtonEdit txtDagitimCari;
        private ButtonEdit txtAnaCari;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private ButtonEdit txtTeslimCariKodu;
        private LabelControl labelControl29;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private ButtonEdit txtAciklama1;
        private ButtonEdit txtAciklama2;
        private ButtonEdit txtAciklama3;
        private ButtonEdit txtTelefon1;
        private ButtonEdit txtTelefon2;
        private ButtonEdit txtEMail;
        private ButtonEdit txtFaks;
        private ButtonEdit txtCepTelefonu;
        private ButtonEdit txtWebAdresi;
        private ButtonEdit txtVergiDairesi;
        private ButtonEdit txtTCKimlikNo;
        private ButtonEdit txtVergiNo;
        private ButtonEdit txtPostaKodu;
        private SimpleButton btnHesapTuru;
        private SimpleButton btnDovizli;
        private SimpleButton btnKilitAcma;
        private SimpleButton btnTahsilEdilmemisCekSenetler;
        private SimpleButton btnKrediAsimindaDurdur;
        private SimpleButton btnKrediAsimindaUyar;
        private SimpleButton btnServisPersoneli;
        private ButtonEdit txtAnaCariIsim;
        private ButtonEdit txtDagitimCariIsim;
        private SimpleButton btnAliciSaticiPersonel;
        private ButtonEdit txtAciklama4;
        private ButtonEdit txtAciklama5;
        private ButtonEdit txtAciklama6;
        private ComboBoxEdit cbDurum;
        private SimpleButton btnListeFiyat;
        private SimpleButton btnVadeGunu;
        private SimpleButton btnIskonto;
        private SimpleButton btnRiskLimiti;
        private ButtonEdit txtKullaniciAdi;
        private ButtonEdit txtParola;
        private SimpleButton btnKilitAciklama;
        private SimpleButton btnAdres;
        private PanelControl panelControl1;
        private LabelControl labelControl10;

        bool calis = true;
        public bool CallerID = false;
        public bool KaydetKapat = false;
        private MineTra.Cari.CariParametreleri parametre = new MineTra.Cari.CariParametreleri();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the database objects before InitializeComponent, so they are already set when the
        /// designer code wires up the events.
        /// </summary>
        public FrmCariTopluGuncelleme(SqlCommand sorgu, SqlConnection baglanti, Genel.SirketBilgileri _sirket, Yetki yetki)
        {
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
            InitializeComponent();
        }

        /// <summary>
        /// The cast needs Owner to be a FrmCariListe; any other owner throws here, and with no
        /// owner anaForm stays null and the first save fails on anaForm.gvCariler.
        /// </summary>
        private void FrmCariTopluGuncelleme_Load(object sender, EventArgs e)
        {
            anaForm = (FrmCariListe)this.Owner;
        }

        /// <summary>
        /// Builds and runs one UPDATE for every id in a comma-separated list. Each piece is trimmed
        /// of spaces and of surrounding single quotes, any remaining quote is doubled, and the
        /// piece is wrapped in quotes again. For example "'5','8','-1'" becomes IN ('5','8','-1'),
        /// and a bare "42" from KaydetButton becomes IN ('42').
        /// </summary>
        private void GuncellemIslemi(string key, string value, string _ID)
        {
            string[] idler = _ID.Split(',');
            for (int i = 0; i < idler.Length; i++)
                idler[i] = "'" + idler[i].Trim().Trim('\'').Replace("'", "''") + "'";
            // Only the value is a parameter; key goes into the SQL text itself, because a column
            // name cannot be passed as a parameter, so callers pass only fixed column names.
            string SQL = String.Format(@"UPDATE Cariler SET {0}=@value WHERE CariID IN ({1})", key, String.Join(",", idler));
            // Sorgu is shared, so parameters left from an earlier use are cleared before @value is
            // added again.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.Text;
            Sorgu.CommandText = SQL;
            // The value is always sent as a string, and SQL Server converts it to the column's
            // type, so "1" and "0" land in flag columns.
            Sorgu.Parameters.AddWithValue("@value", value);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates a single row by CariID with the value first converted to tip. Convert.ChangeType
        /// parses with the current culture, so under a culture with a decimal comma "12,5" becomes
        /// 12.5. Empty or non-numeric text throws a FormatException, which stops the caller's row
        /// loop partway; rows updated before that keep their new value, since no transaction wraps
        /// the loop.
        /// </summary>
        private void GuncellemIslemi(string key, string value, string _ID, Type tip)
        {
            string SQL = String.Format(@"UPDATE Cariler SET {0}=@value WHERE CariID=@ID", key);

            // This local Sorgu hides the shared field; it is a fresh command, disposed at the end
            // of the block, so the shared command's parameters are left untouched.
            using (SqlCommand Sorgu = new SqlCommand())
            {
                // The connection is opened only when it is Closed and is never closed here, so
                // later calls reuse the same open connection.
                if (Baglanti.State == ConnectionState.Closed)
                    Baglanti.Open();

                Sorgu.Connection = Baglanti;
                Sorgu.CommandText = SQL;
                Sorgu.Parameters.AddWithValue("@value", Convert.ChangeType(value, tip));
                // The id goes in as a string parameter, so no quoting or escaping is needed here,
                // unlike the IN-list overload.
                Sorgu.Parameters.AddWithValue("@ID", _ID);
                Sorgu.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Click handler shared by the form's plain buttons; the clicked button's Name picks the
        /// column. Each case walks grid rows 0 to RowCount-1 and issues a separate UPDATE per row,
        /// so 10 rows with btnAliciSaticiPersonel give 30 statements.
        /// </summary>
        private void KaydetButton(object sender, EventArgs e)
        {
            // With Yes/No buttons only Yes goes on; No returns before anything is written.
            DialogResult dialogResult = MessageBox.Show("Kayıt işlemini gerçekleştirmek istediğinizden emin misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No) { return; }
            // The cast needs the sender to be a SimpleButton, so this handler is wired to buttons
            // only.
            switch (((DevExpress.XtraEditors.SimpleButton)sender).Name)
            {
                case "btnAliciSaticiPersonel":
                    // The three flags are written one after another for each row. A failure
                    // partway leaves a row with only some of its flags changed.
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        if (cbAlici.Checked == true)
                            GuncellemIslemi("Alici", "1", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        else
                            GuncellemIslemi("Alici", "0", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());

                        if (cbSatisi.Checked == true)
                            GuncellemIslemi("Satici", "1", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        else
                            GuncellemIslemi("Satici", "0", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());

                        if (cbPersonel.Checked == true)
                            GuncellemIslemi("Personel", "1", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        else
                            GuncellemIslemi("Personel", "0", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                    }
                    break;
                case "btnHesapTuru":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        // The first option writes "Y" and the second "O"; with none chosen the
                        // rows stay as they are.
                        if (cbHesapTuru.SelectedIndex == 0)
                            GuncellemIslemi("HesapTuru", "Y", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        else if (cbHesapTuru.SelectedIndex == 1)
                            GuncellemIslemi("HesapTuru", "O", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                    }
                    break;
                // Numeric fields go through the typed overload with decimal, so the text box
                // contents are parsed before sending. An empty box throws on the first row and
                // nothing is written.
                case "btnIskonto":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        GuncellemIslemi("Iskonto1", txtIskonto1.Text, anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString(), typeof(decimal));
                    }
                    break;
                case "btnVadeGunu":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        // The day count is also converted as decimal, and SQL Server then converts
                        // it to the column's own type.
                        GuncellemIslemi("VadeGunu", txtVadeGunu.Text, anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString(), typeof(decimal));
                    }
                    break;
                case "btnListeFiyat":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        GuncellemIslemi("ListeFiyat", txtListeFiyat.Text, anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString(), typeof(decimal));
                    }
                    break;
                case "btnServisPersoneli":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        if (txtServisPersoneli.Checked == true)
                            GuncellemIslemi("ServisPersoneli", "1", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        else
                            GuncellemIslemi("ServisPersoneli", "0", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                    }
                    break;
                // The checkbox state is stored as "1" or "0", so unticking it writes 0 to every
                // listed row rather than leaving them as they are.
                case "btnKilitAcma":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        if (cbKilitli.Checked == true)
                            GuncellemIslemi("Kilitli", "1", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        else
                            GuncellemIslemi("Kilitli", "0", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                    }
                    break;
                case "btnKilitAciklama":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        // The lock note is plain text, so it uses the untyped overload and an
                        // empty box writes an empty string to every row.
                        GuncellemIslemi("KilitAciklamasi", txtKilitAciklama.Text, anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                    }
                    break;
                case "btnRiskLimiti":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        // Same decimal parsing as the other numeric fields: the limit must be
                        // valid number text in the current culture.
                        GuncellemIslemi("RiskLimiti", txtRiskLimiti.Text, anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString(), typeof(decimal));
                    }
                    break;
                case "btnKrediAsimindaUyar":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        if (cbKrediAsimindaUyar.Checked == true)
                            GuncellemIslemi("KrediAsimindaUyar", "1", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        else
                            GuncellemIslemi("KrediAsimindaUyar", "0", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                    }
                    break;
                case "btnKrediAsimindaDurdur":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        if (cbKrediAsimindaDurdur.Checked == true)
                            GuncellemIslemi("KrediAsimindaDurdur", "1", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        else
                            GuncellemIslemi("KrediAsimindaDurdur", "0", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                    }
                    break;
                case "btnTahsilEdilmemisCekSenetler":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        if (cbTahsilEdilmemisCekSenetler.Checked == true)
                            GuncellemIslemi("CekSenetRiski", "1", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        else
                            GuncellemIslemi("CekSenetRiski", "0", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                    }
                    break;
                case "btnDovizli":
                    // Currency on with no currency chosen is refused before any row is written.
                    if (cbDovizli.Checked == true && Convert.ToString(txtDovizCinsi.EditValue).Trim().Length == 0)
                    {
                        MessageBox.Show("Döviz cinsi seçmeden dövizli kayıt yapamazsınız.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // This break leaves the switch, so after the warning the method returns
                        // with no row changed.
                        break;
                    }
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        // When currency is on, the currency id is written after the flag.
                        if (cbDovizli.Checked == true)
                        {
                            GuncellemIslemi("Dovizli", "1", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                            // EditValue is known to be non-empty here because of the check above,
                            // so ToString has a value to read.
                            GuncellemIslemi("DovizID", txtDovizCinsi.EditValue.ToString(), anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        }
                        else
                        {
                            // When the flag is turned off only Dovizli is written, and each row's
                            // DovizID keeps its old value.
                            GuncellemIslemi("Dovizli", "0", anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                        }

                    }
                    break;
                case "btnAdres":
                    for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                    {
                        // The memo's whole text, line breaks included, is written as one value.
                        GuncellemIslemi("Adres", txtAdres.Text, anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString());
                    }
                    break;
                // An unknown button Name writes nothing, though the confirmation has already been
                // shown.
                default:
                    break;
            }
            return;

        }

        /// <summary>
        /// Handler for the buttons inside editors, shared by every ButtonEdit on the form. It has
        /// two independent parts: the save branch runs when the pressed button's Kind equals
        /// KaydetButonTuru, and the lookup branch runs for a "+" or "R" glyph or an ellipsis
        /// button.
        /// </summary>
        private void Kaydet(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == KaydetButonTuru)
            {
                DialogResult dialogResult = MessageBox.Show("Kayıt işlemini gerçekleştirmek istediğinizden emin misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.No) { return; }

                // The ids are collected once and the whole list goes to the IN-list overload, so
                // each case is a single UPDATE for all rows. Three rows with ids 5, 8 and 9 give
                // "'5','8','9','-1'".
                string _idler = "";
                for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                {
                    _idler += "'" + Convert.ToString(anaForm.gvCariler.GetRowCellValue(i, "CariID").ToString()) + "',";
                }
                // The trailing '-1' means the IN list is never empty. With zero rows the list is
                // just "'-1'", and the statement stays valid SQL instead of failing on an empty IN
                // ().
                _idler += "'-1'";

                // cbDurum is a ComboBoxEdit, which derives from ButtonEdit, so this cast also
                // holds for it.
                switch (((DevExpress.XtraEditors.ButtonEdit)sender).Name)
                {
                    case "cbDurum":
                        // Only the exact text "Aktif" writes 1; any other text, an empty one
                        // included, writes 0.
                        if (cbDurum.Text == "Aktif") GuncellemIslemi("Durum", "1", _idler);
                        else GuncellemIslemi("Durum", "0", _idler);
                        break;
                    case "txtIl":
                        GuncellemIslemi("Il", txtIl.Text, _idler);
                        break;
                    case "txtIlce":
                        GuncellemIslemi("Ilce", txtIlce.Text, _idler);
                        break;
                    case "txtUlke":
                        GuncellemIslemi("Ulke", txtUlke.Text, _idler);
                        break;
                    case "txtBolge":
                        GuncellemIslemi("Bolge", txtBolge.Text, _idler);
                        break;
                    case "txtVergiDairesi":
                        for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                        {
                            GuncellemIslemi("VergiDairesi", txtVergiDairesi.Text, _idler);
                        }
                        break;
                    case "txtVergiNo":
                        GuncellemIslemi("VergiNumarasi", txtVergiNo.Text, _idler);
                        break;
                    case "txtTCKimlikNo":
                        for (int i = 0; i < anaForm.gvCariler.RowCount; i++)
                        {
                            GuncellemIslemi("TCKimlikNo", txtTCKimlikNo.Text, _idler);
                        }
                        break;
                    case "txtPostaKodu":
                        GuncellemIslemi("PostaKodu", txtPostaKodu.Text, _idler);
                        break;
                    case "txtTelefon1":
                        GuncellemIslemi("Telefon1", txtTelefon1.Text, _idler);
                        break;
                    case "txtTelefon2":
                        GuncellemIslemi("Telefon2", txtTelefon2.Text, _idler);
                        break;
                    case "txtEMail":
                        GuncellemIslemi("Email", txtEMail.Text, _idler);
                        break;
                    case "txtFaks":
                        GuncellemIslemi("Faks", txtFaks.Text, _idler);
                        break;
                    case "txtCepTelefonu":
                        GuncellemIslemi("CepTelefonu", txtCepTelefonu.Text, _idler);
                        break;
                    case "txtWebAdresi":
                        GuncellemIslemi("WebSite", txtWebAdresi.Text, _idler);
                        break;
                    // Group codes save the editor's Tag, not its shown text. A null Tag becomes an
                    // empty string through Convert.ToString, while the ToString calls in the
                    // account cases below would throw on a null Tag.
                    case "txtGrupKodu1":
                        GuncellemIslemi("GrupKodu1ID", Convert.ToString(txtGrupKodu1.Tag), _idler);
                        break;
                    case "txtGrupKodu2":
                        GuncellemIslemi("GrupKodu2ID", Convert.ToString(txtGrupKodu2.Tag), _idler);
                        break;
                    case "txtGrupKodu3":
                        GuncellemIslemi("GrupKodu3ID", Convert.ToString(txtGrupKodu3.Tag), _idler);
                        break;
                    case "txtGrupKodu4":
                        GuncellemIslemi("GrupKodu4ID", Convert.ToString(txtGrupKodu4.Tag), _idler);
                        break;
                    case "txtGrupKodu5":
                        GuncellemIslemi("GrupKodu5ID", Convert.ToString(txtGrupKodu5.Tag), _idler);
                        break;
                    case "txtGrupKodu6":
                        GuncellemIslemi("GrupKodu6ID", Convert.ToString(txtGrupKodu6.Tag), _idler);
                        break;
                    case "txtAciklama1":
                        GuncellemIslemi("Aciklama1", txtAciklama1.Text, _idler);
                        break;
                    case "txtAciklama2":
                        GuncellemIslemi("Aciklama2", txtAciklama2.Text, _idler);
                        break;
                    case "txtAciklama3":
                        GuncellemIslemi("Aciklama3", txtAciklama3.Text, _idler);
                        break;
                    case "txtAciklama4":
                        GuncellemIslemi("Aciklama4", txtAciklama4.Text, _idler);
                        break;
                    case "txtAciklama5":
                        GuncellemIslemi("Aciklama5", txtAciklama5.Text, _idler);
                        break;
                    case "txtAciklama6":
                        GuncellemIslemi("Aciklama6", txtAciklama6.Text, _idler);
                        break;
                    case "txtKullaniciAdi":
                        GuncellemIslemi("KullaniciAdi", txtKullaniciAdi.Text, _idler);
                        break;
                    case "txtParola":
                        GuncellemIslemi("Parola", txtParola.Text, _idler);
                        break;
                    case "txtTeslimCariKodu":
                        // Tag holds the picked account's ID; with no account picked it keeps
                        // the -1 it starts with, which stands for no account.
                        GuncellemIslemi("TeslimCariID", txtTeslimCariKodu.Tag.ToString(), _idler);
                        break;
                    case "txtAnaCari":
                        GuncellemIslemi("AnaCariID", txtAnaCari.Tag.ToString(), _idler);
                        break;
                    case "txtDagitimCari":
                        GuncellemIslemi("DagitimCariID", txtDagitimCari.Tag.ToString(), _idler);
                        break;
                }

                // The message appears after every save, including when the Name matched no case
                // and nothing was written.
                new FrmTamam("Kayıtlar güncellenmiştir.").ShowDialog();
            }

            // The lookup branch is a separate if and not an else, so it is checked even after a
            // save. It passes the same sender and arguments on to each field's own click handler.
            if ((e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph && e.Button.Caption == "+") ||
                   (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph && e.Button.Caption == "R") ||
                       e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                switch (((DevExpress.XtraEditors.ButtonEdit)sender).Name)
                {
                    case "txtIl":
                        txtIl_ButtonClick(sender, e);
                        break;
                    case "txtIlce":
                        txtIlce_ButtonClick(sender, e);
                        break;
                    case "txtUlke":
                        txtUlke_ButtonClick(sender, e);
                        break;
                    case "txtBolge":
                        txtBolge_ButtonClick(sender, e);
                        break;
                    case "txtGrupKodu1":
                        txtGrupKodu1_ButtonClick(sender, e);
                        break;
                    case "txtGrupKodu2":
                        txtGrupKodu2_ButtonClick(sender, e);
                        break;
                    case "txtGrupKodu3":
                        txtGrupKodu3_ButtonClick(sender, e);
                        break;
                    case "txtGrupKodu4":
                        txtGrupKodu4_ButtonClick(sender, e);
                        break;
                    case "txtGrupKodu5":
                        txtGrupKodu5_ButtonClick(sender, e);
                        break;
                    case "txtGrupKodu6":
                        txtGrupKodu6_ButtonClick(sender, e);
                        break;
                    case "txtTeslimCariKodu":
                        txtTeslimCariKodu_Click(sender, e);
                        break;
                    case "txtAnaCari":
                        txtAnaCari_ButtonClick(sender, e);
                        break;
                    case "txtDagitimCari":
                        txtDagitimCari_ButtonClick(sender, e);
                        break;
                    // Editors without a lookup handler, such as the phone and note fields, fall
                    // through here and nothing happens.
                    default:
                        break;
                }
            }
        }
    }

}
