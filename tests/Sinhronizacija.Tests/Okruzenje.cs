using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Tortara.Code;
using Tortara.Command;
using Tortara.View;
using TortaraServer;
using Xunit;

// Every test works on the one device database and settings file next to Tortara.exe, so tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sinhronizacija.Tests
{
    /// <summary>The service stand-in on a free loopback port over a fresh ERP folder, with this machine registered.</summary>
    public class StandIn : IDisposable
    {
        public readonly Server Server;
        public readonly Erp Erp;
        public readonly string Host, Dir;

        public StandIn()
        {
            Dir = Path.Combine(Path.GetTempPath(), "sinhronizacija-tests-" + Guid.NewGuid().ToString("N"));
            string repo = Path.GetDirectoryName(typeof(StandIn).Assembly.Location);
            while (!Directory.Exists(Path.Combine(repo, "stubs"))) repo = Path.GetDirectoryName(repo.TrimEnd('/', '\\'));
            int port = SlobodanPort();
            Server = new Server(port, Path.Combine(Dir, "erp"), Path.Combine(Dir, "www"), Path.Combine(repo, "out", "LorviTia", "LorviTia.exe"));
            Server.Start();
            Host = "127.0.0.1:" + port;
            Erp = new Erp(Path.Combine(Dir, "erp"));
            Erp.Izvrsi("INSERT INTO sif_pda VALUES ('02', 'Ovaj uredjaj', @p0)", new Funkcije().getDeviceID());
        }

        public static int SlobodanPort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>The values a send stored, in order.</summary>
        public string[] Poslato(string vrsta)
        {
            return Erp.Lista("SELECT ps_vrednost FROM pda_slanje WHERE ps_vrsta = @p0 ORDER BY ps_vreme, ps_rbr", vrsta).Cast<string>().ToArray();
        }

        public void Dispose()
        {
            Server.Stop();
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// A fresh device database for each test (the schema-made Command\Tortara.empty.sdf copied to Command\Tortara.sdf
    /// next to Tortara.exe), Tortara.exe.config's IP pointed at the stand-in and put back afterwards, and the form with
    /// its handles made, so that its jobs can be run through its own methods on the test thread.
    /// </summary>
    public abstract class SaFormom : IClassFixture<StandIn>, IDisposable
    {
        protected static readonly string Folder = Path.GetDirectoryName(typeof(DBConnect).Assembly.Location);
        readonly string cfg = Path.Combine(Folder, "Tortara.exe.config"), cfgKopija;
        protected readonly StandIn s;
        protected readonly Funkcije fn = new Funkcije();
        protected readonly Tortara.View.Sinhronizacija forma;

        protected SaFormom(StandIn s)
        {
            this.s = s;
            File.Copy(Path.Combine(Folder, "Command", "Tortara.empty.sdf"), Path.Combine(Folder, "Command", "Tortara.sdf"), true);
            cfgKopija = File.ReadAllText(cfg);
            fn.setIp(s.Host);
            forma = new Tortara.View.Sinhronizacija("00", "Sinhro", "00", "", 1);
            forma.Handle.ToString();
        }

        public void Dispose()
        {
            forma.Dispose();
            File.WriteAllText(cfg, cfgKopija);
        }

        protected T Polje<T>(string ime)
        {
            return (T)typeof(Tortara.View.Sinhronizacija).GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        protected string Status { get { return Polje<Label>("labelStatusSlanja").Text; } }

        /// <summary>Runs the form's method and closes each message box it shows; returns their texts.</summary>
        protected List<string> Pokreni(string metod, params object[] argumenti)
        {
            List<string> poruke = new List<string>();
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox") && f.Visible)
                    {
                        poruke.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
            };
            t.Start();
            try { typeof(Tortara.View.Sinhronizacija).GetMethod(metod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, argumenti); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            finally { t.Stop(); t.Dispose(); }
            return poruke;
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

        /// <summary>The first column of the first row on the device database, or null.</summary>
        protected static object Vrednost(string sql)
        {
            DBConnect db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
            finally
            {
                db.conn.Close();
            }
        }
    }
}
