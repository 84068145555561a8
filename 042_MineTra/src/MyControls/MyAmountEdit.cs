/*
 * A spin editor for amounts that ignores the mouse wheel, so scrolling over a form cannot change
 * the value, and selects its whole text on click, so a typed amount replaces the old one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace MineTra.MyControls
{
    public class MyAmountEdit : DevExpress.XtraEditors.SpinEdit

    {
        /// <summary>
        /// Container created by InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MyAmountEdit()
            : base()
        {

            InitializeComponent();
            this.Properties.AllowMouseWheel = false;
            this.Click += new EventHandler(MyAmountEdit_Click);

        }

        private void MyAmountEdit_Click(object sender, EventArgs e)
        {
            this.SelectAll();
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
