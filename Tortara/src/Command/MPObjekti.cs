using System;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// The shops (sif_mpob: sm_sifra, sm_naziv, sm_vponl) the device's database was prepared for.
    /// </summary>
    public class MPObjekti
    {
        private DBConnect db;

        /// <summary>
        /// The code of the device's shop, "" when none is listed.
        /// </summary>
        public string sifraMP()
        {
            string sifra = "";
            db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT sm_sifra FROM sif_mpob ORDER BY sm_sifra";
                SqlCeDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read() && rdr[0] != DBNull.Value)
                    sifra = rdr[0].ToString().Trim();
            }
            finally
            {
                db.conn.Close();
            }
            return sifra;
        }
    }
}
