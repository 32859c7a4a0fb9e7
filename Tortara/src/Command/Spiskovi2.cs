/*
 * Writes and reads rows of the predpr table in a SQL Server Compact database through one
 * connection and one shared command object. The constructor opens the connection. The two insert
 * methods replace the shared command with a fresh one, while the list and delete methods reuse
 * whichever command is current and reset its text and parameters. Several methods close the
 * connection when they finish, and only add reopens it, so call order decides whether the next
 * command finds an open connection.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    public class Spiskovi2
    {
        /// <summary>
        /// Owns the connection that every command in this class runs on.
        /// </summary>
        public DBConnect db;
        String sql = "";
        private SqlCeParameter param;
        /// <summary>
        /// Shared command. The inserts replace it, and the list and delete methods reuse the
        /// current one.
        /// </summary>
        SqlCeCommand insCmd;
        SqlCeDataReader rdr;
        DataTable dt;
        /// <summary>
        /// Result of the last obrisiListu call. It is set on both the success and the failure path.
        /// </summary>
        Boolean prosloBrisanje = false;

        /// <summary>
        /// Opens the connection once and creates a command, so the list and delete methods work
        /// even before any insert.
        /// </summary>
        public Spiskovi2()
        {
            param = new SqlCeParameter();
            this.db = new DBConnect();
            this.db.conn.Open();
            this.insCmd = db.conn.CreateCommand();

        }

        public void add(string sifra, string kol, string mpo, string dob, string brrac)
        {
            String pop1 = sifra;
            String pop2 = kol;
            String pop3 = mpo;
            String pop4 = dob;
            String pop5 = brrac;
            // Every row written by add gets this fixed sifdok value.
            String pop6 = "1L";

            SqlCeParameter p1 = new SqlCeParameter();
            p1.ParameterName = "@popis1";
            p1.Value = pop1;

            SqlCeParameter p2 = new SqlCeParameter();
            p2.ParameterName = "@popis2";
            p2.Value = pop2;

            SqlCeParameter p3 = new SqlCeParameter();
            p3.ParameterName = "@popis3";
            p3.Value = pop3;

            SqlCeParameter p4 = new SqlCeParameter();
            p4.ParameterName = "@popis4";
            p4.Value = pop4;

            SqlCeParameter p5 = new SqlCeParameter();
            p5.ParameterName = "@popis5";
            p5.Value = pop5;

            SqlCeParameter p6 = new SqlCeParameter();
            p6.ParameterName = "@popis6";
            p6.Value = pop6;

            // Reopens the connection if an earlier list or delete call closed it.
            if (db.conn.State == ConnectionState.Closed)
                db.conn.Open();

            this.sql = "INSERT into predpr(sifra, kolicina, mpo, dob, brrac, sifdok) values (@popis1, @popis2, @popis3 , @popis4, @popis5, @popis6)";

            // A new command starts with an empty parameter collection, so all six parameters are
            // added on each call.
            this.insCmd = db.conn.CreateCommand();
            if (this.insCmd.Parameters.Count == 0)
            {
                this.insCmd.Parameters.Add(p1);
                this.insCmd.Parameters.Add(p2);
                this.insCmd.Parameters.Add(p3);
                this.insCmd.Parameters.Add(p4);
                this.insCmd.Parameters.Add(p5);
                this.insCmd.Parameters.Add(p6);
            }

            insCmd.CommandText = sql;
            insCmd.ExecuteNonQuery();

        }

        /// <summary>
        /// Joins roba to predpr on ro_sifra = sifra and keeps rows whose dob and brrac match. A
        /// trailing space is appended to dob, so "123" is compared as "123 ". A null invoice number
        /// becomes "".
        /// </summary>
        public DataTable listaDataGrid(string dob, string brfakture) {
            this.sql = "SELECT ro_sifra, ro_naziv, ro_jm, kolicina, dob, mpo, brrac FROM roba, predpr WHERE ro_sifra = sifra AND dob = @dob AND brrac = @brrac ";
            this.insCmd.Parameters.Clear();
            this.insCmd.Parameters.Add(new SqlCeParameter("@dob", dob + " "));
            this.insCmd.Parameters.Add(new SqlCeParameter("@brrac", brfakture ?? ""));
            this.insCmd.CommandText = sql;
            this.dt = new DataTable();           
            SqlCeDataAdapter ap = new SqlCeDataAdapter(insCmd);
            // Fill runs the command whether or not the connection is currently open.
            ap.Fill(dt);
            // Leaves the connection closed, so the next command other than add needs it reopened.
            db.conn.Close();
            GC.Collect();
            return this.dt;
        }

        /// <summary>
        /// Returns 1 if the delete ran and 0 if any exception was thrown. Every row with that code
        /// and quantity is removed, so duplicate rows go together.
        /// </summary>
        public int obrisi(String sifra, String kol, String marker)
        {
            int fl = 0;
            try
            {
                this.sql = "DELETE FROM predpr WHERE sifra = @sifra AND kolicina = @kolicina ";

                this.insCmd.Parameters.Clear();
                this.insCmd.Parameters.Add(new SqlCeParameter("@sifra", sifra ?? ""));
                this.insCmd.Parameters.Add(new SqlCeParameter("@kolicina", kol ?? ""));
                this.insCmd.CommandText = sql;
                insCmd.ExecuteNonQuery();
                fl = 1;
            }
            catch (Exception e)
            {
                e.ToString();
                fl = 0;
            }

            return fl;

        }
        public void dodajStavku(string sifra, string kol, string dob, string mpo, string brrac)
        {

            SqlCeParameter popSifra = new SqlCeParameter();
            popSifra.ParameterName = "@popis1";
            popSifra.Value = sifra;

            SqlCeParameter popKol = new SqlCeParameter();
            popKol.ParameterName = "@popis2";
            popKol.Value = kol;

            SqlCeParameter popDob = new SqlCeParameter();
            popDob.ParameterName = "@popis3";
            popDob.Value = dob;

            SqlCeParameter popMPO = new SqlCeParameter();
            popMPO.ParameterName = "@popis4";
            popMPO.Value = mpo;

            SqlCeParameter popBrRac = new SqlCeParameter();
            popBrRac.ParameterName = "@popis5";
            popBrRac.Value = brrac;

            SqlCeParameter pop6 = new SqlCeParameter();
            pop6.ParameterName = "@popis6";
            pop6.Value = "1L";


            this.sql = "INSERT into predpr(sifra, kolicina, lista, dob, mpo, brrac, sifdok) values(@popis1, @popis2, '1', @popis3, @popis4, @popis5, @popis6)";

            this.insCmd = db.conn.CreateCommand();
            if (this.insCmd.Parameters.Count == 0)
            {
                this.insCmd.Parameters.Add(popSifra);
                this.insCmd.Parameters.Add(popKol);
                this.insCmd.Parameters.Add(popDob);
                this.insCmd.Parameters.Add(popMPO);
                this.insCmd.Parameters.Add(popBrRac);
                this.insCmd.Parameters.Add(pop6);

            }

            insCmd.CommandText = sql;
            insCmd.ExecuteNonQuery();

        }
        /// <summary>
        /// Flattens each row into six consecutive entries: sifra as a string, then kolicina, lista,
        /// dob, mpo and brrac as raw values, which may be DBNull. Two rows give twelve entries, and
        /// row i starts at index 6*i. Rows with a null sifra are skipped.
        /// </summary>
        public ArrayList popisnaLista()
        {
            ArrayList al = new ArrayList();

            this.sql = "SELECT sifra, kolicina, lista, dob, mpo, brrac FROM predpr";
            insCmd.CommandText = this.sql;
            rdr = insCmd.ExecuteReader();

            while (rdr.Read())
            {
                if (rdr["sifra"] != DBNull.Value)
                {
                    al.Add(rdr["sifra"].ToString());
                    al.Add(rdr["kolicina"]);
                    al.Add(rdr["lista"]);
                    al.Add(rdr["dob"]);
                    al.Add(rdr["mpo"]);
                    al.Add(rdr["brrac"]);

                }
            }
            // Closes the connection once reading ends, so later reads and deletes need it
            // reopened.
            db.conn.Close();

            return al;
        }

        /// <summary>
        /// Deletes every row in predpr and returns true on success or false if the delete threw.
        /// </summary>
        public bool obrisiListu()
        {
            try
            {
                this.sql = "DELETE from predpr";
                insCmd.CommandText = sql;
                insCmd.ExecuteNonQuery();

                this.prosloBrisanje = true;
                this.db.conn.Close();
                GC.Collect();
            }
            catch (Exception e)
            {
                e.ToString();
                this.prosloBrisanje = false;
            }
            finally
            {
                // Closes the connection again whatever happened, and discards any error the close
                // itself throws.
                try
                {
                    this.db.conn.Close();
                }
                catch (Exception e)
                { e.ToString(); }

            }
            return this.prosloBrisanje;

        }



    }
}
