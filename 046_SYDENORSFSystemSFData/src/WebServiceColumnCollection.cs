/*
 * Holds an ordered list of WebServiceColumn entries and offers helpers for building it for select,
 * update, insert and where use. Each Add…Column overload fills the missing settings with defaults
 * and forwards to the next, ending in the private AddColumn, which builds the column and appends
 * it. The collection converts implicitly to ColumnCollection, converting each entry to Column on
 * the way.
 */
using System.Collections.ObjectModel;
using System.Data;
using SYDENOR.SFSystem.SFData.Enums;

namespace SYDENOR.SFSystem.SFData
{
    public class WebServiceColumnCollection : Collection<WebServiceColumn>
    {
        /// <summary>
        /// Names are compared with case-sensitive, ordinal string equality, and the first match is
        /// returned. With duplicate names, later entries are never found; when nothing matches the
        /// result is null.
        /// </summary>
        public WebServiceColumn FindColumn(string Name_)
        {
            foreach (WebServiceColumn column in this)
            {
                if (column.Name == Name_) return column;
            }
            return null;
        }

        /// <summary>
        /// Returns true as soon as one column has an operator other than NONE. An empty collection
        /// gives false.
        /// </summary>
        public bool IsGrouped()
        {
            foreach (WebServiceColumn column in this)
            {
                if ((int)column.Operator != (int)OPERATORS.NONE)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The parameter order here differs from WebServiceColumn's constructors: the three flags
        /// come before the joiner, operator and condition, so positional arguments need care.
        /// Direction and identity stay at their defaults.
        /// </summary>
        private void AddColumn(string Name_, DbType DbType_, object ActualValue_, object OriginalValue_,
            string Alias_, bool IsNullable_, bool IsPrimaryKey_, bool IsReturnColumn_, LOGICAL Logical_,
            OPERATORS Operator_, CONDITION Condition_)
        {
            WebServiceColumn column_ = new WebServiceColumn();
            column_.Name = Name_;
            column_.DbType = DbType_;
            column_.ActualValue = ActualValue_;
            column_.OriginalValue = OriginalValue_;
            column_.Alias = Alias_;
            column_.Operator = Operator_;
            column_.Condition = Condition_;
            column_.IsNullable = IsNullable_;
            column_.IsPrimaryKey = IsPrimaryKey_;
            column_.Logical = Logical_;
            column_.IsReturnColumn = IsReturnColumn_;
            Add(column_);
        }

        public void AddSelectColumn(string Name_, DbType DbType_, object ActualValue_, string Alias_, OPERATORS Operator_)
        {
            // Select columns keep the given alias, are nullable, and compare with EQUALS joined
            // by AND.
            AddColumn(Name_, DbType_, ActualValue_, null, Alias_, true, false, false,
                LOGICAL.AND, Operator_, CONDITION.EQUALS);
        }

        public void AddSelectColumn(string Name_, DbType DbType_, object ActualValue_, string Alias_)
        {
            AddSelectColumn(Name_, DbType_, ActualValue_, Alias_, OPERATORS.NONE);
        }

        public void AddSelectColumn(string Name_, DbType DbType_, object ActualValue_)
        {
            AddSelectColumn(Name_, DbType_, ActualValue_, string.Empty);
        }

        /// <summary>
        /// Adds a nullable string column with no value, no alias and operator NONE.
        /// </summary>
        public void AddSelectColumn(string Name_)
        {
            AddSelectColumn(Name_, DbType.String, null);
        }

        /// <summary>
        /// Update columns are nullable, have no alias and put their value in ActualValue. They may
        /// be flagged as a key or as a return column.
        /// </summary>
        public void AddUpdateColumn(string Name_, DbType DbType_, object ActualValue_, bool IsPrimaryKey_, bool IsReturnColumn_)
        {
            AddColumn(Name_, DbType_, ActualValue_, null, string.Empty, true, IsPrimaryKey_, IsReturnColumn_,
                LOGICAL.AND, OPERATORS.NONE, CONDITION.EQUALS);
        }

        public void AddUpdateColumn(string Name_, DbType DbType_, object ActualValue_, bool IsPrimaryKey_)
        {
            AddUpdateColumn(Name_, DbType_, ActualValue_, IsPrimaryKey_, false);
        }

        public void AddUpdateColumn(string Name_, DbType DbType_, object ActualValue_)
        {
            AddUpdateColumn(Name_, DbType_, ActualValue_, false);
        }

        /// <summary>
        /// Insert columns differ from update columns in being not nullable and never return
        /// columns.
        /// </summary>
        public void AddInsertColumn(string Name_, DbType DbType_, object ActualValue_, bool IsPrimaryKey_)
        {
            AddColumn(Name_, DbType_, ActualValue_, null, string.Empty, false, IsPrimaryKey_, false,
                LOGICAL.AND, OPERATORS.NONE, CONDITION.EQUALS);
        }

        public void AddInsertColumn(string Name_, DbType DbType_, object ActualValue_)
        {
            AddInsertColumn(Name_, DbType_, ActualValue_, false);
        }

        /// <summary>
        /// Where columns put the value in OriginalValue and leave ActualValue null. They are not
        /// nullable and keep the given joiner, operator and condition. For example,
        /// AddWhereColumn("ID", DbType.Int32, 7) gives OriginalValue 7, operator NONE, condition
        /// EQUALS and joiner AND.
        /// </summary>
        public void AddWhereColumn(string Name_, DbType DbType_, object OriginalValue_, OPERATORS Operator_, CONDITION Condition_, LOGICAL Logical_)
        {
            AddColumn(Name_, DbType_, null, OriginalValue_, string.Empty, false, false, false,
                Logical_, Operator_, Condition_);
        }

        public void AddWhereColumn(string Name_, DbType DbType_, object OriginalValue_, OPERATORS Operator_, CONDITION Condition_)
        {
            AddWhereColumn(Name_, DbType_, OriginalValue_, Operator_, Condition_, LOGICAL.AND);
        }

        public void AddWhereColumn(string Name_, DbType DbType_, object OriginalValue_, OPERATORS Operator_)
        {
            AddWhereColumn(Name_, DbType_, OriginalValue_, Operator_, CONDITION.EQUALS);
        }

        public void AddWhereColumn(string Name_, DbType DbType_, object OriginalValue_)
        {
            AddWhereColumn(Name_, DbType_, OriginalValue_, OPERATORS.NONE);
        }

        /// <summary>
        /// A null collection converts to null. Otherwise each entry is converted through
        /// WebServiceColumn's Column conversion and added in order, so the result holds new Column
        /// objects rather than the originals.
        /// </summary>
        public static implicit operator ColumnCollection (WebServiceColumnCollection Columns_)
        {
            if (Columns_ == null) return null;

            ColumnCollection columnCollection = new ColumnCollection();

            foreach (WebServiceColumn column in Columns_.Items)
            {
                columnCollection.Add(column);
            }

            return columnCollection;
        }
    }
}
