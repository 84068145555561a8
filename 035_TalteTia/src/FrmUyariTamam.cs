/*
 * Shows a question in a large centered label above a row of two equal buttons; each button sets
 * sonuc and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalteTia
{
    /// <summary>
    /// Yes/no confirmation of the POS screens: the caller writes the question into lbBilgi and
    /// reads sonuc after the dialog closes (true only for Evet; closing the window gives false).
    /// </summary>
    public class FrmUyariTamam : Form
    {
        public bool sonuc = false;
        public Label lbBilgi;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnEvet;
        private DevExpress.XtraEditors.SimpleButton btnHayir;
        private System.ComponentModel.IContainer components = null;

        public FrmUyariTamam()
        {
            InitializeComponent();
        }

        private void btnEvet_Click(object sender, EventArgs e)
        {
            sonuc = true;
            Close();
        }

        private void btnHayir_Click(object sender, EventArgs e)
        {
            sonuc = false;
            Close();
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
        /// The button row is added after the label, so docking places it at the bottom first and
        /// the label fills the space left above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbBilgi = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnEvet = new DevExpress.XtraEditors.SimpleButton();
            this.btnHayir = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbBilgi
            // 
            this.lbBilgi.Dock = DockStyle.Fill;
            this.lbBilgi.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lbBilgi.Name = "lbBilgi";
            this.lbBilgi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnEvet, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnHayir, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Bottom;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(420, 55);
            // 
            // btnEvet
            // 
            this.btnEvet.Dock = DockStyle.Fill;
            this.btnEvet.Name = "btnEvet";
            this.btnEvet.Text = "Evet";
            this.btnEvet.Click += new EventHandler(this.btnEvet_Click);
            // 
            // btnHayir
            // 
            this.btnHayir.Dock = DockStyle.Fill;
            this.btnHayir.Name = "btnHayir";
            this.btnHayir.Text = "Hayır";
            this.btnHayir.Click += new EventHandler(this.btnHayir_Click);
            // 
            // FrmUyariTamam
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 200);
            this.Controls.Add(this.lbBilgi);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmUyariTamam";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Uyarı";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
