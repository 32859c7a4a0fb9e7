using System;
using System.Collections;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Changes document headers (rob_dok): the partner of the open document and the transfer mark
    /// (rd_prenos) of sent documents.
    /// </summary>
    public class IzmeniDokument
    {
        private DBConnect db;

        /// <summary>
        /// Sets the partner of the documents of this type and status; returns how many changed.
        /// </summary>
        public int update(string komit, string sifdok, string status)
        {
            int n = 0;
            db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "UPDATE rob_dok SET rd_kom = @komit WHERE rd_sifdok = @sifdok AND rd_status = @status";
                cmd.Parameters.AddWithValue("@komit", komit ?? "");
                cmd.Parameters.AddWithValue("@sifdok", sifdok ?? "");
                cmd.Parameters.AddWithValue("@status", status ?? "");
                n = cmd.ExecuteNonQuery();
            }
            finally
            {
                db.conn.Close();
            }
            return n;
        }

        /// <summary>
        /// Marks documents as sent (rd_prenos = today as ddMMyy), so the sending queries no longer
        /// pick them up. sifdok holds one or more two-character document codes ("1R", "0D0C").
        /// With a list, the documents with those numbers are marked; with null, every closed
        /// document (status '2') that waits to be sent. Returns how many were marked.
        /// </summary>
        public int izmeniPrenos(string sifdok, ArrayList brojeviDok)
        {
            int n = 0;
            db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                string kodovi = "";
                for (int i = 0; i + 1 < sifdok.Length; i += 2)
                {
                    kodovi = kodovi + (i > 0 ? ", " : "") + "@sifdok" + i;
                    cmd.Parameters.AddWithValue("@sifdok" + i, sifdok.Substring(i, 2));
                }
                cmd.Parameters.AddWithValue("@prenos", DateTime.Now.ToString("ddMMyy"));
                if (brojeviDok == null)
                {
                    cmd.CommandText = "UPDATE rob_dok SET rd_prenos = @prenos WHERE rd_sifdok in (" + kodovi + ") AND rd_status = '2' AND (rd_prenos is null OR rd_prenos = '')";
                    n = cmd.ExecuteNonQuery();
                }
                else
                {
                    SqlCeParameter broj = new SqlCeParameter();
                    broj.ParameterName = "@broj";
                    cmd.Parameters.Add(broj);
                    cmd.CommandText = "UPDATE rob_dok SET rd_prenos = @prenos WHERE rd_sifdok in (" + kodovi + ") AND rd_brojdok = @broj";
                    foreach (object b in brojeviDok)
                    {
                        broj.Value = Convert.ToString(b);
                        n += cmd.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                db.conn.Close();
            }
            return n;
        }
    }
}
