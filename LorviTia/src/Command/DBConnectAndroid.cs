using System.Data.SQLite;
using System.IO;

namespace LorviTia.Command
{
    /// <summary>
    /// Konekcija na Android bazu .\Command\belmevan&lt;naziv&gt;.sqlite; pozivalac je otvara i zatvara.
    /// "bk" + deviceID je radna kopija belmevanbk&lt;deviceID&gt;.sqlite.
    /// </summary>
    public class DBConnectAndroid
    {
        public SQLiteConnection conn;

        public DBConnectAndroid(string naziv)
        {
            conn = new SQLiteConnection("Data Source=" + Path.Combine("Command", "belmevan" + naziv + ".sqlite"));
        }
    }
}
