/*
 * Fills several shared ArrayLists on the form with flattened rows, for download to a device:
 * terrain requisitions (document codes 0D and 0C), retail requisitions (1R), a stock-change list
 * from a web service, and the list of sales associates. Each row is appended field by field, so
 * consumers must index these lists by fixed column offsets. The query methods share the form's
 * odbcConn, command and reader fields, opening and closing the connection themselves. Failures are
 * written with fn.upisiLog and a label is added to greska, while the returned string stays empty.
 */
using System;
using System.IO.Ports;
using System.Collections;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.SQLite;

using Advantage.Data.Provider;

using System.Web.Services;
using System.Web.Services.Protocols;

using Tortara.Code;

namespace LorviTia
{
    public partial class MainScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads terrain requisition headers into aTrebovanja (20 entries per document) and their
        /// item lines into aTrebovanjaS (19 entries per line), newest first. The look-back window
        /// comes from parametri[2]. If the current period is month 1, the previous year's schema is
        /// also read from its December onward. Returns "" on every path, and an early return skips
        /// all loading.
        /// </summary>
        private string preuzmiTerenskaTrebovanja()
        {
            // Never assigned after this, so callers always get "" and must look in greska for
            // failures.
            string vratiError = "";

            // Holds the user level read for saradnik; "00" disables the per-person filter in every
            // query below.
            string nivo = "";

            try
            {
                int brojDanaTrebovanje = 0;
                try
                {
                    // With no parameters loaded, a 15-day window is used; otherwise parametri[2]
                    // holds the day count and must parse as an int.
                    if (parametri.Count > 0)
                    {
                        // A configured day count of 0 switches the download off: nothing is
                        // queried and the lists are left untouched.
                        if (int.Parse(parametri[2].ToString()) == 0)
                            return "";

                        // The count is negated so the offset points into the past, e.g.
                        // parametri[2] = "30" gives -30.
                        brojDanaTrebovanje = -1 * int.Parse(parametri[2].ToString());
                    }
                    else
                        brojDanaTrebovanje = -15;
                }
                catch (Exception er)
                {
                    // Logs the value before the fallback, which is still whatever was assigned
                    // before the failing parse.
                    fn.upisiLog("Broj dana za arhivu terenskih trebovanja: ", brojDanaTrebovanje + "");
                    brojDanaTrebovanje = -15;
                }

                string hextemp;

                string sifraServiser1;
                string sifraServiser2;

                int sifraServiser;
                int uk;
                uint condition;

                string[] temp;
                // Looks up the level of the current associate; if several rows match, the last one
                // read wins, and with none nivo stays "".
                odbcConn.Open();
                string upit2 = "select nivo from lozinke, sarad where lice = sr_lice and sr_sifra = :sifra";
                command = new AdsCommand(upit2, odbcConn);
                command.Parameters.Add("sifra", saradnik);
                reader = command.ExecuteReader();
                while (reader.Read())
                    nivo = reader[0].ToString().Trim();
                odbcConn.Close();


                // Twenty columns; the literal '999999' and '' fill fixed slots, so the flattened
                // layout matches what consumers expect at those offsets.
                string upit = "SELECT rd_sifdok, rd_brojdok, rd_status, round(rd_iznos, 2), rd_kom, round(rd_magvred, 2), round(rd_komvred, 2), rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, '999999', rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, '', round(rd_rabat, 2) ";
                // Customers ("Kupci") and level-00 users see every 0D/0C document in the window;
                // anyone else only sees documents whose rd_lice belongs to their sr_sifra.
                if (saradnik.Equals("Kupci") || nivo == "00")
                {
                    upit += "FROM PG" + poslGod + ".rob_dok ";
                    upit += "WHERE rd_sifdok in ('0D', '0C') ";
                    // The lower date bound is the text from dbDatumDanas for the negative day
                    // offset, embedded directly in the SQL as a quoted literal.
                    upit += "AND rd_datum >= '" + dbDatumDanas(brojDanaTrebovanje) + "' ";
                    upit += "ORDER BY rd_datum DESC, rd_brojdok DESC";
                }
                else
                {
                    upit += "FROM PG" + poslGod + ".rob_dok ";
                    upit += "WHERE rd_sifdok in ('0D', '0C') ";
                    upit += "AND rd_lice in (SELECT sr_lice FROM sarad WHERE sr_sifra = :sifra) ";
                    upit += "AND rd_datum >= '" + dbDatumDanas(brojDanaTrebovanje) + "' ";
                    upit += "ORDER BY rd_datum DESC, rd_brojdok DESC";
                }

                odbcConn.Open();
                command = new AdsCommand(upit, odbcConn);
                // The :sifra parameter is bound only when the filtered query text, which contains
                // the placeholder, was built; the condition must stay identical to the one above.
                if (!(saradnik.Equals("Kupci") || nivo == "00"))
                    command.Parameters.Add("sifra", saradnik);
                reader = command.ExecuteReader();
                // Each document adds exactly 20 entries in column order, so the index of document
                // k's first field is 20*k.
                while (reader.Read())
                {
                    aTrebovanja.Add(reader[0].ToString().Trim());
                    aTrebovanja.Add(reader[1].ToString().Trim());
                    aTrebovanja.Add(reader[2].ToString().Trim());
                    aTrebovanja.Add(reader[3].ToString().Trim());
                    aTrebovanja.Add(reader[4].ToString().Trim());
                    aTrebovanja.Add(reader[5].ToString().Trim());
                    aTrebovanja.Add(reader[6].ToString().Trim());
                    aTrebovanja.Add(reader[7].ToString().Trim());
                    // Date-like columns are cut at the first space, keeping only the date part of
                    // the provider's string form and dropping any time part.
                    temp = reader[8].ToString().Split(' ');
                    aTrebovanja.Add(temp[0]);
                    temp = reader[9].ToString().Split(' ');
                    aTrebovanja.Add(temp[0]);
                    aTrebovanja.Add(reader[10].ToString().Trim());
                    temp = reader[11].ToString().Split(' ');
                    aTrebovanja.Add(temp[0]);
                    aTrebovanja.Add(reader[12].ToString().Trim());
                    aTrebovanja.Add(reader[13].ToString().Trim());
                    // rd_sifmpob is treated as a two-character base-36 code; a single character is
                    // left-padded with '0', and an empty value becomes "00", which decodes to 0.
                    hextemp = reader[14].ToString().Trim().PadLeft(2, '0');

                    // The first character is the high digit and the second the low digit.
                    sifraServiser1 = hextemp.Substring(0, 1);
                    sifraServiser2 = hextemp.Substring(1, 1);
                    sifraServiser = 0;
                    uk = 0;
                    condition = (uint)sifraServiser2[0];
                    // Characters with codes 47–58 are parsed as a decimal digit; anything else is
                    // mapped by subtracting 55, so 'A' gives 10 and 'Z' gives 35.
                    if ((condition >= 47) && (condition <= 58))
                    {
                        uk = Int16.Parse(System.Convert.ToString(sifraServiser2[0]));
                    }
                    else uk = (int)(condition - 55);

                    sifraServiser += uk;
                    condition = (uint)sifraServiser1[0];
                    if ((condition >= 47) && (condition <= 58))
                        uk = Int16.Parse(System.Convert.ToString(sifraServiser1[0]));
                    else uk = (int)(condition - 55);

                    // Example: "1A" gives 10 + 1*36 = 46, stored below as "046"; "0" pads to "00"
                    // and gives "000".
                    sifraServiser += uk * 36;

                    // Results are zero-padded to three characters; values of 1000 or more keep
                    // their full length.
                    aTrebovanja.Add((sifraServiser + "").PadLeft(3, '0'));
                    aTrebovanja.Add(reader[15].ToString().Trim());
                    aTrebovanja.Add(reader[16].ToString().Trim());
                    aTrebovanja.Add(reader[17].ToString().Trim());
                    aTrebovanja.Add(reader[18].ToString().Trim());
                    aTrebovanja.Add(reader[19].ToString().Trim());
                }

                // Item lines use the same visibility rule as the headers, so the lines match the
                // documents loaded above.
                if (saradnik.Equals("Kupci") || nivo == "00")
                {
                    upit = "SELECT vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc FROM PG" + poslGod + ".vbr_prom WHERE vp_sifdok in ('0D', '0C') AND vp_datum >= '" + dbDatumDanas(brojDanaTrebovanje) + "' ORDER BY vp_datum DESC, vp_brojdok DESC";
                }
                else
                {
                    upit = "SELECT vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc FROM PG" + poslGod + ".vbr_prom WHERE vp_sifdok in ('0D', '0C') AND vp_lice in (SELECT sr_lice FROM sarad WHERE sr_sifra = :sifra) AND vp_datum >= '" + dbDatumDanas(brojDanaTrebovanje) + "' ORDER BY vp_datum DESC, vp_brojdok DESC";
                }
                command = new AdsCommand(upit, odbcConn);
                if (!(saradnik.Equals("Kupci") || nivo == "00"))
                    command.Parameters.Add("sifra", saradnik);
                reader = command.ExecuteReader();
                // Each item line adds exactly 19 entries; the decoded vp_osp replaces column 12 in
                // place.
                while (reader.Read())
                {
                    aTrebovanjaS.Add(reader[0].ToString().Trim());
                    temp = reader[1].ToString().Split(' ');
                    aTrebovanjaS.Add(temp[0]);
                    aTrebovanjaS.Add(reader[2].ToString().Trim());
                    aTrebovanjaS.Add(reader[3].ToString().Trim());
                    aTrebovanjaS.Add(reader[4].ToString().Trim());
                    aTrebovanjaS.Add(reader[5].ToString().Trim());
                    aTrebovanjaS.Add(reader[6].ToString().Trim());
                    aTrebovanjaS.Add(reader[7].ToString().Trim());
                    aTrebovanjaS.Add(reader[8].ToString().Trim());
                    aTrebovanjaS.Add(reader[9].ToString().Trim());
                    aTrebovanjaS.Add(reader[10].ToString().Trim());
                    // Column 11 (vp_dan) is cut at the first space like the other dates;
                    // consumers of aTrebovanjaS index by this exact
                    // layout, so changing it shifts every later field.
                    temp = reader[11].ToString().Split(' ');
                    aTrebovanjaS.Add(temp[0]);
                    // An empty vp_osp defaults to "01", so such lines decode to 1 and are stored
                    // as "001" instead of "000" as with the headers.
                    string sifraServiserTemp = reader[12].ToString().Trim();
                    if (sifraServiserTemp.Equals(""))
                    {
                        sifraServiserTemp = "01";
                    }
                    hextemp = sifraServiserTemp.Trim().PadLeft(2, '0');

                    sifraServiser1 = hextemp.Substring(0, 1);
                    sifraServiser2 = hextemp.Substring(1, 1);
                    sifraServiser = 0;
                    uk = 0;
                    condition = (uint)sifraServiser2[0];
                    if ((condition >= 47) && (condition <= 58))
                    {
                        uk = Int16.Parse(System.Convert.ToString(sifraServiser2[0]));
                    }
                    else uk = (int)(condition - 55);

                    sifraServiser += uk;
                    condition = (uint)sifraServiser1[0];
                    if ((condition >= 47) && (condition <= 58))
                        uk = Int16.Parse(System.Convert.ToString(sifraServiser1[0]));
                    else uk = (int)(condition - 55);

                    sifraServiser += uk * 36;

                    aTrebovanjaS.Add((sifraServiser + "").PadLeft(3, '0'));
                    aTrebovanjaS.Add(reader[13].ToString().Trim());
                    aTrebovanjaS.Add(reader[14].ToString().Trim());
                    aTrebovanjaS.Add(reader[15].ToString().Trim());
                    aTrebovanjaS.Add(reader[16].ToString().Trim());
                    aTrebovanjaS.Add(reader[17].ToString().Trim());
                    aTrebovanjaS.Add(reader[18].ToString().Trim());
                }
                // Only reached on success; the catch below leaves the connection state as it was.
                odbcConn.Close();
            }
            catch (Exception e)
            {
                // A failure here does not stop the method: rows read before the exception stay in
                // the lists, and the previous-year step below still runs.
                fn.upisiLog("PC Preuzimanje terenskih trebovanja: ", e.ToString());
                greska.Add("PC Preuzimanje terenskih trebovanja");
            }

            // Only checked for being non-zero. It is non-zero just when parametri[2] parses to a
            // positive number, and stays 0 otherwise, including when parametri is empty.
            int brojDanaPosledniMesec = 0;
            try
            {
                if (int.Parse(parametri[2].ToString()) > 0)
                    brojDanaPosledniMesec = -1 * int.Parse(parametri[2].ToString());
            }
            catch (Exception er)
            {
                brojDanaPosledniMesec = 0;
            }
            // Closes the connection in case the first block threw before its own Close.
            odbcConn.Close();

            // The previous year is read only in period month "1" and only when a positive day
            // count is configured.
            if ((poslMesec == "1") && (brojDanaPosledniMesec != 0))
            {
                try
                {
                    odbcConn.Open();
                    string upit; 
                    string[] temp;
                    string hextemp;
                    string sifraServiser1;
                    string sifraServiser2;
                    int sifraServiser;
                    int uk;
                    uint condition;
                    if (saradnik.Equals("Kupci") || nivo == "00")
                    {
                        upit = "SELECT rd_sifdok, rd_brojdok, rd_status, round(rd_iznos, 2), rd_kom, round(rd_magvred, 2), round(rd_komvred, 2), rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, '999999', rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, '', round(rd_rabat, 2) ";
                        // For poslGod N this reads schema PG(N-1) from (N-1)-12-01 onward, so
                        // documents from the last month of the prior year appear next to the
                        // current ones.
                        upit += "FROM PG" + (int.Parse(poslGod) - 1) + ".rob_dok ";
                        upit += "WHERE rd_sifdok in ('0D', '0C') ";
                        upit += "AND rd_datum >= '" + (int.Parse(poslGod) - 1) + "-12-01' ";
                        upit += "ORDER BY rd_datum DESC, rd_brojdok DESC";
                    }
                    else
                    {
                        upit = "SELECT rd_sifdok, rd_brojdok, rd_status, round(rd_iznos, 2), rd_kom, round(rd_magvred, 2), round(rd_komvred, 2), rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, '999999', rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, '', round(rd_rabat, 2) ";
                        upit += "FROM PG" + (int.Parse(poslGod) - 1) + ".rob_dok WHERE rd_sifdok in ('0D', '0C') AND ";
                        upit += "rd_lice in (SELECT sr_lice FROM sarad WHERE sr_sifra = :sifra) AND ";
                        upit += "rd_datum >= '" + (int.Parse(poslGod) - 1) + "-12-01' ";
                        upit += "ORDER BY rd_datum DESC, rd_brojdok DESC";

                    }
                    command = new AdsCommand(upit, odbcConn);
                    // The :sifra binding must follow the same condition that chose the filtered
                    // query text.
                    if (!(saradnik.Equals("Kupci") || nivo == "00"))
                        command.Parameters.Add("sifra", saradnik);
                    reader = command.ExecuteReader();
                    // Rows are appended after the current-year rows with the same 20-entry layout,
                    // so the whole list keeps one record size.
                    while (reader.Read())
                    {
                        aTrebovanja.Add(reader[0].ToString().Trim());
                        aTrebovanja.Add(reader[1].ToString().Trim());
                        aTrebovanja.Add(reader[2].ToString().Trim());
                        aTrebovanja.Add(reader[3].ToString().Trim());
                        aTrebovanja.Add(reader[4].ToString().Trim());
                        aTrebovanja.Add(reader[5].ToString().Trim());
                        aTrebovanja.Add(reader[6].ToString().Trim());
                        aTrebovanja.Add(reader[7].ToString().Trim());
                        temp = reader[8].ToString().Split(' ');
                        aTrebovanja.Add(temp[0]);
                        temp = reader[9].ToString().Split(' ');
                        aTrebovanja.Add(temp[0]);
                        aTrebovanja.Add(reader[10].ToString().Trim());
                        temp = reader[11].ToString().Split(' ');
                        aTrebovanja.Add(temp[0]);
                        aTrebovanja.Add(reader[12].ToString().Trim());
                        aTrebovanja.Add(reader[13].ToString().Trim());
                        // Same base-36 decoding as for the current year, including the "00" result
                        // for an empty value.
                        hextemp = reader[14].ToString().Trim().PadLeft(2, '0');

                        sifraServiser1 = hextemp.Substring(0, 1);
                        sifraServiser2 = hextemp.Substring(1, 1);
                        sifraServiser = 0;
                        uk = 0;
                        condition = (uint)sifraServiser2[0];
                        if ((condition >= 47) && (condition <= 58))
                        {
                            uk = Int16.Parse(System.Convert.ToString(sifraServiser2[0]));
                        }
                        else uk = (int)(condition - 55);

                        sifraServiser += uk;
                        condition = (uint)sifraServiser1[0];
                        if ((condition >= 47) && (condition <= 58))
                            uk = Int16.Parse(System.Convert.ToString(sifraServiser1[0]));
                        else uk = (int)(condition - 55);

                        sifraServiser += uk * 36;

                        aTrebovanja.Add((sifraServiser + "").PadLeft(3, '0'));
                        aTrebovanja.Add(reader[15].ToString().Trim());
                        aTrebovanja.Add(reader[16].ToString().Trim());
                        aTrebovanja.Add(reader[17].ToString().Trim());
                        aTrebovanja.Add(reader[18].ToString().Trim());
                        aTrebovanja.Add(reader[19].ToString().Trim());
                    }

                    // Item lines for the prior year use the same 19-entry layout and the same "01"
                    // default for an empty vp_osp.
                    if (saradnik.Equals("Kupci") || nivo == "00")
                    {
                        upit = "SELECT vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc FROM PG" + (int.Parse(poslGod) - 1) + ".vbr_prom WHERE vp_sifdok in ('0D', '0C') AND vp_datum >= '" + (int.Parse(poslGod) - 1) + "-12-01' ORDER BY vp_datum DESC, vp_brojdok DESC";
                    }
                    else
                    {
                        upit = "SELECT vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc FROM PG" + (int.Parse(poslGod) - 1) + ".vbr_prom WHERE vp_sifdok in ('0D', '0C') AND vp_lice in (SELECT sr_lice FROM sarad WHERE sr_sifra = :sifra) AND vp_datum >= '" + (int.Parse(poslGod) - 1) + "-12-01' ORDER BY vp_datum DESC, vp_brojdok DESC";
                    }
                    command = new AdsCommand(upit, odbcConn);
                    if (!(saradnik.Equals("Kupci") || nivo == "00"))
                        command.Parameters.Add("sifra", saradnik);
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        aTrebovanjaS.Add(reader[0].ToString().Trim());
                        temp = reader[1].ToString().Split(' ');
                        aTrebovanjaS.Add(temp[0]);
                        aTrebovanjaS.Add(reader[2].ToString().Trim());
                        aTrebovanjaS.Add(reader[3].ToString().Trim());
                        aTrebovanjaS.Add(reader[4].ToString().Trim());
                        aTrebovanjaS.Add(reader[5].ToString().Trim());
                        aTrebovanjaS.Add(reader[6].ToString().Trim());
                        aTrebovanjaS.Add(reader[7].ToString().Trim());
                        aTrebovanjaS.Add(reader[8].ToString().Trim());
                        aTrebovanjaS.Add(reader[9].ToString().Trim());
                        aTrebovanjaS.Add(reader[10].ToString().Trim());
                        temp = reader[11].ToString().Split(' ');
                        aTrebovanjaS.Add(temp[0]);
                        string sifraServiserTemp = reader[12].ToString().Trim();
                        if (sifraServiserTemp.Equals(""))
                        {
                            sifraServiserTemp = "01";
                        }
                        hextemp = sifraServiserTemp.Trim().PadLeft(2, '0');

                        sifraServiser1 = hextemp.Substring(0, 1);
                        sifraServiser2 = hextemp.Substring(1, 1);
                        sifraServiser = 0;
                        uk = 0;
                        condition = (uint)sifraServiser2[0];
                        if ((condition >= 47) && (condition <= 58))
                        {
                            uk = Int16.Parse(System.Convert.ToString(sifraServiser2[0]));
                        }
                        else uk = (int)(condition - 55);

                        sifraServiser += uk;
                        condition = (uint)sifraServiser1[0];
                        if ((condition >= 47) && (condition <= 58))
                            uk = Int16.Parse(System.Convert.ToString(sifraServiser1[0]));
                        else uk = (int)(condition - 55);

                        sifraServiser += uk * 36;

                        aTrebovanjaS.Add((sifraServiser + "").PadLeft(3, '0'));
                        aTrebovanjaS.Add(reader[13].ToString().Trim());
                        aTrebovanjaS.Add(reader[14].ToString().Trim());
                        aTrebovanjaS.Add(reader[15].ToString().Trim());
                        aTrebovanjaS.Add(reader[16].ToString().Trim());
                        aTrebovanjaS.Add(reader[17].ToString().Trim());
                        aTrebovanjaS.Add(reader[18].ToString().Trim());
                    }

                    // On any failure in this block nothing is logged and nothing is added to
                    // greska; rows appended before the error stay in the lists.
                    odbcConn.Close();
                }
                catch (Exception e)
                {
                    // ne pravi nista za proslogodisnje dokumente 
                }
            }
            // Always "" here; the early return above is the only other exit, and it also returns
            // "".
            return vratiError;
        }

        /// <summary>
        /// Loads retail requisitions (document code 1R) from the last 10 days of the current-year
        /// schema: headers go into aMPTreb (20 entries each) and item lines into aMPTrebS (23
        /// entries each). No per-person filter and no ORDER BY are applied, so rows come in
        /// provider order.
        /// </summary>
        private string preuzmiMPTrebovanja()
        {
            string vratiError = "";
            string upit = "";
            try
            {
                // The window is fixed at 10 days and ignores parametri.
                int brojDanaTrebovanje = -10;
                string[] temp;
                int sifra;
                string sifraSerijski;
                // Same 20-column header layout as the terrain requisitions, so one consumer layout
                // can read both lists.
                upit = "SELECT rd_sifdok, rd_brojdok, rd_status, round(rd_iznos, 2), rd_kom, round(rd_magvred, 2), round(rd_komvred, 2), rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, '999999', rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, '', round(rd_rabat, 2) ";
                upit += "FROM PG" + poslGod + ".rob_dok WHERE rd_sifdok in ('1R') AND ";
                upit += "rd_datum >= '" + dbDatumDanas(brojDanaTrebovanje) + "'";

                odbcConn.Open();
                command = new AdsCommand(upit, odbcConn);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    aMPTreb.Add(reader[0].ToString().Trim());
                    aMPTreb.Add(reader[1].ToString().Trim());
                    aMPTreb.Add(reader[2].ToString().Trim());
                    aMPTreb.Add(reader[3].ToString().Trim());
                    aMPTreb.Add(reader[4].ToString().Trim());
                    aMPTreb.Add(reader[5].ToString().Trim());
                    aMPTreb.Add(reader[6].ToString().Trim());
                    aMPTreb.Add(reader[7].ToString().Trim());
                    temp = reader[8].ToString().Split(' ');
                    aMPTreb.Add(temp[0]);
                    temp = reader[9].ToString().Split(' ');
                    aMPTreb.Add(temp[0]);
                    aMPTreb.Add(reader[10].ToString().Trim());
                    temp = reader[11].ToString().Split(' ');
                    aMPTreb.Add(temp[0]);
                    aMPTreb.Add(reader[12].ToString().Trim());
                    aMPTreb.Add(reader[13].ToString().Trim());
                    // Unlike the terrain path, an empty rd_sifmpob is kept as an empty entry
                    // rather than decoded.
                    if (!reader[14].ToString().Trim().Equals(""))
                    {
                        // The code is parsed as base 16 and written back in decimal, e.g. "1A"
                        // gives 26, stored as "026"; a non-hex value throws and ends the whole
                        // load through the catch.
                        sifra = System.Convert.ToInt32(reader[14].ToString().Trim(), 16);
                        sifraSerijski = sifra.ToString().ToUpper();
                        aMPTreb.Add(sifraSerijski.PadLeft(3, '0'));
                    }
                    else
                    {
                        aMPTreb.Add("");
                    }
                    aMPTreb.Add(reader[15].ToString().Trim());
                    aMPTreb.Add(reader[16].ToString().Trim());
                    aMPTreb.Add(reader[17].ToString().Trim());
                    aMPTreb.Add(reader[18].ToString().Trim());
                    aMPTreb.Add(reader[19].ToString().Trim());
                }
                // Item lines read four more columns than the terrain lines (vp_masa, vp_tak,
                // vp_nabcena, vp_vred), which gives 23 entries per line.
                upit = "SELECT vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc, vp_masa, vp_tak, vp_nabcena, vp_vred FROM PG" + poslGod + ".vbr_prom WHERE vp_sifdok = '1R' AND vp_datum >= '" + dbDatumDanas(brojDanaTrebovanje) + "'";
                command = new AdsCommand(upit, odbcConn);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    aMPTrebS.Add(reader[0].ToString().Trim());
                    temp = reader[1].ToString().Split(' ');
                    aMPTrebS.Add(temp[0]);
                    aMPTrebS.Add(reader[2].ToString().Trim());
                    aMPTrebS.Add(reader[3].ToString().Trim());
                    aMPTrebS.Add(reader[4].ToString().Trim());
                    aMPTrebS.Add(reader[5].ToString().Trim());
                    aMPTrebS.Add(reader[6].ToString().Trim());
                    aMPTrebS.Add(reader[7].ToString().Trim());
                    aMPTrebS.Add(reader[8].ToString().Trim());
                    aMPTrebS.Add(reader[9].ToString().Trim());
                    aMPTrebS.Add(reader[10].ToString().Trim());
                    temp = reader[11].ToString().Split(' ');
                    aMPTrebS.Add(temp[0]);
                    // Same rule as the headers: an empty vp_osp stays "", and a non-empty one is
                    // hex-decoded and padded to three characters.
                    if (!reader[12].ToString().Trim().Equals(""))
                    {
                        sifra = System.Convert.ToInt32(reader[12].ToString().Trim(), 16);
                        sifraSerijski = sifra.ToString().ToUpper();
                        aMPTrebS.Add(sifraSerijski.PadLeft(3, '0'));
                    }
                    else
                    {
                        aMPTrebS.Add("");
                    }
                    aMPTrebS.Add(reader[13].ToString().Trim());
                    aMPTrebS.Add(reader[14].ToString().Trim());
                    aMPTrebS.Add(reader[15].ToString().Trim());
                    aMPTrebS.Add(reader[16].ToString().Trim());
                    aMPTrebS.Add(reader[17].ToString().Trim());
                    // Columns 13 to 22 are copied trimmed in order after the decoded code, which
                    // completes the 23-entry record.
                    aMPTrebS.Add(reader[18].ToString().Trim());
                    aMPTrebS.Add(reader[19].ToString().Trim());
                    aMPTrebS.Add(reader[20].ToString().Trim());
                    aMPTrebS.Add(reader[21].ToString().Trim());
                    aMPTrebS.Add(reader[22].ToString().Trim());
                }
                odbcConn.Close();

            }
            catch (Exception e)
            {
                // Rows read before the error stay in aMPTreb and aMPTrebS, so a partial load is
                // possible.
                fn.upisiLog("PC Preuzimanje mp trebovanja: ", e.ToString());
                greska.Add("PC Preuzimanje mp trebovanja");
                odbcConn.Close();
            }
            // Always "", whether or not the load failed.
            return vratiError;
        }

        /// <summary>
        /// Replaces aZaliha with the array returned by the web service call getVPArtIzmene for this
        /// deviceID. The service address comes from fn.getWSDLVP().
        /// </summary>
        private string preuzmiVPZalihu()
        {
            string vratiError = "";
            // A new proxy is created on each call and its Url is set before use, overriding the
            // address built into the proxy.
            tortaraService = new Tortara.TortaraReference.TortaraService();
            tortaraService.Url = fn.getWSDLVP();

            try
            {
                // The returned object array is copied into a new ArrayList; a null result makes
                // the ArrayList constructor throw, which the catch turns into an empty list.
                object[] temp = tortaraService.getVPArtIzmene(deviceID);
                aZaliha = new ArrayList(temp);
            }
            catch (Exception e)
            {
                // Any failure leaves an empty list rather than stale data. Nothing is logged and
                // greska is not touched.
                aZaliha = new ArrayList();
            }
            return vratiError;
        }

        /// <summary>
        /// Reloads all associates into aSarad as (sr_sifra, sr_naziv, sr_lice) triples ordered by
        /// sr_sifra. When no parameters are loaded, it also fills the associate combo box and
        /// updates which panels are shown.
        /// </summary>
        private string preuzmiSaradnike()
        {
            string vratiError = "";
            // Both targets are cleared first, so repeated calls do not duplicate entries.
            aSarad.Clear();
            comboBoxKomercijalista.Items.Clear();

            try
            {
                string upit = "SELECT sr_sifra, sr_naziv, sr_lice FROM sarad order by sr_sifra ";

                odbcConn.Open();
                command = new AdsCommand(upit.ToString(), odbcConn);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Three entries per associate, so associate k starts at index 3*k.
                    aSarad.Add(reader[0].ToString().Trim());
                    aSarad.Add(reader[1].ToString().Trim());
                    aSarad.Add(reader[2].ToString().Trim());
                    // With parameters present the combo box is left empty; only the list is
                    // filled.
                    if (parametri.Count < 1)
                    {
                        // The text is "code: name"; the code is not trimmed here, unlike the value
                        // stored in aSarad.
                        comboBoxKomercijalista.Items.Add(reader[0].ToString() + ": " + reader[1].ToString().Trim());
                    }
                }
                if (parametri.Count < 1)
                {
                    if (comboBoxKomercijalista.Items.Count > 0)
                    {
                        // Selecting the first entry and showing the terrain-requisition panel puts
                        // the form into associate-selection mode.
                        comboBoxKomercijalista.SelectedIndex = 0;
                        panelTerenskoTrebovanje.Visible = true;
                        panelMPObj.Visible = false;
                        buttonPosalji.Visible = true;
                    }
                    else
                    {
                        // With no associates defined, the user is told so and the download type
                        // combo is reset to its first choice.
                        MessageBox.Show("U centralnoj bazi nemate definisane komercijaliste");
                        comboBoxTipPreuzimanja.SelectedIndex = 0;
                    }
                }
                odbcConn.Close();

            }
            catch (Exception e)
            {
                // The combo box and aSarad may be partly filled when this runs, because entries
                // are added row by row.
                fn.upisiLog("PC Preuzimanje saradnika: ", e.ToString());
                greska.Add("PC Preuzimanje saradnika");
                odbcConn.Close();
            }
            return vratiError;
        }
    }
}
