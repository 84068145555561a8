/*
 * Describes table columns as plain settable records used to build database commands. Each Column
 * carries a name, a DbType, a current value and an original value, plus flags and enums that say
 * how it takes part in a query: key, nullable, returned, grouping operator, comparison condition
 * and AND/OR link. ColumnCollection groups columns and offers AddSelect, AddUpdate, AddInsert and
 * AddWhere helpers, which all funnel into one private AddColumn and each fix a different set of
 * defaults. A Column converts implicitly to a SqlParameter through Converter, and to a
 * WebServiceColumn by copying every property. The collection converts to a
 * WebServiceColumnCollection column by column.
 */
using System;
using System.Data;
using System.Data.Common;
using SYDENOR.SFSystem.SFData.Enums;
using SYDENOR.SFSystem.SFData.Utilities;
using System.Collections.ObjectModel;
using System.Data.SqlClient;

namespace SYDENOR.SFSystem.SFData
{
    /// <summary>
    /// All fourteen properties are plain backing-field accessors with no validation, so any
    /// combination of values can be set. A parameterless Column starts with the field defaults
    /// below: String type, nullable, Input direction, EQUALS, AND, no operator and no identity.
    /// </summary>
    public class Column : IDisposable, ICloneable
    {
        private string _Name = string.Empty;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private DbType _DbType = DbType.String;
        public DbType DbType
        {
            get { return _DbType; }
            set { _DbType = value; }
        }
     
        private string _Alias = string.Empty;
        public string Alias
        {
            get { return _Alias; }
            set { _Alias = value; }
        }

        /// <summary>
        /// ActualValue holds the value to write or select. The collection's AddWhereColumn helpers
        /// put their comparison value into OriginalValue instead, so one column object can carry
        /// both values at once.
        /// </summary>
        private object _ActualValue;
        public object ActualValue
        {
            get { return _ActualValue; }
            set { _ActualValue = value; }
        }

        private object _OriginalValue;
        public object OriginalValue
        {
            get { return _OriginalValue; }
            set { _OriginalValue = value; }
        }

        private bool _IsPrimaryKey = false;
        public bool IsPrimaryKey
        {
            get { return _IsPrimaryKey; }
            set { _IsPrimaryKey = value; }
        }

        private bool _IsNullable = true;
        public bool IsNullable
        {
            get { return _IsNullable; }
            set { _IsNullable = value; }
        }

        private bool _IsReturnColumn = false;
        public bool IsReturnColumn
        {
            get { return _IsReturnColumn; }
            set { _IsReturnColumn = value; }
        }

        private bool _IsAutoCode = false;
        public bool IsAutoCode
        {
            get { return _IsAutoCode; }
            set { _IsAutoCode = value; }
        }

        private ParameterDirection _ParameterDirection = ParameterDirection.Input;
        public ParameterDirection ParameterDirection
        {
            get { return _ParameterDirection; }
            set { _ParameterDirection = value; }
        }

        /// <summary>
        /// Any value other than NONE is exactly what ColumnCollection.IsGrouped tests for when
        /// deciding whether the column list is grouped.
        /// </summary>
        private OPERATORS _Operator = OPERATORS.NONE;
        public OPERATORS Operator
        {
            get { return _Operator; }
            set { _Operator = value; }
        }

        private CONDITION _Condition = CONDITION.EQUALS;
        public CONDITION Condition
        {
            get { return _Condition; }
            set { _Condition = value; }
        }

        private LOGICAL _Logical = LOGICAL.AND;
        public LOGICAL Logical
        {
            get { return _Logical; }
            set { _Logical = value; }
        }

        /// <summary>
        /// No constructor or collection helper sets Identity; it changes only through this
        /// property, although Clone and the WebServiceColumn conversion both copy it.
        /// </summary>
        private IDENTITY _Identity = IDENTITY.NONE;
        public IDENTITY Identity
        { 
            get{return _Identity;} 
            set{_Identity = value;}
        }


