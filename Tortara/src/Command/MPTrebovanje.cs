using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;

namespace Tortara.Command
{
    /// <summary>
    /// The shop's requisitions to a supplier (document code '1R'): a rob_dok header with vbr_prom
    /// lines. Status '1' is the requisition being entered, '2' a closed one; a closed one waits to
    /// be sent while rd_prenos is empty. Each method opens its own connection and closes it.
    /// </summary>
    public class MPTrebovanje
    {
        private DBConnect db;
        private SqlCeCommand cmd;
        private SqlCeDataReader rdr;

        // Lines of the requisition being entered.
        private const string zapocete = "vp_sifdok = '1R' AND vp_brojdok IN (SELECT rd_brojdok FROM rob_dok WHERE rd_sifdok = '1R' AND rd_status = '1')";
        // Closed requisitions that wait to be sent.
        private const string zaSlanje = "rd_sifdok = '1R' AND rd_status = '2' AND (rd_prenos is null OR rd_prenos = '')";

        private void otvori()
        {
            db = new DBConnect();
            db.conn.Open();
            cmd = db.conn.CreateCommand();
        }

        /// <summary>
        /// Runs the statement and returns "1", or the exception text.
        /// </summary>
        private string izvrsi(params string[] naredbe)
        {
            string status = "";
            try
            {
                foreach (string n in naredbe)
                {
                    cmd.CommandText = n;
                    cmd.ExecuteNonQuery();
                }
                status = "1";
            }
            catch (Exception e)
            {
                status = e.ToString();
            }
            finally
            {
                db.conn.Close();
            }
            return status;
        }

