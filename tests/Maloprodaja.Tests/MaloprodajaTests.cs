/*
 * Drives Tortara's retail screens through their own event handlers and checks both the device
 * database and the ERP data behind the service. Each test derives from Osnova, whose constructor
 * gives it a fresh device database and points the config at the service host. Radi runs an action
 * while a timer answers message boxes and returns their texts in order. It also hands each listed
 * form type to its Korak step once that form is visible. Kucaj sets a control's text and calls the
 * named key handler with Enter. Results are read back from the screens' controls, from the device
 * database through the Tortara classes, or from the ERP with Erp.Redovi and Erp.Vrednost.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tortara.Code;
using Tortara.Command;
using Tortara.View;
using Xunit;

namespace Maloprodaja.Tests
{
    /// <summary>Main → Maloprodaja: each job through its screens' own handlers, against the stand-in and the device database.</summary>
    public class MaloprodajaTests : Osnova
    {
        /// <summary>
        /// PG followed by the current year; queries prefix the vbr_prom and rob_dok tables with it.
        /// </summary>
        string Pg { get { return "PG" + DateTime.Now.Year; } }

        [Fact]
        public void PrijemRobe_KolicinePakovanjaSeSaljuIDokumentSeZakljucava()
        {
            using (Main main = new Main("001", "Petar Petrović", "01", Ekran, ""))
            {
                PrijemRobeMpOnLine lista = null;
                // Three steps, each run once its form type is shown: pick the first document,
                // count its items, then lock it; poruke collects the message texts in order.
                var poruke = Radi(() => Pozovi(main, "preuzmiDokumentaMp"),
                    Korak<PrijemRobeMpOnLine>(f =>
                    {
                        lista = f;
                        ((DataGrid)Polje(f, "dataGrid1")).CurrentCell = new DataGridCell(0, 0);
                        Pozovi(f, "dataGrid1_Click", null, EventArgs.Empty);
                        Pozovi(f, "buttonStavke_Click", null, EventArgs.Empty);
                    }),
                    Korak<PrijemRobeMpStavkeOnLine>(f =>
                    {
                        // This barcode is not on the document and yields the first message.
                        Kucaj(f, "textBoxBarkod", "8600000000042", "textBoxBarkod_KeyPress");
                        // a pack barcode counts 12 pieces: 3 packs are more than the 30 ordered, 2 are 24
                        Kucaj(f, "textBoxBarkod", "8600000000059", "textBoxBarkod_KeyPress");
                        Kucaj(f, "textBoxKolicina", "3", "textBoxKolicina_KeyDown");
                        Kucaj(f, "textBoxKolicina", "2", "textBoxKolicina_KeyDown");
                        // a row picked in the grid afterwards is counted one by one
                        ((DataGrid)Polje(f, "dataGrid1")).CurrentRowIndex = 1;
                        Pozovi(f, "dataGrid1_KeyPress", null, new KeyPressEventArgs('\r'));
                        // 25 is accepted for the row picked in the grid; ordered by vp_sifra, the
                        // ERP then holds 24 and 25.
                        Kucaj(f, "textBoxKolicina", "25", "textBoxKolicina_KeyDown");
                    }),
                    Korak<PrijemRobeMpStavkeStatus>(f => Pozovi(f, "imageLockDokument_Click", null, EventArgs.Empty)));

                Assert.Equal(new[] { "Artikal ne postoji na dokumentu !", "Primljena količina ne može biti veća od trebovane!",
                    "Definitivno ste sigurni da želite da zaključite dokument?" }, poruke);
                Assert.Equal(new[] { "24", "25" }, Erp.Redovi("SELECT vp_primkol FROM " + Pg + ".vbr_prom WHERE vp_sifdok = '1R' ORDER BY vp_sifra").Select(r => r[0]));
                // After the lock, the ERP document header carries PDA in rd_nalog.
                Assert.Equal("PDA", Erp.Vrednost("SELECT rd_nalog FROM " + Pg + ".rob_dok WHERE rd_sifdok = '1R'"));
                Assert.False(lista.Visible);
                // With the document locked, a second fetch finds nothing to open and shows only
                // the no-orders message.
                Assert.Equal(new[] { "Nema poručenih trebovanja" }, Radi(() => Pozovi(main, "preuzmiDokumentaMp")));
            }
        }

        /// <summary>A row clicked, then the highlight moved by the arrow keys: Enter opens the highlighted document.</summary>
        [Fact]
        public void PrijemRobe_EnterOtvaraIstaknutiDokument()
        {
            using (Main main = new Main("001", "Petar Petrović", "01", Ekran, ""))
            {
                string zaglavlje = null;
                Radi(() => Pozovi(main, "preuzmiDokumentaMp"),
                    Korak<PrijemRobeMpOnLine>(f =>
                    {
                        // Copies the first row into the form's private podaci table with column 4
                        // changed, so the list holds a second document to move to.
                        DataTable podaci = (DataTable)Polje(f, "podaci");
                        DataRow drugi = podaci.NewRow();
                        drugi.ItemArray = podaci.Rows[0].ItemArray;
                        drugi[4] = "XY000009";
                        podaci.Rows.Add(drugi);
                        DataGrid grid = (DataGrid)Polje(f, "dataGrid1");
                        grid.CurrentCell = new DataGridCell(0, 0);
                        Pozovi(f, "dataGrid1_Click", null, EventArgs.Empty);
                        grid.CurrentRowIndex = 1;
                        Pozovi(f, "dataGrid1_KeyPress", null, new KeyPressEventArgs('\r'));
                        // brDokHeader is read before closing; the items form that opens is closed
                        // by the next step.
                        zaglavlje = (string)Polje(f, "brDokHeader");
                        f.Close();
                    }),
                    Korak<PrijemRobeMpStavkeOnLine>(f => f.Close()));
                // Shows that the copied row was opened: 'XY000009' from column 4 appears split
                // after two characters as 'XY 000009'.
                Assert.Equal("XY 000009", zaglavlje);
            }
        }

        [Fact]
        public void PrijemZaCentralu_JosNijeDovrsen()
        {
            using (Main main = new Main("001", "Petar Petrović", "01", Ekran, ""))
                Assert.Equal(new[] { "PROGRAM JOS NIJE DOVRSEN!" }, Radi(() => Pozovi(main, "menuItemMPPrijemZaCentralu_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void NalogGP_SamoSirovinaSeUpisujeILista()
        {
            Artikal("000101", "Mleko 1l", "KOM", "99.9");
            Artikal("000103", "Brašno T-500", "KG", "75");
            // 000101 is rejected with the raw-material message, while 000103, reached by barcode
            // 86000035, is written with quantity 2.5.
            Sql("INSERT INTO bar_kod VALUES ('86000035', '000103', '1')");
            using (NalogGP n = new NalogGP())
            {
                n.Show();
                Assert.Equal(new[] { "Za artikal nije označena sirovina kojoj pripada" }, Radi(() => Kucaj(n, "barkodTextBox", "000101", "barkodTextBox_KeyPress")));
                Kucaj(n, "barkodTextBox", "86000035", "barkodTextBox_KeyPress");
                Kucaj(n, "kolicinaTextBox", "2.5", "kolicinaTextBox_KeyPress");
                Assert.Equal("Stavki: 1", Tekst(n, "labelStavki"));
            }
            DataTable lista = new NaloziGP().listaDataGrid();
            Assert.Equal("000103", lista.Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal(new object[] { "000103", "2.5", "1", "" }, new NaloziGP().nalogLista().ToArray());
        }

        [Fact]
        public void KontrolaPorucivanje_ArtikalSaServeraPorudzbinaIMarkica()
        {
            // This test adds no article to the device database, so the code, stock 35 and price
            // 99.90 shown after the barcode come through the service.
            using (KontrolaPorucivanje k = new KontrolaPorucivanje("001", "op", "01", Ekran, "", "PDA0001"))
            {
                k.Show();
                Kucaj(k, "textBoxBarkod", "8600000000011", "textBoxBarkod_KeyPress");
                Assert.Equal(new[] { "000101", "35", "99.90" }, new[] { Tekst(k, "labelSifArt2"), Tekst(k, "labelZaliha2"), Tekst(k, "labelCena2") });
                // 50 exceeds the stock of 35 shown above and is refused; 5 is then accepted.
                Assert.Equal(new[] { "Uneta količina mora biti manja ili jednaka trenutnoj zalihi !" }, Radi(() => Kucaj(k, "textBoxKolicina", "50", "textBoxKolicina_KeyDown")));
                Kucaj(k, "textBoxKolicina", "5", "textBoxKolicina_KeyDown");
                Kucaj(k, "textBoxBarkod", "000102", "textBoxBarkod_KeyPress");
                // 000102 is entered before the label button, which the second pda_slanje row
                // reflects as MP|01|000102.
                Pozovi(k, "buttonMarkica_Click", null, EventArgs.Empty);

                using (KontrolaPorucivanjePoNazivu p = new KontrolaPorucivanjePoNazivu(Ekran, "01"))
                {
                    p.frmKontrola = k;
                    p.Show();
                    Assert.Equal(new[] { "Morate uneti bar 3 slova!" }, Radi(() => Kucaj(p, "textBoxNaziv", "Ml", "textBoxNaziv_KeyPress")));
                    Kucaj(p, "textBoxNaziv", "Mle", "textBoxNaziv_KeyPress");
                    Assert.Equal("000101", ((DataTable)((DataGrid)Polje(p, "dataGrid1")).DataSource).Rows.Cast<DataRow>().Single()[0]);
                    // a double-click on the found row (its row header under Mono) sends its code back to the ordering screen
                    ((DataGrid)Polje(p, "dataGrid1")).CurrentCell = new DataGridCell(0, 0);
                    Pozovi(p, "dataGrid1_DoubleClick", null, EventArgs.Empty);
                    Assert.Equal("000101", Tekst(k, "textBoxBarkod"));
                }
            }
            // Both sends are read back from the ERP's pda_slanje table, ordered by time and then
            // by kind descending: the order for 000101 with quantity 5, then the label for 000102.
            Assert.Equal(new[] { "setPredprInternoMagacin 000101|5", "setMarkica MP|01|000102" }, Erp.Redovi("SELECT ps_vrsta || ' ' || ps_vrednost FROM pda_slanje ORDER BY ps_vreme, ps_vrsta DESC").Select(r => r[0]));

        }

        [Fact]
        public void KontrolaPorucivanje_BezMpObjekataOstajeOtvorenaUVp()
        {
            // Points the service at port 1 on loopback instead of Host; Osnova's Dispose puts the
            // config back.
            new Funkcije().setIp("127.0.0.1:1");
            KontrolaPorucivanje k = null;
            // The constructor runs inside Radi so that any message box it shows is answered; the
            // texts are not checked.
            Radi(() => k = new KontrolaPorucivanje("001", "op", "01", Ekran, "", "PDA0001"));
            using (k)
            {
                Assert.False(k.IsDisposed);
                Assert.Equal("VP", ((ComboBox)Polje(k, "mpVpCombo")).SelectedItem);
            }
        }

        [Fact]
        public void KontrolaPorucivanjeOff_ArtikalIzLokalneBaze()
        {
            Artikal("000101", "Mleko 1l", "KOM", "99.9");
            using (KontrolaPorucivanjeOFF k = new KontrolaPorucivanjeOFF("001", "op", "01", Ekran))
            {
                k.Show();
                // The unknown code 999 gives the no-data message; 000101 then fills the labels
                // from the device row written by Artikal.
                Assert.Equal(new[] { "Nema podataka za trazeni artikal" }, Radi(() => Kucaj(k, "textBoxBarkod", "999", "textBoxBarkod_KeyPress")));
                Kucaj(k, "textBoxBarkod", "000101", "textBoxBarkod_KeyPress");
                // Worked from Artikal's fixed values: ro_pak 6, ro_tp 12 and ro_kol 10 appear in
                // labelKP2, labelTP2 and labelZaliha2, and the price appears as 99.9.
                Assert.Equal(new[] { "Mleko 1l", "6", "12", "10", "99.9" },
                    new[] { Tekst(k, "labelNaziv2"), Tekst(k, "labelKP2"), Tekst(k, "labelTP2"), Tekst(k, "labelZaliha2"), Tekst(k, "labelCena2") });
            }
        }

        [Fact]
        public void Popis_KomadiCeliBrojeviStavkaSeUpisuje()
        {
            Artikal("000101", "Mleko 1l", "KOM", "99.9");
            using (Popis2 p = new Popis2())
            {
                p.Show();
                Kucaj(p, "barkodTextBox", "000101", "barkodTextBox_KeyDown");
                // 1.5 pieces of a KOM article writes no row, so the list is still empty; 3 is then
                // stored.
                Kucaj(p, "kolicinaTextBox", "1.5", "kolicinaTextBox_KeyPress");
                Assert.Empty(new Popisi().listaDataGrid().Rows);
                Kucaj(p, "kolicinaTextBox", "3", "kolicinaTextBox_KeyPress");
            }
            DataRow r = new Popisi().listaDataGrid().Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "000101", "3" }, new[] { r[0], r[3] });
        }

        [Fact]
        public void TrebovanjeMarketa_DobavljacStavkeZatvaranjeISlanje()
        {
            Artikal("000101", "Mleko 1l", "KOM", "99.9");
            // Supplier 00002, matching Artikal's default ro_dob, and entry 01 of sif_mpob are put
            // in the device database before the form opens.
            Sql("INSERT INTO komit (km_pib, km_sifra, km_fil, km_naziv, km_mesto) VALUES ('100200302', '00002', '01', 'Mlekara Sever', 'Subotica')");
            Sql("INSERT INTO sif_mpob VALUES ('01', 'Market Centar', 'D')");
            // The RobaSelektorMP step: takes the first row, sets quantity 12 and closes the
            // selector.
            Action<RobaSelektorMP> izaberi12 = r =>
            {
                ((DataGrid)Polje(r, "dataGrid1")).CurrentCell = new DataGridCell(0, 0);
                Pozovi(r, "dataGrid1_Click", null, EventArgs.Empty);
                ((TextBox)Polje(r, "textBoxKolicina")).Text = "12";
                Pozovi(r, "buttonZatvori_Click", null, EventArgs.Empty);
            };
            using (TrebovanjeMP t = new TrebovanjeMP("001", "01", Ekran))
            {
                t.Show();
                // Enter in the quantity box before any article is looked up does nothing
                Assert.Empty(Radi(() => Pozovi(t, "textBoxKolicina_KeyPress", null, new KeyPressEventArgs('\r'))));
                var poruke = Radi(() => Pozovi(t, "buttonIzborDob_Click", null, EventArgs.Empty), Korak<KupacSelektor>(k =>
                {
                    // 'Ml' gives the three-letter message checked below; 'Mle' finds the supplier,
                    // and a real Enter through PreProcessMessage picks it.
                    Kucaj(k, "textBoxKup", "Ml", "buttonPronadji_Click");
                    Kucaj(k, "textBoxKup", "Mle", "buttonPronadji_Click");
                    ((DataGrid)Polje(k, "dataGrid1")).CurrentCell = new DataGridCell(0, 0);
                    Enter((DataGrid)Polje(k, "dataGrid1"));
                }));
                Assert.Equal("Morate uneti bar 3 slova ili mesto kupca !", poruke[0]);
                Assert.Equal("00002", Tekst(t, "labelDob"));

                TabControl tab = (TabControl)Polje(t, "tabControl1");
                // Selecting tab 1 opens the selector and 12 is taken; leaving the tab and
                // selecting it again opens the selector for another 12, so the line reaches 24.
                Radi(() => tab.SelectedIndex = 1, Korak(izaberi12));
                Radi(() => { tab.SelectedIndex = 0; tab.SelectedIndex = 1; }, Korak(izaberi12));
                tab.SelectedIndex = 2;
                Assert.Equal(new[] { "Trebovanje uspešno zatvoreno" }, Radi(() => Pozovi(t, "buttonZatvoriTrebovanje_Click", null, EventArgs.Empty)));
            }

            // the closed requisition as Sinhronizacija sends it: one line, 24 pieces, the article's tax group
            MPTrebovanje mp = new MPTrebovanje();
            ArrayList dok = mp.dokumentTrebovanjeSlanje(), stavke = mp.stavkeTrebovanjaSlanje();
            // The line as sent, compared as text: document 900001, article 000101, 24 pieces,
            // price 99.9, then tax group 67.
            Assert.Equal(new object[] { "900001", "000101", "24", "99.9", "67", "01" }, stavke.ToArray().Select(Convert.ToString));
            // The service call, on a client built from the configured address, must return '1'.
            Assert.Equal("1", Servis().setMPTrebovanje("PDA0001", dok.ToArray(), stavke.ToArray(), mp.brojStavkiTrebovanjaSlanje().ToArray(), "001"));
            // The ERP header then holds 00002, 01 and the amount 24 × 99.9 = 2397.6.
            Assert.Equal("00002 01 2397.6", Erp.Vrednost("SELECT rd_kom || ' ' || rd_sifmpob || ' ' || rd_iznos FROM " + Pg + ".rob_dok WHERE rd_sifdok = '1R' AND rd_brojdok = '900001'"));
        }

        [Fact]
        public void SpisakRobe_KomadiCeliBrojeviNepoznataSifraSePrima()
        {
            Artikal("000101", "Mleko 1l", "KOM", "99.9");
            using (Spisak s = new Spisak("001", "op", "01", Ekran))
            {
                s.Show();
                Kucaj(s, "barkodTextBox", "000101", "barkodTextBox_KeyPress");
                // 2.5 is refused for the KOM article and 2 is accepted; the unknown code 555 is
                // still taken, with 1.5 as its quantity.
                Kucaj(s, "kolicinaTextBox", "2.5", "kolicinaTextBox_KeyPress");
                Kucaj(s, "kolicinaTextBox", "2", "kolicinaTextBox_KeyPress");
                Kucaj(s, "barkodTextBox", "555", "barkodTextBox_KeyPress");
                Kucaj(s, "kolicinaTextBox", "1.5", "kolicinaTextBox_KeyPress");
            }
            // Rows are compared as code plus column 3 and sorted, so the order of rows in the list
            // does not matter.
            Assert.Equal(new[] { "000101 2", "555 1.5" }, new Spiskovi().listaDataGrid().Rows.Cast<DataRow>().Select(r => r[0] + " " + r[3]).OrderBy(x => x));
        }
    }
}
