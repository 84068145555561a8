/*
 * Declares the enums and delegate types nested in the restaurant form. It holds no logic or state.
 */
using DevExpress.Utils;

using DevExpress.XtraBars;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraLayout;





using JalmeDex;

using MelraDor;

using NorreMex;

using MineTra;








using System.Net.Http;

using System.Net.Http.Headers;




using System.Runtime.Serialization.Json;

using System.ServiceModel;



using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmRestaurant : System.Windows.Forms.Form, IIncenico
    {
        /// <summary>
        /// Members take the default int values in declaration order, starting at 0, so reordering
        /// them changes any numeric value that is stored or compared.
        /// </summary>
        public enum AdisyonTipi
        {
            Masa,
            Paket,
        }

        public enum AnaMenuTip
        {
            Masalar,
            Adisyon,
            HizliSatis,
            Dizayn,
        }

        public enum BelgeTipi
        {
            AmbarCikis,
            Fatura,
            Uretim,
        }

        /// <summary>
        /// Here Paket is 0 and Masa is 1, the reverse of AdisyonTipi, so casting one enum to the
        /// other by number would mismatch them.
        /// </summary>
        public enum MasaTipiSecimi
        {
            Paket,
            Masa,
            Hepsi,
            Acik,
            SanalMasa,
        }

        public enum OdemeTipi
        {
            Nakit,
            KrediKarti,
            Veresiye,
            ParcaliOdeme,
        }

        delegate void UICallback();

        delegate void UICallerIDListener(string tel);

    }
}
