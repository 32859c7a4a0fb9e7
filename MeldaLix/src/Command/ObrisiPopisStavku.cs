/*
 * Deletes popis rows matching a code, quantity and marker, opening and closing its own connection
 * on each call. The outcome is reported as an integer: 1 when the delete ran and 0 when any step
 * threw.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Tortara.Command;
using System.Web.Services.Description;



namespace MeldaLix.Command
{
    public class ObrisiPopisStavku
    {
        private int prosloBrisanje = 0;
        private DBConnect db;
        private String sql;

        public int obrisi(String sifra, String kol, String marker)
        {
            try
            {
                db = new DBConnect();
                db.conn.Open();
                SqlCeCommand command = db.conn.CreateCommand();
                sql = "DELETE FROM popis WHERE pl_sifra = @sifra AND pl_kol = @kol AND pl_marker = @marker";
                SqlCeParameter param1 = new SqlCeParameter();
                param1.ParameterName = "@sifra";
                // A null argument is bound as an empty string, so it matches only rows holding an
                // empty value, not NULL ones.
                param1.Value = sifra ?? "";
                SqlCeParameter param2 = new SqlCeParameter();
                param2.ParameterName = "@kol";
                param2.Value = kol ?? "";
                SqlCeParameter param3 = new SqlCeParameter();
                param3.ParameterName = "@marker";
                param3.Value = marker ?? "";
                command.Parameters.Add(param1);
                command.Parameters.Add(param2);
                command.Parameters.Add(param3);
                command.CommandText = sql;
                // The affected row count is discarded, so 1 is returned even when no row matched.
                command.ExecuteNonQuery();
                this.prosloBrisanje = 1;

                db.conn.Close();
            }
            catch (Exception e)
            {
                e.ToString();
                this.prosloBrisanje = 0;
            }
            finally
            {
                // This second close in its own try covers the error path. If creating DBConnect
                // threw, db is null on a first call or still the previous call's object, and any
                // error here is swallowed.
                try
                {
                    db.conn.Close();
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }
            return this.prosloBrisanje;
        }              
    }
}
