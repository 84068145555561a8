/*
 * A four-button choice dialog: each click handler stores a code in the public field secim and
 * closes the form, so a caller shows the form and reads secim afterwards (1, 2 or 3 for the three
 * actions, 0 for cancel).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalteTia.Restaurant.Yeni.Satislar
{
    public class FrmIslemSecim : Form
    {
        private SimpleButton btnSecim, btnAdresGoster, btnHaritadaGoster, btnIptal;

        /// <summary>
        /// Only the button handlers change it, so a close without a click leaves 0, the same as
        /// cancel.
        /// </summary>
        public int secim = 0;

        public FrmIslemSecim()
        {
            InitializeComponent();
        }

        private void btnSecim_Click(object sender, EventArgs e)
        {
            secim = 1;
            Close();
        }

        private void btnAdresGoster_Click(object sender, EventArgs e)
        {
            secim = 2;
            Close();
        }

        private void btnHaritadaGoster_Click(object sender, EventArgs e)
        {
            secim = 3;
            Close();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            secim = 0;
            Close();
        }
        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All buttons dock to the top, and the control added last docks first, so they are added
        /// in reverse to put btnSecim on top.
        /// </summary>
        private void InitializeComponent()
        {
            btnSecim = new SimpleButton();
            btnAdresGoster = new SimpleButton();
            btnHaritadaGoster = new SimpleButton();
            btnIptal = new SimpleButton();

            SuspendLayout();

            btnSecim.Appearance.BackColor = Color.FromArgb(52, 73, 94);
            btnSecim.Appearance.BorderColor = Color.White;
            btnSecim.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            btnSecim.Appearance.FontSizeDelta = 1;
            btnSecim.Appearance.ForeColor = Color.Transparent;
            btnSecim.Appearance.Options.UseBackColor = true;
            btnSecim.Appearance.Options.UseBorderColor = true;
            btnSecim.Appearance.Options.UseFont = true;
            btnSecim.Appearance.Options.UseForeColor = true;
            btnSecim.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btnSecim.Dock = DockStyle.Top;
            btnSecim.Location = new Point(0, 0);
            btnSecim.Name = "btnSecim";
            btnSecim.Size = new Size(301, 60);
            btnSecim.TabIndex = 0;
            btnSecim.Text = "Seçim";
            btnSecim.Click += new EventHandler(btnSecim_Click);

            btnAdresGoster.Appearance.BackColor = Color.FromArgb(52, 73, 94);
            btnAdresGoster.Appearance.BorderColor = Color.White;
            btnAdresGoster.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            btnAdresGoster.Appearance.FontSizeDelta = 1;
            btnAdresGoster.Appearance.ForeColor = Color.Transparent;
            btnAdresGoster.Appearance.Options.UseBackColor = true;
            btnAdresGoster.Appearance.Options.UseBorderColor = true;
            btnAdresGoster.Appearance.Options.UseFont = true;
            btnAdresGoster.Appearance.Options.UseForeColor = true;
            btnAdresGoster.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btnAdresGoster.Dock = DockStyle.Top;
            btnAdresGoster.Location = new Point(0, 60);
            btnAdresGoster.Name = "btnAdresGoster";
            btnAdresGoster.Size = new Size(301, 60);
            btnAdresGoster.TabIndex = 1;
            btnAdresGoster.Text = "Adres Göster";
            btnAdresGoster.Click += new EventHandler(btnAdresGoster_Click);

            btnHaritadaGoster.Appearance.BackColor = Color.FromArgb(52, 73, 94);
            btnHaritadaGoster.Appearance.BorderColor = Color.White;
            btnHaritadaGoster.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            btnHaritadaGoster.Appearance.FontSizeDelta = 1;
            btnHaritadaGoster.Appearance.ForeColor = Color.Transparent;
            btnHaritadaGoster.Appearance.Options.UseBackColor = true;
            btnHaritadaGoster.Appearance.Options.UseBorderColor = true;
            btnHaritadaGoster.Appearance.Options.UseFont = true;
            btnHaritadaGoster.Appearance.Options.UseForeColor = true;
            btnHaritadaGoster.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btnHaritadaGoster.Dock = DockStyle.Top;
            btnHaritadaGoster.Location = new Point(0, 120);
            btnHaritadaGoster.Name = "btnHaritadaGoster";
            btnHaritadaGoster.Size = new Size(301, 60);
            btnHaritadaGoster.TabIndex = 2;
            btnHaritadaGoster.Text = "Haritada Göster";
            btnHaritadaGoster.Click += new EventHandler(btnHaritadaGoster_Click);

            btnIptal.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            btnIptal.Appearance.BorderColor = Color.White;
            btnIptal.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            btnIptal.Appearance.FontSizeDelta = 1;
            btnIptal.Appearance.ForeColor = Color.Transparent;
            btnIptal.Appearance.Options.UseBackColor = true;
            btnIptal.Appearance.Options.UseBorderColor = true;
            btnIptal.Appearance.Options.UseFont = true;
            btnIptal.Appearance.Options.UseForeColor = true;
            btnIptal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btnIptal.Dock = DockStyle.Top;
            btnIptal.Location = new Point(0, 180);
            btnIptal.Name = "btnIptal";
            btnIptal.Size = new Size(301, 40);
            btnIptal.TabIndex = 3;
            btnIptal.Text = "İptal";
            btnIptal.Click += new EventHandler(btnIptal_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(301, 221);
            ControlBox = false;
            Controls.Add(btnIptal);
            Controls.Add(btnHaritadaGoster);
            Controls.Add(btnAdresGoster);
            Controls.Add(btnSecim);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmIslemSecim";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "İşlem Seçimi";

            ResumeLayout(false);
        }
        #endregion
    }
}
