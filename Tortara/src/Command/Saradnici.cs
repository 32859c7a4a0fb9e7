/*
 * Writes partner rows (code, name, person) to the sarad table and looks up a partner code by its
 * person value, using SQL Server Compact. add inserts each triple from a flat ArrayList through
 * one reusable parameterized command, and nadji runs a single parameterized select. Each method
 * opens its own DBConnect, kept in a field, and closes it before returning.
 */
using System;
using System.Collections;
using System.Data;
using Tortara.V3.Header;
using System.Data.SqlServerCe;
using Microsoft.Win32;
using System.Windows.Forms;
using Tortara.Code;

namespace Tortara.Command
{
    public class Saradnici
    {
        private SqlCeParameter param = new SqlCeParameter();
        private PasswordEncode pe = new PasswordEncode();
        private string status = "";
        private string sql = "";
        private DBConnect db;
        private DataTable dt;
        private SqlCeCommand command;
        private SqlCeDataReader rdr;

        /// <summary>
        /// Input is a flat list of code, name and person triples. On an exception the status is
        /// set to "".
        /// </summary>
        public string add(ArrayList aSarad)
        {
            try
            {
                this.db = new DBConnect();
                db.conn.Open();
                var comand1 = db.conn.CreateCommand();

                SqlCeParameter param1 = new SqlCeParameter();
                param1.ParameterName = "@sarad1";

                SqlCeParameter param2 = new SqlCeParameter();
                param2.ParameterName = "@sarad2";

                SqlCeParameter param3 = new SqlCeParameter();
                param3.ParameterName = "@sarad3";

                // A count not divisible by three makes an index throw on the last pass. Triples
                // inserted before that stay in the table, since no transaction is used here.
                for (int i = 0; i < aSarad.Count; i += 3)
                {
                    param1.Value = aSarad[i].ToString();
                    param2.Value = aSarad[i + 1].ToString();
                    param3.Value = aSarad[i + 2].ToString();

                    // Parameters are bound to the command once, and only their values change on
                    // later passes.
                    if (i == 0)
                    {
                        comand1.Parameters.Add(param1);
                        comand1.Parameters.Add(param2);
                        comand1.Parameters.Add(param3);
                    }
                    this.sql = "Insert into sarad(sr_sifra, sr_naziv, sr_lice) values (@sarad1, @sarad2, @sarad3)";
                    comand1.CommandText = sql;

                    comand1.ExecuteNonQuery();
                }
                this.status = "1";
                this.db.conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
                this.status = "";
            }
            finally
            {
                // Close runs again here even after success. Any exception it raises is swallowed,
                // so the status already set is what gets returned.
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

        /// <summary>
        /// Returns the sr_sifra of the first row whose sr_lice matches, or "" when none does. A
        /// null person is searched as "".
        /// </summary>
        public string nadji(string lice) 
        {
            this.db = new DBConnect();
            this.db.conn.Open();

            string sr_sifra = "";

            string sql = "SELECT sr_sifra FROM sarad WHERE sr_lice = @lice";

            command = db.conn.CreateCommand();

            command.CommandText = sql;
            command.Parameters.AddWithValue("@lice", lice ?? "");

            rdr = command.ExecuteReader();

            if(rdr.Read())
                sr_sifra = rdr[0].ToString();
            else
                sr_sifra = "";

            db.conn.Close();
            GC.Collect();

            return sr_sifra;
        }

    }
}
