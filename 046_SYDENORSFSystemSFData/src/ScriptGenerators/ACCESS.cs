/*
 * Turns a DBObject description and its Column settings into SQL statement text for SELECT, INSERT,
 * UPDATE and DELETE. Callers first build fragments with the element methods: GetOperator for
 * column expressions, GetCondition and GetLogical for operators, GetColumnValue for literals and
 * GenerateWhereColumn for the WHERE clause. They then hand those fragments to the Generate*Script
 * methods, which only concatenate them. Values are embedded in the text as literals rather than
 * sent as parameters, so GetColumnValue decides quoting, date format and decimal separator per
 * DbType. The class declares no fields; every result comes from the arguments and the constant
 * properties.
 */
using System;
using System.Data;
using SYDENOR.SFSystem.SFData.Enums;

namespace SYDENOR.SFSystem.SFData.ScriptGenerators
{
    /// <summary>
    /// The six type parameters are the provider's connection, transaction, parameter, command,
    /// adapter and reader types, passed through to ScriptGeneratorBase; the new() constraints allow
    /// instances of those types to be created generically.
    /// </summary>
    public class ACCESS<C,T,P,CMD,DA,DR> : ScriptGeneratorBase<C,T,P,CMD,DA,DR>, IDisposable
        where C : System.Data.Common.DbConnection, new()
        where T : System.Data.Common.DbTransaction
        where P : System.Data.Common.DbParameter, new()
        where CMD : System.Data.Common.DbCommand, new()
        where DA : System.Data.Common.DataAdapter, new()
        where DR : System.Data.Common.DbDataReader
    {
        #region IDisposable Members

        /// <summary>
        /// Releases nothing, because the class declares no fields; Dispose only tells the garbage
        /// collector to skip finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Properties
        public override string IsOperatorChar
        {
            get { return "IS"; }
        }

        public override string LikeValueChar
        {
            get { return "%"; }
        }

        public override string SelectAllChar
        {
            get { return "*"; }
        }

        public override string ServerDateTimeFunction
        {
            get { return "GETDATE()"; }
        }

        public override string NullValue
        {
            get { return "null"; }
        }

        public override string ReturnValue
        {
            // Built from ParameterChar, so the variable name reads @retValue_.
            get { return this.ParameterChar + "retValue_"; }
        }

        public override string ParameterChar
        {
            get { return "@"; }
        }

        #endregion
        #region StatementGenerate

        public override string GenerateSelectScript(DBObject DBObject_, string SelectColumn_, string WhereString_, string GroupBy_)
        {
            // Top > -1 lets any non-negative count through, including 0; Top 10 with IsDistict
            // true gives " Distinct  Top 10 ", while Top -1 leaves the modifier out.
            string tempStr = (DBObject_.IsDistict ? " Distinct " : "") + (DBObject_.Top > -1 ? " Top " + DBObject_.Top.ToString() + " " : "");
            // WhereString_ and GroupBy_ are appended with no separator, so they must already start
            // with a space, as the output of GenerateWhereColumn and GenerateSelectGroupByString
            // does; "Name", "Customers", " WHERE Id = 5" and "" give "Select Name from Customers
            // WHERE Id = 5".
            return "Select " + tempStr + SelectColumn_ + " from " + DBObject_.ObjectName + WhereString_ + GroupBy_;
        }

        public override string GenerateSelectGroupByString(string Str_)
        {
            // An empty list yields an empty string, so callers can append the result
            // unconditionally.
            return Str_.Length > 0 ?
                " GROUP BY " + Str_
                : "";
        }

        public override string GenerateInsertScript(DBObject DBObject_, string Columns_, string Values_)
        {
            // Columns_ and Values_ are pasted in as given, so both must list the same number of
            // items in the same order, with the values already rendered by GetColumnValue.
            return "insert into " + DBObject_.ObjectName + "(" + Columns_ + ") values(" + Values_ + ")";
        }

        public override string GenerateUpdateScript(DBObject DBObject_, string setString_, string WhereString_)
        {
            string outputStr = string.Empty;
            string returnStr = "update " + DBObject_.ObjectName + " set " + setString_ + outputStr + WhereString_;

            if (!string.IsNullOrEmpty(outputStr))
            {
                returnStr = "DECLARE @return table (returnprm nvarchar(100)); "
                 + returnStr
                 + " select " + this.ReturnValue + " = returnprm from @return;";
            }
            return returnStr;
        }

        public override string GenereteDeleteScript(DBObject DBObject_, string WhereString_)
        {
            // As with the update, an empty WhereString_ yields a statement with no WHERE clause.
            return "Delete from " + DBObject_.ObjectName + WhereString_;
        }

        public override string GetLogical(LOGICAL Logical_)
        {
            // Values other than AND and OR map to an empty string.
            switch (Logical_)
            {
                case LOGICAL.AND:
                    return " AND ";
                case LOGICAL.OR:
                    return " OR ";
            }
            return "";
        }

        public override string GenerateSelectOrderByString(string Str_)
        {
            return Str_.Length > 0 ? " ORDER BY " + Str_ : "";
        }

        #endregion
        #region Script Element Generation

        public override string GenerateWhereColumn(DBObject DBObject_, string Str_)
        {
            // The prefix carries the leading space that GenerateSelectScript relies on; empty
            // condition text drops the WHERE clause altogether.
            return Str_.Length > 0 ? " WHERE " + Str_ : "";
        }

        /// <param name="IsWhereColumn_">Is this function writen to get the string for generation of where column</param>
        public override string GetColumnValue(DBObject DBObject_, Column Column_, object Value_, bool IsWhereColumn_)
        {
            // Any exception from the conversions below is rethrown as a new Exception whose
            // message lists object name, column name, DbType and value; the original exception
            // survives only through its message text.
            try
            {
                // A missing column renders as nothing, and a null or DBNull value as the unquoted
                // SQL keyword null.
                if (Column_ == null)
                    return "";
                if (Value_ == null || Value_ is DBNull)
                    return "null";
                // For a where column with condition ISNULL_OR_EMPTY the value is ignored and an
                // empty literal is used, which GetCondition pairs with " = " to give col = ''.
                if (IsWhereColumn_ && Column_.Condition == SYDENOR.SFSystem.SFData.Enums.CONDITION.ISNULL_OR_EMPTY)
                {
                    return "''";
                }

                switch (Column_.DbType)
                {
                    case DbType.AnsiString:
                        // Text is wrapped in single quotes, and each embedded quote is doubled so
                        // it stays inside the literal: O'Brien becomes 'O''Brien'.
                        return string.Format("'{0}'", Value_.ToString().Replace("'", "''"));
                    case DbType.AnsiStringFixedLength:
                        return string.Format("'{0}'", Value_.ToString().Replace("'", "''"));
                    case DbType.Binary:
                        return Value_.ToString();
                    case DbType.Boolean:
                        // The digits 1 and 0 are first rewritten to true and false so
                        // Convert.ToBoolean accepts them; the result is rendered through
                        // bool.ToString, so "1" becomes True and "0" becomes False.
                        return Convert.ToBoolean(Value_.ToString().Replace("1", "true").Replace("0", "false")).ToString();
                    case DbType.Byte:
                        return Value_.ToString();
                    case DbType.Currency:
                        return Value_.ToString();
                    case DbType.Date:
                        DateTime VALDATE;
                        // A DateTime is used as is. Any other value goes through DateTime.Parse,
                        // which follows the current culture, and a value that cannot be parsed is
                        // handed to UnparsedDateValue instead of failing.
                        if (Value_ is DateTime)
                            VALDATE = (DateTime)Value_;
                        else
                        {
                            try { VALDATE = DateTime.Parse(Value_.ToString()); }
                            catch { return UnparsedDateValue(Value_); }
                        }
                        // Written as a quoted yyyy-MM-dd HH:mm:ss literal with a 24-hour clock;
                        // the time part is kept even for DbType.Date, and fractional seconds are
                        // dropped.
                        return string.Format("'{0:yyyy-MM-dd HH:mm:ss}'", VALDATE);
                    case DbType.DateTime:
                        DateTime VALDATETIME;
                        if (Value_ is DateTime)
                            VALDATETIME = (DateTime)Value_;
                        else
                        {
                            try { VALDATETIME = DateTime.Parse(Value_.ToString()); }
                            catch (Exception) { return UnparsedDateValue(Value_); }
                        }
                        return string.Format("'{0:yyyy-MM-dd HH:mm:ss}'", VALDATETIME);
                    case DbType.DateTime2:
                        DateTime VALDATETIME2;
                        if (Value_ is DateTime)
                            VALDATETIME2 = (DateTime)Value_;
                        else
                        {
                            try { VALDATETIME2 = DateTime.Parse(Value_.ToString()); }
                            catch (Exception) { return UnparsedDateValue(Value_); }
                        }
                        return string.Format("'{0:yyyy-MM-dd HH:mm:ss}'", VALDATETIME2);
                    case DbType.DateTimeOffset:
                        break;
                    case DbType.Decimal:
                        if (Value_ is Decimal)
                            return Value_.ToString().Replace(",", ".");
                        return Value_.ToString().Replace(",", ".");
                    case DbType.Double:
                        return Value_.ToString().Replace(",", ".");
                    case DbType.Guid:
                        return Value_.ToString();
                    case DbType.Int16:
                        // For an integer column, a value whose text is empty returns null rather
                        // than the keyword "null"; any other text is pasted in unquoted.
                        if (Value_.ToString() == "")
                            return null;
                        return Value_.ToString();
                    case DbType.Int32:
                        if (Value_.ToString() == "")
                            return null;
                        return Value_.ToString();
                    case DbType.Int64:
                        if (Value_.ToString() == "")
                            return null;
                        return Value_.ToString();
                    case DbType.Object:
                        return Value_.ToString();
                    case DbType.SByte:
                        return Value_.ToString();
                    case DbType.Single:
                        return Value_.ToString();
                    case DbType.String:
                        return string.Format("'{0}'", Value_.ToString().Replace("'", "''"));
                    case DbType.StringFixedLength:
                        return string.Format("'{0}'", Value_.ToString().Replace("'", "''"));
                    case DbType.Time:
                        break;
                    case DbType.UInt16:
                        break;
                    case DbType.UInt32:
                        break;
                    case DbType.UInt64:
                        break;
                    case DbType.VarNumeric:
                        break;
                    case DbType.Xml:
                        break;
                    default:
                        // DbType values not listed fall back to the unquoted text of the value.
                        return Value_.ToString();
                }
            }
            catch (Exception ex)
            {
                // Column_ cannot be null here, because the null case returned before any
                // conversion ran.
                throw (new Exception("DBObject : '" + DBObject_.ObjectName
                                    + "'\nColumn Name : '" + Column_.Name
                                    + "'\nDBType : '" + Column_.DbType.ToString()
                                    + "'\nValue : '" + Convert.ToString(Value_) + "'\nMessage : " + ex.Message));
            }
            return null;
        }

        /// <summary>
        /// Copies credentials into Cnn_ from a string of the form key=value;key=value. Entries are
        /// split on ';' and then on '='. Keys are matched case-insensitively through ToUpper, and
        /// only PASSWORD, USER ID and DATA SOURCE are used.
        /// </summary>
        public override void AssignConnectionParameters(Connection Cnn_, string ConnectionString_)
        {
            //User Id=xxx;Password=xxx;Data Source=xxxx

            string[] generalStr = ConnectionString_.Split(';');
            string[] tmpStr;
            foreach (string gS in generalStr)
            {
                tmpStr = gS.Split('=');
                // Keys are not trimmed, so " User Id" with a leading space is not recognised;
                // empty entries, such as the one after a trailing ';', match no case and are
                // skipped.
                switch (tmpStr[0].ToUpper())
                {
                    case "PASSWORD":
                        // The value is taken from the second piece of the split only, so any text
                        // after a further '=' is dropped.
                        Cnn_.Password = tmpStr[1];
                        break;
                    case "USER ID":
                        Cnn_.UserName = tmpStr[1];
                        break;
                    case "DATA SOURCE":
                        Cnn_.DataSource = tmpStr[1];
                        break;
                }
            }
        }

        #endregion
        /// <summary>
        /// Builds a column expression for select lists and where clauses. The name is wrapped in
        /// the aggregate chosen by Column_.Operator, and " as Alias" is appended only outside where
        /// clauses; SUM on Amount with alias Total gives SUM(Amount) as Total.
        /// </summary>
        public override string GetOperator(DBObject DBObject_, Column Column_, bool IsWhereColumn_)
        {
            string columnName = Column_.Name;
            //tarih datetime type columns will be dim(datetime) for comparing
            if (IsWhereColumn_ && (Column_.DbType == DbType.DateTime || Column_.DbType == DbType.Date))
                columnName = "CONVERT(DATETIME, CONVERT(nvarchar(19), " + columnName + ",120), 120)";

            switch (Column_.Operator)
            {
                case OPERATORS.NONE:
                    return columnName
                        + (Column_.Alias.Trim().Length > 0 && IsWhereColumn_ == false ? " as " + Column_.Alias.Trim() : "");
                case OPERATORS.COUNT:
                    return "COUNT(" + columnName + ")"
                        + (Column_.Alias.Trim().Length > 0 && IsWhereColumn_ == false ? " as " + Column_.Alias.Trim() : "");
                case OPERATORS.SUM:
                    return "SUM(" + columnName + ")"
                        + (Column_.Alias.Trim().Length > 0 && IsWhereColumn_ == false ? " as " + Column_.Alias.Trim() : "");
                case OPERATORS.AVG:
                    // Averages are rounded to two decimal places inside SQL.
                    return "ROUND(AVG(" + columnName + "),2)"
                        + (Column_.Alias.Trim().Length > 0 && IsWhereColumn_ == false ? " as " + Column_.Alias.Trim() : "");
                case OPERATORS.MAX:
                    return "MAX(" + columnName + ")"
                        + (Column_.Alias.Trim().Length > 0 && IsWhereColumn_ == false ? " as " + Column_.Alias.Trim() : "");
                case OPERATORS.MIN:
                    return "MIN(" + columnName + ")"
                        + (Column_.Alias.Trim().Length > 0 && IsWhereColumn_ == false ? " as " + Column_.Alias.Trim() : "");
            }
            // Any other operator value renders the plain column, the same as NONE.
            return columnName
                    + (Column_.Alias.Trim().Length > 0 && IsWhereColumn_ == false ? " as " + Column_.Alias.Trim() : "");
        }

        public override string GenerateGroupByColumn(string Str_)
        {
            return Str_.Length > 0 ? " GROUP BY " + Str_ : "";
        }

        public override string ParameterToDateTimeField(DBObject DBObject_, Column Column_)
        {
            // Converts the expression returned by GetColumnName (called with false) to DATETIME
            // using style 120.
            return "CONVERT(DATETIME, " + GetColumnName(DBObject_, Column_, false) + ", 120)";
        }

        public override string GetValueForDateTimeOperator(object Value_)
        {
            // Value_ is inserted as raw SQL text; nvarchar(10) with style 120 keeps only
            // yyyy-mm-dd, so the result is that day at midnight.
            return " CONVERT(DATETIME,CONVERT(nvarchar(10), " + Value_ + ", 120)) ";
        }

        public override string GetCondition(CONDITION Condition_)
        {
            // START_WITH and END_WITH give the same LIKE keyword as LIKE, so the operator alone
            // does not tell them apart. ISNULL_OR_EMPTY gives " = " to pair with the '' literal
            // from GetColumnValue, and unknown values default to " = ".
            switch (Condition_)
            {
                case CONDITION.EQUALS:
                    return " = ";
                case CONDITION.IN:
                    return " IN ";
                case CONDITION.NOT_IN:
                    return " NOT IN ";
                case CONDITION.EXISTS:
                    return " EXISTS ";
                case CONDITION.NOT_EXISTS:
                    return " NOT EXISTS ";
                case CONDITION.LIKE:
                    return " LIKE ";
                case CONDITION.NOT_LIKE:
                    return " NOT LIKE ";
                case CONDITION.IS_NULL:
                    return " IS NULL ";
                case CONDITION.IS_NOT_NULL:
                    return " IS NOT NULL ";
                case CONDITION.BIG:
                    return " > ";
                case CONDITION.SMALL:
                    return " < ";
                case CONDITION.BIG_EQUALS:
                    return " >= ";
                case CONDITION.SMALL_EQUALS:
                    return " <= ";
                case CONDITION.BETWEEN:
                    return " between ";
                case CONDITION.START_WITH:
                    return " LIKE ";
                case CONDITION.END_WITH:
                    return " LIKE ";
                case CONDITION.NOT_EQUALS:
                    return " <> ";
                case CONDITION.ISNULL_OR_EMPTY:
                    return " = ";
            }
            return " = ";
        }

        /// <summary>
        /// Same mapping as the LOGICAL overload, read from the column's Logical setting.
        /// </summary>
        public override string GetLogical(Column Column_)
        {
            switch (Column_.Logical)
            {
                case LOGICAL.AND:
                    return " AND ";
                case LOGICAL.OR:
                    return " OR ";
            }
            return "";
        }

        private string GenerateOuputString(DBObject DBObject_)
        {
            string retValue = "";
            foreach (Column c in DBObject_.Columns)
            {
                if (c.IsReturnColumn)
                {
                    retValue = " output inserted." + c.Name + " into @return ";
                    break;
                }
            }
            return retValue;
        }
    }
}
