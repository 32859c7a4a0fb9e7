/*
 * Stores and lists item type code/name pairs in the sif_tip table of a SQL Server Compact
 * database. Both methods use a flat ArrayList in which each code is followed by its name. add
 * reads pairs from even indexes, and nadjiSve returns them in the same layout. Each call opens its
 * own DBConnect, stored in a field, and closes it before returning.
 */
using System;
using System.Collections;
using System.Linq;
using Tortara.V3.Header;
using System.Data.SqlServerCe;
using Microsoft.Win32;
using System.Windows.Forms;

namespace Tortara.Command
{
    public class RobniTipovi
    {
         private SqlCeParameter param = new SqlCeParameter();
        private string sql = "";
        private string status = "";
        private DBConnect db;
        private SqlCeDataReader rdr;
        private SqlCeCommand command;


        /// <summary>
        /// Returns "1" after every pair is inserted, or the exception text if any step fails. An
        /// empty list inserts nothing and still returns "1".
        /// </summary>
        public string add(ArrayList aTip)
        {
            this.db = new DBConnect();
            this.db.conn.Open();

            try
            {
                // A second DBConnect replaces the one opened just above, which is closed first;
                // the second one is closed below.
                this.db.conn.Close();
                this.db = new DBConnect();
                db.conn.Open();
                var comand1 = db.conn.CreateCommand();

                SqlCeParameter param1 = new SqlCeParameter();
                param1.ParameterName = "@obj1";

                SqlCeParameter param2 = new SqlCeParameter();
                param2.ParameterName = "@obj2";
                

                // An odd count makes aTip[i + 1] throw on the last pass, so status holds the
                // exception text while the earlier pairs stay inserted.
                for (int i = 0; i < aTip.Count; i += 2)
                {
                    param1.Value = aTip[i].ToString();
                    param2.Value = aTip[i + 1].ToString();

                    // The two parameters are attached only on the first pass; later passes just
                    // change their values on the same command.
                    if (i == 0)
                    {
                        comand1.Parameters.Add(param1);
                        comand1.Parameters.Add(param2);
                    }
                    this.sql = "Insert into sif_tip (st_sifra, st_naziv) values (@obj1, @obj2)";
                    comand1.CommandText = sql;

                    comand1.ExecuteNonQuery();
                }
                this.status = "1";
                this.db.conn.Close();

            }
            catch (Exception e)
            {
                this.status = e.ToString();
            }
            finally
            {
                try
                {
                    this.db.conn.Close();
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }

            return this.status;
        }


        public ArrayList nadjiSve()
        {
            this.db = new DBConnect();
            this.db.conn.Open();
            command = db.conn.CreateCommand();

            ArrayList svi = new ArrayList();
            // GROUP BY on both columns drops duplicate code/name rows.
            string sql = "SELECT st_sifra, st_naziv FROM sif_tip GROUP by st_sifra, st_naziv";

            command.CommandText = sql;

            rdr = command.ExecuteReader();

            while (rdr.Read())
            {
                if (rdr["st_sifra"] != DBNull.Value)
                {
                    svi.Add(rdr["st_sifra"]);
                    svi.Add(rdr["st_naziv"]);
                }
            }

            // An empty table yields one pair of empty strings instead of an empty list.
            if (svi.Count < 1)
            {
                svi.Add("");
                svi.Add("");
            }

            db.conn.Close();
            GC.Collect();

            return svi;
        }
    }
}
