using System;
using System.Collections;
using System.Data.SqlServerCe;

namespace Tortara.Command
{
    /// <summary>
    /// Customers' shops (mpobjekt: mo_sifkom, mo_sifobj, mo_adresa, mo_telefon, mo_mesto).
    /// </summary>
    public class MPObjekt
    {
        private DBConnect db;

        /// <summary>
        /// The customer's shops as pairs in a flat list: shop code, address and place.
        /// </summary>
        public ArrayList MPO(string sifKom)
        {
            ArrayList al = new ArrayList();
            db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT mo_sifobj, mo_adresa, mo_mesto FROM mpobjekt WHERE mo_sifkom = @sifkom ORDER BY mo_sifobj";
                cmd.Parameters.AddWithValue("@sifkom", sifKom ?? "");
                SqlCeDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr["mo_sifobj"] != DBNull.Value)
                    {
                        al.Add(rdr["mo_sifobj"].ToString().Trim());
                        al.Add((rdr["mo_adresa"].ToString().Trim() + " " + rdr["mo_mesto"].ToString().Trim()).Trim());
                    }
                }
            }
            finally
            {
                db.conn.Close();
            }
            return al;
        }

        /// <summary>
        /// Deletes the shops of the customers with codes from od to do, or of the customer with
        /// this PIB when pib is not "0"; "0", "0" and "0" delete all. Returns "1", or "0" on an
        /// error.
        /// </summary>
        public string delete(string od, string @do, string pib)
        {
            string status = "0";
            db = new DBConnect();
            try
            {
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                if (!"0".Equals(pib))
                {
                    cmd.CommandText = "DELETE FROM mpobjekt WHERE mo_sifkom in (Select km_sifra FROM komit WHERE km_pib = @pib)";
                    cmd.Parameters.AddWithValue("@pib", pib ?? "");
                }
                else if ("0".Equals(od) && "0".Equals(@do))
                {
                    cmd.CommandText = "DELETE FROM mpobjekt";
                }
                else
                {
                    cmd.CommandText = "DELETE FROM mpobjekt WHERE mo_sifkom BETWEEN @odSifre AND @doSifre";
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
        /// Inserts shops from a flat list, five values per shop: customer, shop code, address,
        /// phone, place. Returns "1", or the exception text.
        /// </summary>
        public string add(ArrayList aMPObjekt)
        {
            string status = "";
            db = new DBConnect();
            try
            {
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                SqlCeParameter[] p = new SqlCeParameter[5];
                for (int j = 0; j < 5; j++)
                {
                    p[j] = new SqlCeParameter();
                    p[j].ParameterName = "@obj" + (j + 1);
                    cmd.Parameters.Add(p[j]);
                }
                cmd.CommandText = "Insert into mpobjekt (mo_sifkom, mo_sifobj, mo_adresa, mo_telefon, mo_mesto) values (@obj1, @obj2, @obj3, @obj4, @obj5)";
                for (int i = 0; i + 4 < aMPObjekt.Count; i += 5)
                {
                    for (int j = 0; j < 5; j++)
                        p[j].Value = Convert.ToString(aMPObjekt[i + j]);
                    cmd.ExecuteNonQuery();
                }
                status = "1";
            }
            catch (Exception e)
            {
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
