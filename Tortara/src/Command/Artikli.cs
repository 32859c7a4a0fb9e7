using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;

namespace Tortara.Command
{
    /// <summary>
    /// Items (roba) and their barcodes (bar_kod). A code given to a lookup is an item code or one of
    /// the item's barcodes. Each method opens the connection of db and closes it before returning;
    /// nadjiValutaRabat and stopRabat run on the caller's open command.
    /// </summary>
    public class Artikli
    {
        public DBConnect db;
        private SqlCeCommand cmd;
        private SqlCeDataReader rdr;
        private string sql = "";

        // The item's code or one of its barcodes.
        private const string poBarkodu = "(ro_sifra = @barkod OR ro_sifra IN (SELECT bc_sifart FROM bar_kod WHERE bc_barkod = @barkod))";

        public Artikli()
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
        /// Columns: code, name, unit, price, warehouse, tariff, TP, stock, supplier, type,
        /// producer, KP, VP stock.
        /// </summary>
        public DataTable nadjiPoBarkodu(string barkod)
        {
            otvori();
            sql = "SELECT ro_sifra, ro_naziv, ro_jm, ro_cena, ro_magacin, ro_siftar, ro_tp, ro_kol, ro_dob, ro_tip, ro_sifproi, ro_pak, ro_vpkol FROM roba WHERE " + poBarkodu;
            cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
            return tabela();
        }

        /// <summary>
        /// As nadjiPoBarkodu, for items of this supplier only.
        /// </summary>
        public DataTable nadjiPoBarkoduDobavljacu(string barkod, string dobavljac)
        {
            otvori();
            sql = "SELECT ro_sifra, ro_naziv, ro_jm, ro_cena, ro_magacin, ro_siftar, ro_tp, ro_kol, ro_dob, ro_tip, ro_sifproi, ro_pak, ro_vpkol FROM roba WHERE " + poBarkodu + " AND ro_dob = @dob";
            cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
            cmd.Parameters.AddWithValue("@dob", dobavljac ?? "");
            return tabela();
        }

        /// <summary>
        /// Columns: code, name, unit, price, warehouse, tariff, TP, stock, supplier, type,
        /// producer, KP, shelf.
        /// </summary>
        public DataTable nadjiPoBarkoduPopis(string barkod)
        {
            otvori();
            sql = "SELECT ro_sifra, ro_naziv, ro_jm, ro_cena, ro_magacin, ro_siftar, ro_tp, ro_kol, ro_dob, ro_tip, ro_sifproi, ro_pak, ro_raf FROM roba WHERE " + poBarkodu;
            cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
            return tabela();
        }

        /// <summary>
        /// Columns ro_sifra, ro_naziv, ro_cena, ro_jm, ro_raf. The price is the selling price
        /// (ro_cena) when prodajnaCena is set, otherwise the purchase price (ro_prodval).
        /// </summary>
        public DataTable nadjiPoBarkoduPopis(string barkod, bool prodajnaCena)
        {
            otvori();
            sql = "SELECT ro_sifra, ro_naziv, " + (prodajnaCena ? "ro_cena" : "ro_prodval") + " AS ro_cena, ro_jm, ro_raf FROM roba WHERE " + poBarkodu;
            cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
            return tabela();
        }

        /// <summary>
        /// Columns: code, name, unit, package quantity (KP), package type (TP), stock, price,
        /// discount, type, stop-discount flag.
        /// </summary>
        public DataTable nadjiPoBarkoduKontrola(string barkod)
        {
            otvori();
            sql = "SELECT ro_sifra, ro_naziv, ro_jm, ro_pak, ro_tp, ro_kol, ro_cena, ro_prodrab, ro_tip, ro_dinamik FROM roba WHERE " + poBarkodu;
            cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
            DataTable dt = tabela();
            // KP, TP and stock with three decimals, as the ERP gives quantities ("35.000"); the form cuts them for KOM.
            foreach (DataRow r in dt.Rows)
                for (int i = 3; i <= 5; i++)
                    if (decimal.TryParse(r[i].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal d))
                        r[i] = d.ToString("0.000", CultureInfo.InvariantCulture);
            return dt;
        }

        /// <summary>
        /// Columns: code, name, unit, price, stock, shelf.
        /// </summary>
        public DataTable nadjiPriceChecker(string barkod)
        {
            otvori();
            sql = "SELECT ro_sifra, ro_naziv, ro_jm, ro_cena, ro_kol, ro_raf FROM roba WHERE " + poBarkodu;
            cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
            return tabela();
        }

