/*
 * Provides the data reader members over an in-memory list of objects and leaves the columns to
 * subclasses. Subclasses supply FieldCount, names, types and GetColumnValue. This class builds the
 * row cursor, typed getters, ordinal lookup and schema table on top of them. Read moves one object
 * at a time, and every value getter reads the object at the current position, so Read must have
 * returned true before any value is read.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Fentania.Bulk.MSSql {
    /// <summary>
    /// Reads objects as rows for SqlBulkCopy: one row per object, one column per stored member.
    /// </summary>
    public abstract class ObjsDataReaderBase : IObjsDataReader {
        private readonly IList<object> m_Objs;
        /// <summary>
        /// Starting at -1 puts the cursor before the first object, so Current is not valid until
        /// Read has succeeded once.
        /// </summary>
        private int m_Position = -1;

        protected ObjsDataReaderBase(IList<object> objs) {
            m_Objs = objs;
        }

        protected object Current {
            get { return m_Objs[m_Position]; }
        }
        /// <summary>Value of column i for the current object.</summary>
        protected abstract object GetColumnValue(int i);

        public int NumberOfObjs {
            get { return m_Objs.Count; }
        }
        /// <summary>Rows read so far, that is, after a bulk copy the rows it sent.</summary>
        public int RecordsAffected { get; private set; }
        public abstract int FieldCount { get; }
        public abstract string GetName(int i);
        public abstract Type GetFieldType(int i);

        public bool Read() {
            // With 3 objects, positions 0, 1 and 2 are read. The fourth call sees 2+1 >= 3 and
            // returns false without moving. An empty list returns false on the first call.
            if (m_Position + 1 >= m_Objs.Count) return false;
            m_Position++;
            RecordsAffected++;
            return true;
        }
        public object GetValue(int i) {
            // A null member value becomes DBNull.Value, which is what IsDBNull below compares
            // against.
            return GetColumnValue(i) ?? DBNull.Value;
        }
        public int GetOrdinal(string name) {
            // Names are compared exactly and case-sensitively, and the first match wins. An
            // unknown name throws instead of returning -1.
            for (int i = 0; i < FieldCount; i++) {
                if (GetName(i) == name) return i;
            }
            throw new IndexOutOfRangeException(name);
        }
        public int GetValues(object[] values) {
            // Fills the smaller of the array length and FieldCount. A short array gets the first
            // columns, and the tail of a longer array is left untouched.
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }
        public DataTable GetSchemaTable() {
            var table = new DataTable();
            table.Columns.Add("ColumnName", typeof(string));
            table.Columns.Add("ColumnOrdinal", typeof(int));
            table.Columns.Add("DataType", typeof(Type));
            // Each schema row describes one column by name, ordinal and type only.
            for (int i = 0; i < FieldCount; i++) table.Rows.Add(GetName(i), i, GetFieldType(i));
            return table;
        }
        public object this[int i] { get { return GetValue(i); } }
        public object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public bool IsDBNull(int i) { return GetValue(i) == DBNull.Value; }
        public string GetDataTypeName(int i) { return GetFieldType(i).Name; }
        /// <summary>
        /// The typed getters unbox the value directly, so a DBNull or a value of another type
        /// throws InvalidCastException rather than being converted.
        /// </summary>
        public bool GetBoolean(int i) { return (bool)GetValue(i); }
        public byte GetByte(int i) { return (byte)GetValue(i); }
        public char GetChar(int i) { return (char)GetValue(i); }
        public DateTime GetDateTime(int i) { return (DateTime)GetValue(i); }
        public decimal GetDecimal(int i) { return (decimal)GetValue(i); }
        public double GetDouble(int i) { return (double)GetValue(i); }
        public float GetFloat(int i) { return (float)GetValue(i); }
        public Guid GetGuid(int i) { return (Guid)GetValue(i); }
        public short GetInt16(int i) { return (short)GetValue(i); }
        public int GetInt32(int i) { return (int)GetValue(i); }
        public long GetInt64(int i) { return (long)GetValue(i); }
        public string GetString(int i) { return (string)GetValue(i); }
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) {
            return CopyArray((byte[])GetValue(i), fieldOffset, buffer, bufferoffset, length);
        }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) {
            return CopyArray(((string)GetValue(i)).ToCharArray(), fieldoffset, buffer, bufferoffset, length);
        }
        private static long CopyArray<T>(T[] source, long offset, T[] buffer, int bufferOffset, int length) {
            // A null buffer returns the total length of the value without copying anything.
            if (buffer == null) return source.Length;
            // Copies up to length elements starting at offset. For example, 10 source items,
            // offset 8 and length 5 give min(5, 2) = 2. An offset past the end clamps the count to
            // 0.
            int count = (int)Math.Max(0, Math.Min(length, source.Length - offset));
            Array.Copy(source, offset, buffer, bufferOffset, count);
            return count;
        }
        public IDataReader GetData(int i) { throw new NotSupportedException(); }
        public int Depth { get { return 0; } }
        public bool IsClosed { get; private set; }
        public bool NextResult() { return false; }
        /// <summary>
        /// Closing only sets the flag; the object list stays readable.
        /// </summary>
        public void Close() { IsClosed = true; }
        public void Dispose() { Close(); }
    }
}
