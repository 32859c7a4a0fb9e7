/*
 * Runs Sinhronizacija's private jobs through SaFormom.Pokreni against the local Server. Each test
 * first seeds rows in the device database, either directly or through the program's own data
 * classes, and then runs one send or download. It then checks the texts of the message boxes
 * shown, the status label, the values the server stored (StandIn.Poslato) or the ERP tables. It
 * also checks whether the local rows were removed or kept. SaFormom copies a fresh device database
 * and restores the config for each test, while the server and ERP folder are shared by the whole
 * class. Pokreni rethrows a job's own exception rather than the reflection wrapper.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Tortara.Command;
using Tortara.TortaraReference;
using Xunit;

namespace Sinhronizacija.Tests
{
    /// <summary>
    /// Sinhronizacija's jobs through the form's own methods against the service stand-in: the settings and connection
    /// check, every item of the send combo, both downloads, and the jobs with the stand-in unreachable.
    /// </summary>
    public class SinhronizacijaTests : SaFormom
    {
        /// <summary>
        /// xUnit hands in the class-wide StandIn, and the base constructor prepares the database,
        /// config and form.
        /// </summary>
        public SinhronizacijaTests(StandIn s) : base(s) { }

        [Fact]
        public void Podesavanje_SacuvajIp_ProveriVezu_PosaljiLog()
        {
            // Points the settings at a port where nothing listens first, so the saved value shows
            // the button changed it.
            fn.setIp("127.0.0.1:1");
            Polje<TextBox>("textBoxIPAdresaServera").Text = s.Host;
            // Button handlers are invoked with a null sender, and exactly one confirmation box is
            // expected.
            Assert.Equal(new[] { "IP adresa uspešno sačuvana" }, Pokreni("buttonSacuvaj_Click", null, EventArgs.Empty));
            Assert.Equal(s.Host, fn.getIp());

            Pokreni("proveriVezu");
            Assert.Equal("Status veze: Veza sa serverom OK !", Polje<Label>("labelStatusVeze").Text);
            // The newest log row (highest rowid) for this device must hold the OK line written by
            // the check.
            Assert.Contains("Provera veze sa serverom:  OK", s.Erp.Vrednost("SELECT pl_log FROM pda_log WHERE pl_deviceid = @p0 ORDER BY rowid DESC", fn.getDeviceID()));
        }

        /// <summary>The form opens on the tab and send item its caller names: Kontrola's "send the labels?" on Slanje
        /// Markica, Main's server-unreachable path on Podešavanje.</summary>
        [Fact]
        public void Otvaranje_NaTabuIStavciKojeZadajePozivalac()
        {
            // Reads private fields of forms other than the shared one, which is opened with
            // different arguments.
            Func<Form, string, object> polje = (f, ime) => typeof(Tortara.View.Sinhronizacija).GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            using (Form markice = new Tortara.View.Sinhronizacija("01", "Sinhro", "01", "Slanje Markica", 1))
            using (Form podesavanje = new Tortara.View.Sinhronizacija("01", "Sinhro", "00", "", 0))
            {
                markice.Show();
                podesavanje.Show();
                // With item "Slanje Markica" and last argument 1 the form opens on tab 1 with that
                // item selected; with an empty item and 0 it opens on tab 0.
                Assert.Equal(1, ((TabControl)polje(markice, "tabControl1")).SelectedIndex);
                Assert.Equal("Slanje Markica", ((ComboBox)polje(markice, "comboBox1")).SelectedItem);
                Assert.Equal(0, ((TabControl)polje(podesavanje, "tabControl1")).SelectedIndex);
            }
        }

        [Fact]
        public void SlanjePopisa_BriseListu()
        {
            Popisi p = new Popisi();
            p.add("000101", "5", 1, "PDA", "99.9");
            p.add("000102", "2.5", 1, "PDA", "69.9");
            // Poslato returns the values flattened in order, four per line: code, quantity, the
            // list number and price. A successful send empties the local list.
            Assert.Equal(new[] { "Poslato stavki: 2" }, Pokreni("posaljiPopis"));
            Assert.Equal(new[] { "000101", "5", "1", "99.9", "000102", "2.5", "1", "69.9" }, s.Poslato("setPopis26"));
            Assert.Empty(p.popisnaLista());
        }

        [Fact]
        public void SlanjeNalogaGP_BriseNalog()
        {
            new NaloziGP().add("000103", "12", 1, "NG", "65");
            Assert.Equal(new[] { "Poslato stavki: 1" }, Pokreni("posaljiNalogGP"));
            // Same flattened form for a GP order: code, quantity, list number and price for its
            // one line.
            Assert.Equal(new[] { "000103", "12", "1", "65" }, s.Poslato("setNalogGP"));
            Assert.Empty(new NaloziGP().nalogLista());
        }

        [Fact]
        public void SlanjeInternogTrebovanjaMarketa_BriseListu()
        {
            new Popisi().addMagacin("000103", "3", 1);
            Assert.Equal(new[] { "Poslato stavki: 1" }, Pokreni("posaljiTrebovanjeMarketa"));
            // An internal store requisition sends only code and quantity per line.
            Assert.Equal(new[] { "000103", "3" }, s.Poslato("setInternoTrebovanje"));
            Assert.Equal(0, new Popisi().brojStavki());
        }

        [Fact]
        public void SlanjeMarkica_BriseMarkice()
        {
            new Markice().dodajMarkicu("MP", "01", "000101");
            Assert.Equal(new[] { "Markice poslate" }, Pokreni("posaljiMarkice"));
            // A label is sent as type, branch and code, and none is left unsent afterwards.
            Assert.Equal(new[] { "MP", "01", "000101" }, s.Poslato("setMarkicaOffLine"));
            Assert.Equal(0, new Markice().neposlateMarkice());
        }

        [Fact]
        public void SlanjeSpiska_BriseSpisak()
        {
            new Spiskovi().dodajStavku("000102", "4", "1", "SP");
            Assert.Equal(new[] { "Poslato stavki: 1" }, Pokreni("posaljiSpisak"));
            // A list line reaches the server as code, quantity and list number; its price-free
            // local list is emptied.
            Assert.Equal(new[] { "000102", "4", "1" }, s.Poslato("setSpisak"));
            Assert.Empty(new Spiskovi().popisnaLista());
        }

        /// <summary>The closed store requisition goes into the ERP as an open 1R document that the issue control lists.</summary>
        [Fact]
        public void SlanjeMPTrebovanja_UErpPaOznacenoPoslato()
        {
            // Starts a requisition, adds 5 pieces at 89.9 and closes it with the total 5 × 89.9 =
            // 449.5.
            MPTrebovanje m = new MPTrebovanje();
            m.postojiZapocetoMPTrebovanje("01", "001", "00002", "01");
            m.dodajTrebovanjeStavku("01", "000101", "5", "89.9", "1", "01", "001");
            m.zatvoriTrebovanje(449.5);
            Assert.Equal(new[] { "Poslato trebovanja: 1" }, Pokreni("posaljiMPTrebovanje"));

            object[] dok = new TortaraService { Url = fn.getWSDL() }.getDokKontrolaIzlaza("1R", "7");
            // The ERP document number is the two-digit year followed by 900001, and the date sits
            // just before it in the flat list.
            int i = Array.IndexOf(dok, DateTime.Now.ToString("yy") + "900001");
            Assert.True(i > 0);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), dok[i - 1]);
            Assert.Equal("5", s.Erp.Vrednost("SELECT vp_kol FROM " + TortaraServer.Erp.Pg + ".vbr_prom WHERE vp_sifdok = '1R' AND vp_brojdok = '900001' AND vp_sifra = '000101'"));
            // After a successful send the local send list holds nothing.
            Assert.Empty(m.dokumentTrebovanjeSlanje());
        }

        /// <summary>The counted quantities of a received document become its lines' vp_primkol; the document is marked.</summary>
        [Fact]
        public void SlanjePrimljenihMPTrebovanja_KolicineUErpDokumentOznacen()
        {
            // A received 1R document (status 2) with an ordered line of 30, of which 29 are
            // recorded as received.
            Sql("INSERT INTO rob_dok (rd_sifdok, rd_brojdok, rd_status, rd_kom, rd_sifmpob, rd_siffil) VALUES ('1R', '000001', '2', '00002', '01', '01')");
            Sql("INSERT INTO vbr_prom (vp_magacin, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_sifposl, vp_akc) VALUES ('01', '1R', '000001', '000101', '30', '01', '')");
            Assert.Equal(1, new PorucenoTrebovanjeMP().update("000101", "29", "000001", "01", "001"));
            Pokreni("posaljiPrimljenoMPTrebovanje");
            Assert.Equal("Status slanja: Uspešno ažurirane primljene količine !", Status);
            Assert.Equal("29", s.Erp.Vrednost("SELECT vp_primkol FROM " + TortaraServer.Erp.Pg + ".vbr_prom WHERE vp_sifdok = '1R' AND vp_brojdok = '000001' AND vp_sifra = '000101'"));
            // The local document is marked with today's date in ddMMyy form.
            Assert.Equal(DateTime.Now.ToString("ddMMyy"), Vrednost("SELECT rd_prenos FROM rob_dok WHERE rd_brojdok = '000001'"));
        }

        [Fact]
        public void SlanjePrimljenihVPTrebovanja_KolicineUErpDokumentOznacen()
        {
            // The test expects the value in vp_marza (238), not vp_kol (240), to arrive as the
            // ERP's vp_primkol for this VP document.
            Sql("INSERT INTO rob_dok (rd_sifdok, rd_brojdok, rd_status, rd_kom, rd_siffil, rd_prenos) VALUES ('20', '000002', '1', '00002', '01', '')");
            Sql("INSERT INTO vbr_prom (vp_magacin, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_marza, vp_sifposl, vp_lice, vp_akc) VALUES ('01', '20', '000002', '000101', '240', '238', '01', '001', '')");
            Pokreni("posaljiPrimljenoVPTrebovanje");
            Assert.Equal("Status slanja: Uspešno ažurirane primljene količine !", Status);
            Assert.Equal("238", s.Erp.Vrednost("SELECT vp_primkol FROM " + TortaraServer.Erp.Pg + ".vbr_prom WHERE vp_sifdok = '20' AND vp_brojdok = '000002' AND vp_sifra = '000101'"));
            Assert.Empty(new PorucenoTrebovanje().slanjePrimljenihKol());
        }

        [Fact]
        public void SlanjeLogFajla_ZatvaraFormu()
        {
            // A unique marker lets the test find exactly its own log line among earlier ones in
            // the shared ERP.
            string oznaka = Guid.NewGuid().ToString("N");
            fn.upisiLog("Test: ", oznaka);
            Polje<ComboBox>("comboBox1").SelectedItem = "Slanje LOG fajla";
            Assert.Equal(new[] { "LOG fajl poslat" }, Pokreni("buttonSlanje_Click", null, EventArgs.Empty));
            Assert.Equal("1", s.Erp.Vrednost("SELECT count(*) FROM pda_log WHERE pl_log LIKE '%' || @p0 || '%'", oznaka));
            // A successful log send closes the form.
            Assert.True(forma.IsDisposed);
        }

        [Fact]
        public void SlanjePrijemaZaCentralu_BrisePredpr()
        {
            Sql("INSERT INTO predpr (sifra, kolicina, lista, dob, mpo, brrac, sifdok) VALUES ('000101', '6', '1', '00002', '01', 'R-15', '1L')");
            Assert.Equal(new[] { "Poslato stavki: 1" }, Pokreni("posaljiSpisak2"));
            // A receipt line carries six values: code, quantity, list number, supplier, store and
            // invoice; the local predpr table is emptied.
            Assert.Equal(new[] { "000101", "6", "1", "00002", "01", "R-15" }, s.Poslato("setSpisak2"));
            Assert.Equal(0L, Convert.ToInt64(Vrednost("SELECT count(*) FROM predpr")));
        }

        [Fact]
        public void SlanjeTrebovanjaKupca_ZelenStatus()
        {
            new Popisi().add("000101", "7", 1, "TK", "99.9");
            Assert.Equal(new[] { "Poslato stavki: 1" }, Pokreni("posaljiTrebovanjeKupca"));
            Assert.Equal(new[] { "000101", "7", "1", "99.9" }, s.Poslato("setTrebovanjeKupcaIzlog"));
            Assert.Equal("Status slanja: Trebovanje kupca poslato", Status);
            // The success text is shown in green.
            Assert.Equal(Color.Green, Polje<Label>("labelStatusSlanja").ForeColor);
        }

        /// <summary>
        /// The stand-in prepares the device database through LorviTia; the form then starts TalleVia (absent here, so
        /// the start fails (Win32Exception) and is reported instead of ending the process). The file TalleVia downloads is the device's
        /// new Command\Tortara.sdf: the ERP's users log in on it, with the ERP's branch in focus.
        /// </summary>
        [Fact]
        public void PreuzimanjeMaloprodaje_PripremljenaBazaZaPrijavu()
        {
            // No TalleVia.exe sits next to the program, so starting it fails. The job must show a
            // message box that names the Win32Exception instead of ending the process.
            Assert.False(File.Exists(Path.Combine(Folder, "TalleVia.exe")));
            Polje<ComboBox>("comboBoxVrsta").SelectedItem = "Maloprodaju";
            Assert.Contains("Win32Exception", Pokreni("buttonPreuzmi_Click", null, EventArgs.Empty).Single());

            // Downloads the prepared file over the device database by hand, doing what TalleVia
            // would, and reads the project type, the admin login and the branch in focus from it.
            new WebClient().DownloadFile("http://" + s.Host + "/Tortara" + fn.getDeviceID() + ".sdf", Path.Combine(Folder, "Command", "Tortara.sdf"));
            Assert.Equal("Popis MP", new Parametri().nadjiPoNazivu("TipProjekta"));
            Assert.Equal("001", new Korisnici().nadjiPoUNamePass("admin", "1234")[0]);
            Assert.Equal("01", new Filijale().nadjiFilFocus());
        }

        /// <summary>A fresh form's client has the code's default address: the job must call the configured one.</summary>
        [Fact]
        public void PreuzimanjeVelikoprodaje_NaPodesenuAdresu()
        {
            Polje<ComboBox>("comboBoxVrsta").SelectedItem = "Velikoprodaju";
            Assert.Contains("Win32Exception", Pokreni("buttonPreuzmi_Click", null, EventArgs.Empty).Single());
            // The prepared file appears in this server's web root only if the job used the
            // configured address.
            Assert.True(File.Exists(Path.Combine(s.Server.WebRoot, "Tortara" + fn.getDeviceID() + ".sdf")));
        }

        /// <summary>With the stand-in unreachable each job reports it, keeps the local rows, and the program goes on.</summary>
        [Fact]
        public void BezServera_JavljaGreskuIZadrzavaPodatke()
        {
            // A newly found free port has no listener, so every job's connection fails.
            fn.setIp("127.0.0.1:" + StandIn.SlobodanPort());
            new Popisi().add("000101", "5", 1, "PDA", "99.9");
            MPTrebovanje m = new MPTrebovanje();
            m.postojiZapocetoMPTrebovanje("01", "001", "00002", "01");
            m.dodajTrebovanjeStavku("01", "000101", "5", "89.9", "1", "01", "001");
            m.zatvoriTrebovanje(449.5);

            Pokreni("posaljiPopis");
            Assert.Equal("Status slanja: Neuspelo povezivanje na server !", Status);
            Pokreni("posaljiMPTrebovanje");
            Assert.Equal("Status slanja: Povezivanje na server neuspelo!", Status);
            // Nothing is deleted on failure. The lists are flat, so the one unsent count line
            // gives 4 values and the one requisition gives 10.
            Assert.Equal(4, new Popisi().popisnaLista().Count);
            Assert.Equal(10, m.dokumentTrebovanjeSlanje().Count);

            Polje<ComboBox>("comboBox1").SelectedItem = "Slanje LOG fajla";
            // A failed log send reports it and leaves the form open.
            Assert.StartsWith("LOG fajl nije poslat", Pokreni("buttonSlanje_Click", null, EventArgs.Empty).Single());
            Assert.False(forma.IsDisposed);
        }
    }
}
