/*
 * Describes one database command as data: the target object name, the kind of statement (SELECT by
 * default), the column list and WHERE columns, and options such as DISTINCT, TOP, alias, ordering
 * text and logging. A DBObject converts implicitly to a WebServiceDBObject and can be cloned; both
 * copy its settings property by property. Returned wraps the outcome of running a command: a
 * DataSet, DataTable, number, string or Exception, together with the script, timing and a
 * completion flag. Its implicit conversions hand that payload back as a typed value, or a fallback
 * when the type does not match.
 */
using System;
using System.Data;
using SYDENOR.SFSystem.SFData.Enums;
using SYDENOR.SFSystem.SFData.Interfaces;
using SYDENOR.SFSystem.SFData.Utilities;

namespace SYDENOR.SFSystem.SFData
{
    public class DBObject:IDisposable,ICloneable
    {
        private bool _IsDbLog = false;
        public bool IsDbLog
        {
            get { return _IsDbLog; }
            set { _IsDbLog = value; }
        }

        private string _ObjectName = string.Empty;
        public string ObjectName
        {
            get { return _ObjectName; }
            set { _ObjectName = value; }
        }

        private string _Alias = string.Empty;
        public string Alias
        {
            get { return _Alias; }
            set { _Alias = value; }
        }

        /// <summary>
        /// -1 is the value every constructor passes when no Top is given.
        /// </summary>
        private int _Top = -1;
        public int Top
        {
            get { return _Top; }
            set { _Top = value; }
        }

        private bool _IsDistict = false;
        public bool IsDistict
        {
            get { return _IsDistict; }
            set { _IsDistict = value; }
        }

        private string _InsertedReturnValue = "";
        public string InsertedReturnValue
        {
            get { return _InsertedReturnValue; }
            set { _InsertedReturnValue = value; }
        }

        /// <summary>
        /// Both column collections start null and stay null unless supplied, so readers must check
        /// for null as Dispose does.
        /// </summary>
        private ColumnCollection _Columns = null;
        public ColumnCollection Columns
        {
            get { return _Columns; }
            set { _Columns = value; }
        }

        private ColumnCollection _WhereColumns = null;
        public ColumnCollection WhereColumns
        {
            get { return _WhereColumns; }
            set { _WhereColumns = value; }
        }

        private DBOBJECT_TYPE _DBObjectType = DBOBJECT_TYPE.SELECT;
        public DBOBJECT_TYPE DBObjectType
        {
            get { return _DBObjectType; }
            set { _DBObjectType = value; }
        }

        private string _OrderByScript = string.Empty;
        public string OrderByScript
        {
            get { return _OrderByScript; }
            set { _OrderByScript = value; }
        }

        /// <summary>
        /// No constructor, Clone or conversion here sets the custom sequence names; they change
        /// only through their properties.
        /// </summary>
        private string _CustomAutoSequenceTableName = "";
        public string CustomAutoSequenceTableName
        {
            get { return _CustomAutoSequenceTableName; }
            set { _CustomAutoSequenceTableName = value; }
        }

        private string _CustomAutoSequenceFieldName = "";
        public string CustomAutoSequenceFieldName
        {
            get { return _CustomAutoSequenceFieldName; }
            set { _CustomAutoSequenceFieldName = value; }
        }


        public DBObject() { }

        /// <summary>
        /// Sets eight properties. OrderByScript, InsertedReturnValue and the custom sequence names
        /// stay empty.
        /// </summary>
        public DBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_, ColumnCollection Columns_, ColumnCollection WhereColumns_, bool IsDistict_, int Top_, string Alias_, bool IsDbLog_)
            : this()
        {
            this.DBObjectType = DBObjectType_;
            this.ObjectName = ObjectName_;
            this.Columns = Columns_;
            this.WhereColumns = WhereColumns_;
            this.IsDistict = IsDistict_;
            this.Top = Top_;
            this.Alias = Alias_;
            this.IsDbLog = IsDbLog_;
        }

