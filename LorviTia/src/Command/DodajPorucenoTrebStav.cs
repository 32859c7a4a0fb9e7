/*
 * Inserts requisition items into vbr_prom from a flat list, twelve values per row, through a
 * single parameterized command created in the constructor. The constructor opens the connection
 * and add closes it, so each instance is meant for one add call. Values are converted with
 * ToString before binding, so every column receives text. The method returns "1" after all rows
 * are inserted, and otherwise whatever status it already held.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using LorviTia.ADOX;

namespace LorviTia.Command
{
    public class DodajPorucenoTrebStav
    {
        /// <summary>
        /// Public so callers can reach the connection. It is opened in the constructor and closed
        /// by add.
        /// </summary>
        public DBConnect db;
        private SqlCeCommand insCmd;
        private string sql;
        private string status = "";

        /// <summary>
        /// The deviceID suffix is appended to "bk" to choose the DBConnect target; with the default
        /// empty string the key is "bk".
        /// </summary>
        public DodajPorucenoTrebStav(string deviceID = "")
        {
            db = new DBConnect("bk" + deviceID);
            db.conn.Open();

            insCmd = db.conn.CreateCommand();

        }

        //metoda za dodavanje trebovanja u tabelu vbr_prom
        public string add(ArrayList aPoruVPTrebStav)
        {
           try
              {
                  // Twelve named parameters are created once and bound, in order, to the
                  // placeholders of the insert below.
                  SqlCeParameter pporuVPTrebStav1 = new SqlCeParameter();
                  pporuVPTrebStav1.ParameterName = "@poruVPTrebStav1";

                  SqlCeParameter pporuVPTrebStav2 = new SqlCeParameter();
                  pporuVPTrebStav2.ParameterName = "@poruVPTrebStav2";

                  SqlCeParameter pporuVPTrebStav3 = new SqlCeParameter();
                  pporuVPTrebStav3.ParameterName = "@poruVPTrebStav3";

                  SqlCeParameter pporuVPTrebStav4 = new SqlCeParameter();
                  pporuVPTrebStav4.ParameterName = "@poruVPTrebStav4";

                  SqlCeParameter pporuVPTrebStav5 = new SqlCeParameter();
                  pporuVPTrebStav5.ParameterName = "@poruVPTrebStav5";

                  SqlCeParameter pporuVPTrebStav6 = new SqlCeParameter();
                  pporuVPTrebStav6.ParameterName = "@poruVPTrebStav6";

                  SqlCeParameter pporuVPTrebStav7 = new SqlCeParameter();
                  pporuVPTrebStav7.ParameterName = "@poruVPTrebStav7";

                  SqlCeParameter pporuVPTrebStav8 = new SqlCeParameter();
                  pporuVPTrebStav8.ParameterName = "@poruVPTrebStav8";

                  SqlCeParameter pporuVPTrebStav9 = new SqlCeParameter();
                  pporuVPTrebStav9.ParameterName = "@poruVPTrebStav9";

                  SqlCeParameter pporuVPTrebStav10 = new SqlCeParameter();
                  pporuVPTrebStav10.ParameterName = "@poruVPTrebStav10";

                  SqlCeParameter pporuVPTrebStav11 = new SqlCeParameter();
                  pporuVPTrebStav11.ParameterName = "@poruVPTrebStav11";

                  SqlCeParameter pporuVPTrebStav12 = new SqlCeParameter();
                  pporuVPTrebStav12.ParameterName = "@poruVPTrebStav12";

                  // Each group of twelve consecutive values is one row; e.g. 36 values give rows
                  // at i = 0, 12 and 24. Unlike DodajPorucenoMPTrebStav, the 8th value goes to
                  // vp_marza and the 9th to vp_sifposl, the 10th to vp_lice and the 11th to
                  // vp_rabat, following the column order of the insert below.
                  for (int i = 0; i < aPoruVPTrebStav.Count; i += 12)
                  {
                      pporuVPTrebStav1.Value = aPoruVPTrebStav[i].ToString();
                      pporuVPTrebStav2.Value = aPoruVPTrebStav[i + 1].ToString();
                      pporuVPTrebStav3.Value = aPoruVPTrebStav[i + 2].ToString();
                      pporuVPTrebStav4.Value = aPoruVPTrebStav[i + 3].ToString();
                      pporuVPTrebStav5.Value = aPoruVPTrebStav[i + 4].ToString();
                      pporuVPTrebStav6.Value = aPoruVPTrebStav[i + 5].ToString();
                      pporuVPTrebStav7.Value = aPoruVPTrebStav[i + 6].ToString();
                      pporuVPTrebStav8.Value = aPoruVPTrebStav[i + 7].ToString();
                      pporuVPTrebStav9.Value = aPoruVPTrebStav[i + 8].ToString();
                      pporuVPTrebStav10.Value = aPoruVPTrebStav[i + 9].ToString();
                      pporuVPTrebStav11.Value = aPoruVPTrebStav[i + 10].ToString();
                      pporuVPTrebStav12.Value = aPoruVPTrebStav[i + 11].ToString();

                      // Parameters join the command only on the first row. The command holds these
                      // same objects, so setting Value above is enough for later rows.
                      if (i == 0)
                      {   
                          insCmd.Parameters.Add(pporuVPTrebStav1);
                          insCmd.Parameters.Add(pporuVPTrebStav2);
                          insCmd.Parameters.Add(pporuVPTrebStav3);
                          insCmd.Parameters.Add(pporuVPTrebStav4);
                          insCmd.Parameters.Add(pporuVPTrebStav5);
                          insCmd.Parameters.Add(pporuVPTrebStav6);
                          insCmd.Parameters.Add(pporuVPTrebStav7);
                          insCmd.Parameters.Add(pporuVPTrebStav8);
                          insCmd.Parameters.Add(pporuVPTrebStav9);
                          insCmd.Parameters.Add(pporuVPTrebStav10);
                          insCmd.Parameters.Add(pporuVPTrebStav11);
                          insCmd.Parameters.Add(pporuVPTrebStav12);


                      }

                      // The placeholder order here decides which list position lands in which
                      // column. Keep it in step with the 1 to 12 assignments above when changing
                      // columns.
                      sql = "Insert into vbr_prom(vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_marza, vp_sifposl, vp_lice, vp_rabat, vp_akc) values (@poruVPTrebStav1, @poruVPTrebStav2, @poruVPTrebStav3, @poruVPTrebStav4, @poruVPTrebStav5, @poruVPTrebStav6, @poruVPTrebStav7, @poruVPTrebStav8, @poruVPTrebStav9, @poruVPTrebStav10, @poruVPTrebStav11, @poruVPTrebStav12)";

                      insCmd.CommandText = sql;

                      insCmd.ExecuteNonQuery();

                  }// end for
                  status = "1"; // OPERACIJA JE USPESNO ODRADJENA
                  db.conn.Close();

              }
              catch (Exception e)
              {
                  // A failure discards the exception text, and status stays "" on a fresh
                  // instance. Rows executed before the failure are not undone by this method.
                  e.ToString(); 
              }
              finally
              {
                  // Close runs again here so the connection is released after a failure as well;
                  // the inner try absorbs errors from this second close.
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
