// Stand-in for the Advantage Database Server .NET provider (Advantage.Data.Provider), only the
// members LorviTia calls. The ERP database is a folder of SQLite files (layout: stubs/erp/schema.sql):
// the folder of the connection string's Data Source file holds <name>.db (maticna.add -> maticna.db)
// and one PG<yyyy>.db per business year, attached as PG<yyyy> so that PG2026.rob_dok resolves.
// User ID, Password and ServerType are accepted and not checked. Read only, as LorviTia uses it.
// The SQL dialect is taken as the code writes it: '+' joins character fields, :name parameters,
// and a literal of blanks equals an empty field (fixed-width fields compare without their padding).
// Values are typed by the column's declared type: numeric(p,s) comes back as Decimal with s places.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Text;

namespace Advantage.Data.Provider
{
    public class AdsConnection
    {
        private SQLiteConnection veza;

        public AdsConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        internal SQLiteConnection Veza { get { return veza; } }

        public void Open()
        {
            if (veza != null) throw new InvalidOperationException("Konekcija je vec otvorena");
            string izvor = null;
            foreach (string deo in ConnectionString.Split(';'))
            {
                int jednako = deo.IndexOf('=');
                if (jednako > 0 && deo.Substring(0, jednako).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    izvor = deo.Substring(jednako + 1).Trim().Replace('\\', '/');
            }
            if (string.IsNullOrEmpty(izvor)) throw new ArgumentException("Data Source nije zadat");
            string folder = Path.GetDirectoryName(izvor);
            if (folder == "") folder = ".";
            string glavna = Path.Combine(folder, Path.GetFileNameWithoutExtension(izvor) + ".db");
            if (!File.Exists(glavna)) throw new FileNotFoundException("Baza nije pronadjena", glavna);

            SQLiteConnection nova = new SQLiteConnection("Data Source=" + glavna + ";FailIfMissing=True");
            nova.Open();
            try
            {
                foreach (string fajl in Directory.GetFiles(folder, "*.db"))
                {
                    string ime = Path.GetFileNameWithoutExtension(fajl);
                    if (!ime.StartsWith("PG", StringComparison.OrdinalIgnoreCase)) continue;
                    using (SQLiteCommand attach = nova.CreateCommand())
                    {
                        attach.CommandText = "ATTACH DATABASE @fajl AS \"" + ime.Replace("\"", "") + "\"";
                        attach.Parameters.AddWithValue("@fajl", fajl);
                        attach.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                nova.Close();
                throw;
            }
            veza = nova;
        }

        public void Close()
        {
            if (veza == null) return;
            veza.Close();
            veza = null;
            kolone = null;
        }

        private Dictionary<string, string> kolone;

        /// <summary>The declared type of a column by its name, over the tables of every file ("" when none).</summary>
        internal string Tip(string kolona)
        {
            if (kolone == null)
            {
                kolone = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                List<string> seme = new List<string>();
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT name FROM pragma_database_list", veza))
                using (SQLiteDataReader r = cmd.ExecuteReader()) while (r.Read()) seme.Add(r.GetString(0));
                foreach (string sema in seme)
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT p.name, p.type FROM \"" + sema + "\".sqlite_master m, pragma_table_info(m.name, '" + sema + "') p WHERE m.type = 'table'", veza))
                    using (SQLiteDataReader r = cmd.ExecuteReader()) while (r.Read()) kolone[r.GetString(0)] = r.GetString(1);
            }
            string tip;
            return kolona != null && kolone.TryGetValue(kolona, out tip) ? tip : "";
        }
    }

    public class AdsParameter
    {
        public AdsParameter() { }
        public AdsParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class AdsParameterCollection : List<AdsParameter>
    {
        public AdsParameter Add(string parameterName, object value)
        {
            AdsParameter p = new AdsParameter(parameterName, value);
            Add(p);
            return p;
        }
    }

    public class AdsCommand
    {
        private readonly AdsParameterCollection parametri = new AdsParameterCollection();

