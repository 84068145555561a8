// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCollection and PersistentRepository: the repository items a grid or bar manager holds.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : IEnumerable<RepositoryItem>
    {
        readonly List<RepositoryItem> list = new List<RepositoryItem>();
        public int Count => list.Count;
        public RepositoryItem this[int index] => list[index];
        public RepositoryItem this[string name] => list.Find(i => i.Name == name);
        public int Add(RepositoryItem item) { list.Add(item); return list.Count - 1; }
        /// <summary>Creates, adds and returns a repository item of the editor named (e.g. "TextEdit").</summary>
        public RepositoryItem Add(string editorName)
        {
            var t = typeof(RepositoryItem).Assembly.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName);
            var item = t != null ? (RepositoryItem)System.Activator.CreateInstance(t) : new RepositoryItemTextEdit();
            Add(item); return item;
        }
        public void AddRange(RepositoryItem[] items) { list.AddRange(items); }
        public void Remove(RepositoryItem item) { list.Remove(item); }
        public void Clear() { list.Clear(); }
        public bool Contains(RepositoryItem item) => list.Contains(item);
        public int IndexOf(RepositoryItem item) => list.IndexOf(item);
        public IEnumerator<RepositoryItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) : this() { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
