using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Hata;

namespace FenteLor
{
    /// <summary>
    /// Changes the rate of one currency for the movement being entered. Absent from the first
    /// commit; written only as far as its callers (026, 027, 033, 038 btnKurDegis_Click) tell: they
    /// set the fields below, show it as a dialog and then recompute their amount from the same
    /// kurlar table. Tamam writes the new rate into that table only; nothing is saved here.
    /// </summary>
    public partial class FrmDovizKurDegis : Form
    {
        private SqlCommand Sorgu;
        /// <summary>
        /// Which rate column of kurlar the caller uses: 1 Alis, 2 Satis, 3 EfektifAlis, 4 EfektifSatis.
        /// </summary>
        public int _dovizParametre = 1;
        public string DovizKod;
        public DateTime Tarih;
        /// <summary>
        /// The caller's table of the day's rates (columns DovizKod and the four rate columns).
        /// </summary>
        public DataTable kurlar;

        public FrmDovizKurDegis(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        string KurKolonu()
        {
            switch (_dovizParametre)
            {
                case 1: return "Alis";
                case 2: return "Satis";
                case 3: return "EfektifAlis";
                case 4: return "EfektifSatis";
            }
            return null;
        }

        DataRow DovizSatiri()
        {
            foreach (DataRow dr in kurlar.Rows)
                if (Convert.ToString(dr["DovizKod"]) == DovizKod)
                    return dr;
            return null;
        }

        private void FrmDovizKurDegis_Load(object sender, EventArgs e)
        {
            try
            {
                lblDoviz.Text = DovizKod + "  " + Tarih.ToShortDateString();
                DataRow dr = DovizSatiri();
                if (dr != null && KurKolonu() != null && dr[KurKolonu()] != DBNull.Value)
                    txtKur.Value = Convert.ToDecimal(dr[KurKolonu()]);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name,
                     Application.ProductVersion.ToString(), ex.Message, ex.ToString());
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = DovizSatiri();
                if (dr != null && KurKolonu() != null)
                    dr[KurKolonu()] = txtKur.Value;
                Close();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name,
                     Application.ProductVersion.ToString(), ex.Message, ex.ToString());
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
