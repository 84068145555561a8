/*
 * Hosts a single inspector control in a floating window that the whole application shares. The
 * selection and object-list members forward to the inner control. AttachTo points the inspector at
 * a form, then shows the window and brings it to the front. When the user closes the window it is
 * only hidden, so its state is kept. When the window is disposed, the cached instance is dropped
 * so the next access builds a new one.
 */
using System;

namespace DravaLor.Forms.Debugging
{
    public partial class InspectorWindow : DevExpress.XtraEditors.XtraForm, IInspector
    {
        private static InspectorWindow instance;

        private static Lazy<InspectorWindow> InstanceFactory
        {
            // Each read creates a fresh Lazy, so the caching is done by the instance field and not
            // by the Lazy.
            get => new Lazy<InspectorWindow>(() => instance ?? (instance = new InspectorWindow()));
        }

        public static InspectorWindow Instance
        {
            get => InstanceFactory.Value;
        }

        public static void AttachTo(System.Windows.Forms.Form form)
        {
            Instance.SetAttachedForm(form);
            Instance.Show();
            Instance.BringToFront();
        }

        private InspectorWindow()
        {
            InitializeComponent();
            this.Disposed += InspectorWindow_Disposed;
        }

        private void InspectorWindow_Disposed(object sender, EventArgs e)
        {
            instance = null;
        }

        public object SelectedObject
        {
            get
            {
                return inspector.SelectedObject;
            }

            set
            {
                inspector.SelectedObject = value;
            }
        }

        public void AddObject(System.Windows.Forms.Control obj)
        {
            inspector.AddObject(obj);
        }

        public void AddObject(object obj)
        {
            inspector.AddObject(obj);
        }

        public void AddObject(string name, object obj)
        {
            inspector.AddObject(name, obj);
        }

        public void AddObjectsReccursive(System.Windows.Forms.Control obj)
        {
            inspector.AddObjectsReccursive(obj);
        }

        public void ClearObjectList()
        {
            inspector.ClearObjectList();
        }

        public void SetAttachedForm(System.Windows.Forms.Form form)
        {
            inspector.SetAttachedForm(form);
        }


        private void InspectorWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
            {
                // Cancelling and hiding keep the same instance and its object list for the next
                // AttachTo, while other close reasons let the close go ahead.
                e.Cancel = true;
                Hide();
            }
        }

        private void InspectorWindow_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

        }
    }
}
