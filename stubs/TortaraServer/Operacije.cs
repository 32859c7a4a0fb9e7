// Stand-in for the back end's TortaraService operations: only those the programs call, each answering from the ERP
// database (Erp.cs). Lists are flat, read by the callers in fixed-size groups. Document numbers (Broj) are the year's
// last two digits followed by rd_brojdok; the callers send brojDok = Broj[0..2] + sifdok + Broj[2..].
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace TortaraServer
{
    public class Operacije
    {
        public readonly Erp Erp;
        readonly string www, lorviTia;

        public Operacije(Erp erp, string webRoot, string lorviTiaExe)
        {
            Erp = erp;
            www = webRoot;
            lorviTia = lorviTiaExe;
        }

        static string Pg { get { return Erp.Pg; } }
        static string Sada() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }
        static string Broj(string kolona) { return "substr('" + DateTime.Now.Year + "', 3, 2) || " + kolona; }
        static double Broj2(string s) { return double.Parse(s.Trim().Replace(',', '.'), CultureInfo.InvariantCulture); }

        /// <summary>brojDok → (database, sifdok, rd_brojdok).</summary>
        static string[] Dok(string brojDok)
        {
            return new[] { "PG20" + brojDok.Substring(0, 2), brojDok.Substring(2, 2), brojDok.Substring(4) };
        }

        /// <summary>An article code from a code or a barcode; null when neither is known.</summary>
        string Artikal(string sifra)
        {
            return Erp.Vrednost("SELECT ro_sifra FROM roba WHERE ro_sifra = @p0 UNION ALL SELECT bc_sifart FROM bar_kod WHERE bc_barkod = @p0", (sifra ?? "").Trim());
        }

        /// <summary>Stores a sent list, one row per item; the answer is the number of lines (items / fields per line).</summary>
        string Sacuvaj(string deviceid, string vrsta, string[] lista, int polja)
        {
            string vreme = Sada();
            for (int i = 0; i < lista.Length; i++)
                Erp.Izvrsi("INSERT INTO pda_slanje VALUES (@p0, @p1, @p2, @p3, @p4)", deviceid, vrsta, vreme, i, lista[i]);
            return (lista.Length / polja).ToString();
        }

        #region Connection, log, files

        /// <summary>The number of registrations of the device in sif_pda: > 0 only for a registered device.</summary>
        public string testConnection(string deviceid)
        {
            return Erp.Vrednost("SELECT count(*) FROM sif_pda WHERE sp_id = @p0", deviceid ?? "");
        }

        public string upisiLog(string deviceid, string log)
        {
            Erp.Izvrsi("INSERT INTO pda_log VALUES (@p0, @p1, @p2)", deviceid, Sada(), log ?? "");
            return "1";
        }

        /// <summary>The device database prepared by pripremaPodataka, or null.</summary>
        public byte[] getFile(string deviceid)
        {
            string f = Path.Combine(www, "Tortara" + deviceid + ".sdf");
            return File.Exists(f) ? File.ReadAllBytes(f) : null;
        }

        /// <summary>
        /// Runs LorviTia.exe unattended from its folder (job, param1, param2, device, all articles, web root, "0", "baza1"),
        /// which writes Tortara&lt;id&gt;.sdf into the web root; "1" when the file is there.
        /// </summary>
        public string pripremaPodataka(string deviceid, string tipPosla, string param1, string param2, string sviArtikli)
        {
            string sdf = Path.Combine(www, "Tortara" + deviceid + ".sdf");
            File.Delete(sdf);
            string[] a = { tipPosla, param1, param2, deviceid, sviArtikli, www, "0", "baza1" };
            string args = string.Join(" ", a.Select(x => "\"" + (x ?? "") + "\""));
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo psi = new ProcessStartInfo(mono ? "mono" : lorviTia, mono ? "\"" + lorviTia + "\" " + args : args);
            psi.WorkingDirectory = Path.GetDirectoryName(lorviTia);
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
                if (!p.WaitForExit(5 * 60 * 1000)) p.Kill();
            return File.Exists(sdf) ? "1" : "0";
        }

        #endregion

        #region Downloads for the device database (Sinhronizacija; the layouts of LorviTia's fetches)

        const string Opseg = " (@p1 = '0' OR {0} >= @p1) AND (@p2 = '0' OR {0} <= @p2) ";

        /// <summary>16 fields per article (roba's columns as LorviTia loads them, the price of the store for MP).</summary>
        public ArrayList getArtikli(string deviceid, string tip, string obj, bool sviArtikli, string odSifre, string doSifre)
        {
            string sql = tip == "VP"
                ? "SELECT ro_sifra, ro_naziv, ro_jm, ro_magcena, ro_magacin, ro_siftar, ro_tp, ro_pak, ifnull(ro_kol, 0), ro_koord, ro_dob, ro_tip, ro_sifproi, ro_prodval, ro_prodrab, ro_dinamik FROM roba WHERE "
                : "SELECT ro_sifra, ro_naziv, mp_jm, mp_cena, mp_sifobj, ro_siftar, ro_tp, ro_pak, mp_kol, ro_koord, ro_dob, ro_tip, ro_sifproi, ro_prodval, ro_prodrab, ro_dinamik FROM roba, mp_st WHERE mp_sifart = ro_sifra AND mp_sifobj = @p3 AND ";
            sql += "ro_naziv NOT LIKE '%###%' AND" + string.Format(Opseg, "ro_sifra") + (sviArtikli ? "" : " AND ifnull(ro_kol, 0) > 0 ") + " ORDER BY ro_sifra";
            return Erp.Lista(sql, null, odSifre ?? "0", doSifre ?? "0", obj ?? "");
        }

        /// <summary>3 fields: barcode, article, quantity.</summary>
        public ArrayList getBarKod(string sifra, string odSifre, string doSifre)
        {
            return Erp.Lista("SELECT bc_barkod, bc_sifart, bc_kol FROM bar_kod WHERE" + string.Format(Opseg, "bc_sifart") + "ORDER BY bc_barkod", null, odSifre ?? "0", doSifre ?? "0");
        }

        /// <summary>11 fields per partner, as LorviTia loads Komit.</summary>
        public ArrayList getKomit(string deviceid, string filijala, string sarad, string odSifre, string doSifre, string pib)
        {
            return Erp.Lista("SELECT km_pib, km_sifra, km_fil, km_naziv, km_mesto, km_adresa, km_telefon, km_sarad, km_kupval, km_dobval, km_garan1 FROM Komit WHERE"
                + string.Format(Opseg, "km_sifra") + "AND (@p3 = '0' OR km_fil = @p3) AND (@p4 = '0' OR km_sarad = @p4) AND (@p5 = '0' OR km_pib = @p5) ORDER BY km_sifra",
                null, odSifre ?? "0", doSifre ?? "0", filijala ?? "0", sarad ?? "0", pib ?? "0");
        }

        /// <summary>5 fields per outlet of a customer.</summary>
        public ArrayList getObjekt(string deviceid, string odSifre, string doSifre, string pib)
        {
            return Erp.Lista("SELECT mo_sifkom, mo_sifobj, mo_adresa, mo_telefon, mo_mesto FROM mpobjekt LEFT JOIN Komit ON km_sifra = mo_sifkom WHERE"
                + string.Format(Opseg, "mo_sifkom") + "AND (@p3 = '0' OR km_pib = @p3) ORDER BY mo_sifkom, mo_sifobj", null, odSifre ?? "0", doSifre ?? "0", pib ?? "0");
        }

        /// <summary>6 fields per sales condition.</summary>
        public ArrayList getProdUsl(string deviceid, string odSifre, string doSifre, string pib)
        {
            return Erp.Lista("SELECT pu_sifkom, pu_siftip, pu_rabat, pu_valuta, pu_podtip, pu_zadrzi FROM prod_usl LEFT JOIN Komit ON km_sifra = pu_sifkom WHERE"
                + string.Format(Opseg, "pu_sifkom") + "AND (@p3 = '0' OR km_pib = @p3) ORDER BY pu_sifkom", null, odSifre ?? "0", doSifre ?? "0", pib ?? "0");
        }

        /// <summary>3 fields per article: code, wholesale price, wholesale stock.</summary>
        public ArrayList getVPArtIzmene(string deviceid)
        {
            return Erp.Lista("SELECT ro_sifra, ro_magcena, ifnull(ro_kol, 0) FROM roba ORDER BY ro_sifra");
        }

        #endregion

        #region Article lookups and changes (KontrolaPorucivanje, NalogGP, Trebovanje)

        /// <summary>6 fields per retail store.</summary>
        public ArrayList getMPObj(string deviceid)
        {
            return Erp.Lista("SELECT sm_sifra, sm_naziv, sm_vponl, sm_tip, sm_inifoku, sm_siffil FROM " + Pg + ".sif_mpob WHERE sm_tip = 'R' ORDER BY sm_inifoku");
        }

        /// <summary>
        /// [0] code ("0" = not found), [1] name, [2] JM, [3] KP, [4] TP, [5] stock, [6] price, [7] tariff, [8] VP stock;
        /// MP with jc "D": [9] mass, [10] price type, [11] barcodes, [12] SDI, [13] shelf; other MP: [9] barcodes,
        /// [10] SDI, [11] shelf; VP: [9] barcodes, [10] SDI, [11] "", [12] location. SDI = average daily issue, 30 days.
        /// </summary>
        public ArrayList getArtData(string jc, string tip, string obj, string sifra, string deviceid)
        {
            string art = Artikal(sifra);
            bool mp = tip == "MP";
            List<string[]> r = art == null ? new List<string[]>() : Erp.Redovi("SELECT ro_sifra, ro_naziv, ro_jm, printf('%.3f', ifnull(ro_pak, 0)), printf('%.3f', ifnull(ro_tp, 0)), "
                + (mp ? "printf('%.3f', ifnull(mp_kol, 0)), printf('%.2f', ifnull(mp_cena, 0)), " : "printf('%.3f', ifnull(ro_kol, 0)), printf('%.2f', ifnull(ro_magcena, 0)), ")
                + "ro_siftar, printf('%.3f', ifnull(ro_kol, 0)), ifnull(mp_masa, 0), ifnull(mp_jc, ''), mp_raf, ro_koord, "
                + "(SELECT ifnull(group_concat(bc_barkod, ' '), '') FROM bar_kod WHERE bc_sifart = ro_sifra), "
                + "(SELECT printf('%.2f', ifnull(sum(vp_kol), 0) / 30.0) FROM " + Pg + ".vbr_prom WHERE vp_sifra = ro_sifra AND vp_sifdok IN ('24', '0D', '0C') AND vp_datum >= date('now', '-30 days')) "
                + "FROM roba LEFT JOIN mp_st ON mp_sifart = ro_sifra AND mp_sifobj = @p1 WHERE ro_sifra = @p0", art, obj ?? "");
            if (r.Count == 0) return new ArrayList { "0" };
            string[] a = r[0];
            ArrayList l = new ArrayList(a.Take(9).ToArray());
            if (mp && jc == "D") l.AddRange(new[] { a[9], a[10], a[13], a[14], a[11] });
            else if (mp) l.AddRange(new[] { a[13], a[14], a[11] });
            else l.AddRange(new[] { a[13], a[14], "", a[12] });
            return l;
        }

        /// <summary>5 fields [code, name, JM, quantity, price] of the articles whose name holds the text.</summary>
        public ArrayList getArtikalPoNazivu(string obj, string pretraga)
        {
            return string.IsNullOrEmpty(obj)
                ? Erp.Lista("SELECT ro_sifra, ro_naziv, ro_jm, ifnull(ro_kol, 0), ro_magcena FROM roba WHERE ro_naziv LIKE '%' || @p0 || '%' ORDER BY ro_naziv", pretraga ?? "")
                : Erp.Lista("SELECT ro_sifra, ro_naziv, mp_jm, mp_kol, mp_cena FROM roba, mp_st WHERE mp_sifart = ro_sifra AND mp_sifobj = @p1 AND ro_naziv LIKE '%' || @p0 || '%' ORDER BY ro_naziv", pretraga ?? "", obj);
        }

        /// <summary>[code, name, JM, wholesale price] of an article by code or barcode; ["0"] when it does not exist.</summary>
        public ArrayList getArtikliIzlog(string deviceid, string sifraBarkod)
        {
            ArrayList l = Erp.Lista("SELECT ro_sifra, ro_naziv, ro_jm, printf('%.2f', ifnull(ro_magcena, 0)) FROM roba WHERE ro_sifra = @p0", Artikal(sifraBarkod));
            return l.Count > 0 ? l : new ArrayList { "0" };
        }

        /// <summary>True when the code or barcode is a raw material (ro_tip 'S').</summary>
        public bool getSifraSirovine(string obj, string sifra)
        {
            return Erp.Vrednost("SELECT ro_tip FROM roba WHERE ro_sifra = @p0", Artikal(sifra)) == "S";
        }

        /// <summary>A shelf label request; "1", or the reason it was refused.</summary>
        public string setMarkica(string deviceid, string tip, string obj, string sifra)
        {
            string art = Artikal(sifra);
            if (art == null) return "Artikal " + sifra + " ne postoji";
            return Sacuvaj(deviceid, "setMarkica", new[] { tip + "|" + obj + "|" + art }, 1);
        }

        public string setPredprInternoMagacin(string sifra, string kolicina)
        {
            return Sacuvaj("", "setPredprInternoMagacin", new[] { sifra + "|" + kolicina }, 1);
        }

        /// <summary>Mass and price type of an article in a store; the number of rows changed.</summary>
        public string setMasaJC(string deviceid, string tip, string obj, string sifra, string masa, string jc)
        {
            return Erp.Izvrsi("UPDATE mp_st SET mp_masa = @p0, mp_jc = @p1 WHERE mp_sifobj = @p2 AND mp_sifart = @p3", Broj2(masa), jc, obj, Artikal(sifra)).ToString();
        }

        /// <summary>Shelf of an article in a store; the number of rows changed.</summary>
        public string setRaf(string obj, string sifra, string raf)
        {
            return Erp.Izvrsi("UPDATE mp_st SET mp_raf = @p0 WHERE mp_sifobj = @p1 AND mp_sifart = @p2", raf, obj, Artikal(sifra)).ToString();
        }

        /// <summary>Warehouse location (row, column, floor) of an article; the number of rows changed.</summary>
        public string setKoord(string sifra, string red, string stub, string sprat)
        {
            return Erp.Izvrsi("UPDATE roba SET ro_koord = @p0 WHERE ro_sifra = @p1", red + stub + sprat, Artikal(sifra)).ToString();
        }

        #endregion

        #region Sends from the device (Sinhronizacija): stored lists; the answer is the number of lines

        // line widths as the device's Command classes build the lists
        public string setPopis(string[] popisnaLista, string tipPopisa) { return Sacuvaj("", "setPopis" + tipPopisa, popisnaLista, 4); }
        public string setNalogGP(string deviceid, string[] spisak) { return Sacuvaj(deviceid, "setNalogGP", spisak, 4); }
        public string setTrebovanjeKupcaIzlog(string deviceid, string[] spisak) { return Sacuvaj(deviceid, "setTrebovanjeKupcaIzlog", spisak, 4); }
        public string setSpisak(string deviceid, string[] spisak) { return Sacuvaj(deviceid, "setSpisak", spisak, 3); }
        public string setSpisak2(string deviceid, string[] spisak) { return Sacuvaj(deviceid, "setSpisak2", spisak, 6); }
        public string setMarkicaOffLine(string deviceid, string[] markice) { return Sacuvaj(deviceid, "setMarkicaOffLine", markice, 3); }
        public string setInternoTrebovanje(string deviceid, string[] stavke) { return Sacuvaj(deviceid, "setInternoTrebovanje", stavke, 2); }

        /// <summary>
        /// Received quantities of ordered documents, 7 fields per line [number, code, ordered, received, branch, person,
        /// marker]: each becomes the line's vp_primkol; the number of lines.
        /// </summary>
        string Primljeno(string sifdok, string[] stavke)
        {
            int n = 0;
            for (int i = 0; i + 7 <= stavke.Length; i += 7, n++)
                Erp.Izvrsi("UPDATE " + Pg + ".vbr_prom SET vp_primkol = @p0 WHERE vp_sifdok = @p1 AND vp_brojdok = @p2 AND vp_sifra = @p3", Broj2(stavke[i + 3]), sifdok, stavke[i], stavke[i + 1]);
            return n.ToString();
        }

        public string setPrimljenoVPTreb(string deviceid, string[] stavke) { return Primljeno("20", stavke); }
        public string setPrimljenoMPTreb(string deviceid, string[] stavke) { return Primljeno("1R", stavke); }

        /// <summary>
        /// Store requisitions: 10 header fields per document [type, number, amount, supplier, date, time, store, person,
        /// branch, note] into rob_dok, 6 fields per line [number, code, quantity, price, tariff, warehouse] into vbr_prom;
        /// the number of documents.
        /// </summary>
        public string setMPTrebovanje(string deviceid, string[] dokument, string[] stavke, string[] brStavki, string lice)
        {
            int n = 0;
            for (int i = 0; i + 10 <= dokument.Length; i += 10, n++)
            {
                string[] d = Red(dokument, i, 10);
                Erp.Izvrsi(Insert("rob_dok", new[] { "rd_sifdok", "rd_brojdok", "rd_iznos", "rd_kom", "rd_datum", "rd_vreme", "rd_sifmpob", "rd_lice", "rd_siffil", "rd_napomen" }), d);
                for (int j = 0; j + 6 <= stavke.Length; j += 6)
                    if (stavke[j] == d[1])
                        Erp.Izvrsi(Insert("vbr_prom", new[] { "vp_brojdok", "vp_sifra", "vp_kol", "vp_magcena", "vp_siftar", "vp_magacin", "vp_sifdok", "vp_datum", "vp_lice", "vp_sifposl" }),
                            Red(stavke, j, 6).Concat(new[] { d[0], d[4], d[7], d[8] }).ToArray());
            }
            return n.ToString();
        }

        static readonly string[] RdKolone = { "rd_sifdok", "rd_brojdok", "rd_status", "rd_iznos", "rd_kom", "rd_magvred", "rd_komvred", "rd_brvdok",
            "rd_datum", "rd_valuta", "rd_vreme", "rd_dan", "rd_prenos", "rd_napomen", "rd_sifmpob", "rd_lice", "rd_siffil", "rd_sifvdok", "rd_rabat" };
        static readonly string[] VpKolone = { "vp_magacin", "vp_datum", "vp_sifdok", "vp_brojdok", "vp_sifra", "vp_kol", "vp_magcena", "vp_siftar",
            "vp_proctar", "vp_procena", "vp_vreme", "vp_dan", "vp_osp", "vp_sifposl", "vp_lice", "vp_rabat", "vp_pon" };

        /// <summary>
        /// A line of a sent list; an xsd:dateTime value, or a device date MM/dd/yyyy, is kept as its date (yyyy-MM-dd), as
        /// the ERP keeps dates.
        /// </summary>
        static string[] Red(string[] lista, int od, int n)
        {
            DateTime d;
            return lista.Skip(od).Take(n).Select(x => x.Length >= 19 && x[4] == '-' && x[10] == 'T' ? x.Substring(0, 10)
                : DateTime.TryParseExact(x, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d.ToString("yyyy-MM-dd") : x).ToArray();
        }

        static string Insert(string tabela, string[] kolone)
        {
            return "INSERT INTO " + Pg + "." + tabela + " (" + string.Join(", ", kolone) + ") VALUES (" + string.Join(", ", kolone.Select((k, i) => "@p" + i)) + ")";
        }

        /// <summary>
        /// Field requisitions: 19 header fields per document into rob_dok, 17 fields per line into vbr_prom. With
        /// mozeMinus "N" a line above the article's stock refuses the whole send ("-1"); else the number of documents.
        /// </summary>
        public string setTrebovanje(string deviceid, string[] dokument, string[] stavke, string[] brStavki, string lice, string mozeMinus)
        {
            if (mozeMinus == "N")
                for (int i = 0; i + 17 <= stavke.Length; i += 17)
                    if (Broj2(stavke[i + 5]) > Broj2(Erp.Vrednost("SELECT ifnull(ro_kol, 0) FROM roba WHERE ro_sifra = @p0", stavke[i + 4]) ?? "0")) return "-1";
            int n = 0;
            for (int i = 0; i + 19 <= dokument.Length; i += 19, n++)
                Erp.Izvrsi(Insert("rob_dok", RdKolone), Red(dokument, i, 19));
            for (int i = 0; i + 17 <= stavke.Length; i += 17)
                Erp.Izvrsi(Insert("vbr_prom", VpKolone), Red(stavke, i, 17));
            return n.ToString();
        }

        /// <summary>A customer's card to be mailed: stored; true for a known customer.</summary>
        public bool sendKartica(string deviceid, string komit, string email, string vrstaPrikaza)
        {
            if (Erp.Vrednost("SELECT km_sifra FROM Komit WHERE km_sifra = @p0", komit) == null) return false;
            Sacuvaj(deviceid, "sendKartica", new[] { komit + "|" + email + "|" + vrstaPrikaza }, 1);
            return true;
        }

        #endregion

        #region Document control: issue and receipt of open documents (rd_nalog empty)

        static string Otvoren { get { return " trim(ifnull(rd_nalog, '')) = '' AND rd_datum >= date('now', '-' || @p1 || ' days') "; } }
        static string Stavki { get { return "(SELECT count(*) FROM " + Pg + ".vbr_prom WHERE vp_sifdok = rd_sifdok AND vp_brojdok = rd_brojdok)"; } }

        /// <summary>"1R": 5 fields [store, date, Broj, amount, lines]; "24"/"0C": 7 fields [partner, name, store, date, Broj, amount, lines].</summary>
        public ArrayList getDokKontrolaIzlaza(string sifDok, string dana)
        {
            string kolone = sifDok == "1R" ? "rd_sifmpob, " : "rd_kom, ifnull(km_naziv, ''), rd_sifmpob, ";
            return Erp.Lista("SELECT " + kolone + "rd_datum, " + Broj("rd_brojdok") + ", rd_iznos, " + Stavki + " FROM " + Pg + ".rob_dok LEFT JOIN Komit ON km_sifra = rd_kom "
                + "WHERE rd_sifdok = @p0 AND" + Otvoren + "ORDER BY rd_datum, rd_brojdok", sifDok, dana ?? "0");
        }

        /// <summary>Receipt in a store: 6 fields [partner, name, store, date, Broj, amount] of open 1R documents.</summary>
        public ArrayList getDokKontrolaPrijemaMp(string poslovnica, string mpObjekat, string dana)
        {
            return Erp.Lista("SELECT rd_kom, ifnull(km_naziv, ''), rd_sifmpob, rd_datum, " + Broj("rd_brojdok") + ", rd_iznos FROM " + Pg + ".rob_dok LEFT JOIN Komit ON km_sifra = rd_kom "
                + "WHERE rd_sifdok = '1R' AND rd_siffil = @p0 AND rd_sifmpob = @p2 AND" + Otvoren + "ORDER BY rd_datum, rd_brojdok", poslovnica, dana ?? "0", mpObjekat);
        }

        /// <summary>Wholesale receipt: 6 fields [partner, name, date, Broj, amount, lines] of open 20 documents.</summary>
        public ArrayList getDokKontrolaPrijemaVp(string poslovnica, string dana)
        {
            return Erp.Lista("SELECT rd_kom, ifnull(km_naziv, ''), rd_datum, " + Broj("rd_brojdok") + ", rd_iznos, " + Stavki + " FROM " + Pg + ".rob_dok LEFT JOIN Komit ON km_sifra = rd_kom "
                + "WHERE rd_sifdok = '20' AND rd_siffil = @p0 AND" + Otvoren + "ORDER BY rd_datum, rd_brojdok", poslovnica, dana ?? "0");
        }

        /// <summary>2 fields [code, name] per warehouse on the document's lines.</summary>
        public ArrayList getMagaciniZaDok(string brojDok)
        {
            string[] d = Dok(brojDok);
            return Erp.Lista("SELECT DISTINCT vp_magacin, ifnull(sg_naziv, '') FROM " + d[0] + ".vbr_prom LEFT JOIN sif_mag ON sg_sifra = vp_magacin WHERE vp_sifdok = @p0 AND vp_brojdok = @p1 ORDER BY vp_magacin", d[1], d[2]);
        }

        /// <summary>
        /// The document's lines [code, barcodes, (TP,) name, ordered, counted, JM, flag "1" when counted], of the warehouses
        /// in magacini (codes separated by spaces; all when empty).
        /// </summary>
        ArrayList Stavke(string brojDok, string magacini, bool tp)
        {
            string[] d = Dok(brojDok);
            List<string> mag = (magacini ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            ArrayList l = new ArrayList();
            foreach (string[] r in Erp.Redovi("SELECT vp_sifra, (SELECT ifnull(group_concat(bc_barkod, ' '), '') FROM bar_kod WHERE bc_sifart = vp_sifra), "
                + (tp ? "ifnull(ro_tp, 0), " : "") + "ifnull(ro_naziv, ''), vp_kol, vp_primkol, ifnull(ro_jm, ''), CASE WHEN vp_primkol IS NULL THEN '0' ELSE '1' END, vp_magacin "
                + "FROM " + d[0] + ".vbr_prom LEFT JOIN roba ON ro_sifra = vp_sifra WHERE vp_sifdok = @p0 AND vp_brojdok = @p1 ORDER BY vp_sifra", d[1], d[2]))
                if (mag.Count == 0 || mag.Contains(r[r.Length - 1])) l.AddRange(r.Take(r.Length - 1).ToArray());
            return l;
        }

        public ArrayList getDokStavkeKontrolaIzlaza(string brojDok, string objekat, string magacini) { return Stavke(brojDok, magacini, false); }
        /// <summary>As Stavke, each barcode written "barcode^quantity" (what one scan of it counts), as the store receipt reads it.</summary>
        public ArrayList getDokStavkeKontrolaPrijemaMp(string brojDok, string objekat)
        {
            ArrayList l = Stavke(brojDok, "", false);
            for (int i = 1; i < l.Count; i += 7)
                l[i] = string.Join(" ", ((string)l[i]).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(b => b + "^" + Erp.Vrednost("SELECT printf('%g', ifnull(bc_kol, 1)) FROM bar_kod WHERE bc_barkod = @p0", b)));
            return l;
        }
        public ArrayList getDokStavkeKontrolaPrijemaVp(string brojDok, string objekat, string magacini) { return Stavke(brojDok, magacini, true); }

        int Primljeno(string brojDok, string sifra, double? kol)
        {
            string[] d = Dok(brojDok);
            return Erp.Izvrsi("UPDATE " + d[0] + ".vbr_prom SET vp_primkol = @p0 WHERE vp_sifdok = @p1 AND vp_brojdok = @p2 AND vp_sifra = @p3", kol, d[1], d[2], sifra);
        }

        /// <summary>Counted quantity of a line in thousandths ("" clears it); "1" when the line exists.</summary>
        public string setIzdataKolKontrolaPrijemaMp(string brojDok, string sifra, string kolicina, int red_na_prijemu)
        {
            double? kol = string.IsNullOrEmpty(kolicina) ? (double?)null : Broj2(kolicina) / 1000;
            return Primljeno(brojDok, sifra, kol) > 0 ? "1" : "Stavka " + sifra + " nije na dokumentu";
        }

        /// <summary>Counted quantity of a line ("" clears it); "TRUE", or "FALSE..." when the line does not exist.</summary>
        public string setIzdataKolKontrolaPrijemaVp(string brojDok, string sifra, string kolicina)
        {
            double? kol = string.IsNullOrEmpty(kolicina) ? (double?)null : Broj2(kolicina);
            return Primljeno(brojDok, sifra, kol) > 0 ? "TRUE" : "FALSE: stavka " + sifra + " nije na dokumentu";
        }

        /// <summary>Issued quantity of a line ("" clears it), kept as the line's counted quantity; "TRUE", or "FALSE..." when the line does not exist.</summary>
        public string setIzdataKolKontrolaIzlaza(string brojDok, string sifra, string kolicina)
        {
            return setIzdataKolKontrolaPrijemaVp(brojDok, sifra, kolicina);
        }

        /// <summary>Closes a document: it leaves the lists of open documents. "1" when it existed.</summary>
        public string setZatvoriDokomentKontrola(string brojDok)
        {
            string[] d = Dok(brojDok);
            return Erp.Izvrsi("UPDATE " + d[0] + ".rob_dok SET rd_nalog = 'PDA' WHERE rd_sifdok = @p0 AND rd_brojdok = @p1", d[1], d[2]) > 0 ? "1" : "0";
        }

        /// <summary>Adds a barcode to an article; "" on success, else the reason.</summary>
        public string pridruziBarkodKol(string deviceid, string sifra, string barkod, string kolicina)
        {
            string vec = Erp.Vrednost("SELECT bc_sifart FROM bar_kod WHERE bc_barkod = @p0", barkod);
            if (vec != null) return "Barkod " + barkod + " je već pridružen artiklu " + vec;
            if (Erp.Vrednost("SELECT ro_sifra FROM roba WHERE ro_sifra = @p0", sifra) == null) return "Artikal " + sifra + " ne postoji";
            Erp.Izvrsi("INSERT INTO bar_kod VALUES (@p0, @p1, @p2)", barkod, sifra, string.IsNullOrEmpty(kolicina) ? 1 : Broj2(kolicina));
            return "";
        }

        /// <summary>Adds a barcode (quantity 1) to an article; "" on success, else the reason.</summary>
        public string pridruziBarkod(string deviceid, string sifra, string barkod)
        {
            return pridruziBarkodKol(deviceid, sifra, barkod, "");
        }

        #endregion

        #region Customers' balances and reports (ledger PG<yyyy>.kartica)

        /// <summary>Balance (debit - credit) of the debits due at least dana days ago and of all credits.</summary>
        const string Saldo = "printf('%.2f', ifnull(sum(CASE WHEN ka_strana = 'D' THEN ka_iznos ELSE -ka_iznos END), 0))";
        const string Dospelo = " (ka_strana = 'P' OR ka_valuta <= date('now', '-' || {0} || ' days')) ";

        /// <summary>3 fields [code, name, balance] of the customers of the person's sales rep (all when the person has none).</summary>
        public ArrayList getDuzniciRobno(string deviceid, string lice, string sifkom, int dodana)
        {
            return Erp.Lista("SELECT km_sifra, km_naziv, " + Saldo + " FROM " + Pg + ".kartica JOIN Komit ON km_sifra = ka_sifkom WHERE (@p0 = '0' OR ka_sifkom = @p0) "
                + "AND (NOT EXISTS (SELECT 1 FROM sarad WHERE sr_lice = @p1) OR km_sarad IN (SELECT sr_sifra FROM sarad WHERE sr_lice = @p1)) AND" + string.Format(Dospelo, "@p2")
                + "GROUP BY km_sifra, km_naziv HAVING round(sum(CASE WHEN ka_strana = 'D' THEN ka_iznos ELSE -ka_iznos END), 2) <> 0 ORDER BY km_sifra", sifkom ?? "0", lice ?? "", dodana);
        }

        /// <summary>11 fields per ledger entry [date, due, doc type, account, number, text, customer, amount, D/P, name, ""].</summary>
        public ArrayList getKomitKartica(string deviceid, string km_sifra)
        {
            return Erp.Lista("SELECT ka_datum, ka_valuta, ka_sifdok, ka_konto, ka_brdok, ka_opis, ka_sifkom, printf('%.2f', ka_iznos), ka_strana, ifnull(km_naziv, ''), '' FROM "
                + Pg + ".kartica LEFT JOIN Komit ON km_sifra = ka_sifkom WHERE ka_sifkom = @p0 ORDER BY ka_datum", (km_sifra ?? "").Trim());
        }

        /// <summary>One balance per comma-separated day count in valDana.</summary>
        public ArrayList getKomitValuta(string deviceid, string sifkom, string valDana)
        {
            ArrayList l = new ArrayList();
            foreach (string d in (valDana ?? "0").Split(','))
                l.Add(Erp.Vrednost("SELECT " + Saldo + " FROM " + Pg + ".kartica WHERE ka_sifkom = @p0 AND" + string.Format(Dospelo, "@p1"), (sifkom ?? "").Trim(), int.Parse(d.Trim())));
            return l;
        }

        /// <summary>
        /// Account blockades of a tax number in the last year: ["00"] for an invalid number, ["0"] for none, else
        /// ["1", amount, days, then per blockade start, end ("-" while blocked), amount].
        /// </summary>
        public ArrayList getNBS(string deviceid, string pib)
        {
            pib = (pib ?? "").Trim();
            if (pib.Length != 9 || !pib.All(char.IsDigit)) return new ArrayList { "00" };
            ArrayList b = Erp.Lista("SELECT nb_od, CASE WHEN ifnull(nb_do, '') = '' THEN '-' ELSE nb_do END, nb_iznos FROM nbs_blokada "
                + "WHERE nb_pib = @p0 AND (ifnull(nb_do, '') = '' OR nb_do >= date('now', '-1 year')) ORDER BY nb_od", pib);
            if (b.Count == 0) return new ArrayList { "0" };
            ArrayList l = new ArrayList { "1" };
            l.AddRange(Erp.Redovi("SELECT sum(nb_iznos), CAST(sum(julianday(CASE WHEN ifnull(nb_do, '') = '' THEN date('now') ELSE nb_do END) - julianday(nb_od)) AS INTEGER) FROM nbs_blokada "
                + "WHERE nb_pib = @p0 AND (ifnull(nb_do, '') = '' OR nb_do >= date('now', '-1 year'))", pib)[0]);
            l.AddRange(b);
            return l;
        }

        /// <summary>
        /// Reports over odDana..doDana: "0D" field requisitions and "IF" issue documents (24) by sales rep [name, count,
        /// value, discount, discount %, total]; "0DI" [name, documents, delivery points]; "TRD" payments [customer, amount,
        /// date]; "30" debits due [customer, due date, amount]; "TR" per bank account [bank, account, debit, "", "", credit].
        /// </summary>
        public ArrayList getSpecifikacije(string deviceid, string dokument, string odDana, string doDana, string lice)
        {
            string period = " BETWEEN @p0 AND @p1 ";
            string rd = " FROM " + Pg + ".rob_dok LEFT JOIN sarad ON sr_lice = rd_lice LEFT JOIN lozinke ON lice = rd_lice WHERE rd_datum" + period;
            string ka = " FROM " + Pg + ".kartica LEFT JOIN Komit ON km_sifra = ka_sifkom WHERE ";
            string sql;
            switch (dokument)
            {
                case "0D":
                case "IF":
                    sql = "SELECT coalesce(sr_naziv, ime, rd_lice), count(*), printf('%.2f', sum(rd_iznos)), printf('%.2f', sum(rd_rabat)), printf('%.2f', 100.0 * sum(rd_rabat) / sum(rd_iznos)), "
                        + "printf('%.2f', sum(rd_iznos) - sum(rd_rabat))" + rd + "AND rd_sifdok IN " + (dokument == "0D" ? "('0D', '0C')" : "('24')") + " GROUP BY rd_lice ORDER BY 1"; break;
                case "0DI":
                    sql = "SELECT coalesce(sr_naziv, ime, rd_lice), count(*), count(DISTINCT rd_kom || '/' || ifnull(rd_sifmpob, ''))" + rd + "AND rd_sifdok IN ('0D', '0C') GROUP BY rd_lice ORDER BY 1"; break;
                case "TRD":
                    sql = "SELECT ifnull(km_naziv, ka_sifkom), printf('%.2f', ka_iznos), ka_datum" + ka + "ka_strana = 'P' AND ka_datum" + period + "ORDER BY ka_datum"; break;
                case "30":
                    sql = "SELECT ifnull(km_naziv, ka_sifkom), ka_valuta, printf('%.2f', ka_iznos)" + ka + "ka_strana = 'D' AND ka_valuta" + period + "ORDER BY ka_valuta"; break;
                case "TR":
                    sql = "SELECT sb_naziv, sb_tekrac, printf('%.2f', ifnull(sum(CASE WHEN ka_strana = 'D' THEN ka_iznos END), 0)), '', '', printf('%.2f', ifnull(sum(CASE WHEN ka_strana = 'P' THEN ka_iznos END), 0)) "
                        + "FROM sif_ban LEFT JOIN " + Pg + ".kartica ON ka_konto = sb_tekrac AND ka_datum" + period + "GROUP BY sb_sifra, sb_naziv, sb_tekrac ORDER BY sb_sifra"; break;
                default:
                    return new ArrayList();
            }
            return Erp.Lista(sql, odDana, doDana);
        }

        #endregion
    }
}
