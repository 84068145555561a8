using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Hata;

namespace DrameRex
{
    /// <summary>
    /// Shows a document kind's counter (Sayaclar.BELGENO of the row whose TIP the caller sets)
    /// and writes the edited number back. Absent from the first commit; written as its caller
    /// in FrmFatura uses it.
    /// </summary>
    public partial class FrmFaturaSayac : Form
    {
        private SqlCommand Sorgu;
        public string tip;

        public FrmFaturaSayac(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Update Sayaclar Set BELGENO = @BelgeNo Where TIP = @Tip";
                Sorgu.Parameters.AddWithValue("@BelgeNo", txtSayac.Text);
                Sorgu.Parameters.AddWithValue("@Tip", tip);
                Sorgu.ExecuteNonQuery();
                Close();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
