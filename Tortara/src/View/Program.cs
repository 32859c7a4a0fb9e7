/*
 * Starts the Windows Mobile client. It first sets localized message-box captions and, if a process
 * ID was passed as the first argument, kills that process. A named execution manager then lets
 * only the first instance go on. That instance deletes the TortaraOLD.exe and TortaraNEW.exe files
 * left in the program folder and opens one of two login forms, depending on the OS version string.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Tortara.Command;
using Tortara.Code;
using System.IO;
using System.Diagnostics;
using OpenNETCF.Net.NetworkInformation;

namespace Tortara.View
{
    static class Program
    {
        private const string appName = "Tortara"; 
        private const int ALREADY_EXISTS = 183;
        /// <summary>
        /// Tick count taken at startup, in milliseconds, kept for other code in the assembly to
        /// read.
        /// </summary>
        internal static int startTicks;

        /// <summary> 
        /// The main entry point for the application. 
        /// </summary> 
        static void Main(string[] args)
        {
            MessageBoxManager.OK = "OK";
            MessageBoxManager.Cancel = "Otkaži";
            MessageBoxManager.Retry = "Ponovi";
            MessageBoxManager.Ignore = "Zanemari";
            MessageBoxManager.Abort = "Prekid";
            MessageBoxManager.Yes = "Da";
            MessageBoxManager.No = "Ne";
            

            try
            {
                // With no arguments, args[0] throws and the outer catch ignores it. A non-numeric
                // ID or a process that is not found is ignored by the inner catch.
                if (!args[0].Equals(null))
                {
                    try
                    {
                        Process p = Process.GetProcessById(int.Parse((args[0])));
                        p.Kill();
                    }
                    catch (Exception)
                    {
                    }
                }
                    
            }
            catch(Exception) 
            {
            }
            
            startTicks = System.Environment.TickCount;            
            using (AppExecutionManager app = new AppExecutionManager(appName)){
                
                // A second instance skips all of this and returns, so the application closes at
                // once.
                if (app.IsFirstInstance)
                {
                    string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    if (File.Exists(path + "\\TortaraOLD.exe"))
                        File.Delete(path + "\\TortaraOLD.exe");
                    if (File.Exists(path + "\\TortaraNEW.exe"))
                        File.Delete(path + "\\TortaraNEW.exe");

                        string osVersion = Environment.OSVersion.ToString();

                        // OS version strings that contain "7." show the version in a message box
                        // and then open Login2; every other version opens Login.
                        if (osVersion.Contains("7."))
                        {
                            MessageBox.Show(osVersion);
                            Application.Run(new Login2());
                        }
                        else
                            Application.Run(new Login());    
                }
            }
            
        }
    }
}
