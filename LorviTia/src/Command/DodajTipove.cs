/*
 * Inserts pairs of values into the st_sifra and st_naziv columns of sif_tip from a flat list, one
 * command and its two parameters serving every row. Returns "1" on success or the exception's text
 * on failure.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using System.Windows.Forms;


namespace LorviTia.Command
{
    public class DodajTipove
    {
        DBConnect db;
        String status = "";
        String sql;

        public String add(ArrayList aTip)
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

                // Six values give three inserts, at i = 0, 2 and 4. An odd count throws at aTip[i
                // + 1] after the complete pairs are inserted.
                for (int i = 0; i < aTip.Count; i = i + 2)
                {
                    param1.Value = aTip[i].ToString();
                    param2.Value = aTip[i + 1].ToString();

                    // Both parameters are attached once and then only change value.
                    if (i == 0)
                    {
                        cmd.Parameters.Add(param1);
                        cmd.Parameters.Add(param2);
                    }
                    
                    sql = "Insert into sif_tip (st_sifra, st_naziv) values (@obj1, @obj2)";
                    
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }

                status = "1";
                db.conn.Close();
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
                catch (Exception e) { e.ToString(); }
            }

            return status;
        }
    }

}
