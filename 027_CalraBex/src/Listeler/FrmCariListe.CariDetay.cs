using System.Windows.Forms;

namespace CalraBex.Listeler
{
    public partial class FrmCariListe : Form
    {
        /// <summary>
        /// Absent from the first commit; called after each listing. In financial-analysis mode it
        /// loads the focused account into the analysis tab that is open, through that tab's loader.
        /// The cheque and order tabs have no loader in the first commit and stay as they are.
        /// </summary>
        private void CariDetayGoster()
        {
            if (!pnlCariFinansalAnaliz.Visible)
                return;
            if (xtraTabCariFinansalAnaliz.SelectedTabPage == tabHareketDetayi)
                CariFinansalHareketRaporu();
            else if (xtraTabCariFinansalAnaliz.SelectedTabPage == tabYaslandirma)
                YaslandirmaDetayGoster();
            else if (xtraTabCariFinansalAnaliz.SelectedTabPage == tabKarZarar)
                CariFinansalKarZarar();
            else if (xtraTabCariFinansalAnaliz.SelectedTabPage == tabStokUrunleri)
                CariFinansalStok();
        }

        /// <summary>The list button as DalneDor (032) presses it from outside.</summary>
        public void BtnListele_Click(object sender, System.EventArgs e) => btnListele_Click(sender, e);
    }
}
