// Stand-in for DevExpress DevExpress.Data.Filtering.CriteriaOperator: a filter written in the criteria language ("[Field] = 'x' And [N] > 5", "Contains([Name], 'ab')"), parsed into a tree that turns into a LINQ predicate.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Parse passes the text and its ? parameters to CriteriaParser. The parser descends through
    /// Or, And, Not, comparison and then operand, so And binds tighter than Or. The result is a
    /// tree of operator nodes, and each node's ToExpression turns it into a LINQ expression over
    /// one row parameter. Along the way, CriteriaExpressions converts constants to the property's
    /// type and rewrites Like.
    /// </summary>
    public abstract class CriteriaOperator
    {
        /// <summary>Parses criteria text; null for empty text.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            return new CriteriaParser(criteria, parameters).ParseAll();
        }

        public static string ToString(CriteriaOperator criteria) => criteria?.ToString() ?? "";
        public static bool ReferenceEquals(CriteriaOperator a, CriteriaOperator b) => object.ReferenceEquals(a, b);

        /// <summary>The expression of this criterion over the parameter (a row of the queried type).</summary>
        protected internal abstract Expression ToExpression(ParameterExpression row);
    }

    /// <summary>
    /// Only comparisons and Like exist here, while DevExpress also has arithmetic and bitwise
    /// binary operators and Plus, Minus and BitwiseNot unary ones. So text such as [A] + 1 stops
    /// after [A], and ParseAll throws FormatException on the rest.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }
    public enum GroupOperatorType { And, Or }
    public enum UnaryOperatorType { Not, IsNull }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; }
        public override string ToString() => "[" + PropertyName + "]";
        protected internal override Expression ToExpression(ParameterExpression row)
        {
            Expression e = row;
            foreach (var part in PropertyName.Split('.')) e = Expression.PropertyOrField(e, part);
            return e;
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; }
        public override string ToString() => Value == null ? "null" : Value is string s ? "'" + s.Replace("'", "''") + "'" : Value is DateTime d ? "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#" : Convert.ToString(Value, CultureInfo.InvariantCulture);
        protected internal override Expression ToExpression(ParameterExpression row) => Expression.Constant(Value);
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public CriteriaOperator LeftOperand { get; }
        public CriteriaOperator RightOperand { get; }
        public BinaryOperatorType OperatorType { get; }
        static readonly Dictionary<BinaryOperatorType, string> ops = new Dictionary<BinaryOperatorType, string>
        { { BinaryOperatorType.Equal, "=" }, { BinaryOperatorType.NotEqual, "<>" }, { BinaryOperatorType.Greater, ">" }, { BinaryOperatorType.Less, "<" }, { BinaryOperatorType.LessOrEqual, "<=" }, { BinaryOperatorType.GreaterOrEqual, ">=" }, { BinaryOperatorType.Like, "Like" } };
        public override string ToString() => LeftOperand + " " + ops[OperatorType] + " " + RightOperand;

        protected internal override Expression ToExpression(ParameterExpression row)
        {
            var l = LeftOperand.ToExpression(row); var r = RightOperand.ToExpression(row);
            if (OperatorType == BinaryOperatorType.Like)
            {
                string pattern = Convert.ToString((RightOperand as OperandValue)?.Value) ?? "";
                return CriteriaExpressions.Like(ExpressionText(l), pattern);
            }
            CriteriaExpressions.Align(ref l, ref r);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return Expression.Equal(l, r);
                case BinaryOperatorType.NotEqual: return Expression.NotEqual(l, r);
                default:
                    if (l.Type == typeof(string))
                    {
                        var cmp = Expression.Call(typeof(string).GetMethod("Compare", new[] { typeof(string), typeof(string) }), l, r);
                        l = cmp; r = Expression.Constant(0);
                    }
                    switch (OperatorType)
                    {
                        case BinaryOperatorType.Greater: return Expression.GreaterThan(l, r);
                        case BinaryOperatorType.Less: return Expression.LessThan(l, r);
                        case BinaryOperatorType.LessOrEqual: return Expression.LessThanOrEqual(l, r);
                        default: return Expression.GreaterThanOrEqual(l, r);
                    }
            }
        }
        static Expression ExpressionText(Expression e) => e.Type == typeof(string) ? e : Expression.Call(e, "ToString", Type.EmptyTypes);
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = operands.Where(o => o != null).ToList(); }
        public GroupOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }
        public override string ToString() => string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(o => "(" + o + ")"));
        protected internal override Expression ToExpression(ParameterExpression row)
        {
            if (Operands.Count == 0) return Expression.Constant(true);
            var e = Operands[0].ToExpression(row);
            foreach (var o in Operands.Skip(1)) e = OperatorType == GroupOperatorType.And ? Expression.AndAlso(e, o.ToExpression(row)) : (Expression)Expression.OrElse(e, o.ToExpression(row));
            return e;
        }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperatorType OperatorType { get; }
        public CriteriaOperator Operand { get; }
        public override string ToString() => OperatorType == UnaryOperatorType.Not ? "Not (" + Operand + ")" : Operand + " Is Null";
        protected internal override Expression ToExpression(ParameterExpression row)
        {
            var e = Operand.ToExpression(row);
            if (OperatorType == UnaryOperatorType.Not) return Expression.Not(e);
            return e.Type.IsValueType && Nullable.GetUnderlyingType(e.Type) == null ? (Expression)Expression.Constant(false) : Expression.Equal(e, Expression.Constant(null, e.Type));
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator(CriteriaOperator left, IEnumerable<CriteriaOperator> values) { LeftOperand = left; Operands = values.ToList(); }
        public CriteriaOperator LeftOperand { get; }
        public List<CriteriaOperator> Operands { get; }
        public override string ToString() => LeftOperand + " In (" + string.Join(", ", Operands) + ")";
        protected internal override Expression ToExpression(ParameterExpression row)
        {
            Expression e = Expression.Constant(false);
            foreach (var v in Operands) e = Expression.OrElse(e, new BinaryOperator(LeftOperand, v, BinaryOperatorType.Equal).ToExpression(row));
            return e;
        }
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator(CriteriaOperator test, CriteriaOperator begin, CriteriaOperator end) { TestExpression = test; BeginExpression = begin; EndExpression = end; }
        public CriteriaOperator TestExpression { get; }
        public CriteriaOperator BeginExpression { get; }
        public CriteriaOperator EndExpression { get; }
        public override string ToString() => TestExpression + " Between(" + BeginExpression + ", " + EndExpression + ")";
        protected internal override Expression ToExpression(ParameterExpression row) =>
            Expression.AndAlso(new BinaryOperator(TestExpression, BeginExpression, BinaryOperatorType.GreaterOrEqual).ToExpression(row),
                               new BinaryOperator(TestExpression, EndExpression, BinaryOperatorType.LessOrEqual).ToExpression(row));
    }

    /// <summary>
    /// Only these nine functions exist here, while DevExpress's FunctionOperatorType has many more,
    /// such as Iif, Concat and Substring. A call like Iif([A], 1, 2) is read as a property named
    /// Iif, and the '(' left over makes ParseAll throw FormatException.
    /// </summary>
    public enum FunctionOperatorType { Contains, StartsWith, EndsWith, IsNullOrEmpty, Upper, Lower, Len, Trim, IsNull }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = operands.ToList(); }
        public FunctionOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }
        public override string ToString() => OperatorType + "(" + string.Join(", ", Operands) + ")";
        protected internal override Expression ToExpression(ParameterExpression row)
        {
            var args = Operands.Select(o => o.ToExpression(row)).ToList();
            Expression Text(Expression e) => e.Type == typeof(string) ? e : Expression.Call(e, "ToString", Type.EmptyTypes);
            switch (OperatorType)
            {
                case FunctionOperatorType.Contains: case FunctionOperatorType.StartsWith: case FunctionOperatorType.EndsWith:
                    var s = Text(args[0]);
                    return Expression.AndAlso(Expression.NotEqual(s, Expression.Constant(null, typeof(string))),
                        Expression.Call(s, OperatorType.ToString(), null, Text(args[1])));
                case FunctionOperatorType.IsNullOrEmpty: return Expression.Call(typeof(string), "IsNullOrEmpty", null, Text(args[0]));
                case FunctionOperatorType.Upper: return Expression.Call(Text(args[0]), "ToUpper", Type.EmptyTypes);
                case FunctionOperatorType.Lower: return Expression.Call(Text(args[0]), "ToLower", Type.EmptyTypes);
                case FunctionOperatorType.Trim: return Expression.Call(Text(args[0]), "Trim", Type.EmptyTypes);
                case FunctionOperatorType.Len: return Expression.Property(Text(args[0]), "Length");
                // Only the first operand is tested, and the result is always a bool. DevExpress
                // also takes IsNull(a, b), which yields a, or b when a is null, but here b is
                // ignored.
                default: return new UnaryOperator(UnaryOperatorType.IsNull, Operands[0]).ToExpression(row);
            }
        }
    }

    /// <summary>Type alignment and Like for the criteria expressions.</summary>
    internal static class CriteriaExpressions
    {
        public static void Align(ref Expression l, ref Expression r)
        {
            if (l.Type == r.Type) return;
            if (r is ConstantExpression rc) { r = Constant(rc.Value, l.Type); if (r.Type != l.Type) l = Expression.Convert(l, r.Type); return; }
            if (l is ConstantExpression lc) { l = Constant(lc.Value, r.Type); if (l.Type != r.Type) r = Expression.Convert(r, l.Type); return; }
            var lu = Nullable.GetUnderlyingType(l.Type); var ru = Nullable.GetUnderlyingType(r.Type);
            if (lu == r.Type) r = Expression.Convert(r, l.Type); else if (ru == l.Type) l = Expression.Convert(l, r.Type);
        }

        static Expression Constant(object value, Type target)
        {
            if (value == null) return Expression.Constant(null, target.IsValueType && Nullable.GetUnderlyingType(target) == null ? typeof(Nullable<>).MakeGenericType(target) : target);
            var under = Nullable.GetUnderlyingType(target) ?? target;
            try
            {
                object v = under.IsEnum ? Enum.ToObject(under, value) : under == typeof(Guid) ? Guid.Parse(Convert.ToString(value)) : Convert.ChangeType(value, under, CultureInfo.InvariantCulture);
                return Expression.Constant(v, target);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException || ex is ArgumentException) { return Expression.Constant(value); }
        }

        /// <summary>SQL-style Like ('%' any text, '_' one character) as StartsWith/EndsWith/Contains/Equals where the pattern allows.</summary>
        public static Expression Like(Expression text, string pattern)
        {
            var notNull = Expression.NotEqual(text, Expression.Constant(null, typeof(string)));
            string inner = pattern.Trim('%');
            if (inner.IndexOfAny(new[] { '%', '_' }) < 0)
            {
                bool start = pattern.StartsWith("%"), end = pattern.EndsWith("%") && pattern.Length > 1;
                string method = start && end ? "Contains" : end ? "StartsWith" : start ? "EndsWith" : "Equals";
                return Expression.AndAlso(notNull, Expression.Call(text, method, null, Expression.Constant(inner)));
            }
            var regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return Expression.AndAlso(notNull, Expression.Call(typeof(System.Text.RegularExpressions.Regex), "IsMatch", null, text, Expression.Constant(regex)));
        }
    }

    /// <summary>Reads criteria text into operators.</summary>
    internal class CriteriaParser
    {
        readonly string s; readonly object[] parameters; int pos, paramIndex;
        public CriteriaParser(string text, object[] parameters) { s = text; this.parameters = parameters ?? new object[0]; }

        public CriteriaOperator ParseAll() { var c = ParseOr(); SkipWs(); if (pos < s.Length) throw new FormatException("Unexpected text in criteria at " + pos + ": " + s.Substring(pos)); return c; }

        void SkipWs() { while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }
        bool TryWord(string w)
        {
            SkipWs();
            if (string.Compare(s, pos, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            int end = pos + w.Length;
            if (char.IsLetter(w[0]) && end < s.Length && (char.IsLetterOrDigit(s[end]) || s[end] == '_')) return false;
            pos = end; return true;
        }
        void Expect(string w) { if (!TryWord(w)) throw new FormatException("'" + w + "' expected in criteria at " + pos); }

        CriteriaOperator ParseOr()
        {
            var l = ParseAnd();
            while (TryWord("Or") || TryWord("||")) l = new GroupOperator(GroupOperatorType.Or, l, ParseAnd());
            return l;
        }
        CriteriaOperator ParseAnd()
        {
            var l = ParseNot();
            while (TryWord("And") || TryWord("&&")) l = new GroupOperator(GroupOperatorType.And, l, ParseNot());
            return l;
        }
        CriteriaOperator ParseNot()
        {
            if (TryWord("Not") || TryWord("!")) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            return ParseComparison();
        }
        CriteriaOperator ParseComparison()
        {
            var l = ParseOperand();
            if (TryWord("Is"))
            {
                bool not = TryWord("Not"); Expect("Null");
                var isNull = new UnaryOperator(UnaryOperatorType.IsNull, l);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : (CriteriaOperator)isNull;
            }
            if (TryWord("In")) { Expect("("); var list = new List<CriteriaOperator>(); do list.Add(ParseOperand()); while (TryWord(",")); Expect(")"); return new InOperator(l, list); }
            if (TryWord("Between")) { Expect("("); var a = ParseOperand(); Expect(","); var b = ParseOperand(); Expect(")"); return new BetweenOperator(l, a, b); }
            if (TryWord("Like")) return new BinaryOperator(l, ParseOperand(), BinaryOperatorType.Like);
            foreach (var (tok, type) in new[] { ("<>", BinaryOperatorType.NotEqual), ("!=", BinaryOperatorType.NotEqual), ("<=", BinaryOperatorType.LessOrEqual), (">=", BinaryOperatorType.GreaterOrEqual), ("==", BinaryOperatorType.Equal), ("=", BinaryOperatorType.Equal), ("<", BinaryOperatorType.Less), (">", BinaryOperatorType.Greater) })
                if (TryWord(tok)) return new BinaryOperator(l, ParseOperand(), type);
            return l;
        }
        CriteriaOperator ParseOperand()
        {
            SkipWs();
            if (pos >= s.Length) throw new FormatException("Operand expected at end of criteria");
            char c = s[pos];
            if (c == '(') { pos++; var inner = ParseOr(); Expect(")"); return inner; }
            if (c == '[') { int end = s.IndexOf(']', pos); var name = s.Substring(pos + 1, end - pos - 1); pos = end + 1; return new OperandProperty(name); }
            if (c == '\'') { var sb = new StringBuilder(); pos++; while (pos < s.Length) { if (s[pos] == '\'') { if (pos + 1 < s.Length && s[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; } pos++; break; } sb.Append(s[pos++]); } return new OperandValue(sb.ToString()); }
            if (c == '#') { int end = s.IndexOf('#', pos + 1); var d = DateTime.Parse(s.Substring(pos + 1, end - pos - 1), CultureInfo.InvariantCulture); pos = end + 1; return new OperandValue(d); }
            if (c == '?') { pos++; return new OperandValue(paramIndex < parameters.Length ? parameters[paramIndex++] : null); }
            if (char.IsDigit(c) || c == '-' || c == '.')
            {
                int start = pos; pos++;
                while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.')) pos++;
                var num = s.Substring(start, pos - start);
                if (pos < s.Length && "mMdDfFlL".IndexOf(s[pos]) >= 0) pos++;
                if (num.Contains(".")) return new OperandValue(decimal.Parse(num, CultureInfo.InvariantCulture));
                return long.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out var lv) && lv >= int.MinValue && lv <= int.MaxValue ? new OperandValue((int)lv) : new OperandValue(decimal.Parse(num, CultureInfo.InvariantCulture));
            }
            int wStart = pos;
            while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '_' || s[pos] == '.')) pos++;
            var word = s.Substring(wStart, pos - wStart);
            if (word.Length == 0) throw new FormatException("Unexpected character in criteria at " + pos + ": " + c);
            if (word.Equals("true", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
            if (word.Equals("false", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
            if (word.Equals("null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
            SkipWs();
            if (pos < s.Length && s[pos] == '(' && Enum.TryParse(word, true, out FunctionOperatorType f))
            {
                pos++; var args = new List<CriteriaOperator>();
                if (!TryWord(")")) { do args.Add(ParseOr()); while (TryWord(",")); Expect(")"); }
                return new FunctionOperator(f, args.ToArray());
            }
            return new OperandProperty(word);
        }
    }
}
