/*
 * A fixed-size dialog, built entirely in code, collects what a bank-payment void needs: an
 * application from the given list, batch and STAN numbers and a terminal number. Its results are
 * public fields that the caller reads once ShowDialog returns OK, and they are filled only when
 * Tamam is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GmpSampleSim;

namespace ElraRa
{
    /// <summary>
    /// The bank-void dialog: the user picks the register's bank application and enters the batch, STAN
    /// and terminal number of the payment to void.
    /// </summary>
    public class FrmBankaIptal : Form
    {
        /// <summary>
        /// Both stay 0 when the text is not a valid unsigned number, because TryParse sets its out
        /// value to 0 on failure.
        /// </summary>
        public uint batchno;
        public uint stanno;
        public string TerminalNo = "";
        /// <summary>
        /// Starts as an empty instance, so it is not null even when no application gets picked.
        /// </summary>
        public ST_PAYMENT_APPLICATION_INFO pstPaymentApplicationInfoSelected = new ST_PAYMENT_APPLICATION_INFO();

        private readonly ComboBox cmbUygulama = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Width = 160 };
        private readonly TextBox txtBatch = new TextBox { Location = new Point(110, 42), Width = 160 };
        private readonly TextBox txtStan = new TextBox { Location = new Point(110, 72), Width = 160 };
        private readonly TextBox txtTerminal = new TextBox { Location = new Point(110, 102), Width = 160 };
        private readonly ST_PAYMENT_APPLICATION_INFO[] applications;

        public FrmBankaIptal(byte numberOfApplications, ST_PAYMENT_APPLICATION_INFO[] info)
        {
            applications = info;
            Text = "Banka İptal";
            ClientSize = new Size(290, 175);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // Shows at most numberOfApplications entries, bounded by the array's length, each
            // labelled with its name and u16BKMId.
            for (int i = 0; i < numberOfApplications && i < info.Length; i++)
                if (info[i] != null) cmbUygulama.Items.Add(info[i].name + " (" + info[i].u16BKMId + ")");
            if (cmbUygulama.Items.Count > 0) cmbUygulama.SelectedIndex = 0;
            Controls.Add(new Label { Text = "Uygulama", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Batch No", Location = new Point(12, 45), AutoSize = true });
            Controls.Add(new Label { Text = "Stan No", Location = new Point(12, 75), AutoSize = true });
            Controls.Add(new Label { Text = "Terminal No", Location = new Point(12, 105), AutoSize = true });
            Controls.AddRange(new Control[] { cmbUygulama, txtBatch, txtStan, txtTerminal });
            // DialogResult OK closes the dialog only after the Click handler has run, so the
            // fields are set before ShowDialog returns.
            var btnTamam = new Button { Text = "Tamam", Location = new Point(195, 135), DialogResult = DialogResult.OK };
            btnTamam.Click += BtnTamam_Click;
            Controls.Add(btnTamam);
            AcceptButton = btnTamam;
        }

        /// <summary>
        /// Reads the inputs; the selected application replaces the default only when one is
        /// selected and its array slot is non-null.
        /// </summary>
        private void BtnTamam_Click(object sender, EventArgs e)
        {
            uint.TryParse(txtBatch.Text, out batchno);
            uint.TryParse(txtStan.Text, out stanno);
            TerminalNo = txtTerminal.Text;
            if (cmbUygulama.SelectedIndex >= 0 && applications[cmbUygulama.SelectedIndex] != null)
                pstPaymentApplicationInfoSelected = applications[cmbUygulama.SelectedIndex];
        }
    }
}