        public AdsCommand() { }
        public AdsCommand(string commandText, AdsConnection connection) { CommandText = commandText; Connection = connection; }

        public string CommandText { get; set; }
        public AdsConnection Connection { get; set; }
        public AdsParameterCollection Parameters { get { return parametri; } }

        /// <summary>
        /// Runs the query and reads every row at once, so the connection may run further commands
        /// or close while the reader is still in use.
        /// </summary>
        public AdsDataReader ExecuteReader()
        {
            if (Connection == null || Connection.Veza == null) throw new InvalidOperationException("Konekcija nije otvorena");
            using (SQLiteCommand cmd = Connection.Veza.CreateCommand())
            {
                cmd.CommandText = Prevedi(CommandText);
                foreach (AdsParameter p in parametri)
                    cmd.Parameters.AddWithValue(":" + p.ParameterName.TrimStart(':'), p.Value ?? DBNull.Value);
                List<object[]> redovi = new List<object[]>();
                using (SQLiteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        object[] red = new object[r.FieldCount];
                        for (int i = 0; i < red.Length; i++)
                        {
                            // a computed column named as a table's column (CASE ... END AS ro_kol) has that column's type
                            string tip = string.IsNullOrEmpty(r.GetOriginalName(i)) ? Connection.Tip(r.GetName(i)) : r.GetDataTypeName(i);
                            object v = Broj(r, i, tip);
                            if (v == null)
                                try { v = r.GetValue(i); }
                                catch (FormatException) { v = r.GetString(i); }
                            // Dates come back as text, the way the ERP files keep them.
                            if (v is DateTime) v = ((DateTime)v).TimeOfDay == TimeSpan.Zero ? ((DateTime)v).ToString("yyyy-MM-dd") : ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
                            red[i] = v;
                        }
                        redovi.Add(red);
                    }
                }
                return new AdsDataReader(redovi);
            }
        }

        /// <summary>A numeric(p,s) column's number as Decimal with s places (35 -> 35.000), as the ADS provider
        /// gives it; null for other columns, NULL and text.</summary>
        private static object Broj(SQLiteDataReader r, int i, string tip)
        {
            tip = (tip ?? "").ToLowerInvariant();
            if (!(tip.StartsWith("numeric") || tip.StartsWith("decimal")) || r.IsDBNull(i)) return null;
            TypeAffinity a = r.GetFieldAffinity(i);
            if (a != TypeAffinity.Int64 && a != TypeAffinity.Double) return null;
            decimal d = a == TypeAffinity.Int64 ? r.GetInt64(i) : (decimal)r.GetDouble(i);
            int zarez = tip.IndexOf(','), mesta;
            if (zarez > 0 && int.TryParse(tip.Substring(zarez + 1).TrimEnd(')', ' '), out mesta))
                d = decimal.Parse(d.ToString("F" + mesta, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            return d;
        }

        /// <summary>The ADS dialect as SQLite reads it: '+' becomes '||', a literal of blanks becomes ''.</summary>
        internal static string Prevedi(string sql)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int j = i + 1;
                    while (j < sql.Length && !(sql[j] == '\'' && (j + 1 >= sql.Length || sql[j + 1] != '\''))) j += sql[j] == '\'' ? 2 : 1;
                    string literal = sql.Substring(i, Math.Min(j + 1, sql.Length) - i);
                    sb.Append(literal.Length > 2 && literal.Substring(1, literal.Length - 2).Trim(' ').Length == 0 ? "''" : literal);
                    i = j;
                }
                else if (c == '+') sb.Append("||");
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class AdsDataReader
    {
        private readonly List<object[]> redovi;
        private int pozicija = -1;

        internal AdsDataReader(List<object[]> redovi) { this.redovi = redovi; }

        public bool Read() { return ++pozicija < redovi.Count; }

        public object this[int i] { get { return redovi[pozicija][i]; } }

        public void Close() { }
    }
}
