// Stand-in for DevExpress Snap (DevExpress.Snap.Core.API.SnapDocument and its list events): the document of a SnapControl.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.Snap.Core.API
{
    public class SnapDocument
    {
        internal SnapDocument() { }

        /// <summary>The data sources the document's lists can be bound to.</summary>
        public DataSourceInfoCollection DataSources { get; } = new DataSourceInfoCollection();

        /// <summary>The fields of the document (a plain text document has none).</summary>
        public FieldCollection Fields { get; } = new FieldCollection();

        /// <summary>The Snap element a field stands for: a SnapList for a list field, else null.</summary>
        public object ParseField(Field field)
        {
            if (field == null) return null;
            return field.Code != null && field.Code.TrimStart().StartsWith("SNLIST", StringComparison.OrdinalIgnoreCase) ? new SnapList() : null;
        }

        public event PrepareSnListEventHandler PrepareSnList;
        public event BeforeInsertSnListEventHandler BeforeInsertSnList;
        public event AfterInsertSnListEventHandler AfterInsertSnList;
    }

    /// <summary>A list bound to a data source.</summary>
    public class SnapList
    {
        private int updateCount;
        public int EditorRowLimit { get; set; } = 20;
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; }
    }

    public class DataSourceInfo
    {
        public DataSourceInfo(string dataSourceName, object dataSource)
        {
            DataSourceName = dataSourceName;
            DataSource = dataSource;
        }
        public string DataSourceName { get; set; }
        public object DataSource { get; set; }
    }

    public class DataSourceInfoCollection : Collection<DataSourceInfo>
    {
    }

    public class PrepareSnListEventArgs : EventArgs
    {
        public PrepareSnListEventArgs(SnapDocument template) { Template = template; }
        public SnapDocument Template { get; }
    }
    public delegate void PrepareSnListEventHandler(object sender, PrepareSnListEventArgs e);

    public class BeforeInsertSnListEventArgs : EventArgs
    {
    }
    public delegate void BeforeInsertSnListEventHandler(object sender, BeforeInsertSnListEventArgs e);

    public class AfterInsertSnListEventArgs : EventArgs
    {
    }
    public delegate void AfterInsertSnListEventHandler(object sender, AfterInsertSnListEventArgs e);

    public enum SnapDocumentFormat { Snap, Rtf, PlainText, Html, OpenXml, Doc }
}