        /// <summary>
        /// The shorter overloads fill defaults in turn: IsDbLog false, Alias empty, Top -1,
        /// IsDistict false and WhereColumns null.
        /// </summary>
        public DBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_, ColumnCollection Columns_, ColumnCollection WhereColumns_, bool IsDistict_, int Top_, string Alias_)
            : this(DBObjectType_, ObjectName_, Columns_, WhereColumns_, IsDistict_, Top_, Alias_, false) { }

        public DBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_, ColumnCollection Columns_, ColumnCollection WhereColumns_, bool IsDistict_, int Top_)
            : this(DBObjectType_, ObjectName_, Columns_, WhereColumns_, IsDistict_, Top_, string.Empty) { }

        public DBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_, ColumnCollection Columns_, ColumnCollection WhereColumns_, bool IsDistict_)
            : this(DBObjectType_, ObjectName_, Columns_, WhereColumns_, IsDistict_, -1) { }

        public DBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_, ColumnCollection Columns_, ColumnCollection WhereColumns_)
            : this(DBObjectType_, ObjectName_, Columns_, WhereColumns_, false) { }

        public DBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_, ColumnCollection Columns_)
            : this(DBObjectType_, ObjectName_, Columns_, null) { }

        /// <summary>
        /// Copies eight properties. OrderByScript, InsertedReturnValue and the custom sequence
        /// names are not carried over.
        /// </summary>
        public static implicit operator WebServiceDBObject(DBObject DBObject_)
        {
            WebServiceDBObject WebServiceDBObject_= new WebServiceDBObject();
            WebServiceDBObject_.Alias = DBObject_.Alias;
            WebServiceDBObject_.Columns = DBObject_.Columns;
            WebServiceDBObject_.DBObjectType = DBObject_.DBObjectType;
            WebServiceDBObject_.IsDbLog = DBObject_.IsDbLog;
            WebServiceDBObject_.IsDistict = DBObject_.IsDistict;
            WebServiceDBObject_.ObjectName = DBObject_.ObjectName;
            WebServiceDBObject_.Top = DBObject_.Top;
            WebServiceDBObject_.WhereColumns = DBObject_.WhereColumns;
            return WebServiceDBObject_;
        }

        /// <summary>
        /// The clone shares the same ColumnCollection instances, so adding or changing columns
        /// through either object shows in both. Fields not assigned here start empty in the clone.
        /// </summary>
        public object Clone()
        {
            DBObject DBObject_ = new DBObject();
            DBObject_.Alias = this.Alias;
            DBObject_.Columns = this.Columns;
            DBObject_.IsDbLog = this.IsDbLog;
            DBObject_.IsDistict = this.IsDistict;
            DBObject_.ObjectName = this.ObjectName;
            DBObject_.DBObjectType = this.DBObjectType;
            DBObject_.Top = this.Top;
            DBObject_.WhereColumns = this.WhereColumns;
            return DBObject_;
        }

        /// <summary>
        /// Column disposal only suppresses finalization, so a clone sharing these collections can
        /// still use them afterwards.
        /// </summary>
        public void Dispose()
        {
            if (this.Columns != null)
                this.Columns.Dispose();
            if (this.WhereColumns != null)
                this.WhereColumns.Dispose();

            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Result holder filled by the constructors below. ReturnObject is typed as object, so its
    /// runtime type decides which implicit conversion yields a real value.
    /// </summary>
    public sealed class Returned : IDisposable
    {
        /// <summary>
        /// Null means no completion flag was given. The short one-argument constructors leave it
        /// null.
        /// </summary>
        private bool? _IsCompleted = null;
        public bool? IsCompleted
        {
            get { return _IsCompleted; }
            set { _IsCompleted = value; }
        }

        private object _ReturnObject = null;
        public object ReturnObject
        {
            get { return _ReturnObject; }
            set { _ReturnObject = value; }
        }

        private int _ExecutedTime = 0;
        public int ExecutedTime
        {
            get { return _ExecutedTime; }
            set { _ExecutedTime = value; }
        }

        /// <summary>
        /// Captured when the Returned is created unless a constructor or caller overwrites it.
        /// </summary>
        private DateTime _ExecutedDateTime = DateTime.Now;
        public DateTime ExecutedDateTime
        {
            get { return _ExecutedDateTime; }
            set { _ExecutedDateTime = value; }
        }

        private string _Script = "";
        public string Script
        {
            get { return _Script; }
            set { _Script = value; }
        }

        public Returned() { }

        /// <summary>
        /// Shared metadata part. Every public five-argument overload runs it first and then stores
        /// its own payload.
        /// </summary>
        private Returned(string Script_, int ExecutedTime_, DateTime ExecutedDateTime_, bool IsCompleted_) 
        {
            this.ExecutedTime = ExecutedTime_;
            this.ExecutedDateTime = ExecutedDateTime_;
            this.Script = Script_;
            IsCompleted = IsCompleted_;
        }

        public Returned(DataSet DataSet_,string Script_,int ExecutedTime_, DateTime ExecutedDateTime_, bool IsCompleted_)
            :this(Script_,ExecutedTime_,ExecutedDateTime_,IsCompleted_)
        {
           this.ReturnObject = DataSet_;
        }

        public Returned(DataTable DataTable_, string Script_, int ExecutedTime_, DateTime ExecutedDateTime_, bool IsCompleted_)
            :this(Script_,ExecutedTime_,ExecutedDateTime_,IsCompleted_)
        {
           this.ReturnObject = DataTable_;  
        }

        public Returned(int Int_, string Script_, int ExecutedTime_, DateTime ExecutedDateTime_, bool IsCompleted_)
            :this(Script_,ExecutedTime_,ExecutedDateTime_,IsCompleted_)
        {
            this.ReturnObject = Int_;
        }

        public Returned(long Int64_, string Script_, int ExecutedTime_, DateTime ExecutedDateTime_, bool IsCompleted_)
            :this(Script_,ExecutedTime_,ExecutedDateTime_,IsCompleted_)
        {
            this.ReturnObject = Int64_;
        }

        public Returned(string String_, string Script_, int ExecutedTime_, DateTime ExecutedDateTime_, bool IsCompleted_)
            :this(Script_,ExecutedTime_,ExecutedDateTime_,IsCompleted_)
        {
            this.ReturnObject = String_;
        }

        public Returned(Exception Exception_, string Script_, int ExecutedTime_, DateTime ExecutedDateTime_, bool IsCompleted_)
            :this(Script_,ExecutedTime_,ExecutedDateTime_,IsCompleted_)
        {
            this.ReturnObject = Exception_;
        }

        /// <summary>
        /// These short overloads leave Script empty, ExecutedTime 0 and IsCompleted null;
        /// ExecutedDateTime keeps the construction time.
        /// </summary>
        public Returned(Exception Exception_)
            : this()
        {
            this.ReturnObject = Exception_;
        }

        public Returned(DataTable DataTable_)
            : this()
        {
            this.ReturnObject = DataTable_;
        }

        public Returned(long Int64_)
            : this()
        {
            this.ReturnObject = Int64_;
        }
        

        /// <summary>
        /// Returns null when the payload is not an Exception, so null does not by itself tell
        /// success from a different payload type.
        /// </summary>
        public static implicit operator Exception(Returned Returned_)
        {
            if (Returned_.ReturnObject is Exception)
                return Returned_.ReturnObject as Exception;
            return null;
        }

        /// <summary>
        /// Only a string payload comes back; a numeric payload yields an empty string, not its
        /// digits.
        /// </summary>
        public static implicit operator string(Returned Returned_)
        {
            if (Returned_.ReturnObject is string)
                return Convert.ToString(Returned_.ReturnObject);
            return string.Empty;
        }

        /// <summary>
        /// An int payload is returned directly. Any other payload is converted only if its text
        /// passes Utility.IsNumeric, and otherwise the result is -1. For example, a boxed int 42
        /// gives 42, while a -1 result can't be told apart from a real -1 value.
        /// </summary>
        public static implicit operator int(Returned Returned_)
        {
            if (Returned_.ReturnObject is int || Utility.IsNumeric(Convert.ToString(Returned_.ReturnObject)))
                return Convert.ToInt32(Returned_.ReturnObject);
            return -1;
        }

        /// <summary>
        /// Same rule as the int conversion, using long and Convert.ToInt64, with -1 as the
        /// fallback.
        /// </summary>
        public static implicit operator long(Returned Returned_)
        {
            if (Returned_.ReturnObject is long || Utility.IsNumeric(Convert.ToString(Returned_.ReturnObject)))
                return Convert.ToInt64(Returned_.ReturnObject);
            return -1;
        }

        /// <summary>
        /// Null when the payload is anything other than a DataTable, including a DataSet that
        /// contains tables.
        /// </summary>
        public static implicit operator DataTable(Returned Returned_)
        {
            if (Returned_.ReturnObject is DataTable)
                return Returned_.ReturnObject as DataTable;
            return null;
        }

        public static implicit operator DataSet(Returned Returned_)
         {
            if (Returned_.ReturnObject is DataSet)
                return Returned_.ReturnObject as DataSet;
            return null;
        }

        /// <summary>
        /// The payload is not disposed, only excluded from finalization, so a DataTable or DataSet
        /// taken from this Returned stays usable.
        /// </summary>
        public void Dispose()
        {
            if (ReturnObject != null)
                GC.SuppressFinalize(ReturnObject);
            GC.SuppressFinalize(this);
        }
    }
}
