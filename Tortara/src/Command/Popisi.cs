using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;

namespace Tortara.Command
{
    /// <summary>
    /// Stock-count lines on the device (popis: pl_sifra, pl_kol, pl_lista, pl_marker, pl_cena).
    /// Lines queued for the warehouse (internal market requisition) are kept in the same table with
    /// the marker 'MAG'. Each method opens the connection of db and closes it before returning.
    /// </summary>
    public class Popisi
    {
        public DBConnect db;
        private SqlCeCommand cmd;
        private SqlCeDataReader rdr;
        private string sql = "";

        public Popisi()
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
        /// Counted lines joined to roba: code, name, price, quantity, marker.
        /// </summary>
        public DataTable listaDataGrid()
        {
            otvori();
            DataTable dt = new DataTable();
            // text columns: the form puts the typed quantity and price (possibly empty) into new rows
            foreach (string k in new string[] { "ro_sifra", "ro_naziv", "pl_cena", "pl_kol", "pl_marker" })
                dt.Columns.Add(k, typeof(string));
            try
            {
                sql = "SELECT ro_sifra, ro_naziv, pl_cena, pl_kol, pl_marker FROM roba, popis WHERE pl_sifra = ro_sifra AND pl_marker <> 'MAG'";
                cmd.CommandText = sql;
                SqlCeDataAdapter da = new SqlCeDataAdapter(cmd);
                da.Fill(dt);
            }
            finally
            {
                db.conn.Close();
            }
            return dt;
        }

        public void dodajStavku(string sifra, string kol, int lista, string marker)
        {
            add(sifra, kol, lista, marker, "");
        }

        public void add(string sifra, string kol, int lista, string marker, string cena)
        {
            otvori();
            try
            {
                sql = "INSERT into popis(pl_sifra, pl_kol, pl_lista, pl_marker, pl_cena) values(@sifra, @kol, @lista, @marker, @cena)";
                cmd.Parameters.AddWithValue("@sifra", sifra ?? "");
                cmd.Parameters.AddWithValue("@kol", kol ?? "");
                cmd.Parameters.AddWithValue("@lista", lista.ToString());
                cmd.Parameters.AddWithValue("@marker", marker ?? "");
                cmd.Parameters.AddWithValue("@cena", cena ?? "");
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                db.conn.Close();
            }
        }

        /// <summary>
        /// A line for the warehouse, sent later by Sinhronizacija as the internal market
        /// requisition.
        /// </summary>
        public void addMagacin(string sifra, string kol, int lista)
        {
            add(sifra, kol, lista, "MAG", "");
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
                sql = "DELETE FROM popis WHERE pl_sifra = @sifra AND pl_kol = @kol AND pl_marker = @marker";
                cmd.Parameters.AddWithValue("@sifra", sifra ?? "");
                cmd.Parameters.AddWithValue("@kol", kol ?? "");
                cmd.Parameters.AddWithValue("@marker", marker ?? "");
                cmd.CommandText = sql;
                obrisano = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                e.ToString();
                obrisano = 0;
            }
            finally
            {
                db.conn.Close();
            }
            return obrisano;
        }

        /// <summary>
        /// Deletes every line, the warehouse lines too. Returns false when the delete failed.
        /// </summary>
        public bool obrisiListu()
        {
            bool proslo = false;
            try
            {
                otvori();
                cmd.CommandText = "DELETE from popis";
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
        /// The highest list number, 0 when there are no lines.
        /// </summary>
        public decimal maxLista()
        {
            decimal max = 0;
            otvori();
            try
            {
                cmd.CommandText = "SELECT pl_lista FROM popis WHERE pl_marker <> 'MAG'";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    decimal l;
                    if (rdr[0] != DBNull.Value && decimal.TryParse(rdr[0].ToString().Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out l) && l > max)
                        max = l;
                }
            }
            finally
            {
                db.conn.Close();
            }
            return max;
        }

        /// <summary>
        /// The value of the counted goods: the sum of quantity times the item's price, in the
        /// current culture's number format.
        /// </summary>
        public string sumaPopis()
        {
            double suma = 0;
            otvori();
            try
            {
                cmd.CommandText = "SELECT pl_kol, ro_cena FROM roba, popis WHERE pl_sifra = ro_sifra AND pl_marker <> 'MAG'";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                    suma = suma + broj(rdr[0]) * broj(rdr[1]);
            }
            finally
            {
                db.conn.Close();
            }
            return suma.ToString();
        }

        /// <summary>
        /// Reads a number stored as text with either '.' or ',' as the decimal separator.
        /// </summary>
        internal static double broj(object vrednost)
        {
            double d;
            if (vrednost == null || vrednost == DBNull.Value)
                return 0;
            string s = vrednost.ToString().Trim().Replace(',', '.');
            return double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>
        /// Number of lines queued for the warehouse.
        /// </summary>
        public int brojStavki()
        {
            int n = 0;
            otvori();
            try
            {
                cmd.CommandText = "SELECT COUNT(pl_sifra) FROM popis WHERE pl_marker = 'MAG'";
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
        /// The counted lines as a flat list, four values per line: code, quantity, list, price.
        /// </summary>
        public ArrayList popisnaLista()
        {
            return lista("SELECT pl_sifra, pl_kol, pl_lista, pl_cena FROM popis WHERE pl_marker <> 'MAG'", 4);
        }

        /// <summary>
        /// The lines queued for the warehouse as a flat list, two values per line: code, quantity.
        /// </summary>
        public ArrayList internoTrebovanjeMarketa()
        {
            return lista("SELECT pl_sifra, pl_kol FROM popis WHERE pl_marker = 'MAG'", 2);
        }

        private ArrayList lista(string upit, int polja)
        {
            ArrayList al = new ArrayList();
            otvori();
            try
            {
                cmd.CommandText = upit;
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr[0] != DBNull.Value)
                    {
                        for (int i = 0; i < polja; i++)
                            al.Add(rdr[i].ToString().Trim());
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
