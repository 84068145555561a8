// Stand-in for DevExpress DevExpress.XtraEditors.PopupBaseEdit: a ButtonEdit whose combo arrow (or Alt+Down/F4) drops down a popup control in a Windows Forms ToolStripDropDown.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class PopupBaseEdit : ButtonEdit, DevExpress.Utils.Win.IPopupControl
    {
        ToolStripDropDown dropDown;
        PopupCloseMode closeMode;

        protected PopupBaseEdit()
        {
            MaskBox.MouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && (Properties.TextEditStyle == TextEditStyles.DisableTextEditor || Properties.ImmediatePopup && Properties.TextEditStyle != TextEditStyles.Standard))
                { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
            };
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }

        public bool IsPopupOpen => dropDown != null && dropDown.Visible;

        /// <summary>The control shown in the popup, filled from the current value.</summary>
        protected abstract Control CreatePopupControl();
        /// <summary>The value the popup control holds when it is accepted.</summary>
        protected abstract object GetPopupValue(Control popup);

        Control popupControl;

        /// <summary>Whether closing the popup by clicking elsewhere keeps its value (checked lists do; single-choice lists don't).</summary>
        protected virtual bool AcceptOnOuterClick => false;

        /// <summary>Whether the popup control is kept between openings (a lookup grid keeps its view).</summary>
        protected virtual bool KeepPopupControl => false;

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            if (popupControl == null || !KeepPopupControl)
            {
                popupControl = CreatePopupControl();
                if (popupControl == null) return;
                var host = new ToolStripControlHost(popupControl) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = popupControl.Size };
                // The last closed popup is disposed only now: Mono's message loop can still hold it as
                // its keyboard capture until another popup takes that over.
                dropDown?.Dispose();
                dropDown = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty, Size = new Size(popupControl.Width + 2, popupControl.Height + 2) };
                dropDown.Items.Add(host);
                dropDown.Closed += DropDown_Closed;
            }
            else OnPopupReopen(popupControl);
            closeMode = AcceptOnOuterClick ? PopupCloseMode.Normal : PopupCloseMode.Cancel;
            dropDown.Show(this, new Point(0, Height));
            popupControl.Focus();
            Properties.RaisePopup(this);
        }

        /// <summary>Refreshes a kept popup control before it is shown again.</summary>
        protected virtual void OnPopupReopen(Control popup) { }

        /// <summary>The window the popup is shown in (null while closed).</summary>
        public Control PopupWindow => IsPopupOpen ? dropDown : null;

        void DropDown_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            var pc = popupControl;
            if (!KeepPopupControl) popupControl = null;
            bool accept = closeMode != PopupCloseMode.Cancel;
            object value = accept ? GetPopupValue(pc) : EditValue;
            var cu = new CloseUpEventArgs(value, accept, closeMode);
            Properties.RaiseCloseUp(this, cu);
            if (cu.AcceptValue) SetEditValue(cu.Value, true);
            UpdateDisplay();
            Properties.RaiseClosed(this, new ClosedEventArgs(closeMode));
            MaskBox.Focus();
        }

        /// <summary>The popup window (and the control it hosts) is disposed with the editor, on the UI thread.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null) { var dd = dropDown; dropDown = null; popupControl = null; dd.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>Closes the popup taking its value.</summary>
        public virtual void ClosePopup() { ClosePopup(PopupCloseMode.Normal); }
        protected void ClosePopup(PopupCloseMode mode) { if (!IsPopupOpen) return; closeMode = mode; dropDown.Close(); }
        /// <summary>Closes the popup keeping the value the editor had.</summary>
        public virtual void CancelPopup() { if (!IsPopupOpen) return; closeMode = PopupCloseMode.Cancel; dropDown.Close(); }
        public void HidePopup() => CancelPopup();

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }
}
