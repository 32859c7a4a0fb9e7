/*
 * Reads the popis table through a connection the constructor opens. lista returns a flat list of
 * values per row, and listaDataGrid joins popis with roba into a DataTable for display. Each
 * method closes the connection when done.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Tortara.Command;
using System.Data;
using System.Web.Services.Description;
using System.Collections;


namespace MeldaLix.Command
{
    public class NadjiPListu
    {
        public DBConnect db;
        private SqlCeParameter param;
        private SqlCeCommand command;
        private String sql = "";
        private DataTable dt;
        private SqlCeDataReader rdr;

        public NadjiPListu()
        {
            param = new SqlCeParameter();
            db = new DBConnect();
            db.conn.Open();
            command = db.conn.CreateCommand();
        }
        public ArrayList lista()
        {
            // Results are flattened to three entries per row (code as string, quantity, list
            // number), so a caller reads them in steps of three.
            ArrayList lista = new ArrayList();
            sql = "SELECT pl_sifra, pl_kol, pl_lista, pl_marker FROM popis";
            command.CommandText = sql;
            rdr = command.ExecuteReader();

            while (rdr.Read())
            {
                // Rows whose pl_sifra is null are skipped and add nothing to the list.
                if ((rdr["pl_sifra"]) != DBNull.Value)
                {
                    lista.Add(rdr["pl_sifra"].ToString());
                    lista.Add(rdr["pl_kol"]);
                    lista.Add(rdr["pl_lista"]);

                }
            }
            db.conn.Close();

            return lista;
        }
        public DataTable listaDataGrid()
        {
            // This is an inner join, so popis rows whose code has no match in roba are left out of
            // the table.
            sql = "SELECT ro_sifra, ro_naziv, ro_cena, pl_kol, pl_marker FROM roba, popis WHERE pl_sifra = ro_sifra";
            command.CommandText = sql;
            dt = new DataTable();
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(command);
            adapter.Fill(dt);
            db.conn.Close();
            return dt;
        }

    }
}
