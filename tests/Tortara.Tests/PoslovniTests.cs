/*
 * Exercises the device's data classes the way the screens call them. Each test seeds the database
 * it starts with, through SaBazom's Sql and Artikal, then calls one class and checks the values it
 * returns and the table state left behind. xUnit builds a new instance for every test, so the
 * SaBazom constructor copies the empty database again and the rows a test inserts are its only
 * input.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Tortara.Code;
using Tortara.Command;
using Xunit;

namespace Tortara.Tests
{
    /// <summary>
    /// One test per data job of the device, through the classes as the screens call them.
    /// </summary>
    public class PoslovniTests : SaBazom
    {
        [Fact]
        public void Prijava_PraznaBaza_PogresnaIIspravnaLozinka_Filijala_TipProjekta()
        {
            Korisnici k = new Korisnici();
            // With no user rows at all, the expected answer is "0". With a known user and a wrong
            // password it is "00". A correct pair returns the user's own fields instead.
            Assert.Equal("0", k.nadjiPoUNamePass("pera", "123")[0]);

            Sql("INSERT INTO lozinke (lice, username, lozinka, nivo, ime) VALUES ('07', 'pera', '123', '1', 'Pera Perić')");
            Assert.Equal("00", k.nadjiPoUNamePass("pera", "124")[0]);
            ArrayList korisnik = k.nadjiPoUNamePass("pera", "123");
            Assert.Equal("07", korisnik[0].ToString().Trim());
            Assert.Equal("Pera Perić", korisnik[3].ToString().Trim());

            // With no branch rows the expected result is empty. Once rows exist, it returns the
            // code of the row whose sf_focus is '1', here "02".
            Assert.Equal("", new Filijale().nadjiFilFocus());
            Sql("INSERT INTO sif_fil (sf_sifra, sf_naziv, sf_focus) VALUES ('01', 'Centrala', '0')");
            Sql("INSERT INTO sif_fil (sf_sifra, sf_naziv, sf_focus) VALUES ('02', 'Radnja', '1')");
            Assert.Equal("02", new Filijale().nadjiFilFocus());

            Sql("INSERT INTO parametri (pa_naziv, pa_vrednost) VALUES ('TipProjekta', 'Popis MP')");
            Assert.Equal("Popis MP", new Parametri().nadjiPoNazivu("TipProjekta"));
        }

        [Fact]
        public void Popis_StavkaSeDodajeIzlistavaSaljeIBrise()
        {
            Artikal("A1", "Hleb", "55");
            Sql("INSERT INTO bar_kod (bc_barkod, bc_sifart, bc_kol) VALUES ('8600001', 'A1', '1')");

            DataTable art = new Artikli().nadjiPoBarkoduPopis("8600001", true);
            Assert.Equal("A1", art.Rows[0]["ro_sifra"].ToString().Trim());
            // Column 2 of the returned row is expected to carry the price from ro_cena.
            Assert.Equal("55", art.Rows[0][2].ToString().Trim());

            Popisi dps = new Popisi();
            // The row is later deleted by code, quantity and the same time text
            // "13122026.10:00:00", so all three must match for obrisi to count one row.
            dps.add("A1", "3", 1, "13122026.10:00:00", "55");
            DataTable lista = dps.listaDataGrid();
            Assert.Single(lista.Rows);
            Assert.Equal(new[] { "A1", "Hleb", "55", "3", "13122026.10:00:00" }, Array.ConvertAll(lista.Rows[0].ItemArray, o => o.ToString().Trim()));
            // popisnaLista flattens each line into four values: code, quantity, the number passed
            // to add, and price.
            Assert.Equal(new object[] { "A1", "3", "1", "55" }, new Popisi().popisnaLista().ToArray());
            Assert.Equal(1m, dps.maxLista());

            Assert.Equal(1, dps.obrisi("A1", "3", "13122026.10:00:00"));
            Assert.Empty(new Popisi().listaDataGrid().Rows);
        }

        [Fact]
        public void ValutaRabat_SabiraArtikalProdajneSpecijalneUsloveIPrezentaciju()
        {
            // The presentation document is dated today, which the test relies on to make it count
            // as current.
            string danas = DateTime.Now.ToString("yyyy-MM-dd");
            Artikal("A1", "Hleb", "55", dob: "D0001", proi: "AB", prodval: "30", prodrab: "5");
            Artikal("A2", "Kifla", "20", dob: "D0001", proi: "AB", prodval: "30", prodrab: "5", dinamik: "1");
            Sql("INSERT INTO prod_usl (pu_sifkom, pu_siftip, pu_rabat, pu_valuta, pu_podtip, pu_zadrzi) VALUES ('K1', 'AB', '3', '45', '', 'N')");
            Sql("INSERT INTO spec_usl (su_sifart, su_sifkup, su_dob, su_rabat, su_marza) VALUES ('A1', 'K1', '', '2', '')");
            Sql("INSERT INTO rob_dok (rd_sifdok, rd_brojdok, rd_datvdok, rd_valuta) VALUES ('0R', '000001', @p0, @p0)", danas);
            Sql("INSERT INTO vbr_prom (vp_sifdok, vp_brojdok, vp_sifra, vp_rabat) VALUES ('0R', '000001', 'A1', '1')");

            ArrayList vr = new Funkcije().artikalValutaRabat("K1", "A1", "D0001", "T1", "AB");
            // The expected days are 45 from prod_usl, not the item's own 30.
            Assert.Equal(45.0, (double)vr[0]);
            // The expected 11 is the sum 5 + 3 + 2 + 1: the item's ro_prodrab, the prod_usl rabat
            // for producer AB, the spec_usl rabat for A1 and customer K1, and the vp_rabat on the
            // '0R' presentation.
            Assert.Equal(11.0, (double)vr[1]);

            // An item that takes no discount keeps only its currency days.
            vr = new Funkcije().artikalValutaRabat("K1", "A2", "D0001", "T1", "AB");
            Assert.Equal(45.0, (double)vr[0]);
            Assert.Equal(0.0, (double)vr[1]);
        }

        [Fact]
        public void TrebovanjeMarketa_OdPocetkaDoSlanja()
        {
            Artikal("A1", "Hleb", "100");
            Sql("INSERT INTO komit (km_sifra, km_naziv, km_mesto, km_pib) VALUES ('K2', 'Pekara', 'Novi Sad', '100200300')");
            MPTrebovanje mpt = new MPTrebovanje();

            // The first call finds nothing and returns false but leaves a started requisition
            // behind, so the identical second call returns true.
            Assert.False(mpt.postojiZapocetoMPTrebovanje("02", "07", "", "11"));
            Assert.True(mpt.postojiZapocetoMPTrebovanje("02", "07", "", "11"));
            // Until the started document gets its supplier through IzmeniDokument.update, the
            // supplier lookup returns "/" as its first value.
            Assert.Equal("/", mpt.trebovanjeOdDobavljaca()[0]);
            Assert.Equal(1, new IzmeniDokument().update("K2", "1R", "1"));
            Assert.Equal(new object[] { "K2", "Pekara", "Novi Sad" }, mpt.trebovanjeOdDobavljaca().ToArray());

            Assert.Equal("1", mpt.dodajTrebovanjeStavku("01", "A1", "3", "100", "67", "02", "07"));
            DataTable stavke = mpt.stavkeZapocetkogTrebovanja("1");
            Assert.Equal(new[] { "A1", "Hleb", "3", "100", "67" }, Array.ConvertAll(stavke.Rows[0].ItemArray, o => o.ToString().Trim()));
            // The 300 passed here equals 3 pieces at 100, the one line just added.
            Assert.Equal("1", mpt.zatvoriTrebovanje(300));

            ArrayList dok = mpt.dokumentTrebovanjeSlanje();
            // The header sent for the requisition has ten values, with the customer code at index
            // 3.
            Assert.Equal(10, dok.Count);
            Assert.Equal("K2", dok[3].ToString().Trim());
            Assert.Equal(6, mpt.stavkeTrebovanjaSlanje().Count);
            Assert.Equal(1, Convert.ToInt32(mpt.brojStavkiTrebovanjaSlanje()[0]));

            // Marking '1R' as transferred removes it from the send queue. oznaciZaSlanje on the
            // row from svaTrebovanja puts it back.
            Assert.Equal(1, new IzmeniDokument().izmeniPrenos("1R", null));
            Assert.Empty(mpt.dokumentTrebovanjeSlanje());
            DataTable sva = mpt.svaTrebovanja();
            Assert.Single(sva.Rows);
            Assert.Equal("1", mpt.oznaciZaSlanje(sva.Rows[0][0].ToString()));
            Assert.Equal(10, mpt.dokumentTrebovanjeSlanje().Count);
        }

        [Fact]
        public void PrijemRobeMP_PrimljeneKolicineSeUpisujuISalju()
        {
            Artikal("A1", "Hleb", "100");
            Artikal("A2", "Kifla", "20");
            Sql("INSERT INTO rob_dok (rd_sifdok, rd_brojdok, rd_siffil, rd_kom) VALUES ('1R', '000123', '02', 'K2')");
            Sql("INSERT INTO vbr_prom (vp_sifdok, vp_brojdok, vp_sifposl, vp_sifra, vp_kol, vp_marza, vp_akc) VALUES ('1R', '000123', '02', 'A1', '5', '', '')");
            Sql("INSERT INTO vbr_prom (vp_sifdok, vp_brojdok, vp_sifposl, vp_sifra, vp_kol, vp_marza, vp_akc) VALUES ('1R', '000123', '02', 'A2', '2', '', '')");
            PorucenoTrebovanjeMP mp = new PorucenoTrebovanjeMP();

            // The checked quantity may differ from the ordered one: 4 is written against 5.
            Assert.Equal(1, mp.update("A1", "4", "000123", "02", "07"));
            // sveUpisano is expected to count the lines still lacking a checked quantity. After A1
            // it is 1, and after A2 it is 0, even though A1 differs from its order.
            Assert.Equal(1, mp.sveUpisano("000123", "02"));
            Assert.Equal(1, mp.update("A2", "2", "000123", "02", "07"));
            Assert.Equal(0, mp.sveUpisano("000123", "02"));
            // a line not yet counted (null checked quantity) keeps its document unfinished
            Sql("INSERT INTO vbr_prom (vp_sifdok, vp_brojdok, vp_sifposl, vp_sifra, vp_kol) VALUES ('1R', '000124', '02', 'A1', '5')");
            Assert.Equal(1, mp.sveUpisano("000124", "02"));

            // 14 values are expected for the received lines ready to send.
            Assert.Equal(14, mp.slanjePrimljenihKol().Count);
            // oznaciPrenos returns the document numbers to be marked, here only "000123". After
            // izmeniPrenos marks them, it returns nothing.
            ArrayList poslati = mp.oznaciPrenos();
            Assert.Equal("000123", poslati[0].ToString().Trim());
            Assert.Equal(1, new IzmeniDokument().izmeniPrenos("1R", poslati));
            Assert.Empty(mp.oznaciPrenos());
        }

        [Fact]
        public void PrijemRobeVP_PorucenaTrebovanjaIPrimljeneKolicine()
        {
            Artikal("A1", "Hleb", "100");
            Sql("INSERT INTO komit (km_sifra, km_naziv) VALUES ('K2', 'Pekara')");
            Sql("INSERT INTO rob_dok (rd_sifdok, rd_brojdok, rd_siffil, rd_kom, rd_iznos) VALUES ('20', '000200', '02', 'K2', '500')");
            Sql("INSERT INTO vbr_prom (vp_sifdok, vp_brojdok, vp_sifposl, vp_sifra, vp_kol, vp_marza) VALUES ('20', '000200', '02', 'A1', '5', '5')");
            PorucenoTrebovanje vp = new PorucenoTrebovanje();

            DataTable dok = vp.nadjiSve();
            Assert.Equal("000200", dok.Rows[0][0].ToString().Trim());
            Assert.Equal("Pekara", dok.Rows[0][1].ToString().Trim());
            Assert.Equal("Hleb", vp.stavke("000200", "02").Rows[0][1].ToString().Trim());
            // One received line is expected to flatten into seven values. Once the documents from
            // oznaciPrenos are marked for '20', nothing is left to send.
            Assert.Equal(7, vp.slanjePrimljenihKol().Count);
            Assert.Equal(1, new IzmeniDokument().izmeniPrenos("20", vp.oznaciPrenos()));
            Assert.Empty(vp.slanjePrimljenihKol());
        }

        [Fact]
        public void Spisak_StavkePoListi_INepoznataSifra()
        {
            Artikal("A1", "Hleb", "100");
            Spiskovi s = new Spiskovi();
            // With no list rows, maxLista gives an empty string, not "0".
            Assert.Equal("", s.maxLista());
            s.dodajStavku("A1", "2", "3", "m1");
            s.dodajStavku("X9", "1", "3", "m2");

            Assert.Equal("3", s.maxLista());
            DataTable lista = s.popisnaListaStavke("3");
            // The unknown code X9 is still kept as a line, so list "3" has two rows.
            Assert.Equal(2, lista.Rows.Count);
            // The six values are two lines of three.
            Assert.Equal(6, s.popisnaLista().Count);
            Assert.Equal(1, s.obrisi("X9", "1", "m2"));
            // After X9 is deleted, the first remaining row resolves A1's name from roba.
            Assert.Equal("Hleb", new Spiskovi().popisnaListaStavke("3").Rows[0][1].ToString().Trim());
            Assert.True(s.obrisiListu());
            Assert.Empty(s.popisnaLista());
        }

        [Fact]
        public void NalogGP_StavkaSeDodajeSaljeIBrise()
        {
            Artikal("A1", "Hleb", "100");
            NaloziGP n = new NaloziGP();
            n.add("A1", "4", 1, "m1", "90");
            Assert.Equal(new[] { "A1", "Hleb", "90", "4", "m1" }, Array.ConvertAll(n.listaDataGrid().Rows[0].ItemArray, o => o.ToString().Trim()));
            // Each order line flattens to code, quantity, the number passed to add, and price.
            Assert.Equal(new object[] { "A1", "4", "1", "90" }, n.nalogLista().ToArray());
            Assert.True(n.obrisiListu());
            Assert.Empty(n.nalogLista());
        }

        [Fact]
        public void Markice_UpisujuSeBrojeSaljuIBrisu()
        {
            Markice m = new Markice();
            m.dodajMarkicu("MP", "11", "A1");
            // neposlateMarkice counts the rows dodajMarkicu wrote; obrisiMarkice brings the count
            // back to zero.
            Assert.Equal(1, m.neposlateMarkice());
            Assert.Equal(new object[] { "MP", "11", "A1" }, m.markiceSlanje().ToArray());
            Assert.True(m.obrisiMarkice());
            Assert.Equal(0, m.neposlateMarkice());
        }

        [Fact]
        public void ResetBaze_IsprazniSveTabele()
        {
            Artikal("A1", "Hleb", "100");
            Sql("INSERT INTO lozinke (lice, username, lozinka, nivo, ime) VALUES ('07', 'pera', '123', '1', 'Pera')");
            new Markice().dodajMarkicu("VP", "", "A1");

            // resetDB is expected to empty users, items and marks alike, so the known user is
            // refused afterwards.
            Assert.True(new Funkcije().resetDB());
            Assert.Equal("0", new Korisnici().nadjiPoUNamePass("pera", "123")[0]);
            Assert.Empty(new Artikli().nadjiSve().Rows);
            Assert.Equal(0, new Markice().neposlateMarkice());
        }

        [Fact]
        public void Podesavanja_CitajuSeIUpisujuPoKljucu()
        {
            string cfg = Path.Combine(Folder, "podesavanja.test.config");
            File.WriteAllText(cfg, "<configuration><appSettings><add key=\"IP\" value=\"127.0.0.1:8080\" /></appSettings></configuration>");
            Config c = new Config();
            c.cfgFile = cfg;

            Assert.Equal("127.0.0.1:8080", c.GetValue("//appSettings//add[@key='IP']"));
            // A key missing from the file reads as an empty string rather than failing.
            Assert.Equal("", c.GetValue("//appSettings//add[@key='AutoLogin']"));
            Assert.True(c.SetValue("//appSettings//add[@key='IP']", "10.0.0.5"));
            // A second Config over the same file sees the new value, so SetValue writes to disk.
            Assert.Equal("10.0.0.5", new Config { cfgFile = cfg }.GetValue("//appSettings//add[@key='IP']"));
            // SetValue does not add a missing key; it returns false.
            Assert.False(c.SetValue("//appSettings//add[@key='AutoLogin']", "D"));
        }
    }
}
