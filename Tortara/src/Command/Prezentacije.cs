/*
 * Writes promotional document headers to rob_dok and their item rows to vbr_prom from flat value
 * lists, and reads back the discounts for an item from documents valid today. Each insert method
 * opens its own DBConnect, stores it in the db field, and builds one command in insCmd with fixed
 * named parameters. It runs that command once per fixed-size slice of the list and returns "1"
 * only after every slice is stored. aktivPrez works instead on a command and connection supplied
 * by the caller, and returns discount strings. Headers and items are linked through document type
 * plus number, so an item's vp_sifdok and vp_brojdok must concatenate to the same text as a stored
 * header's rd_sifdok and rd_brojdok for the lookup to find it.
 */
using System;
using System.Collections;
using System.Linq;
using Tortara.V3.Header;
using System.Data.SqlServerCe;
using System.Windows.Forms;



namespace Tortara.Command
{
    /// <summary>
    /// Stores promotional documents and their items, and finds the promo discount for an item that
    /// is active today.
    /// </summary>
    public class Prezentacije
    {
        private string rabat = "";
        private string valuta = "";
        private string sql = "";
        private string status = "";
        /// <summary>
        /// Public and replaced by a new DBConnect on every call to either insert method, so it
        /// refers to the connection of the most recent insert.
        /// </summary>
        public DBConnect db;     
        private SqlCeCommand command;
        /// <summary>
        /// Filled by aktivPrez with the reader from the caller's command.
        /// </summary>
        private SqlCeDataReader rdr;
        private SqlCeCommand insCmd;

