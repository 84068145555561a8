using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra;

namespace IDAyarlar
{
    /// <summary>
    /// Absent from the first commit. Its caller hands it the company code, the program version and
    /// the licence code, and it shows them.
    /// </summary>
    public class FrmProgramBilgisi : XtraForm
    {
        public FrmProgramBilgisi(SqlCommand Sorgu, string SirketKodu, Yetki Yetki, string ProgramSurumu, string LisansKodu)
        {
            Name = "FrmProgramBilgisi";
            Text = "Program Bilgisi";
            LabelControl lbBilgi = new LabelControl();
            lbBilgi.Dock = DockStyle.Fill;
            lbBilgi.Text = "Şirket : " + SirketKodu + "\nSürüm : " + ProgramSurumu + "\nLisans : " + LisansKodu;
            Controls.Add(lbBilgi);
        }
    }
}
