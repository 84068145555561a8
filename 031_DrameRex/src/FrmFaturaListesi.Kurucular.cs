using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MineTra.Fatura;
using MineTra.Genel;

namespace DrameRex
{
    /// <summary>
    /// The piece of the document list that holds its constructors and state. Callers set fatTru
    /// (and Name) after construction, before the form is shown.
    /// </summary>
    public partial class FrmFaturaListesi : System.Windows.Forms.Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;

        public FatIslem fatTru = FatIslem.Fatura;
        /// <summary>Bulk dispatch-to-invoice mode: lists waiting dispatch notes (vw_Irsaliye).</summary>
        public bool topluirsaliyefaturalastirma = false;
        /// <summary>The invoice kind the bulk conversion makes.</summary>
        public FatIslem toplu_ırs_fat_fattru;
        /// <summary>Lists the records as soon as the form loads.</summary>
        public bool KayitlariListele = false;

        /// <summary>The document number the list was opened from (FrmFatura's bulk conversion).</summary>
        private string BelgeNo;
        /// <summary>Document codes to tick in the kind filter, separated by ';' (for example "AI;SI").</summary>
        private string Turler;
        private bool ilk = true;
        private string DizaynKodu = "IDFaturaListesi";

        public FrmFaturaListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki)
            : this(sorgu, baglanti, _sirket, yetki, null, null)
        {
        }

        public FrmFaturaListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki, string belgeNo, string turler)
        {
            InitializeComponent();
            Sorgu = sorgu; Baglanti = baglanti; _Sirket = _sirket; this.yetki = yetki;
            BelgeNo = belgeNo;
            Turler = turler;
        }

        private void FrmFaturaListesi_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Turler))
                foreach (string tur in Turler.Split(';'))
                    foreach (CheckedListBoxItem item in txtTur.Properties.Items)
                        if (Convert.ToString(item.Value) == tur.Trim())
                            item.CheckState = CheckState.Checked;
            if (KayitlariListele)
                Yenile();
        }

        /// <summary>The list is read again after bulk printing closes.</summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Yenile();
        }
    }
}