        /// <summary>
        /// Adds "ro_naziv LIKE" conditions: the name starts with the text, or, by parts, every word
        /// of the text is somewhere in the name.
        /// </summary>
        private string uslovNaziv(string naziv, bool poDelovima)
        {
            string uslov = "";
            string[] reci = poDelovima ? (naziv ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) : new string[] { naziv ?? "" };
            for (int i = 0; i < reci.Length; i++)
            {
                uslov = uslov + " AND ro_naziv LIKE @naziv" + i;
                cmd.Parameters.AddWithValue("@naziv" + i, (poDelovima ? "%" : "") + reci[i] + "%");
            }
            return uslov;
        }

        /// <summary>
        /// Columns: code, name, unit, TP, price, stock. The stock is ro_vpkol when kolona names it,
        /// otherwise ro_kol.
        /// </summary>
        public DataTable nadjiPoNazivu(string naziv, bool poDelovima, string kolona)
        {
            otvori();
            string kol = "ro_vpkol".Equals(kolona) ? "ro_vpkol" : "ro_kol";
            sql = "SELECT ro_sifra, ro_naziv, ro_jm, ro_tp, ro_cena, " + kol + " FROM roba WHERE 1 = 1" + uslovNaziv(naziv, poDelovima) + " ORDER BY ro_naziv";
            return tabela();
        }

        private const string kolone12 = "SELECT ro_magacin, ro_sifra, ro_naziv, ro_cena, ro_kol, ro_jm, ro_siftar, ro_pak, ro_tp, ro_dob, ro_tip, ro_sifproi FROM roba";

        /// <summary>
        /// Columns: warehouse, code, name, price, stock, unit, tariff, KP, TP, supplier, type,
        /// producer.
        /// </summary>
        public DataTable nadjiSve()
        {
            otvori();
            sql = kolone12 + " ORDER BY ro_naziv";
            return tabela();
        }

        /// <summary>
        /// As nadjiSve, for this producer and type when they are given, and the name text.
        /// </summary>
        public DataTable nadjiPoProiTipu(string proi, string tip, string naziv, bool poDelovima)
        {
            otvori();
            sql = kolone12 + " WHERE 1 = 1";
            if (!string.IsNullOrEmpty(proi))
            {
                sql = sql + " AND ro_sifproi = @proi";
                cmd.Parameters.AddWithValue("@proi", proi);
            }
            if (!string.IsNullOrEmpty(tip))
            {
                sql = sql + " AND ro_tip = @tip";
                cmd.Parameters.AddWithValue("@tip", tip);
            }
            if (!string.IsNullOrEmpty(naziv))
                sql = sql + uslovNaziv(naziv, poDelovima);
            sql = sql + " ORDER BY ro_naziv";
            return tabela();
        }

        /// <summary>
        /// Items of the supplier. Columns: code, name, unit, price, stock, warehouse, tariff, TP,
        /// supplier, type, producer, KP, VP stock.
        /// </summary>
        public DataTable nadjiPoDobavljacu(string dobavljac)
        {
            otvori();
            sql = "SELECT ro_sifra, ro_naziv, ro_jm, ro_cena, ro_kol, ro_magacin, ro_siftar, ro_tp, ro_dob, ro_tip, ro_sifproi, ro_pak, ro_vpkol FROM roba WHERE ro_dob = @dob ORDER BY ro_naziv";
            cmd.Parameters.AddWithValue("@dob", dobavljac ?? "");
            return tabela();
        }

