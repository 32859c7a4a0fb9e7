using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Lists of goods made in the shop (spisak: sl_sifra, sl_kol, sl_lista, sl_marker). A code
    /// that is not in roba is listed too, with an empty name. Each method opens the connection of
    /// db and closes it before returning.
    /// </summary>
    public class Spiskovi
    {
        public DBConnect db;
        private SqlCeCommand cmd;
        private SqlCeDataReader rdr;

        public Spiskovi()
        {
            db = new DBConnect();
        }

        private void otvori()
        {
            if (db.conn.State == ConnectionState.Closed)
                db.conn.Open();
            cmd = db.conn.CreateCommand();
        }

        private DataTable tabela()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCeDataAdapter da = new SqlCeDataAdapter(cmd);
                da.Fill(dt);
            }
            finally
            {
                db.conn.Close();
            }
            return dt;
        }

        /// <summary>
        /// Every line: code, name, unit, quantity, marker.
        /// </summary>
        public DataTable listaDataGrid()
        {
            otvori();
            cmd.CommandText = "SELECT sl_sifra, ro_naziv, ro_jm, sl_kol, sl_marker FROM spisak LEFT OUTER JOIN roba ON sl_sifra = ro_sifra";
            return tabela();
        }

        /// <summary>
        /// The lines of one list: code, name, unit, quantity, marker.
        /// </summary>
        public DataTable popisnaListaStavke(string lista)
        {
            otvori();
            cmd.CommandText = "SELECT sl_sifra, ro_naziv, ro_jm, sl_kol, sl_marker FROM spisak LEFT OUTER JOIN roba ON sl_sifra = ro_sifra WHERE sl_lista = @lista";
            cmd.Parameters.AddWithValue("@lista", lista ?? "");
            return tabela();
        }

        /// <summary>
        /// The highest list number, "" when there are no lines.
        /// </summary>
        public string maxLista()
        {
            int max = 0;
            otvori();
            try
            {
                cmd.CommandText = "SELECT sl_lista FROM spisak";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    int l;
                    if (rdr[0] != DBNull.Value && int.TryParse(rdr[0].ToString().Trim(), out l) && l > max)
                        max = l;
                }
            }
            finally
            {
                db.conn.Close();
            }
            return max == 0 ? "" : max.ToString();
        }

        public void dodajStavku(string sifra, string kol, string lista, string marker)
        {
            otvori();
            try
            {
                cmd.CommandText = "INSERT into spisak(sl_sifra, sl_kol, sl_lista, sl_marker) values(@sifra, @kol, @lista, @marker)";
                cmd.Parameters.AddWithValue("@sifra", sifra ?? "");
                cmd.Parameters.AddWithValue("@kol", kol ?? "");
                cmd.Parameters.AddWithValue("@lista", lista ?? "");
                cmd.Parameters.AddWithValue("@marker", marker ?? "");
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
                cmd.CommandText = "DELETE FROM spisak WHERE sl_sifra = @sifra AND sl_kol = @kol AND sl_marker = @marker";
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

        /// <summary>
        /// Every line as a flat list, three values per line: code, quantity, list.
        /// </summary>
        public ArrayList popisnaLista()
        {
            ArrayList al = new ArrayList();
            otvori();
            try
            {
                cmd.CommandText = "SELECT sl_sifra, sl_kol, sl_lista FROM spisak";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr["sl_sifra"] != DBNull.Value)
                    {
                        al.Add(rdr["sl_sifra"].ToString().Trim());
                        al.Add(rdr["sl_kol"].ToString().Trim());
                        al.Add(rdr["sl_lista"].ToString().Trim());
                    }
                }
            }
            finally
            {
                db.conn.Close();
            }
            return al;
        }

        public bool obrisiListu()
        {
            bool proslo = false;
            try
            {
                otvori();
                cmd.CommandText = "DELETE from spisak";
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
    }
}
