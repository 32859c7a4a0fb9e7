/*
 * Inserts, reads and deletes rows of the prod_usl table in a SQL Server CE database. add and
 * delete each open their own connection through DBConnect and return "1" on success. prodUsl runs
 * on a command the caller supplies and returns a flat list of triples. It tries the exact type
 * code first, then the row with a blank type code, then a fixed default.
 */
using System.Data.SqlServerCe;
using System.Collections;
using System;

namespace Tortara.Command
{
    public class ProdajniUslovi
    {
        
        /// <summary>
        /// Replaced with a new DBConnect on every call to add or delete, so it holds the connection
        /// of the latest such call.
        /// </summary>
        public DBConnect db;
        private SqlCeCommand command;
        private SqlCeDataReader rdr;

        private string rabat = "";
        private string valuta = "";

        private string sql = "";
        /// <summary>
        /// Holds add's result, "1" or the exception text; delete uses a local status of its own.
        /// </summary>
        private string status = "";


        #region constructor
        /// <summary>
        /// konstruktor za agencije
        /// </summary>
        public ProdajniUslovi() { }

        #endregion

        /// <summary>
        /// Reads the list in groups of six values per row: pu_sifkom, pu_siftip, pu_rabat,
        /// pu_valuta, pu_podtip, pu_zadrzi. An empty list inserts nothing and returns "1". If the
        /// count is not a multiple of six, the last group throws when indexed, rows inserted before
        /// it stay, and the exception text is returned.
        /// </summary>
        public string add(ArrayList aProdUsl)
        {
            try
            {
                db = new DBConnect();
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();

                SqlCeParameter obj1 = new SqlCeParameter();
                obj1.ParameterName = "@obj1";

                SqlCeParameter obj2 = new SqlCeParameter();
                obj2.ParameterName = "@obj2";

                SqlCeParameter obj3 = new SqlCeParameter();
                obj3.ParameterName = "@obj3";

                SqlCeParameter obj4 = new SqlCeParameter();
                obj4.ParameterName = "@obj4";

                SqlCeParameter obj5 = new SqlCeParameter();
                obj5.ParameterName = "@obj5";

                SqlCeParameter obj6 = new SqlCeParameter();
                obj6.ParameterName = "@obj6";
                
                // The six parameters are attached to the command only on the first pass; later
                // passes just overwrite their values before each insert.
                for(int i=0; i < aProdUsl.Count;i+=6)
                {
                    obj1.Value = aProdUsl[i].ToString();
                    obj2.Value = aProdUsl[i+1].ToString();
                    obj3.Value = aProdUsl[i+2].ToString();
                    obj4.Value = aProdUsl[i+3].ToString();
                    obj5.Value = aProdUsl[i+4].ToString();
                    obj6.Value = aProdUsl[i+5].ToString();
                    if (i == 0)
                    {
                        cmd.Parameters.Add(obj1);
                        cmd.Parameters.Add(obj2);
                        cmd.Parameters.Add(obj3);
                        cmd.Parameters.Add(obj4);
                        cmd.Parameters.Add(obj5);
                        cmd.Parameters.Add(obj6);
                    }
                    sql = "Insert into prod_usl (pu_sifkom, pu_siftip, pu_rabat, pu_valuta, pu_podtip, pu_zadrzi) values (@obj1, @obj2, @obj3, @obj4, @obj5, @obj6)";
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
                
                status = "1";
                db.conn.Close();

            }
            catch (Exception ex)
            {
                status = ex.ToString();

            }
            finally
            {
                // The inner catch discards any error here, including a null db when DBConnect
                // itself failed.
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            return status;
          
        }

        /// <summary>
        /// Returns triples of tag, currency and rebate. If pu_zadrzi is "N" the tag is "ProdUsl"
        /// with the row's pu_valuta; otherwise it is "MaticnaValuta" with "0". The third entry is
        /// always pu_rabat, and rows with a null pu_valuta are skipped. The caller owns cmd, and
        /// the finally block removes the two added parameters so the command can be reused. On an
        /// exception the list comes back as far as it was filled, possibly empty.
        /// </summary>
        public ArrayList prodUsl(string sifkom, string sifProi, SqlCeCommand cmd)
        {

            ArrayList prod_usl = new ArrayList();
            SqlCeParameter pSifkom = null;
            SqlCeParameter pSiftip = null;
            try
            {

                string sql = "";

                pSifkom = new SqlCeParameter("@pu_sifkom", sifkom ?? "");
                // Right-pads to four characters, e.g. "AB" becomes "AB  ", the same width as the
                // four-space code the fallback query matches.
                pSiftip = new SqlCeParameter("@pu_siftip", sifProi.PadRight(4));
                cmd.Parameters.Add(pSifkom);
                cmd.Parameters.Add(pSiftip);

                sql = "SELECT pu_valuta, pu_rabat, pu_siftip , pu_zadrzi  FROM prod_usl WHERE pu_sifkom = @pu_sifkom AND pu_siftip = @pu_siftip ";
                cmd.CommandText = sql;
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {

                    if (rdr["pu_valuta"] != System.DBNull.Value)
                    {
                        if(rdr["pu_zadrzi"].ToString().Equals("N"))
                        {
                            prod_usl.Add("ProdUsl");
                            prod_usl.Add(rdr["pu_valuta"].ToString());
                        }
                        else
                        {
                            prod_usl.Add("MaticnaValuta");
                            prod_usl.Add("0");
                        }
                        prod_usl.Add(rdr["pu_rabat"].ToString());
                    }
                }

                // Each accepted row adds three entries, so fewer than two means no usable row was
                // found.
                if (prod_usl.Count < 2)
                {
                    // The fallback query does not use @pu_siftip.
                    cmd.Parameters.Remove(pSiftip);
                    sql = "SELECT pu_valuta, pu_rabat, pu_siftip , pu_zadrzi  FROM prod_usl WHERE pu_sifkom = @pu_sifkom AND pu_siftip = '    ' ";
                    cmd.CommandText = sql;
                    rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {

                        if (rdr["pu_valuta"] != System.DBNull.Value)
                        {
                            if (rdr["pu_zadrzi"].ToString().Equals("N"))
                            {
                                prod_usl.Add("ProdUsl");
                                prod_usl.Add(rdr["pu_valuta"].ToString());
                            }
                            else
                            {
                                prod_usl.Add("MaticnaValuta");
                                prod_usl.Add("0");
                            }
                            prod_usl.Add(rdr["pu_rabat"].ToString());
                        }
                    }
                }

                // Neither query matched, so the default triple "MaticnaValuta", "0", "0" is
                // returned.
                if (prod_usl.Count < 2)
                {
                    prod_usl.Add("MaticnaValuta");
                    prod_usl.Add("0");
                    prod_usl.Add("0");
                }


            }

            catch (Exception ex)
            {
                ex.ToString();

            }
            finally
            {
                if (cmd != null)
                {
                    // Contains prevents a second removal of pSiftip after the fallback already
                    // removed it.
                    if (pSifkom != null && cmd.Parameters.Contains(pSifkom)) cmd.Parameters.Remove(pSifkom);
                    if (pSiftip != null && cmd.Parameters.Contains(pSiftip)) cmd.Parameters.Remove(pSiftip);
                }
            }
            return prod_usl;
        }


  

        /// <summary>
        /// If pib is "0", deletes rows whose pu_sifkom lies between odSifre and doSifre inclusive.
        /// Otherwise it deletes rows of every komit entry whose km_pib is "0000" plus pib, e.g. pib
        /// "12345" matches "000012345". Returns "1" or "0". The connection opens before the try, so
        /// a failure there reaches the caller.
        /// </summary>
        public string delete(string odSifre, string doSifre, string pib)
        {
            db = new DBConnect();
            db.conn.Open();
            SqlCeCommand cmd = db.conn.CreateCommand();
            string status = "0";
            try
            {
                string sql = "";
                if (pib.Equals("0"))
                {
                    sql = "DELETE FROM prod_usl WHERE pu_sifkom BETWEEN @odSifre AND @doSifre";
                    cmd.Parameters.Add(new SqlCeParameter("@odSifre", odSifre ?? ""));
                    cmd.Parameters.Add(new SqlCeParameter("@doSifre", doSifre ?? ""));
                }
                else
                {
                    sql = "DELETE FROM prod_usl WHERE pu_sifkom in (Select km_sifra FROM komit WHERE km_pib = '0000' + @pib)";
                    cmd.Parameters.Add(new SqlCeParameter("@pib", pib));
                }
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                status = "1";
                db.conn.Close();
            }
            catch (Exception)
            {
                db.conn.Close();
            }
            return status;
        }


    }
}
