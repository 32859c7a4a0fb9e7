/*
 * Keeps shelf-label requests in the device's markice table: one method adds a label, and the
 * others count the labels, read them back as a flat list of strings, or delete them all. Each call
 * creates its own DBConnect, opens the connection and closes it in finally, so no connection stays
 * open between calls. The cmd and rdr fields hold only the command and reader of the latest call.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Shelf labels ordered off line (markice: mk_tip, mk_obj, mk_sifra), sent later by
    /// Sinhronizacija.
    /// </summary>
    public class Markice
    {
        private DBConnect db;
        private SqlCeCommand cmd;
        private SqlCeDataReader rdr;

        public void dodajMarkicu(string tip, string obj, string sifra)
        {
            db = new DBConnect();
            db.conn.Open();
            try
            {
                cmd = db.conn.CreateCommand();
                cmd.CommandText = "INSERT into markice(mk_tip, mk_obj, mk_sifra) values(@tip, @obj, @sifra)";
                // Null arguments are stored as empty strings, so no inserted column is NULL.
                cmd.Parameters.AddWithValue("@tip", tip ?? "");
                cmd.Parameters.AddWithValue("@obj", obj ?? "");
                cmd.Parameters.AddWithValue("@sifra", sifra ?? "");
                cmd.ExecuteNonQuery();
            }
            finally
            {
                db.conn.Close();
            }
        }

        /// <summary>
        /// Number of labels not sent yet.
        /// </summary>
        public int neposlateMarkice()
        {
            int n = 0;
            db = new DBConnect();
            db.conn.Open();
            try
            {
                cmd = db.conn.CreateCommand();
                // COUNT of a column skips rows whose mk_sifra is NULL, the same rows markiceSlanje
                // skips; on an empty table the single result row holds 0.
                cmd.CommandText = "SELECT COUNT(mk_sifra) FROM markice";
                rdr = cmd.ExecuteReader();
                if (rdr.Read())
                    n = Convert.ToInt32(rdr[0]);
            }
            finally
            {
                db.conn.Close();
            }
            return n;
        }

        /// <summary>
        /// The labels as a flat list, three values per label: type (MP/VP), object, item code.
        /// </summary>
        public ArrayList markiceSlanje()
        {
            ArrayList al = new ArrayList();
            db = new DBConnect();
            db.conn.Open();
            try
            {
                cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT mk_tip, mk_obj, mk_sifra FROM markice";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    // Skipping NULL codes keeps the list length a multiple of three: two labels
                    // give six entries, with the second label at indexes 3 to 5.
                    if (rdr["mk_sifra"] != DBNull.Value)
                    {
                        al.Add(rdr["mk_tip"].ToString().Trim());
                        al.Add(rdr["mk_obj"].ToString().Trim());
                        al.Add(rdr["mk_sifra"].ToString().Trim());
                    }
                }
            }
            finally
            {
                db.conn.Close();
            }
            return al;
        }

        public bool obrisiMarkice()
        {
            bool proslo = false;
            db = new DBConnect();
            try
            {
                // Open sits inside try here, so a failed open ends in false rather than an
                // exception.
                db.conn.Open();
                cmd = db.conn.CreateCommand();
                cmd.CommandText = "DELETE from markice";
                cmd.ExecuteNonQuery();
                proslo = true;
            }
            catch (Exception e)
            {
                // The exception is discarded; the caller sees only the false result.
                e.ToString();
            }
            finally
            {
                db.conn.Close();
            }
            return proslo;
        }
    }
}
