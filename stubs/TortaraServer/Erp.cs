// Stand-in part of the back end: the ERP database as SQLite files in one folder (layout: stubs/erp/schema.sql):
// maticna.db, and PG<yyyy>.db per business year attached under the name PG<yyyy>. Built from schema.sql and
// sample.sql when missing. Small query helpers that the operations use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;

namespace TortaraServer
{
    public class Erp
    {
        public readonly string Folder;

        public Erp(string folder) { Folder = folder; }

        /// <summary>The current business year's database name, e.g. PG2026.</summary>
        public static string Pg { get { return "PG" + DateTime.Now.Year; } }

        /// <summary>Creates maticna.db (schema and sample data) and the current year's file when they are missing.</summary>
        public void Pripremi(string skripte)
        {
            Directory.CreateDirectory(Folder);
            bool nova = !File.Exists(Path.Combine(Folder, "maticna.db"));
            string godina = Path.Combine(Folder, Pg + ".db");
            if (!nova && File.Exists(godina)) return;
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(Folder, "maticna.db")))
            {
                c.Open();
                Izvrsi(c, "ATTACH DATABASE @p0 AS pg", godina);
                Izvrsi(c, File.ReadAllText(Path.Combine(skripte, "schema.sql")));
                if (nova) Izvrsi(c, File.ReadAllText(Path.Combine(skripte, "sample.sql")));
            }
        }

        /// <summary>Opens maticna.db with every PG&lt;yyyy&gt;.db of the folder attached.</summary>
        public SQLiteConnection Otvori()
        {
            SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(Folder, "maticna.db") + ";Default Timeout=30");
            c.Open();
            foreach (string f in Directory.GetFiles(Folder, "PG*.db"))
                Izvrsi(c, "ATTACH DATABASE @p0 AS " + Path.GetFileNameWithoutExtension(f), f);
            return c;
        }

        static SQLiteCommand Komanda(SQLiteConnection c, string sql, object[] p)
        {
            SQLiteCommand cmd = c.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < p.Length; i++) cmd.Parameters.AddWithValue("@p" + i, p[i] ?? DBNull.Value);
            return cmd;
        }

        static int Izvrsi(SQLiteConnection c, string sql, params object[] p)
        {
            using (SQLiteCommand cmd = Komanda(c, sql, p)) return cmd.ExecuteNonQuery();
        }

        /// <summary>Runs an INSERT/UPDATE; the number of rows changed.</summary>
        public int Izvrsi(string sql, params object[] p)
        {
            using (SQLiteConnection c = Otvori()) return Izvrsi(c, sql, p);
        }

        /// <summary>The rows of a SELECT, each column as trimmed text (numbers in invariant form, NULL as "").</summary>
        public List<string[]> Redovi(string sql, params object[] p)
        {
            List<string[]> redovi = new List<string[]>();
            using (SQLiteConnection c = Otvori())
            using (SQLiteCommand cmd = Komanda(c, sql, p))
            using (SQLiteDataReader r = cmd.ExecuteReader())
                while (r.Read())
                {
                    string[] red = new string[r.FieldCount];
                    for (int i = 0; i < red.Length; i++) red[i] = Convert.ToString(r.IsDBNull(i) ? "" : r.GetValue(i), CultureInfo.InvariantCulture).Trim();
                    redovi.Add(red);
                }
            return redovi;
        }

        /// <summary>The rows of a SELECT as one flat list, the layout the programs read by index.</summary>
        public ArrayList Lista(string sql, params object[] p)
        {
            ArrayList l = new ArrayList();
            foreach (string[] red in Redovi(sql, p)) l.AddRange(red);
            return l;
        }

        /// <summary>The first column of the first row, or null.</summary>
        public string Vrednost(string sql, params object[] p)
        {
            List<string[]> r = Redovi(sql, p);
            return r.Count > 0 ? r[0][0] : null;
        }
    }
}
