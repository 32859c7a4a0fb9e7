using System;
using System.Collections;
using Tortara.Command;
using Xunit;

namespace Tortara.Tests
{
    /// <summary>
    /// The SQL CE rules the device jobs rest on, through the given SQL that relies on them.
    /// </summary>
    public class PravilaDijalektaTests : SaBazom
    {
        [Fact]
        public void Plus_SpajaTekst_PaDokumentDrugeVrsteNijePrezentacija()
        {
            string danas = DateTime.Now.ToString("yyyy-MM-dd");
            // A presentation '0R' 000001 without the item, and an order '0D' 000001 with it: as
            // numbers '0R'+'000001' and '0D'+'000001' would be equal.
            Sql("INSERT INTO rob_dok (rd_sifdok, rd_brojdok, rd_datvdok, rd_valuta) VALUES ('0R', '000001', @p0, @p0)", danas);
            Sql("INSERT INTO rob_dok (rd_sifdok, rd_brojdok, rd_datvdok, rd_valuta) VALUES ('0D', '000001', @p0, @p0)", danas);
            Sql("INSERT INTO vbr_prom (vp_sifdok, vp_brojdok, vp_sifra, vp_rabat) VALUES ('0D', '000001', 'A1', '7')");

            DBConnect db = new DBConnect();
            db.conn.Open();
            ArrayList rabat = new Prezentacije().aktivPrez("A1", db.conn.CreateCommand());
            db.conn.Close();
            Assert.Equal(new object[] { "0" }, rabat.ToArray());
        }

        [Fact]
        public void Poredjenje_ZanemarujeRazmakeNaKraju()
        {
            // prodUsl asks for the producer padded to four characters ("AB  ").
            Sql("INSERT INTO prod_usl (pu_sifkom, pu_siftip, pu_rabat, pu_valuta, pu_podtip, pu_zadrzi) VALUES ('K1', 'AB', '3', '45', '', 'N')");

            DBConnect db = new DBConnect();
            db.conn.Open();
            ArrayList pu = new ProdajniUslovi().prodUsl("K1", "AB", db.conn.CreateCommand());
            db.conn.Close();
            Assert.Equal(new object[] { "ProdUsl", "45", "3" }, pu.ToArray());
        }

        [Fact]
        public void Count_SeCitaKaoInt32()
        {
            // sveUpisano reads COUNT with a cast to int.
            Sql("INSERT INTO vbr_prom (vp_sifdok, vp_brojdok, vp_sifposl, vp_sifra, vp_marza) VALUES ('1R', '000123', '02', 'A1', '0')");
            Sql("INSERT INTO vbr_prom (vp_sifdok, vp_brojdok, vp_sifposl, vp_sifra, vp_marza) VALUES ('1R', '000123', '02', 'A2', '0')");
            Assert.Equal(2, new PorucenoTrebovanjeMP().sveUpisano("000123", "02"));
        }
    }
}
