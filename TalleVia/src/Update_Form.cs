/*
 * Downloads a new Tortara program or database over HTTP, puts it in place of the old one, then
 * restarts Tortara.exe. Update_Form_Load picks a mode from the arguments, fills the shared
 * Parametri URL and file name, and starts the background worker. backgroundWorker1_DoWork streams
 * that URL to the file and reports progress. backgroundWorker1_RunWorkerCompleted then either
 * queues the next download or renames files and relaunches the program. Update mode fetches two
 * files in turn, the executable and then its config; database mode fetches one .sdf file.
 */
using System;
using System.Windows.Forms;
using OpenNETCF.ComponentModel;
using System.Net;
using System.IO;
using System.Diagnostics;
namespace TalleVia {
    public partial class Update_Form : Form {

        BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Written by DoWork on the worker thread and read by RunWorkerCompleted after it; Load
        /// resets it to false before each start, and false there means the download failed.
        /// </summary>
        private bool successDownload = false;
        /// <summary>
        /// Holds the URL and target path of the current download; both must be set before
        /// RunWorkerAsync, because DoWork reads them here rather than taking an argument.
        /// </summary>
        private static class Parametri {
            private static string sUrlPath;
            private static string sFileName;

            public static string url {
                get { return sUrlPath; }
                set { sUrlPath = value; }
            }
            public static string fileName {
                get { return sFileName; }
                set { sFileName = value; }
            }

        }

        string[] args;
        /// <summary>
        /// Counts the downloads left in update mode: the executable, then its config. Load lowers
        /// it to 1 in database mode, where RunWorkerCompleted never reads it.
        /// </summary>
        private int iFilesToDownload = 2;
        /// <summary>
        /// Host for update downloads, read from the UpdateHost app setting, with a built-in host
        /// used when the setting is absent.
        /// </summary>
        private string sUpdateHost = System.Configuration.ConfigurationManager.AppSettings["UpdateHost"] ?? "www.belmevan.example";
        /// <summary>
        /// Folder of the running assembly; every downloaded or renamed file lives in it or in its
        /// Command subfolder.
        /// </summary>
        private string sCurrentDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// args[0] is either a database host or a value containing "true"; args[1] is the database
        /// name suffix, used only in database mode.
        /// </summary>
        public Update_Form(string[] args) {
            InitializeComponent();
            this.args = args;

            backgroundWorker1 = new BackgroundWorker(this);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
        }

        private void Update_Form_Load(object sender, EventArgs e) {
            string sCurrentDir;
            if (args.Length > 0 && !args[0].Equals("") && !args[0].Contains("true")) {


                iFilesToDownload = 1;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                sCurrentDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                Parametri.url = "http://" + args[0] + "/Tortara" + args[1] + ".sdf";

                Parametri.fileName = sCurrentDir + "\\Command\\Tortara" + args[1] + ".sdf";

                // Leftovers from an earlier run are deleted so the download starts fresh and the
                // later move to TortaraOLD.sdf has a free target, since File.Move throws when the
                // destination exists.
                if (File.Exists(Parametri.fileName)) {
                    File.Delete(Parametri.fileName);
                }
                if (File.Exists(sCurrentDir + "\\Command\\TortaraOLD.sdf")) {
                    File.Delete(sCurrentDir + "\\Command\\TortaraOLD.sdf");
                }

                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                System.Threading.Thread.Sleep(1500);
                successDownload = false;
                this.progressBarDownload.Visible = true;
                this.labelDownloadedKB.Visible = true;
                backgroundWorker1.RunWorkerAsync();
            } else {//update

                // Update mode: fetch the new executable as TortaraNEW.exe; its config follows once
                // this download completes.
                sCurrentDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                Parametri.url = "http://" + sUpdateHost + "//download/Tortara/Update/Tortara.exe";
                Parametri.fileName = sCurrentDir + "\\TortaraNEW.exe";

                if (File.Exists(Parametri.fileName)) {
                    File.Delete(Parametri.fileName);
                }
                // TortaraOLD.exe must not exist, because the final swap moves the current
                // Tortara.exe to that name.
                if (File.Exists(sCurrentDir + "\\TortaraOLD.exe")) {
                    File.Delete(sCurrentDir + "\\TortaraOLD.exe");
                }

                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                System.Threading.Thread.Sleep(1500);
                successDownload = false;
                this.progressBarDownload.Visible = true;
                this.labelDownloadedKB.Visible = true;
                backgroundWorker1.RunWorkerAsync();
            }

        }

        /// <summary>
        /// Runs for each chunk DoWork reports; UserState carries the preformatted KB and percent
        /// text.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            this.progressBarDownload.Value = e.ProgressPercentage;
            this.labelDownloadedKB.Text = (string)e.UserState;
        }

