// Stand-in for DevExpress XtraVerticalGrid (PropertyGridControl, PropertyDescriptionControl): a property grid over the Windows Forms PropertyGrid.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>Shows and edits the properties of SelectedObject (the Windows Forms PropertyGrid does the work).</summary>
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        public PropertyGridControl() { ToolbarVisible = false; HelpVisible = false; }

        /// <summary>Rows are made from SelectedObject's properties (the PropertyGrid always does so).</summary>
        public bool AutoGenerateRows { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// OptionsFind is only stored, and this stub shows no find panel. In the DevExpress
        /// control, these options configure its find panel.
        /// </summary>
        public PropertyGridOptionsFind OptionsFind { get; } = new PropertyGridOptionsFind();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PropertyGridOptionsFind
    {
        public int FindDelay { get; set; } = 1000;
        public FindMode FindMode { get; set; }
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public FindPanelVisibility Visibility { get; set; }
    }

    public enum FindMode { Default, Always, FindClick }
    public enum FindPanelVisibility { Default, Always, Never }

    /// <summary>Shows the name and description of the property selected in its PropertyGrid.</summary>
    public class PropertyDescriptionControl : Control
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private readonly Label description = new Label { Dock = DockStyle.Fill };
        private PropertyGridControl propertyGrid;

        public PropertyDescriptionControl()
        {
            Controls.Add(description);
            Controls.Add(caption);
        }

        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public PropertyGridControl PropertyGrid
        {
            get { return propertyGrid; }
            set
            {
                if (propertyGrid != null) propertyGrid.SelectedGridItemChanged -= OnSelectedItemChanged;
                propertyGrid = value;
                if (propertyGrid != null) propertyGrid.SelectedGridItemChanged += OnSelectedItemChanged;
                ShowItem(propertyGrid == null ? null : propertyGrid.SelectedGridItem);
            }
        }

        private void OnSelectedItemChanged(object sender, SelectedGridItemChangedEventArgs e) { ShowItem(e.NewSelection); }

        private void ShowItem(GridItem item)
        {
            caption.Text = item == null ? string.Empty : item.Label;
            description.Text = item == null || item.PropertyDescriptor == null ? string.Empty : item.PropertyDescriptor.Description;
        }
    }
}
