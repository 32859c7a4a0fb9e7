/*
 * Reads partner, retail object, requisition, presentation and lookup data from an Advantage
 * database into the form's flat ArrayList fields, and starts the send step from the button
 * handler. Each preuzmi method opens the shared odbcConn, runs its queries through the shared
 * command and reader fields, and appends every row's columns to a list in a fixed order before
 * closing. Most of them catch any exception, log it and add a label to greska, so callers learn of
 * failures from greska rather than from the returned string. Year-specific tables are reached
 * through the "pg" + poslGod schema prefix, and filters come from parametri, saradnik, filijala
 * and izabranMPObjekat.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Advantage.Data.Provider;
using Tortara.Code;


namespace LorviTia
{
	public partial class MainScreen : Form {

		#region preuzmi - komitenti
		// Preuzimanje komitenata
		private string preuzmiKomitente()
		{
			// retVal is never reassigned, so the method returns an empty string; results go to
			// aKomit and errors to greska.
			string retVal = "";
			string sql = "";
			// Collects analitik accounts by type: 'D' rows go to dobavljac and 'K' rows go to
			// kupac; only the first entry of each is used below.
			ArrayList dobavljac = new ArrayList();
			ArrayList kupac = new ArrayList();
			
			try
			{

				// The connection stays open across all three queries and is closed once at the
				// end, or in the catch.
				odbcConn.Open();
				
				// poslGod picks the year schema, e.g. poslGod "24" reads from pg24.analitik.
				sql = "SELECT an_konto FROM pg"+poslGod+".analitik WHERE an_tip = 'K'";
				command = new AdsCommand(sql, odbcConn);
				reader = command.ExecuteReader();
				while (reader.Read()) { kupac.Add(reader[0].ToString().Trim()); }
				
				sql = "SELECT an_konto FROM pg"+poslGod+".analitik WHERE an_tip = 'D'";
				command = new AdsCommand(sql, odbcConn);
				// Reassigning reader replaces the previous reader in the shared field, and both
				// analitik queries run before the partner query.
				reader = command.ExecuteReader();
				while (reader.Read()) { dobavljac.Add(reader[0].ToString().Trim()); }

				// poSaradniku marks the branch whose SQL contains the :saradnik placeholder, so
				// the parameter is added only when the text expects it.
				bool poSaradniku = false;
				// The supplier and customer branches match partners whose account is the first
				// analitik account, a dash and km_sifra; with account "204" and km_sifra "00123",
				// kp_konto must equal "204-00123". An empty list makes [0] throw, which the catch
				// turns into a greska entry.
				if ((saradnik).Equals("Dobavljaci"))
					sql = "SELECT km_pib, km_sifra, km_fil, km_naziv, km_mesto, km_adresa, km_telefon, km_sarad, km_kupval, km_dobval, km_garan1 FROM Komit, PG" + poslGod + ".Kon_plan WHERE '" + dobavljac[0].ToString() + "-' + km_sifra = kp_konto";
				else 
					if ((saradnik).Equals("Kupci"))
						sql = "SELECT km_pib, km_sifra, km_fil, km_naziv, km_mesto, km_adresa, km_telefon, km_sarad, km_kupval, km_dobval, km_garan1 FROM Komit, PG" + poslGod + ".Kon_plan WHERE '" + kupac[0].ToString() + "-' + km_sifra = kp_konto";
				else
				{  
					// Any other saradnik value is treated as a sales representative code and bound
					// as a parameter rather than spliced into the text.
					poSaradniku = true;
					// parametri[6] equal to "1" selects partners through their retail objects'
					// mo_komerc; DISTINCT collapses the repeats that arise when one partner has
					// several objects. The Count check keeps a short parametri list from throwing
					// here.
					if (parametri.Count > 6 && parametri[6].ToString().Equals("1"))
						sql = "SELECT DISTINCT km_pib, km_sifra, km_fil, km_naziv, km_mesto, km_adresa, km_telefon, km_sarad, km_kupval, km_dobval, km_garan1 FROM Komit right join mpobjekt on km_sifra = mo_sifkom WHERE mo_komerc = :saradnik";
					else
						sql = "SELECT km_pib, km_sifra, km_fil, km_naziv, km_mesto, km_adresa, km_telefon, km_sarad, km_kupval, km_dobval, km_garan1 FROM Komit, sarad WHERE km_sarad = sr_sifra AND km_sarad = :saradnik";
				}

				// oFn writes the log here, while the catch below uses fn; both are fields of the
				// form.
				oFn.upisiLog("Preuzmi komitente: ", sql);

				command = new AdsCommand(sql, odbcConn);
				if (poSaradniku)
					command.Parameters.Add(new AdsParameter("saradnik", saradnik));
				reader = command.ExecuteReader();

				while (reader.Read()) 
				{
					// Each partner becomes 11 consecutive entries, so partner i starts at
					// aKomit[11 * i] in the SELECT's column order, from km_pib to km_garan1.
					aKomit.Add(reader[0].ToString().Trim());
					aKomit.Add(reader[1].ToString().Trim());
					aKomit.Add(reader[2].ToString().Trim());
					aKomit.Add(reader[3].ToString().Trim());
					aKomit.Add(reader[4].ToString().Trim());
					aKomit.Add(reader[5].ToString().Trim());
					aKomit.Add(reader[6].ToString().Trim());
					aKomit.Add(reader[7].ToString().Trim());
					aKomit.Add(reader[8].ToString().Trim());
					aKomit.Add(reader[9].ToString().Trim()); 
					aKomit.Add(reader[10].ToString().Trim());
				}
				// When an exception is thrown, the catch closes the connection instead.
				odbcConn.Close();
			}
			catch (Exception e)
			{
				fn.upisiLog("PC Preuzimanje komitenata: ", e.ToString());
				greska.Add("PC Preuzimanje komitenata");
				odbcConn.Close();
			}

			return retVal;
		}
		#endregion preuzmi - komitenti
		
		#region preuzmi - MPObjekt
		// Preuzimanje mp objekata 
		private string preuzmiMPObjekt()
		{
			string retVal = "";
			string sql = "";
			bool poSaradniku = false;
			try
			{
				// Uses the same per-representative condition as preuzmiKomitente, so with
				// parametri[6] == "1" the objects fetched belong to the same representative's
				// partners.
				if (saradnik != "Kupci" && saradnik != "Dobavljaci" && parametri.Count > 6 && parametri[6].ToString().Equals("1"))
				{
					// ORDER BY mo_sifkom keeps all objects of one partner next to each other in
					// aMPObjekt.
					sql = "SELECT mo_sifkom, mo_sifobj, mo_adresa, mo_telefon, mo_mesto FROM mpobjekt WHERE mo_komerc = :saradnik ORDER BY mo_sifkom ";
					poSaradniku = true;
				}
				else
					sql = "SELECT mo_sifkom, mo_sifobj, mo_adresa, mo_telefon, mo_mesto FROM mpobjekt ORDER BY mo_sifkom ";

				oFn.upisiLog("Preuzimanje mp objekata: ", sql);

				odbcConn.Open();
				command = new AdsCommand(sql, odbcConn);
				if (poSaradniku)
					command.Parameters.Add(new AdsParameter("saradnik", saradnik));
				reader = command.ExecuteReader();
				while (reader.Read()) 
				{ 
					// Each object adds five entries: partner code, object code, address, phone and
					// place.
					aMPObjekt.Add(reader[0].ToString().Trim());
					aMPObjekt.Add(reader[1].ToString().Trim());
					aMPObjekt.Add(reader[2].ToString().Trim());
					aMPObjekt.Add(reader[3].ToString().Trim());
					aMPObjekt.Add(reader[4].ToString().Trim());
				}
				odbcConn.Close();
			}
			catch (Exception e)
			{
				fn.upisiLog("PC Preuzimanje mp objekata komitenata: ", e.ToString());
				greska.Add("PC Preuzimanje mp objekata komitenata");
				odbcConn.Close();
			}

			return retVal;
		}
		#endregion preuzmi - MPObjekt

		#region preuzmi - porucena VP trebovanja 
		// Preuzimanje porucenih VP trebovanja
		private string preuzmiPoruVPTreb()
		{
			// retVal is never reassigned; headers go to aPoruVPTreb and items to
			// aPoruVPTrebStavke.
			string retVal = "";
			string sql = "";
			
			int brojDana;
			
			try
			{
				// brojDana is set to 0 before parsing so the inner catch can log it; a failed
				// parse therefore logs "0" and then falls back to -7.
				brojDana = 0;

				try 
				{
					// The count test only checks that parametri is non-empty; with one or two
					// entries parametri[2] throws, which the inner catch also turns into -7. A
					// value of "14" gives -14.
					if (parametri.Count > 0)
					{
						brojDana = (-1) * int.Parse(parametri[2].ToString());
					}
					else
						brojDana = -7;
				}
				catch (Exception e)
				{
					fn.upisiLog("Broj dana za arhivu porucenih mp/vp trebovanja: ", brojDana.ToString());
					brojDana = -7;
				}

				// Headers must be type '20' with rd_sifvdok '01', belong to filijala and have a
				// blank rd_nalog; both '' and six spaces are accepted as blank.
				// dbDatumDanas(brojDana) sets the lower bound on rd_datum.
				sql = "SELECT rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, rd_prenos, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, rd_datvdok FROM PG" + poslGod + ".ROB_DOK WHERE rd_sifdok = '20' AND rd_sifvdok = '01' AND rd_siffil = :filijala AND (rd_nalog = '' OR rd_nalog = '      ') AND rd_datum >= '" + dbDatumDanas(brojDana) + "'";
				odbcConn.Open();
				command = new AdsCommand(sql, odbcConn);
				command.Parameters.Add(new AdsParameter("filijala", filijala));
				reader = command.ExecuteReader();

				char[] separator;
				string[] realniDatum;
				string[] rVal;
				string[] ckParse;
				string[] dVek;

				while (reader.Read()) 
				{
					// Each header adds 18 entries in SELECT order; four of them (rd_datum,
					// rd_valuta, rd_dan, rd_datvdok) are split instead of trimmed.
					aPoruVPTreb.Add(reader[0].ToString().Trim());
					aPoruVPTreb.Add(reader[1].ToString().Trim());
					aPoruVPTreb.Add(reader[2].ToString().Trim());
					aPoruVPTreb.Add(reader[3].ToString().Trim());
					aPoruVPTreb.Add(reader[4].ToString().Trim());
					aPoruVPTreb.Add(reader[5].ToString().Trim());
					aPoruVPTreb.Add(reader[6].ToString().Trim());
					aPoruVPTreb.Add(reader[7].ToString().Trim());
					separator = new char[] {' '};
					// Splitting on a space keeps the text before the first space, so a date
					// printed with a time keeps only its date part.
					realniDatum = reader[8].ToString().Split(separator);
					aPoruVPTreb.Add(realniDatum[0]);
					separator = new char[] {' '};
					rVal = reader[9].ToString().Split(separator);
					aPoruVPTreb.Add(rVal[0]);
					aPoruVPTreb.Add(reader[10].ToString().Trim());
					separator = new char[] {' '};
					ckParse = reader[11].ToString().Split(separator);
					aPoruVPTreb.Add(ckParse[0]);
					aPoruVPTreb.Add(reader[12].ToString().Trim());
					aPoruVPTreb.Add(reader[13].ToString().Trim());
					aPoruVPTreb.Add(reader[14].ToString().Trim());
					aPoruVPTreb.Add(reader[15].ToString().Trim());
					aPoruVPTreb.Add(reader[16].ToString().Trim());
					separator = new char[] {' '};
					dVek = reader[17].ToString().Split(separator);
					aPoruVPTreb.Add(dVek[0]);
				}

				odbcConn.Close();

				// Items are linked to headers by the concatenated document type and number, and
				// repeat the header filters so only items of the selected headers are returned.
				// Quantity is multiplied by the goods table's ro_tp and rounded to two decimals,
				// and vp_kol > 0 drops empty lines.
				sql = "SELECT vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, round(vp_kol * ro_tp, 2), vp_magcena, CASE(vp_marza) WHEN 0 THEN '' END, vp_sifposl, vp_lice, vp_rabat, vp_akc FROM roba, PG" + poslGod + ".VBR_PROM, PG" + poslGod + ".ROB_DOK WHERE rd_sifdok+rd_brojdok = vp_sifdok+vp_brojdok AND rd_sifdok = '20' AND rd_sifvdok = '01' AND rd_siffil = vp_sifposl AND rd_siffil = :filijala AND (RD_NALOG = '' OR RD_NALOG = '      ') AND vp_sifra = ro_sifra AND vp_kol > 0 AND vp_datum >= '" + dbDatumDanas(brojDana) + "'";
				odbcConn.Open();
				command = new AdsCommand(sql, odbcConn);
				command.Parameters.Add(new AdsParameter("filijala", filijala));
				reader = command.ExecuteReader();
				while (reader.Read()) 
				{
					// Each item adds 12 entries; here CASE(vp_marza) sits at index 7, before
					// vp_sifposl, vp_lice and vp_rabat, which differs from the MP item order.
					aPoruVPTrebStavke.Add(reader[0].ToString().Trim());
					separator = new char[] {' '};
					rVal = reader[1].ToString().Split(separator);
					aPoruVPTrebStavke.Add(rVal[0]);
					aPoruVPTrebStavke.Add(reader[2].ToString().Trim());
					aPoruVPTrebStavke.Add(reader[3].ToString().Trim());
					aPoruVPTrebStavke.Add(reader[4].ToString().Trim());
					aPoruVPTrebStavke.Add(reader[5].ToString().Trim());
					aPoruVPTrebStavke.Add(reader[6].ToString().Trim());
					aPoruVPTrebStavke.Add(reader[7].ToString().Trim());
					aPoruVPTrebStavke.Add(reader[8].ToString().Trim());
					aPoruVPTrebStavke.Add(reader[9].ToString().Trim());
					aPoruVPTrebStavke.Add(reader[10].ToString().Trim()); 
					aPoruVPTrebStavke.Add(reader[11].ToString().Trim());
				}
				odbcConn.Close();
			}
			catch (Exception e)
			{
				fn.upisiLog("PC Preuzimanje porucenih vp trebovanja: ", e.ToString());
				greska.Add("PC Preuzimanje porucenih vp trebovanja");
				odbcConn.Close();
			}

			return retVal;
		}
		#endregion preuzmi - porucena VP trebovanja
		
		#region preuzmi - MP trebovanja
		// MP Trebovanja
		private string preuzmiPoruMPTreb(string mpobj)
		{
			// Selection uses the izabranMPObjekat field for :mpobjekat; the mpobj argument is not
			// read in this method.
			string retVal = "";
			string sql = "";
			int brojDana;
			try
			{
				brojDana = 0;

				try 
				{
					// Same day-window parsing as preuzmiPoruVPTreb, with the same -7 fallback for
					// an empty list, a short list or an unparsable value.
					if (parametri.Count > 0)
					{
						brojDana = (-1) * int.Parse(parametri[2].ToString());
					}
					else
						brojDana = -7;
				}
				catch (Exception e)
				{
					fn.upisiLog("Broj dana za arhivu porucenih mp/vp trebovanja: ", brojDana.ToString());
					brojDana = -7;
				}

				// With stalnoSaVP "D" every blank-rd_nalog '1R' header in the window is taken;
				// otherwise rd_prenos must also differ from six spaces.
				if ((stalnoSaVP).Equals("D"))
					sql = "SELECT rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_datum, rd_sifmpob, rd_siffil, rd_komvred FROM PG" + poslGod + ".ROB_DOK WHERE rd_sifdok = '1R' AND rd_siffil = :filijala AND rd_sifmpob = :mpobjekat AND rd_nalog in ('', '      ') AND rd_datum >= '" + dbDatumDanas(brojDana) + "'";				
				else
					sql = "SELECT rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_datum, rd_sifmpob, rd_siffil, rd_komvred FROM PG" + poslGod + ".ROB_DOK WHERE rd_sifdok = '1R' AND rd_siffil = :filijala AND rd_sifmpob = :mpobjekat AND rd_nalog in ('', '      ') AND rd_prenos <> '      ' AND rd_datum >= '" + dbDatumDanas(brojDana) + "'";				

				// Both queries run on this one opening and the connection is closed only after the
				// items are read.
				odbcConn.Open();
				command = new AdsCommand(sql, odbcConn);
				command.Parameters.Add(new AdsParameter("filijala", filijala));
				command.Parameters.Add(new AdsParameter("mpobjekat", izabranMPObjekat));
				reader = command.ExecuteReader();

				char[] separator;
				string[] dateT;

				while (reader.Read()) 
				{
					// Each header adds nine entries; only rd_datum at index 5 is cut to its date
					// part.
					aPoruMPTreb.Add(reader[0].ToString().Trim());
					aPoruMPTreb.Add(reader[1].ToString().Trim());
					aPoruMPTreb.Add(reader[2].ToString().Trim());
					aPoruMPTreb.Add(reader[3].ToString().Trim());
					aPoruMPTreb.Add(reader[4].ToString().Trim());
					separator = new char[] {' '};
					dateT = reader[5].ToString().Split(separator);
					aPoruMPTreb.Add(dateT[0]);
					aPoruMPTreb.Add(reader[6].ToString().Trim());
					aPoruMPTreb.Add(reader[7].ToString().Trim());
					aPoruMPTreb.Add(reader[8].ToString().Trim());
				}

				// The item query mirrors the header filter chosen above, including the rd_prenos
				// condition, so items match the headers that were read.
				if ((stalnoSaVP).Equals("D"))
					sql = "SELECT vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, round(vp_kol, 2), vp_magcena, vp_sifposl, vp_lice, vp_rabat, CASE(vp_marza) WHEN 0 THEN '' END, vp_akc FROM Roba, PG" + poslGod + ".VBR_PROM, PG" + poslGod + ".ROB_DOK WHERE rd_sifdok+rd_brojdok = vp_sifdok+vp_brojdok AND rd_sifdok = '1R' AND rd_siffil = vp_sifposl AND rd_siffil = :filijala AND rd_sifmpob = :mpobjekat AND RD_NALOG in ('', '      ') AND vp_sifra = ro_sifra AND vp_kol > 0 AND vp_datum >= '" + dbDatumDanas(brojDana) + "'";
				else
					sql = "SELECT vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, round(vp_kol, 2), vp_magcena, vp_sifposl, vp_lice, vp_rabat, CASE(vp_marza) WHEN 0 THEN '' END, vp_akc FROM Roba, PG" + poslGod + ".VBR_PROM, PG" + poslGod + ".ROB_DOK WHERE rd_sifdok+rd_brojdok = vp_sifdok+vp_brojdok AND rd_sifdok = '1R' AND rd_siffil = vp_sifposl AND rd_siffil = :filijala AND rd_sifmpob = :mpobjekat AND RD_NALOG in ('', '      ') AND vp_sifra = ro_sifra AND vp_kol > 0 AND rd_prenos <> '      '  AND vp_datum >= '" + dbDatumDanas(brojDana) + "'";

				command = new AdsCommand(sql, odbcConn);
				command.Parameters.Add(new AdsParameter("filijala", filijala));
				command.Parameters.Add(new AdsParameter("mpobjekat", izabranMPObjekat));
				reader = command.ExecuteReader();
				while (reader.Read()) 
				{
					// Each item adds 12 entries; the quantity is rounded to two decimals without
					// the ro_tp factor, and CASE(vp_marza) is at index 10, after vp_rabat.
					aPoruMPTrebStavke.Add(reader[0].ToString().Trim());
					separator = new char[] {' '};
					dateT = reader[1].ToString().Split(separator);
					aPoruMPTrebStavke.Add(dateT[0]);
					aPoruMPTrebStavke.Add(reader[2].ToString().Trim());
					aPoruMPTrebStavke.Add(reader[3].ToString().Trim());
					aPoruMPTrebStavke.Add(reader[4].ToString().Trim());
					aPoruMPTrebStavke.Add(reader[5].ToString().Trim());
					aPoruMPTrebStavke.Add(reader[6].ToString().Trim());
					aPoruMPTrebStavke.Add(reader[7].ToString().Trim());
					aPoruMPTrebStavke.Add(reader[8].ToString().Trim());
					aPoruMPTrebStavke.Add(reader[9].ToString().Trim());
					aPoruMPTrebStavke.Add(reader[10].ToString().Trim()); 
					aPoruMPTrebStavke.Add(reader[11].ToString().Trim());
				}
				odbcConn.Close();
			}
			catch (Exception e)
			{
				fn.upisiLog("PC Preuzimanje porucenih mp trebovanja: ", e.ToString());
				greska.Add("PC Preuzimanje porucenih mp trebovanja");
				odbcConn.Close();
			}

			return retVal;
		}
		#endregion preuzmi - MP trebovanja

		#region preuzmi - prezentacije
		// Prezentacije i stavke prezentacija . 
		private string preuzmiPrezentacije()
		{
			string retVal = "";
			string sql = "";
			try
			{
				// A '0R' header is taken when dbDatumDanas(0) lies between rd_datvdok and
				// rd_valuta, both ends included; no filijala filter is applied.
				sql = "SELECT rd_sifdok, rd_brojdok, rd_kom, rd_siffil, rd_datvdok, rd_rabat, rd_datum, rd_valuta, rd_napomen, rd_lice, rd_vreme, rd_dan FROM PG" + poslGod + ".rob_dok WHERE rd_sifdok = '0R' AND rd_datvdok <= '" + dbDatumDanas(0) + "' AND rd_valuta >= '" + dbDatumDanas(0) + "' ORDER BY rd_brojdok ";
				odbcConn.Open();
				command = new AdsCommand(sql, odbcConn);
				reader = command.ExecuteReader();

				char[] separator;
				string[] dateT;

				while (reader.Read()) 
				{
					// Each header adds 12 entries; rd_datvdok, rd_datum, rd_valuta and rd_dan keep
					// only the text before the first space.
					aPrezentacije.Add(reader[0].ToString().Trim());
					aPrezentacije.Add(reader[1].ToString().Trim());
					aPrezentacije.Add(reader[2].ToString().Trim());
					aPrezentacije.Add(reader[3].ToString().Trim());
					separator = new char[] {' '};
					dateT = reader[4].ToString().Split(separator);
					aPrezentacije.Add(dateT[0]);
					aPrezentacije.Add(reader[5].ToString().Trim());
					separator = new char[] {' '};
					dateT = reader[6].ToString().Split(separator);
					aPrezentacije.Add(dateT[0]);
					separator = new char[] {' '};
					dateT = reader[7].ToString().Split(separator);
					aPrezentacije.Add(dateT[0]);
					aPrezentacije.Add(reader[8].ToString().Trim());
					aPrezentacije.Add(reader[9].ToString().Trim());
					aPrezentacije.Add(reader[10].ToString().Trim());
					separator = new char[] {' '};
					dateT = reader[11].ToString().Split(separator);
					aPrezentacije.Add(dateT[0]);
				}

				// Items are selected by the same window on their own columns, vp_dan as the start
				// and vp_datum as the end, and are not joined to the headers that were read.
				sql = "SELECT vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_rabat, vp_marza, vp_lice, vp_vreme, vp_dan FROM PG" + poslGod + ".vbr_prom WHERE vp_sifdok = '0R' AND vp_dan <= '" + dbDatumDanas(0) + "' AND vp_datum >= '" + dbDatumDanas(0) + "'";

				command = new AdsCommand(sql, odbcConn);
				reader = command.ExecuteReader();
				while (reader.Read()) 
				{
					// Each item adds 10 entries; vp_datum and vp_dan are cut at the first space,
					// the rest are trimmed.
					aPrezentacijeStavke.Add(reader[0].ToString().Trim());
					separator = new char[] {' '};
					dateT = reader[1].ToString().Split(separator);
					aPrezentacijeStavke.Add(dateT[0]);
					aPrezentacijeStavke.Add(reader[2].ToString().Trim());
					aPrezentacijeStavke.Add(reader[3].ToString().Trim());
					aPrezentacijeStavke.Add(reader[4].ToString().Trim());
					aPrezentacijeStavke.Add(reader[5].ToString().Trim());
					aPrezentacijeStavke.Add(reader[6].ToString().Trim());
					aPrezentacijeStavke.Add(reader[7].ToString().Trim());
					aPrezentacijeStavke.Add(reader[8].ToString().Trim());
					separator = new char[] {' '};
					dateT = reader[9].ToString().Split(separator);
					aPrezentacijeStavke.Add(dateT[0]);
				}
				odbcConn.Close();
			}
			catch (Exception e)
			{
				fn.upisiLog("PC Preuzimanje prezentacija: ", e.ToString());
				greska.Add("PC Preuzimanje prezentacija");
				odbcConn.Close();
			}

			return retVal;
		}
		#endregion preuzmi - prezentacije

		#region preuzmi - robni tipovi
		private string preuzmiSifarnikTipova()
		{
			string retVal = "";
			string sql = "";
			
			try
			{
				// Each goods type adds two entries, code and name, in code order.
				sql = "SELECT st_sifra, st_naziv FROM sif_tip order by st_sifra ";
				odbcConn.Open();
				command = new AdsCommand(sql, odbcConn);
				reader = command.ExecuteReader();
				while (reader.Read()) 
				{
					aSifTip.Add(reader[0].ToString().Trim());
					aSifTip.Add(reader[1].ToString().Trim());
				}
				odbcConn.Close();
			}
			catch (Exception e)
			{
				fn.upisiLog("PC Preuzimanje robnih tipova: ", e.ToString());
				greska.Add("PC Preuzimanje robnih tipova");
				odbcConn.Close();
			}

			return retVal;
		}
		#endregion preuzmi - robni tipovi

		#region preuzmi - proizvodjaci
		// Sifarnik proizvodjaca
		private string preuzmiSifarnikProizvodjaca()
		{
			string retVal = "";
			string sql = "";
			
			try
			{
				// Each manufacturer adds two entries, code and name, in code order.
				sql = "SELECT sp_sifra, sp_naziv FROM sif_proi order by sp_sifra ";
				odbcConn.Open();
				command = new AdsCommand(sql, odbcConn);
				reader = command.ExecuteReader();
				while (reader.Read()) 
				{
					aSifProi.Add(reader[0].ToString().Trim());
					aSifProi.Add(reader[1].ToString().Trim());
				}
				odbcConn.Close();
			}
			catch (Exception e)
			{
				fn.upisiLog("PC Preuzimanje proizvodjaca: ", e.ToString());
				greska.Add("PC Preuzimanje proizvodjaca");
				odbcConn.Close();
			}

			return retVal;
		}
		#endregion preuzmi - proizvodjaci

		#region preuzmi - MP Objekti
		// Šifarnik MP_objekata tipa 'R'
		private string preuzmiSifMPOB()
		{
			// The list and the combo box are both cleared, so a second call does not add
			// duplicate items.
			aMPObjekti.Clear();
			// This method has no catch, so a query failure reaches the caller.
			comboBoxMPObj.Items.Clear();
			string retVal = "";
			// Only retail objects of type 'R' are read, ordered by sm_inifoku, which fixes their
			// order in the combo box.
			string sql = "SELECT sm_sifra, sm_naziv, sm_vponl FROM PG" + poslGod + ".sif_mpob WHERE sm_tip = 'R' ORDER BY sm_inifoku";
			odbcConn.Open();
			command = new AdsCommand(sql, odbcConn);
			reader = command.ExecuteReader();
			while (reader.Read()) 
			{

				aMPObjekti.Add(reader[0].ToString().Trim());
				aMPObjekti.Add(reader[1].ToString().Trim());
				aMPObjekti.Add(reader[2].ToString().Trim());
				// Combo item i shows code, name and sm_vponl as "code: name (vponl)", and its
				// source values sit at aMPObjekti[3 * i] to [3 * i + 2].
				comboBoxMPObj.Items.Add(reader[0].ToString().Trim() + ": " + reader[1].ToString().Trim() + " (" + reader[2].ToString().Trim() + ")");
			}

			// The panel switch happens only when parametri is empty; with a non-empty list the
			// method just fills the list and combo box.
			if (parametri.Count < 1)
			{
				if (comboBoxMPObj.Items.Count > 0)
				{
					// With at least one object, the first is preselected and the MP panel and send
					// button are shown in place of the field requisition panel.
					panelTerenskoTrebovanje.Visible = false;
					comboBoxMPObj.SelectedIndex = 0;
					panelMPObj.Visible = true;
					buttonPosalji.Visible = true;
				}
				else
				{
					MessageBox.Show("U centralnoj bazi nemate definisane MP Objekte");
					// Without objects, comboBoxTipPreuzimanja is reset to its first entry and the
					// case is logged and recorded in greska.
					comboBoxTipPreuzimanja.SelectedIndex = 0;
					fn.upisiLog("PC Preuzimanje mp objekata: ", "U centralnoj bazi nema definisanih MP Objekata");
					greska.Add("PC Preuzimanje mp objekata");
				}				
			}

			odbcConn.Close();
			return retVal;
		}
		#endregion preuzmi - mp objekat

		#region preuzmi - projekciju
		// Preuzimanje tipa projekta
		private string preuzmiTipProjekta()
		{
			string retVal = "";
			string sql = "";
			
			try
			{
				// Only the first SysIni row is read; its fr_sifpro is stored untrimmed in
				// tipProjekta.
				sql = "SELECT fr_sifpro FROM SysIni";
				odbcConn.Open();
				command = new AdsCommand(sql, odbcConn);
				reader = command.ExecuteReader();
				if (reader.Read())
					tipProjekta = reader[0].ToString();
				else
				{
					MessageBox.Show("Nedostupan tip projekta !");
					// Application.Exit returns to this method, so the connection is still closed
					// below before the application ends.
					Application.Exit();
				}
					
				odbcConn.Close();
			}
			catch (Exception e)
			{
				fn.upisiLog("PC Preuzimanje tipa projekta: ", e.ToString());
				greska.Add("PC Preuzimanje tipa projekta");
				odbcConn.Close();
			}

			return retVal;
		}
		#endregion preuzmi - projekciju

		#region preuzmi - strukturu poslovanica
		// Preuzimanje strukture poslovanica
		private string preuzmiStrukturuPoslovanica()
		{
			string retVal = "";
			string sql = "";
			// Clearing first makes a repeated call replace aStrukPosl rather than append to it.
			aStrukPosl.Clear();
			try
			{
				sql = "SELECT sp_posl, sp_tip, sp_email FROM struk_posl";
				odbcConn.Open();
				command = new AdsCommand(sql, odbcConn);
				reader = command.ExecuteReader();
				while (reader.Read()) 
				{
					// Each branch adds three entries: sp_posl, sp_tip and sp_email.
					aStrukPosl.Add(reader[0].ToString().Trim());
					aStrukPosl.Add(reader[1].ToString().Trim());
					aStrukPosl.Add(reader[2].ToString().Trim());
				}
				odbcConn.Close();
			}
			catch (Exception e)
			{
				fn.upisiLog("PC Preuzimanje strukture poslovnica: ", e.ToString());
				greska.Add("PC Preuzimanje strukture poslovnica");
				odbcConn.Close();
			}

			return retVal;
		}
		#endregion preuzmi - strukturu poslovanica

		#region dugme posalji

		/// <summary>
		/// Device index 0 runs posalji("local") directly on the form's thread; other devices start
		/// backgroundWorker5. Both paths disable buttonPosalji first, so a second click cannot
		/// start another send.
		/// </summary>
		private void buttonPosalji_Click(object sender, EventArgs e)
		{
			if (comboBoxVrstaUredjaja1.SelectedIndex == 0)
			{
				// cbLokacijaApp must have a selected item here, since SelectedItem is used without
				// a null check.
				fn.setLokacijaApp(cbLokacijaApp.SelectedItem.ToString().Trim());
				progressBar1.Visible = true;
				labelPoruka1.Visible = true;
				labelPoruka2.Visible = true;
				// The send button and the input panels are disabled so their selections cannot
				// change while posalji runs.
				buttonPosalji.Enabled = false;
				panelMPObj.Enabled = false;
				panelTerenskoTrebovanje.Enabled = false;
				panelTipPreuzimanja.Enabled = false;
				// startTime is taken before posalji starts so the elapsed time covers the whole
				// send.
				startTime = System.DateTime.Now;
				posalji("local"); 
			}
			else
			{
				progressBar1.Visible = true;
				buttonPosalji.Enabled = false;
				startTime = System.DateTime.Now;
				// RunWorkerAsync throws if the worker is still busy, which the disabled button
				// prevents.
				backgroundWorker5.RunWorkerAsync();
			}
		}

		// ScanPal (bez USB veze): ista priprema kao za PDA (posalji("local")), na niti forme kao iz
		// dugmeta, pa backgroundWorkerPrenos javlja napredak i po zavrsetku vraca formu; bez uredjaja
		// baza ostaje u .\Command\ kao kod lokalnog punjenja (Ctrl + Uspostavi vezu).
		private void backgroundWorker5_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Invoke runs posalji on the form's thread and blocks the worker thread until it
			// returns, so controls can be accessed while the worker stays busy for the whole send.
			Invoke(new MethodInvoker(delegate { posalji("local"); }));
		}
		#endregion event
	}
}
