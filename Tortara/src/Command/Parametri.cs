using System;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Device settings written when the database is prepared (parametri: pa_naziv, pa_vrednost),
    /// e.g. TipProjekta.
    /// </summary>
    public class Parametri
    {
        private DBConnect db;

        /// <summary>
        /// Returns the trimmed value of the named setting, or "" when it is not set.
        /// </summary>
        public string nadjiPoNazivu(string naziv)
        {
            string vrednost = "";
            db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT pa_vrednost FROM parametri WHERE pa_naziv = @naziv";
                cmd.Parameters.AddWithValue("@naziv", naziv ?? "");
                SqlCeDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read() && rdr[0] != DBNull.Value)
                    vrednost = rdr[0].ToString().Trim();
            }
            finally
            {
                db.conn.Close();
            }
            return vrednost;
        }
    }
}
