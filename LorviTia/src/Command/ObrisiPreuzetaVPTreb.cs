/*
 * Deletes every vbr_prom and rob_dok row with document code '20' from the "bk" database and
 * returns "1", or the exception's text if either step fails. Each delete is its own statement, so
 * a failure on rob_dok leaves the vbr_prom rows already gone.
 */
using System;
using System.Data.SqlServerCe;


namespace LorviTia.Command
{
    public class ObrisiPreuzetaVPTreb
    {
        DBConnect db;
        String sql;
        String prosloBrisanje = "";

        public String obrisiPVPTreb()
        {
            try
            {
                db = new DBConnect("bk");
                db.conn.Open();

                SqlCeCommand cmd = db.conn.CreateCommand();
                
                sql = "DELETE from vbr_prom WHERE vp_sifdok = '20'";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "DELETE from rob_dok WHERE rd_sifdok = '20'";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                prosloBrisanje = "1";

                db.conn.Close();
            }
            catch (Exception e)
            {
                prosloBrisanje = e.ToString();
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
            return prosloBrisanje;
        }
    }
}
