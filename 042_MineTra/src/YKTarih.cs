/*
 * A DevExpress date editor with a fixed "99/99/0000" entry mask, a drop-down button and a second
 * glyph button that clears the text. An empty string is parsed as a null date. When focus leaves,
 * an empty value is filled with the current date-time unless BosGecilebilsin allows blanks. The
 * year is then compared with the current year, and a Yes/No prompt can reset the value. Click and
 * key presses on the empty placeholder text put the caret at the start.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MineTra
{
    public class YKTarih : DateEdit
    {
        private bool _FarkliYildaUyariVer = true;
        private bool _BosGecilebilsin = false;

        public YKTarih()
        {
            InitializeComponent();
            this.Properties.EditMask = "99/99/0000";
            this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.Properties.Mask.EditMask = "99/99/0000";
            
            // Evaluated once at construction, so the lower limit is 110 years before the moment
            // the control was created.
            this.Properties.MinValue = DateTime.Now.AddYears(-110);

            this.Leave += new EventHandler(YKTarih_Leave);
            this.KeyDown += new KeyEventHandler(YKTarih_KeyDown);
            this.Click += new EventHandler(YKTarih_Click);
            // These handlers are wired after InitializeComponent, so every instance gets them
            // regardless of designer settings.
            this.ParseEditValue += new ConvertEditValueEventHandler(YKTarih_ParseEditValue);
            this.ButtonClick += new ButtonPressedEventHandler(YKTarih_ButtonClick);

            // Replaces the default buttons with a drop-down button and a glyph button captioned "T".
            this.Properties.Buttons.Clear();
            this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            EditorButton btnToday = new EditorButton();
            btnToday.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnToday.Caption = "T";
            // The glyph button lands at index 1 because the buttons are cleared and the combo
            // button is added first; YKTarih_ButtonClick depends on that position.
            this.Properties.Buttons.Add(btnToday);
        }

        private void YKTarih_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Marking the event handled keeps the editor from trying to parse "" as a date, so the
            // value stays null.
            if ("".Equals(e.Value))
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        private void YKTarih_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                // Only the glyph button at index 1 clears the text; the combo button at index 0
                // keeps its normal drop-down behaviour.
                this.Text = "";
            }
        }
         
        /// <summary>
        /// DefaultValue only guides designer serialization; the real starting value comes from the
        /// field initializer.
        /// </summary>
        [DefaultValue(true)]
        public bool FarkliYildaUyariVer
        {
            get
            {
                return this._FarkliYildaUyariVer;
            }
            set
            {
                this._FarkliYildaUyariVer = value;
            }
        }

        [DefaultValue(false)]
        public bool BosGecilebilsin
        {
            get
            {
                return this._BosGecilebilsin;
            }
            set
            {
                this._BosGecilebilsin = value;
            }
        }

        private void YKTarih_Click(object sender, EventArgs e)
        {
            // The comparison is against the literal placeholder text, so the caret moves only when
            // nothing has been typed.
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
            // The fill-in runs before the year check, so a value filled in here has the current
            // year and causes no prompt.
            if (_BosGecilebilsin == false)
            {
                if (this.EditValue == null || this.Text == "__.__.____")
                    (sender as DateEdit).DateTime = DateTime.Now;
            }

            if (_FarkliYildaUyariVer)
            {
                if (this.Text != "__.__.____" && this.EditValue != null)
                    if (this.DateTime.Year != DateTime.Now.Year)
                    {
                        // Answering No puts back the current date-time and returns focus to the
                        // editor, so the user stays on it to re-enter the date.
                        DialogResult dResult = MessageBox.Show("Bulunduğunuz yıldan farklı bir yıl için işlem yapmaktasınız, devam etmek istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dResult == System.Windows.Forms.DialogResult.No)
                        {
                            (sender as DateEdit).DateTime = DateTime.Now;
                            (sender as DateEdit).Select();
                            (sender as DateEdit).Focus();
                        }
                    }
            }
        }

        /// <summary>
        /// Releases the components container created in InitializeComponent before the base editor
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        /// <summary>
        /// Stays null until InitializeComponent runs in the constructor, which is why Dispose
        /// checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
