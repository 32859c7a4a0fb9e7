using System;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Devices known to the back office (sif_pda: sp_sifra, sp_naziv, sp_id).
    /// </summary>
    public class Pda
    {
        private DBConnect db;

        /// <summary>
        /// Returns the name of the device with this id, or "" when it is not listed. Throws when
        /// the table can't be read.
        /// </summary>
        public string nadji(string deviceID)
        {
            string naziv = "";
            db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT sp_naziv FROM sif_pda WHERE sp_id = @id";
                cmd.Parameters.AddWithValue("@id", deviceID ?? "");
                SqlCeDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read() && rdr[0] != DBNull.Value)
                    naziv = rdr[0].ToString().Trim();
            }
            finally
            {
                db.conn.Close();
            }
            return naziv;
        }
    }
}
