using System;
using System.Collections;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Producers (sif_proi: sp_sifra, sp_naziv) and the producer of an item (roba.ro_sifproi).
    /// </summary>
    public class Proizvodjaci
    {
        private DBConnect db;

        /// <summary>
        /// Code and name of every producer, as pairs in a flat list.
        /// </summary>
        public ArrayList nadjiSve()
        {
            ArrayList al = new ArrayList();
            db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT sp_sifra, sp_naziv FROM sif_proi ORDER BY sp_naziv";
                SqlCeDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr["sp_sifra"] != DBNull.Value)
                    {
                        al.Add(rdr["sp_sifra"].ToString().Trim());
                        al.Add(rdr["sp_naziv"].ToString().Trim());
                    }
                }
            }
            finally
            {
                db.conn.Close();
            }
            return al;
        }

        /// <summary>
        /// The producer code of the item, "" when the item is unknown.
        /// </summary>
        public string nadjiProiZaArt(string sifart)
        {
            string proi = "";
            db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT ro_sifproi FROM roba WHERE ro_sifra = @sifart";
                cmd.Parameters.AddWithValue("@sifart", sifart ?? "");
                SqlCeDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read() && rdr[0] != DBNull.Value)
                    proi = rdr[0].ToString().Trim();
            }
            finally
            {
                db.conn.Close();
            }
            return proi;
        }
    }
}
