/*
 * Writes requisition items into vbr_prom from a flat list of twelve values per row. The connection
 * is opened by the constructor and closed at the end of add, so an instance serves one add call.
 * Returns "1" on success; on failure the exception is discarded.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using LorviTia.ADOX;

namespace LorviTia.Command
{
    public class DodajPorucenoMPTrebStav
    {
        public DBConnect db;
        private SqlCeCommand insCmd;
        private string sql;
        private string status = "";

        public DodajPorucenoMPTrebStav(string deviceID = "")
        {
            db = new DBConnect("bk" + deviceID);
            db.conn.Open();

            insCmd = db.conn.CreateCommand();
        }

        //metoda za dodavanje MP trebovanja u tabelu vbr_prom
        public string add(ArrayList aPoruMPTrebStav)
        {
            try
            {
                // Names @poruMPTrebStav1 to 12 match the insert placeholders in order, so the j-th
                // value of a group goes to the j-th listed column. For example, the 8th value goes
                // to vp_sifposl and the 11th to vp_marza.
                SqlCeParameter[] parametri = new SqlCeParameter[12];
                for (int j = 0; j < parametri.Length; j++)
                {
                    parametri[j] = new SqlCeParameter();
                    parametri[j].ParameterName = "@poruMPTrebStav" + (j + 1);
                }

                // Example: 24 values give rows at i = 0 and i = 12. A trailing partial group
                // throws when read past the end.
                for (int i = 0; i < aPoruMPTrebStav.Count; i += 12)
                {
                    for (int j = 0; j < parametri.Length; j++)
                    {
                        parametri[j].Value = aPoruMPTrebStav[i + j].ToString();
                    }

                    if (i == 0)
                    {
                        for (int j = 0; j < parametri.Length; j++)
                        {
                            insCmd.Parameters.Add(parametri[j]);
                        }
                    }

                    sql = "Insert into vbr_prom(vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_akc) values (@poruMPTrebStav1, @poruMPTrebStav2, @poruMPTrebStav3, @poruMPTrebStav4, @poruMPTrebStav5, @poruMPTrebStav6, @poruMPTrebStav7, @poruMPTrebStav8, @poruMPTrebStav9, @poruMPTrebStav10, @poruMPTrebStav11, @poruMPTrebStav12)";

                    insCmd.CommandText = sql;

                    insCmd.ExecuteNonQuery();

                }// end for
                status = "1"; // OPERACIJA JE USPESNO ODRADJENA
                db.conn.Close();

            }
            catch (Exception e)
            {
                // Status keeps its prior value here, "" for a fresh instance, so a failure returns
                // an empty string rather than "1".
                e.ToString();
            }
            finally
            {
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
