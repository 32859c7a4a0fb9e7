/*
 * Runs LorviTia's MainScreen jobs without showing the form and checks the files they leave behind.
 * The theories build the form from an eight-entry argument list and invoke MainScreen_Load by
 * reflection. They then require the private greska list to be empty and query the produced file.
 * The two Facts start from an empty list and call the button handlers in order, then wait on the
 * result list or read the message texts that the Radno timer gathered.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorviTia.Command;
using Xunit;

namespace LorviTia.Tests
{
    public class PosloviTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of this class for every test, so each test gets its own Radno
        /// folder as the current directory and its own message-box timer; Dispose restores the
        /// directory and deletes the folder.
        /// </summary>
        private readonly Radno r = new Radno();

        public void Dispose() { r.Dispose(); }

        /// <summary>The start with eight arguments: the constructor, then Load runs the job.</summary>
        private MainScreen Pokreni(string posao, string objekat)
        {
            MainScreen forma = new MainScreen(new ArrayList { posao, objekat, "7", Radno.Id, "D", r.Izlaz, "0", "baza" });
            // The form is never shown, so Load is called directly; the asserts follow at once, so
            // the job's output must already exist when this call returns.
            Radno.Pozovi(forma, "MainScreen_Load", forma, EventArgs.Empty);
            return forma;
        }

        /// <summary>
        /// Expected values are compared as text from Convert.ToString, so '0.000' or '35.000/99.90'
        /// must match the stored formatting exactly.
        /// </summary>
        [Theory]
        [InlineData("Popis VP", "01", "SELECT ro_kol FROM roba WHERE ro_sifra = '000104'", "0.000")]
        [InlineData("Popis MP", "01", "SELECT ro_kol || '/' || ro_cena FROM roba WHERE ro_sifra = '000101'", "35.000/99.90")]
        [InlineData("Prijem VP", "01", "SELECT rd_brojdok FROM rob_dok WHERE rd_sifdok = '20'", "000002")]
        [InlineData("Prijem MP", "01", "SELECT COUNT(*) FROM vbr_prom WHERE vp_sifdok = '1R'", "2")]
        [InlineData("Terensko trebovanje", "00001", "SELECT vp_dan FROM vbr_prom WHERE vp_sifdok = '0D'", "1")]
        [InlineData("Trebovanje MP", "01", "SELECT COUNT(*) FROM sif_mpob", "2")]
        [InlineData("Trebovanje Kupca", "01", "SELECT COUNT(*) FROM bar_kod", "5")]
        public void PdaPosaoBezKorisnikaOstavljaBazuUIzlaznomFolderu(string posao, string objekat, string upit, string ocekivano)
        {
            MainScreen forma = Pokreni(posao, objekat);

            Assert.Empty(Radno.Polje<ArrayList>(forma, "greska"));
            // For Id PDA0001 this is TortaraPDA0001.sdf in the output folder passed sixth in
            // Pokreni; Vrednost opens it with FailIfMissing, so a missing file throws here.
            string sdf = Path.Combine(r.Izlaz, "Tortara" + Radno.Id + ".sdf");
            Assert.Equal(ocekivano, Radno.Vrednost(sdf, upit));
            Assert.Equal(posao, Radno.Vrednost(sdf, "SELECT pa_vrednost FROM parametri WHERE pa_naziv = 'TipProjekta'"));
            Assert.Equal("1", Radno.Vrednost(sdf, "SELECT COUNT(*) FROM sqlite_master WHERE type = 'index' AND name = 'ro_sifra'"));
            // A relative path, resolved inside the Radno folder that is the current directory.
            Assert.True(File.Exists(Path.Combine("Update", "Tortara" + Radno.Id + ".sdf")));
        }

        [Theory]
        [InlineData("Terensko trebovanje Android", "00001", "SELECT vp_dan FROM vbr_prom WHERE vp_sifdok = '0D'", "1")]
        [InlineData("MP trebovanje Android", "01", "SELECT COUNT(*) FROM vbr_prom WHERE vp_sifdok = '1R'", "2")]
        [InlineData("Analize Android", "01", "SELECT fr_naziv FROM sysini", "Primer d.o.o.")]
        [InlineData("PopisMP Android", "02", "SELECT group_concat(ro_sifra || '/' || ro_raf) FROM roba", "000101/C1")]
        [InlineData("PopisVP Android", "01", "SELECT COUNT(*) FROM roba", "4")]
        public void AndroidPosaoBezKorisnikaOstavljaBazuUIzlaznomFolderu(string posao, string objekat, string upit, string ocekivano)
        {
            MainScreen forma = Pokreni(posao, objekat);

            Assert.Empty(Radno.Polje<ArrayList>(forma, "greska"));
            // Here the file is belmevanPDA0001.sqlite; unlike the PDA theory, neither TipProjekta
            // nor an Update copy is checked.
            string baza = Path.Combine(r.Izlaz, "belmevan" + Radno.Id + ".sqlite");
            Assert.Equal(ocekivano, Radno.Vrednost(baza, upit));
            Assert.Equal("1", Radno.Vrednost(baza, "SELECT COUNT(*) FROM sqlite_master WHERE type = 'index' AND name = 'ro_sifra'"));
        }

        /// <summary>Two jobs sent one after the other in one window: each delivers its own database.</summary>
        [Fact]
        public void SlanjeUUredjajPuniBazuIKopiraJeNaUredjaj_IDrugiPosaoUIstomProzoru()
        {
            string uredjaj = Path.Combine(r.Folder, "uredjaj");
            Directory.CreateDirectory(Path.Combine(uredjaj, "Backup", "Command"));
            Environment.SetEnvironmentVariable("RAPI_DEVICE_DIR", uredjaj);
            // Gives one barcode a second row in the ERP maticna.db, which the single-row check
            // after the first send relies on.
            Radno.Vrednost(Path.Combine(r.Folder, "erp", "ads", "maticna.db"), "INSERT INTO bar_kod VALUES ('8600000000028', '000102', 1)");
            // An empty argument list in place of Pokreni's eight entries; the work then goes
            // through the connect and send handlers.
            MainScreen forma = new MainScreen(new ArrayList());
            Radno.Pozovi(forma, "MainScreen_Load", forma, EventArgs.Empty);

            Radno.Pozovi(forma, "buttonUspostaviVezu_Click", forma, EventArgs.Empty);
            Radno.Polje<ComboBox>(forma, "comboBoxTipPreuzimanja").SelectedItem = "Popis MP";
            Radno.Pozovi(forma, "buttonPosalji_Click", forma, EventArgs.Empty);
            ListBox rezultat = Radno.Polje<ListBox>(forma, "listBoxRezultat");
            // Cekaj returns once a line appears or after a minute, so a send that never finishes
            // fails the asserts instead of hanging.
            Radno.Cekaj(() => rezultat.Items.Count > 0);

            Assert.Contains("Preuzeto artikala : 3", rezultat.Items.Cast<object>());
            Assert.Equal("3", Radno.Vrednost(Path.Combine(uredjaj, "Backup", "Command", "Tortara.sdf"), "SELECT COUNT(*) FROM roba"));
            // a barcode listed twice in the ERP reaches the device once
            Assert.Equal("1", Radno.Vrednost(Path.Combine(uredjaj, "Backup", "Command", "Tortara.sdf"), "SELECT COUNT(*) FROM bar_kod WHERE bc_barkod = '8600000000028'"));
            Assert.False(File.Exists(Path.Combine("Command", "Tortara" + Radno.Id + ".sdf")));

            Radno.Pozovi(forma, "buttonUspostaviVezu_Click", forma, EventArgs.Empty);
            Radno.Polje<ComboBox>(forma, "comboBoxTipPreuzimanja").SelectedItem = "Prijem VP";
            Radno.Pozovi(forma, "buttonPosalji_Click", forma, EventArgs.Empty);
            Radno.Cekaj(() => rezultat.Items.Count > 0);

            Assert.Empty(Radno.Polje<ArrayList>(forma, "greska"));
            // ExecuteScalar reads only the first rob_dok row, which after the second send must be
            // document 20/000002.
            Assert.Equal("20/000002", Radno.Vrednost(Path.Combine(uredjaj, "Backup", "Command", "Tortara.sdf"), "SELECT rd_sifdok || '/' || rd_brojdok FROM rob_dok"));
        }

        [Fact]
        public void DugmadOdrzavanjaRadeNaRadnimKopijama()
        {
            MainScreen forma = new MainScreen(new ArrayList());
            ComboBox uredjaj = Radno.Polje<ComboBox>(forma, "comboBoxDevice");
            string bk = Path.Combine("Command", "TortaraBK" + Radno.Id + ".sdf");

            uredjaj.SelectedIndex = 0;
            Radno.Pozovi(forma, "buttonKreiraj_Click", forma, EventArgs.Empty);
            // Called between the create and index buttons, so the ro_sifra index checked next must
            // exist after the index button has run.
            new Indeksiraj().obrisi(Radno.Id);
            Radno.Pozovi(forma, "buttonIndeksiraj_Click", forma, EventArgs.Empty);
            Assert.Equal("1", Radno.Vrednost(Path.Combine("Command", "Tortara" + Radno.Id + ".sdf"), "SELECT COUNT(*) FROM sqlite_master WHERE type = 'index' AND name = 'ro_sifra'"));
            Assert.False(File.Exists(Path.Combine("Command", "belmevan" + Radno.Id + ".sqlite")));
            Radno.Vrednost(bk, "INSERT INTO roba (ro_sifra, ro_naziv) VALUES ('1', 'x')");
            Radno.Pozovi(forma, "buttonIsprazniBazu_Click", forma, EventArgs.Empty);
            Assert.Equal("0", Radno.Vrednost(bk, "SELECT COUNT(*) FROM roba"));

            uredjaj.SelectedIndex = 1;
            Radno.Pozovi(forma, "buttonKreiraj_Click", forma, EventArgs.Empty);
            new Indeksiraj().obrisiA(Radno.Id);
            Radno.Pozovi(forma, "buttonIndeksiraj_Click", forma, EventArgs.Empty);
            // The texts of every answered message box, in order: create and index for the first
            // device entry, then the empty step, then create and index for the second entry.
            Assert.Equal(new[] { "Baza uspesno kreirana i indeksirana!", "Indeksi uspesno kreirani!", "Baza ispraznjena i obrisani indeksi", "Baza uspesno kreirana i indeksirana!", "Indeksi uspesno kreirani!" }, r.Poruke);
        }
    }
}
