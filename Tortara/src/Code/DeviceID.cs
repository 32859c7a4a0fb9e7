using System;
using System.IO;

namespace Tortara.Code
{
    /// <summary>
    /// The id of this machine: the system's machine id where the system keeps one
    /// (/etc/machine-id), otherwise the machine name. It stays the same from start to start.
    /// </summary>
    public class DeviceID
    {
        public string GetDeviceID()
        {
            string[] datoteke = { "/etc/machine-id", "/var/lib/dbus/machine-id" };
            foreach (string d in datoteke)
            {
                try
                {
                    if (File.Exists(d))
                    {
                        string id = File.ReadAllText(d).Trim();
                        if (id.Length > 0)
                            return id.ToUpper();
                    }
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }
            return Environment.MachineName.ToUpper();
        }
    }
}
