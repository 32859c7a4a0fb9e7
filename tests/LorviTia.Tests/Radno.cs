// Test helpers: a working folder laid out as LorviTia's own (settings.xml, Settings\, the Command\
// templates, Update\) with the ERP folder built from stubs/erp, the form's own members reached by name,
// and a closer that answers the message boxes the form shows.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorviTia.Tests
{
    /// <summary>
    /// Set up in the constructor, used by one test for its lifetime and undone in Dispose; tests
    /// cannot run in parallel because it changes the process-wide current directory.
    /// </summary>
    internal sealed class Radno : IDisposable
    {
        public const string Id = "PDA0001";
        /// <summary>
        /// A new GUID-named folder under the temp path for each instance, so tests never share
        /// files.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "lorvitia-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Poruke = new List<string>();
        private readonly string staro = Environment.CurrentDirectory;
        /// <summary>
        /// A Windows Forms timer ticks only while this thread pumps messages, for example during a
        /// modal dialog or Cekaj's DoEvents loop.
        /// </summary>
        private readonly Timer zatvarac = new Timer { Interval = 100 };

        public Radno()
        {
            // Walks up from the test assembly's folder until one contains a LorviTia directory; if
            // none does, GetDirectoryName yields null past the root and Path.Combine throws.
            string repo = Path.GetDirectoryName(typeof(Radno).Assembly.Location);
            while (!Directory.Exists(Path.Combine(repo, "LorviTia"))) repo = Path.GetDirectoryName(repo);
            string program = Path.Combine(repo, "LorviTia");
            Directory.CreateDirectory(Path.Combine(Folder, "Settings"));
            Directory.CreateDirectory(Path.Combine(Folder, "Command"));
            Directory.CreateDirectory(Path.Combine(Folder, "Update"));
            Directory.CreateDirectory(Izlaz);
            File.Copy(Path.Combine(program, "settings.xml"), Path.Combine(Folder, "settings.xml"));
            foreach (string f in Directory.GetFiles(Path.Combine(program, "Settings")))
                File.Copy(f, Path.Combine(Folder, "Settings", Path.GetFileName(f)));
            foreach (string f in new[] { "TortaraBK.sdf", "belmevanbk.sqlite" })
                File.Copy(Path.Combine(repo, "out", "LorviTia", "Command", f), Path.Combine(Folder, "Command", f));

            string erp = Path.Combine(Folder, "erp", "ads");
            Directory.CreateDirectory(erp);
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(erp, "maticna.db")))
            {
                c.Open();
                // PG followed by the current year is attached as pg before the scripts run, so
                // schema.sql and sample.sql can address tables in both files over one connection.
                Izvrsi(c, "ATTACH DATABASE '" + Path.Combine(erp, "PG" + DateTime.Now.Year + ".db") + "' AS pg");
                Izvrsi(c, File.ReadAllText(Path.Combine(repo, "stubs", "erp", "schema.sql")));
                Izvrsi(c, File.ReadAllText(Path.Combine(repo, "stubs", "erp", "sample.sql")));
            }
            // Set only after setup, so the tests' relative Command and Update paths resolve inside
            // Folder.
            Environment.CurrentDirectory = Folder;

            zatvarac.Tick += delegate
            {
                foreach (Form f in Otvorene())
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    Poruke.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    // Setting DialogResult on a modal form closes it, so each message box is
                    // answered Yes after its text is kept.
                    f.DialogResult = DialogResult.Yes;
                }
            };
            zatvarac.Start();
            // an earlier job's Application.Exit leaves a quit message queued, which would end this test's
            // first message box at once: it is taken here
            Application.DoEvents();
        }

        public string Izlaz { get { return Path.Combine(Folder, "izlaz"); } }

        /// <summary>
        /// Copies OpenForms first, so forms that close during a tick do not change the collection
        /// being enumerated.
        /// </summary>
        private static Form[] Otvorene()
        {
            List<Form> forme = new List<Form>();
            foreach (Form f in Application.OpenForms) forme.Add(f);
            return forme.ToArray();
        }

        private static void Izvrsi(SQLiteConnection c, string sql)
        {
            using (SQLiteCommand cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
        }

        /// <summary>The first value of a query on a SQLite file (the .sdf files are SQLite files here).</summary>
        public static string Vrednost(string baza, string sql)
        {
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + baza + ";FailIfMissing=True"))
            {
                c.Open();
                // Convert.ToString gives an empty string for a null or DBNull result, for example
                // after an INSERT, and '2' for a COUNT of two.
                using (SQLiteCommand cmd = c.CreateCommand()) { cmd.CommandText = sql; return Convert.ToString(cmd.ExecuteScalar()); }
            }
        }

        /// <summary>
        /// Finds the method by name alone, so an overloaded name throws; exceptions raised by the
        /// method arrive wrapped in TargetInvocationException.
        /// </summary>
        public static object Pozovi(object o, string metod, params object[] argumenti)
        {
            return o.GetType().GetMethod(metod, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, argumenti);
        }

        public static T Polje<T>(object o, string ime)
        {
            // Only non-public instance fields are found; for any other name GetField returns null
            // and the call throws.
            return (T)o.GetType().GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Pumps the form's messages until the condition holds or a minute has passed.</summary>
        public static void Cekaj(Func<bool> uslov)
        {
            DateTime kraj = DateTime.Now.AddMinutes(1);
            while (!uslov() && DateTime.Now < kraj) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>
        /// The directory is restored before the delete because Folder is the current directory; an
        /// IOException from a file still in use leaves the folder behind.
        /// </summary>
        public void Dispose()
        {
            zatvarac.Dispose();
            Environment.CurrentDirectory = staro;
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
