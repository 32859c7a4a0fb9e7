/*
 * Copies partner records from a flat ArrayList into the komit table of a SQL Server Compact
 * database reached through DBConnect. add opens the connection and reuses one command with eleven
 * named parameters. It runs one insert per eleven-value group, overwriting the parameter values
 * between rows. The outcome is returned as a status string kept in an instance field, and
 * exceptions go to a log through fn instead of to the caller.
 */
using System;
using System.Collections;
using OpenNETCF.Desktop.Communication;
using System.Data.SQLite;
using System.Data.SqlServerCe;

namespace LorviTia.Command
{
    public class DodajKomitente
    {

        /// <summary>
        /// Replaced with a new instance on every add call, and the finally block closes whatever
        /// connection it then holds.
        /// </summary>
        DBConnect db;
        private string sql;
        /// <summary>
        /// Holds the result of the latest add call, and both paths through add overwrite it before
        /// it is returned.
        /// </summary>
        private string status = "";
        /// <summary>
        /// Used in this class only to write failures to the log.
        /// </summary>
        private Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();
   
        /// <summary>
        /// Inserts rows into komit from a flat list with 11 consecutive values per partner; for
        /// example, 22 values give two rows. Returns "1" on success, and an empty list inserts
        /// nothing and also returns "1". Failures are logged through upisiLog rather than thrown,
        /// and the method then returns an empty status. Rows inserted before the
        /// failure remain.
        /// </summary>
        public string add(ArrayList aKomitenti)
        {
            try
            {
                db = new DBConnect("bk");
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                SqlCeParameter komitenti1 = new SqlCeParameter();
                komitenti1.ParameterName = "@komitenti1";
                SqlCeParameter komitenti2 = new SqlCeParameter();
                komitenti2.ParameterName = "@komitenti2";
                SqlCeParameter komitenti3 = new SqlCeParameter();
                komitenti3.ParameterName = "@komitenti3";
                SqlCeParameter komitenti4 = new SqlCeParameter();
                komitenti4.ParameterName = "@komitenti4";
                SqlCeParameter komitenti5 = new SqlCeParameter();
                komitenti5.ParameterName = "@komitenti5";
                SqlCeParameter komitenti6 = new SqlCeParameter();
                komitenti6.ParameterName = "@komitenti6";
                SqlCeParameter komitenti7 = new SqlCeParameter();
                komitenti7.ParameterName = "@komitenti7";
                SqlCeParameter komitenti8 = new SqlCeParameter();
                komitenti8.ParameterName = "@komitenti8";
                SqlCeParameter komitenti9 = new SqlCeParameter();
                komitenti9.ParameterName = "@komitenti9";
                SqlCeParameter komitenti10 = new SqlCeParameter();
                komitenti10.ParameterName = "@komitenti10";
                SqlCeParameter komitenti11 = new SqlCeParameter();
                komitenti11.ParameterName = "@komitenti11";

                // The count must be a multiple of 11. A short final group throws and is logged.
                for (int i = 0; i <= aKomitenti.Count - 1; i = i + 11)
                {
                    // Each pass reads indexes i to i + 10. With 15 values, the pass at i = 11
                    // fails on index 15 after the first row has already been inserted. A null
                    // element also throws here, through ToString.
                    komitenti1.Value = aKomitenti[i].ToString();
                    komitenti2.Value = aKomitenti[i + 1].ToString();
                    komitenti3.Value = aKomitenti[i + 2].ToString();
                    komitenti4.Value = aKomitenti[i + 3].ToString();
                    komitenti5.Value = aKomitenti[i + 4].ToString();
                    komitenti6.Value = aKomitenti[i + 5].ToString();
                    komitenti7.Value = aKomitenti[i + 6].ToString();
                    komitenti8.Value = aKomitenti[i + 7].ToString();
                    komitenti9.Value = aKomitenti[i + 8].ToString();
                    komitenti10.Value = aKomitenti[i + 9].ToString();
                    komitenti11.Value = aKomitenti[i + 10].ToString();



                    // Parameters go into the command once. Later rows only overwrite their values.
                    if (i == 0)
                    {
                        cmd.Parameters.Add(komitenti1);
                        cmd.Parameters.Add(komitenti2);
                        cmd.Parameters.Add(komitenti3);
                        cmd.Parameters.Add(komitenti4);
                        cmd.Parameters.Add(komitenti5);
                        cmd.Parameters.Add(komitenti6);
                        cmd.Parameters.Add(komitenti7);
                        cmd.Parameters.Add(komitenti8);
                        cmd.Parameters.Add(komitenti9);
                        cmd.Parameters.Add(komitenti10);
                        cmd.Parameters.Add(komitenti11);

                    }



                    // km_kupval and km_dobval are written as the literal '0' for every row instead
                    // of being taken from parameters.
                    sql = "Insert into komit (km_pib, km_sifra, km_fil, km_naziv, km_mesto, km_adresa, km_telefon, km_sarad, km_kupval, km_dobval, km_garan1) values (@komitenti1, @komitenti2, @komitenti3, @komitenti4, @komitenti5, @komitenti6, @komitenti7, @komitenti8, '0', '0', @komitenti11)";
                    cmd.CommandText = sql;
                    // Each row is executed on its own, with no transaction around the loop.
                    cmd.ExecuteNonQuery();

                }




                // Reached only after every group has been inserted without an exception.
                status = "1";

                db.conn.Close();
            }
            catch (Exception ex)
            {
                // Cleared here because the field may still hold "1" from an earlier successful
                // call.
                status = "";
                // The full exception text, including the stack trace, is written to the log.
                fn.upisiLog("Greska pri preuzimanju komitenata: ", ex.ToString());
            }
            finally
            {
                // Runs on both paths, so the connection is closed even when an insert fails
                // partway through the list.
                db.conn.Close();
            }


            return status;
        }

    }
}
