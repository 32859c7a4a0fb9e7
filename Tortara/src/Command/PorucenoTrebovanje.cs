using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Wholesale orders received from the back office (document code '20'): the list, their lines,
    /// and the received quantities (vp_marza) to send back. The retail counterpart ('1R') is
    /// PorucenoTrebovanjeMP.
    /// </summary>
    public class PorucenoTrebovanje
    {
        public DBConnect db;
        private SqlCeCommand cmd;
        private SqlCeDataReader rdr;

        private void otvori()
        {
            db = new DBConnect();
            db.conn.Open();
            cmd = db.conn.CreateCommand();
        }

        /// <summary>
        /// Untransferred orders, newest first: number, supplier, date, amount.
        /// </summary>
        public DataTable nadjiSve()
        {
            DataTable dt = new DataTable();
            otvori();
            try
            {
                cmd.CommandText = "SELECT rd_brojdok, km_naziv, rd_datum, rd_iznos FROM rob_dok, komit WHERE rd_sifdok = '20' AND rd_kom = km_sifra AND (rd_prenos is null or rd_prenos = '') ORDER BY rd_brojdok DESC";
                rdr = cmd.ExecuteReader();
                for (int i = 0; i < 4; i++)
                    dt.Columns.Add("", typeof(string));
                while (rdr.Read())
                {
                    if (rdr["rd_brojdok"] != DBNull.Value)
                        dt.Rows.Add(rdr["rd_brojdok"].ToString(), rdr["km_naziv"].ToString(), rdr["rd_datum"].ToString(), rdr["rd_iznos"].ToString());
                }
            }
            finally
            {
                db.conn.Close();
            }
            return dt;
        }

        /// <summary>
        /// Lines of the order in the branch: code, name, ordered quantity, received quantity.
        /// </summary>
        public DataTable stavke(string brojDok, string filijala)
        {
            DataTable dt = new DataTable();
            otvori();
            try
            {
                cmd.CommandText = "SELECT vp_sifra, ro_naziv, vp_kol, vp_marza FROM vbr_prom, roba WHERE vp_sifdok = '20' AND vp_brojdok = @brDok AND vp_sifposl = @filijala AND vp_sifra = ro_sifra ORDER BY vp_sifra";
                cmd.Parameters.AddWithValue("@brDok", brojDok ?? "");
                cmd.Parameters.AddWithValue("@filijala", filijala ?? "");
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
        /// Received lines of untransferred orders as a flat list, seven values per line: number,
        /// code, ordered quantity, received quantity, branch, person, marker (vp_akc).
        /// </summary>
        public ArrayList slanjePrimljenihKol()
        {
            ArrayList al = new ArrayList();
            otvori();
            try
            {
                cmd.CommandText = "SELECT vp_brojdok, vp_sifra, vp_kol, vp_marza, vp_sifposl, vp_lice, vp_akc FROM vbr_prom, rob_dok WHERE rd_sifdok = vp_sifdok AND rd_brojdok = vp_brojdok AND rd_siffil = vp_sifposl AND vp_sifdok = '20' AND (rd_prenos is null or rd_prenos = '') AND vp_marza > '0'";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr["vp_brojdok"] != DBNull.Value)
                    {
                        for (int i = 0; i < 7; i++)
                            al.Add(rdr[i]);
                    }
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
            finally
            {
                db.conn.Close();
            }
            return al;
        }

        /// <summary>
        /// Numbers of the untransferred orders that have a received line.
        /// </summary>
        public ArrayList oznaciPrenos()
        {
            ArrayList al = new ArrayList();
            otvori();
            try
            {
                cmd.CommandText = "SELECT vp_brojdok FROM vbr_prom, rob_dok WHERE rd_sifdok = vp_sifdok AND rd_brojdok = vp_brojdok AND rd_siffil = vp_sifposl AND vp_sifdok = '20' AND (rd_prenos is null or rd_prenos = '') AND vp_marza > '0' GROUP BY vp_brojdok";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr["vp_brojdok"] != DBNull.Value)
                        al.Add(rdr["vp_brojdok"]);
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
            finally
            {
                db.conn.Close();
            }
            return al;
        }
    }
}
