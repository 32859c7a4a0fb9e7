/*
 * Removes rows with repeated keys from roba, bar_kod and mpobjekt in the SQL CE database, and from
 * roba and bar_kod in the SQLite database of the same device. On SQL CE, each repeated set is read
 * into a DataTable, deleted, and one copy written back. The final pass, on ro_naziv, deletes
 * without writing back. On SQLite each delete keeps the lowest rowid per key. Both return true
 * only when every statement ran, and otherwise log the exception.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SQLite;
using System.Windows.Forms;

namespace LorviTia.Command
{
    public class ObrisiLosePodatke
    {
        DBConnect db;
        DBConnectAndroid dbA;
        String sql;
        bool prosloBrisanje = false;
        Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();

        public bool obrisi(String deviceID)
        {
            try
            {
                db = new DBConnect("bk" + deviceID);
                db.conn.Open();

                SqlCeCommand cmd = db.conn.CreateCommand();
                
                // Each delete removes every copy of a repeated key; the copies are read first and
                // one of each is written back.
                DataTable duple = procitajDuple(cmd, "roba", "ro_sifra");
                // Grouping on ro_sifra makes MAX(ro_sifra) the repeated code itself, so IN matches
                // every row carrying that code.
                sql = "DELETE FROM roba WHERE ro_sifra IN(SELECT MAX(ro_sifra) FROM roba GROUP BY ro_sifra HAVING COUNT(*)>1 )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                vratiPoJedan(cmd, duple, "ro_sifra");

                duple = procitajDuple(cmd, "bar_kod", "bc_barkod");
                sql = "DELETE FROM bar_kod WHERE bc_barkod IN(SELECT MAX(bc_barkod) FROM bar_kod GROUP BY bc_barkod HAVING COUNT(*)>1 )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                vratiPoJedan(cmd, duple, "bc_barkod");

                // Shops are grouped on the expression mo_sifkom+mo_sifobj rather than on either
                // column alone, so two shops whose codes join to the same text are both deleted;
                // each shop is written back by its two columns.
                duple = procitajDuple(cmd, "mpobjekt", "mo_sifkom+mo_sifobj");
                sql = "DELETE FROM mpobjekt WHERE mo_sifkom+mo_sifobj IN(SELECT MAX(mo_sifkom+mo_sifobj) FROM mpobjekt GROUP BY mo_sifkom+mo_sifobj HAVING COUNT(*)>1 )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                vratiPoJedan(cmd, duple, "mo_sifkom", "mo_sifobj");

                // This pass runs after the code passes and reads nothing back, so every row whose
                // ro_naziv occurs more than once is removed, including rows just restored by
                // vratiPoJedan.
                sql = "DELETE FROM roba WHERE ro_naziv IN(SELECT MAX(ro_naziv) FROM roba GROUP BY ro_naziv HAVING COUNT(*)>1 )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                prosloBrisanje = true;
                db.conn.Close();
            }
            catch (Exception e)
            {
                // The exception text goes to fn.upisiLog with a prefix, and false is returned
                // instead of rethrowing.
                fn.upisiLog("Brisanje losih podataka: " + e.ToString(), "");
                prosloBrisanje = false;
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

            return prosloBrisanje;
            
        }

        /// <summary>
        /// The rows whose key repeats, read before the delete that removes them all (SQL CE has no
        /// row id to keep one copy by).
        /// </summary>
        private DataTable procitajDuple(SqlCeCommand cmd, String tabela, String kljuc)
        {
            DataTable duple = new DataTable();
            // The table and the key are pasted into the SQL text, so kljuc may be an expression
            // such as mo_sifkom+mo_sifobj as well as a column name.
            cmd.CommandText = "SELECT * FROM " + tabela + " WHERE " + kljuc + " IN(SELECT " + kljuc + " FROM " + tabela + " GROUP BY " + kljuc + " HAVING COUNT(*)>1 )";
            new SqlCeDataAdapter(cmd).Fill(duple);
            // TableName carries the table name to vratiPoJedan, which uses it as the INSERT
            // target.
            duple.TableName = tabela;
            return duple;
        }

        /// <summary>
        /// Writes back the first of the read rows for each key (case ignored, as SQL CE compares).
        /// </summary>
        private void vratiPoJedan(SqlCeCommand cmd, DataTable duple, params String[] kljuc)
        {
            // Holds the keys already written back, each made of the trimmed, upper-cased key
            // values joined with "\n". Rows with ro_sifra "a1 " and "A1" both give "A1\n", so only
            // the first is inserted. Shops ("1","23") and ("12","3") give "1\n23\n" and "12\n3\n",
            // so both are written back.
            ArrayList vraceni = new ArrayList();
            foreach (DataRow red in duple.Rows)
            {
                String vrednost = "";
                foreach (String k in kljuc)
                    vrednost = vrednost + red[k].ToString().Trim().ToUpper() + "\n";
                if (vraceni.Contains(vrednost))
                    continue;
                vraceni.Add(vrednost);

                String kolone = "", parametri = "";
                // Parameter names follow column ordinals (@p0, @p1, ...) and each row adds the
                // full set, so they are cleared per row. The final Clear leaves the shared command
                // empty for the next statement in obrisi.
                cmd.Parameters.Clear();
                foreach (DataColumn kolona in duple.Columns)
                {
                    kolone = kolone + (kolone.Equals("") ? "" : ", ") + kolona.ColumnName;
                    parametri = parametri + (parametri.Equals("") ? "" : ", ") + "@p" + kolona.Ordinal;
                    cmd.Parameters.AddWithValue("@p" + kolona.Ordinal, red[kolona]);
                }
                cmd.CommandText = "INSERT INTO " + duple.TableName + " (" + kolone + ") VALUES (" + parametri + ")";
                cmd.ExecuteNonQuery();
            }
            cmd.Parameters.Clear();
        }

        public bool obrisiAndroid(String deviceID)
        {
            try
            {
                dbA = new DBConnectAndroid("bk" + deviceID);
                dbA.conn.Open();

                SQLiteCommand cmd = dbA.conn.CreateCommand();

                // Keeps the lowest rowid for each ro_sifra and deletes the rest. IS NOT NULL
                // spares rows without a code, which GROUP BY would otherwise put into one group
                // and cut down to a single row.
                sql = "DELETE FROM roba WHERE ro_sifra IS NOT NULL AND rowid NOT IN(SELECT MIN(rowid) FROM roba GROUP BY ro_sifra )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "DELETE FROM bar_kod WHERE bc_barkod IS NOT NULL AND rowid NOT IN(SELECT MIN(rowid) FROM bar_kod GROUP BY bc_barkod )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "DELETE FROM roba WHERE ro_naziv IS NOT NULL AND rowid NOT IN(SELECT MIN(rowid) FROM roba GROUP BY ro_naziv )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                prosloBrisanje = true;
                dbA.conn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("Brisanje losih podataka: " + e.ToString(), "");
                prosloBrisanje = false;
            }
            finally
            {
                try
                {
                    dbA.conn.Close();
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }

            return prosloBrisanje;

        }
    }
}
