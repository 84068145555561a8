// Stand-in for DevExpress DevExpress.Data.Linq.CriteriaToExpressionConverter and Helpers.CriteriaToQueryableExtender: turns a criteria operator into a Where on an IQueryable.
using System;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;

namespace DevExpress.Data.Linq
{
    public class CriteriaToExpressionConverter
    {
        /// <summary>The predicate of the criterion over rows of the given type.</summary>
        public LambdaExpression Convert(Type rowType, CriteriaOperator criteria)
        {
            var p = Expression.Parameter(rowType, "row");
            return Expression.Lambda(criteria.ToExpression(p), p);
        }
    }
}

namespace DevExpress.Data.Linq.Helpers
{
    public static class CriteriaToQueryableExtender
    {
        /// <summary>The query filtered by the criterion (the query itself when there is none).</summary>
        public static IQueryable AppendWhere(IQueryable query, CriteriaToExpressionConverter converter, CriteriaOperator criteria)
        {
            if (criteria == null) return query;
            var lambda = (converter ?? new CriteriaToExpressionConverter()).Convert(query.ElementType, criteria);
            var call = Expression.Call(typeof(Queryable), "Where", new[] { query.ElementType }, query.Expression, Expression.Quote(lambda));
            return query.Provider.CreateQuery(call);
        }
    }
}
