using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Tortara.Code;
using Tortara.View;
using Xunit;

namespace Tortara.Tests
{
    /// <summary>
    /// The start screens' checks through the forms' own methods: Login's password check,
    /// KontrolaPristupa's check before a protected action, Podesavanja saving a key. The settings
    /// file next to Tortara.exe is put back after each test.
    /// </summary>
    public class PrijavaTests : SaBazom, IDisposable
    {
        readonly string cfg = Path.Combine(Folder, "Tortara.exe.config");
        readonly string cfgKopija;

        public PrijavaTests()
        {
            cfgKopija = File.ReadAllText(cfg);
            Funkcije fn = new Funkcije();
            fn.setKeyValue("AutoLogin", "N");
            fn.setKeyValue("ProveriServer", "0");
            fn.setKeyValue("ProveraLozinkom", "D");
            Sql("INSERT INTO lozinke (lice, username, lozinka, nivo, ime) VALUES ('07', 'pera', '123', '1', 'Pera')");
        }

        public void Dispose()
        {
            File.WriteAllText(cfg, cfgKopija);
        }

        static object Polje(object o, string ime)
        {
            return o.GetType().GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Pozovi(object o, string ime)
        {
            o.GetType().GetMethod(ime, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, null);
        }

        /// <summary>Runs the action and closes each message box it shows; returns their captions.</summary>
        static List<string> ZatvaraPoruke(Action radnja)
        {
            List<string> naslovi = new List<string>();
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    if (f.GetType().Name.Contains("MessageBox") && f.Visible)
                    {
                        naslovi.Add(f.Text);
                        f.Close();
                    }
            };
            t.Start();
            try { radnja(); }
            finally { t.Stop(); t.Dispose(); }
            return naslovi;
        }

        [Fact]
        public void Login_PogresnaLozinkaSeBrojiIBrise_IspravnaSePrihvata()
        {
            using (Login login = new Login())
            {
                TextBox ime = (TextBox)Polje(login, "textBoxKIme");
                TextBox lozinka = (TextBox)Polje(login, "textBoxLozinka");

                ime.Text = "pera";
                lozinka.Text = "124";
                List<string> poruke = ZatvaraPoruke(() => Pozovi(login, "prijava"));
                Assert.Equal(new[] { "Obavešenje 13" }, poruke);
                Assert.Equal(1, (int)Polje(login, "brPokusaja"));
                Assert.Equal("", lozinka.Text);

                // The right password passes the check; with no branch in focus Main is not
                // opened and the attempt is not counted.
                lozinka.Text = "123";
                poruke = ZatvaraPoruke(() => Pozovi(login, "prijava"));
                Assert.Equal(new[] { "Obvaveštenje 14" }, poruke);
                Assert.Equal(1, (int)Polje(login, "brPokusaja"));
                Assert.Equal("123", lozinka.Text);
                Assert.Equal("PERA", new Funkcije().getKeyValue("KorisnickoIme"));
            }
        }

        /// <summary>Login keeps one Funkcije for every sign-in of a run: each name is converted on its own.</summary>
        [Fact]
        public void AsciiUtf8_DrugaPrijavaDajeImeJednom()
        {
            using (Login login = new Login())
            {
                Funkcije fn = (Funkcije)Polje(login, "fn");
                Assert.Equal("Petar Petrović", fn.asciiUtf8("Petar Petrović"));
                Assert.Equal("Marko Marković", fn.asciiUtf8("Marko Marković"));
            }
        }

        [Fact]
        public void KontrolaPristupa_IspravnaLozinkaOdobravaAkciju_PogresnaNe()
        {
            new Funkcije().setKeyValue("KorisnickoIme", "pera");
            using (Main main = new Main("07", "Pera", "01", "240320", ""))
            {
                Assert.False(main.korisnikVerifikovan);
                using (KontrolaPristupa kp = new KontrolaPristupa(main))
                {
                    TextBox lozinka = (TextBox)Polje(kp, "textBoxLozinka");
                    lozinka.Text = "124";
                    List<string> poruke = ZatvaraPoruke(() => Pozovi(kp, "potvrdi"));
                    Assert.Single(poruke);
                    Assert.False(main.korisnikVerifikovan);
                    Assert.Equal("", lozinka.Text);

                    lozinka.Text = "123";
                    Pozovi(kp, "potvrdi");
                    Assert.True(main.korisnikVerifikovan);
                }
            }
        }

        [Fact]
        public void Podesavanja_CuvaKljucKrozConfig_ProveriServerMoraBitiBroj()
        {
            using (Podesavanja p = new Podesavanja())
            {
                Assert.True(p.sacuvaj("OnLineSyncDana", "14"));
                Assert.Equal("14", new Funkcije().getKeyValue("OnLineSyncDana"));
                Assert.True(p.sacuvaj("MarkiceOnLine", "n"));
                Assert.Equal("N", new Funkcije().getKeyValue("MarkiceOnLine"));
                Assert.True(p.sacuvaj("IP", "127.0.0.1:9090"));
                Assert.Equal("127.0.0.1:9090", new Funkcije().getIp());

                Assert.False(p.sacuvaj("ProveriServer", "pola minuta"));
                Assert.Equal("0", p.procitaj("ProveriServer"));
                // Main turns checking off only for the text "0"; "00" is saved as it reads it.
                Assert.True(p.sacuvaj("ProveriServer", "00"));
                Assert.Equal("0", p.procitaj("ProveriServer"));
                using (new Main("07", "Pera", "01", "240320", "")) { }
                // with checking off, a device loaded for customer requisitions still has no retail menu
                using (Main main = new Main("07", "Pera", "01", "240320", "Trebovanje Kupca"))
                    Assert.False(((MenuItem)Polje(main, "menuMP")).Enabled);
            }
        }
    }
}
