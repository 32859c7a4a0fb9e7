/*
 * Inserts one row into the popis table per add call, using a connection the constructor opens and
 * keeps open for the instance's lifetime. Item code, quantity, marker and price are sent as named
 * parameters, while the pl_lista column gets a value written into the SQL text.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Tortara.Command;

namespace MeldaLix.Command
{
    public class DodajPopisStavku
    {
        public DBConnect db;
        private SqlCeCommand insCmd;
        private String sql;

        public DodajPopisStavku()
        {
            db = new DBConnect();
            db.conn.Open();
            insCmd = db.conn.CreateCommand();
        }
        public void add(String sifra, String kol, int lista, String marker, String cena)
        {
            SqlCeParameter param1 = new SqlCeParameter();
            param1.ParameterName = "@sifra";
            param1.Value = sifra;
            SqlCeParameter param2 = new SqlCeParameter();
            param2.ParameterName = "@kol";
            param2.Value = kol;
            SqlCeParameter param3 = new SqlCeParameter();
            param3.ParameterName = "@marker";
            param3.Value = marker;
            SqlCeParameter param4 = new SqlCeParameter();
            param4.ParameterName = "@cena";
            param4.Value = cena;
            // Only pl_lista is built into the SQL text; the other four columns are bound through
            // the parameters created above.
            sql = "INSERT into popis(pl_sifra, pl_kol, pl_lista, pl_marker, pl_cena) values(@sifra, @kol, '" + 1 + "', @marker, @cena)";
            // A new command is created on each call, so its parameter collection starts empty and
            // all four parameters are attached every time.
            insCmd = db.conn.CreateCommand();
            if (insCmd.Parameters.Count == 0)
            {
                insCmd.Parameters.Add(param1);
                insCmd.Parameters.Add(param2);
                insCmd.Parameters.Add(param3);
                insCmd.Parameters.Add(param4);
            }
            insCmd.CommandText = sql;
            insCmd.ExecuteNonQuery();

        }        
    }
}
