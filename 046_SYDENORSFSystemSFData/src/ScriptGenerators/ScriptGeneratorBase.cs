using System;
using SYDENOR.SFSystem.SFData.Enums;
using SYDENOR.SFSystem.SFData.Interfaces;
using System.Collections;
using System.Data.Common;
using System.Data;

namespace SYDENOR.SFSystem.SFData.ScriptGenerators
{
    /// <summary>
    /// Base for provider-specific SQL builders. It assembles the clause strings for SELECT, INSERT,
    /// UPDATE and DELETE, and the derived class supplies the provider syntax through the abstract
    /// members. Dispose does nothing, so disposing a generator frees no resources.
    /// </summary>
    public abstract class ScriptGeneratorBase<C, T, P, CMD, DA, DR> : IDisposable, IScriptGenerator
        where C : DbConnection, new()
        where T : DbTransaction
        where P : DbParameter, new()
        where CMD : DbCommand, new()
        where DA : DataAdapter, new()
        where DR : DbDataReader
    {


        #region Fields
        /// <summary>
        /// Indicates the derived class Not Operator character
        /// </summary>
        public abstract string IsOperatorChar { get; }
        /// <summary>
        /// Indicates the derived class Like Value format (wild card positions)
        /// </summary>
        public abstract string LikeValueChar { get; }
        /// <summary>
        /// Indicates the derived class Select * character
        /// </summary>
        public abstract string SelectAllChar { get; }
        /// <summary>
        /// Indicates the derived class Server DateTime function
        /// </summary>
        public abstract string ServerDateTimeFunction { get; }
        /// <summary>
        /// Indicates the derived class Null value keyword
        /// </summary>
        public abstract string NullValue { get; }
        /// <summary>
        /// Indicates the derived class Return value parameter name
        /// </summary>
        public abstract string ReturnValue { get; }
        /// <summary>
        /// Indicates the derived class Parameter name prefix  (@) / (:)
        /// </summary>
        public abstract string ParameterChar { get; }
   
        #endregion


        /// <summary>
        /// Derived class should implement this method for generating the select SQL string based on the format
        /// 
        /// Example: Oracle and SQLServer both supports the following format for Select Statements
        ///             SELECT <column string> 
        ///         FROM  <Table name and alias> 
        ///         WHERE <Where string> 
        ///         GROUP BY <group by string>
        /// </summary>
        /// <param name="DBObject_">DBClass Argument</param>
        /// <param name="SelectColumn_">Formatted Column String</param>
        /// <param name="WhereString_">Formatted Where String</param>
        /// <param name="GroupBy_">Formatted Group By String</param>
        public abstract string GenerateSelectScript(DBObject DBObject_, string SelectColumn_, string WhereString_, string GroupBy_);
        /// <summary>
        /// Derived class should implement this method for generating the group By column string 
        /// </summary>
        /// <param name="Str_">Formatted Group by String</param>
        public abstract string GenerateSelectGroupByString(string Str_);
        /// <summary>
        /// Derived class should implement this method for generating the Insert SQL string based on the format
        /// Example: Oracle and SQLServer both supports the following format for Insert Statements
        /// INSERT INTO <table name> ( <Column string> ) VALUES ( <Value string> )
        /// </summary>
        /// <param name="DBObject_">DBClass Argument</param>
        /// <param name="Columns_">Formatted Column string</param>
        /// <param name="Values_">Formatted Value string</param>
        public abstract string GenerateInsertScript(DBObject DBObject_, string Columns_, string Values_);
        /// <summary>
        /// Derived class should implement this method for generating the Update SQL string based on the format
        /// 
        /// Example: Oracle and SQLServer both supports the following format for Update Statements
        ///             UPDATE <TABLENAME> SET <column sting value string> WHERE <where string>
        /// </summary>
        /// <param name="DBObject_">DBClass Argument</param>
        /// <param name="setString_">Formatted Column String</param>
        /// <param name="WhereString_">Formatted Where string</param>
        public abstract string GenerateUpdateScript(DBObject DBObject_, string setString_, string WhereString_);
        /// <summary>
        /// Derived class should implement this method for generating the Delete SQL string based on the format
        /// 
        /// Example: Oracle and SQLServer both supports the following format for Delete Statements
        ///             DELETE <TABLENAME> WHERE <where string>
        /// </summary>
        /// <param name="DBObject_">DBClass Argument</param>
        /// <param name="WhereString_">Formatted Where string</param>
        public abstract string GenereteDeleteScript(DBObject DBObject_, string WhereString_);
        /// <summary>
        /// Derived class should implement this method for Generating the logic AND and OR characters based on the format.
        /// </summary>
        /// <param name="Logical_">Logical Enum</param>
        public abstract string GetLogical(LOGICAL Logical_);
        /// <summary>
        /// Derived class should implement this method for assigning Order by statement
        /// </summary>
        /// <param name="Str_">Order By Formatted string</param>
        public abstract string GenerateSelectOrderByString(string Str_);
        /// <summary>
        /// Derived class should implement this method for assigning where column and values seens to oracle provider when using Format parameters as :P0,:P1 etc..
        /// Or the SQLServer can manage it via @P0,@P1 etc.....
        /// </summary>
        /// <param name="DBObject_">DBCLass Argument</param>
        /// <param name="Str_">Formatted where column String</param>
        public abstract string GenerateWhereColumn(DBObject DBObject_, string Str_);
        /// <summary>
        /// Abstract method for Getting Formatted column value based on the Database type
        /// 
        ///         Example: If the column DbType is Date/DateTime for SQLSERVER the value would be:
        ///             PARSE('P_Value' as smalldatetime </FR> USING 'en-US')
        ///         
        /// </summary>
        /// <param name="DBObject_">DBCLass Argument</param>
        /// <param name="Column_">Column Argument</param>
        /// <param name="Value_">Value Argument</param>
        /// <param name="IsWhereColumn_">True for where Column and False for Update/Insert values</param>
        public abstract string GetColumnValue(DBObject DBObject_, Column Column_, object Value_, bool IsWhereColumn_);
        /// <summary>
        /// The value of a date column whose text does not parse as a date: a text is quoted with
        /// each ' doubled, as other text values are, except the generator's own
        /// ServerDateTimeFunction; any other value (a number of days) goes as it is.
        /// </summary>
        /// <param name="Value_">Value Argument</param>
        protected string UnparsedDateValue(object Value_)
        {
            return Value_ is string && (string)Value_ != ServerDateTimeFunction ? "'" + Value_.ToString().Replace("'", "''") + "'" : Value_.ToString();
        }
        /// <summary>
        /// Abstract method for assigning the Connection properties parameter by passing the connection class object
        /// </summary>
        /// <param name="Cnn_">Connection Argument</param>
        /// <param name="ConnectionString_">Connection String Argument</param>
        public abstract void AssignConnectionParameters(Connection Cnn_, string ConnectionString_);
        /// <summary>
        /// Abstract method for Getting the formatted operator for the required column
        /// 
        ///         Example: Equal To the exisitng value could be the formatted
        ///             Employee_Code  = :P1
        /// If the Operator is changed to Less Than Equal To the following format is expected from this method
        ///         Employee_Code  <= = :P1
        /// </summary>
        /// <param name="DBObject_">DBClass Argument</param>
        /// <param name="Column_">Column Argument</param>
        /// <param name="IsWhereColumn_">True for where Column and False for Update/Insert values</param>
        public abstract string GetOperator(DBObject DBObject_, Column Column_, bool IsWhereColumn_);
        /// <summary>
        /// Abstract method for Getting the formatted Group By Column for the DBClass arguments
        /// 
        ///         Example: Develper can use GrooupBy By Count() over column names say for example Order_Code_ID
        ///             GROUP BY Order_Code_ID
        /// </summary>
        /// <param name="Str_">Group By Formatted String</param>
        public abstract string GenerateGroupByColumn(string Str_);
        /// <summary>
        /// Abstract method for Getting the formatted format of DateTime indetermination
        ///         Example: If the column DbType is Date/DateTime for SQLSERVER i tcan be formatted as
        ///             PARSE(Column_Name as smalldatetime </FR> USING 'en-US')OR Convert('Column_Name',112) when developer assigning the value without Format command
        /// </summary>
        /// <param name="DBObject_">DBClass Argument</param>
        /// <param name="Column_">Column Argument</param>
        public abstract string ParameterToDateTimeField(DBObject DBObject_, Column Column_);
        /// <summary>
        /// Abstract method for Getting the formatted value of a Date/DateTime column compared with a numeric value
        /// </summary>
        /// <param name="Value_">Formatted column value</param>
        public abstract string GetValueForDateTimeOperator(object Value_);
        /// <summary>
        /// Abstract method for Getting the formatted Value string with operators
        /// 
        /// Example: Equal To -- Employee_gender = :P1
        ///             Not Equal To  -- Employee_gender < > :P1 /  Employee_gender != :P1 /  !(Employee_gender != :P1)
        /// </summary>
        /// <param name="Condition_">Condition Argument</param>
        public abstract string GetCondition(CONDITION Condition_);
        /// <summary>
        /// Abstract method for Getting the formatted query string for the column which is having the logic operator
        /// 
        ///         Example: Column.OriginalValue = :P1
        ///             Column.OriginalValue is Null
        ///             Column.OriginalValue is not Null
        ///             Column.OrginalValue = Actual Value//query String
        ///             
        /// </summary>
        /// <param name="Column_">Column Argument</param>
        public abstract string GetLogical(Column Column_);
        
        /// <summary>
        /// Gets/Sets the last inserted PK Value
        /// </summary>
        public long LastPKValue { get { return _LastPKValue; } set { _LastPKValue = value; } } private long _LastPKValue=-1;

        #region "- Select -"

        /// <summary>
        /// This method will generate a SELECT SQL statement. 
        /// </summary>
        /// <param name="DBObject_">DBClass Argument</param>
        /// <returns>Dynamically created SQL select statement as a string</returns>
        public string Select(DBObject DBObject_)
        {

            // With no columns listed, the select list falls back to SelectAllChar padded with
            // spaces. A null collection and an empty collection are treated the same way.
            string strOutput = (DBObject_.Columns != null && DBObject_.Columns.Count > 0) ? GenerateSelectFieldString(DBObject_) : " " + SelectAllChar + " ";

            // The WHERE text is built before GROUP BY. Inner selects in where values call Select
            // recursively, so LastPKValue is left as it was on that path.
            string strWhereColumn = GenerateWhereColumn(DBObject_);

            // GROUP BY is generated only when the column collection reports grouping. Otherwise an
            // empty string goes to GenerateSelectScript, and the derived class has to omit the
            // clause.
            string GroupBy_ = (DBObject_.Columns != null && DBObject_.Columns.IsGrouped()) ? GenerateGroupByColumn(DBObject_) : "";

            return GenerateSelectScript(DBObject_, strOutput, strWhereColumn, GroupBy_);
        }

        #endregion

        #region "- Insert -"

        /// <summary>
        /// This method will generate an INSERT SQL statement.
        /// </summary>
        /// <param name="DBObject_">DBClass Argument</param>
        /// <returns>Dynamically created SQL insert statement as a string</returns>
        public string Insert(DBObject DBObject_)
        {
            // The reset comes first so that LastPKValue holds -1 unless this insert actually draws
            // an SFIDENTITY value. A caller can check for -1 to tell "no key generated" from a
            // stale key left by an earlier call.
            LastPKValue = -1;

            // The column list and the value list are built by separate loops over the same
            // collection with the same identity filter. Both loops must skip exactly the
            // SQLIDENTITY columns, or the counts no longer match.
            string ColumnName_ = GenerateInsertColumn(DBObject_);

            // Building the values draws sequence numbers and auto codes. Calling Insert only to
            // get the script still uses up those numbers.
            string Values_ = GenerateInsertValues(DBObject_);

            return GenerateInsertScript(DBObject_, ColumnName_, Values_);
        }

        #endregion

        #region "- Delete -"

        /// <summary>
        /// This method will generate a delete SQL statement. 
        /// </summary>
        /// <returns>Dynamically created SQL delete statement as a string</returns>
        public string Delete(DBObject DBObject_)
        {
            // The WHERE string can come back empty when no where columns are set. Whether that
            // turns into an unrestricted DELETE depends on GenereteDeleteScript.
            return GenereteDeleteScript(DBObject_, GenerateWhereColumn(DBObject_));
        }

        #endregion

        #region "- Update -"

        /// <summary>
        /// This method will generate a Update SQL statement. 
        /// </summary>
        /// <param name="DBObject_">DBClass Argument</param>
        /// <returns>Dynamically created SQL Update statement as a string</returns>
        public string Update(DBObject DBObject_)
        {
            // Update never draws an SFIDENTITY value, so after an update LastPKValue always stays
            // -1.
            LastPKValue = -1;

            // SET takes only IDENTITY.NONE columns. Identity columns of either kind are never
            // rewritten by an update.
            string setColumn_ = GenerateUpdateSetColumn(DBObject_);

            string WhereColumn_ = GenerateWhereColumn(DBObject_);

            return GenerateUpdateScript(DBObject_, setColumn_, WhereColumn_);
        }

        #endregion

        #region "- Insert -"

        /// <summary>
        /// This method is used to get the value string required for the insert statement.
        /// Auto generated sequence values are created here and kept in LastPKValue.
        /// </summary>
        public string GenerateInsertValues(DBObject DBObject_)
        {
            // Values are joined with commas in column order. A value is appended only if its
            // column also passes the filter in GenerateInsertColumn.
            string Values_ = string.Empty;

            foreach (Column Column_ in DBObject_.Columns)
            {

                // An identity value outside the three handled cases adds no value. The column list
                // drops it as well, since only NONE and SFIDENTITY pass there too.
                switch (Column_.Identity)
                {

                    // Plain columns go through GetActualValue, which can create an auto code or
                    // embed an inner select.
                    case IDENTITY.NONE:
                        {
                            Values_ = (Values_.Length > 0) ? Values_ + "," + GetActualValue(DBObject_, Column_) : GetActualValue(DBObject_, Column_);
                            break;
                        }
                    // The database fills this column itself. GenerateInsertColumn leaves it out
                    // too, which keeps the two lists aligned.
                    case IDENTITY.SQLIDENTITY:
                        {
                            //Database auto generated column is not passed in the insert.
                            break;
                        }
                    // A separate platform connection is opened and disposed for every SFIDENTITY
                    // column. The sequence is therefore not drawn inside the caller's transaction.
                    case IDENTITY.SFIDENTITY:
                        {

                            // With more than one SFIDENTITY column, LastPKValue keeps only the
                            // value of the last one.
                            using (Connection Cnn_ = Connection.PlatformConnection.GetPlatformConnection())
                            {

                                //Auto generate Column value based on the Column_data type
                                long value = Convert.ToInt64(SFData.Utilities.AutoSequence.DoCreateAutoSequence(Cnn_, DBObject_, Column_));

                                //To Retrieve the the Database generated primary key 
                                LastPKValue = value;

                                // The sequence value is converted to Int64. A non-numeric result
                                // from DoCreateAutoSequence throws here and ends the whole insert
                                // build.
                                Values_ = (Values_.Length > 0) ? Values_ + "," + GetColumnValue(DBObject_, Column_, value, false) : GetColumnValue(DBObject_, Column_, value, false);

                            }
                            break;
                        }
                }
            }

            return Values_;
        }
        /// <summary>
        /// This method is used to get the column information required for the insert statement.
        /// </summary>
        public string GenerateInsertColumn(DBObject DBObject_)
        {
            // This must apply the same identity filter as GenerateInsertValues. SQLIDENTITY
            // columns are excluded from both.
            string ColumnName_ = string.Empty;

            foreach (Column Column_ in DBObject_.Columns)
            {
                if (Column_.Identity == IDENTITY.SFIDENTITY || Column_.Identity == IDENTITY.NONE)
                {
                    ColumnName_ = (ColumnName_.Length > 0) ? ColumnName_ + "," + Column_.Name : Column_.Name;
                }
            }
            return ColumnName_;
        }

        /// <summary>
        /// Each call gets a fresh list of names already added, so duplicates are removed only
        /// within one select list.
        /// </summary>
        public string GenerateSelectFieldString(DBObject DBObject_)
        {
            ArrayList AddedFieldList_ = new ArrayList();

            return GenerateSelectFieldString(DBObject_, DBObject_.Columns, AddedFieldList_);
        }
        /// <summary>
        /// This method is used to get THE column information required for the select statement.
        /// </summary>
        private string GenerateSelectFieldString(DBObject DBObject_, ColumnCollection Columns_, ArrayList AddedFields_)
        {
            //Check the Select Columns are null
            if (Columns_ == null)
                return null;

            // The key for duplicates is the alias, or the name if there is no alias. A second
            // column with the same key is dropped silently: with A AS X, B AS X only A is kept.
            string SelFieldString_ = "";

            foreach (Column Column_ in Columns_)
            {
                //Check the String already added
                if (!AddedFields_.Contains(string.IsNullOrEmpty(Column_.Alias) ? Column_.Name : Column_.Alias))
                    SelFieldString_ += ((SelFieldString_.Length == 0) ? "" : ",") + GetColumnName(DBObject_, Column_, false);

                // The key is added even when it is already present. The list can hold repeats, but
                // Contains still gives the right answer.
                AddedFields_.Add(string.IsNullOrEmpty(Column_.Alias) ? Column_.Name : Column_.Alias);
            }

            return SelFieldString_;

        }
        /// <summary>
        ///  This method will generate a the Operator based on the passed argument 
        /// </summary>
        public string GetColumnName(DBObject DBObject_, Column Column_, bool IsWhereColumn_)
        {
            //Check the Column is an inner Select statement
            if (Column_.ActualValue is DBObject)
            {
                // An inner-select column is emitted as "(subquery) alias". In WHERE use, or with
                // an empty alias, the column name is appended instead. Alias is trimmed without a
                // null check, so it is expected to be non-null here.
                return "(" + Select(Column_.ActualValue as DBObject) + ")" + ((Column_.Alias.Trim().Length > 0 && !IsWhereColumn_) ? " " + Column_.Alias.Trim() : " " + Column_.Name);
            }
            else
            {
                // A plain column is rendered by the provider's GetOperator, which can wrap the
                // name in an aggregate or function.
                return GetOperator(DBObject_, Column_, IsWhereColumn_);
            }

        }
        /// <summary>
        /// This method is used to get the Group by string information required for the select statement.
        /// </summary>
        public string GenerateGroupByColumn(DBObject DBObject_)
        {
            // Inner selects and columns that carry an operator (aggregates) are left out of GROUP
            // BY. Only bare columns are grouped.
            string GroupByString_ = string.Empty;

            foreach (Column Column_ in DBObject_.Columns)
            {
                //This is related to the --> select * from ( select 1 as value from dual )  t
                if (!(Column_.ActualValue is DBObject) && Column_.Operator == OPERATORS.NONE)
                {
                    // WHERE-style names are used here, so aliases never show up in the GROUP BY
                    // list.
                    GroupByString_ += (GroupByString_.Length == 0) ? GetColumnName(DBObject_, Column_, true) : "," + GetColumnName(DBObject_, Column_, true);
                }

            }

            return GenerateGroupByColumn(GroupByString_);
        }

        /// <summary>
        /// This method is used to get the Where String of the Collection Class Objects.
        /// </summary>
        public string GenerateWhereColumn(DBObject DBObject_)
        {
            // Where columns are split into an AND group and an OR group. A column whose Logical is
            // neither AND nor OR adds nothing to the WHERE.
            string strAndWhereColumn_ = "";
            string strOrWhereColumn_ = "";
            string strWhereColumn_ = "";
            string strCompare_ = "";
            string strArgument_ = "";



            // Null or empty where columns leave both groups empty. The provider then receives an
            // empty string.
            if (DBObject_.WhereColumns != null && DBObject_.WhereColumns.Count > 0)
            {
                foreach (Column Column_ in DBObject_.WhereColumns)
                {
                    #region "comapre columns"
                    // A non-BETWEEN column compares one value. A BETWEEN column reads ActualValue
                    // as the lower bound and OriginalValue as the upper one.
                    if (Column_.Condition != CONDITION.BETWEEN)
                    {
                        // A DateTime value against a column not typed as a date still goes through
                        // the date formatting. A date-typed column always does.
                        if (Column_.DbType != DbType.DateTime && Column_.DbType != DbType.Date && Column_.OriginalValue != null && Column_.OriginalValue is DateTime)
                            strArgument_ = ParameterToDateTimeField(DBObject_, Column_);
                        else
                        {
                            if (Column_.DbType == DbType.DateTime || Column_.DbType == DbType.Date)
                                strArgument_ = ParameterToDateTimeField(DBObject_, Column_);
                            else
                                strArgument_ = GetColumnName(DBObject_, Column_, true);
                        }

                        // An int or long value compared with a date column is passed to
                        // GetValueForDateTimeOperator. This handles numeric date offsets instead
                        // of literal dates.
                        string strVal_ = "";

                        if ((Column_.DbType == DbType.DateTime || Column_.DbType == DbType.Date)
                            && Column_.OriginalValue != null && !(Column_.OriginalValue is DateTime)
                            && (Column_.OriginalValue is int || Column_.OriginalValue is long))
                            strVal_ = GetValueForDateTimeOperator(GetColumnValue(DBObject_, Column_, Column_.OriginalValue, true));
                        else
                            strVal_ = AssignCondition(DBObject_, Column_, GetOriginalValue(DBObject_, Column_));
                        

                        // Comparison between the two Arguments using the implemeted operator.  I.e ( (Column name) (Compare operator)
                        strCompare_ = strArgument_ + GetCondition(Column_) + strVal_;
                    }
                    else
                    {
                        // These BETWEEN date conversions are written inline in SQL Server syntax,
                        // style 120. They do not go through the provider's
                        // ParameterToDateTimeField.
                        if (Column_.DbType == DbType.Date)
                        {
                            strArgument_ = "CONVERT(DATE, " + GetColumnName(DBObject_, Column_, false) + ", 120)";
                        }
                        else if (Column_.DbType == DbType.DateTime)
                        {
                            strArgument_ = "CONVERT(DATETIME, " + GetColumnName(DBObject_, Column_, false) + ", 120)";
                        }
                        else
                            strArgument_ = GetColumnName(DBObject_, Column_, true);

                        // This yields "col BETWEEN low AND high" if GetCondition returns the
                        // BETWEEN keyword and GetLogical(Column) returns the AND joiner.
                        strCompare_ = strArgument_ + GetCondition(Column_) +
                            GetActualValue(DBObject_, Column_) + GetLogical(Column_) + GetOriginalValue(DBObject_, Column_);
                    }
                    #endregion

                    //Check for the AND LOGICAL PARAMETERS IN WHERE COLUMN
                    if (Column_.Logical == LOGICAL.AND)
                    {
                        // AND terms are chained unbracketed. "a AND b" stays flat inside its
                        // group.
                        strAndWhereColumn_ += (strAndWhereColumn_.Length == 0) ? strCompare_ : " AND " + strCompare_;
                    }
                    //Check for the OR LOGICAL PARAMETERS IN WHERE COLUMN
                    if (Column_.Logical == LOGICAL.OR)
                    {
                        // OR terms are chained within their own group. The whole group is
                        // bracketed only when AND terms also exist.
                        strOrWhereColumn_ += (strOrWhereColumn_.Length == 0) ? strCompare_ : " OR " + strCompare_;
                    }
                }//End of the Where Condition
            }

            //Assigning AND/OR WHERE COLUMNS AND OR SET THEM TO SEPARATE STRING .

            if (strAndWhereColumn_.Length > 0 && strOrWhereColumn_.Length > 0)
            {
                // With both groups present the result is "(a AND b)  AND (c OR d)". So OR columns
                // always form one alternative block combined with AND against the rest.
                strWhereColumn_ = "(" + strAndWhereColumn_ + ")  AND (" + strOrWhereColumn_ + ")";
            }
            else if (strAndWhereColumn_.Length > 0 && strOrWhereColumn_.Length == 0)
            {
                strWhereColumn_ = strAndWhereColumn_;
            }
            else if (strAndWhereColumn_.Length == 0 && strOrWhereColumn_.Length > 0)
            {
                strWhereColumn_ = strOrWhereColumn_;
            }

            // The combined string, which may be empty, is handed to the provider overload. There
            // the parameter prefix or any leading keyword is applied.
            return GenerateWhereColumn(DBObject_, strWhereColumn_);
        }

        /// <summary>
        /// This method is used to Compose the parameter String and Veriying the value for special character'(') with wild Card ('%')
        /// </summary>
        public string AssignCondition(DBObject DBObject_, Column Column_, string Value_)
        {
            // LIKE wildcards are placed on the formatted value. A quoted 'abc' becomes 'abc%' and
            // an unquoted abc becomes abc%. An empty Value_ throws here on Substring.
            if (Column_.Condition == CONDITION.START_WITH)
            {
                if (Value_.Substring(Value_.Length - 1) == "'")
                {
                    return Value_.Substring(0, Value_.Length - 1) + "%'";
                }
                else
                {
                    return Value_ + "%";
                }
            }
            else if (Column_.Condition == CONDITION.END_WITH)
            {
                // A quoted 'abc' becomes '%abc' (N'abc' becomes N'%abc'), and an unquoted abc
                // becomes %abc.
                if (Value_.Substring(Value_.Length - 1) == "'")
                {
                    return Value_.Insert(Value_.IndexOf("'") + 1, "%");
                }
                else
                {
                    return "%" + Value_;
                }
            }
            else if ((Column_.Condition == CONDITION.IS_NULL || Column_.Condition == CONDITION.IS_NOT_NULL) || Column_.Condition == CONDITION.ISNULL_OR_EMPTY)
            {
                // The null tests take no right-hand value. The condition keyword alone completes
                // the comparison.
                return "";
            }
            else if (Column_.Condition == CONDITION.IN || Column_.Condition == CONDITION.NOT_IN)
            {
                // IN lists are wrapped in brackets. Value_ has to be the comma-separated list
                // already.
                return "(" + Value_ + ")";
            }
            else
            {
                return Value_;
            }



        }
        /// <summary>
        /// This method is used to Get the Condtion 
        /// </summary>
        public string GetCondition(Column Column_)
        {
            // A null OriginalValue turns any ordinary condition into " IS " (NOT_EQUALS into
            // " IS NOT "). Together with a provider null value this gives "col IS NULL" rather
            // than "col = NULL", and "col IS NOT NULL" rather than "col <> NULL".
            if (Column_.Condition != CONDITION.ISNULL_OR_EMPTY && Column_.Condition != CONDITION.IS_NULL && Column_.Condition != CONDITION.IS_NOT_NULL && Column_.OriginalValue == null)
                return Column_.Condition == CONDITION.NOT_EQUALS ? " IS NOT " : " IS ";
            else
                return GetCondition(Column_.Condition);

        }
        /// <summary>
        /// This method is used to get the formatted original (where) value of the column
        /// </summary>
        public string GetOriginalValue(DBObject DBObject_, Column Column_)
        {
            //Check the Actual value is an Inner Select Query
            if (Column_.OriginalValue is DBObject)
            {
                // An inner-select value is inlined in brackets, which gives a subquery comparison
                // such as "col IN (SELECT ...)".
                return "(" + Select(Column_.OriginalValue as DBObject) + ")";
            }
            else
                return GetColumnValue(DBObject_, Column_, Column_.OriginalValue, true);
        }
        /// <summary>
        /// This method is used to get the column value from the Get column value method
        /// </summary>
        public string GetActualValue(DBObject DBObject_, Column Column_)
        {
            // An auto code is generated only for INSERT objects, and only when no value was
            // supplied. An explicit value always wins, and it is also used in UPDATE SET, because
            // GenerateUpdateSetColumn calls this method.
            if (DBObject_.DBObjectType == DBOBJECT_TYPE.INSERT && Column_.ActualValue == null && Column_.IsAutoCode)
            {
                // A separate platform connection is used, so the code is drawn outside the
                // caller's transaction. A rollback does not return it.
                using (Connection Cnn_ = Connection.PlatformConnection.GetPlatformConnection())
                {
                    //Auto generate Column value based on the Column_data type
                    string value = SFData.Utilities.AutoSequence.DoCreateAutoCode(Cnn_, DBObject_, Column_);
                    return GetColumnValue(DBObject_, Column_, value, false);
                }
            }
            else
            {
                //Check the Actual value is an Inner Select Query
                if (Column_.ActualValue is DBObject)
                {
                    return "(" + Select(Column_.ActualValue as DBObject) + ")";
                }
                else
                {
                    return GetColumnValue(DBObject_, Column_, Column_.ActualValue, false);
                }
            }
        }

        #endregion

        #region "- Update -"

        /// <summary>
        /// This method will generate a the column values for the Update statement.
        /// </summary>
        public string GenerateUpdateSetColumn(DBObject DBObject_)
        {
            // Columns are emitted as name=value pairs in collection order. If no column is NONE
            // the SET string is empty.
            string strAssignString_ = string.Empty;
            string strFinalSetString_ = string.Empty;

            foreach (Column Column_ in DBObject_.Columns)
            {
                if (Column_.Identity == IDENTITY.NONE)
                {
                    strAssignString_ = Column_.Name + "=" + GetActualValue(DBObject_, Column_);
                    strFinalSetString_ += strFinalSetString_.Length == 0 ? strAssignString_ : "," + strAssignString_;
                }

            }

            return strFinalSetString_;
        }

       
        #endregion


        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }


}
