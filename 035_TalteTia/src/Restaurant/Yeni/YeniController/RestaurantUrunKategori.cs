/*
 * A tile control holding one button that fills it. btnKategori is public, so its text, Tag and
 * click handling are set from outside; this control wires no events of its own.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TalteTia.Restaurant.Yeni.YeniController
{
    /// <summary>A product-group tile of the product list; its button Tag is "GrupKodID|Alt" (or "GERI").</summary>
    public class RestaurantUrunKategori : UserControl
    {
        public SimpleButton btnKategori;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The control's 146×52 size matches the button's, so the tile starts fully covered before
        /// docking resizes it.
        /// </summary>
        public RestaurantUrunKategori()
        {
            InitializeComponent();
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
        /// Dock Fill keeps the button covering the whole tile when resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnKategori = new SimpleButton();
            this.SuspendLayout();
            // 
            // btnKategori
            // 
            this.btnKategori.Appearance.BackColor = Color.FromArgb(44, 62, 80);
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
            // RestaurantUrunKategori
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnKategori);
            this.Name = "RestaurantUrunKategori";
            this.Size = new Size(146, 52);
            this.ResumeLayout(false);
        }
    }
}
