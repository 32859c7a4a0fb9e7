/*
 * Deletes every row from a table whose name is passed in, opening and closing a connection on each
 * call. Returns "1" on success or the exception text on failure.
 */
using System;
using System.Data.SqlServerCe;
using System.Text.RegularExpressions;
using LorviTia.ADOX;


namespace LorviTia.Command
{
    public class ObrisiMaticnePodatke
    {
        //konekcija sa bazom
        private DBConnect db;

        private string sql;
        private string prosloBrisanje = "";

        //metoda za brisanje datih tabela u zavisnosti od prosledjenog parametra
        public string obrisiTabelu(string tabela)
        {
          try
             {
                 db = new DBConnect("bk");
                 db.conn.Open();

                 SqlCeCommand insCmd = db.conn.CreateCommand();

                 // Table names cannot be bound as parameters, so the name must be a plain
                 // identifier before it is joined into the SQL. Null becomes "" and fails, as does
                 // any name with a space or semicolon. The check runs after the connection opens,
                 // and finally still closes it.
                 if (!Regex.IsMatch(tabela ?? "", "^[A-Za-z_][A-Za-z0-9_]*$"))
                     throw new ArgumentException("Neispravan naziv tabele: " + tabela);

                 sql = "DELETE from " + tabela;

                 insCmd.CommandText = sql;

                 insCmd.ExecuteNonQuery();
                 prosloBrisanje = "1";
                 db.conn.Close();
       }
          catch (Exception ex)
          {
              prosloBrisanje = ex.ToString();
             
          }
          finally
        {
          try
          {
              db.conn.Close();
          }
          catch (Exception ex)
          {
              ex.ToString();
          }
        }
            return prosloBrisanje;
}
    }
}
