// Stand-in for DevExpress XtraBars.Docking2010: the document manager shows its current view in its container control.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        private Control containerControl;
        private BaseView view;
        private int initCount;

        public DocumentManager() { }

        public DocumentManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }
        /// <summary>
        /// MdiParent is only stored here, so that form's MDI children are not picked up, whereas
        /// DevExpress turns them into documents of the view.
        /// </summary>
        public Form MdiParent { get; set; }
        public BarManager MenuManager { get; set; }

        public Control ContainerControl
        {
            get { return containerControl; }
            set { containerControl = value; ShowView(); }
        }

        public BaseView View
        {
            get { return view; }
            set
            {
                view = value;
                if (view != null)
                {
                    view.Manager = this;
                    if (!ViewCollection.Contains(view)) ViewCollection.Add(view);
                }
                ShowView();
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            ShowView();
        }

        private void ShowView()
        {
            if (initCount > 0 || view == null || containerControl == null) return;
            view.Show(containerControl);
        }
    }

    public class ViewCollection : IEnumerable<BaseView>, IEnumerable
    {
        private readonly List<BaseView> list = new List<BaseView>();

        public int Count => list.Count;
        public BaseView this[int index] => list[index];
        public bool Contains(BaseView view) => list.Contains(view);
        public void Add(BaseView view) => list.Add(view);

        public void AddRange(BaseView[] views)
        {
            foreach (var view in views)
                if (!list.Contains(view)) list.Add(view);
        }

        public IEnumerator<BaseView> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