        /// <summary>
        /// The constructor chain below ends here, so every property not assigned by a longer
        /// overload keeps its field default.
        /// </summary>
        public Column() { }

        /// <summary>
        /// Sets eleven properties. Identity, IsReturnColumn and IsAutoCode are not parameters, so
        /// they stay NONE, false and false.
        /// </summary>
        public Column(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_, string Alias_, OPERATORS Operator_, CONDITION Condition_, ParameterDirection ParameterDirection_, bool IsNullable_, bool IsPrimaryKey_, LOGICAL Logical_)
            : this()
        {
            this.Name = Name_;
            this.DbType = DbType_;
            this.ActualValue = ActualValue_;
            this.OriginalValue = OriginalValue_;
            this.Alias = Alias_;
            this.Operator = Operator_;
            this.Condition = Condition_;
            this.ParameterDirection = ParameterDirection_;
            this.IsNullable = IsNullable_;
            this.IsPrimaryKey = IsPrimaryKey_;
            this.Logical = Logical_;
        }

        /// <summary>
        /// Each shorter overload forwards to the next longer one with one more default filled in:
        /// Logical AND here, then IsPrimaryKey false, IsNullable true, direction Input, Condition
        /// EQUALS, Operator NONE, Alias empty and OriginalValue null. For example, new Column("Id",
        /// DbType.Int32, 5) ends with ActualValue 5, OriginalValue null, an empty Alias and every
        /// other setting at its default.
        /// </summary>
        public Column(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_, string Alias_, OPERATORS Operator_, CONDITION Condition_, ParameterDirection ParameterDirection_, bool IsNullable_, bool IsPrimaryKey_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, Operator_, Condition_, ParameterDirection_, IsNullable_, IsPrimaryKey_, LOGICAL.AND) { }

        public Column(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_, string Alias_, OPERATORS Operator_, CONDITION Condition_, ParameterDirection ParameterDirection_, bool IsNullable_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, Operator_, Condition_, ParameterDirection_, IsNullable_, false) { }

        public Column(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_, string Alias_, OPERATORS Operator_, CONDITION Condition_, ParameterDirection ParameterDirection_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, Operator_, Condition_, ParameterDirection_, true) { }

        public Column(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_, string Alias_, OPERATORS Operator_, CONDITION Condition_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, Operator_, Condition_, ParameterDirection.Input) { }

        public Column(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_, string Alias_, OPERATORS Operator_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, Operator_, CONDITION.EQUALS) { }

        public Column(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_, string Alias_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, OPERATORS.NONE) { }

        public Column(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, string.Empty) { }

        public Column(string Name_, DbType DbType_, object ActualValue_)
            : this(Name_, DbType_, ActualValue_, null) { }

        /// <summary>
        /// Lets a Column be passed wherever a SqlParameter is expected. How name, type, value and
        /// direction are mapped is decided entirely by Converter.GetParameter.
        /// </summary>
        public static implicit operator SqlParameter(Column Column_)
        {
            return Converter.GetParameter(Column_);
        }

        /// <summary>
        /// Copies all fourteen properties into a new WebServiceColumn. ActualValue and
        /// OriginalValue are copied as references, so a mutable reference-type value is shared by
        /// both objects. A property added to Column must also be added here and in Clone, or it is
        /// lost on conversion.
        /// </summary>
        public static implicit operator WebServiceColumn(Column Column_)
        {
            WebServiceColumn WebServiceColumn = new WebServiceColumn();
            WebServiceColumn.ActualValue = Column_.ActualValue;
            WebServiceColumn.Alias = Column_.Alias;
            WebServiceColumn.Condition = Column_.Condition;
            WebServiceColumn.DbType = Column_.DbType;
            WebServiceColumn.Identity = Column_.Identity;
            WebServiceColumn.IsAutoCode = Column_.IsAutoCode;
            WebServiceColumn.IsNullable = Column_.IsNullable;
            WebServiceColumn.IsPrimaryKey = Column_.IsPrimaryKey;
            WebServiceColumn.IsReturnColumn = Column_.IsReturnColumn;
            WebServiceColumn.Logical = Column_.Logical;
            WebServiceColumn.Name = Column_.Name;
            WebServiceColumn.Operator = Column_.Operator;
            WebServiceColumn.OriginalValue = Column_.OriginalValue;
            WebServiceColumn.ParameterDirection = Column_.ParameterDirection;

            return WebServiceColumn;
        }

