/*
 * Inserts rows into prod_usl from a flat list holding six values per row, all bound as text
 * through six parameters that one command reuses for every row. The connection to "bk" is opened
 * and closed inside add. The call returns "1" on success or the exception's text on failure.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace LorviTia.Command
{
    public class DodajProdIUsl
    {
        DBConnect db;
        String status = "";
        String sql;
        
        public String add(ArrayList aProdUsl)
        {
            try
            {
                db = new DBConnect("bk");
                db.conn.Open();
                
                SqlCeCommand cmd = db.conn.CreateCommand();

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

                SqlCeParameter param6 = new SqlCeParameter();
                param6.ParameterName = "@obj6";

                
                // Each pass reads offsets i to i+5, so 12 values give two inserts. A count that is
                // not a multiple of six throws on the last group, and the rows inserted before it
                // stay in the table.
                for (int i = 0; i < aProdUsl.Count; i = i + 6)
                {
                    param1.Value = aProdUsl[i].ToString(); //sifkom
                    param2.Value = aProdUsl[i+1].ToString(); //siftip
                    param3.Value = aProdUsl[i + 2].ToString(); //rabat
                    param4.Value = aProdUsl[i + 3].ToString(); //valuta
                    param5.Value = aProdUsl[i + 4].ToString(); //podtip
                    param6.Value = aProdUsl[i + 5].ToString(); //zadrzi

                    // The parameters are attached only on the first pass, and later passes just
                    // change the values of the same objects.
                    if (i == 0)
                    {
                        cmd.Parameters.Add(param1);
                        cmd.Parameters.Add(param2);
                        cmd.Parameters.Add(param3);
                        cmd.Parameters.Add(param4);
                        cmd.Parameters.Add(param5);
                        cmd.Parameters.Add(param6);
                    }
                    
                    sql = "Insert into prod_usl (pu_sifkom, pu_siftip, pu_rabat, pu_valuta, pu_podtip, pu_zadrzi) values (@obj1, @obj2, @obj3, @obj4, @obj5, @obj6)";
                    
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }

                status = "1";
                db.conn.Close();
            }
            catch (Exception e)
            {
                // Returning the exception text lets the caller tell a failure apart from the "1"
                // of success.
                status = e.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception e) { e.ToString(); }
            }

            return status;
        }
    }

}