        /// <summary>
        /// True when a requisition is being entered. Otherwise a new one is started for the
        /// supplier and shop (number: the highest above 900000 plus one) and false is returned.
        /// </summary>
        public bool postojiZapocetoMPTrebovanje(string filijala, string lice, string komit, string mpobj)
        {
            bool zapoceto = false;
            otvori();
            try
            {
                cmd.CommandText = "SELECT rd_brojdok FROM rob_dok WHERE rd_sifdok = '1R' AND rd_status = '1'";
                rdr = cmd.ExecuteReader();
                zapoceto = rdr.Read();
                if (!zapoceto)
                {
                    cmd = db.conn.CreateCommand();
                    cmd.CommandText = "SELECT max(rd_brojdok) FROM rob_dok WHERE rd_brojdok > '900000'";
                    rdr = cmd.ExecuteReader();
                    string brdok = "900001";
                    if (rdr.Read() && rdr[0] != DBNull.Value)
                        brdok = (int.Parse(rdr[0].ToString()) + 1).ToString().PadLeft(6, '0');

                    cmd = db.conn.CreateCommand();
                    cmd.CommandText = "INSERT INTO rob_dok (rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_datum, rd_vreme, rd_prenos, rd_napomen, rd_sifmpob, rd_lice, rd_siffil) VALUES ('1R', @brdok, '1', 0, @komit, @datum, @vreme, '', '', @mpobj, @lice, @filijala)";
                    cmd.Parameters.AddWithValue("@brdok", brdok);
                    cmd.Parameters.AddWithValue("@komit", komit ?? "");
                    cmd.Parameters.AddWithValue("@datum", DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
                    cmd.Parameters.AddWithValue("@vreme", DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
                    cmd.Parameters.AddWithValue("@mpobj", mpobj ?? "");
                    cmd.Parameters.AddWithValue("@lice", lice ?? "");
                    cmd.Parameters.AddWithValue("@filijala", filijala ?? "");
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                db.conn.Close();
            }
            return zapoceto;
        }

        /// <summary>
        /// The supplier of the requisition being entered: code, name, place. The code is "/" when
        /// no supplier is chosen yet.
        /// </summary>
        public ArrayList trebovanjeOdDobavljaca()
        {
            ArrayList dob = new ArrayList();
            otvori();
            try
            {
                cmd.CommandText = "SELECT km_sifra, km_naziv, km_mesto FROM rob_dok, komit WHERE rd_kom = km_sifra AND rd_sifdok = '1R' AND rd_status = '1'";
                rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    dob.Add(rdr[0].ToString().Trim());
                    dob.Add(rdr[1].ToString().Trim());
                    dob.Add(rdr[2].ToString().Trim());
                }
                else
                {
                    dob.Add("/");
                    dob.Add("");
                    dob.Add("");
                }
            }
            finally
            {
                db.conn.Close();
            }
            return dob;
        }

        /// <summary>
        /// Lines of the requisitions with this status: code, name, quantity, price, tax group.
        /// </summary>
        public DataTable stavkeZapocetkogTrebovanja(string status)
        {
            DataTable dt = new DataTable();
            otvori();
            try
            {
                cmd.CommandText = "SELECT vp_sifra, ro_naziv, vp_kol, vp_magcena, vp_siftar FROM vbr_prom, roba WHERE vp_sifra = ro_sifra AND vp_sifdok = '1R' AND vp_brojdok IN (SELECT rd_brojdok FROM rob_dok WHERE rd_sifdok = '1R' AND rd_status = @status)";
                cmd.Parameters.AddWithValue("@status", status ?? "");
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
        /// Adds a line to the requisition being entered. Returns "1", or the exception text.
        /// </summary>
        public string dodajTrebovanjeStavku(string magacin, string sifra, string kolicina, string cena, string tarifa, string filijala, string lice)
        {
            otvori();
            cmd.CommandText = "SELECT rd_brojdok FROM rob_dok WHERE rd_sifdok = '1R' AND rd_status = '1'";
            string broj = "";
            try
            {
                rdr = cmd.ExecuteReader();
                if (rdr.Read())
                    broj = rdr[0].ToString();
            }
            catch (Exception e)
            {
                db.conn.Close();
                return e.ToString();
            }
            cmd = db.conn.CreateCommand();
            cmd.Parameters.AddWithValue("@magacin", magacin ?? "");
            cmd.Parameters.AddWithValue("@datum", DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
            cmd.Parameters.AddWithValue("@broj", broj);
            cmd.Parameters.AddWithValue("@sifra", sifra ?? "");
            cmd.Parameters.AddWithValue("@kol", kolicina ?? "");
            cmd.Parameters.AddWithValue("@cena", cena ?? "");
            cmd.Parameters.AddWithValue("@tarifa", tarifa ?? "");
            cmd.Parameters.AddWithValue("@vreme", DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
            cmd.Parameters.AddWithValue("@filijala", filijala ?? "");
            cmd.Parameters.AddWithValue("@lice", lice ?? "");
            return izvrsi("INSERT into vbr_prom(vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_vreme, vp_sifposl, vp_lice) values (@magacin, @datum, '1R', @broj, @sifra, @kol, @cena, @tarifa, @vreme, @filijala, @lice)");
        }

        /// <summary>
        /// Sets the quantity of the lines with this code on the requisition being entered; the
        /// number of lines changed as text, or the exception text.
        /// </summary>
        public string izmeniTrebovanje(string sifra, string kol)
        {
            otvori();
            try
            {
                cmd.CommandText = "UPDATE vbr_prom SET vp_kol = @kol WHERE " + zapocete + " AND vp_sifra = @sifra";
                cmd.Parameters.AddWithValue("@kol", kol ?? "");
                cmd.Parameters.AddWithValue("@sifra", sifra ?? "");
                return cmd.ExecuteNonQuery().ToString();
            }
            catch (Exception e)
            {
                return e.ToString();
            }
            finally
            {
                db.conn.Close();
            }
        }

        /// <summary>
        /// Deletes the line with this code and quantity from the requisition being entered.
        /// </summary>
        public string obrisiStavkuTrebovanja(string sifra, string kol)
        {
            otvori();
            cmd.Parameters.AddWithValue("@sifra", sifra ?? "");
            cmd.Parameters.AddWithValue("@kol", kol ?? "");
            return izvrsi("DELETE FROM vbr_prom WHERE " + zapocete + " AND vp_sifra = @sifra AND vp_kol = @kol");
        }

        /// <summary>
        /// Deletes every line of the requisition being entered (its supplier changed).
        /// </summary>
        public string obrisiStavkeTrebovanja()
        {
            otvori();
            return izvrsi("DELETE FROM vbr_prom WHERE " + zapocete);
        }

        /// <summary>
        /// Closes the requisition being entered with its amount; it then waits to be sent.
        /// </summary>
        public string zatvoriTrebovanje(double iznos)
        {
            otvori();
            cmd.Parameters.AddWithValue("@iznos", Math.Round(iznos, 2).ToString(CultureInfo.InvariantCulture));
            return izvrsi("UPDATE rob_dok SET rd_status = '2', rd_iznos = @iznos WHERE rd_sifdok = '1R' AND rd_status = '1'");
        }

        /// <summary>
        /// Drops the requisition being entered with its lines.
        /// </summary>
        public string obrisiZapocetoTrebovanje()
        {
            otvori();
            return izvrsi("DELETE FROM vbr_prom WHERE " + zapocete, "DELETE FROM rob_dok WHERE rd_sifdok = '1R' AND rd_status = '1'");
        }

        /// <summary>
        /// Marks a sent requisition to be sent again; returns the number of headers changed as
        /// text ("1" for one).
        /// </summary>
        public string oznaciZaSlanje(string broj)
        {
            otvori();
            try
            {
                cmd.CommandText = "UPDATE rob_dok SET rd_prenos = '' WHERE rd_sifdok = '1R' AND rd_brojdok = @broj";
                cmd.Parameters.AddWithValue("@broj", broj ?? "");
                return cmd.ExecuteNonQuery().ToString();
            }
            catch (Exception e)
            {
                return e.ToString();
            }
            finally
            {
                db.conn.Close();
            }
        }

        /// <summary>
        /// Deletes the requisition with this number and its lines.
        /// </summary>
        public string obrisiMPTreb(string broj)
        {
            otvori();
            cmd.Parameters.AddWithValue("@broj", broj ?? "");
            return izvrsi("DELETE FROM vbr_prom WHERE vp_sifdok = '1R' AND vp_brojdok = @broj", "DELETE FROM rob_dok WHERE rd_sifdok = '1R' AND rd_brojdok = @broj");
        }

        /// <summary>
        /// Closed requisitions, newest first: number, supplier, date (yyyy-MM-dd when stored as a
        /// date), amount, transfer mark.
        /// </summary>
        public DataTable svaTrebovanja()
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < 5; i++)
                dt.Columns.Add("k" + i, typeof(string));
            otvori();
            try
            {
                cmd.CommandText = "SELECT rd_brojdok, km_naziv, rd_datum, rd_iznos, rd_prenos FROM rob_dok LEFT OUTER JOIN komit ON rd_kom = km_sifra WHERE rd_sifdok = '1R' AND rd_status in ('2', '3') ORDER BY rd_brojdok DESC";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    object datum = rdr[2];
                    dt.Rows.Add(rdr[0].ToString(), rdr[1].ToString(), datum is DateTime ? ((DateTime)datum).ToString("yyyy-MM-dd") : datum.ToString(), rdr[3].ToString(), rdr[4].ToString());
                }
            }
            finally
            {
                db.conn.Close();
            }
            return dt;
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
                    for (int i = 0; i < polja; i++)
                        al.Add(rdr[i]);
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
        /// Requisitions to send, ten values each: code, number, amount, supplier, date, time,
        /// shop, person, branch, note.
        /// </summary>
        public ArrayList dokumentTrebovanjeSlanje()
        {
            return lista("SELECT rd_sifdok, rd_brojdok, rd_iznos, rd_kom, rd_datum, rd_vreme, rd_sifmpob, rd_lice, rd_siffil, rd_napomen FROM rob_dok WHERE " + zaSlanje + " ORDER BY rd_brojdok", 10);
        }

        /// <summary>
        /// Their lines, in requisition order, six values each: number, code, quantity, price, tax
        /// group, warehouse.
        /// </summary>
        public ArrayList stavkeTrebovanjaSlanje()
        {
            return lista("SELECT vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_magacin FROM vbr_prom, rob_dok WHERE vp_sifdok = rd_sifdok AND vp_brojdok = rd_brojdok AND " + zaSlanje + " ORDER BY vp_brojdok", 6);
        }

        /// <summary>
        /// The number of lines of each requisition to send, in requisition order.
        /// </summary>
        public ArrayList brojStavkiTrebovanjaSlanje()
        {
            return lista("SELECT COUNT(vp_sifra) FROM vbr_prom, rob_dok WHERE vp_sifdok = rd_sifdok AND vp_brojdok = rd_brojdok AND " + zaSlanje + " GROUP BY vp_brojdok ORDER BY vp_brojdok", 1);
        }
    }
}
