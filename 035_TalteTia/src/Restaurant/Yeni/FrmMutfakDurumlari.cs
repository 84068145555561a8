/*
 * Shows a kitchen-status note for one order line and lets the user open an editor for it. The
 * constructor keeps the row handle, the line id and the shared SqlCommand. Duzenle opens
 * FrmMutfakUrunuDuzenle modally with the command and line id, and Kapat closes this form. The
 * title, label and text box are public, and this form's code never fills them, so their content
 * comes from the code that creates the form.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni
{
    public class FrmMutfakDurumlari : System.Windows.Forms.Form
    {
        int FocusedRowHandle;
        int KalemID;
        SqlCommand Sorgu;
        public LabelControl lbBaslik;
        public Label lblAciklama;
        private Button btnKapat;
        private Panel panel1;
        private PanelControl panelControl1;
        public TextBox txtAciklama;
        private Button btnMutfakDurumuDuzenle;
        private System.ComponentModel.IContainer components = null;
        public FrmMutfakDurumlari(int FocusedRowHandle,int KalemID,SqlCommand Sorgu)
        {
            InitializeComponent();
            this.FocusedRowHandle = FocusedRowHandle;
            this.KalemID = KalemID;
            this.Sorgu = Sorgu;

        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnMutfakDurumuDuzenle_Click(object sender, EventArgs e)
        {
            // The editor gets the same SqlCommand this form was given, along with the line id.
            FrmMutfakUrunuDuzenle frm = new FrmMutfakUrunuDuzenle(Sorgu,KalemID);
            frm.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the editor closes, and this form stays open afterwards.
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbBaslik = new LabelControl();
            this.lblAciklama = new Label();
            this.btnKapat = new Button();
            this.panel1 = new Panel();
            this.panelControl1 = new PanelControl();
            this.txtAciklama = new TextBox();
            this.btnMutfakDurumuDuzenle = new Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbBaslik
            // 
            this.lbBaslik.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lbBaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbBaslik.AutoSizeMode = LabelAutoSizeMode.None;
            this.lbBaslik.Dock = DockStyle.Top;
            this.lbBaslik.Location = new Point(2, 2);
            this.lbBaslik.Name = "lbBaslik";
            this.lbBaslik.Size = new Size(280, 32);
            this.lbBaslik.TabIndex = 0;
            this.lbBaslik.Text = "Ürün Mutfak Durumları";
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Dock = DockStyle.Fill;
            this.lblAciklama.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblAciklama.ForeColor = Color.Black;
            this.lblAciklama.Location = new Point(0, 0);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new Size(57, 20);
            this.lblAciklama.TabIndex = 1;
            this.lblAciklama.Text = "label1";
            // 
            // btnKapat
            // 
            this.btnKapat.BackColor = Color.DarkSlateGray;
            this.btnKapat.Dock = DockStyle.Bottom;
            this.btnKapat.FlatStyle = FlatStyle.Flat;
            this.btnKapat.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.ForeColor = SystemColors.ButtonHighlight;
            this.btnKapat.Location = new Point(0, 343);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(284, 53);
            this.btnKapat.TabIndex = 0;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Gray;
            this.panel1.Controls.Add(this.panelControl1);
            this.panel1.Controls.Add(this.lblAciklama);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(284, 396);
            this.panel1.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnMutfakDurumuDuzenle);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.lbBaslik);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(284, 343);
            this.panelControl1.TabIndex = 3;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Dock = DockStyle.Top;
            this.txtAciklama.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.txtAciklama.Location = new Point(2, 34);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new Size(280, 248);
            this.txtAciklama.TabIndex = 2;
            // 
            // btnMutfakDurumuDuzenle
            // 
            this.btnMutfakDurumuDuzenle.BackColor = Color.Brown;
            this.btnMutfakDurumuDuzenle.Dock = DockStyle.Bottom;
            this.btnMutfakDurumuDuzenle.FlatStyle = FlatStyle.Flat;
            this.btnMutfakDurumuDuzenle.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnMutfakDurumuDuzenle.ForeColor = SystemColors.ButtonHighlight;
            this.btnMutfakDurumuDuzenle.Location = new Point(2, 288);
            this.btnMutfakDurumuDuzenle.Name = "btnMutfakDurumuDuzenle";
            this.btnMutfakDurumuDuzenle.Size = new Size(280, 53);
            this.btnMutfakDurumuDuzenle.TabIndex = 3;
            this.btnMutfakDurumuDuzenle.Text = "Duzenle";
            this.btnMutfakDurumuDuzenle.UseVisualStyleBackColor = false;
            this.btnMutfakDurumuDuzenle.Click += new EventHandler(this.btnMutfakDurumuDuzenle_Click);
            // 
            // FrmMutfakDurumlari
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 396);
            this.Controls.Add(this.panel1);
            this.Name = "FrmMutfakDurumlari";
            this.Text = "Kalem Mutfak Durumları";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
