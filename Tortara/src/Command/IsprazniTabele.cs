using System;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Empties one table of the device database.
    /// </summary>
    public class IsprazniTabele
    {
        private DBConnect db;

        /// <summary>
        /// Returns "1" when the table was emptied, otherwise the exception text. The table name is
        /// one of the fixed names Funkcije.resetDB passes.
        /// </summary>
        public string isprazniPodatke(string tabela)
        {
            string status = "";
            try
            {
                db = new DBConnect();
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "DELETE FROM " + tabela;
                cmd.ExecuteNonQuery();
                status = "1";
            }
            catch (Exception e)
            {
                status = e.ToString();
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
