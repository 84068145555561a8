// Stand-in for DevExpress DevExpress.Data.Linq.EntityServerModeSource/LinqServerModeSource: a grid data source over an IQueryable; it runs the query (sorted by DefaultSorting) when the grid asks for its list, and reports query errors through ExceptionThrown.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace DevExpress.Data.Linq
{
    public class LinqServerModeExceptionThrownEventArgs : EventArgs
    {
        public LinqServerModeExceptionThrownEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
    }
    public delegate void LinqServerModeExceptionThrownEventHandler(object sender, LinqServerModeExceptionThrownEventArgs e);

    public class LinqServerModeSource : Component, IListSource
    {
        IQueryable queryable;
        IList list;

        public IQueryable QueryableSource { get => queryable; set { queryable = value; list = null; } }
        /// <summary>
        /// Stored but never read in this stub; DevExpress uses the key expression to identify rows.
        /// </summary>
        public string KeyExpression { get; set; } = "";
        public string DefaultSorting { get; set; } = "";
        public Type ElementType => queryable?.ElementType;
        public event LinqServerModeExceptionThrownEventHandler ExceptionThrown;

        public bool ContainsListCollection => false;

        /// <summary>The rows of the query in DefaultSorting order ("Field DESC;Other ASC"); an empty list when the query fails.</summary>
        public IList GetList()
        {
            // Every row is read into one in-memory BindingList on the first call and kept until
            // Reload or a new QueryableSource. The DevExpress server-mode source instead fetches
            // rows from the server as the grid needs them.
            if (list != null) return list;
            if (queryable == null) return new ArrayList();
            try
            {
                var q = Sorted(queryable);
                var result = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(queryable.ElementType));
                foreach (var row in q) result.Add(row);
                list = result;
            }
            catch (Exception ex)
            {
                ExceptionThrown?.Invoke(this, new LinqServerModeExceptionThrownEventArgs(ex));
                list = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(queryable.ElementType));
            }
            return list;
        }

        /// <summary>Runs the query again on the next GetList.</summary>
        public void Reload() { list = null; }

        IQueryable Sorted(IQueryable q)
        {
            bool first = true;
            foreach (var part in (DefaultSorting ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var bits = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (bits.Length == 0) continue;
                bool desc = bits.Length > 1 && bits[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                var p = Expression.Parameter(q.ElementType, "row");
                Expression body = p;
                foreach (var member in bits[0].Trim('[', ']').Split('.')) body = Expression.PropertyOrField(body, member);
                var lambda = Expression.Lambda(body, p);
                string method = first ? (desc ? "OrderByDescending" : "OrderBy") : (desc ? "ThenByDescending" : "ThenBy");
                q = q.Provider.CreateQuery(Expression.Call(typeof(Queryable), method, new[] { q.ElementType, body.Type }, q.Expression, Expression.Quote(lambda)));
                first = false;
            }
            return q;
        }
    }

    public class EntityServerModeSource : LinqServerModeSource { }
}
