/*
 * Collects tax and invoice details in a dialog. The constructor's Tip reveals either the ID-type
 * radio choice or the document-type panel, and Load hides the invoice number when the caller has
 * set cariTahsilatTipi to Nakit. Pressing Tamam copies the inputs into the public fields and
 * closes the form, so the caller reads verginumarasi, faturanumarasi, secim and belgetipi after it
 * closes. If the form is closed any other way, these fields keep their defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalteTia.Controller
{
    public class FrmIngenicoFaturaBilgi : Form
    {
        public int belgetipi;

        private Label label1;
        private Label label2;
        private DevExpress.XtraEditors.TextEdit txtVergiNumarasi;
        private DevExpress.XtraEditors.TextEdit txtFaturaNumarasi;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.RadioGroup txtSecim;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Label label3;
        private DevExpress.XtraEditors.ComboBoxEdit txtBelgeTipi;

        public string verginumarasi = "";
        public string faturanumarasi = "";
        public bool secim = false;
        /// <summary>
        /// Must be set before the form is shown, because Load reads it only once.
        /// </summary>
        public BRIRODOR.GenelEnumlar.CariTahsilatTipi cariTahsilatTipi = BRIRODOR.GenelEnumlar.CariTahsilatTipi.Veresiye;
        private System.ComponentModel.IContainer components = null;
        public FrmIngenicoFaturaBilgi(string Tip)
        {
            InitializeComponent();

            // Any other Tip value leaves both the radio group and the panel hidden.
            switch (Tip)
            {
                case "Ingenico":
                    txtSecim.Visible = true;
                    break;
                case "Hugin":
                    panel1.Visible = true;
                    break;
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // secim is true only for the exact TC Kimlik text; the default "Vergi No Kullan" gives
            // false.
            if (Convert.ToString(txtSecim.EditValue) == "TC Kimlik No Kullan")
            {
                secim = true;
            }
            else
            {
                secim = false;
            }
            verginumarasi = txtVergiNumarasi.Text;
            faturanumarasi = txtFaturaNumarasi.Text;
            // Items map FATURA to 1, E-FATURA to 2 and E-ARŞİV to 3; with no item selected,
            // SelectedIndex is -1, giving 0.
            belgetipi = (txtBelgeTipi.SelectedIndex+1);
            this.Close();
        }

        private void FrmIngenicoFaturaBilgi_Load(object sender, EventArgs e)
        {
            if (cariTahsilatTipi==BRIRODOR.GenelEnumlar.CariTahsilatTipi.Nakit)
            {
                label2.Visible = false;
                txtFaturaNumarasi.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtVergiNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.txtFaturaNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.txtSecim = new DevExpress.XtraEditors.RadioGroup();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.txtBelgeTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecim.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeTipi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new Point(5, 10);
            this.label1.Margin = new Padding(0, 5, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(129, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vergi Numarası : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Bottom;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new Point(5, 51);
            this.label2.Margin = new Padding(0, 0, 0, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(129, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Fatura Numarası :";
            // 
            // txtVergiNumarasi
            // 
            this.txtVergiNumarasi.Dock = DockStyle.Fill;
            this.txtVergiNumarasi.Location = new Point(137, 5);
            this.txtVergiNumarasi.Margin = new Padding(3, 0, 3, 3);
            this.txtVergiNumarasi.Name = "txtVergiNumarasi";
            this.txtVergiNumarasi.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.txtVergiNumarasi.Properties.Appearance.Options.UseFont = true;
            this.txtVergiNumarasi.Properties.MaxLength = 12;
            this.txtVergiNumarasi.Size = new Size(186, 26);
            this.txtVergiNumarasi.TabIndex = 2;
            // 
            // txtFaturaNumarasi
            // 
            this.txtFaturaNumarasi.Dock = DockStyle.Bottom;
            this.txtFaturaNumarasi.EditValue = "";
            this.txtFaturaNumarasi.Location = new Point(137, 47);
            this.txtFaturaNumarasi.Margin = new Padding(3, 0, 3, 0);
            this.txtFaturaNumarasi.Name = "txtFaturaNumarasi";
            this.txtFaturaNumarasi.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.txtFaturaNumarasi.Properties.Appearance.Options.UseFont = true;
            this.txtFaturaNumarasi.Properties.MaxLength = 16;
            this.txtFaturaNumarasi.Size = new Size(186, 26);
            this.txtFaturaNumarasi.TabIndex = 3;
            // 
            // btnTamam
            // 
            this.btnTamam.Appearance.Font = new Font("Tahoma", 12F);
            this.btnTamam.Appearance.Options.UseFont = true;
            this.btnTamam.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTamam.Dock = DockStyle.Bottom;
            this.btnTamam.Location = new Point(0, 151);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new Size(331, 42);
            this.btnTamam.TabIndex = 4;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new EventHandler(this.btnTamam_Click);
            // 
            // txtSecim
            // 
            this.txtSecim.Dock = DockStyle.Fill;
            this.txtSecim.EditValue = "Vergi No Kullan";
            this.txtSecim.Location = new Point(0, 0);
            this.txtSecim.Name = "txtSecim";
            this.txtSecim.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.txtSecim.Properties.Appearance.Options.UseFont = true;
            this.txtSecim.Properties.Columns = 2;
            this.txtSecim.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtSecim.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TC Kimlik No Kullan", "TC Kimlik No Kullan"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Vergi No Kullan", "Vergi No Kullan")});
            this.txtSecim.Size = new Size(331, 34);
            this.txtSecim.TabIndex = 7;
            this.txtSecim.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 192F));
            this.tableLayoutPanel1.Controls.Add(this.txtFaturaNumarasi, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtVergiNumarasi, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new Point(0, 73);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(5);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 51.28205F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 48.71795F));
            this.tableLayoutPanel1.Size = new Size(331, 78);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtBelgeTipi);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(331, 39);
            this.panel1.TabIndex = 9;
            this.panel1.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new Point(5, 12);
            this.label3.Margin = new Padding(0, 5, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(79, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "Belge Tipi :";
            // 
            // txtBelgeTipi
            // 
            this.txtBelgeTipi.EditValue = "FATURA";
            this.txtBelgeTipi.Location = new Point(137, 7);
            this.txtBelgeTipi.Margin = new Padding(3, 0, 3, 3);
            this.txtBelgeTipi.Name = "txtBelgeTipi";
            this.txtBelgeTipi.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.txtBelgeTipi.Properties.Appearance.Options.UseFont = true;
            this.txtBelgeTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBelgeTipi.Properties.Items.AddRange(new object[] {
            "FATURA",
            "E-FATURA",
            "E-ARŞİV"});
            this.txtBelgeTipi.Properties.MaxLength = 12;
            this.txtBelgeTipi.Size = new Size(186, 26);
            this.txtBelgeTipi.TabIndex = 3;
            // 
            // FrmIngenicoFaturaBilgi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(331, 193);
            this.Controls.Add(this.txtSecim);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnTamam);
            this.Name = "FrmIngenicoFaturaBilgi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fatura Bilgi";
            this.Load += new EventHandler(this.FrmIngenicoFaturaBilgi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecim.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeTipi.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
