/*
 * Builds twelve keys and a full-width Tamam button, and edits Hedef's text in place. The hosting
 * form sets Hedef and listens for Tamam.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalteTia.Controller
{
    /// <summary>
    /// On-screen number pad of the quick sale: digits, the decimal separator and C edit the text
    /// of Hedef (the quantity box); Tamam raises the Tamam event.
    /// </summary>
    public class NumPad : UserControl
    {
        public Control Hedef;
        public event EventHandler Tamam;

        private TableLayoutPanel tableLayoutPanel1;
        private System.ComponentModel.IContainer components = null;

        public NumPad()
        {
            InitializeComponent();
        }

        private void Tus_Click(object sender, EventArgs e)
        {
            // With no target set, every key is ignored.
            if (Hedef == null) return;
            string tus = ((Control)sender).Text;
            // Example: Hedef shows 0, so pressing 5 replaces it to give 5, then 2 gives 52. The
            // separator is appended only once, and C always resets the text to 0.
            if (tus == "C")
                Hedef.Text = "0";
            else if (tus == System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            {
                if (!Hedef.Text.Contains(tus)) Hedef.Text += tus;
            }
            else if (Hedef.Text == "0" || Hedef.Text.Length == 0)
                Hedef.Text = tus;
            else
                Hedef.Text += tus;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Tamam?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Key i goes to column i % 3 and row i / 3, so the twelve keys fill rows 0 to 3 and Tamam
        /// spans row 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.RowCount = 5;
            for (int i = 0; i < 3; i++) this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            for (int i = 0; i < 5; i++) this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            string[] tuslar = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "C", "0", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator };
            for (int i = 0; i < tuslar.Length; i++)
            {
                Button btn = new Button();
                btn.Dock = DockStyle.Fill;
                btn.Font = new Font("Tahoma", 12F, FontStyle.Bold);
                btn.Name = "btn" + i;
                btn.Text = tuslar[i];
                btn.Click += new EventHandler(this.Tus_Click);
                this.tableLayoutPanel1.Controls.Add(btn, i % 3, i / 3);
            }
            Button btnTamam = new Button();
            btnTamam.Dock = DockStyle.Fill;
            btnTamam.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            btnTamam.Name = "btnTamam";
            btnTamam.Text = "Tamam";
            btnTamam.Click += new EventHandler(this.btnTamam_Click);
            this.tableLayoutPanel1.Controls.Add(btnTamam, 0, 4);
            this.tableLayoutPanel1.SetColumnSpan(btnTamam, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // NumPad
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "NumPad";
            this.Size = new Size(240, 220);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
