/*
 * Runs a manual connectivity check: points ApiService at the configured URI, requests the
 * MasaKategoriGetir result through the Procs controller, and reports success or failure in a
 * message box.
 */
using Galbelix.Restaurant.Data.Entities.Results;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Galbelix.Server.Win.Core
{
    public static class Test
    {
        public static async Task Execute()
        {
            try
            {
                ApiService.BaseUri = Settings.SettingsManager.CurrentSettings.Uri;

                var kategoriler = await ApiService.GetAsync<IList<pda_MasaKategoriGetir_Result>>("Procs", "MasaKategoriGetir");

                // A null result counts as failure and goes to the same catch that logs and shows
                // the error.
                if (kategoriler == null)
                {
                    throw new Exception("Beklenmeyen bir hata oluştu");
                }

                MessageBox.Show("Test Başarılı!");
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                MessageBox.Show(string.Format("Test sırasında hata oluştu: {0}{1} ", Environment.NewLine, ex.Message));
            }
        }
    }
}
