using Galbelix.Server.Win.Core;
using Galbelix.Server.Win.Settings;
using System;
using System.Windows.Forms;

namespace Galbelix.Server.Win.Forms
{
    /// <summary>
    /// Main form of the server: shows the settings, starts and stops the service, saves the
    /// settings and runs the self test. It lives hidden behind its tray icon.
    /// </summary>
    public partial class ServerConfig : Form
    {
        private bool allowVisible = true;
        private bool exiting;

        public ServerConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Application.Run makes the main form visible; the wanted state is kept here and
        /// enforced in SetVisibleCore.
        /// </summary>
        public void SetVisible(bool visible)
        {
            allowVisible = visible;
            if (visible)
            {
                Show();
                Activate();
            }
            else
            {
                Hide();
            }
        }

        protected override void SetVisibleCore(bool value)
        {
            if (!allowVisible && !IsHandleCreated)
            {
                // A hidden main form still needs its handle for the next-instance calls.
                CreateHandle();
            }
            base.SetVisibleCore(allowVisible && value);
        }

        private void ShowSettings()
        {
            var settings = SettingsManager.CurrentSettings;
            txtPort.Text = settings.Port;
            txtDb.Text = settings.DbSettings.DisplayedConnectionString;
            txtSysDb.Text = settings.SysDbSettings.DisplayedConnectionString;
            lblDurum.Text = Service.Context.IsRunning ? $"Çalışıyor: {settings.Uri}" : "Durduruldu";
            btnBaslat.Enabled = !Service.Context.IsRunning;
            btnDurdur.Enabled = Service.Context.IsRunning;
        }

        private void ServerConfig_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                ShowSettings();
            }
        }

        private void ServerConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close box hides the window; the tray menu's Çıkış ends the application.
            if (!exiting && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                SetVisible(false);
            }
        }

        private void btnBaslat_Click(object sender, EventArgs e)
        {
            try
            {
                Service.Context.Start();
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                MessageBox.Show($"Servis başlatılamadı:\r\n{ex.Message}");
            }
            ShowSettings();
        }

        private void btnDurdur_Click(object sender, EventArgs e)
        {
            Service.Context.Stop();
            ShowSettings();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            SettingsManager.CurrentSettings.Port = txtPort.Text.Trim();
            SettingsManager.SaveSettings();
            ShowSettings();
        }

        private async void btnTest_Click(object sender, EventArgs e)
        {
            btnTest.Enabled = false;
            await Test.Execute();
            btnTest.Enabled = true;
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            SetVisible(true);
        }

        private void menuGoster_Click(object sender, EventArgs e)
        {
            SetVisible(true);
        }

        private void menuCikis_Click(object sender, EventArgs e)
        {
            exiting = true;
            Close();
        }
    }
}
