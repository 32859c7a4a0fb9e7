/*
 * Empties the popis table through a DBConnect built with "bk" and reports success as a bool,
 * opening and closing the connection within the call.
 */
using System;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data.SQLite;

namespace LorviTia.Command
{
    public class ObrisiPopis
    {
        DBConnect db;
        private string sql;
        private bool prosloBrisanje = false;

        /// <summary>
        /// DELETE has no WHERE, so every popis row goes; returns true once it completes, and false
        /// if opening, command creation or execution throws. The finally closes again and discards
        /// any error from that close.
        /// </summary>
        public bool obrisiListu()
        {

            try
            {
                db = new DBConnect("bk");


                db.conn.Open();



                SqlCeCommand cmd = db.conn.CreateCommand();

                                                  
                sql = "DELETE from popis";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                prosloBrisanje = true;
                db.conn.Close();


            }

                catch (Exception ex)
            {
                ex.ToString();
                prosloBrisanje = false;
            }

            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch (Exception ex) 
                {
                    ex.ToString();
                }
            }
            return prosloBrisanje;

        }


    }
}
