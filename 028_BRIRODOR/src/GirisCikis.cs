/*
 * Marks entry or exit with character-valued members, so casting either member to char gives 'G' or
 * 'C'.
 */
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing.Imaging;
using BRIRODOR.FuncClass;
using System.Security.Cryptography;

namespace BRIRODOR
{
    namespace Genel
    {
        #region ENUMLAR
        public enum GirisCikis { Giris = 'G', Cikis = 'C' }
        #endregion
    }
}
