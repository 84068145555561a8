/*
 * Describes one database column as a plain settable object: its name, type, alias, current and
 * original values, key and nullability flags, parameter direction, and the operator, condition and
 * logical joiner used when it appears in a query. Each constructor overload fills in one more
 * default and passes the rest to the next longer overload, so the defaults come from that chain.
 * Two implicit conversions let it be used where a SqlParameter or a Column is expected, copying
 * its settings across.
 */
using System.Data;
using System.Data.SqlClient;
using SYDENOR.SFSystem.SFData.Enums;
using SYDENOR.SFSystem;
using SYDENOR.SFSystem.SFData.Utilities;
using System.Data.OleDb;

namespace SYDENOR.SFSystem.SFData
{
    public class WebServiceColumn
    {
        /// <summary>
        /// A column built with the empty constructor gets these defaults: string type, nullable,
        /// not a key, input direction, operator NONE, condition EQUALS, joiner AND and identity
        /// NONE.
        /// </summary>
        private string _Name = string.Empty;
        private DbType _DbType = DbType.String;
        private string _Alias = string.Empty;
        /// <summary>
        /// ActualValue holds the value to write or select. OriginalValue holds the value to match
        /// against, and that is where the collection's where-column helpers put their value.
        /// </summary>
        private object _ActualValue;
        private bool _IsPrimaryKey = false;
        private bool _IsNullable = true;
        private object _OriginalValue;
        /// <summary>
        /// IsReturnColumn, IsAutoCode and Identity are not set by any constructor here; they keep
        /// these defaults unless assigned through their properties.
        /// </summary>
        private bool _IsReturnColumn = false;
        private bool _IsAutoCode = false;
        private ParameterDirection _ParameterDirection = ParameterDirection.Input;
        private OPERATORS _Operator = OPERATORS.NONE;
        private CONDITION _Condition = CONDITION.EQUALS;
        private LOGICAL _Logical = LOGICAL.AND;
        private IDENTITY _Identity = IDENTITY.NONE;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public DbType DbType
        {
            get { return _DbType; }
            set { _DbType = value; }
        }

        public string Alias
        {
            get { return _Alias; }
            set { _Alias = value; }
        }

        public object ActualValue
        {
            get { return _ActualValue; }
            set { _ActualValue = value; }
        }

        public object OriginalValue
        {
            get { return _OriginalValue; }
            set { _OriginalValue = value; }
        }

        public bool IsPrimaryKey
        {
            get { return _IsPrimaryKey; }
            set { _IsPrimaryKey = value; }
        }

        public bool IsNullable
        {
            get { return _IsNullable; }
            set { _IsNullable = value; }
        }

        public bool IsReturnColumn
        {
            get { return _IsReturnColumn; }
            set { _IsReturnColumn = value; }
        }

        public bool IsAutoCode
        {
            get { return _IsAutoCode; }
            set { _IsAutoCode = value; }
        }

        public ParameterDirection ParameterDirection
        {
            get { return _ParameterDirection; }
            set { _ParameterDirection = value; }
        }

        public OPERATORS Operator
        {
            get { return _Operator; }
            set { _Operator = value; }
        }

        public CONDITION Condition
        {
            get { return _Condition; }
            set { _Condition = value; }
        }

        public LOGICAL Logical
        {
            get { return _Logical; }
            set { _Logical = value; }
        }

        public IDENTITY Identity
        {
            get { return _Identity; }
            set { _Identity = value; }
        }

        public WebServiceColumn() { }

        /// <summary>
        /// Longest overload. Each shorter overload below supplies one default and delegates to the
        /// next longer one, ending here.
        /// </summary>
        public WebServiceColumn(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_,
            string Alias_, OPERATORS Operator_, CONDITION Condition_, ParameterDirection ParameterDirection_,
            bool IsNullable_, bool IsPrimaryKey_, LOGICAL Logical_)
            : this()
        {
            Name = Name_;
            DbType = DbType_;
            ActualValue = ActualValue_;
            OriginalValue = OriginalValue_;
            Alias = Alias_;
            Operator = Operator_;
            Condition = Condition_;
            ParameterDirection = ParameterDirection_;
            IsNullable = IsNullable_;
            IsPrimaryKey = IsPrimaryKey_;
            Logical = Logical_;
        }

