/*
 * Inserts rows into rob_dok from a flat list holding nine values per row, with one command whose
 * nine parameters are reused for every row. The constructor opens the connection and creates the
 * command, and add runs one insert per group of nine, then closes that connection, so add depends
 * on the connection the constructor opened. The call returns "1" once every row is in, and status
 * stays "" if any step throws.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;

namespace LorviTia.Command
{
    public class DodajPorucenoMPTreb
    {
        DBConnect db;
        String status = "";
        String sql;
        SqlCeCommand insCmd;

        /// <summary>
        /// deviceID is appended to "bk" to form the name passed to DBConnect, and the default ""
        /// gives just "bk".
        /// </summary>
        public DodajPorucenoMPTreb(string deviceID = "")
        {
            db = new DBConnect("bk" + deviceID);
            db.conn.Open();
            insCmd = db.conn.CreateCommand();
        }
                
        public String add(ArrayList aPoruMPTreb)
        {
            try
            {
                SqlCeParameter param1 = new SqlCeParameter();
                param1.ParameterName = "@poruMPTreb1";

                SqlCeParameter param2 = new SqlCeParameter();
                param2.ParameterName = "@poruMPTreb2";

                SqlCeParameter param3 = new SqlCeParameter();
                param3.ParameterName = "@poruMPTreb3";

                SqlCeParameter param4 = new SqlCeParameter();
                param4.ParameterName = "@poruMPTreb4";

                SqlCeParameter param5 = new SqlCeParameter();
                param5.ParameterName = "@poruMPTreb5";

                SqlCeParameter param6 = new SqlCeParameter();
                param6.ParameterName = "@poruMPTreb6";

                SqlCeParameter param7 = new SqlCeParameter();
                param7.ParameterName = "@poruMPTreb7";

                SqlCeParameter param8 = new SqlCeParameter();
                param8.ParameterName = "@poruMPTreb8";

                SqlCeParameter param9 = new SqlCeParameter();
                param9.ParameterName = "@poruMPTreb9";
                
                // Each pass reads offsets i to i+8, so 18 values give two inserts, at i = 0 and i
                // = 9. A count that is not a multiple of nine makes the last group index past the
                // end, which throws into the catch after the earlier rows are already inserted.
                for (int i = 0; i < aPoruMPTreb.Count; i = i + 9)
                {
                    param1.Value = aPoruMPTreb[i].ToString(); //rd_sifdok
                    param2.Value = aPoruMPTreb[i + 1].ToString(); //rd_brojdok
                    param3.Value = aPoruMPTreb[i + 2].ToString(); //rd_status
                    param4.Value = aPoruMPTreb[i + 3].ToString(); //rd_iznos
                    param5.Value = aPoruMPTreb[i + 4].ToString(); //rd_kom
                    param6.Value = aPoruMPTreb[i + 5].ToString(); //rd_datum
                    param7.Value = aPoruMPTreb[i + 6].ToString(); //rd_sifmpob
                    param8.Value = aPoruMPTreb[i + 7].ToString(); //rd_siffil
                    param9.Value = aPoruMPTreb[i + 8].ToString(); //rd_komvred

                    // The same parameter objects stay on the command and only their values change,
                    // so they are attached once, on the first pass; attaching them again would
                    // give the command duplicate names.
                    if (i == 0)
                    {
                        insCmd.Parameters.Add(param1);
                        insCmd.Parameters.Add(param2);
                        insCmd.Parameters.Add(param3);
                        insCmd.Parameters.Add(param4);
                        insCmd.Parameters.Add(param5);
                        insCmd.Parameters.Add(param6);
                        insCmd.Parameters.Add(param7);
                        insCmd.Parameters.Add(param8);
                        insCmd.Parameters.Add(param9);
                    }
                    
                    // rd_status and rd_prenos get the fixed texts '2' and '999999' rather than
                    // values from the list.
                    sql = "Insert into rob_dok(rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_datum, rd_sifmpob, rd_siffil, rd_komvred, rd_prenos) values (@poruMPTreb1, @poruMPTreb2, '2', @poruMPTreb4, @poruMPTreb5, @poruMPTreb6, @poruMPTreb7, @poruMPTreb8, @poruMPTreb9, '999999')";
                    
                    insCmd.CommandText = sql;
                    insCmd.ExecuteNonQuery();
                }

                status = "1";
                db.conn.Close();
            }
            catch (Exception e)
            {
                // The exception is dropped here, so the caller learns only that the returned
                // status is not "1".
                e.ToString();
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
