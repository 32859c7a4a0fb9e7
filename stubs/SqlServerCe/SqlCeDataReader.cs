// Stand-in for SQL Server Compact's SqlCeDataReader: the rows of a SQLite query, read at once and typed as
// SQL CE types them: by the column's declared type (nvarchar → String, int → Int32, float → Double,
// numeric(p,s) → Decimal with s places, datetime → DateTime, bit → Boolean); a computed column such as
// COUNT(*) that holds whole numbers is Int32, as on SQL CE. Holding the rows lets several readers stay open.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        private static readonly System.Text.RegularExpressions.Regex PlainName = new System.Text.RegularExpressions.Regex(@"^[A-Za-z_#][A-Za-z0-9_#$]*$");
        private readonly string[] names;
        private readonly string[] declared;
        private readonly Type[] types;
        /// <summary>
        /// Every row is read into this list by the constructor, so Read only moves an index and
        /// Close only sets a flag, while the real SqlCeDataReader reads rows from the engine as
        /// Read advances.
        /// </summary>
        private readonly List<object[]> rows = new List<object[]>();
        private readonly int affected;
        private int index = -1;
        private bool closed;

        internal SqlCeDataReader(SQLiteDataReader r)
        {
            int n = r.FieldCount;
            names = new string[n];
            declared = new string[n];
            types = new Type[n];
            for (int i = 0; i < n; i++)
            {
                // a computed column without a name (SQLite names it by its text) has none, as on SQL CE
                string name = r.GetName(i) ?? "";
                names[i] = PlainName.IsMatch(name) ? name : "";
                declared[i] = (r.GetDataTypeName(i) ?? "").ToLowerInvariant();
            }
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = Typed(Raw(r, i), declared[i]);
                rows.Add(row);
            }
            affected = r.RecordsAffected;
            for (int i = 0; i < n; i++)
            {
                types[i] = DeclaredType(declared[i]);
                if (types[i] != null) continue;
                // a computed column: whole numbers come back as Int32 when they all fit (COUNT, SUM of int)
                bool allInt32 = true;
                foreach (object[] row in rows)
                {
                    object v = row[i];
                    if (v is long && ((long)v < int.MinValue || (long)v > int.MaxValue)) allInt32 = false;
                    if (v != DBNull.Value && types[i] == null) types[i] = v.GetType();
                }
                if (types[i] == typeof(long) && allInt32)
                {
                    types[i] = typeof(int);
                    foreach (object[] row in rows) if (row[i] is long) row[i] = (int)(long)row[i];
                }
                if (types[i] == null) types[i] = typeof(string);
            }
        }

        /// <summary>The value as SQLite holds it (integer, real, text, blob or null).</summary>
        private static object Raw(SQLiteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return DBNull.Value;
            switch (r.GetFieldAffinity(i))
            {
                case TypeAffinity.Int64: return r.GetInt64(i);
                case TypeAffinity.Double: return r.GetDouble(i);
                case TypeAffinity.Text: return r.GetString(i);
                case TypeAffinity.Blob:
                    long len = r.GetBytes(i, 0, null, 0, 0);
                    var b = new byte[len];
                    r.GetBytes(i, 0, b, 0, (int)len);
                    return b;
                default: return r.GetValue(i);
            }
        }

        private static string BaseName(string decl)
        {
            int p = decl.IndexOf('(');
            return (p < 0 ? decl : decl.Substring(0, p)).Trim();
        }

        private static Type DeclaredType(string decl)
        {
            switch (BaseName(decl))
            {
                case "": return null;
                case "int": case "integer": return typeof(int);
                case "smallint": return typeof(short);
                case "tinyint": return typeof(byte);
                case "bigint": return typeof(long);
                case "float": case "real": case "double": return typeof(double);
                case "numeric": case "decimal": case "money": return typeof(decimal);
                case "datetime": return typeof(DateTime);
                case "bit": return typeof(bool);
                case "image": case "varbinary": case "binary": return typeof(byte[]);
                default: return typeof(string);
            }
        }

        /// <summary>
        /// A value that will not convert to the declared type, such as text in an int column, comes
        /// back as SQLite held it. GetValue can therefore give a type other than GetFieldType,
        /// whereas SQL CE stores only values of the column's type.
        /// </summary>
        private static object Typed(object raw, string decl)
        {
            if (raw == DBNull.Value) return raw;
            CultureInfo inv = CultureInfo.InvariantCulture;
            try
            {
                Type t = DeclaredType(decl);
                if (t == null) return raw;
                if (t == typeof(string)) return raw is string ? raw : Convert.ToString(raw, inv);
                if (t == typeof(DateTime)) return raw is string ? (object)Dialect.ParseDate((string)raw) ?? raw : raw;
                if (t == typeof(bool)) return raw is string ? (object)((string)raw == "1" || string.Equals((string)raw, "true", StringComparison.OrdinalIgnoreCase)) : Convert.ToInt64(raw, inv) != 0;
                if (t == typeof(byte[])) return raw;
                double number;
                if (raw is string && !double.TryParse((string)raw, NumberStyles.Float, inv, out number)) return raw;
                if (t == typeof(decimal))
                {
                    decimal d = Convert.ToDecimal(raw, inv);
                    int c = decl.IndexOf(',');
                    int scale;
                    if (c > 0 && int.TryParse(decl.Substring(c + 1).TrimEnd(')', ' '), out scale))
                        d = decimal.Parse(d.ToString("F" + scale, inv), inv);
                    return d;
                }
                return Convert.ChangeType(raw, t, inv);
            }
            catch (FormatException) { return raw; }
            catch (InvalidCastException) { return raw; }
            catch (OverflowException) { return raw; }
        }

        private object[] Row
        {
            get
            {
                if (closed) throw new InvalidOperationException("The reader is closed.");
                if (index < 0 || index >= rows.Count) throw new InvalidOperationException("No data exists for the row/column.");
                return rows[index];
            }
        }

        public override bool Read()
        {
            if (closed) throw new InvalidOperationException("The reader is closed.");
            if (index < rows.Count) index++;
            return index < rows.Count;
        }

        public override bool NextResult() { return false; }
        public override void Close() { closed = true; }
        public override bool IsClosed { get { return closed; } }
        public override int Depth { get { return 0; } }
        public override int RecordsAffected { get { return affected; } }
        public override bool HasRows { get { return rows.Count > 0; } }
        public override int FieldCount { get { return names.Length; } }
        public override string GetName(int ordinal) { return names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return declared[ordinal] == "" ? types[ordinal].Name : declared[ordinal]; }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < names.Length; i++) if (names[i] == name) return i;
            for (int i = 0; i < names.Length; i++) if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override object GetValue(int ordinal) { return Row[ordinal]; }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, names.Length);
            Array.Copy(Row, values, n);
            return n;
        }
        public override bool IsDBNull(int ordinal) { return Row[ordinal] == DBNull.Value; }

        private T Get<T>(int ordinal)
        {
            object v = Row[ordinal];
            if (v is T) return (T)v;
            if (v == DBNull.Value) throw new System.Data.SqlTypes.SqlNullValueException();
            return (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
        }

        public override bool GetBoolean(int ordinal) { return Get<bool>(ordinal); }
        public override byte GetByte(int ordinal) { return Get<byte>(ordinal); }
        public override char GetChar(int ordinal) { return Get<char>(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Get<DateTime>(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Get<decimal>(ordinal); }
        public override double GetDouble(int ordinal) { return Get<double>(ordinal); }
        public override float GetFloat(int ordinal) { return Get<float>(ordinal); }
        public override Guid GetGuid(int ordinal) { object v = Row[ordinal]; return v is Guid ? (Guid)v : new Guid(Convert.ToString(v)); }
        public override short GetInt16(int ordinal) { return Get<short>(ordinal); }
        public override int GetInt32(int ordinal) { return Get<int>(ordinal); }
        public override long GetInt64(int ordinal) { return Get<long>(ordinal); }
        public override string GetString(int ordinal) { return Get<string>(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] b = (byte[])Row[ordinal];
            if (buffer == null) return b.Length;
            int n = (int)Math.Max(0, Math.Min(length, b.Length - dataOffset));
            Array.Copy(b, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string s = GetString(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        /// <summary>
        /// The schema table has just these four columns, with AllowDBNull true for every column.
        /// The real provider's schema table carries more columns, such as ColumnSize,
        /// NumericPrecision and IsKey.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            var t = new DataTable("SchemaTable");
            t.Columns.Add("ColumnName", typeof(string));
            t.Columns.Add("ColumnOrdinal", typeof(int));
            t.Columns.Add("DataType", typeof(Type));
            t.Columns.Add("AllowDBNull", typeof(bool));
            for (int i = 0; i < names.Length; i++) t.Rows.Add(names[i], i, types[i], true);
            return t;
        }
    }
}
