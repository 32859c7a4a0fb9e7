/*
 * Keeps field requisitions in a local SQL Server Compact database: each document is a header in
 * rob_dok of type '0D' or '0C', with item rows in vbr_prom tied to it by type and number, and
 * rd_status '1' marks the document being filled. postojiZapocetoTrebovanje creates that open
 * header when none exists, dodajTrebovanjeStavku, izmeniTrebovanje and obrisiStavkuTrebovanja edit
 * its items, and zatvoriTrebovanje stamps totals and moves it to the caller's status. Documents
 * with status '2' and an empty rd_prenos are read back as flat lists by dokumentTrebovanjeSlanje,
 * stavkeTrebovanjaSlanje and brojStavkiTrebovanjaSlanje, which share one ordering so their entries
 * can be matched by position. Most methods open their own DBConnect, keep it and the command in
 * fields, and catch failures, returning the error as text or discarding it.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using OpenNETCF.Data;
using System.Collections;
using Tortara;

namespace Tortara.Command
{
    /// <summary>
    /// Each public method builds a fresh DBConnect and command into the fields below, so one
    /// instance can serve successive calls but not concurrent ones. No statement here runs inside a
    /// transaction, so a method with several statements that fails partway keeps the ones already
    /// executed.
    /// </summary>
    public class TerenskoTrebovanje
    {

        /// <summary>
        /// Replaced by a new DBConnect at the start of each method; that method opens its conn and
        /// normally closes it before returning.
        /// </summary>
        public DBConnect db;
        private SqlCeCommand command;
        /// <summary>
        /// Reader from the latest ExecuteReader call; every method that reads overwrites it.
        /// </summary>
        private SqlCeDataReader rdr;
        /// <summary>
        /// Text of the latest statement a method set; zatvoriTrebovanje and ispravkaTrebovanja put
        /// it into the error text they return, so it names the statement that was in progress when
        /// the failure happened.
        /// </summary>
        private String sql;
        /// <summary>
        /// Result of zatvoriTrebovanje and ispravkaTrebovanja: "1" on success, otherwise an error
        /// description. Both methods assign it on every path that reaches their return.
        /// </summary>
        private string ok = "";
        /// <summary>
        /// Number of the open document found on the kes path of zatvoriTrebovanje; as a field it
        /// keeps its earlier value when that lookup reads no row.
        /// </summary>
        private string brojDokAzur = "";
        /// <summary>
        /// Result of dodajTrebovanjeStavku, "1" or the exception text. zatvoriTrebovanje has a
        /// parameter with the same name, which hides this field inside that method.
        /// </summary>
        private string status = "";
        /// <summary>
        /// Table last filled by stavkeTrebovanja, stavkeTrebovanjaPrikaz or svaTrebovanja. Those
        /// methods return this field, so a failure before a new table is assigned returns the table
        /// from an earlier call, or null if there was none.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Flat list built by dokumentTrebovanjeSlanje, 19 values per document in the column order
        /// of its query.
        /// </summary>
        private ArrayList dokumentZapocet;
        /// <summary>
        /// Flat list built by stavkeTrebovanjaSlanje, 17 values per item.
        /// </summary>
        private ArrayList stavkeZapoceto;
        /// <summary>
        /// Item counts from brojStavkiTrebovanjaSlanje, one value per document number.
        /// </summary>
        private ArrayList brojStavkiPoDok;

        /// <summary>
        /// Result of the lookup in postojiZapocetoTrebovanje; true when at least one header with
        /// status '1' and type '0D' or '0C' was read.
        /// </summary>
        private bool zapocet = false;        

        private static SqlCeParameter parametar(string ime, object vrednost)
        {
            return new SqlCeParameter(ime, vrednost ?? "");
        }

        /// <summary>
        /// Nalazi kupca zapocetog trebovanja
        /// </summary>
        /// <returns></returns> ArrayList
        public ArrayList nadjiZapocetDokument()
        {
            // Joins the open '0D' header to komit on the customer code and appends eight values
            // per row: rd_kom, km_naziv, km_pib, km_kupval, km_dobval, km_prljav, km_garan1 and
            // km_telefon. No match gives an empty list; several matches add their groups of eight
            // one after another, so a caller reading the first eight gets the row read first. A
            // '0C' document is not matched here.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            ArrayList kupac = new ArrayList();
            String sql = "SELECT rd_kom, km_naziv, km_pib, km_kupval, km_dobval, km_prljav, km_garan1, km_telefon FROM rob_dok, komit WHERE rd_kom = km_sifra AND rd_sifdok in ('0D') AND rd_status = '1'";
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            command.CommandText = sql;
            rdr = command.ExecuteReader();
            while (rdr.Read())
            {
                if (rdr["rd_kom"] != DBNull.Value)
                {
                    kupac.Add(rdr["rd_kom"]);
                    kupac.Add(rdr["km_naziv"]);
                    kupac.Add(rdr["km_pib"]);
                    kupac.Add(rdr["km_kupval"]);
                    kupac.Add(rdr["km_dobval"]);
                    kupac.Add(rdr["km_prljav"]);
                    kupac.Add(rdr["km_garan1"]);
                    kupac.Add(rdr["km_telefon"]);
                }
            }
            // There is no try in this method, so a failing query throws to the caller.
            db.conn.Close();
            System.GC.Collect();
            return kupac;

        }

        /// <summary>
        /// Proverava da li postoji zapoceto trebovanje
        /// </summary>
        /// <returns></returns> 
        public bool postojiZapocetoTrebovanje(string kupac, string filijala, string lice)
        {
            // Returns true when an open document (status '1', type '0D' or '0C') already exists.
            // Otherwise it inserts a new '0D' header with status '1' for the given customer,
            // person and branch and returns false, so false means a header was just created. If
            // anything throws, the exception is discarded and the method returns whatever zapocet
            // holds at that moment.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            try
            {
                String sql = "SELECT rd_sifdok, rd_brojdok, rd_status FROM rob_dok WHERE rd_status = '1' AND rd_sifdok in ('0D', '0C') ";
                db = new DBConnect();
                db.conn.Open();
                command = db.conn.CreateCommand();
                command.CommandText = sql;
                rdr = command.ExecuteReader();
                // zapocet is reset on each call, so it reflects only the open order found now.
                zapocet = false;
                // Any row read sets the flag; the IN filter already excludes a null rd_sifdok, so
                // every matched row counts.
                while (rdr.Read())
                {
                    if (rdr["rd_sifdok"] != DBNull.Value)
                    {
                        zapocet = true;
                    }
                }
                if (!zapocet)
                {
                    // Looks up the highest document number above '900000' to derive the number of
                    // the new header.
                    sql = "Select max(rd_brojdok) from rob_dok WHERE rd_brojdok > '900000'";
                    command = db.conn.CreateCommand();
                    command.CommandText = sql;
                    rdr = command.ExecuteReader();
                    String brdok = "";
                    while (rdr.Read())
                    {
                        // MAX returns one row even when nothing matches, holding null, and
                        // numbering then starts at "900001".
                        if (rdr[0] == DBNull.Value)
                        {
                            brdok = "900001";
                        }
                        else
                        {
                            // Example: a maximum of 900041 gives 900042, left-padded with zeros to
                            // six digits. int.Parse throws on a value that is not a whole number,
                            // which lands in the catch and skips the insert.
                            brdok = (int.Parse(rdr[0].ToString()) + 1).ToString().PadLeft(6, '0');
                        }
                    }
                    // The time uses invariant format info; the date is formatted with the current
                    // culture, where '/' in the pattern becomes that culture's date separator. The
                    // same date text fills rd_datum, rd_valuta and rd_dan.
                    String cas = DateTime.Now.ToString("HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    String datum = DateTime.Now.ToString("MM/dd/yyyy");
                    // Number, date and time are placed in the text directly, while customer,
                    // person and branch are bound as parameters; amounts start at 0 and the text
                    // columns not supplied get empty strings.
                    sql = "INSERT INTO rob_dok (rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, rd_prenos, rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok) VALUES('0D', '" + brdok + "', '1', 0, @kupac, 0, 0, '', '" + datum + "', '" + datum + "', '" + cas + "', '" + datum + "', '', '', '', @lice, @filijala, '')";

                    command = db.conn.CreateCommand();
                    command.Parameters.Add(parametar("@kupac", kupac));
                    command.Parameters.Add(parametar("@lice", lice));
                    command.Parameters.Add(parametar("@filijala", filijala));
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            // Because the lookup runs first, a call made right after one that returned false
            // returns true for the header just inserted.
            return zapocet;
        }
        /// <summary>
        /// Setuje status trebovanja na poslato
        /// </summary>
        /// <returns></returns> string
        public string zatvoriTrebovanje(String status, String status2, String objekat, double iznos, double magvred, String napomena, bool kes, double rabat)
        {
            // Closes the open document with up to six statements on one command: optionally
            // switches it from '0D' to '0C', stamps the place code on its items, writes the
            // discount, then sets totals, note and the new status. When status2 is '1', the steps
            // that find the document by rd_status = '1' must run before the last update, because
            // that update moves rd_status to status and the filters would then no longer match.
            // Returns "1" on success.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            try
            {
                // With kes set, the open document's number is read first and used to move its
                // items from '0D' to '0C' before the header itself, since the item update is keyed
                // on that number while the header update is keyed on status '1' and type '0D'.
                if (kes)
                {
                    sql = "SELECT rd_brojdok FROM rob_dok WHERE rd_status = '1' AND rd_sifdok in ('0D', '0C')";
                    command.CommandText = sql;
                    rdr = command.ExecuteReader();
                    // When several open documents exist, the number read last is the one used.
                    while (rdr.Read())
                    {
                        if (rdr[0] != DBNull.Value)
                        {
                            brojDokAzur = rdr[0].ToString();
                        }
                    }

                    sql = "UPDATE vbr_prom SET vp_sifdok = '0C' WHERE vp_brojdok = '" + brojDokAzur + "' AND vp_sifdok = '0D'";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "UPDATE rob_dok SET rd_sifdok = '0C' WHERE rd_status = '1' AND rd_sifdok = '0D'";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                // Only the items of the open order get the place code.
                sql = "UPDATE vbr_prom SET vp_osp = @objekat WHERE vp_sifdok + vp_brojdok in (SELECT rd_sifdok + rd_brojdok FROM rob_dok WHERE rd_status = '1' AND rd_sifdok in ('0D', '0C'))";
                // @objekat stays in the command's Parameters collection and is reused by the final
                // update as rd_sifmpob; removing this line or clearing the parameters would leave
                // that statement without it.
                command.Parameters.Add(parametar("@objekat", objekat));
                command.CommandText = sql;
                command.ExecuteNonQuery();

                // The discount is built into the text using the invariant number format.
                sql = "UPDATE rob_dok set rd_rabat = '" + rabat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "' WHERE rd_status = '1' AND rd_sifdok in ('0D', '0C')";
                command.CommandText = sql;
                command.ExecuteNonQuery();

                // Amounts are rounded to two places with Math.Round's default to-even rule and
                // written with invariant formatting, e.g. iznos 1234.5678 becomes 1234.57 with a
                // dot separator. rd_komvred gets the same rounded iznos as rd_iznos, and only '0D'
                // or '0C' headers whose status equals status2 are changed.
                sql = "UPDATE rob_dok set rd_status = @status, rd_iznos = " + Math.Round(iznos, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", rd_sifmpob = @objekat, rd_magvred = " + Math.Round(magvred, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", rd_komvred = " + Math.Round(iznos, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", rd_napomen = @napomena WHERE rd_status = @status2  AND rd_sifdok in ('0D', '0C')";
                // Passing equal status and status2 refreshes totals and note without moving the
                // document to another status.
                command.Parameters.Add(parametar("@status", status));
                command.Parameters.Add(parametar("@napomena", napomena));
                command.Parameters.Add(parametar("@status2", status2));
                command.CommandText = sql;
                command.ExecuteNonQuery();
                ok = "1";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                // The failure text lists every argument, the SQL in progress and the full
                // exception, so a caller can show or log one string.
                ok = "status:" + status + " status2:" + status2 + " obj:" + objekat + " iznos:" + iznos + " magvred:" + magvred + " napomena:" + napomena + " kes:" + kes + " rabat:" + rabat + " sql:" + sql + " greska:" + ex.ToString();
            }
            finally
            {
                db.conn.Close();
            }
            return ok;
        }

        /// <summary>
        /// Vraca poslato trebovanje u status zapocetog radi ispravke
        /// </summary>
        /// <returns></returns> string
        public string ispravkaTrebovanja(String brojTrebovanja)
        {
            // Moves the document with the given number from status '2' back to '1' so it can be
            // edited again. A document in any other status, or an unknown number, is left
            // unchanged and the method still returns "1", because the affected row count is not
            // read.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            try
            {
                sql = "UPDATE rob_dok set rd_status = '1' WHERE rd_status = '2' AND rd_brojdok = @broj AND rd_sifdok in ('0D', '0C')";
                command.Parameters.Add(parametar("@broj", brojTrebovanja));
                command.CommandText = sql;
                command.ExecuteNonQuery();

                ok = "1";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                // On failure the exception text is returned together with the statement that was
                // running.
                ok = ex.ToString() + ", SQL: " + sql;
            }
            finally
            {
                db.conn.Close();
            }
            return ok;
        }

        /// <summary>
        /// Dodaje stavku u trebovanje
        /// </summary>
        /// <returns></returns> string
        public string dodajTrebovanjeStavku(string magacin, string sifra, string kolicina, string cena, string tarifa, string fil, string lice, string rabat, string valuta)
        {
            // Appends one item row to the open '0D' document. Values arrive as strings and are
            // bound as parameters; cena is bound twice, as vp_magcena and vp_procena, and
            // vp_proctar gets "200" when tarifa is "67" and "100" otherwise. Returns "1", or the
            // exception text, which is also passed to upisiLog.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            SqlCeParameter magacinParam = new SqlCeParameter();
            try
            {
                SqlCeParameter treb1 = new SqlCeParameter();
                treb1.ParameterName = "@treb1";
                // Text parameters swap null for an empty string, while kolicina and cena (treb3,
                // treb4, treb10) are bound as given.
                treb1.Value = magacin ?? "";
                SqlCeParameter treb2 = new SqlCeParameter();
                treb2.ParameterName = "@treb2";
                treb2.Value = sifra ?? "";
                SqlCeParameter treb3 = new SqlCeParameter();
                treb3.ParameterName = "@treb3";
                treb3.Value = kolicina;
                SqlCeParameter treb4 = new SqlCeParameter();
                treb4.ParameterName = "@treb4";
                treb4.Value = cena;
                SqlCeParameter treb5 = new SqlCeParameter();
                treb5.ParameterName = "@treb5";
                treb5.Value = tarifa ?? "";
                SqlCeParameter treb6 = new SqlCeParameter();
                treb6.ParameterName = "@treb6";
                treb6.Value = fil ?? "";
                SqlCeParameter treb7 = new SqlCeParameter();
                treb7.ParameterName = "@treb7";
                treb7.Value = lice ?? "";
                SqlCeParameter treb8 = new SqlCeParameter();
                treb8.ParameterName = "@treb8";
                treb8.Value = rabat ?? "";
                SqlCeParameter treb9 = new SqlCeParameter();
                treb9.ParameterName = "@treb9";
                treb9.Value = valuta ?? "";
                SqlCeParameter treb10 = new SqlCeParameter();
                treb10.ParameterName = "@treb10";
                treb10.Value = cena;

                String cas = DateTime.Now.ToString("HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                String datum = DateTime.Now.ToString("MM/dd/yyyy");
                // Only '0D' headers are searched, so a '0C' document with status '1' is not found
                // here. With no match broj stays empty and the item is written with an empty
                // document number; with several matches the number read last is used.
                sql = "Select rd_brojdok FROM rob_dok WHERE rd_sifdok = '0D' AND rd_status = '1'";
                String broj = "";
                command.CommandText = sql;
                rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr[0] != DBNull.Value)
                    {
                        broj = rdr[0].ToString();
                    }
                }
                // The document type is fixed to '0D'; vp_osp gets two spaces until
                // zatvoriTrebovanje writes the place code, and vp_marza and vp_akc are empty.
                sql = "INSERT into vbr_prom(vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar,  vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc ) " +
                        " values (@treb1, '" + datum + "', '0D', '" + broj + "', @treb2, @treb3, @treb4, @treb5, '" + (tarifa=="67"?"200":"100") + "', @treb10, '" + cas + "', '" + datum + "', '  ', @treb6, @treb7, @treb8, '', @treb9, '')";

                // The command was created in this call and the lookup above added no parameters,
                // so the count is zero here and the ten parameters are attached once.
                if (command.Parameters.Count == 0)
                {
                    command.Parameters.Add(treb1);
                    command.Parameters.Add(treb2);
                    command.Parameters.Add(treb3);
                    command.Parameters.Add(treb4);
                    command.Parameters.Add(treb5);
                    command.Parameters.Add(treb6);
                    command.Parameters.Add(treb7);
                    command.Parameters.Add(treb8);
                    command.Parameters.Add(treb9);
                    command.Parameters.Add(treb10);
                }
                command.CommandText = sql;
                command.ExecuteNonQuery();

                status = "1";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                Tortara.Code.Funkcije f = new Tortara.Code.Funkcije();
                f.upisiLog("Dodavanje stavke trebovanja greska: ", ex.ToString());
                status = ex.ToString();
            }
            
            return status;
        }

        /// <summary>
        /// Menja kolicinu stavke u zapocetom trebovanju
        /// </summary>
        /// <returns></returns> string
        public string izmeniTrebovanje(string sifra, string kol)
        {
            // Sets the quantity of every item with the given code on the open '0D' document and
            // returns the affected row count as text, e.g. "2" when the code appears on two rows
            // and "0" when it is absent or the document is already '0C'. On failure it returns the
            // exception text instead.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            string rez = "";
            sql = "UPDATE vbr_prom set vp_kol = @kol WHERE vp_sifra = @sifra AND vp_sifdok = '0D' AND vp_brojdok in (SELECT rd_brojdok FROM rob_dok WHERE rd_sifdok = '0D' AND rd_status = '1')";
            command.Parameters.Add(parametar("@kol", kol));
            command.Parameters.Add(parametar("@sifra", sifra));
            try
            {
                command.CommandText = sql;
                rez = command.ExecuteNonQuery()+"";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                rez = ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return rez;
        }

        /// <summary>
        /// Menja niz sa 0C na 0D
        /// </summary>
        /// <returns></returns> string
        public string promeniTip0C0D(String broj)
        {
            // Reverses the '0D' to '0C' switch of zatvoriTrebovanje for one document number in any
            // status, items first and then the header. @broj is bound once and reused by every
            // statement on the command. Returns "1" whether or not any row matched, or the
            // exception text.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            string rez = "";
            try
            {
                command.Parameters.Add(parametar("@broj", broj));
                sql = "UPDATE vbr_prom SET vp_sifdok = '0D' WHERE vp_sifdok = '0C' AND vp_brojdok = @broj";
                command.CommandText = sql;
                command.ExecuteNonQuery();
                command.CommandText = sql;
                command.ExecuteNonQuery();


                sql = "UPDATE rob_dok SET rd_sifdok = '0D' WHERE rd_sifdok = '0C' AND rd_brojdok = @broj ";
                command.CommandText = sql;
                command.ExecuteNonQuery();
                command.CommandText = sql;
                command.ExecuteNonQuery();

                rez = "1";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                rez = ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return rez;
        }


        /// <summary>
        /// Stavke trebovanja
        /// </summary>
        /// <returns></returns> DataTable
        public DataTable stavkeTrebovanja(string status)
        {
            // Lists the items of every '0D' or '0C' document whose status equals the argument,
            // with the article name from roba. Items are tied to headers by concatenating type and
            // number on both sides, e.g. '0D' and '900042' both give '0D900042'; items whose code
            // has no roba row are left out.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            try
            {
                sql = "SELECT vp_sifra, ro_naziv, vp_kol, vp_magcena, vp_siftar, ro_tp, vp_rabat, vp_pon, ro_pak FROM roba, vbr_prom, rob_dok WHERE vp_sifdok + vp_brojdok = rd_sifdok + rd_brojdok AND ro_sifra = vp_sifra AND rd_sifdok in ('0D', '0C') AND rd_status = @status";
                command.Parameters.Add(parametar("@status", status));
                command.CommandText = sql;
                dt = new DataTable();
                SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                da.Fill(dt);
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                // A failure is discarded, and the dt field is returned as it stands.
                ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return dt;

        }


        /// <summary>
        /// Stavke trebovanja
        /// </summary>
        /// <returns></returns> DataTable
        public DataTable stavkeTrebovanjaPrikaz(string dok)
        {
            // Uses the same join as stavkeTrebovanja but selects one document by number, whatever
            // its status, and returns fewer columns (no vp_siftar, ro_tp or ro_pak).
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            try
            {
                sql = "SELECT vp_sifra, ro_naziv, vp_kol, vp_magcena, vp_rabat, vp_pon FROM roba, vbr_prom, rob_dok WHERE vp_sifdok + vp_brojdok = rd_sifdok + rd_brojdok AND ro_sifra = vp_sifra AND rd_sifdok in ('0D', '0C') AND rd_brojdok = @dok";
                command.Parameters.Add(parametar("@dok", dok));
                command.CommandText = sql;
                dt = new DataTable();
                SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                da.Fill(dt);
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return dt;

        }

        public int brStavkiTrebovanja()
        {
            // Counts item rows on open documents of either type; returns 0 when there are none or
            // when the query fails.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            int rez = 0;
            try
            {
                sql = "SELECT COUNT(vp_sifra) FROM vbr_prom, rob_dok WHERE vp_sifdok + vp_brojdok = rd_sifdok + rd_brojdok AND rd_sifdok in ('0D', '0C') AND rd_status = '1'";
                command.CommandText = sql;
                rdr = command.ExecuteReader();
                // COUNT yields a single row, whose value is parsed from its text form into an int.
                if (rdr.Read())
                {
                    rez = int.Parse(rdr[0].ToString());
                }
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                ex.ToString();
                rez = 0;
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return rez;

        }

        public ArrayList dokumentTrebovanjeSlanje()
        {
            // Returns a new list on each call; on failure it holds whatever rows were added before
            // the error.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            dokumentZapocet = new ArrayList();
            try
            {
                // Selects documents ready to send: status '2' with rd_prenos empty or null, so
                // oznaciZaNESlanje, which writes '999999', keeps a document out and oznaciZaSlanje
                // puts it back. Each row adds 19 values in the column order of the query, so
                // document k starts at index 19*k; rows come sorted by rd_brojdok.
                sql = "SELECT rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, rd_prenos, rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, rd_rabat FROM rob_dok WHERE rd_sifdok in ('0D', '0C') AND rd_status = '2' AND (rd_prenos = '' OR rd_prenos is null) ORDER BY rd_brojdok";
                command.CommandText = sql;
                rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr["rd_sifdok"] != DBNull.Value)
                    {
                        dokumentZapocet.Add(rdr["rd_sifdok"]);
                        dokumentZapocet.Add(rdr["rd_brojdok"]);
                        dokumentZapocet.Add(rdr["rd_status"]);
                        dokumentZapocet.Add(rdr["rd_iznos"]);
                        dokumentZapocet.Add(rdr["rd_kom"]);
                        dokumentZapocet.Add(rdr["rd_magvred"]);
                        dokumentZapocet.Add(rdr["rd_komvred"]);
                        dokumentZapocet.Add(rdr["rd_brvdok"]);
                        dokumentZapocet.Add(rdr["rd_datum"]);
                        dokumentZapocet.Add(rdr["rd_valuta"]);
                        dokumentZapocet.Add(rdr["rd_vreme"]);
                        dokumentZapocet.Add(rdr["rd_dan"]);
                        dokumentZapocet.Add(rdr["rd_prenos"]);
                        dokumentZapocet.Add(rdr["rd_napomen"]);
                        dokumentZapocet.Add(rdr["rd_sifmpob"]);
                        dokumentZapocet.Add(rdr["rd_lice"]);
                        dokumentZapocet.Add(rdr["rd_siffil"]);
                        dokumentZapocet.Add(rdr["rd_sifvdok"]);
                        dokumentZapocet.Add(rdr["rd_rabat"]);
                    }
                }
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }

            return dokumentZapocet;
        }

        public ArrayList stavkeTrebovanjaSlanje()
        {
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            stavkeZapoceto = new ArrayList();
            try
            {
                // Reads the items of the documents dokumentTrebovanjeSlanje selects, 17 values per
                // item in query order, sorted by vp_brojdok so the items of one document are
                // contiguous and documents follow the same order as that method's list.
                sql = "SELECT vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_pon FROM vbr_prom, rob_dok WHERE vp_sifdok + vp_brojdok = rd_sifdok + rd_brojdok AND rd_sifdok in ('0D', '0C') AND rd_status = '2' AND (rd_prenos = '' OR rd_prenos is null) ORDER BY vp_brojdok";
                command.CommandText = sql;
                rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr["vp_brojdok"] != DBNull.Value)
                    {
                        stavkeZapoceto.Add(rdr["vp_magacin"]);
                        stavkeZapoceto.Add(rdr["vp_datum"]);
                        stavkeZapoceto.Add(rdr["vp_sifdok"]);
                        stavkeZapoceto.Add(rdr["vp_brojdok"]);
                        stavkeZapoceto.Add(rdr["vp_sifra"]);
                        stavkeZapoceto.Add(rdr["vp_kol"]);
                        stavkeZapoceto.Add(rdr["vp_magcena"]);
                        stavkeZapoceto.Add(rdr["vp_siftar"]);
                        stavkeZapoceto.Add(rdr["vp_proctar"]);
                        stavkeZapoceto.Add(rdr["vp_procena"]);
                        stavkeZapoceto.Add(rdr["vp_vreme"]);
                        stavkeZapoceto.Add(rdr["vp_dan"]);
                        stavkeZapoceto.Add(rdr["vp_osp"]);
                        stavkeZapoceto.Add(rdr["vp_sifposl"]);
                        stavkeZapoceto.Add(rdr["vp_lice"]);
                        stavkeZapoceto.Add(rdr["vp_rabat"]);
                        stavkeZapoceto.Add(rdr["vp_pon"]);

                    }
                }
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }

            return stavkeZapoceto;
        }

        /// <summary>
        /// Vraca broj stavki za svako trebovanje koje ceka slanje, po redosledu broja dokumenta
        /// </summary>
        /// <returns></returns> ArrayList
        public ArrayList brojStavkiTrebovanjaSlanje()
        {
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            brojStavkiPoDok = new ArrayList();
            try
            {
                // Gives one count per document number, sorted the same way, so a caller can cut
                // the item list into documents: counts 3 and 2 mean the first 51 values (3×17)
                // belong to the first document and the next 34 to the second. A document without
                // items has no count here, so positions match dokumentTrebovanjeSlanje only when
                // every selected document has at least one item.
                sql = "SELECT COUNT(vp_brojdok) as broj from vbr_prom, rob_dok WHERE rd_sifdok+rd_brojdok = vp_sifdok+vp_brojdok AND rd_status = '2' AND (rd_prenos is null or rd_prenos = '') AND vp_sifdok in ('0D', '0C') GROUP BY vp_brojdok ORDER BY vp_brojdok";
                command.CommandText = sql;
                rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr[0] != DBNull.Value)
                    {
                        brojStavkiPoDok.Add(rdr[0]);
                    }
                }
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return brojStavkiPoDok;
        }

        public DataTable svaTrebovanja()
        {
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            try
            {
                // Lists documents with status '2' or '3', highest number first. The second column
                // joins place code and customer name, e.g. rd_sifmpob '12' and name 'Market' give
                // '(12) Market', and the last column shows 'NE' for '0D' and 'DA' for '0C'. Only
                // documents whose customer is found in komit appear.
                sql = "SELECT rd_brojdok, '(' + rd_sifmpob + ') ' + km_naziv, rd_datum, rd_iznos, rd_prenos, CASE(rd_sifdok) WHEN '0D' THEN 'NE' WHEN '0C' THEN 'DA' END FROM rob_dok, komit WHERE rd_kom = km_sifra AND rd_sifdok in ('0D', '0C') AND rd_status in ('2', '3') ORDER BY rd_brojdok DESC";
                command.CommandText = sql;
                dt = new DataTable();
                SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                da.Fill(dt);

                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                // Unlike the other readers, this one writes the failure to the console before dt
                // is returned.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return dt;
        }

        /// <summary>
        /// obrise jedno zapoceto trebovanje 
        /// </summary>
        /// <returns></returns> string
        public string obrisiZapocetoTrebovanje()
        {
            // Deletes the open document with its items and returns "1", or the exception text.
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            string rez = "";
            try
            {
                db = new DBConnect();
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                // Items go first because their filter finds document numbers through rob_dok rows
                // with status '1'; deleting the headers first would leave those items behind. The
                // subquery matches the number of any status-'1' header, whatever its type.
                sql = "DELETE FROM vbr_prom WHERE vp_sifdok in ('0D', '0C') AND vp_brojdok in (Select rd_brojdok from rob_dok where rd_status = '1')";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "DELETE FROM rob_dok WHERE rd_sifdok in ('0D', '0C') AND rd_status = '1'";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                rez = "1";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                rez = ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return rez;

        }

        /// <summary>
        /// obrise poslata trebovanja 
        /// </summary>
        /// <returns></returns> string
        public string obrisiPoslataTrebovanja()
        {
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
            string rez = "";
            try
            {
                db = new DBConnect();
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                // Same two-step order as obrisiZapocetoTrebovanje, applied to status '3'
                // documents, which svaTrebovanja lists alongside status '2'.
                sql = "DELETE FROM vbr_prom WHERE vp_sifdok in ('0D', '0C') AND vp_brojdok in (Select rd_brojdok from rob_dok where rd_status = '3')";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "DELETE FROM rob_dok WHERE rd_sifdok in ('0D', '0C') AND rd_status = '3'";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                rez = "1";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                rez = ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return rez;

        }


        /// <summary>
        /// obrise jednu stavku iz zapocetog trebovanja 
        /// </summary>
        /// <returns></returns> string
        public string obrisiStavkuTrebovanja(string sifra, string kol)
        {
            string rez = "";
            SqlCeCommand cmd;
            try
            {
                db = new DBConnect();
                db.conn.Open();
                cmd = db.conn.CreateCommand();
                // Deletes item rows of the open document that match both code and quantity, so two
                // rows with the same code and quantity are both removed while a row with another
                // quantity stays. Returns "1" even when nothing matched.
                sql = "DELETE FROM vbr_prom WHERE vp_sifra = @sifra AND vp_kol = @kol AND vp_sifdok in ('0D', '0C') AND vp_brojdok in (Select rd_brojdok from rob_dok where rd_status = '1')";
                cmd.Parameters.Add(parametar("@sifra", sifra));
                cmd.Parameters.Add(parametar("@kol", kol));
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                rez = "1";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                rez = ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return rez;
        }

        /// <summary>
        /// obrise trebovanje i sve stavke 
        /// </summary>
        /// <returns></returns> string
        public string obrisiTrebovanje(string brojTrebovanja, bool obrisiSve)
        {
            string rez = "";
            try
            {
                db = new DBConnect();
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.Parameters.Add(parametar("@broj", brojTrebovanja));
                // With obrisiSve true every '0D' and '0C' item and header is deleted, whatever its
                // status or number, and @broj is left unused; otherwise only the given number is
                // removed. Items are deleted before headers in both cases.
                if (obrisiSve)
                    sql = "DELETE FROM vbr_prom WHERE vp_sifdok in ('0D', '0C')";
                else
                    sql = "DELETE FROM vbr_prom WHERE vp_sifdok in ('0D', '0C') AND vp_brojdok = @broj ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                if (obrisiSve)
                    sql = "DELETE FROM rob_dok WHERE rd_sifdok in ('0D', '0C')";
                else
                    sql = "DELETE FROM rob_dok WHERE rd_sifdok in ('0D', '0C') AND rd_brojdok = @broj ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                rez = "1";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                rez = ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return rez;
        }

        /// <summary>
        /// Pripremi trebovanje za slanje
        /// </summary>
        /// <returns></returns> string
        public string oznaciZaSlanje(String brojTrebovanja)
        {
            string rez = "";
            SqlCeCommand cmd;
            try
            {
                db = new DBConnect();
                db.conn.Open();
                cmd = db.conn.CreateCommand();
                // Clears rd_prenos so the send queries pick the document up again, provided its
                // status is '2'. The number is matched on any document type, and the affected row
                // count is returned as text, "0" for an unknown number.
                sql = "UPDATE rob_dok SET rd_prenos = '' WHERE rd_brojdok = @broj";
                cmd.Parameters.Add(parametar("@broj", brojTrebovanja));
                cmd.CommandText = sql;
                rez = cmd.ExecuteNonQuery() + "";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                rez = ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return rez;
        }

        /// <summary>
        /// Oznaci trebovanje da se ne salje
        /// </summary>
        /// <returns></returns> string
        public string oznaciZaNESlanje(String brojTrebovanja)
        {
            string rez = "";
            SqlCeCommand cmd;
            try
            {
                db = new DBConnect();
                db.conn.Open();
                cmd = db.conn.CreateCommand();
                // Any non-empty rd_prenos keeps a document out of the send queries; this method
                // writes '999999'. Returns the affected row count as text, or the exception text.
                sql = "UPDATE rob_dok SET rd_prenos = '999999' WHERE rd_brojdok = @broj";
                cmd.Parameters.Add(parametar("@broj", brojTrebovanja));
                cmd.CommandText = sql;
                rez = cmd.ExecuteNonQuery() + "";
                db.conn.Close();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                rez = ex.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return rez;
        }

    }

}