        /// <summary>
        /// Column holds no unmanaged resources. This only suppresses finalization and does nothing
        /// to the stored values.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Member-wise copy of the same fourteen properties. The new Column is independent, but
        /// object values are shared by reference, as in the conversion above.
        /// </summary>
        public object Clone()
        {
            Column Column = new Column();
            Column.ActualValue = this.ActualValue;
            Column.Alias = this.Alias;
            Column.Condition = this.Condition;
            Column.DbType = this.DbType;
            Column.IsNullable = this.IsNullable;
            Column.IsPrimaryKey = this.IsPrimaryKey;
            Column.Name = this.Name;
            Column.Operator = this.Operator;
            Column.OriginalValue = this.OriginalValue;
            Column.ParameterDirection = this.ParameterDirection;
            Column.Identity = this.Identity;
            Column.IsReturnColumn = this.IsReturnColumn;
            Column.IsAutoCode = this.IsAutoCode;
            Column.Logical = this.Logical;
            return Column;
        }
    }

    /// <summary>
    /// An ordered Collection&lt;Column&gt;. Nothing checks names on Add, so duplicate column names
    /// can coexist.
    /// </summary>
    public class ColumnCollection : Collection<Column>, IDisposable
    {
        /// <summary>
        /// Linear scan with a case-sensitive ordinal string comparison. With duplicates the first
        /// match in insertion order wins, and null is returned for no match or an empty collection.
        /// </summary>
        public Column FindColumn(string Name_)
        {
            foreach (Column Column_ in this)
            {
                if (Column_.Name == Name_)
                    return Column_;
            }
            return null;
        }

