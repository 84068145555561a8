/*
 * Lets a user browse the controls and components of a form and edit any of them in a property
 * grid. SetAttachedForm walks the form's control tree and registers each object in a dictionary
 * under a unique HTML-formatted display name, which is also added to the combo box. Choosing an
 * entry looks it up by that text and shows it in the grid. The selected control is watched so the
 * grid drops it once it is disposed. The combo's refresh button rebuilds the list and restores the
 * previous choice, with the reloading flag muting selection events meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DravaLor.Forms.Debugging
{
    public partial class InspectorControl : DevExpress.XtraEditors.XtraUserControl, IInspector
    {
        /// <summary>
        /// Keys are the exact strings shown in the combo box, so the combo text can be used
        /// directly for lookup.
        /// </summary>
        Dictionary<string, object> Objects { get; } = new Dictionary<string, object>();
        bool reloading = false;
        Form AttachedForm = null;

        public InspectorControl()
        {
            InitializeComponent();
        }

        public Control SelectedControl => SelectedObject as Control;
        public object SelectedObject
        {
            get
            {
                return propertyGrid.SelectedObject;
            } 
            set
            {
                try
                {
                    // Assigning the control that is already selected does nothing, but this check
                    // applies only when the current selection is a Control.
                    if (SelectedControl?.Equals(value) ?? false) return;
                    if (SelectedControl != null) SelectedControl.Disposed -= SelectedControl_Disposed;
                    propertyGrid.SelectedObject = value;
                    if (SelectedControl != null) SelectedControl.Disposed += SelectedControl_Disposed;
                }
                catch (Exception ex)
                {
                    // Errors raised by the grid are shown to the user instead of being thrown.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void SelectedControl_Disposed(object sender, EventArgs e)
        {
            SelectedObject = null;
        }

        public void ClearObjectList()
        {
            SelectedObject = null;
            Objects.Clear();
            cmbComponent.Properties.Items.Clear();
        }

        private void cmbComponent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (reloading) return;
            object go = null;
            if (Objects.TryGetValue(cmbComponent.Text, out go)) SelectedObject = go;
            else SelectedObject = null;
        }

        string GetDisplayName(string name, string type)
        {
            if (string.IsNullOrEmpty(name)) name = "(unknown)";
            int count = 0;
            var result = $"<b>{name}</b> {type}";
            while (Objects.ContainsKey(result)) result = $"<b>{name} ({++count})</b> {type}";
            return result;
        }

        public void AddObject(string name, object obj)
        {
            if (obj == null) return;
            name = GetDisplayName(name, obj.GetType().FullName);
            if (Objects.ContainsKey(name)) return;
            Objects.Add(name, obj);
            cmbComponent.Properties.Items.Add(name);
        }

        public void AddObject(object obj)
        {
            AddObject(obj?.GetType()?.Name, obj);
        }

        public void AddObject(Control obj)
        {
            AddObject(obj?.Name, obj);
        }

        public void AddObjectsReccursive(Control obj)
        {
            if (obj == null) return;
            AddObject(obj.Name, obj);
            foreach (Control child in obj.Controls)
            {
                // A grid is expanded into its data source, its views and the columns of each
                // GridView, and its own child controls are not walked.
                var gridControl = child as DevExpress.XtraGrid.GridControl;
                if (gridControl != null)
                {
                    AddObject(gridControl.Name, gridControl);
                    if (gridControl.DataSource != null) AddObject(gridControl.DataSource);
                    foreach (BaseView view in gridControl.Views)
                    {
                        AddObject(view.Name, view);
                        var gridview = view as GridView;
                        if (gridview != null)
                        {
                            foreach (GridColumn col in gridview.Columns)
                            {
                                AddObject(col.Name, col);
                            }
                        }
                    }
                    continue;
                }
                // Unnamed controls with no children are skipped, while unnamed containers are
                // still walked and listed as "(unknown)".
                if (string.IsNullOrEmpty(child.Name) && child.Controls.Count == 0) continue;
                AddObjectsReccursive(child);

            }
        }

        public void SetAttachedForm(Form form)
        {
            AttachedForm = form;
            // A null form leaves the list empty.
            ClearObjectList();
            if (form == null) return;
            AddObjectsReccursive(form);
        }

        private void cmbComponent_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the dropdown button, so only the refresh button after it triggers a
            // rebuild.
            if (e.Button.Index <= 0) return;
            if (AttachedForm == null) return;
            reloading = true;
            var item = cmbComponent.Text;
            try
            {
                SetAttachedForm(AttachedForm);
            }
            finally
            {
                // Selection events were muted during the rebuild, so the handler is called
                // directly to match the grid to the combo text, or to clear it when that text
                // matches no entry.
                reloading = false;
                if (Objects.ContainsKey(item)) cmbComponent.SelectedIndex = cmbComponent.Properties.Items.IndexOf(item);
                cmbComponent_SelectedIndexChanged(null, EventArgs.Empty);
            }
        }

        private void propertyGrid_Click(object sender, EventArgs e)
        {

        }
    }
}
