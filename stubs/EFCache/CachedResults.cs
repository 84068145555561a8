// Stands in for EFCache (package EntityFramework.Cache, not served here): the rows a query read,
// kept in memory, and the data reader that plays them back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace EFCache
{
    internal sealed class CachedResults
    {
        public sealed class ResultSet
        {
            public string[] Names;
            public Type[] Types;
            public string[] DataTypeNames;
            public List<object[]> Rows = new List<object[]>();
        }

        public readonly List<ResultSet> Sets = new List<ResultSet>();
        public int RecordsAffected;

        public int RowCount { get { return Sets.Sum(s => s.Rows.Count); } }

        public static CachedResults Read(DbDataReader reader)
        {
            var results = new CachedResults();
            do
            {
                var n = reader.FieldCount;
                var set = new ResultSet { Names = new string[n], Types = new Type[n], DataTypeNames = new string[n] };
                for (var i = 0; i < n; i++)
                {
                    set.Names[i] = reader.GetName(i);
                    set.Types[i] = reader.GetFieldType(i);
                    set.DataTypeNames[i] = reader.GetDataTypeName(i);
                }
                while (reader.Read())
                {
                    var row = new object[n];
                    reader.GetValues(row);
                    set.Rows.Add(row);
                }
                results.Sets.Add(set);
            } while (reader.NextResult());
            results.RecordsAffected = reader.RecordsAffected;
            return results;
        }
    }

    internal sealed class CachedDataReader : DbDataReader
    {
        private readonly CachedResults _results;
        private int _set;
        private int _row = -1;
        private bool _closed;

        public CachedDataReader(CachedResults results)
        {
            _results = results;
        }

        private CachedResults.ResultSet Set { get { return _results.Sets[_set]; } }
        private object[] Row
        {
            get
            {
                if (_closed || _row < 0 || _row >= Set.Rows.Count) throw new InvalidOperationException("No current row.");
                return Set.Rows[_row];
            }
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return Set.Names.Length; } }
        public override bool HasRows { get { return Set.Rows.Count > 0; } }
        public override bool IsClosed { get { return _closed; } }
        public override int RecordsAffected { get { return _results.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            if (_closed || _row >= Set.Rows.Count) return false;
            return ++_row < Set.Rows.Count;
        }

        public override bool NextResult()
        {
            if (_closed || _set + 1 >= _results.Sets.Count) return false;
            _set++;
            _row = -1;
            return true;
        }

        public override void Close() { _closed = true; }
        public override DataTable GetSchemaTable() { throw new NotSupportedException("A cached result keeps no schema table."); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override string GetName(int ordinal) { return Set.Names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return Set.Types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return Set.DataTypeNames[ordinal]; }

        public override int GetOrdinal(string name)
        {
            var i = Array.IndexOf(Set.Names, name);
            if (i < 0) i = Array.FindIndex(Set.Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }

        public override object GetValue(int ordinal) { return Row[ordinal]; }
        public override bool IsDBNull(int ordinal) { return Row[ordinal] == DBNull.Value; }

        public override int GetValues(object[] values)
        {
            var n = Math.Min(values.Length, FieldCount);
            Array.Copy(Row, values, n);
            return n;
        }

        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return (byte)GetValue(ordinal); }
        public override char GetChar(int ordinal) { return (char)GetValue(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
        public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
        public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
        public override long GetInt64(int ordinal) { return (long)GetValue(ordinal); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return Copy((byte[])GetValue(ordinal), dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return Copy(((string)GetValue(ordinal)).ToCharArray(), dataOffset, buffer, bufferOffset, length);
        }

        // With no buffer, the whole length, as data readers answer.
        private static long Copy<T>(T[] source, long dataOffset, T[] buffer, int bufferOffset, int length)
        {
            if (buffer == null) return source.Length;
            var n = (int)Math.Max(0, Math.Min(length, source.Length - dataOffset));
            Array.Copy(source, dataOffset, buffer, bufferOffset, n);
            return n;
        }
    }
}
