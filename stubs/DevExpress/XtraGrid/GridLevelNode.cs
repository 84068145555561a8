// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.GridLevelNode / GridLevelTree): the detail levels of a grid (kept as values; the grid shows its main view).
using System.Collections;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(this); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNode Parent { get; internal set; }
        public GridLevelNodeCollection Nodes { get; }
    }

    public class GridLevelTree : GridLevelNode
    {
        internal GridLevelTree(GridControl grid) { Grid = grid; }
        public GridControl Grid { get; }
    }

    public class GridLevelNodeCollection : CollectionBase
    {
        private readonly GridLevelNode owner;
        internal GridLevelNodeCollection(GridLevelNode owner) { this.owner = owner; }

        public GridLevelNode this[int index] { get { return (GridLevelNode)List[index]; } }
        public GridLevelNode this[string relationName]
        {
            get
            {
                foreach (GridLevelNode n in List) if (n.RelationName == relationName) return n;
                return null;
            }
        }

        public int Add(GridLevelNode node) { return List.Add(node); }
        public GridLevelNode Add(string relationName, BaseView template)
        {
            var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template };
            Add(n);
            return n;
        }
        public void AddRange(GridLevelNode[] nodes) { foreach (GridLevelNode n in nodes) Add(n); }
        public void Remove(GridLevelNode node) { List.Remove(node); }

        protected override void OnInsertComplete(int index, object value) { ((GridLevelNode)value).Parent = owner; }
    }
}
