using System;
using System.Data.SqlServerCe;
using System.Data.SQLite;
using System.Windows.Forms;

namespace LorviTia.Command
{
    /// <summary>
    /// Removes duplicate goods, barcode and shop records from the device database named "bk" +
    /// deviceID.
    /// </summary>
    public class ObrisiLosePodatke
    {
        DBConnect db;
        DBConnectAndroid dbA;
        String sql;
        bool prosloBrisanje = false;
        Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();

        /// <summary>
        /// SQL Server Compact variant. Statements run one by one without a transaction, so deletes
        /// done before a failure stay; the failure is logged and false is returned.
        /// </summary>
        public bool obrisi(String deviceID)
        {
            try
            {
                db = new DBConnect("bk" + deviceID);
                db.conn.Open();

                SqlCeCommand cmd = db.conn.CreateCommand();
                
                sql = "DELETE FROM roba WHERE ro_sifra IN(SELECT MAX(ro_sifra) FROM roba GROUP BY ro_sifra HAVING COUNT(*)>1 )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "DELETE FROM bar_kod WHERE bc_barkod IN(SELECT MAX(bc_barkod) FROM bar_kod GROUP BY bc_barkod HAVING COUNT(*)>1 )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // Shops are grouped on the expression mo_sifkom+mo_sifobj rather than on either
                // column alone.
                sql = "DELETE FROM mpobjekt WHERE mo_sifkom+mo_sifobj IN(SELECT MAX(mo_sifkom+mo_sifobj) FROM mpobjekt GROUP BY mo_sifkom+mo_sifobj HAVING COUNT(*)>1 )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // This runs after the ro_sifra step, so it only sees the goods that step left.
                sql = "DELETE FROM roba WHERE ro_naziv IN(SELECT MAX(ro_naziv) FROM roba GROUP BY ro_naziv HAVING COUNT(*)>1 )";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                prosloBrisanje = true;
                db.conn.Close();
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
        /// SQLite variant for the same device database name, without the mpobjekt step. Same rules
        /// apply: no transaction, and failures are logged and return false.
        /// </summary>
        public bool obrisiAndroid(String deviceID)
        {
            try
            {
                dbA = new DBConnectAndroid("bk" + deviceID);
                dbA.conn.Open();

                SQLiteCommand cmd = dbA.conn.CreateCommand();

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
