using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Lines of the order from the shop to production (nalog_gp: ng_sifra, ng_kol, ng_lista,
    /// ng_marker, ng_cena). Each method opens the connection of db and closes it before returning.
    /// </summary>
    public class NaloziGP
    {
        public DBConnect db;
        private SqlCeCommand cmd;
        private SqlCeDataReader rdr;

        public NaloziGP()
        {
            db = new DBConnect();
        }

        private void otvori()
        {
            if (db.conn.State == ConnectionState.Closed)
                db.conn.Open();
            cmd = db.conn.CreateCommand();
        }

        /// <summary>
        /// Order lines joined to roba: code, name, price, quantity, marker.
        /// </summary>
        public DataTable listaDataGrid()
        {
            otvori();
            DataTable dt = new DataTable();
            // text columns: the form puts the typed quantity and price (possibly empty) into new rows
            foreach (string k in new string[] { "ro_sifra", "ro_naziv", "ng_cena", "ng_kol", "ng_marker" })
                dt.Columns.Add(k, typeof(string));
            try
            {
                cmd.CommandText = "SELECT ro_sifra, ro_naziv, ng_cena, ng_kol, ng_marker FROM roba, nalog_gp WHERE ng_sifra = ro_sifra";
                SqlCeDataAdapter da = new SqlCeDataAdapter(cmd);
                da.Fill(dt);
            }
            finally
            {
                db.conn.Close();
            }
            return dt;
        }

        public void add(string sifra, string kol, int lista, string marker, string cena)
        {
            otvori();
            try
            {
                cmd.CommandText = "INSERT into nalog_gp(ng_sifra, ng_kol, ng_lista, ng_marker, ng_cena) values(@sifra, @kol, @lista, @marker, @cena)";
                cmd.Parameters.AddWithValue("@sifra", sifra ?? "");
                cmd.Parameters.AddWithValue("@kol", kol ?? "");
                cmd.Parameters.AddWithValue("@lista", lista.ToString());
                cmd.Parameters.AddWithValue("@marker", marker ?? "");
                cmd.Parameters.AddWithValue("@cena", cena ?? "");
                cmd.ExecuteNonQuery();
            }
            finally
            {
                db.conn.Close();
            }
        }

        /// <summary>
        /// Deletes the lines with this code, quantity and marker and returns how many were deleted
        /// (0 on an error).
        /// </summary>
        public int obrisi(string sifra, string kol, string marker)
        {
            int obrisano = 0;
            try
            {
                otvori();
                cmd.CommandText = "DELETE FROM nalog_gp WHERE ng_sifra = @sifra AND ng_kol = @kol AND ng_marker = @marker";
                cmd.Parameters.AddWithValue("@sifra", sifra ?? "");
                cmd.Parameters.AddWithValue("@kol", kol ?? "");
                cmd.Parameters.AddWithValue("@marker", marker ?? "");
                obrisano = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                e.ToString();
            }
            finally
            {
                db.conn.Close();
            }
            return obrisano;
        }

        public bool obrisiListu()
        {
            bool proslo = false;
            try
            {
                otvori();
                cmd.CommandText = "DELETE from nalog_gp";
                cmd.ExecuteNonQuery();
                proslo = true;
            }
            catch (Exception e)
            {
                e.ToString();
            }
            finally
            {
                db.conn.Close();
            }
            return proslo;
        }

        /// <summary>
        /// The order as a flat list, four values per line: code, quantity, list, price.
        /// </summary>
        public ArrayList nalogLista()
        {
            ArrayList al = new ArrayList();
            otvori();
            try
            {
                cmd.CommandText = "SELECT ng_sifra, ng_kol, ng_lista, ng_cena FROM nalog_gp";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr["ng_sifra"] != DBNull.Value)
                    {
                        al.Add(rdr["ng_sifra"].ToString().Trim());
                        al.Add(rdr["ng_kol"].ToString().Trim());
                        al.Add(rdr["ng_lista"].ToString().Trim());
                        al.Add(rdr["ng_cena"].ToString().Trim());
                    }
                }
            }
            finally
            {
                db.conn.Close();
            }
            return al;
        }
    }
}
