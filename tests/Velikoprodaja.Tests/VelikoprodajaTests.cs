/*
 * Drives the wholesale screens by calling their non-public handlers and reading their fields by
 * name, then checks both what the screens hold and what rows end up in the ERP store. Form-based
 * tests build a map from a form's type name to an action that plays the user on that form. They
 * hand the map to Korisnik along with the call that starts the job, and check the returned list of
 * strings for expected message texts. Two query helpers read back a line's sent quantity and a
 * document's closing mark, so each check follows a typed value from the screen into the store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tortara.Command;
using Tortara.View;
using Xunit;

namespace Velikoprodaja.Tests
{
    /// <summary>
    /// The Velikoprodaja jobs through the screens' own methods, against the service stand-in and its sample data:
    /// issue control (1R, with a barcode joined), receipt control (20), the stock count, the customer's order and
    /// shelf labels from the shop window.
    /// </summary>
    public class VelikoprodajaTests : Okruzenje
    {
        public VelikoprodajaTests(Servis s) : base(s) { }

        /// <summary>
        /// Returns vp_primkol for the line picked by document kind and article code; the tests
        /// expect "" before anything is sent and the typed quantity, as text, after sending.
        /// </summary>
        string Primljeno(string sifdok, string sifra)
        {
            // Only the schema prefix is concatenated; the kind and code go in as @p0 and @p1 in
            // argument order.
            return s.Erp.Vrednost("SELECT vp_primkol FROM " + TortaraServer.Erp.Pg + ".vbr_prom WHERE vp_sifdok = @p0 AND vp_sifra = @p1", sifdok, sifra);
        }

        /// <summary>
        /// Filters on the document kind alone, so it pins one document only while the sample holds
        /// a single document of that kind; the receipt test, which adds a second 20 document,
        /// queries by number instead.
        /// </summary>
        string Nalog(string sifdok)
        {
            return s.Erp.Vrednost("SELECT rd_nalog FROM " + TortaraServer.Erp.Pg + ".rob_dok WHERE rd_sifdok = @p0", sifdok);
        }

        [Fact]
        public void IzdavanjeRobe_1R_BarkodSePridruzuje_KolicineSeSaljuIDokumentZatvara()
        {
            IzdavanjeRobeDok1R lista = null;
            List<string> poruke = null;
            // Keys are form type names; each action runs against the form of that type when the
            // job opens it.
            var koraci = new Dictionary<string, Action<Form>>
            {
                ["IzdavanjeRobeDok1R"] = f =>
                {
                    lista = (IzdavanjeRobeDok1R)f;
                    // Row 0, column 1 is selected and clicked first so the list has a current
                    // document before Stavke opens its lines.
                    Polje<DataGrid>(f, "dataGrid1").CurrentCell = new DataGridCell(0, 1);
                    Pozovi(f, "dataGrid1_Click", f, EventArgs.Empty);
                    Pozovi(f, "buttonStavke_Click", f, EventArgs.Empty);
                },
                ["IzdavanjeRobeStavke"] = f =>
                {
                    IzdavanjeRobeStavke st = (IzdavanjeRobeStavke)f;
                    DataTable podaci = Polje<DataTable>(st, "podaci");
                    // The sample lines come in this order, and the later calls rely on it: row
                    // index 0 is 000101 and row 1 is 000102.
                    Assert.Equal(new[] { "000101", "000102" }, podaci.Rows.Cast<DataRow>().Select(r => r[0].ToString()));

                    // an unknown code, then an empty quantity: nothing is sent
                    Polje<TextBox>(st, "textBoxBarkod").Text = "999";
                    // The unknown code 999 is expected to raise the "Artikal ne postoji na
                    // dokumentu" message that is checked after the run.
                    Enter(st, "textBoxBarkod_KeyPress");
                    st.izaberiStavku("000101");
                    Polje<TextBox>(st, "textBoxKolicina").Text = "";
                    // Enter with an empty quantity must not send anything, which the next
                    // assertion confirms by reading an empty vp_primkol.
                    Pozovi(st, "textBoxKolicina_KeyDown", st, new KeyEventArgs(Keys.Enter));
                    Assert.Equal("", Primljeno("1R", "000101"));

                    // a new barcode joined to a line (BarkodPridruzivanje's choice); the same barcode again is refused
                    st.pridruziBarkod("000102", "8600000000066", "Hleb beli 500g");
                    Assert.Contains("8600000000066", podaci.Rows[1][1].ToString());
                    st.pridruziBarkod("000101", "8600000000066", "Mleko 1l");

                    // The last argument is the grid row of the line; 0 matches 000101 in the order
                    // asserted above.
                    Pozovi(st, "upisiIzdatuKolicinu", "000101", "30", 0);
                    Assert.Equal("30", Primljeno("1R", "000101"));
                    // the last line: all lines match, the document is closed and leaves the list
                    Pozovi(st, "upisiIzdatuKolicinu", "000102", "25", 1);
                },
            };
            // The using block disposes the choice form once Korisnik has played every step.
            using (IzdavanjeRobeIzborDok izbor = new IzdavanjeRobeIzborDok("240320"))
            {
                izbor.Show();
                poruke = Korisnik(() => Pozovi(izbor, "buttonMPTrebovanje_Click", izbor, EventArgs.Empty), koraci);
            }

            // The list form must have been reached, or the later reads of its fields would fail on
            // null.
            Assert.NotNull(lista);
            Assert.Contains(poruke, p => p.Contains("Artikal ne postoji na dokumentu"));
            Assert.Contains(poruke, p => p.Contains("već pridružen artiklu 000102"));
            Assert.DoesNotContain(poruke, p => p.Contains("Exception"));
            Assert.Equal("000102", s.Erp.Vrednost("SELECT bc_sifart FROM bar_kod WHERE bc_barkod = '8600000000066'"));
            Assert.Equal("25", Primljeno("1R", "000102"));
            // A closed document carries "PDA" in rd_nalog. The emptied list and a red of -1 show
            // the closed document left the list and the selection was reset.
            Assert.Equal("PDA", Nalog("1R"));
            Assert.Equal(0, Polje<DataTable>(lista, "podaci").Rows.Count);
            Assert.Equal(-1, Polje<int>(lista, "red"));
        }

        /// <summary>A 24 document with lines in warehouses 01 and 02: with only 01 chosen, its line issued is 1 of the
        /// document's 2, so closing is not offered and the document stays open.</summary>
        [Fact]
        public void IzdavanjeRobe_24_SamoJedanMagacin_DokumentSeNeZatvara()
        {
            List<string> poruke = null;
            var koraci = new Dictionary<string, Action<Form>>
            {
                ["IzdavanjeRobeDok240C"] = f =>
                {
                    // The same select-then-Stavke sequence as the 1R test; the list form is closed
                    // here so the run can end once the line screen is done.
                    Polje<DataGrid>(f, "dataGrid1").CurrentCell = new DataGridCell(0, 1);
                    Pozovi(f, "dataGrid1_Click", f, EventArgs.Empty);
                    Pozovi(f, "buttonStavke_Click", f, EventArgs.Empty);
                    f.Close();
                },
                ["IzdavanjePrijemMagaciniOnLine"] = f =>
                {
                    // Single throws unless exactly one checkbox text starts with "01", so the
                    // warehouse names in the sample must stay distinct.
                    f.Controls.OfType<CheckBox>().Single(c => c.Text.StartsWith("01")).Checked = true;
                    Pozovi(f, "buttonZatvori_Click", f, EventArgs.Empty);
                },
                ["IzdavanjeRobeStavke"] = f =>
                {
                    // With only warehouse 01 ticked, the 02 line is filtered out and 000101 is the
                    // only row.
                    Assert.Equal(new[] { "000101" }, Polje<DataTable>(f, "podaci").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                    Pozovi(f, "upisiIzdatuKolicinu", "000101", "40", 0);
                    Assert.Equal("1/2", Polje<Label>(f, "labelStavki").Text);
                    f.Close();
                },
            };
            using (IzdavanjeRobeIzborDok izbor = new IzdavanjeRobeIzborDok("240320"))
            {
                izbor.Show();
                poruke = Korisnik(() => Pozovi(izbor, "buttonVPProfaktura_Click", izbor, EventArgs.Empty), koraci);
            }

            // No closing prompt may appear, and rd_nalog stays "" below, because 1 of 2 lines is
            // not all.
            Assert.DoesNotContain(poruke, p => p.Contains("zaključite dokument"));
            Assert.Equal("40", Primljeno("24", "000101"));
            Assert.Equal("", Nalog("24"));
        }

        [Fact]
        public void PrijemRobeVp_KolicinaSeSaljeIDokumentZatvara_NepoznataSifraIPrevelikaKolicinaNe()
        {
            // another supplier's open 20 document, listed before the sample's
            s.Erp.Izvrsi("INSERT INTO " + TortaraServer.Erp.Pg + ".rob_dok (rd_sifdok, rd_brojdok, rd_iznos, rd_kom, rd_siffil, rd_datum) VALUES ('20', '000001', 0, '00001', '01', date('now', '-1 days'))");
            PrijemRobeVpOnLine lista = null;
            List<string> poruke = null;
            var koraci = new Dictionary<string, Action<Form>>
            {
                ["PrijemRobeVpOnLine"] = f =>
                {
                    // the supplier filter selects its document, and Stavke opens it
                    lista = (PrijemRobeVpOnLine)f;
                    // "sever" narrows the list to the sample supplier's document, so Stavke opens
                    // 000002 rather than the inserted 000001.
                    Polje<TextBox>(f, "textBoxDobavljac").Text = "sever";
                    Pozovi(f, "filtrirajListu");
                    Pozovi(f, "buttonStavke_Click", f, EventArgs.Empty);
                    f.Close();
                },
                ["PrijemRobeVpStavkeOnLine"] = f =>
                {
                    TextBox barkod = Polje<TextBox>(f, "textBoxBarkod"), kol = Polje<TextBox>(f, "textBoxKolicina");
                    barkod.Text = "999";
                    // 999 is looked up first to produce the unknown-article message. The real
                    // barcode then fills the quantity box with 240.
                    Pozovi(f, "nadjiRobu");
                    barkod.Text = "8600000000011";
                    Pozovi(f, "nadjiRobu");
                    Assert.Equal("240", kol.Text);
                    // "" and "250" are refused, the latter with the "ne može biti veća od
                    // trebovane" message since 250 exceeds 240. Only the final "240" reaches
                    // vp_primkol.
                    foreach (string k in new[] { "", "250", "240" })
                    {
                        kol.Text = k;
                        Pozovi(f, "textBoxKolicina_KeyDown", f, new KeyEventArgs(Keys.Enter));
                        if (k != "240") Assert.Equal("", Primljeno("20", "000101"));
                    }
                },
            };
            // The run starts from Main's preuzmiDokumentaVp, so the list form is reached through
            // the main screen rather than created directly.
            using (Main main = new Main("001", "Petar Petrović", "01", "240320", ""))
                poruke = Korisnik(() => Pozovi(main, "preuzmiDokumentaVp"), koraci);

            Assert.Contains(poruke, p => p.Contains("Artikal ne postoji na dokumentu"));
            Assert.Contains(poruke, p => p.Contains("ne može biti veća od trebovane"));
            Assert.Equal("240", Primljeno("20", "000101"));
            // Number 000002 is given explicitly because two open 20 documents exist in this test.
            Assert.Equal("PDA", s.Erp.Vrednost("SELECT rd_nalog FROM " + TortaraServer.Erp.Pg + ".rob_dok WHERE rd_sifdok = '20' AND rd_brojdok = '000002'"));
            // the closed document left the list, the other supplier's stayed
            Assert.Equal(new[] { "00001" }, Polje<DataTable>(lista, "podaci").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void Popis_StavkaSeCuvaIBrise_ListaSeBrise_NepoznataSifraIPraznaKolicinaNe()
        {
            // Seeds the article and its barcode, with quantity 1, for the count screen to find.
            Sql("INSERT INTO roba (ro_sifra, ro_naziv, ro_jm, ro_cena, ro_prodval, ro_raf) VALUES ('000101', 'Mleko 1l', 'KOM', '99.9', '89.9', 'A1')");
            Sql("INSERT INTO bar_kod (bc_barkod, bc_sifart, bc_kol) VALUES ('8600000000011', '000101', '1')");
            using (Popis2 p = new Popis2())
            {
                p.Show();
                TextBox barkod = Polje<TextBox>(p, "barkodTextBox"), kol = Polje<TextBox>(p, "kolicinaTextBox");
                barkod.Text = "999";
                Pozovi(p, "nadjiRobu");
                // An unknown barcode leaves the quantity box disabled, so no count can be typed
                // for it.
                Assert.False(kol.Enabled);

                barkod.Text = "8600000000011";
                Pozovi(p, "nadjiRobu");
                Assert.True(kol.Enabled);
                kol.Text = "";
                Enter(p, "kolicinaTextBox_KeyPress");
                // A fresh Popisi is read after each step, so the checks see stored rows, not the
                // screen's grid.
                Assert.Equal(0, new Popisi().listaDataGrid().Rows.Count);
                kol.Text = "3";
                Enter(p, "kolicinaTextBox_KeyPress");
                DataTable lista = new Popisi().listaDataGrid();
                Assert.Equal("000101", lista.Rows[0][0].ToString().Trim());
                // Column 3 holds the counted quantity; it is parsed as a double so that 3 compares
                // equal to stored forms such as "3.0".
                Assert.Equal(3, double.Parse(lista.Rows[0][3].ToString()));

                // Enter on the grid's line deletes it
                Polje<DataGrid>(p, "dataGrid1").CurrentCell = new DataGridCell(0, 0);
                Enter(p, "dataGrid1_KeyPress");
                Assert.Equal(0, new Popisi().listaDataGrid().Rows.Count);

                // The article code itself is accepted in the barcode box as well as the barcode.
                barkod.Text = "000101";
                Pozovi(p, "nadjiRobu");
                kol.Text = "2";
                Enter(p, "kolicinaTextBox_KeyPress");
                Assert.Equal(1, new Popisi().listaDataGrid().Rows.Count);
                // Deleting the whole list is expected to produce exactly three strings. They are
                // joined with " # " so a failing count shows what was collected.
                List<string> poruke = Korisnik(() => Pozovi(p, "buttonObrisi_Click", p, EventArgs.Empty));
                Assert.True(poruke.Count == 3, string.Join(" # ", poruke));
                Assert.Equal(0, new Popisi().listaDataGrid().Rows.Count);
            }
        }

        [Fact]
        public void TrebovanjeKupcaIzlog_ArtikalSaServera_ListaSeSaljeIBrise()
        {
            using (TrebovanjeKupcaIzlog t = new TrebovanjeKupcaIzlog())
            {
                // nadjiArtikal reports with a bool whether the code was found; an item can only be
                // added after a successful lookup.
                Assert.False(t.nadjiArtikal("999"));
                Assert.True(t.nadjiArtikal("8600000000011"));
                // An empty and a fractional quantity are both refused, while 4 is accepted, so
                // exactly one item is sent.
                Assert.False(t.dodajStavku(""));
                Assert.False(t.dodajStavku("1.5"));
                Assert.True(t.dodajStavku("4"));
                // After sending, the local list is empty, so a second send returns the no-items
                // text instead of a count.
                Assert.Equal("Poslato stavki: 1", t.posalji());
                Assert.Equal(0, new Popisi().listaDataGrid().Rows.Count);
                Assert.Equal("Nemate stavke za slanje !", t.posalji());
            }
            // The sent item's article code is stored as the first value row, ps_rbr 0, under the
            // setTrebovanjeKupcaIzlog kind.
            Assert.Equal("000101", s.Erp.Vrednost("SELECT ps_vrednost FROM pda_slanje WHERE ps_vrsta = 'setTrebovanjeKupcaIzlog' AND ps_rbr = 0"));
        }

        [Fact]
        public void MarkiceIzlog_MarkicaZaPostojeciArtikal_NepoznatNe()
        {
            using (MarkiceIzlog m = new MarkiceIzlog())
            {
                m.Show();
                TextBox barkod = Polje<TextBox>(m, "barkodTextBox");
                Button markica = Polje<Button>(m, "buttonMarkica");
                barkod.Text = "999";
                // Enter on an unknown barcode keeps the label button disabled and shows the
                // not-found status.
                Pozovi(m, "barkodTextBox_KeyDown", m, new KeyEventArgs(Keys.Enter));
                Assert.False(markica.Enabled);
                Assert.Equal("Artikal ne postoji !", Polje<Label>(m, "labelStatus").Text);

                barkod.Text = "8600000000059";
                Pozovi(m, "barkodTextBox_KeyDown", m, new KeyEventArgs(Keys.Enter));
                // The price is shown with two decimals, as in "89.90".
                Assert.Equal("Cena: 89.90", Polje<Label>(m, "labelCena").Text);
                Pozovi(m, "buttonMarkica_Click", m, EventArgs.Empty);
                Assert.Equal("Markica poslata. Ukupno: 1", Polje<Label>(m, "labelStatus").Text);
            }
            // A label for 000101 is stored in pda_slanje as "VP||000101".
            Assert.Equal("VP||000101", s.Erp.Vrednost("SELECT ps_vrednost FROM pda_slanje WHERE ps_vrsta = 'setMarkica'"));
        }
    }
}
