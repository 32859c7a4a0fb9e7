using System.Data.SqlServerCe;
using System.IO;

namespace LorviTia.Command
{
    /// <summary>
    /// Konekcija na bazu uredjaja .\Command\Tortara&lt;naziv&gt;.sdf; pozivalac je otvara i zatvara.
    /// "bk" + deviceID je radna kopija TortaraBK&lt;deviceID&gt;.sdf, "bk" sam sablon TortaraBK.sdf.
    /// </summary>
    public class DBConnect
    {
        public SqlCeConnection conn;

        public DBConnect(string naziv)
        {
            if (naziv.StartsWith("bk")) naziv = "BK" + naziv.Substring(2);
            conn = new SqlCeConnection("Data Source=" + Path.Combine("Command", "Tortara" + naziv + ".sdf"));
        }
    }
}
