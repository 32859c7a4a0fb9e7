using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;

namespace Tortara.Command
{
    /// <summary>
    /// The connection to the device database Command\Tortara.sdf in the program folder. It is not
    /// opened here; callers open and close it.
    /// </summary>
    public class DBConnect
    {
        public SqlCeConnection conn;

        public DBConnect()
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            conn = new SqlCeConnection("Data Source=" + path + "\\Command\\Tortara.sdf");
        }
    }
}
