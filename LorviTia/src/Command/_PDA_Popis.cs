/*
 * Reads the popis table of the "Radna" database for a device: getPopis returns every row and
 * getBrojStavki a count. Each method opens its own connection and closes it before returning. Both
 * swallow exceptions and return whatever was gathered up to that point.
 */
using System;
using System.Text;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Collections;
using OpenNETCF.Desktop.Communication;

namespace LorviTia.Command
{
   public class _PDA_Popis
   {
        DBConnect db;         
        SqlCeCommand command;
        SqlCeDataReader rdr;
        SqlCeParameter param = new SqlCeParameter();
        
        String status = "";
        String sql = "";
        String id = "";
        
        public ArrayList getPopis(String deviceID)
        {
            // A flat list with four entries per row, in the order pl_sifra (string), pl_kol
            // (double), pl_lista (string), pl_cena (double). Two rows give eight entries, with the
            // second row starting at index 4.
            ArrayList aPopis = new ArrayList();
            try
            {
                db = new DBConnect("Radna" + deviceID);
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();

                sql = "Select pl_sifra, pl_kol, pl_lista, pl_cena FROM popis";

                cmd = db.conn.CreateCommand();
                cmd.CommandText = sql;
                
                rdr = cmd.ExecuteReader();

                // A NULL or a column of another type makes the typed getters throw, and the list
                // then holds only the rows read before it.
                while (rdr.Read())
                {
                    
                    aPopis.Add(rdr.GetString(0));
                    aPopis.Add(rdr.GetDouble(1));
                    aPopis.Add(rdr.GetString(2));
                    aPopis.Add(rdr.GetDouble(3));
                    
                }

                db.conn.Close();
                GC.Collect();

            }
            catch (Exception e)
            {
                e.ToString();
            }
            finally
            {
                try
                {
                    db.conn.Close();
                }
                catch(Exception e)
                {
                    e.ToString();
                }
            }
            return aPopis;
        }

        public int getBrojStavki(String deviceID)
        {
            int brojac = 0;
            try
            {
                db = new DBConnect("Radna" + deviceID);
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();

                // COUNT(pl_sifra) counts only rows whose pl_sifra is not NULL.
                sql = "Select count(pl_sifra) FROM popis";

                cmd = db.conn.CreateCommand();
                cmd.CommandText = sql;

                rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    brojac = rdr.GetInt32(0);
                }

                db.conn.Close();
                GC.Collect();

            }
            catch (Exception e)
            {
                e.ToString();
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

            // 0 comes back both for an empty table and for any failure.
            return brojac;
        }
    }
}