        /// <summary>
        /// Returns true as soon as one column has an operator other than NONE; an empty collection
        /// returns false.
        /// </summary>
        public bool IsGrouped()
        {
            foreach (Column Column_ in this)
            {
                if (Column_.Operator != OPERATORS.NONE)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Every public Add helper ends here. ParameterDirection, Identity and IsAutoCode are never
        /// passed, so helper-built columns are always Input, NONE and false.
        /// </summary>
        private void AddColumn(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_, string Alias_, bool IsNullable_, bool IsPrimaryKey_, bool IsReturnColumn_, LOGICAL Logical_, OPERATORS Operator_, CONDITION Condition_)
        {
            Column Column_ = new Column();
            Column_.Name = Name_;
            Column_.DbType = DbType_;
            Column_.ActualValue = ActualValue_;
            Column_.OriginalValue = OriginalValue_;
            Column_.Alias = Alias_;
            Column_.Operator = Operator_;
            Column_.Condition = Condition_;
            Column_.IsNullable = IsNullable_;
            Column_.IsPrimaryKey = IsPrimaryKey_;
            Column_.Logical = Logical_;
            Column_.IsReturnColumn = IsReturnColumn_;
            this.Add(Column_);
        }


        /// <summary>
        /// Select columns keep the given alias.
        /// </summary>
        public void AddSelectColumn(string Name_,DbType DbType_, object ActualValue_,string Alias_,OPERATORS Operator_)
        {
            // Select columns are nullable, not keys, not returned, EQUALS and AND. The value goes
            // into ActualValue and OriginalValue stays null.
            AddColumn(Name_, DbType_, ActualValue_, null, Alias_, true, false, false, LOGICAL.AND, Operator_, CONDITION.EQUALS);
        }

        public void AddSelectColumn(string Name_, DbType DbType_, object ActualValue_,string Alias_)
        {
            AddSelectColumn(Name_, DbType_, ActualValue_, Alias_, OPERATORS.NONE);
        }

        public void AddSelectColumn(string Name_, DbType DbType_, object ActualValue_)
        {
            AddSelectColumn(Name_, DbType_, ActualValue_, string.Empty);
        }

        public void AddSelectColumn(string Name_)
        {
            // A bare name becomes a String column with no value, an empty alias and no operator.
            AddSelectColumn(Name_, DbType.String, null);
        }

        public void AddUpdateColumn(string Name_, DbType DbType_, object ActualValue_,bool IsPrimaryKey_,bool IsReturnColumn_)
        {
            // Update columns put the value in ActualValue and are nullable. The key and return
            // flags come from the caller; the shorter overloads pass false for both.
            AddColumn(Name_, DbType_, ActualValue_, null, string.Empty, true, IsPrimaryKey_, IsReturnColumn_, LOGICAL.AND, OPERATORS.NONE, CONDITION.EQUALS);
        }

        public void AddUpdateColumn(string Name_, DbType DbType_, object ActualValue_, bool IsPrimaryKey_)
        {
            AddUpdateColumn(Name_,DbType_,ActualValue_,IsPrimaryKey_,false);
        }

        public void AddUpdateColumn(string Name_, DbType DbType_, object ActualValue_)
        {
            AddUpdateColumn(Name_, DbType_, ActualValue_, false);
        }
        
        public void AddInsertColumn(string Name_, DbType DbType_, object ActualValue_,bool IsPrimaryKey_)
        {
            // Differs from an update column only by marking IsNullable false, and it never marks
            // the column as a return column.
            AddColumn(Name_, DbType_, ActualValue_, null, string.Empty, false, IsPrimaryKey_, false, LOGICAL.AND, OPERATORS.NONE, CONDITION.EQUALS);
        }

        public void AddInsertColumn(string Name_, DbType DbType_, object ActualValue_)
        {
            AddInsertColumn(Name_, DbType_, ActualValue_, false);
        }

        public void AddWhereColumn(string Name_, DbType DbType_, object OriginalValue_,OPERATORS Operator_,CONDITION Condition_,LOGICAL Logical_)
        {
            // Where columns store the comparison value in OriginalValue and leave ActualValue
            // null. For example, AddWhereColumn("Id", DbType.Int32, 5) yields OriginalValue 5,
            // Operator NONE, Condition EQUALS, Logical AND and IsNullable false.
            AddColumn(Name_, DbType_, null, OriginalValue_, string.Empty, false, false, false, Logical_, Operator_, Condition_);
        }

        public void AddWhereColumn(string Name_, DbType DbType_, object OriginalValue_,OPERATORS Operator_,CONDITION Condition_)
        {
            AddWhereColumn(Name_, DbType_, OriginalValue_, Operator_,Condition_, LOGICAL.AND);
        }

        public void AddWhereColumn(string Name_, DbType DbType_, object OriginalValue_,OPERATORS Operator_)
        {
            AddWhereColumn(Name_, DbType_, OriginalValue_, Operator_, CONDITION.EQUALS);
        }

        public void AddWhereColumn(string Name_, DbType DbType_, object OriginalValue_)
        {
            AddWhereColumn(Name_, DbType_, OriginalValue_, OPERATORS.NONE);
        }

        public static implicit operator WebServiceColumnCollection(ColumnCollection Columns_)
        {
            // A null collection maps to null rather than to an empty collection, so callers can
            // convert an unset column list directly.
            if (Columns_ == null)
                return null;

            WebServiceColumnCollection WebServiceColumns = new WebServiceColumnCollection();
            // Columns are added in the collection's own order, which the converted collection
            // keeps.
            foreach (Column Column_ in Columns_.Items)
            {
                WebServiceColumns.Add(Column_);
            }
            return WebServiceColumns;
        }

        /// <summary>
        /// Disposes each column but leaves it in the collection, so the collection can still be
        /// enumerated afterwards.
        /// </summary>
        public void Dispose()
        {
            foreach (Column Column_ in this)
            {
                Column_.Dispose();
            }
            GC.SuppressFinalize(this);
        }
    }
}
