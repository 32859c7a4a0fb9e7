using System;
using System.IO;

namespace Tortara.Code
{
    /// <summary>
    /// Single-instance guard: the first instance of a program name holds a lock on the file
    /// &lt;name&gt;.lock in the temporary folder until it is disposed; a later instance sees
    /// IsFirstInstance false. The lock is the system's, so it ends with the process.
    /// </summary>
    public class AppExecutionManager : IDisposable
    {
        private FileStream brava;
        private bool prvi;

        public AppExecutionManager(string appName)
        {
            try
            {
                brava = new FileStream(Path.Combine(Path.GetTempPath(), appName + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                brava.Lock(0, 1);
                prvi = true;
            }
            catch (IOException e)
            {
                e.ToString();
                prvi = false;
            }
        }

        public bool IsFirstInstance
        {
            get { return prvi; }
        }

        public void Dispose()
        {
            if (brava == null)
                return;
            if (prvi)
                brava.Unlock(0, 1);
            brava.Close();
            brava = null;
        }
    }
}