        /// <summary>
        /// Defaults the logical joiner to AND.
        /// </summary>
        public WebServiceColumn(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_,
            string Alias_, OPERATORS Operator_, CONDITION Condition_, ParameterDirection ParameterDirection_,
            bool IsNullable_, bool IsPrimaryKey_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, Operator_, Condition_, ParameterDirection_, 
            IsNullable_, IsPrimaryKey_, LOGICAL.AND)
        { }

        /// <summary>
        /// Defaults IsPrimaryKey to false.
        /// </summary>
        public WebServiceColumn(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_,
            string Alias_, OPERATORS Operator_, CONDITION Condition_, ParameterDirection ParameterDirection_,
            bool IsNullable_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, Operator_, Condition_, ParameterDirection_, IsNullable_, false)
        { }

        /// <summary>
        /// Defaults IsNullable to true.
        /// </summary>
        public WebServiceColumn(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_,
            string Alias_, OPERATORS Operator_, CONDITION Condition_, ParameterDirection ParameterDirection_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, Operator_, Condition_, ParameterDirection_, true)
        { }

        /// <summary>
        /// Defaults the parameter direction to Input.
        /// </summary>
        public WebServiceColumn(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_,
            string Alias_, OPERATORS Operator_, CONDITION Condition_)
            : this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, Operator_, Condition_, ParameterDirection.Input)
        {
        }

        /// <summary>
        /// Defaults the condition to EQUALS.
        /// </summary>
        public WebServiceColumn(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_,
            string Alias_, OPERATORS Operator_): this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, Operator_, CONDITION.EQUALS)
        {}

        /// <summary>
        /// Defaults the operator to NONE.
        /// </summary>
        public WebServiceColumn(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_, string Alias_) :
            this(Name_, DbType_, ActualValue_, OriginalValue_, Alias_, OPERATORS.NONE)
        { }

        /// <summary>
        /// Defaults the alias to an empty string.
        /// </summary>
        public WebServiceColumn(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_) :
            this(Name_, DbType_, ActualValue_, OriginalValue_, string.Empty)
        { }

        /// <summary>
        /// Defaults OriginalValue to null. For example, new WebServiceColumn("ID", DbType.Int32, 5)
        /// ends with OriginalValue null, an empty alias, operator NONE, condition EQUALS, direction
        /// Input, nullable, not a key, and joined by AND.
        /// </summary>
        public WebServiceColumn(string Name_, DbType DbType_, object ActualValue_) : this(Name_, DbType_, ActualValue_, null)
        { }

        /// <summary>
        /// Converter.GetParameter takes a Column, so this object first passes through the Column
        /// conversion below. Only the name, actual value, type and direction reach the parameter.
        /// </summary>
        public static implicit operator SqlParameter (WebServiceColumn Column_)
        {
            return Converter.GetParameter (Column_);
        }

        /// <summary>
        /// Copies all fourteen settings into a new Column, so setting properties on one object
        /// afterwards does not change the other. The value objects themselves are shared
        /// references. A null argument throws a NullReferenceException here, whereas the collection
        /// conversion returns null for a null collection.
        /// </summary>
        public static implicit operator Column (WebServiceColumn wClm_)
        {
            Column clm = new Column();

            clm.ActualValue = wClm_.ActualValue;
            clm.Alias = wClm_.Alias;
            clm.Condition = wClm_.Condition;
            clm.DbType = wClm_.DbType;
            clm.Identity = wClm_.Identity;
            clm.IsAutoCode = wClm_.IsAutoCode;
            clm.IsNullable = wClm_.IsNullable;
            clm.IsPrimaryKey = wClm_.IsPrimaryKey;
            clm.IsReturnColumn = wClm_.IsReturnColumn;
            clm.Logical = wClm_.Logical;
            clm.Name = wClm_.Name;
            clm.Operator = wClm_.Operator;
            clm.OriginalValue = wClm_.OriginalValue;
            clm.ParameterDirection = wClm_.ParameterDirection;

            return clm;
        }

    }
}
