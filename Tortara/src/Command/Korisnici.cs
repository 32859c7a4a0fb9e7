using System;
using System.Collections;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Users of the device (lozinke: lice, username, lozinka, nivo, ime).
    /// </summary>
    public class Korisnici
    {
        private DBConnect db;

        /// <summary>
        /// Returns ["0"] when there are no users at all, ["00"] when no user has this name and
        /// password, otherwise [lice, username, nivo, ime] of the user.
        /// </summary>
        public ArrayList nadjiPoUNamePass(string kIme, string lozinka)
        {
            ArrayList korisnik = new ArrayList();
            db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT COUNT(*) FROM lozinke";
                SqlCeDataReader rdr = cmd.ExecuteReader();
                int broj = 0;
                if (rdr.Read())
                    broj = Convert.ToInt32(rdr[0]);
                if (broj == 0)
                {
                    korisnik.Add("0");
                    return korisnik;
                }

                cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT lice, username, nivo, ime FROM lozinke WHERE username = @username AND lozinka = @lozinka";
                cmd.Parameters.AddWithValue("@username", kIme ?? "");
                cmd.Parameters.AddWithValue("@lozinka", lozinka ?? "");
                rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    korisnik.Add(rdr["lice"].ToString());
                    korisnik.Add(rdr["username"].ToString());
                    korisnik.Add(rdr["nivo"].ToString());
                    korisnik.Add(rdr["ime"].ToString());
                }
                else
                {
                    korisnik.Add("00");
                }
            }
            finally
            {
                db.conn.Close();
            }
            return korisnik;
        }
    }
}