        /// <summary>
        /// Input is a flat list of twelve values per document, in the column order of rob_dok in
        /// the insert below. On an exception the status is returned empty.
        /// </summary>
        public string dodajPrezentacije(ArrayList aPrezentacije)
        {
            // Reset first so that a failure part way through returns "" rather than a status left
            // over from an earlier call on the same instance.
            this.status = "";
            db = new DBConnect();
            // The connection is opened before the try block, so a failure to open reaches the
            // caller as an exception instead of an empty status.
            this.db.conn.Open();
            insCmd = db.conn.CreateCommand();
    
            try
            {
                SqlCeParameter rdPrezDok = new SqlCeParameter();
                rdPrezDok.ParameterName = "@prezDok1";

                SqlCeParameter rdPrezDok1 = new SqlCeParameter();
                rdPrezDok1.ParameterName = "@prezDok2";

                SqlCeParameter rdPrezDok2 = new SqlCeParameter();
                rdPrezDok2.ParameterName = "@prezDok3";

                SqlCeParameter rdPrezDok3 = new SqlCeParameter();
                rdPrezDok3.ParameterName = "@prezDok4";

                SqlCeParameter rdPrezDok4 = new SqlCeParameter();
                rdPrezDok4.ParameterName = "@prezDok5";

                SqlCeParameter rdPrezDok5 = new SqlCeParameter();
                rdPrezDok5.ParameterName = "@prezDok6";

                SqlCeParameter rdPrezDok6 = new SqlCeParameter();
                rdPrezDok6.ParameterName = "@prezDok7";

                SqlCeParameter rdPrezDok7 = new SqlCeParameter();
                rdPrezDok7.ParameterName = "@prezDok8";

                SqlCeParameter rdPrezDok8 = new SqlCeParameter();
                rdPrezDok8.ParameterName = "@prezDok9";

                SqlCeParameter rdPrezDok9 = new SqlCeParameter();
                rdPrezDok9.ParameterName = "@prezDok10";

                SqlCeParameter rdPrezDok10 = new SqlCeParameter();
                rdPrezDok10.ParameterName = "@prezDok11";

                SqlCeParameter rdPrezDok11 = new SqlCeParameter();
                rdPrezDok11.ParameterName = "@prezDok12";

               

                // Each pass consumes twelve consecutive values. With 24 values the loop runs for i
                // = 0 and i = 12, and the second row reads indexes 12 to 23. A count that is not a
                // multiple of twelve throws on the last partial row, and rows inserted before that
                // stay stored.
                for (int i = 0; i < aPrezentacije.Count; i += 12)
                {
                    rdPrezDok.Value = aPrezentacije[i].ToString();
                    rdPrezDok1.Value = aPrezentacije[i + 1].ToString();
                    rdPrezDok2.Value = aPrezentacije[i + 2].ToString();
                    rdPrezDok3.Value = aPrezentacije[i + 3].ToString();
                    rdPrezDok4.Value = aPrezentacije[i + 4].ToString();
                    rdPrezDok5.Value = aPrezentacije[i + 5].ToString();
                    rdPrezDok6.Value = aPrezentacije[i + 6].ToString();
                    rdPrezDok7.Value = aPrezentacije[i + 7].ToString();
                    rdPrezDok8.Value = aPrezentacije[i + 8].ToString();
                    rdPrezDok9.Value = aPrezentacije[i + 9].ToString();
                    rdPrezDok10.Value = aPrezentacije[i + 10].ToString();
                    rdPrezDok11.Value = aPrezentacije[i + 11].ToString();
                   

                    // The twelve parameter objects are added once and then reused with new values
                    // on every row.
                    if (i == 0)
                    {
                        insCmd.Parameters.Add(rdPrezDok);
                        insCmd.Parameters.Add(rdPrezDok1);
                        insCmd.Parameters.Add(rdPrezDok2);
                        insCmd.Parameters.Add(rdPrezDok3);
                        insCmd.Parameters.Add(rdPrezDok4);
                        insCmd.Parameters.Add(rdPrezDok5);
                        insCmd.Parameters.Add(rdPrezDok6);
                        insCmd.Parameters.Add(rdPrezDok7);
                        insCmd.Parameters.Add(rdPrezDok8);
                        insCmd.Parameters.Add(rdPrezDok9);
                        insCmd.Parameters.Add(rdPrezDok10);
                        insCmd.Parameters.Add(rdPrezDok11);
                    }

                    // The column order here defines each list position: index 0 goes to rd_sifdok,
                    // 1 to rd_brojdok, 4 to rd_datvdok, 5 to rd_rabat and 7 to rd_valuta.
                    // aktivPrez treats positions 4 and 7 as the start and end of the validity
                    // range.
                    this.sql = "Insert into rob_dok(rd_sifdok, rd_brojdok, rd_kom, rd_siffil, rd_datvdok, rd_rabat, rd_datum, rd_valuta, rd_napomen, rd_lice, rd_vreme, rd_dan) values (@prezDok1, @prezDok2, @prezDok3, @prezDok4, @prezDok5, @prezDok6, @prezDok7, @prezDok8, @prezDok9, @prezDok10, @prezDok11, @prezDok12)";
                    insCmd.CommandText = sql;

                    insCmd.ExecuteNonQuery();
                    Console.Write(i);
                }
                // Set only after every row has executed. An empty list skips the loop and still
                // returns "1" with nothing inserted.
                this.status = "1";
                this.db.conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
            }
            finally
            {
                try
                {
                    // This runs on both the success and failure paths. Close on a connection that
                    // is already closed does nothing, so the earlier close in the try block is not
                    // disturbed.
                    this.db.conn.Close();
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }

            return this.status;
        }
        
        /// <summary>
        /// Input is a flat list of ten values per item. vbr_prom gets eleven columns because
        /// vp_magcena is always written as 0.00.
        /// </summary>
        public string dodajPrezentacijeStavke(ArrayList aPrezentacijeStavke)
        {
            // Cleared so that the exception path returns "", because the catch below does not set
            // the status.
            this.status = "";
            db = new DBConnect();
            this.db.conn.Open();
            insCmd = db.conn.CreateCommand();

            try
            {
                SqlCeParameter rdPrezDokStavke = new SqlCeParameter();
                rdPrezDokStavke.ParameterName = "@prezDokStavke1";

                SqlCeParameter rdPrezDokStavke1 = new SqlCeParameter();
                rdPrezDokStavke1.ParameterName = "@prezDokStavke2";

                SqlCeParameter rdPrezDokStavke2 = new SqlCeParameter();
                rdPrezDokStavke2.ParameterName = "@prezDokStavke3";

                SqlCeParameter rdPrezDokStavke3 = new SqlCeParameter();
                rdPrezDokStavke3.ParameterName = "@prezDokStavke4";

                SqlCeParameter rdPrezDokStavke4 = new SqlCeParameter();
                rdPrezDokStavke4.ParameterName = "@prezDokStavke5";

                SqlCeParameter rdPrezDokStavke5 = new SqlCeParameter();
                rdPrezDokStavke5.ParameterName = "@prezDokStavke6";

                SqlCeParameter rdPrezDokStavke6 = new SqlCeParameter();
                rdPrezDokStavke6.ParameterName = "@prezDokStavke7";

                SqlCeParameter rdPrezDokStavke7 = new SqlCeParameter();
                rdPrezDokStavke7.ParameterName = "@prezDokStavke8";

                SqlCeParameter rdPrezDokStavke8 = new SqlCeParameter();
                rdPrezDokStavke8.ParameterName = "@prezDokStavke9";

                SqlCeParameter rdPrezDokStavke9 = new SqlCeParameter();
                rdPrezDokStavke9.ParameterName = "@prezDokStavke10";

                
                // A count not divisible by ten throws on the last partial row; rows inserted
                // before that stay stored.
                for (int i = 0; i < aPrezentacijeStavke.Count; i += 10)
                {
                    rdPrezDokStavke.Value = aPrezentacijeStavke[i].ToString();
                    rdPrezDokStavke1.Value = aPrezentacijeStavke[i + 1].ToString();
                    rdPrezDokStavke2.Value = aPrezentacijeStavke[i + 2].ToString();
                    rdPrezDokStavke3.Value = aPrezentacijeStavke[i + 3].ToString();
                    rdPrezDokStavke4.Value = aPrezentacijeStavke[i + 4].ToString();
                    rdPrezDokStavke5.Value = aPrezentacijeStavke[i + 5].ToString();
                    rdPrezDokStavke6.Value = aPrezentacijeStavke[i + 6].ToString();
                    rdPrezDokStavke7.Value = aPrezentacijeStavke[i + 7].ToString();
                    rdPrezDokStavke8.Value = aPrezentacijeStavke[i + 8].ToString();
                    rdPrezDokStavke9.Value = aPrezentacijeStavke[i + 9].ToString();
                    
                    if (i == 0)
                    {
                        insCmd.Parameters.Add(rdPrezDokStavke);
                        insCmd.Parameters.Add(rdPrezDokStavke1);
                        insCmd.Parameters.Add(rdPrezDokStavke2);
                        insCmd.Parameters.Add(rdPrezDokStavke3);
                        insCmd.Parameters.Add(rdPrezDokStavke4);
                        insCmd.Parameters.Add(rdPrezDokStavke5);
                        insCmd.Parameters.Add(rdPrezDokStavke6);
                        insCmd.Parameters.Add(rdPrezDokStavke7);
                        insCmd.Parameters.Add(rdPrezDokStavke8);
                        insCmd.Parameters.Add(rdPrezDokStavke9);
                    }

                    // Index 0 goes to vp_magacin, 2 and 3 to vp_sifdok and vp_brojdok (the link to
                    // a header), 4 to vp_sifra (the item code that aktivPrez searches), and 5 to
                    // vp_rabat (the discount that aktivPrez returns).
                    this.sql = "Insert into vbr_prom(vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_rabat, vp_marza, vp_lice, vp_vreme, vp_dan, vp_magcena) values (@prezDokStavke1, @prezDokStavke2, @prezDokStavke3, @prezDokStavke4, @prezDokStavke5, @prezDokStavke6, @prezDokStavke7, @prezDokStavke8, @prezDokStavke9, @prezDokStavke10, 0.00)";
                    insCmd.CommandText = sql;

                    insCmd.ExecuteNonQuery();
                }
                // Reached only when every ten-value row has executed. An empty list also returns
                // "1".
                this.status = "1";
                this.db.conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
            }
            finally
            {
                try
                {
                    this.db.conn.Close();
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }

            return this.status;
        }
        
        /// <summary>
        /// Runs on the caller's command. Only documents of type '0R' count, and only while today
        /// falls between rd_datvdok and rd_valuta inclusive.
        /// </summary>
        public ArrayList aktivPrez(string sifart, SqlCeCommand cmd)
        {
            // This local list, not the rabat field, is filled and returned.
            ArrayList rabat = new ArrayList();

            try
            {
                string sql = "";
                // Dates are compared as yyyy-MM-dd strings, so this only orders correctly if the
                // stored columns use the same text format.
                string datum = DateTime.Now.ToString("yyyy-MM-dd");
                // A document and its items are joined on the concatenation of type and number, so
                // different splits producing the same string would also match.
                sql = "SELECT vp_rabat FROM vbr_prom, rob_dok WHERE rd_sifdok+rd_brojdok = vp_sifdok+vp_brojdok AND rd_sifdok = '0R' AND vp_sifra = @sifart AND rd_datvdok <= '" + datum + "' AND rd_valuta >= '" + datum + "' ";

                // The caller's command must already have an open connection. This method neither
                // opens nor closes it.
                cmd.CommandText = sql;
                // Clearing removes any parameters the caller had attached, so only @sifart is
                // bound when the reader runs.
                cmd.Parameters.Clear();
                // A null item code is searched as "", which matches only rows whose vp_sifra is an
                // empty string.
                cmd.Parameters.AddWithValue("@sifart", sifart ?? "");
                 // The reader is kept in the rdr field and stays attached to the caller's command
                 // after the method returns.
                 rdr = cmd.ExecuteReader();
                 while (rdr.Read())
                 {
                     // Rows with a null vp_rabat are skipped. An item listed in two active '0R'
                     // documents yields two entries, in reader order.
                     if (rdr["vp_rabat"] != DBNull.Value)
                     {
                         // Discounts are returned as text, so callers must parse them before doing
                         // arithmetic.
                         rabat.Add(rdr["vp_rabat"].ToString());
                     }
                 }
                 // With no active promo the list holds a single "0"; on an exception it may be
                 // empty.
                 if (rabat.Count < 1)
                 {
                     rabat.Add("0");
                 }
            }
            catch (Exception e)
            {
                // Any failure, such as a closed connection, is discarded here, and whatever was
                // collected before it is returned.
                e.ToString();
            }

            return rabat;
        }
    }
}
