// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemPopupBase: the settings shared by editors that drop down a popup (combo arrow button, popup events).
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase()
        {
            AppearanceDropDown = NewAppearance();
        }
        protected override void CreateDefaultButton() { Buttons.DefaultButton = new EditorButton(ButtonPredefines.Combo); Buttons.Add(Buttons.DefaultButton); }
        public override string EditorTypeName => "PopupBaseEdit";

        public bool PopupSizeable { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public AppearanceObject AppearanceDropDown { get; }

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public event CloseUpEventHandler CloseUp;

        protected internal void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
        protected internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
        protected internal void RaiseClosed(object sender, ClosedEventArgs e) => Closed?.Invoke(sender, e);
        protected internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase p)
            {
                // AppearanceDropDown is not copied here, unlike DevExpress, whose Assign copies
                // every setting of the source item, appearances included.
                PopupSizeable = p.PopupSizeable; ImmediatePopup = p.ImmediatePopup;
                QueryPopUp += p.QueryPopUp; Popup += p.Popup; Closed += p.Closed; CloseUp += p.CloseUp;
            }
        }
    }
}
