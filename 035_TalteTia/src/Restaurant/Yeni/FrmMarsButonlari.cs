/*
 * Presents three print choices as a dialog and reports the chosen one through the public
 * btnSecenekleri field, which the caller can read once the form has closed.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni
{
    public class FrmMarsButonlari : System.Windows.Forms.Form
    {
        private Button btnMarsla;
        private Button btnYeniEklenenleriYazdir;
        private Button btnUrunSecYazdir;
        private Panel panel1;
        /// <summary>
        /// -1 means the form was closed without pressing a button; 1, 2 and 3 stand for btnMarsla,
        /// btnYeniEklenenleriYazdir and btnUrunSecYazdir.
        /// </summary>
        public int btnSecenekleri=-1;
        private System.ComponentModel.IContainer components = null;
        public FrmMarsButonlari()
        {
            InitializeComponent();
        }

        private void btnMarsla_Click(object sender, EventArgs e)
        {
            // Each click handler sets its code before Close, so the value is already in place when
            // the form shuts.
            btnSecenekleri = 1;
            this.Close();
        }

        private void btnYeniEklenenleriYazdir_Click(object sender, EventArgs e)
        {
            btnSecenekleri = 2;
            this.Close();
        }

        private void btnUrunSecYazdir_Click(object sender, EventArgs e)
        {
            btnSecenekleri = 3;
            this.Close();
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
            this.btnMarsla = new Button();
            this.btnYeniEklenenleriYazdir = new Button();
            this.btnUrunSecYazdir = new Button();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMarsla
            // 
            this.btnMarsla.BackColor = SystemColors.ControlDarkDark;
            this.btnMarsla.FlatStyle = FlatStyle.Flat;
            this.btnMarsla.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnMarsla.ForeColor = SystemColors.ButtonHighlight;
            this.btnMarsla.Location = new Point(23, 16);
            this.btnMarsla.Name = "btnMarsla";
            this.btnMarsla.Size = new Size(246, 64);
            this.btnMarsla.TabIndex = 0;
            this.btnMarsla.Text = "Sıradakini Yazdır";
            this.btnMarsla.UseVisualStyleBackColor = false;
            this.btnMarsla.Click += new EventHandler(this.btnMarsla_Click);
            // 
            // btnYeniEklenenleriYazdir
            // 
            this.btnYeniEklenenleriYazdir.BackColor = SystemColors.ControlDarkDark;
            this.btnYeniEklenenleriYazdir.FlatStyle = FlatStyle.Flat;
            this.btnYeniEklenenleriYazdir.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniEklenenleriYazdir.ForeColor = SystemColors.ButtonHighlight;
            this.btnYeniEklenenleriYazdir.Location = new Point(23, 86);
            this.btnYeniEklenenleriYazdir.Name = "btnYeniEklenenleriYazdir";
            this.btnYeniEklenenleriYazdir.Size = new Size(246, 64);
            this.btnYeniEklenenleriYazdir.TabIndex = 1;
            this.btnYeniEklenenleriYazdir.Text = "Yeni Eklenenleri Marşla";
            this.btnYeniEklenenleriYazdir.UseVisualStyleBackColor = false;
            this.btnYeniEklenenleriYazdir.Click += new EventHandler(this.btnYeniEklenenleriYazdir_Click);
            // 
            // btnUrunSecYazdir
            // 
            this.btnUrunSecYazdir.BackColor = SystemColors.ControlDarkDark;
            this.btnUrunSecYazdir.FlatStyle = FlatStyle.Flat;
            this.btnUrunSecYazdir.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnUrunSecYazdir.ForeColor = SystemColors.ButtonHighlight;
            this.btnUrunSecYazdir.Location = new Point(23, 156);
            this.btnUrunSecYazdir.Name = "btnUrunSecYazdir";
            this.btnUrunSecYazdir.Size = new Size(246, 64);
            this.btnUrunSecYazdir.TabIndex = 2;
            this.btnUrunSecYazdir.Text = "Ürün Seç Yazdır";
            this.btnUrunSecYazdir.UseVisualStyleBackColor = false;
            this.btnUrunSecYazdir.Click += new EventHandler(this.btnUrunSecYazdir_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnMarsla);
            this.panel1.Controls.Add(this.btnUrunSecYazdir);
            this.panel1.Controls.Add(this.btnYeniEklenenleriYazdir);
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(290, 235);
            this.panel1.TabIndex = 3;
            // 
            // FrmMarsButonlari
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(314, 267);
            this.Controls.Add(this.panel1);
            this.Name = "FrmMarsButonlari";
            this.Text = "Marşlama Seçenekleri";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
