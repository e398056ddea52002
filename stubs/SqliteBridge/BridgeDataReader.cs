// Stands in for the SQL Server data reader LINQ to SQL reads from: it holds every row a
// Mono.Data.Sqlite reader returned and hands them out through typed getters that convert SQLite's
// values (Int64, Double, ISO date text) to the type LINQ asks for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace HCCalc.SqliteBridge
{
    public sealed class BridgeDataReader : DbDataReader
    {
        private sealed class Result
        {
            public string[] Names;
            public string[] TypeNames;
            public Type[] Types;
            public List<object[]> Rows = new List<object[]>();
        }

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private readonly List<Result> results = new List<Result>();
        private readonly int recordsAffected;
        private int resultIndex;
        private int rowIndex = -1;
        private bool closed;

        /// <summary>
        /// Reads all result sets at once and closes the SQLite reader, so commands issued while
        /// this reader is being enumerated (LINQ's lazy loads) find the connection free.
        /// </summary>
        internal BridgeDataReader(SqliteDataReader reader)
        {
            using (reader)
            {
                do
                {
                    if (reader.FieldCount == 0) continue;
                    Result r = new Result
                    {
                        Names = new string[reader.FieldCount],
                        TypeNames = new string[reader.FieldCount],
                        Types = new Type[reader.FieldCount]
                    };
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        r.Names[i] = reader.GetName(i);
                        r.TypeNames[i] = reader.GetDataTypeName(i);
                        r.Types[i] = reader.GetFieldType(i);
                    }
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        r.Rows.Add(row);
                    }
                    results.Add(r);
                }
                while (reader.NextResult());
                recordsAffected = reader.RecordsAffected;
            }
        }

        private Result Current { get { return resultIndex < results.Count ? results[resultIndex] : null; } }

        /// <summary>
        /// Before the first Read, rowIndex is -1, so the list indexer throws
        /// ArgumentOutOfRangeException, where SqlDataReader throws InvalidOperationException when
        /// no row is current.
        /// </summary>
        private object Value(int i)
        {
            return Current.Rows[rowIndex][i];
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return Current == null ? 0 : Current.Names.Length; } }
        public override bool HasRows { get { return Current != null && Current.Rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        /// <summary>
        /// Only marks the reader closed; Read and the getters go on working afterwards, where
        /// SqlDataReader throws InvalidOperationException once it is closed.
        /// </summary>
        public override void Close()
        {
            closed = true;
        }

        public override bool NextResult()
        {
            rowIndex = -1;
            return ++resultIndex < results.Count;
        }

        public override bool Read()
        {
            return Current != null && ++rowIndex < Current.Rows.Count;
        }

        public override string GetName(int ordinal) { return Current.Names[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return Current.TypeNames[ordinal]; }
        public override Type GetFieldType(int ordinal) { return Current.Types[ordinal]; }

        public override int GetOrdinal(string name)
        {
            int i = Array.FindIndex(Current.Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }

        public override object GetValue(int ordinal) { return Value(ordinal); }
        public override bool IsDBNull(int ordinal) { return Value(ordinal) is DBNull; }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            Array.Copy(Current.Rows[rowIndex], values, n);
            return n;
        }

        /// <summary>
        /// These getters convert the stored value with Convert, so an Int64 or text column still
        /// satisfies GetInt32 or GetDateTime; SqlDataReader instead throws InvalidCastException
        /// when the column's type differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(Value(ordinal), Inv); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(Value(ordinal), Inv); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(Value(ordinal), Inv); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(Value(ordinal), Inv); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(Value(ordinal), Inv); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(Value(ordinal), Inv); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(Value(ordinal), Inv); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(Value(ordinal), Inv); }
        public override string GetString(int ordinal) { return Convert.ToString(Value(ordinal), Inv); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(Value(ordinal), Inv); }

        // No column of the program is binary, a GUID or a single character.
        public override char GetChar(int ordinal) { throw new NotSupportedException(); }
        /// <summary>
        /// This and the next two always throw NotSupportedException, where SqlDataReader reads
        /// GUID, binary and character columns.
        /// </summary>
        public override Guid GetGuid(int ordinal) { throw new NotSupportedException(); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }
    }
}
