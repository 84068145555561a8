/*
 * Extends the DevExpress date editor with a fixed day/month/year input mask, a clear button and
 * checks that run when focus leaves the control. The constructor sets the mask and the lower date
 * bound and wires every handler, so nothing has to be called afterwards. On leave, two flags
 * decide the outcome: BosGecilebilsin decides whether an empty editor is filled with today's date,
 * and FarkliYildaUyariVer decides whether a date outside the current year asks for confirmation,
 * resetting to today on No.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace MineTra.MyControls
{
    public class ID_Tarih : DevExpress.XtraEditors.DateEdit
    {
        private bool _FarkliYildaUyariVer = true;
        private bool _BosGecilebilsin = false;
        private System.ComponentModel.IContainer components = null;

        public ID_Tarih()
            : base()
        {

            InitializeComponent();

            this.Properties.EditMask = "99/99/0000";
            this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.Properties.Mask.EditMask = "99/99/0000";
            // The lower bound is read from the clock once, at construction, so it is 110 years
            // before the moment the control was created and does not move while the form stays
            // open.
            this.Properties.MinValue = DateTime.Now.AddYears(-110);
            this.Leave += new EventHandler(YKTarih_Leave);
            this.KeyDown += new KeyEventHandler(YKTarih_KeyDown);
            this.Click += new EventHandler(YKTarih_Click);
            this.ParseEditValue += new ConvertEditValueEventHandler(YKTarih_ParseEditValue);
            this.ButtonClick += new ButtonPressedEventHandler(YKTarih_ButtonClick);
            // Replaces the default buttons with a drop-down button and a "T" glyph button, which
            // sits at index 1.
            this.Properties.Buttons.Clear();
            this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            EditorButton btn = new DevExpress.XtraEditors.Controls.EditorButton();
            btn.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btn.Caption = "T";
            this.Properties.Buttons.Add(btn);
        }


        /// <summary>
        /// Turns an empty typed string into a null value and marks it handled, so the editor's own
        /// parsing is skipped; a null or any non-empty value falls through to the editor's own
        /// parsing.
        /// </summary>
        private void YKTarih_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if ("".Equals(e.Value))
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the text when the button at index 1, the "T" button, is pressed.
        /// </summary>
        private void YKTarih_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            { this.Text = ""; }
        }

        /// <summary>
        /// The DefaultValue attribute matches the field initializer, so the designer only
        /// serializes this property when it is set to false.
        /// </summary>
        [DefaultValue(true)]
        public bool FarkliYildaUyariVer
        {
            get
            {
                return _FarkliYildaUyariVer;
            }

            set
            {
                _FarkliYildaUyariVer = value;
            }
        }

        [DefaultValue(false)]
        public bool BosGecilebilsin
        {
            get
            {
                return _BosGecilebilsin;
            }

            set
            {
                _BosGecilebilsin = value;
            }
        }


        /// <summary>
        /// When the text shows only the blank placeholder, moves the caret to the start so input
        /// fills the mask from the first position; the KeyDown handler below does the same for
        /// keyboard entry.
        /// </summary>
        private void YKTarih_Click(object sender, EventArgs e)
        {
            if (this.Text == "__.__.____")
                this.SelectionStart = 0;
        }



        private void YKTarih_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Text == "__.__.____")
                this.SelectionStart = 0;
        }



        private void YKTarih_Leave(object sender, EventArgs e)
        {
            // Filling an empty editor with today first means that value always has the current
            // year, so the warning below cannot fire for it.
            if (!_BosGecilebilsin)
            {
                if ((this.EditValue == null) || (this.Text == "__.__.____"))
                    ((DateEdit)sender).DateTime = DateTime.Now;
            }

            if (_FarkliYildaUyariVer)
            {
                if ((this.EditValue != null) && (this.Text != "__.__.____"))
                    if (!(this.DateTime.Year == DateTime.Now.Year))
                    {
                        // Answering No replaces the date with today and puts focus back on this
                        // control; answering Yes keeps the date as entered.
                        DialogResult Sonuc = MessageBox.Show("Bulunduğunuz yıldan farklı bir yıl için işlem yapmaktasınız, devam etmek istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (Sonuc == DialogResult.No)
                        {
                            ((DateEdit)sender).DateTime = DateTime.Now;
                            ((DevExpress.XtraEditors.DateEdit)sender).Select();
                            ((DevExpress.XtraEditors.DateEdit)sender).Focus();
                        }
                    }
            }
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
            components = new System.ComponentModel.Container();
        }
    }
}
