/*
 * Stores a field requisition in two steps over one connection opened by the constructor. add
 * writes header rows to rob_dok from groups of 20 values, then addS writes item rows to vbr_prom
 * from groups of 19. add leaves the connection open and addS closes it, so add must be called
 * first and both must be called on the same instance. Both share the status field: add sets "1" on
 * success, and addS overwrites it with "1" or "", so addS returns its own outcome. Only addS
 * records failures, through Funkcije.upisiLog.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using LorviTia.ADOX;
using Tortara.Code;

namespace LorviTia.Command
{
    public class DodajTerenskoTrebovanje
    {
        private DBConnect db;
        private SqlCeCommand insCmd;
        private string sql;
        private string status = "";
        /// <summary>
        /// Used only by addS to append failures to the log file.
        /// </summary>
        Funkcije fn = new Funkcije();

        //konstruktor
        public DodajTerenskoTrebovanje(string deviceID = "")
        {
            db = new DBConnect("bk" + deviceID);
            db.conn.Open();
            insCmd = db.conn.CreateCommand();
        }

        //metoda za smestanje terenskog trebovanja u tabelu rob_dok
        public string add(ArrayList aPoruVPTreb)
        {
            try
            {
                // Twenty parameters are created once for the header insert; their names match the
                // placeholders of the rob_dok statement in order.
                SqlCeParameter paporuVPTreb1 = new SqlCeParameter();
                paporuVPTreb1.ParameterName = "@poruVPTreb1";

                SqlCeParameter paporuVPTreb2 = new SqlCeParameter();
                paporuVPTreb2.ParameterName = "@poruVPTreb2";

                SqlCeParameter paporuVPTreb3 = new SqlCeParameter();
                paporuVPTreb3.ParameterName = "@poruVPTreb3";

                SqlCeParameter paporuVPTreb4 = new SqlCeParameter();
                paporuVPTreb4.ParameterName = "@poruVPTreb4";

                SqlCeParameter paporuVPTreb5 = new SqlCeParameter();
                paporuVPTreb5.ParameterName = "@poruVPTreb5";

                SqlCeParameter paporuVPTreb6 = new SqlCeParameter();
                paporuVPTreb6.ParameterName = "@poruVPTreb6";

                SqlCeParameter paporuVPTreb7 = new SqlCeParameter();
                paporuVPTreb7.ParameterName = "@poruVPTreb7";

                SqlCeParameter paporuVPTreb8 = new SqlCeParameter();
                paporuVPTreb8.ParameterName = "@poruVPTreb8";

                SqlCeParameter paporuVPTreb9 = new SqlCeParameter();
                paporuVPTreb9.ParameterName = "@poruVPTreb9";

                SqlCeParameter paporuVPTreb10 = new SqlCeParameter();
                paporuVPTreb10.ParameterName = "@poruVPTreb10";

                SqlCeParameter paporuVPTreb11 = new SqlCeParameter();
                paporuVPTreb11.ParameterName = "@poruVPTreb11";

                SqlCeParameter paporuVPTreb12 = new SqlCeParameter();
                paporuVPTreb12.ParameterName = "@poruVPTreb12";

                SqlCeParameter paporuVPTreb13 = new SqlCeParameter();
                paporuVPTreb13.ParameterName = "@poruVPTreb13";

                SqlCeParameter paporuVPTreb14 = new SqlCeParameter();
                paporuVPTreb14.ParameterName = "@poruVPTreb14";

                SqlCeParameter paporuVPTreb15 = new SqlCeParameter();
                paporuVPTreb15.ParameterName = "@poruVPTreb15";

                SqlCeParameter paporuVPTreb16 = new SqlCeParameter();
                paporuVPTreb16.ParameterName = "@poruVPTreb16";

                SqlCeParameter paporuVPTreb17 = new SqlCeParameter();
                paporuVPTreb17.ParameterName = "@poruVPTreb17";

                SqlCeParameter paporuVPTreb18 = new SqlCeParameter();
                paporuVPTreb18.ParameterName = "@poruVPTreb18";

                SqlCeParameter paporuVPTreb19 = new SqlCeParameter();
                paporuVPTreb19.ParameterName = "@poruVPTreb19";

                SqlCeParameter paporuVPTreb20 = new SqlCeParameter();
                paporuVPTreb20.ParameterName = "@poruVPTreb20";


                // Each group of 20 values is one rob_dok row, mapped in order from rd_sifdok to
                // rd_rabat; e.g. 40 values give rows at i = 0 and i = 20. A partial trailing group
                // throws when read past the end.
                for (int i = 0; i < aPoruVPTreb.Count; i += 20)
                {
                    paporuVPTreb1.Value = aPoruVPTreb[i].ToString();
                    paporuVPTreb2.Value = aPoruVPTreb[i + 1].ToString();
                    paporuVPTreb3.Value = aPoruVPTreb[i + 2].ToString();
                    paporuVPTreb4.Value = aPoruVPTreb[i + 3].ToString();
                    paporuVPTreb5.Value = aPoruVPTreb[i + 4].ToString();
                    paporuVPTreb6.Value = aPoruVPTreb[i + 5].ToString();
                    paporuVPTreb7.Value = aPoruVPTreb[i + 6].ToString();
                    paporuVPTreb8.Value = aPoruVPTreb[i + 7].ToString();
                    paporuVPTreb9.Value = aPoruVPTreb[i + 8].ToString();
                    paporuVPTreb10.Value = aPoruVPTreb[i + 9].ToString();
                    paporuVPTreb11.Value = aPoruVPTreb[i + 10].ToString();
                    paporuVPTreb12.Value = aPoruVPTreb[i + 11].ToString();
                    paporuVPTreb13.Value = aPoruVPTreb[i + 12].ToString();
                    paporuVPTreb14.Value = aPoruVPTreb[i + 13].ToString();
                    paporuVPTreb15.Value = aPoruVPTreb[i + 14].ToString();
                    paporuVPTreb16.Value = aPoruVPTreb[i + 15].ToString();
                    paporuVPTreb17.Value = aPoruVPTreb[i + 16].ToString();
                    paporuVPTreb18.Value = aPoruVPTreb[i + 17].ToString();
                    paporuVPTreb19.Value = aPoruVPTreb[i + 18].ToString();
                    paporuVPTreb20.Value = aPoruVPTreb[i + 19].ToString();

                    // Parameters are attached on the first row only; later rows change the Value
                    // of the same objects already held by the command.
                    if (i == 0)
                    {
                        insCmd.Parameters.Add(paporuVPTreb1);
                        insCmd.Parameters.Add(paporuVPTreb2);
                        insCmd.Parameters.Add(paporuVPTreb3);
                        insCmd.Parameters.Add(paporuVPTreb4);
                        insCmd.Parameters.Add(paporuVPTreb5);
                        insCmd.Parameters.Add(paporuVPTreb6);
                        insCmd.Parameters.Add(paporuVPTreb7);
                        insCmd.Parameters.Add(paporuVPTreb8);
                        insCmd.Parameters.Add(paporuVPTreb9);
                        insCmd.Parameters.Add(paporuVPTreb10);
                        insCmd.Parameters.Add(paporuVPTreb11);
                        insCmd.Parameters.Add(paporuVPTreb12);
                        insCmd.Parameters.Add(paporuVPTreb13);
                        insCmd.Parameters.Add(paporuVPTreb14);
                        insCmd.Parameters.Add(paporuVPTreb15);
                        insCmd.Parameters.Add(paporuVPTreb16);
                        insCmd.Parameters.Add(paporuVPTreb17);
                        insCmd.Parameters.Add(paporuVPTreb18);
                        insCmd.Parameters.Add(paporuVPTreb19);
                        insCmd.Parameters.Add(paporuVPTreb20);
                    }
                    sql = "Insert into rob_dok(rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, rd_prenos, rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, rd_datvdok, rd_rabat) values (@poruVPTreb1, @poruVPTreb2, @poruVPTreb3, @poruVPTreb4, @poruVPTreb5, @poruVPTreb6, @poruVPTreb7, @poruVPTreb8, @poruVPTreb9, @poruVPTreb10, @poruVPTreb11, @poruVPTreb12, @poruVPTreb13, @poruVPTreb14, @poruVPTreb15, @poruVPTreb16, @poruVPTreb17, @poruVPTreb18, @poruVPTreb19, @poruVPTreb20)";

                    insCmd.CommandText = sql;

                    insCmd.ExecuteNonQuery();

                }// end for
                // The connection is not closed here, because addS runs on the same open connection
                // and insCmd and closes it at its end.
                status = "1"; // OPERACIJA JE USPESNO ODRADJENA

            }
            catch (Exception e)
            {
                // On failure status is left unchanged, "" on a fresh instance, and the connection
                // stays open for addS.
                e.ToString();
            }

            return status;
        }

        //metoda za smestanje stavki terenskog trebovanja u tabelu vbr_prom
        public string addS(ArrayList aPoruVPTrebStav)
        {

            try
            {
                // Each group of 19 values is one vbr_prom row; e.g. 38 values give rows at i = 0
                // and i = 19. An empty list inserts nothing and returns "1".
                for (int i = 0; i < aPoruVPTrebStav.Count; i += 19)
                {
                    // Clearing is needed because add left its 20 @poruVPTreb parameters on the
                    // shared command. Here the parameters are rebuilt with AddWithValue for every
                    // row instead of being reused.
                    insCmd.Parameters.Clear();
                    for (int j = 0; j < 19; j++)
                    {
                        string vrednost = aPoruVPTrebStav[i + j].ToString();
                        // The ninth value (j == 8) is trimmed before binding; by the column list
                        // below, it goes to vp_proctar.
                        if (j == 8) vrednost = vrednost.Trim();
                        insCmd.Parameters.AddWithValue("@poruVPTrebStav" + (j + 1), vrednost);
                    }

                    sql = "Insert into vbr_prom(vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc) values (@poruVPTrebStav1, @poruVPTrebStav2, @poruVPTrebStav3, @poruVPTrebStav4, @poruVPTrebStav5, @poruVPTrebStav6, @poruVPTrebStav7, @poruVPTrebStav8, @poruVPTrebStav9, @poruVPTrebStav10, @poruVPTrebStav11, @poruVPTrebStav12, @poruVPTrebStav13, @poruVPTrebStav14, @poruVPTrebStav15, @poruVPTrebStav16, @poruVPTrebStav17, @poruVPTrebStav18, @poruVPTrebStav19)";

                    insCmd.CommandText = sql;

                    insCmd.ExecuteNonQuery();

                }// end for
                status = "1"; // OPERACIJA JE USPESNO ODRADJENA
                // This close ends the connection opened by the constructor; the finally block
                // closes it again after failures.
                db.conn.Close();

            }
            catch (Exception e)
            {
                // Unlike add, a failure here is written to the error log. The status is reset to
                // "", so the failure is reported even if add succeeded.
                status = "";
                // The log entry is the prefix "SQL1: " followed by the full exception text.
                fn.upisiLog("SQL1: ", e.ToString());
                e.ToString();
            }
            finally
            {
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
    }
}
