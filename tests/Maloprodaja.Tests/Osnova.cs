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
using Tortara.TortaraReference;
using TortaraServer;
using Xunit;

// Every test works on the one device database and settings file next to Tortara.exe, so tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Maloprodaja.Tests
{
    /// <summary>
    /// A fresh device database (the schema-made Command\Tortara.empty.sdf copied to Command\Tortara.sdf), the service
    /// stand-in on a free loopback port over a fresh ERP folder with the sample data (one for the run), and Tortara.exe.config's IP
    /// pointed at it (put back afterwards). Helpers run the forms' own handlers and answer the dialogs they open.
    /// </summary>
    public abstract class Osnova : IDisposable
    {
        protected static readonly string Folder = Path.GetDirectoryName(typeof(DBConnect).Assembly.Location);
        protected const string Ekran = "240320";
        readonly string cfg = Path.Combine(Folder, "Tortara.exe.config");
        readonly string cfgKopija;
        // one server for the test run (the tests touch different ERP rows)
        static readonly string dir = Path.Combine(Path.GetTempPath(), "maloprodaja-" + Guid.NewGuid().ToString("N"));
        protected static readonly Erp Erp = new Erp(Path.Combine(dir, "erp"));
        protected static readonly string Host = Pokreni();

        static string Pokreni()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            new Server(port, Path.Combine(dir, "erp"), Path.Combine(dir, "www")).Start();
            return "127.0.0.1:" + port;
        }

        protected Osnova()
        {
            string komanda = Path.Combine(Folder, "Command");
            File.Copy(Path.Combine(komanda, "Tortara.empty.sdf"), Path.Combine(komanda, "Tortara.sdf"), true);
            cfgKopija = File.ReadAllText(cfg);
            Funkcije fn = new Funkcije();
            fn.setIp(Host);
            fn.setKeyValue("ProveriServer", "0");
        }

        public void Dispose()
        {
            File.WriteAllText(cfg, cfgKopija);
        }

        protected TortaraService Servis()
        {
            return new TortaraService { Url = new Funkcije().getWSDL() };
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
            finally
            {
                db.conn.Close();
            }
        }

        /// <summary>An article in the device database, quantities as the ERP gives them.</summary>
        protected static void Artikal(string sifra, string naziv, string jm, string cena, string tarifa = "67", string dob = "00002")
        {
            Sql("INSERT INTO roba (ro_sifra, ro_naziv, ro_jm, ro_cena, ro_magacin, ro_siftar, ro_tp, ro_pak, ro_kol, ro_dob, ro_tip, ro_sifproi, ro_prodval, ro_prodrab, ro_dinamik, ro_raf, ro_vpkol) " +
                "VALUES (@p0, @p1, @p2, @p3, '01', @p4, '12', '6', '10', @p5, 'R', '01', '', '0', '', 'A1', '240')", sifra, naziv, jm, cena, tarifa, dob);
        }

        protected static object Polje(object o, string ime)
        {
            return o.GetType().GetField(ime, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        protected static string Tekst(object o, string ime)
        {
            return ((Control)Polje(o, ime)).Text;
        }

        protected static object Pozovi(object o, string ime, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).First(x => x.Name == ime && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Types the text into the box and presses Enter through the form's own key handler.</summary>
        protected static void Kucaj(object forma, string polje, string tekst, string rukovalac)
        {
            ((Control)Polje(forma, polje)).Text = tekst;
            if (rukovalac.EndsWith("KeyDown")) Pozovi(forma, rukovalac, null, new KeyEventArgs(Keys.Enter));
            else Pozovi(forma, rukovalac, null, new KeyPressEventArgs('\r'));
        }

        /// <summary>Enter on the control with the focus, through the key processing of the control and its form.</summary>
        protected static void Enter(Control c)
        {
            c.Focus();
            Message m = Message.Create(c.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            c.PreProcessMessage(ref m);
        }

        protected static KeyValuePair<Type, Action<Form>> Korak<T>(Action<T> korak) where T : Form
        {
            return new KeyValuePair<Type, Action<Form>>(typeof(T), f => korak((T)f));
        }

        /// <summary>
        /// Runs the action; a timer answers each message box it shows with its first button (OK, Yes) and keeps its
        /// text, and gives each form of a step's type, once shown, its step (posted, so the dialogs it opens are
        /// answered too). Returns the texts of the message boxes.
        /// </summary>
        protected static List<string> Radi(Action radnja, params KeyValuePair<Type, Action<Form>>[] koraci)
        {
            List<string> poruke = new List<string>();
            List<Form> vidjene = new List<Form>();
            List<Exception> greske = new List<Exception>();
            Timer t = new Timer();
            t.Interval = 100;
            DateTime kraj = DateTime.Now.AddSeconds(60);
            t.Tick += delegate
            {
                if (DateTime.Now > kraj)
                {
                    // a dialog nobody answers: close it so the test fails instead of hanging
                    greske.Add(new TimeoutException("Otvoreno: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name))));
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.Modal) f.Close();
                    return;
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || vidjene.Contains(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        vidjene.Add(f);
                        poruke.Add((string)Polje(f, "msgbox_text"));
                        ((Button[])Polje(f, "buttons"))[0].PerformClick();
                        continue;
                    }
                    foreach (KeyValuePair<Type, Action<Form>> k in koraci)
                        if (k.Key == f.GetType())
                        {
                            vidjene.Add(f);
                            Form forma = f;
                            f.BeginInvoke((MethodInvoker)delegate
                            {
                                try { k.Value(forma); }
                                catch (Exception e) { greske.Add(e); forma.Close(); }
                            });
                        }
                }
            };
            t.Start();
            try { radnja(); }
            finally
            {
                t.Stop();
                t.Dispose();
                // dialogs shown with ShowDialog stay undisposed; done here, not by the finalizer at exit
                foreach (Form f in vidjene) if (!f.IsDisposed) f.Dispose();
            }
            if (greske.Count > 0) throw greske[0];
            return poruke;
        }
    }
}
