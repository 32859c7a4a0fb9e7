/*
 * Deletes and bulk-inserts rows of bar_kod in the device database. Each call creates its own
 * DBConnect, opens it, runs its statements on one command and closes the connection in finally, so
 * no connection stays open between calls.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Barcodes of the items (bar_kod: bc_barkod, bc_sifart, bc_kol).
    /// </summary>
    public class Barkodovi
    {
        /// <summary>
        /// Replaced by a new DBConnect at the start of each call, so calls share no connection.
        /// </summary>
        private DBConnect db;

        /// <summary>
        /// Deletes the barcodes of the items with codes from od to do; "0" and "0" delete all.
        /// Returns "1", or "0" on an error.
        /// </summary>
        public string delete(string od, string @do)
        {
            // Starts at "0" so that any exception leaves "0"; the exception text is dropped.
            string status = "0";
            db = new DBConnect();
            try
            {
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                // Only the pair "0", "0" clears the table; od "0" with do "500" takes the range
                // branch.
                if ("0".Equals(od) && "0".Equals(@do))
                {
                    cmd.CommandText = "DELETE FROM bar_kod";
                }
                else
                {
                    cmd.CommandText = "DELETE FROM bar_kod WHERE bc_sifart BETWEEN @odSifre AND @doSifre";
                    cmd.Parameters.AddWithValue("@odSifre", od ?? "");
                    cmd.Parameters.AddWithValue("@doSifre", @do ?? "");
                }
                cmd.ExecuteNonQuery();
                status = "1";
            }
            catch (Exception e)
            {
                e.ToString();
            }
            finally
            {
                db.conn.Close();
            }
            return status;
        }

        /// <summary>
        /// Inserts barcodes from a flat list of triples: barcode, item code, quantity. Returns "1",
        /// or the exception text.
        /// </summary>
        public string add(ArrayList aBarKod)
        {
            string status = "";
            db = new DBConnect();
            try
            {
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                // The three parameters are built once and reused; only their values change from
                // row to row.
                SqlCeParameter p1 = new SqlCeParameter();
                p1.ParameterName = "@bar1";
                SqlCeParameter p2 = new SqlCeParameter();
                p2.ParameterName = "@bar2";
                SqlCeParameter p3 = new SqlCeParameter();
                p3.ParameterName = "@bar3";
                cmd.Parameters.Add(p1);
                cmd.Parameters.Add(p2);
                cmd.Parameters.Add(p3);
                cmd.CommandText = "INSERT INTO bar_kod(bc_barkod, bc_sifart, bc_kol) values (@bar1, @bar2, @bar3)";
                // With 7 values, rows are inserted at i = 0 and i = 3; at i = 6, 8 is not below 7,
                // so the last value is ignored.
                for (int i = 0; i + 2 < aBarKod.Count; i += 3)
                {
                    p1.Value = Convert.ToString(aBarKod[i]);
                    p2.Value = Convert.ToString(aBarKod[i + 1]);
                    p3.Value = Convert.ToString(aBarKod[i + 2]);
                    cmd.ExecuteNonQuery();
                }
                status = "1";
            }
            catch (Exception e)
            {
                // No transaction is used, so triples inserted before a failure stay in the table.
                status = e.ToString();
            }
            finally
            {
                db.conn.Close();
            }
            return status;
        }
    }
}
