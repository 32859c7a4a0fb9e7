using System;
using System.Data.SqlServerCe;
using Tortara.Code;

namespace LorviTia.Command
{
    /// <summary>
    /// Upisuje podesavanje uredjaja (tabela parametri: pa_naziv, pa_vrednost) u radnu kopiju
    /// TortaraBK&lt;deviceID&gt;.sdf; uredjaj ga cita preko Parametri.nadjiPoNazivu, npr. TipProjekta.
    /// </summary>
    public class PostaviPodesavanja
    {
        private DBConnect db;
        Funkcije fn = new Funkcije();

        /// <summary>
        /// Vraca "1" kada je vrednost upisana, inace "" (greska ide u log).
        /// </summary>
        public string update(string naziv, string vrednost, string deviceID)
        {
            string status = "";
            try
            {
                db = new DBConnect("bk" + deviceID);
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "UPDATE parametri SET pa_vrednost = @vrednost WHERE pa_naziv = @naziv";
                cmd.Parameters.AddWithValue("@vrednost", vrednost);
                cmd.Parameters.AddWithValue("@naziv", naziv);
                if (cmd.ExecuteNonQuery() == 0)
                {
                    cmd.CommandText = "INSERT INTO parametri (pa_naziv, pa_vrednost) VALUES (@naziv, @vrednost)";
                    cmd.ExecuteNonQuery();
                }
                status = "1";
            }
            catch (Exception e)
            {
                fn.upisiLog("Neuspeo upis podesavanja " + naziv + ": ", e.ToString());
            }
            finally
            {
                try { db.conn.Close(); }
                catch (Exception) { }
            }
            return status;
        }
    }
}
