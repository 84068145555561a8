using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using Galbelix.ReportOffice.Core.Forms;
using Galbelix.ReportOffice.Core.Model;

namespace Galbelix.ReportOffice.Core
{
    /// <summary>
    /// Process-wide singleton that owns the designer form and tears down the repository when the
    /// form goes away.
    /// </summary>
    public class AdvancedReports : IDisposable
    {
        private AdvReportForm reportForm;
        public string ConnectionString;
        public string HelpUri;
        public string CurrentUser;

        /// <summary>
        /// Cleared in Dispose, so the next Context access builds a fresh instance with empty
        /// settings.
        /// </summary>
        private static AdvancedReports context;

        /// <summary>
        ///     Returns current instance. Only one instance can be created.
        /// </summary>
        public static AdvancedReports Context => context ?? (context = new AdvancedReports());

        /// <summary>
        ///     Disposes current instance, if it exists.
        /// </summary>
        public static void Destroy()
        {
            context?.Dispose();
        }

        private AdvancedReports()
        {
        }

        /// <summary>
        ///     Shows the design report form.
        ///     Shows or creates the form instance.
        /// </summary>
        public void ShowReportForm()
        {
            if (string.IsNullOrWhiteSpace(ConnectionString))
            {
                // Fails before any form or repository exists, since the repository builds its
                // DbContext from this string.
                throw new InvalidOperationException(nameof(ConnectionString));
            }

            if (reportForm == null)
            {
                // The splash is shown only when a new form is built; reopening an existing form
                // skips it.
                SplashScreenManager.ShowForm(typeof(Splash));

                reportForm = new AdvReportForm();
                // When the user closes the form, the field is cleared and the repository dropped,
                // so the next call builds both again.
                reportForm.Disposed += ReportForm_Disposed;
            }

            // force the main form to be shown immediately
            reportForm.Show();
            SplashScreenManager.CloseForm(false);

            // restore the window, if it was minimized
            if (reportForm.WindowState == FormWindowState.Minimized)
            {
                // A minimized form is restored as maximized, not to its previous size.
                reportForm.WindowState = FormWindowState.Maximized;
            }

            reportForm.BringToFront();
        }

        private void ReportForm_Disposed(object sender, EventArgs e)
        {
            reportForm = null;
            Repository.Destroy();
        }

        public void Dispose()
        {
            // Skips a form already being disposed, which would otherwise re-enter disposal from
            // its own Disposed handler.
            if (reportForm != null && !reportForm.Disposing)
            {
                reportForm.Dispose();
            }

            context = null;
            Repository.Destroy();
        }
    }
}
