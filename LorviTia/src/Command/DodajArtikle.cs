/*
 * Writes article rows into the roba table and refreshes its ro_vpkol column through a DBConnect
 * built with "bk". Each call opens and closes its own connection. add reads a flat list 16 values
 * per row and inserts one row per group, reusing one command and one set of parameters.
 * azurirajVPKolicine first zeroes ro_vpkol on every row, then sets it per code from a flat list of
 * triples. Both methods report their outcome as a string.
 */
using System;
using System.Collections;
using OpenNETCF.Desktop.Communication;
using System.Data.SQLite;
using System.Data.SqlServerCe;

namespace LorviTia.Command
{
    public class DodajArtikle
    {

        /// <summary>
        /// Replaced with a fresh DBConnect on every call, so it only carries the connection between
        /// statements of one method.
        /// </summary>
        DBConnect db;
        private string sql;

        /// <summary>
        /// Inserts one roba row per 16 consecutive entries of aArtikli, entry k of each group going
        /// to the k-th column of the INSERT, then returns "1". Each pass reads i through i + 15, so
        /// the count must be a multiple of 16: with 32 entries the loop runs for i = 0 and i = 16
        /// and inserts two rows. An empty list inserts nothing and still returns "1".
        /// </summary>
        public string add(ArrayList aArtikli)
        {
                        
                string status = "";
                db = new DBConnect("bk");
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                // The sixteen parameters are created once and reused for every row; only their
                // Value changes.
                SqlCeParameter artikli1 = new SqlCeParameter();
                artikli1.ParameterName = "@artikli1";
                SqlCeParameter artikli2 = new SqlCeParameter();
                artikli2.ParameterName = "@artikli2";
                SqlCeParameter artikli3 = new SqlCeParameter();
                artikli3.ParameterName = "@artikli3";
                SqlCeParameter artikli4 = new SqlCeParameter();
                artikli4.ParameterName = "@artikli4";
                SqlCeParameter artikli5 = new SqlCeParameter();
                artikli5.ParameterName = "@artikli5";
                SqlCeParameter artikli6 = new SqlCeParameter();
                artikli6.ParameterName = "@artikli6";
                SqlCeParameter artikli7 = new SqlCeParameter();
                artikli7.ParameterName = "@artikli7";
                SqlCeParameter artikli8 = new SqlCeParameter();
                artikli8.ParameterName = "@artikli8";
                SqlCeParameter artikli9 = new SqlCeParameter();
                artikli9.ParameterName = "@artikli9";
                SqlCeParameter artikli10 = new SqlCeParameter();
                artikli10.ParameterName = "@artikli10";
                SqlCeParameter artikli11 = new SqlCeParameter();
                artikli11.ParameterName = "@artikli11";
                SqlCeParameter artikli12 = new SqlCeParameter();
                artikli12.ParameterName = "@artikli12";
                SqlCeParameter artikli13 = new SqlCeParameter();
                artikli13.ParameterName = "@artikli13";
                SqlCeParameter artikli14 = new SqlCeParameter();
                artikli14.ParameterName = "@artikli14";
                SqlCeParameter artikli15 = new SqlCeParameter();
                artikli15.ParameterName = "@artikli15";
                SqlCeParameter artikli16 = new SqlCeParameter();
                artikli16.ParameterName = "@artikli16";


                for (int i = 0; i <= aArtikli.Count - 1; i = i + 16)
                {
                    // Every value is bound as its ToString() text, whatever its original type.
                    artikli1.Value = aArtikli[i].ToString();
                    artikli2.Value = aArtikli[i + 1].ToString();
                    artikli3.Value = aArtikli[i + 2].ToString();
                    artikli4.Value = aArtikli[i + 3].ToString();
                    artikli5.Value = aArtikli[i + 4].ToString();
                    artikli6.Value = aArtikli[i + 5].ToString();
                    artikli7.Value = aArtikli[i + 6].ToString();
                    artikli8.Value = aArtikli[i + 7].ToString();
                    artikli9.Value = aArtikli[i + 8].ToString();
                    artikli10.Value = aArtikli[i + 9].ToString();
                    artikli11.Value = aArtikli[i + 10].ToString();
                    artikli12.Value = aArtikli[i + 11].ToString();
                    artikli13.Value = aArtikli[i + 12].ToString();
                    artikli14.Value = aArtikli[i + 13].ToString();
                    artikli15.Value = aArtikli[i + 14].ToString();
                    artikli16.Value = aArtikli[i + 15].ToString();
                    // Parameters are attached only on the first pass, since the same objects stay
                    // in cmd.Parameters for all later rows.
                    if (i == 0)
                    {
                        cmd.Parameters.Add(artikli1);
                        cmd.Parameters.Add(artikli2);
                        cmd.Parameters.Add(artikli3);
                        cmd.Parameters.Add(artikli4);
                        cmd.Parameters.Add(artikli5);
                        cmd.Parameters.Add(artikli6);
                        cmd.Parameters.Add(artikli7);
                        cmd.Parameters.Add(artikli8);
                        cmd.Parameters.Add(artikli9);
                        cmd.Parameters.Add(artikli10);
                        cmd.Parameters.Add(artikli11);
                        cmd.Parameters.Add(artikli12);
                        cmd.Parameters.Add(artikli13);
                        cmd.Parameters.Add(artikli14);
                        cmd.Parameters.Add(artikli15);
                        cmd.Parameters.Add(artikli16);

                    }



                    sql = "Insert into roba (ro_sifra, ro_naziv, ro_jm, ro_cena, ro_magacin, ro_siftar, ro_tp, ro_pak, ro_kol, ro_koord, ro_dob, ro_tip, ro_sifproi, ro_prodval, ro_prodrab, ro_dinamik) values (@artikli1, @artikli2, @artikli3, @artikli4, @artikli5, @artikli6, @artikli7, @artikli8, @artikli9, @artikli10, @artikli11, @artikli12, @artikli13, @artikli14, @artikli15, @artikli16)";

                    cmd.CommandText = sql;

                    // Each group is its own statement with no surrounding try, so an exception
                    // reaches the caller with earlier rows already inserted.
                    cmd.ExecuteNonQuery();

                }




                status = "1";

                 db.conn.Close();
                 return status;
            
        }

