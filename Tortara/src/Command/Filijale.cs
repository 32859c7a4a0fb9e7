using System;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Branches (sif_fil). The branch with focus (sf_focus '1') is the one the device works for.
    /// </summary>
    public class Filijale
    {
        private DBConnect db;

        /// <summary>
        /// Returns the code of the first branch with focus, or "" when none has it.
        /// </summary>
        public string nadjiFilFocus()
        {
            string fil = "";
            db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT sf_sifra FROM sif_fil WHERE sf_focus = '1' ORDER BY sf_sifra";
                SqlCeDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read() && rdr[0] != DBNull.Value)
                    fil = rdr[0].ToString().Trim();
            }
            finally
            {
                db.conn.Close();
            }
            return fil;
        }
    }
}
