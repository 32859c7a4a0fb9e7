/*
 * Inserts rows into the mpobjekt table from a flat list, five values per row, through one reused
 * parameterized command. Returns "1" on success or the exception text on failure.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using LorviTia.ADOX;


namespace LorviTia.Command
{
    /// <summary>
    /// Each add call opens and closes its own connection, so one instance can serve repeated calls.
    /// </summary>
    public class DodajMPObjekt
    {
        //konekcija sa bazom
        private DBConnect db;
        private string sql;
         //status da li je prosla operacija
        private string status = "";

        //metoda za dodavanje objekta
        public string add(ArrayList aMPObjekt)
        {
           try
            {
                db = new DBConnect("bk");
                db.conn.Open();

                SqlCeCommand insCmd = db.conn.CreateCommand();

                //parametri
                SqlCeParameter paobj1 = new SqlCeParameter();
                paobj1.ParameterName = "@obj1";

                SqlCeParameter paobj2 = new SqlCeParameter();
                paobj2.ParameterName = "@obj2";

                SqlCeParameter paobj3 = new SqlCeParameter();
                paobj3.ParameterName = "@obj3";

                SqlCeParameter paobj4 = new SqlCeParameter();
                paobj4.ParameterName = "@obj4";

                SqlCeParameter paobj5 = new SqlCeParameter();
                paobj5.ParameterName = "@obj5";


                // Every five consecutive items form one row in column order mo_sifkom, mo_sifobj,
                // mo_adresa, mo_telefon, mo_mesto; e.g. 10 items give two rows, from i = 0 and i =
                // 5. A count not divisible by five throws when indexing past the end, after the
                // earlier rows have been inserted. An empty list inserts nothing and still returns
                // "1".
                for (int i = 0; i < aMPObjekt.Count; i += 5)
                {
                    paobj1.Value = aMPObjekt[i].ToString();
                    paobj2.Value = aMPObjekt[i + 1].ToString();
                    paobj3.Value = aMPObjekt[i + 2].ToString();
                    paobj4.Value = aMPObjekt[i + 3].ToString();
                    paobj5.Value = aMPObjekt[i + 4].ToString();

                    // The five parameter objects are added to the command only once. Later rows
                    // just change their Value, which the command reads on each ExecuteNonQuery.
                    if (i == 0)
                    {
                        insCmd.Parameters.Add(paobj1);
                        insCmd.Parameters.Add(paobj2);
                        insCmd.Parameters.Add(paobj3);
                        insCmd.Parameters.Add(paobj4);
                        insCmd.Parameters.Add(paobj5);
                    }

                    sql = "Insert into mpobjekt (mo_sifkom, mo_sifobj, mo_adresa, mo_telefon, mo_mesto) values (@obj1, @obj2, @obj3, @obj4, @obj5)";

                    insCmd.CommandText = sql;
                    insCmd.ExecuteNonQuery();

                }// end for
                status = "1"; // OPERACIJA JE USPESNO ODRADJENA
                db.conn.Close();

            }
            catch (Exception e)
            {
               // The full exception text becomes the return value, so callers tell success apart
               // only by comparing with "1".
               status = e.ToString(); 
            }
            finally
            {
                // The close is wrapped because it runs even after the successful close in try, and
                // because db is null if DBConnect construction itself threw.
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