        /// <summary>
        /// Sets ro_vpkol to '0' on every row, then for each triple sets ro_vpkol to entry i + 2
        /// where ro_sifra equals entry i; entry i + 1 is never read. Returns the total rows hit by
        /// the per-code updates as text, e.g. six entries whose two codes each match one row give
        /// "2". Codes absent from the list keep zero.
        /// </summary>
        public string azurirajVPKolicine(ArrayList noviPodaci)
        {

            string status = "";
            db = new DBConnect("bk");
            db.conn.Open();
            SqlCeCommand cmd = db.conn.CreateCommand();

            string returnStatus = string.Empty;

            int uspesno = 0;

            try
            {
                sql = "UPDATE roba set ro_vpkol = '0'";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                SqlCeParameter vpkol = new SqlCeParameter();
                vpkol.ParameterName = "@vpkol";
                SqlCeParameter sifra = new SqlCeParameter();
                sifra.ParameterName = "@sifra";
                cmd.Parameters.Add(vpkol);
                cmd.Parameters.Add(sifra);

                // A trailing partial triple throws when entry i + 2 is read, which lands in the
                // catch.
                for (int i = 0; i < noviPodaci.Count; i = i + 3)
                {
                    vpkol.Value = Convert.ToString(noviPodaci[i + 2]);
                    sifra.Value = Convert.ToString(noviPodaci[i]);
                    sql = "UPDATE roba set ro_vpkol = @vpkol where ro_sifra = @sifra";

                    cmd.CommandText = sql;
                    // ExecuteNonQuery returns the affected row count, so an unmatched code adds 0
                    // and a code on several rows adds each of them.
                    uspesno += cmd.ExecuteNonQuery();
                }

                returnStatus = uspesno.ToString();
                db.conn.Close();

                GC.Collect();
            }
            catch (Exception ex)
            {
                // The result is then the count reached so far followed by the exception text.
                returnStatus = uspesno.ToString() + ex.ToString();
            }
            finally
            {

                try
                {
                    // Runs again even after the normal path closed the connection; the nested try
                    // discards any error from this close.
                    db.conn.Close();

                }
                catch (Exception ex)
                {
                    ex.ToString();
                }

            }



             return returnStatus;
        }

    }
}