        /// <summary>
        /// Picks the next step from successDownload and from the same argument test as Load,
        /// inverted so that true here means update mode.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (successDownload) {
                if (args.Length == 0 || args[0].Equals("") || args[0].Contains("true")) {
                    
                    // Example: it starts at 2; after the executable it becomes 1, so the config is
                    // fetched next; after the config it is 0 and the swap runs.
                    iFilesToDownload--;

                    Cursor.Current = Cursors.Default;

                    this.progressBarDownload.Visible = false;

                    this.labelDownloadedKB.Visible = false;

                    try {
                        if (iFilesToDownload > 0) {
                            Parametri.url = "http://" + sUpdateHost + "//download/Tortara/Update/Tortara.exe.config";
                            Parametri.fileName = sCurrentDir + "\\TortaraNEW.exe.config";
                            backgroundWorker1.RunWorkerAsync();
                        } else {

                            // The swap runs only after both new files are on disk. The config is
                            // replaced first, then the old executable is kept as TortaraOLD.exe
                            // before the new one takes its name. An exception at any step shows
                            // the failure message and exits.
                            File.Delete(sCurrentDir + "\\Tortara.exe.config");

                            File.Move(sCurrentDir + "\\TortaraNEW.exe.config", sCurrentDir + "\\Tortara.exe.config");

                            File.Move(sCurrentDir + "\\Tortara.exe", sCurrentDir + "\\TortaraOLD.exe");

                            File.Move(sCurrentDir + "\\TortaraNEW.exe", sCurrentDir + "\\Tortara.exe");

                            MessageBox.Show("Nadogradnja zavrsena");
                            Process.Start(Path.Combine(sCurrentDir, "Tortara.exe"), "");

                            Application.Exit();

                        }
                    } catch (Exception) {
                        MessageBox.Show("Nadogradnja nije uspela! Restartujte uredjaj i pokušajte ponovo.");
                        Application.Exit();
                    }
                  
                } else {
                    // Database mode: the current Tortara.sdf is kept as TortaraOLD.sdf and the
                    // downloaded file takes its name. Load already deleted any old TortaraOLD.sdf,
                    // so this move has a free target.
                    File.Move(sCurrentDir + "\\Command\\Tortara.sdf", sCurrentDir + "\\Command\\TortaraOLD.sdf");

                    File.Move(sCurrentDir + "\\Command\\Tortara" + args[1] + ".sdf", sCurrentDir + "\\Command\\Tortara.sdf");

                    MessageBox.Show("Baza preuzeta");
                    
                    Process.Start(Path.Combine(sCurrentDir, "Tortara.exe"), "");

                    Application.Exit();
                }

            } else {
                MessageBox.Show("Nadogradnja nije uspela! Restartujte uredjaj i pokušajte ponovo.");
                Application.Exit();
            }
        }
        /// <summary>
        /// Streams Parametri.url into Parametri.fileName in 10 KB chunks, overwriting any existing
        /// file, with a 15 second request timeout.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = (BackgroundWorker)sender;
            HttpWebRequest webR = null;
            WebResponse webRes = null;
            Stream stre = null;
            FileStream fstr = null;
            try {
                webR = (HttpWebRequest)WebRequest.Create(Parametri.url);
                webR.Method = "GET";
                webR.Timeout = 15000;
                webRes = webR.GetResponse();
                stre = webRes.GetResponseStream();

                fstr = File.Open(Parametri.fileName, FileMode.Create, FileAccess.Write, FileShare.None);

                int buffSize = 10 * 1024;
                byte[] buff = new byte[buffSize];
                int reads = 0;
                int totalBytesRead = 0;
                long totalLength = webRes.ContentLength;
                double percentDone;
                while ((reads = stre.Read(buff, 0, buffSize)) > 0) {
                    totalBytesRead += reads;
                    fstr.Write(buff, 0, reads);
                    // Example: with a ContentLength of 204800 and a first read of 10240 bytes,
                    // percentDone is 0.05, so the report is 5 with the text "Preuzeto 10/200KB
                    // 5%".
                    percentDone = Convert.ToDouble(totalBytesRead) / Convert.ToDouble(totalLength);
                    worker.ReportProgress((int)(percentDone * 100), "Preuzeto " + totalBytesRead / 1024 + "/" + (int)totalLength / 1024 + "KB " + (int)(percentDone * 100) + "%");
                }
                successDownload = true;
            } catch (Exception ex) {

                // This handler runs on the worker thread, so hiding the progress controls is
                // handed to the form's thread through Invoke.
                this.Invoke(new EventHandler(HideDownloadProgress));

                MessageBox.Show(ex.ToString());
                successDownload = false;

            } finally {

                if (null != stre)
                    stre.Close();
                if (null != webRes)
                    webRes.Close();
                if (null != fstr)
                    fstr.Close();
            }
            // A failed or partial download is removed so that no truncated file is later renamed
            // into place.
            if (!successDownload && File.Exists(Parametri.fileName))
                File.Delete(Parametri.fileName);

            if (worker.CancellationPending) {
                e.Cancel = true;
            }

        }

        private void HideDownloadProgress(object sender, EventArgs e) {
            Cursor.Current = Cursors.Default;
            this.progressBarDownload.Visible = false;
            this.labelDownloadedKB.Visible = false;
        }

        private void buttonZatvori_Click(object sender, EventArgs e) {
            Application.Exit();
        }
        /// <summary>
        /// Fetches the database in one call to the web service's getFile with args[1], writes the
        /// bytes straight over Command\Tortara.sdf, and relaunches Tortara.exe. A write failure
        /// still relaunches the program; a failure of the service call only shows the exception and
        /// leaves the form open.
        /// </summary>
        private void getDBFile() { //download file to update

            Tortara.TortaraReference.TortaraService service = new Tortara.TortaraReference.TortaraService();
            service.Url = "http://" + args[0] + "/Tortara/TortaraService?WSDL";
            try {
                byte[] b = service.getFile(args[1]);
                try {

                    // Create a file to write data to.
                    string sCurrentDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                    FileStream str = new FileStream(sCurrentDir + "\\Command\\Tortara.sdf", FileMode.Create, FileAccess.Write);
                    str.Write(b, 0, b.Length);
                    str.Close();

                    Cursor.Current = Cursors.WaitCursor;
                    MessageBox.Show("Baza podataka preuzeta. Kliknite OK i sačekajte da se program pokrene");
                    Process.Start(Path.Combine(sCurrentDir, "Tortara.exe"), "");

                    Application.Exit();

                } catch (Exception exc) {
                    MessageBox.Show("Greška: " + exc.ToString());
                    Process.Start(Path.Combine(sCurrentDir, "Tortara.exe"), "");
                    Application.Exit();
                }

            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }

        }
    }
}
