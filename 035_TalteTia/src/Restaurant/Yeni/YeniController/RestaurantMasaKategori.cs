/*
 * Builds a 146x52 user control that a single bold white-on-dark-blue category button fills
 * completely.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TalteTia.Restaurant.Yeni.YeniController
{
    public class RestaurantMasaKategori : UserControl
    {
        public SimpleButton btnKategori;
        public string ozelmod = "H";
        private System.ComponentModel.IContainer components = null;

        public RestaurantMasaKategori()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so this branch only runs if other code
            // sets it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button is docked to fill, so resizing the control resizes the button with it.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnKategori = new SimpleButton();
            this.SuspendLayout();
            // 
            // btnKategori
            // 
            this.btnKategori.Appearance.BackColor = Color.FromArgb(52, 73, 94);
            this.btnKategori.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnKategori.Appearance.ForeColor = Color.White;
            this.btnKategori.Appearance.Options.UseBackColor = true;
            this.btnKategori.Appearance.Options.UseFont = true;
            this.btnKategori.Appearance.Options.UseForeColor = true;
            this.btnKategori.ButtonStyle = BorderStyles.HotFlat;
            this.btnKategori.Dock = DockStyle.Fill;
            this.btnKategori.Location = new Point(0, 0);
            this.btnKategori.Name = "btnKategori";
            this.btnKategori.Size = new Size(146, 52);
            this.btnKategori.TabIndex = 0;
            this.btnKategori.Text = "KATEGORI";
            // 
            // RestaurantMasaKategori
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnKategori);
            this.Name = "RestaurantMasaKategori";
            this.Size = new Size(146, 52);
            this.ResumeLayout(false);
        }
    }
}
