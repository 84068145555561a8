using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MineTra.Rapor;
using Xunit;

namespace MineTra.Tests
{
    public class RaporAktarTests
    {
        /// <summary>
        /// The grid is written to the path chosen in the save dialog; the upper-case names the
        /// report screens use export like Excel and Pdf.
        /// </summary>
        [Theory]
        [InlineData(RaporAktarTipi.XLSX, ".xls")]
        [InlineData(RaporAktarTipi.PDF, ".pdf")]
        public void Aktar_GridiSecilenDosyayaYazar(RaporAktarTipi tip, string uzanti)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CariKod", typeof(string));
            dt.Columns.Add("Bakiye", typeof(decimal));
            dt.Rows.Add("C001", 150m);
            dt.Rows.Add("C002", 75m);
            string dosya = Path.Combine(Path.GetTempPath(), "MineTraRapor" + Guid.NewGuid().ToString("N") + uzanti);

            using (Form frm = new Form())
            {
                GridControl grid = new GridControl();
                GridView gv = new GridView();
                grid.MainView = gv;
                frm.Controls.Add(grid);
                grid.DataSource = dt;
                gv.PopulateColumns();

                bool goruldu = Ortak.PencereyiKapat<Form>(() => RaporAktar.Aktar(tip, grid), dialog =>
                {
                    // Mono's save dialog: the empty combo box is the file name, then Save.
                    dialog.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = dosya;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });

                try
                {
                    Assert.True(goruldu);
                    string yazilan = File.ReadAllText(dosya);
                    Assert.Contains("C001", yazilan);
                    Assert.Contains("C002", yazilan);
                }
                finally
                {
                    File.Delete(dosya);
                }
            }
        }
    }
}
