using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Customers and suppliers (komit: km_pib, km_sifra, km_fil, km_naziv, km_mesto, km_adresa,
    /// km_telefon, km_sarad, km_kupval, km_dobval, km_garan1, km_prljav).
    /// </summary>
    public class Komitenti
    {
        private DBConnect db;
        private SqlCeCommand cmd;
        private SqlCeDataReader rdr;

        // Selector columns: code, PIB, name, place, address, owner (not kept on the device),
        // guarantee, phone.
        private const string kolone = "SELECT km_sifra, km_pib, km_naziv, km_mesto, km_adresa, '' AS km_vlasnik, km_garan1, km_telefon FROM komit";

        private void otvori()
        {
            db = new DBConnect();
            db.conn.Open();
            cmd = db.conn.CreateCommand();
        }

        private DataTable tabela(string sql)
        {
            DataTable dt = new DataTable();
            try
            {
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

        /// <summary>
        /// Customers whose name or PIB contains the text, in the place when one is chosen, and of
        /// the associate when komercDef is "D". With svi every customer (of the associate, when
        /// one is given) is listed.
        /// </summary>
        public DataTable nadjiPIBNazivMesto(string tekst, string mesto, string sarad, string komercDef, bool svi)
        {
            otvori();
            string sql = kolone + " WHERE 1 = 1";
            if (svi)
            {
                if (!string.IsNullOrEmpty(sarad))
                {
                    sql = sql + " AND km_sarad = @sarad";
                    cmd.Parameters.AddWithValue("@sarad", sarad);
                }
            }
            else
            {
                sql = sql + " AND (km_naziv LIKE @tekst OR km_pib LIKE @tekst)";
                cmd.Parameters.AddWithValue("@tekst", "%" + (tekst ?? "").Trim() + "%");
                if (!string.IsNullOrEmpty(mesto))
                {
                    sql = sql + " AND km_mesto = @mesto";
                    cmd.Parameters.AddWithValue("@mesto", mesto);
                }
                if ("D".Equals(komercDef))
                {
                    sql = sql + " AND km_sarad = @sarad";
                    cmd.Parameters.AddWithValue("@sarad", sarad ?? "");
                }
            }
            return tabela(sql + " ORDER BY km_naziv");
        }

        /// <summary>
        /// Suppliers whose name or PIB contains the text, in the place when one is chosen.
        /// </summary>
        public DataTable nadjiDobavljace(string tekst, string mesto)
        {
            otvori();
            string sql = kolone + " WHERE (km_naziv LIKE @tekst OR km_pib LIKE @tekst)";
            cmd.Parameters.AddWithValue("@tekst", "%" + (tekst ?? "").Trim() + "%");
            if (!string.IsNullOrEmpty(mesto))
            {
                sql = sql + " AND km_mesto = @mesto";
                cmd.Parameters.AddWithValue("@mesto", mesto);
            }
            return tabela(sql + " ORDER BY km_naziv");
        }

        /// <summary>
        /// Every place customers are in, once each.
        /// </summary>
        public ArrayList kupciMesta()
        {
            ArrayList al = new ArrayList();
            otvori();
            try
            {
                cmd.CommandText = "SELECT DISTINCT km_mesto FROM komit ORDER BY km_mesto";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr[0] != DBNull.Value)
                        al.Add(rdr[0].ToString().Trim());
                }
            }
            finally
            {
                db.conn.Close();
            }
            return al;
        }

        /// <summary>
        /// The customer of the open field order: code, name, PIB, balance (km_kupval), dirty flag,
        /// system message (km_garan1), phone. Empty when no order is open.
        /// </summary>
        public ArrayList nadjiKupcaZaTrebovanje()
        {
            ArrayList kupac = new ArrayList();
            otvori();
            try
            {
                cmd.CommandText = "SELECT rd_kom, km_naziv, km_pib, km_kupval, km_prljav, km_garan1, km_telefon FROM rob_dok, komit WHERE rd_kom = km_sifra AND rd_sifdok in ('0D', '0C') AND rd_status = '1'";
                rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    for (int i = 0; i < 7; i++)
                        kupac.Add(rdr[i] == DBNull.Value ? "" : rdr[i].ToString());
                }
            }
            finally
            {
                db.conn.Close();
            }
            return kupac;
        }

        /// <summary>
        /// Stores the customer's balance (km_kupval); returns the number of customers changed.
        /// </summary>
        public int upisiValutu(string sifra, string valuta)
        {
            int n = 0;
            otvori();
            try
            {
                cmd.CommandText = "UPDATE komit SET km_kupval = @valuta WHERE km_sifra = @sifra";
                cmd.Parameters.AddWithValue("@valuta", valuta ?? "");
                cmd.Parameters.AddWithValue("@sifra", sifra ?? "");
                n = cmd.ExecuteNonQuery();
            }
            finally
            {
                db.conn.Close();
            }
            return n;
        }

        /// <summary>
        /// The associate's customers as a flat list, four values each: name, phone, place,
        /// address.
        /// </summary>
        public ArrayList nadjiKupceZaSarad(string sarad)
        {
            ArrayList al = new ArrayList();
            otvori();
            try
            {
                cmd.CommandText = "SELECT km_naziv, km_telefon, km_mesto, km_adresa FROM komit WHERE km_sarad = @sarad ORDER BY km_naziv";
                cmd.Parameters.AddWithValue("@sarad", sarad ?? "");
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    for (int i = 0; i < 4; i++)
                        al.Add(rdr[i] == DBNull.Value ? "" : rdr[i].ToString().Trim());
                }
            }
            finally
            {
                db.conn.Close();
            }
            return al;
        }

        /// <summary>
        /// Deletes the customers with codes from od to do, or with this PIB when pib is not "0";
        /// "0", "0" and "0" delete all. Returns "1", or "0" on an error.
        /// </summary>
        public string delete(string od, string @do, string pib)
        {
            string status = "0";
            try
            {
                otvori();
                if (!"0".Equals(pib))
                {
                    cmd.CommandText = "DELETE FROM komit WHERE km_pib = @pib";
                    cmd.Parameters.AddWithValue("@pib", pib ?? "");
                }
                else if ("0".Equals(od) && "0".Equals(@do))
                {
                    cmd.CommandText = "DELETE FROM komit";
                }
                else
                {
                    cmd.CommandText = "DELETE FROM komit WHERE km_sifra BETWEEN @odSifre AND @doSifre";
                    cmd.Parameters.AddWithValue("@odSifre", od ?? "");
                    cmd.Parameters.AddWithValue("@doSifre", @do ?? "");
                }
                cmd.ExecuteNonQuery();
                status = "1";
            }
            catch (Exception e)
            {
                e.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }
            return status;
        }

        /// <summary>
        /// Inserts customers from a flat list, 11 values each: km_pib, km_sifra, km_fil, km_naziv,
        /// km_mesto, km_adresa, km_telefon, km_sarad, km_kupval, km_dobval, km_garan1. Returns "1",
        /// or the exception text.
        /// </summary>
        public string add(ArrayList aKomit)
        {
            string status = "";
            try
            {
                otvori();
                SqlCeParameter[] p = new SqlCeParameter[11];
                for (int j = 0; j < 11; j++)
                {
                    p[j] = new SqlCeParameter();
                    p[j].ParameterName = "@komitenti" + (j + 1);
                    cmd.Parameters.Add(p[j]);
                }
                cmd.CommandText = "Insert into komit (km_pib, km_sifra, km_fil, km_naziv, km_mesto, km_adresa, km_telefon, km_sarad, km_kupval, km_dobval, km_garan1) values (@komitenti1, @komitenti2, @komitenti3, @komitenti4, @komitenti5, @komitenti6, @komitenti7, @komitenti8, @komitenti9, @komitenti10, @komitenti11)";
                for (int i = 0; i + 10 < aKomit.Count; i += 11)
                {
                    for (int j = 0; j < 11; j++)
                        p[j].Value = Convert.ToString(aKomit[i + j]);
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
                try
                {
                    db.conn.Close();
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }
            return status;
        }
    }
}
