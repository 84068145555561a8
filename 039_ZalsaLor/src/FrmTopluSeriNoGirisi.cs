using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MineTra.Hata;

namespace ZalsaLor
{
    /// <summary>
    /// Bulk serial entry opened from FrmSeriGirisi: makes Adet serials counting up from the first
    /// one, keeping its prefix and the width of its trailing number (AB0098 and 3 give AB0098,
    /// AB0099, AB0100).
    /// </summary>
    public partial class FrmTopluSeriNoGirisi : Form
    {
        private SqlCommand Sorgu;
        private decimal TemelMiktar = default(decimal);
        /// <summary>
        /// The serials made, read by the caller after the dialog closes; empty when it is closed
        /// without Tamam.
        /// </summary>
        public List<string> uretim = new List<string>();

        public FrmTopluSeriNoGirisi(SqlCommand sorgu, decimal TemelMiktar)
        {
            InitializeComponent();
            Sorgu = sorgu;
            this.TemelMiktar = TemelMiktar;
        }

        private void FrmTopluSeriNoGirisi_Load(object sender, EventArgs e)
        {
            // The count starts at the stock quantity the serials must cover.
            txtAdet.Text = Convert.ToString((int)TemelMiktar);
        }

        private void btnTamam_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string ilkSeri = txtIlkSeri.Text.Trim();
                int adet;
                if (!int.TryParse(txtAdet.Text.Trim(), out adet) || adet <= 0)
                {
                    MessageBox.Show("Adet sıfırdan büyük bir tam sayı olmalıdır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int basamak = ilkSeri.Length;
                while (basamak > 0 && char.IsDigit(ilkSeri[basamak - 1]))
                    basamak--;
                if (basamak == ilkSeri.Length)
                {
                    MessageBox.Show("İlk seri numarası bir sayı ile bitmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string onEk = ilkSeri.Substring(0, basamak);
                string sayi = ilkSeri.Substring(basamak);
                decimal ilk = Convert.ToDecimal(sayi);
                List<string> seriler = new List<string>();
                for (int i = 0; i < adet; i++)
                    seriler.Add(onEk + Convert.ToString(ilk + i).PadLeft(sayi.Length, '0'));
                uretim = seriler;
                Close();
            }
            catch (Exception Err)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, Err.Message, Err.ToString());
            }
        }

        private void btnVazgec_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmTopluSeriNoGirisi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
