/*
 * Describes one database operation as settable data: the target object name and alias, the columns
 * and where columns, whether to log, whether to select distinct rows, a row limit, and the
 * operation type. Constructor overloads chain from shortest to longest, filling in defaults. An
 * implicit conversion copies every setting into a DBObject, so this type can be passed where a
 * DBObject is expected.
 */
using SYDENOR.SFSystem.SFData.Enums;

namespace SYDENOR.SFSystem.SFData
{
    public class WebServiceDBObject
    {
        private bool _IsDbLog = false;
        private string _ObjectName = string.Empty;
        private string _Alias = string.Empty;
        /// <summary>
        /// -1 is the default both here and in the constructor chain.
        /// </summary>
        private int _Top = -1;
        private bool _IsDistict = false;
        /// <summary>
        /// Both collections start null and stay null unless supplied; the three-argument
        /// constructor leaves WhereColumns null.
        /// </summary>
        private ColumnCollection _Columns;
        private ColumnCollection _WhereColumns;
        /// <summary>
        /// The empty constructor leaves the operation type as SELECT.
        /// </summary>
        private DBOBJECT_TYPE _DBObjectType = DBOBJECT_TYPE.SELECT;

        public bool IsDbLog
        {
            get { return _IsDbLog; }
            set { _IsDbLog = value; }
        }

        public string ObjectName
        {
            get { return _ObjectName; }
            set { _ObjectName = value; }
        }

        public string Alias
        {
            get { return _Alias; }
            set { _Alias = value; }
        }

        public int Top
        {
            get { return _Top; }
            set { _Top = value; }
        }

        public bool IsDistict
        {
            get { return _IsDistict; }
            set { _IsDistict = value; }
        }

        public ColumnCollection Columns
        {
            get { return _Columns; }
            set { _Columns = value; }
        }

        public ColumnCollection WhereColumns
        {
            get { return _WhereColumns; }
            set { _WhereColumns = value; }
        }

        public DBOBJECT_TYPE DBObjectType
        {
            get { return _DBObjectType; }
            set { _DBObjectType = value; }
        }

        public WebServiceDBObject() { }

        /// <summary>
        /// Longest overload. Each shorter overload below supplies one default and delegates to the
        /// next longer one.
        /// </summary>
        public WebServiceDBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_,
            ColumnCollection Columns_, ColumnCollection WhereColumns_, bool IsDistict_, int Top_, 
            string Alias_, bool IsDbLog_)
            : this()
        {
            DBObjectType = DBObjectType_;
            ObjectName = ObjectName_;
            Columns = Columns_;
            WhereColumns = WhereColumns_;
            IsDistict = IsDistict_;
            Top = Top_;
            Alias = Alias_;
            IsDbLog = IsDbLog_;
        }

        /// <summary>
        /// Defaults IsDbLog to false.
        /// </summary>
        public WebServiceDBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_,
            ColumnCollection Columns_, ColumnCollection WhereColumns_, bool IsDistict_, int Top_, string Alias_)
            : this(DBObjectType_, ObjectName_, Columns_, WhereColumns_, IsDistict_, Top_, Alias_, false)
        { }

        /// <summary>
        /// Defaults the alias to an empty string.
        /// </summary>
        public WebServiceDBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_,
            ColumnCollection Columns_, ColumnCollection WhereColumns_, bool IsDistict_, int Top_)
            : this(DBObjectType_, ObjectName_, Columns_, WhereColumns_, IsDistict_, Top_, string.Empty)
        { }

        /// <summary>
        /// Defaults Top to -1.
        /// </summary>
        public WebServiceDBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_,
            ColumnCollection Columns_, ColumnCollection WhereColumns_, bool IsDistict_)
            : this(DBObjectType_, ObjectName_, Columns_, WhereColumns_, IsDistict_, -1)
        { }

        /// <summary>
        /// Defaults to not distinct.
        /// </summary>
        public WebServiceDBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_,
            ColumnCollection Columns_, ColumnCollection WhereColumns_)
            : this(DBObjectType_, ObjectName_, Columns_, WhereColumns_, false)
        { }

        /// <summary>
        /// Defaults WhereColumns to null. For example, new WebServiceDBObject(DBOBJECT_TYPE.SELECT,
        /// "T", cols) gives WhereColumns null, IsDistict false, Top -1, an empty Alias and IsDbLog
        /// false.
        /// </summary>
        public WebServiceDBObject(DBOBJECT_TYPE DBObjectType_, string ObjectName_,
            ColumnCollection Columns_)
            : this(DBObjectType_, ObjectName_, Columns_, null)
        { }

        /// <summary>
        /// The ColumnCollection references are assigned, not copied, so the DBObject and this
        /// object share the same collections, and changes to either one's columns show in the
        /// other. A null argument throws a NullReferenceException.
        /// </summary>
        public static implicit operator DBObject (WebServiceDBObject DBObject_)
        {
            DBObject dbObject = new DBObject();

            dbObject.Alias = DBObject_.Alias;
            dbObject.Columns = DBObject_.Columns;
            dbObject.DBObjectType = DBObject_.DBObjectType;
            dbObject.IsDbLog = DBObject_.IsDbLog;
            dbObject.IsDistict = DBObject_.IsDistict;
            dbObject.ObjectName = DBObject_.ObjectName;
            dbObject.Top = DBObject_.Top;
            dbObject.WhereColumns = DBObject_.WhereColumns;

            return dbObject;
        }
    }
}
