// Stand-in for DevExpress XtraBars.Docking2010.Views: the base of a document manager's views. A view holds documents
// (a control each, with a caption) and shows them as tabs in the manager's container; closing a document through the
// Controller raises DocumentClosing (cancellable), removes it and raises DocumentClosed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private TabControl tabs;

        protected BaseView()
        {
            Documents = new DocumentCollection();
            Controller = new BaseViewController(this);
        }

        protected BaseView(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event DocumentCancelEventHandler DocumentClosing;
        public event DocumentEventHandler DocumentClosed;
        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentAdded;

        public DocumentManager Manager { get; internal set; }
        public DocumentCollection Documents { get; }
        public BaseViewController Controller { get; }
        /// <summary>
        /// ActiveDocument changes only through ActivateDocument here, so adding a document or
        /// picking its tab by hand neither updates it nor raises DocumentActivated, whereas
        /// DevExpress activates the document the user switches to and raises that event.
        /// </summary>
        public BaseDocument ActiveDocument { get; private set; }

        public virtual void BeginInit() { }

        public virtual void EndInit() { }

        public BaseDocument AddDocument(Control control)
        {
            var document = new BaseDocument(control) { Caption = control.Text };
            document.CaptionChanged += (s, e) => { if (document.Tab != null) document.Tab.Text = document.Caption; };
            Documents.Add(document);
            if (tabs != null) ShowDocument(document);
            DocumentAdded?.Invoke(this, new DocumentEventArgs(document));
            return document;
        }

        public void ActivateDocument(Control control)
        {
            var document = Documents.FirstOrDefault(d => d.Control == control);
            if (document == null) return;
            ActiveDocument = document;
            if (tabs != null && document.Tab != null) tabs.SelectedTab = document.Tab;
            DocumentActivated?.Invoke(this, new DocumentEventArgs(document));
        }

        internal bool CloseDocument(BaseDocument document)
        {
            if (document == null || !Documents.Contains(document)) return false;
            var e = new DocumentCancelEventArgs(document);
            DocumentClosing?.Invoke(this, e);
            if (e.Cancel) return false;
            Documents.Remove(document);
            if (document.Tab != null)
            {
                tabs?.TabPages.Remove(document.Tab);
                document.Tab.Controls.Remove(document.Control);
                document.Tab.Dispose();
                document.Tab = null;
            }
            if (ActiveDocument == document) ActiveDocument = null;
            DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
            document.Control?.Dispose();
            return true;
        }

        /// <summary>Shows the view in the manager's container: its documents as tabs.</summary>
        internal virtual void Show(Control container)
        {
            if (tabs == null)
            {
                tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (var document in Documents) ShowDocument(document);
            }
            if (tabs.Parent != container)
            {
                container.Controls.Add(tabs);
                tabs.SendToBack();
            }
        }

        private void ShowDocument(BaseDocument document)
        {
            document.Tab = new TabPage(document.Caption);
            document.Control.Dock = DockStyle.Fill;
            document.Tab.Controls.Add(document.Control);
            tabs.TabPages.Add(document.Tab);
        }
    }

    public class BaseViewController
    {
        private readonly BaseView view;

        internal BaseViewController(BaseView view)
        {
            this.view = view;
        }

        public BaseView View => view;

        /// <summary>Closes the document unless a DocumentClosing handler cancels; true when it closed.</summary>
        public bool Close(BaseDocument document)
        {
            return view.CloseDocument(document);
        }

        public void Activate(BaseDocument document)
        {
            if (document?.Control != null) view.ActivateDocument(document.Control);
        }
    }

    public class BaseDocument
    {
        private string caption;

        internal BaseDocument(Control control)
        {
            Control = control;
        }

        public Control Control { get; }
        public object Tag { get; set; }
        internal TabPage Tab { get; set; }
        internal event EventHandler CaptionChanged;

        public string Caption
        {
            get { return caption; }
            set { caption = value; CaptionChanged?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class DocumentCollection : IEnumerable<BaseDocument>, IEnumerable
    {
        private readonly List<BaseDocument> list = new List<BaseDocument>();

        public int Count => list.Count;
        public BaseDocument this[int index] => list[index];
        public bool Contains(BaseDocument document) => list.Contains(document);
        internal void Add(BaseDocument document) => list.Add(document);
        internal void Remove(BaseDocument document) => list.Remove(document);

        public IEnumerator<BaseDocument> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }
}
