/*
 * Runs the device's web service client and plain HTTP requests against a local Server over a
 * temporary ERP folder and web root. ServerFixture starts that server once and shares it with
 * every test in ServiceTests, so changes one test makes to the ERP data stay visible to later
 * tests. Each test calls one service operation through the generated TortaraService proxy, then
 * checks the values it returns or reads the ERP through Erp. Dispose stops the server before
 * deleting the folder, because the server's files are released only after it stops.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Tortara.Code;
using Tortara.TortaraReference;
using TortaraServer;
using Xunit;

namespace Service.Tests
{
    /// <summary>The service stand-in on a free loopback port, over a fresh ERP folder built from the sample data.</summary>
    public class ServerFixture : IDisposable
    {
        public readonly Server Server;
        public readonly string Host, Dir;

        public ServerFixture()
        {
            // Port 0 makes the system pick a free loopback port; the listener only reads that
            // number and is stopped before Server binds it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // A unique folder per fixture keeps concurrent or leftover runs apart; Dispose deletes
            // it.
            Dir = Path.Combine(Path.GetTempPath(), "service-tests-" + Guid.NewGuid().ToString("N"));
            // The loop below walks up the parent folders from the test assembly until it finds one
            // with a stubs folder, and uses it as the root for the LorviTia path. If no parent has
            // one, GetDirectoryName finally returns null and Path.Combine throws.
            string repo = Path.GetDirectoryName(typeof(ServerFixture).Assembly.Location);
            while (!Directory.Exists(Path.Combine(repo, "stubs"))) repo = Path.GetDirectoryName(repo.TrimEnd('/', '\\'));
            Server = new Server(port, Path.Combine(Dir, "erp"), Path.Combine(Dir, "www"), Path.Combine(repo, "out", "LorviTia", "LorviTia.exe"));
            Server.Start();
            // Host has the "ip:port" form that Funkcije.setIp takes and the URLs below are built
            // from.
            Host = "127.0.0.1:" + port;
        }

        /// <summary>The programs' client, pointed at the server as Funkcije.getWSDL builds the address.</summary>
        public TortaraService Servis()
        {
            return new TortaraService { Url = "http://" + Host + "/Tortara/TortaraService?WSDL" };
        }

        public void Dispose()
        {
            Server.Stop();
            Directory.Delete(Dir, true);
        }
    }

    public class ServiceTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture f;
        /// <summary>
        /// Device ID passed to the operations that take one.
        /// </summary>
        const string Uredjaj = "PDA0001";

        public ServiceTests(ServerFixture f) { this.f = f; }

        [Fact]
        public void ProveraVeze_SamoRegistrovanUredjaj_IUpisLoga()
        {
            Funkcije fn = new Funkcije();
            fn.setIp(f.Host);
            // The check fails until this machine's own device ID is in sif_pda. The row is
            // inserted straight into the ERP, and then the same check passes.
            Assert.False(fn.proveraVeze());
            new Erp(Path.Combine(f.Dir, "erp")).Izvrsi("INSERT INTO sif_pda VALUES ('02', 'Ovaj uredjaj', @p0)", fn.getDeviceID());
            Assert.True(fn.proveraVeze());

            TortaraService s = f.Servis();
            // An unregistered device gets "0" from testConnection; upisiLog answers "1" for a
            // written log entry.
            Assert.Equal(0, int.Parse(s.testConnection("NEPOZNAT")));
            Assert.Equal("1", s.upisiLog(Uredjaj, "Serijski broj uredjaja: " + Uredjaj + "#"));
        }

        [Fact]
        public void ArtikalPoBarkodu_MpSaJedinicnomCenom()
        {
            object[] a = f.Servis().getArtData("D", "MP", "01", "8600000000028", Uredjaj);
            // The article is looked up by its barcode and comes back as a flat array of 14 values.
            // Only the part of a[5] before its last four characters is compared.
            Assert.Equal(14, a.Length);
            Assert.Equal("000102", a[0]);
            Assert.Equal("KOM", a[2]);
            Assert.Equal("20", a[5].ToString().Substring(0, a[5].ToString().Length - 4));
            Assert.Contains("8600000000028", a[11].ToString().Split(' '));
            // The call fails the test if a[12] is not a decimal.
            decimal.Parse(a[12].ToString());
            // An unknown code is answered with an array whose first element is "0".
            Assert.Equal("0", f.Servis().getArtData("N", "MP", "01", "999", Uredjaj)[0]);
        }

        [Fact]
        public void RafPoslatPaProcitan()
        {
            TortaraService s = f.Servis();
            // setRaf reports a positive count for the changed rows; looked up by code, element 11
            // then carries the new shelf Z9.
            Assert.True(short.Parse(s.setRaf("01", "86000035", "Z9")) > 0);
            object[] a = s.getArtData("N", "MP", "01", "000103", Uredjaj);
            Assert.Equal("Z9", a[11]);
        }

        [Fact]
        public void PrijemMp_KolicinaPaZatvaranjeDokumenta()
        {
            TortaraService s = f.Servis();
            object[] dok = s.getDokKontrolaPrijemaMp("01", "01", "7");
            Assert.Equal(6, dok.Length);
            string broj = dok[4].ToString();
            // The line number inserts "1R" after the first two characters of the list value. For
            // example, "250007" becomes "251R0007".
            string brojDokumenta = broj.Substring(0, 2) + "1R" + broj.Substring(2);

            // The quantity goes in as thousandths: 29500 is read back as 29.5.
            Assert.Equal("1", s.setIzdataKolKontrolaPrijemaMp(brojDokumenta, "000101", "29500", -1));
            object[] st = s.getDokStavkeKontrolaPrijemaMp(brojDokumenta, "01");
            // The line list is flat; offsets are taken from the article code: +4 is the quantity
            // and +6 is "1" for a counted line and "0" for one never set.
            int i = Array.IndexOf(st, "000101");
            Assert.Equal(29.5, double.Parse(st[i + 4].ToString(), System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal("1", st[i + 6]);
            Assert.Equal("0", st[Array.IndexOf(st, "000102") + 6]);

            Assert.Equal("1", s.setZatvoriDokomentKontrola(brojDokumenta));
            // Once closed, the document is expected to drop out of the open list, and no other
            // open document is expected there.
            Assert.Empty(s.getDokKontrolaPrijemaMp("01", "01", "7"));
        }

        [Fact]
        public void TerenskoTrebovanjePoslatoPaUSpecifikaciji()
        {
            TortaraService s = f.Servis();
            string danas = DateTime.Now.ToString("yyyy-MM-dd");
            // Counts today's specifications before the send, so the check below holds whether or
            // not earlier runs left one.
            object[] pre = s.getSpecifikacije(Uredjaj, "0D", danas, danas, "002");
            // Document header and line values in the positional order that setTrebovanje reads
            // them.
            object[] dok = { "0D", "900001", "1", 1000m, "00003", 1000m, 1000m, "", DateTime.Today, danas, "12:00", "1", "", "", "01", "002", "01", "", 50m };
            object[] stavke = { "01", danas, "0D", "900001", "000102", 10m, 100m, "1", 20m, 0m, "12:00", "1", "", "01", "002", 5m, "" };
            Assert.Equal("1", s.setTrebovanje(Uredjaj, dok, stavke, new object[] { 1 }, "002", "N"));
            object[] posle = s.getSpecifikacije(Uredjaj, "0D", danas, danas, "002");
            Assert.Equal(6, posle.Length);
            Assert.Equal("Marko", posle[0].ToString().Split(' ')[0]);
            // Element 1 is the count: one more than before, or 1 if there was none.
            Assert.Equal(pre.Length == 0 ? 1 : int.Parse(pre[1].ToString()) + 1, int.Parse(posle[1].ToString()));
        }

        [Fact]
        public void BazaUredjaja_PrekoHttpGet_IGetFile()
        {
            // The same four bytes are expected both from a direct GET on the web root and from
            // getFile. An unknown device gets null from getFile and 404 over HTTP.
            byte[] sdf = { 1, 2, 3, 4 };
            File.WriteAllBytes(Path.Combine(f.Server.WebRoot, "Tortara" + Uredjaj + ".sdf"), sdf);
            Assert.Equal(sdf, new WebClient().DownloadData("http://" + f.Host + "/Tortara" + Uredjaj + ".sdf"));
            Assert.Equal(sdf, f.Servis().getFile(Uredjaj));
            Assert.Null(f.Servis().getFile("NEPOZNAT"));
            WebException e = Assert.Throws<WebException>(() => new WebClient().DownloadData("http://" + f.Host + "/TortaraNEPOZNAT.sdf"));
            Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)e.Response).StatusCode);
        }

        [Fact]
        public void NovaVerzija_PrekoHttpGet()
        {
            string dir = Path.Combine(f.Server.WebRoot, "download", "Tortara", "Update");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Tortara.exe.config"), "<configuration/>");
            // The doubled slash after the host is part of the request, and the server is expected
            // to map it to the file under WebRoot.
            Assert.Equal("<configuration/>", new WebClient().DownloadString("http://" + f.Host + "//download/Tortara/Update/Tortara.exe.config"));
        }

        [Fact]
        public void PripremaPodataka_LorviTiaPraviBazuKojuTalleViaPreuzima()
        {
            // pripremaPodataka runs LorviTia to build the device database. The published file must
            // begin with the standard 15-byte SQLite header text.
            Assert.Equal("1", f.Servis().pripremaPodataka(Uredjaj, "Popis VP", "01", "0", "D"));
            byte[] sdf = new WebClient().DownloadData("http://" + f.Host + "/Tortara" + Uredjaj + ".sdf");
            Assert.Equal("SQLite format 3", System.Text.Encoding.ASCII.GetString(sdf, 0, 15));
        }
    }
}
