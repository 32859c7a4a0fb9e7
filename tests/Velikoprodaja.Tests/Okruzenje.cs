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
using TortaraServer;
using Xunit;

// The screens share the device database and Tortara.exe.config next to Tortara.exe: tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Velikoprodaja.Tests
{
    /// <summary>
    /// The service stand-in on a free loopback port over a fresh ERP folder (the sample data), this machine's device
    /// registered in it and Tortara.exe.config pointed at it; put back when the tests are done.
    /// </summary>
    public class Servis : IDisposable
    {
        public readonly Server Server;
        public readonly Erp Erp;
        readonly string dir, cfg, cfgKopija;

        public Servis()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            dir = Path.Combine(Path.GetTempPath(), "vp-tests-" + Guid.NewGuid().ToString("N"));
            Server = new Server(port, Path.Combine(dir, "erp"), Path.Combine(dir, "www"));
            Server.Start();
            Erp = new Erp(Path.Combine(dir, "erp"));
            cfg = Path.Combine(Okruzenje.Folder, "Tortara.exe.config");
            cfgKopija = File.ReadAllText(cfg);
            Funkcije fn = new Funkcije();
            fn.setIp("127.0.0.1:" + port);
            fn.setKeyValue("ProveriServer", "0");
            Erp.Izvrsi("INSERT INTO sif_pda VALUES ('02', 'Test', @p0)", fn.getDeviceID());
        }

        public void Dispose()
        {
            Server.Stop();
            File.WriteAllText(cfg, cfgKopija);
            Directory.Delete(dir, true);
        }
    }

    /// <summary>A fresh device database per test, and the helpers that drive the screens as a user does.</summary>
    public abstract class Okruzenje : IClassFixture<Servis>
    {
        public static readonly string Folder = Path.GetDirectoryName(typeof(DBConnect).Assembly.Location);
        protected readonly Servis s;

        protected Okruzenje(Servis s)
        {
            this.s = s;
            string komanda = Path.Combine(Folder, "Command");
            File.Copy(Path.Combine(komanda, "Tortara.empty.sdf"), Path.Combine(komanda, "Tortara.sdf"), true);
        }

        /// <summary>Runs one statement on the device database; values are @p0, @p1, ...</summary>
        protected static void Sql(string sql, params object[] vrednosti)
        {
            DBConnect db = new DBConnect();
            db.conn.Open();
            try
            {
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < vrednosti.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, vrednosti[i]);
                cmd.ExecuteNonQuery();
            }
            finally { db.conn.Close(); }
        }

        protected static T Polje<T>(object o, string ime)
        {
            return (T)o.GetType().GetField(ime, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        protected static object Pozovi(object o, string ime, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == ime && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        protected static void Enter(object forma, string handler)
        {
            Pozovi(forma, handler, forma, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Runs the action while a timer plays the user: each message box is answered (Yes, else OK) and its text
        /// recorded; each new form whose type has a step gets that step once. Returns the messages.
        /// </summary>
        protected static List<string> Korisnik(Action radnja, Dictionary<string, Action<Form>> koraci = null)
        {
            List<string> poruke = new List<string>();
            List<Exception> greske = new List<Exception>();
            HashSet<Form> vidjene = new HashSet<Form>();
            Timer t = new Timer { Interval = 100 };
            DateTime kraj = DateTime.Now.AddSeconds(60);
            t.Tick += delegate
            {
                if (DateTime.Now > kraj)
                {
                    // a screen that waits for something the steps did not do: close it and fail
                    greske.Add(new TimeoutException(string.Join(", ", Application.OpenForms.Cast<Form>().Select(x => x.GetType().Name))));
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) if (f.Modal) f.Close();
                    kraj = DateTime.Now.AddSeconds(5);
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || vidjene.Contains(f)) continue;
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        vidjene.Add(f);
                        poruke.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f))));
                        Button b = f.Controls.OfType<Button>().FirstOrDefault(x => new[] { "Yes", "Da" }.Contains(x.Text.Replace("&", "")))
                            ?? f.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == "OK");
                        f.BeginInvoke(new MethodInvoker(() => { if (b != null) b.PerformClick(); else f.Close(); }));
                    }
                    else if (koraci != null && koraci.ContainsKey(f.GetType().Name))
                    {
                        vidjene.Add(f);
                        Action<Form> korak = koraci[f.GetType().Name];
                        f.BeginInvoke(new MethodInvoker(() =>
                        {
                            try { korak(f); }
                            catch (Exception e) { greske.Add(e); f.Close(); }
                        }));
                    }
                }
            };
            t.Start();
            try { radnja(); }
            finally { t.Stop(); t.Dispose(); }
            if (greske.Count > 0) throw new Exception("Korak nije uspeo", greske[0]);
            return poruke;
        }
    }
}
