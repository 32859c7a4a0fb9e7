using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using Tortara.Command;
using Xunit;

// Every test works on the one device database file next to Tortara.exe, so tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tortara.Tests
{
    /// <summary>
    /// A fresh device database for each test: the empty Command\Tortara.sdf the build makes from
    /// the schema, copied next to Tortara.exe in the test folder, where DBConnect opens it.
    /// </summary>
    public abstract class SaBazom
    {
        protected static readonly string Folder = Path.GetDirectoryName(typeof(DBConnect).Assembly.Location);

        protected SaBazom()
        {
            string komanda = Path.Combine(Folder, "Command");
            Directory.CreateDirectory(komanda);
            File.Copy(Path.Combine(komanda, "Tortara.empty.sdf"), Path.Combine(komanda, "Tortara.sdf"), true);
        }

        /// <summary>Runs one statement on the device database; values are @p0, @p1, ...</summary>
        protected static int Sql(string sql, params object[] vrednosti)
        {
            DBConnect db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < vrednosti.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, vrednosti[i]);
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                db.conn.Close();
            }
        }

        protected static void Artikal(string sifra, string naziv, string cena, string dob = "00001", string proi = "", string prodval = "0", string prodrab = "0", string dinamik = "0")
        {
            Sql("INSERT INTO roba (ro_sifra, ro_naziv, ro_jm, ro_cena, ro_magacin, ro_siftar, ro_tp, ro_pak, ro_kol, ro_dob, ro_tip, ro_sifproi, ro_prodval, ro_prodrab, ro_dinamik, ro_raf, ro_vpkol) " +
                "VALUES (@p0, @p1, 'KOM', @p2, '01', '67', '1.0000', '6.0000', '10', @p3, 'T1', @p4, @p5, @p6, @p7, 'R3', '4')",
                sifra, naziv, cena, dob, proi, prodval, prodrab, dinamik);
        }
    }
}