        /// <summary>
        /// Sets the stock (ro_kol) of the item; the list is [code, stock]. Returns "1", or the
        /// exception text.
        /// </summary>
        public string azurirajKoliicinu(ArrayList lista)
        {
            string status = "";
            try
            {
                otvori();
                cmd.CommandText = "UPDATE roba SET ro_kol = @kol WHERE ro_sifra = @sifra";
                cmd.Parameters.AddWithValue("@kol", lista[1].ToString());
                cmd.Parameters.AddWithValue("@sifra", lista[0].ToString());
                cmd.ExecuteNonQuery();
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
        /// Deletes the items with codes from od to do; "0" and "0" delete all. Returns "1", or "0"
        /// on an error.
        /// </summary>
        public string delete(string od, string @do)
        {
            string status = "0";
            try
            {
                otvori();
                if ("0".Equals(od) && "0".Equals(@do))
                {
                    cmd.CommandText = "DELETE FROM roba";
                }
                else
                {
                    cmd.CommandText = "DELETE FROM roba WHERE ro_sifra BETWEEN @odSifre AND @doSifre";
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
                db.conn.Close();
            }
            return status;
        }

        /// <summary>
        /// Inserts items from a flat list, 16 values per item in the order ro_sifra, ro_naziv,
        /// ro_jm, ro_cena, ro_magacin, ro_siftar, ro_tp, ro_pak, ro_kol, ro_koord, ro_dob, ro_tip,
        /// ro_sifproi, ro_prodval, ro_prodrab, ro_dinamik. Returns "1", or the exception text.
        /// </summary>
        public string add(ArrayList aArtikli)
        {
            string status = "";
            try
            {
                otvori();
                SqlCeParameter[] p = new SqlCeParameter[16];
                for (int j = 0; j < 16; j++)
                {
                    p[j] = new SqlCeParameter();
                    p[j].ParameterName = "@artikli" + (j + 1);
                    cmd.Parameters.Add(p[j]);
                }
                cmd.CommandText = "Insert into roba (ro_sifra, ro_naziv, ro_jm, ro_cena, ro_magacin, ro_siftar, ro_tp, ro_pak, ro_kol, ro_koord, ro_dob, ro_tip, ro_sifproi, ro_prodval, ro_prodrab, ro_dinamik) values (@artikli1, @artikli2, @artikli3, @artikli4, @artikli5, @artikli6, @artikli7, @artikli8, @artikli9, @artikli10, @artikli11, @artikli12, @artikli13, @artikli14, @artikli15, @artikli16)";
                for (int i = 0; i + 15 < aArtikli.Count; i += 16)
                {
                    for (int j = 0; j < 16; j++)
                        p[j].Value = Convert.ToString(aArtikli[i + j]);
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
        /// Sets price and stock from a flat list of triples: code, price, stock. Returns the number
        /// of items changed, or the exception text.
        /// </summary>
        public string azurirajKolicineCene(ArrayList lista)
        {
            string status = "";
            try
            {
                otvori();
                SqlCeParameter sifra = new SqlCeParameter();
                sifra.ParameterName = "@sifra";
                SqlCeParameter cena = new SqlCeParameter();
                cena.ParameterName = "@cena";
                SqlCeParameter kol = new SqlCeParameter();
                kol.ParameterName = "@kol";
                cmd.Parameters.Add(sifra);
                cmd.Parameters.Add(cena);
                cmd.Parameters.Add(kol);
                cmd.CommandText = "UPDATE roba SET ro_cena = @cena, ro_kol = @kol WHERE ro_sifra = @sifra";
                int n = 0;
                for (int i = 0; i + 2 < lista.Count; i += 3)
                {
                    sifra.Value = Convert.ToString(lista[i]);
                    cena.Value = Convert.ToString(lista[i + 1]);
                    kol.Value = Convert.ToString(lista[i + 2]);
                    n += cmd.ExecuteNonQuery();
                }
                status = n.ToString();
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
        /// Reads one column of the item on the caller's command; the parameter is taken off again.
        /// </summary>
        private object procitaj(string kolona, string sifart, SqlCeCommand komanda)
        {
            object vrednost = null;
            SqlCeParameter p = new SqlCeParameter("@ro_sifra", sifart ?? "");
            komanda.Parameters.Add(p);
            try
            {
                komanda.CommandText = "SELECT " + kolona + " FROM roba WHERE ro_sifra = @ro_sifra";
                rdr = komanda.ExecuteReader();
                if (rdr.Read())
                    vrednost = rdr[0];
            }
            finally
            {
                komanda.Parameters.Remove(p);
            }
            return vrednost;
        }

        /// <summary>
        /// [0] the item's currency days (ro_prodval), [1] its discount (ro_prodrab); "0" for an
        /// empty value. An unknown item gives an empty list.
        /// </summary>
        public ArrayList nadjiValutaRabat(string sifart, SqlCeCommand komanda)
        {
            ArrayList valutaRabat = new ArrayList();
            SqlCeParameter p = new SqlCeParameter("@ro_sifra", sifart ?? "");
            komanda.Parameters.Add(p);
            try
            {
                komanda.CommandText = "SELECT ro_prodval, ro_prodrab FROM roba WHERE ro_sifra = @ro_sifra";
                rdr = komanda.ExecuteReader();
                if (rdr.Read())
                {
                    valutaRabat.Add(broj(rdr[0]));
                    valutaRabat.Add(broj(rdr[1]));
                }
            }
            finally
            {
                komanda.Parameters.Remove(p);
            }
            return valutaRabat;
        }

        private static string broj(object vrednost)
        {
            string s = vrednost == DBNull.Value ? "" : vrednost.ToString().Trim();
            return s.Equals("") ? "0" : s;
        }

        /// <summary>
        /// "1" when the item takes no discount (ro_dinamik '1'), otherwise its flag or "".
        /// </summary>
        public string stopRabat(string sifart, SqlCeCommand komanda)
        {
            object v = procitaj("ro_dinamik", sifart, komanda);
            return (v == null || v == DBNull.Value) ? "" : v.ToString().Trim();
        }
    }
}
