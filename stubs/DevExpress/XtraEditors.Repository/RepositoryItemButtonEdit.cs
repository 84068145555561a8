// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit: the settings of a ButtonEdit (its Buttons, TextEditStyle, ButtonClick).
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        /// <summary>
        /// This stub keeps the buttons' border style only for Assign to copy, with no ButtonsStyle
        /// property to read or set it, unlike DevExpress, where ButtonsStyle exposes it.
        /// </summary>
        BorderStyles buttonsStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            CreateDefaultButton();
        }
        protected virtual void CreateDefaultButton() { Buttons.DefaultButton = new EditorButton(ButtonPredefines.Ellipsis); Buttons.Add(Buttons.DefaultButton); }

        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        protected internal virtual void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);

        protected override BaseEdit CreateEditorInstance() => new ButtonEdit();

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b)
            {
                textEditStyle = b.textEditStyle; buttonsStyle = b.buttonsStyle;
                Buttons.Assign(b.Buttons);
                ButtonClick += b.ButtonClick; ButtonPressed += b.ButtonPressed;
                OnPropertiesChanged();
            }
        }
    }
}
