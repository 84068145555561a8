using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraTabbedMdi;
using MineTra;
using MineTra.Fatura;
using MineTra.Genel;
using Xunit;

namespace CalraBex.Tests
{
    /// <summary>The ledger's buttons that list the customer's documents in 031's list.</summary>
    public class CariBelgeListesiTests
    {
        // Job: the ledger's invoice and order buttons open the document list as a tab on the
        // customer shown: both ends of the list's customer code range hold that customer's code,
        // so the list's filter (code >= start, code <= end) keeps that customer alone.
        [Theory]
        [InlineData("simpleButton1", FatIslem.Fatura)]
        [InlineData("btnVerilenSiparis", FatIslem.Siparis)]
        public void Belgeler_CariyeGoreListelenir(string dugme, FatIslem tur)
        {
            var b = new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1");
            var ana = new Form { IsMdiContainer = true, Name = "AnaSayfa" };
            var manager = new XtraTabbedMdiManager { MdiParent = ana };
            ana.Show();
            WindowManager.init(ana, manager);
            var frm = new FrmCariHareketleri(new SqlCommand("", b), b, new SirketBilgileri { KullaniciAdi = "test" }, new Yetki { Lisans = new LisansYetki() });
            using (ana) using (manager) using (frm)
            {
                frm.txtCariKodu.Tag = 7;
                frm.txtCariKodu.Text = "C007";
                var dugmeAlan = (Control)typeof(FrmCariHareketleri).GetField(dugme, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                typeof(FrmCariHareketleri).GetMethod(dugme + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { dugmeAlan, EventArgs.Empty });

                var liste = (DrameRex.FrmFaturaListesi)Application.OpenForms["FrmFaturaListesi"];
                using (liste)
                {
                    Assert.Equal(tur, liste.fatTru);
                    Assert.Equal(7, liste.txtCariKod.Tag);
                    Assert.Equal("C007", liste.txtCariKod.Text);
                    Assert.Equal("C007", liste.txtCariKod2.Text);
                }
            }
        }
    }
}
