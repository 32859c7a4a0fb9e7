/*
 * Manages rows of the spec_usl table, each holding su_sifart, su_sifkup, su_dob, su_rabat and
 * su_marza values. add inserts five-value groups from a flat ArrayList, and prodUsl reads matching
 * su_rabat values through a command the caller supplies. delete removes rows either for a
 * su_sifkup range or for codes found in komit by km_pib. add and delete open their own DBConnect
 * in the public db field, while prodUsl uses only the caller's command and its connection.
 */
using System;
using System.Collections;
using System.Linq;
using Tortara.V3.Header;
using System.Data.SqlServerCe;
using Microsoft.Win32;
using System.Windows.Forms;

namespace Tortara.Command
{
    public class SpecijalniUslovi
    {
        private string rabat = "";
        private string sql = "";
        private string status = "";
        public DBConnect db;
        private SqlCeCommand command;
        private SqlCeDataReader rdr;

        /// <summary>
        /// Values are read five at a time in column order. Returns "1" on success or the exception
        /// text on failure. A count not divisible by five fails on the last pass, after the earlier
        /// rows are inserted.
        /// </summary>
        public string add(ArrayList aSpecUsl)
        {
            try
            {
                this.db = new DBConnect();
                db.conn.Open();
                var comand1 = db.conn.CreateCommand();

                SqlCeParameter param1 = new SqlCeParameter();
                param1.ParameterName = "@obj1";

                SqlCeParameter param2 = new SqlCeParameter();
                param2.ParameterName = "@obj2";

                SqlCeParameter param3 = new SqlCeParameter();
                param3.ParameterName = "@obj3";

                SqlCeParameter param4 = new SqlCeParameter();
                param4.ParameterName = "@obj4";

                SqlCeParameter param5 = new SqlCeParameter();
                param5.ParameterName = "@obj5";

                for (int i = 0; i < aSpecUsl.Count; i += 5)
                {
                    param1.Value = aSpecUsl[i].ToString();
                    param2.Value = aSpecUsl[i + 1].ToString();
                    param3.Value = aSpecUsl[i + 2].ToString();
                    param4.Value = aSpecUsl[i + 3].ToString();
                    param5.Value = aSpecUsl[i + 4].ToString();

                    if (i == 0)
                    {
                        comand1.Parameters.Add(param1);
                        comand1.Parameters.Add(param2);
                        comand1.Parameters.Add(param3);
                        comand1.Parameters.Add(param4);
                        comand1.Parameters.Add(param5);
                    }
                    this.sql = "Insert into spec_usl (su_sifart, su_sifkup, su_dob, su_rabat, su_marza) values (@obj1, @obj2, @obj3, @obj4, @obj5)";
                    comand1.CommandText = sql;

                    comand1.ExecuteNonQuery();
                }
                this.status = "1";
                this.db.conn.Close();

            }
            catch (Exception e)
            {  
                this.status = e.ToString();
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

        public ArrayList prodUsl(string sifart, string sifkup, string dob, SqlCeCommand cmd)
        {
            ArrayList rabat = new ArrayList();

            try
            {
                string sql = "SELECT su_rabat FROM spec_usl WHERE (su_sifart = @sifart AND su_sifkup = @sifkup1) OR (su_sifkup = @sifkup2 AND su_dob = @dob )";

                cmd.CommandText = sql;
                // Clearing is needed because the command comes from the caller and may still carry
                // parameters from earlier use.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@sifart", sifart ?? "");
                cmd.Parameters.AddWithValue("@sifkup1", sifkup ?? "");
                cmd.Parameters.AddWithValue("@sifkup2", sifkup ?? "");
                cmd.Parameters.AddWithValue("@dob", dob ?? "");
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr["su_rabat"] != DBNull.Value)
                    {
                        rabat.Add(rdr["su_rabat"].ToString());
                    }
                }
                // With no non-null su_rabat the list holds the single value "0". If the query
                // throws, the list is returned as filled so far, which may be empty.
                if (rabat.Count < 1)
                {
                    rabat.Add("0");
                }
            }
            catch (Exception e)
            {
                e.ToString();

            }

            return rabat;
        }

        public string delete(string odSifre, string doSifre, string pib)
        {
            db = new DBConnect();
            db.conn.Open();
            var command1 = db.conn.CreateCommand();

            // This local status shadows the field. It becomes "1" only after the delete has run.
            string status = "0";
            try
            {
                string sql = "";
                // A pib of "0" selects the code range; any other value selects by km_pib. A null
                // pib throws inside the try, so its exception text is returned.
                if (pib.Equals("0"))
                {
                    // BETWEEN includes both bounds, so rows equal to odSifre or doSifre are
                    // deleted too.
                    sql = "DELETE FROM spec_usl WHERE su_sifkup BETWEEN @odSifre AND @doSifre";
                    command1.Parameters.AddWithValue("@odSifre", odSifre ?? "");
                    command1.Parameters.AddWithValue("@doSifre", doSifre ?? "");
                }
                else
                {
                    sql = "DELETE FROM spec_usl WHERE su_sifkup in (Select km_sifra FROM komit WHERE km_pib = @pib)";
                    // The pib is prefixed with four zeros before matching, so "123" is compared
                    // against km_pib "0000123".
                    command1.Parameters.AddWithValue("@pib", "0000" + pib);
                }

                command1.CommandText = sql;

                command1.ExecuteNonQuery();
                status = "1";
                db.conn.Close();
            }
            catch (Exception e)
            {
                status = e.ToString();
                this.db.conn.Close();
            }

            return status;
        }
    }
}
