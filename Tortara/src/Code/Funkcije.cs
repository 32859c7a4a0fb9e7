/*
 * Provides shared helpers for the handheld client: a web-service proxy, input checks built on
 * regular expressions, a price-term lookup over the local SQL Server CE database, and file logging
 * in a Settings folder next to the executable. Every method that calls the service first rebuilds
 * its URL from the IP stored in config, so a changed IP takes effect on the next call. upisiLog
 * appends failures to obavestenja.txt, and posaljiLog later uploads that file with the device ID
 * and starts a new one. Config values are read and written by XPath in the appSettings section of
 * Tortara.exe.config.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Tortara.TortaraReference;
using System.IO;
using Tortara.Command;
using System.Data.SqlServerCe;
using System.Reflection;
using OpenNETCF.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Media;

namespace Tortara.Code
{
    public class Funkcije
    {
        /// <summary>
        /// One proxy instance is shared by every method of this object, and each caller sets its
        /// Url before using it.
        /// </summary>
        TortaraService tortaraService = new TortaraService();
        /// <summary>
        /// Public result buffer of asciiUtf8; it is cleared at the start of each call, so it only
        /// holds the last conversion.
        /// </summary>
        public string stringToConvert = "";
        private string ascii = "";
        private string ascii2 = "";
        /// <summary>
        /// Its file name is set in the constructor, and every key lookup and write below goes
        /// through this object.
        /// </summary>
        Config cfg = new Config();
        /// <summary>
        /// Directory of the running executable; the log, collaborator file and sound files are all
        /// resolved under its Settings subfolder.
        /// </summary>
        string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

        public Funkcije() 
        {
            cfg.cfgFile = "Tortara.exe.config";
        }

        /// <summary>
        /// Goes through the input one character at a time and compares each character's numeric
        /// code, as a decimal string, with a fixed list. A match adds the listed diacritic letter,
        /// and any other character is copied unchanged, so the output always has the same length as
        /// the input.
        /// </summary>
        public string asciiUtf8(string string2Encode)
        {
            stringToConvert = "";
            ascii2 = "";
            for (int i = 0; i < string2Encode.Length; i++)
            {
                char character = string2Encode[i];
                ascii = ((int)character).ToString();
                // This is only kept as a field and is reset on each call; the returned string does
                // not depend on it.
                ascii2 = ascii2 + ((int)character).ToString();

                switch (ascii)
                {
                    case "231":
                        stringToConvert = stringToConvert + "š";
                        break;
                    case "353":
                        stringToConvert = stringToConvert + "š";
                        break;
                    case "350":
                        stringToConvert = stringToConvert + "đ";
                        break;
                    case "376":
                        stringToConvert = stringToConvert + "č";
                        break;
                    case "232":
                        stringToConvert = stringToConvert + "č";
                        break;
                    case "8224":
                        stringToConvert = stringToConvert + "ć";
                        break;
                    case "230":
                        stringToConvert = stringToConvert + "ć";
                        break;
                    case "167":
                        stringToConvert = stringToConvert + "ž";
                        break;
                    case "382":
                        stringToConvert = stringToConvert + "ž";
                        break;
                    case "352":
                        stringToConvert = stringToConvert + "Š";
                        break;
                    case "209":
                        stringToConvert = stringToConvert + "Đ";
                        break;
                    case "172":
                        stringToConvert = stringToConvert + "Č";
                        break;
                    case "200":
                        stringToConvert = stringToConvert + "Č";
                        break;
                    case "143":
                        stringToConvert = stringToConvert + "Ć";
                        break;
                    case "198":
                        stringToConvert = stringToConvert + "Ć";
                        break;
                    case "166":
                        stringToConvert = stringToConvert + "Ž";
                        break;
                    case "381":
                        stringToConvert = stringToConvert + "Ž";
                        break;
                    default:
                        stringToConvert = stringToConvert + character;
                        break;
                }
            }
            return stringToConvert;
        }

        /// <summary>
        /// A call counts as connected only when the server's reply parses as an integer greater
        /// than zero. A network error, a non-numeric reply or "0" gives false, and the first two
        /// are also logged together with the configured IP.
        /// </summary>
        public bool proveraVeze() 
        {
            this.tortaraService.Url = getWSDL();
            bool flag = false;
            try
            {
                string status="";
                status = tortaraService.testConnection(this.getDeviceID());
                if (Int32.Parse(status) > 0)
                {
                    flag = true;
                }
            }
            catch (Exception er) 
            {
                upisiLog("Neuspelo povezivanje na server " + getIp() + ": ", er.ToString());
            }
            return flag;
        }

        public string getIp()
        {
            return cfg.GetValue("//appSettings//add[@key='IP']"); 
        }

        public void setIp(string ip)
        {
            cfg.SetValue("//appSettings//add[@key='IP']", ip);
        }

        /// <summary>
        /// The first pattern rejects any character that is not a digit, and the second requires at
        /// least one non-zero digit. So "007" passes, while "000" and "" fail.
        /// </summary>
        public bool IsNaturalNumber(string strNumber)
        {
            Regex objNotNaturalPattern = new Regex("[^0-9]");
            Regex objNaturalPattern = new Regex("0*[1-9][0-9]*");
            return !objNotNaturalPattern.IsMatch(strNumber) && objNaturalPattern.IsMatch(strNumber);
        }

        /// <summary>
        /// The anchored second pattern allows a single minus sign only at the start. "-5" passes,
        /// but "5-" and "" fail.
        /// </summary>
        public bool IsInteger(string strNumber)
        {
            Regex objNotIntPattern = new Regex("[^0-9-]");
            Regex objIntPattern = new Regex("^-[0-9]+$|^[0-9]+$");
            return !objNotIntPattern.IsMatch(strNumber) && objIntPattern.IsMatch(strNumber);
        }

        /// <summary>
        /// The input is rejected if it has a character outside digits, dot and minus, two dots, or
        /// two minus signs, and it must then match the real or integer pattern. ".5" and "-3.2"
        /// pass, while "1.2.3" and "--1" fail.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            Regex objNotNumberPattern = new Regex("[^0-9.-]");
            Regex objTwoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex objTwoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
            String strValidRealPattern = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            String strValidIntegerPattern = "^([-]|[0-9])[0-9]*$";
            Regex objNumberPattern = new Regex("(" + strValidRealPattern + ")|(" + strValidIntegerPattern + ")");

            return !objNotNumberPattern.IsMatch(strNumber) &&
                   !objTwoDotPattern.IsMatch(strNumber) &&
                   !objTwoMinusPattern.IsMatch(strNumber) &&
                   objNumberPattern.IsMatch(strNumber);
        }

        /// <summary>
        /// Digits and one optional dot only, so a minus sign rules the input out. "3.5" and ".5"
        /// pass, while "1.2.3" and "-1" fail.
        /// </summary>
        public bool IsPositiveNumber(string strNumber)
        {
            Regex objNotPositivePattern = new Regex("[^0-9.]");
            Regex objPositivePattern = new Regex("^[.][0-9]+$|[0-9]*[.]*[0-9]+$");
            Regex objTwoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            return !objNotPositivePattern.IsMatch(strNumber) && objPositivePattern.IsMatch(strNumber) && !objTwoDotPattern.IsMatch(strNumber);
        }

        ///<summary> 
        /// Metoda koja iscitava atribute uredjaja 
        /// </summary> 
        public string deviceScreen()
        {
            // Width and height are joined with no separator, so 240 by 320 gives "240320".
            return Screen.PrimaryScreen.Bounds.Width + "" + Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// Builds the payment term (valuta) and discount (rabat) for an article and customer from
        /// four local sources, all sharing one open connection and command. Each source sits in its
        /// own try block, so a failing source is logged and the remaining ones still run. For
        /// example, master data of 30 and 5, sales terms of 45 and 3, special terms of 2 and a
        /// presentation of 1 give valuta 45 and rabat 11.
        /// </summary>
        public ArrayList artikalValutaRabat(string kupac,string sifart, string dob,string tip,string proi)
        {
            this.tortaraService.Url = getWSDL();
            
            double rabat = 0;
            double valuta = 0;
            ArrayList valutaRabat = new ArrayList();
            
            DBConnect conn = new DBConnect();
            conn.conn.Open();
            SqlCeCommand rCmd = conn.conn.CreateCommand();

            try
            {
                Artikli ar = new Artikli();
                // Article master data gives the starting values: element 0 is the term and element
                // 1 the discount.
                ArrayList c = ar.nadjiValutaRabat(sifart, rCmd);
                valuta = valuta + Double.Parse(c[0].ToString());
                rabat = rabat + Double.Parse(c[1].ToString());
            }
            catch (Exception er) 
            {
                upisiLog("Funkcije::artikalValutaRabat(iz maticnih podataka):: " + kupac + " * " + sifart + " * " + dob + " * " + tip + " * " + proi, er.ToString());
                valutaRabat.Clear();
                valutaRabat.Add(0);
                valutaRabat.Add(0.0);
            }
            
            try
            {
                ProdajniUslovi pu = new ProdajniUslovi();        
                Proizvodjaci pro = new Proizvodjaci();
                string proizvodjac = pro.nadjiProiZaArt(sifart);
                ArrayList prodUslovi = pu.prodUsl(kupac, proizvodjac, rCmd);
                // Sales terms replace the term unless their first element is "MaticnaValuta", in
                // which case the master-data term is kept. Their discount at index 2 is always
                // added.
                valuta = prodUslovi[0].ToString().Equals("MaticnaValuta") ? valuta : double.Parse(prodUslovi[1].ToString());               
                rabat = rabat + double.Parse(prodUslovi[2].ToString());
            }
            catch (Exception er)
            {
                upisiLog("Funkcije::artikalValutaRabat(iz prodajnih uslova) " + kupac + " * " + sifart + " * " + dob + " * " + tip + " * " + proi, er.ToString());
                valutaRabat.Clear();
                valutaRabat.Add(0);
                valutaRabat.Add(0.0);
            }
            
            try
            {
                SpecijalniUslovi su = new SpecijalniUslovi();            
                ArrayList specUslovi = su.prodUsl(sifart, kupac, dob, rCmd);
                rabat = rabat + double.Parse(specUslovi[0].ToString());            
            }
            catch (Exception er)
            {
                upisiLog("Funkcije::artikalValutaRabat(iz specijalni uslova) " + kupac + " * " + sifart + " * " + dob + " * " + tip + " * " + proi, er.ToString());
                valutaRabat.Clear();
                valutaRabat.Add(0);
                valutaRabat.Add(0.0);
            }
            
            try
            {
                Prezentacije prez = new Prezentacije();            
                ArrayList aktivnaPrez = prez.aktivPrez(sifart, rCmd);
                rabat = rabat + double.Parse(aktivnaPrez[0].ToString());
            }
            catch (Exception er)
            {
                upisiLog("Funkcije::artikalValutaRabat(nadji prezentaciju) " + kupac + " * " + sifart + " * " + dob + " * " + tip + " * " + proi, er.ToString());
                valutaRabat.Clear();
                valutaRabat.Add(0);
                valutaRabat.Add(0.0);
            }

            Artikli ark = new Artikli();
            // A stop flag of "1" on the article cancels every discount gathered above, but the
            // term stays as it is.
            if (ark.stopRabat(sifart, rCmd).Equals("1")) 
            {
                rabat = 0;
            }
            valutaRabat.Add(valuta);
            valutaRabat.Add(rabat);
            conn.conn.Close();
            GC.Collect();
            return valutaRabat;
        }

        /// <summary>
        /// Long identifiers are cut down to their last 30 characters; shorter ones are returned
        /// unchanged.
        /// </summary>
        public string getDeviceID() 
        {
            DeviceID deviceID = new DeviceID();
            string imei = deviceID.GetDeviceID();
            if (imei.Length > 30)
                imei = imei.Substring(imei.Length - 30, 30);
            return imei;
        }

        ///<summary> 
        /// Metoda koja upisuje sifra saradnika u txt (potrebno za update ME) 
        /// </summary> 
        public void upisiSifruSaradnikaZaUpdate(string sifraSaradnika) 
        {
            // The old file is deleted first so the file only ever holds the latest code.
            if (File.Exists(path + "\\Settings\\saradnik.txt"))
            {
                File.Delete(path + "\\Settings\\saradnik.txt");
            }

            StreamWriter sw = File.CreateText(path + "\\Settings\\saradnik.txt");
            sw.WriteLine(sifraSaradnika);
            sw.Close();
        }

        ///<summary> 
        /// Metoda koja upisuje u LOG 
        /// </summary> 
        public void upisiLog(string opis, string error)
        {
            // Every exception is swallowed, so logging can never fail its caller, even when it is
            // called from inside another catch block.
            try
            {
                DateTime thisDay = DateTime.Now;
                string format = "dd.MM.yyyy HH:mm:ss";

                // A new log starts with a timestamp line and a device-ID line, each ending in '#'
                // like every entry.
                if (!File.Exists(path + "\\Settings\\obavestenja.txt"))
                {
                    StreamWriter sw1 = File.CreateText(path + "\\Settings\\obavestenja.txt");
                    sw1.WriteLine(thisDay.ToString(format) + "#");
                    sw1.WriteLine("Serijski broj uredjaja: " + getDeviceID() + "#");
                    sw1.Close();
                }

                FileInfo fi = new System.IO.FileInfo(path + "\\Settings\\obavestenja.txt");
                // Once the log passes 24576 bytes it is replaced by an empty file, which drops the
                // older entries, and the header is not written again.
                if (fi.Length > 24576)
                {
                    File.Delete(path + "\\Settings\\obavestenja.txt");
                    StreamWriter sw1 = File.CreateText(path + "\\Settings\\obavestenja.txt");
                    sw1.Close();
                }

                // Each entry is two lines: a timestamp, then the description and error text joined
                // by a space.
                StreamWriter sw = File.AppendText(path + "\\Settings\\obavestenja.txt");
                sw.WriteLine(thisDay.ToString(format) + "#");
                sw.WriteLine(opis + " " + error + "#");
                sw.Close();  
            }
            catch(Exception) 
            {
            }
        }

        ///<summary> 
        /// Metoda koja salje LOG 
        /// </summary> 
        public void posaljiLog()
        {
            // The lines are joined into one space-separated string and sent together with the
            // device ID. Unlike upisiLog, a failing read or service call here is not caught and
            // reaches the caller.
            this.tortaraService.Url = getWSDL();
            if (File.Exists(path + "\\Settings\\obavestenja.txt"))
            {
                
                StreamReader sr = File.OpenText(path + "\\Settings\\obavestenja.txt");
                string pom = "";
                string opis = "";
                while ((pom = sr.ReadLine()) != null)
                {
                    opis = opis +" "+ pom;
                }
                sr.Close();
                string status = tortaraService.upisiLog(getDeviceID(), opis);

                // Only a reply of "1" deletes the file. The empty upisiLog call then recreates it
                // with a fresh header. Any other reply is appended to the same file, so it goes
                // out with the next upload.
                if (status.Equals("1"))
                {
                    FileInfo fi = new System.IO.FileInfo(path + "\\Settings\\obavestenja.txt");
                    fi.Delete();
                    upisiLog("", "");
                }
                else
                {
                    upisiLog("Neuspelo slanje LOG fajla: ", status);
                }
            }
        }

        public string getKeyValue(string kljuc)
        {
            // The key is placed inside a quoted XPath predicate on the appSettings add element.
            string vrednost = cfg.GetValue("//appSettings//add[@key='" + kljuc + "']");
            return vrednost;
        }

        public bool setKeyValue(string kljuc,string value)
        {
            // The value is stored in upper case, so "n" is saved as "N".
            bool status = cfg.SetValue("//appSettings//add[@key='" + kljuc + "']",value.ToUpper());
            return status;
        }

        ///<summary> 
        /// Ispraznjava tabele predvidjene za ponovno download-ovanje nakon izmena 
        /// </summary> 
        public bool resetDB() 
        {
            // Clears 17 tables. Each call contributes one character to a status string, and the
            // reset counts as done only when all 17 characters are "1". Only then is the DBReset
            // flag set to "N".
            bool status = false;
            string tables = "";
            IsprazniTabele isprazniTabele = new IsprazniTabele();
            tables = tables + isprazniTabele.isprazniPodatke("bar_kod");
            tables = tables + isprazniTabele.isprazniPodatke("mpobjekt");
            tables = tables + isprazniTabele.isprazniPodatke("komit");
            tables = tables + isprazniTabele.isprazniPodatke("lozinke");
            tables = tables + isprazniTabele.isprazniPodatke("popis");
            tables = tables + isprazniTabele.isprazniPodatke("predpr");
            tables = tables + isprazniTabele.isprazniPodatke("prod_usl");
            tables = tables + isprazniTabele.isprazniPodatke("vbr_prom");
            tables = tables + isprazniTabele.isprazniPodatke("rob_dok");
            tables = tables + isprazniTabele.isprazniPodatke("roba");            
            tables = tables + isprazniTabele.isprazniPodatke("sarad");
            tables = tables + isprazniTabele.isprazniPodatke("sif_fil");
            tables = tables + isprazniTabele.isprazniPodatke("sif_proi");
            tables = tables + isprazniTabele.isprazniPodatke("sif_tip");
            tables = tables + isprazniTabele.isprazniPodatke("spec_usl");
            tables = tables + isprazniTabele.isprazniPodatke("sif_pda");
            tables = tables + isprazniTabele.isprazniPodatke("markice");
            if(tables.Equals("11111111111111111")) 
            {
                setKeyValue("DBReset", "N");
                status = true;
            }
            else
            {
                status = false;                
            }
            return status;
        }

        /// <summary>
        /// Returns the reply status name, or an empty string when sending throws.
        /// </summary>
        public string ping(string host) 
        {
            string status = "";
            try
            {
                Ping ping = new Ping();

                PingReply pingStatus = ping.Send(host);
                status = pingStatus.Status.ToString();
            }
            catch (Exception) 
            {

            }
            return status;
        }

        /// <summary>
        /// The offset is added to the current local time, so negative values give past dates; -3
        /// gives the date three days ago as dd.MM.yyyy.
        /// </summary>
        public string datumPlusMinus(double dana)
        {
            DateTime thisDay = DateTime.Now;
            DateTime secondDay = thisDay.AddDays(dana);
            string format = "dd.MM.yyyy";
            string secondDayString = secondDay.ToString(format);

            return secondDayString;
        }

        public bool validateEmail(string email) 
        {
            bool status = false;
            // An address passes if it matches the pattern, which needs a top-level part of two or
            // three word characters, or if it contains one fixed domain string anywhere.
            if (Regex.Match(email, @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$").Success || email.Contains("open.telekom.rs"))
                status = true;
            return status;
        }
        

        public string getWSDL()
        {
            string ip = getIp();
            int porti = ip.IndexOf(":");
            
            if (porti < 1)
                ip = ip + ":8080";

            string wsdl = "http://" + ip + "/Tortara/TortaraService?WSDL";
            
            return wsdl;
        }

        /// <summary>
        /// Plays a sound file from the Settings folder; if playback throws, the failure is only
        /// logged.
        /// </summary>
        public void pustiAplauz() 
        {
            try
            {
                SoundPlayer player = new SoundPlayer();
                player.SoundLocation = path + "\\Settings\\applause.wav";
                player.Play();
            }
            catch(Exception er) 
            {
                upisiLog("Aplauz ne moze da se pusti !", er.ToString());
            }
        }

        public void pustiError()
        {
            try
            {
                SoundPlayer player = new SoundPlayer();
                player.SoundLocation = path + "\\Settings\\error.wav";
                player.Play();
            }
            catch(Exception er) 
            {
                upisiLog("Error tone ne moze da se pusti !", er.ToString());
            }
        }

    }
}
