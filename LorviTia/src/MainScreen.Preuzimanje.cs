/*
 * Prepares and fills the data for a handheld device from a central Advantage database, as part of
 * the main synchronization form. The constructor picks a device ID, copies a template SQL CE or
 * SQLite database into a per-device working copy and builds the Advantage connection from
 * settings. The click and selection handlers enable the transfer, offer load types and check them
 * against the project type. The preuzmi methods then each open odbcConn, read one table into a
 * flat ArrayList field and close it again. On error they log the exception and add a short tag to
 * greska instead of throwing, and each returns an empty string.
 */
namespace LorviTia
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Diagnostics;
    using System.Windows.Forms;

    using OpenNETCF.Desktop.Communication;
    using Advantage.Data.Provider;
    using System.Data.SQLite;
    using LorviTia.Command;
    using Tortara.Code;
    using System.Data.SqlServerCe;

    public partial class MainScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared helper used here for logging, reading and saving the server IP, the app location
        /// and the virtual device ID.
        /// </summary>
        private Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();


        private LorviTia.Command.ObrisiMaticnePodatke omp = new LorviTia.Command.ObrisiMaticnePodatke();
        private LorviTia.Command.PostaviPodesavanja pod = new LorviTia.Command.PostaviPodesavanja();
        private LorviTia.Command.ObrisiLosePodatke olp = new LorviTia.Command.ObrisiLosePodatke();
        private LorviTia.Command.Indeksiraj ind = new LorviTia.Command.Indeksiraj();

        /// <summary>
        /// Each of these lists is flat: one record takes a fixed number of consecutive slots, in
        /// the column order of its query. For example, aArtikli holds 17 slots per article,
        /// aLozinke 5, aSifFil and aBarKod 3. Readers must step by that count.
        /// </summary>
        private ArrayList aArtikli = new ArrayList();
        private ArrayList aBarKod = new ArrayList();
        private ArrayList aLozinke = new ArrayList();
        private ArrayList aKomit = new ArrayList();
        private ArrayList aMPObjekt = new ArrayList();
        private ArrayList aMPObjekti = new ArrayList();
        private ArrayList aProdUsl = new ArrayList();
        private ArrayList aSpecUsl = new ArrayList();
        private ArrayList aSifProi = new ArrayList();
        private ArrayList aSysini = new ArrayList();
        private ArrayList aSifFil = new ArrayList();
        private ArrayList aSifTip = new ArrayList();
        private ArrayList aSarad = new ArrayList();
        private ArrayList aPda = new ArrayList();
        private ArrayList aZaliha = new ArrayList();

        private ArrayList aPoruVPTreb = new ArrayList();
        private ArrayList aPoruVPTrebStavke = new ArrayList();

        private ArrayList aPoruMPTreb = new ArrayList();
        private ArrayList aPoruMPTrebStavke = new ArrayList();

        private ArrayList aPrezentacije = new ArrayList();
        private ArrayList aPrezentacijeStavke = new ArrayList();
        private ArrayList aTrebovanja = new ArrayList();
        private ArrayList aTrebovanjaS = new ArrayList();
        private ArrayList aMPTreb = new ArrayList();
        private ArrayList aMPTrebS = new ArrayList();

        private ArrayList aMPO = new ArrayList();

        private ArrayList aStrukPosl = new ArrayList();

        /// <summary>
        /// Set by preuzmiFilijale to the code of the first branch returned, which is the one with
        /// the highest sf_focus.
        /// </summary>
        private string filijala = "";
        private string saradnik = "";
        private string poruka1 = "";
        private string poruka2 = "";
        private string tipProjekta = "";
        private int brProlaza1 = 0;
        private int brProlaza2 = 0;

        private int progress = 0;
        private string deviceID = "";

        /// <summary>
        /// Constructor arguments. The list is empty for an interactive start. When it is filled,
        /// index 0 is the load mode name, 3 the device ID, 4 "D" for all articles and 7 the
        /// database selector ("baza2" or "baza3"). The constructor logs indexes 0 to 7, so such a
        /// list needs at least eight entries.
        /// </summary>
        private ArrayList parametri = new ArrayList();
        private bool preuzimanje_iz_fajla = false;

        private string izabranTipPunjenja = "";
        private string izabranMPObjekat = "";
        private int brStavkiPopisa = 0;
        private int brojUpisa = 0;
        private double procenatUpisa = 0;

        private ArrayList predpr = new ArrayList();
        private Random random = new Random();

        /// <summary>
        /// Filled in the constructor from datumVreme as plain numbers without zero padding, so May
        /// 3 gives "5" and "3".
        /// </summary>
        private string poslGod = "";
        private string poslMesec = "";
        private string poslDan = "";
        private string stalnoSaVP = "";

        /// <summary>
        /// Short tags of download steps that failed. Each preuzmi method adds one in its catch
        /// block, so an empty list after a run means no step threw.
        /// </summary>
        private ArrayList greska = new ArrayList();
        /// <summary>
        /// Set to true only when the constructor sees one of the five Android load modes in
        /// parametri[0].
        /// </summary>
        private bool android = false;

        private string uvezeno = "";

        private string file_load = "";
        private int i1 = 0;
        private int i2 = 0;
        private int i3 = 0;
        private int i4 = 0;
        private bool t1_completed = false;
        private bool t2_completed = false;
        private bool t3_completed = false;
        private bool t4_completed = false;
        private Stopwatch watch = new Stopwatch();
        private string scanPalProlaz = "";
        private int ukupnoArtikala = 0;
        private int brojacUpisa = 0;

        /// <summary>
        /// The order of steps matters. parametri must be assigned before ocistiStaro, which reads
        /// it. deviceID must be known before the template files are copied, because it is part of
        /// their names.
        /// </summary>
        public MainScreen(ArrayList param)
        {
            // Deletes the file left by an earlier session, so this session writes it from scratch.
            if (File.Exists("NEPOVEZANI_ARTIKLI.txt")) File.Delete("NEPOVEZANI_ARTIKLI.txt");
            // With en-US culture, double.Parse and number-to-string conversions use "." as the
            // decimal separator whatever the machine's regional settings are. The price and
            // quantity parsing in preuzmiArtikle relies on this.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            InitializeComponent();

            // The window title shows the running assembly version.
            Text = "PDA Sync " + Assembly.GetExecutingAssembly().GetName().Version + " :: Belmevan d.o.o.  000/0000-000 Marko";
            oFn = new Tortara.Code.Funkcije();

            parametri = param;
            ocistiStaro();

            // An automated start takes the device ID from parametri[3]. An interactive start asks
            // fn for a virtual ID, and if that throws, it warns the user and continues with an
            // empty ID, so the working copies are named without a suffix.
            if (parametri.Count > 0) deviceID = parametri[3].ToString();
            else
            {
                try
                {
                    deviceID = "";
                    deviceID = fn.virtualDeviceID();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Nemate definisan serijski broj");
                    deviceID = "";
                }
            }

            try
            {
                // Priprema .SDF fajla za punjenje
                if (parametri.Count > 0 && (
                        parametri[0].ToString().Equals("Terensko trebovanje Android")
                        || parametri[0].ToString().Equals("Analize Android")
                        || parametri[0].ToString().Equals("MP trebovanje Android")
                        || parametri[0].ToString().Equals("PopisMP Android")
                        || parametri[0].ToString().Equals("PopisVP Android")
                    ))
                {
                    // Overwrites any earlier working copy for this device. The template file
                    // itself is never written, so every run starts from the clean template.
                    File.Copy(@".\Command\belmevanbk.sqlite", @".\Command\belmevanbk" + deviceID + ".sqlite", true);
                    android = true;
                }
                else
                {
                    // Non-Android modes work on a SQL CE copy. The DBConnect below is built with
                    // "bk" plus the device ID, and its connection is kept in cfConn.
                    File.Copy(@".\Command\TortaraBK.sdf", @".\Command\TortaraBK" + deviceID + ".sdf", true);
                    // Prozor nudi i Android odrzavanje (Kreiraj, Isprazni, Indeksiraj) nad istom radnom kopijom.
                    if (parametri.Count == 0) File.Copy(@".\Command\belmevanbk.sqlite", @".\Command\belmevanbk" + deviceID + ".sqlite", true);


                    DBConnect conn = new DBConnect("bk" + deviceID);
                    cfConn = conn.conn;
                }
            }
            catch (Exception e)
            {
                // If copying fails, for example because the template is missing or the target is
                // locked, the error is logged, the user is told and the application is asked to
                // exit.
                fn.upisiLog("Neuspela priprema tortara.sdf fajla za punjenje", e.ToString());
                MessageBox.Show("Neuspela priprema tortara.sdf fajla za punjenje", "Obavestenje");
                Application.Exit();
            }

            // Three alternative server addresses come from the settings XML. In an automated
            // start, parametri[7] picks the second or third address; any other value keeps the
            // first.
            string ip = oFn.getFromXML("maticna", "//settings/server/maticna").Trim();
            string ip2 = oFn.getFromXML("maticna2", "//settings/server/maticna2").Trim();
            string ip3 = oFn.getFromXML("maticna3", "//settings/server/maticna3").Trim();
            if (parametri.Count > 0)
            {
                if (parametri[7].Equals("baza2")) ip = ip2;
                else if (parametri[7].Equals("baza3")) ip = ip3;
            }
            string user = oFn.getFromXML("user", "//settings/server/user").Trim();
            string password = oFn.getFromXML("password", "//settings/server/password").Trim();
            string servertype = oFn.getFromXML("servertype", "//settings/server/servertype").Trim();
            // The Advantage data dictionary is expected at ads/maticna.add under the chosen
            // address. The credentials and server type also come from the settings XML.
            string itDeskputanja = @"Data Source=" + ip + "/ads/maticna.add;User ID=" + user + "; Password=" + password + "; ServerType=" + servertype + ";";
            odbcConn = new AdsConnection(itDeskputanja);

            if (param.Count > 0)
            {
                // The logged connection string leaves out the password, unlike the one actually
                // used.
                oFn.upisiLog("Povezivanje na bazu: ", @"Data Source=" + ip + "/ads/maticna.add;User ID=" + user + "; ServerType=" + servertype + ";");
                oFn.upisiLog("Sa parametrima: ", param[0] + " " + param[1] + " " + param[2] + " " + param[3] + " " + param[4] + " " + param[5] + " " + param[6] + " " + param[7]);
            }

            // datumVreme is taken once here, so all date parts derived from it describe the same
            // moment.
            datumVreme = DateTime.Now;

            poslGod = "" + datumVreme.Year;
            poslMesec = "" + datumVreme.Month;
            poslDan = "" + datumVreme.Day;

        }
        /// <summary>
        /// Removes the device's SQLite file from the Update folder, and only in an automated start
        /// (parametri not empty). Any exception, such as a locked file, is ignored so startup goes
        /// on.
        /// </summary>
        private void ocistiStaro()
        {
            try
            {
                if (parametri.Count > 0 && File.Exists(@".\Update\belmevan" + parametri[3] + ".sqlite")) File.Delete(@".\Update\belmevan" + parametri[3] + ".sqlite");
            }
            catch (Exception e)
            {

            }
        }
        #region Funkcija: MainScreen_Load
        /// <summary>
        /// Na ucitavanje forme, citam IP adresu servera
        /// </summary>
        private void MainScreen_Load(object sender, System.EventArgs e)
        {
            // Fills the server IP box from saved settings and selects the first device entry
            // before the project type is read.
            textBoxIPAdresaServera.Text = fn.getIp();
            comboBoxDevice.SelectedIndex = 0;

            // tipProjekta is loaded here. comboBoxTipPreuzimanja_SelectedIndexChanged later
            // compares it with "1" to block the wholesale load types.
            preuzmiTipProjekta();

            try
            {
                // If selecting the saved app location throws, both location boxes fall back to
                // device memory.
                string lokacijaApp = fn.lokacijaApp();
                cbLokacijaApp.SelectedItem = lokacijaApp;
                cbLokacijaApp2.SelectedItem = lokacijaApp;
            }
            catch (Exception err)
            {
                cbLokacijaApp.SelectedItem = "Memorija uredjaja";
                cbLokacijaApp2.SelectedItem = "Memorija uredjaja";
            }
            // An automated start skips all user interaction: it records startTime and sends right
            // away in "web" mode.
            if (parametri.Count > 0)
            {
                startTime = DateTime.Now;
                posalji("web");
            }

        }
        #endregion
        #region Funkcija: IsValidIPAddress
        private bool IsValidIPAddress(string ipAddr)
        {
            string pattern = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
            Regex re = new Regex(pattern, RegexOptions.ExplicitCapture | RegexOptions.Singleline);
            return re.IsMatch(ipAddr);
        } 
        #endregion
        #region Funkcija: buttonSacuvaj_Click
        /// <summary>
        /// Na klik na dugme 'Sacuvaj', cuvam IP adresu servera
        /// </summary>
        private void buttonSacuvaj_Click(object sender, System.EventArgs e)
        {
            string temp = textBoxIPAdresaServera.Text;
            if (temp.Contains(":")) temp = temp.Substring(0, temp.IndexOf(":"));
            if (IsValidIPAddress(temp))
            {
                fn.setIp(textBoxIPAdresaServera.Text);
                MessageBox.Show("IP adresa uspešno sačuvana", "Sačuvaj IP adresu");
            }
            else
            {
                fn.setIp("127.0.0.1");
                MessageBox.Show("IP adresa nije u ispravnom formatu", "Obaveštenje 02", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                textBoxIPAdresaServera.SelectAll();
            }
        }
        #endregion
        #region Funkcija: buttonUspostaviVezu_Click
        private void buttonUspostaviVezu_Click(object sender, System.EventArgs e)
        {
            listBoxRezultat.Items.Clear();
            // Device kind 1 takes the ScanPal path. It needs no USB connection and offers only the
            // two inventory types.
            if (comboBoxVrstaUredjaja1.SelectedIndex == 1)
            {
                buttonPosalji.Enabled = true;
                buttonUspostaviVezu.Enabled = false;
                buttonSacuvaj.Enabled = false;
                panelTipPreuzimanja.Visible = true;
                pripremaPodatakaScanPal();
            }
            else
            {

                //---- CTRL +
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    DialogResult dialogResult = MessageBox.Show("Uredja nije povezan, napuniti bazu lokalno ?", "", MessageBoxButtons.YesNo);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        buttonPosalji.Enabled = true;
                        buttonUspostaviVezu.Enabled = false;
                        buttonSacuvaj.Enabled = false;
                        panelTipPreuzimanja.Visible = true;
                        pripremaPodataka();
                    }
                }

                //---- CTRL -                
                else
                {
                    listBoxRezultat.Items.Clear();
                    // A new RAPI object is made on each click, and Connect is called only after
                    // DevicePresent confirms a USB device. Otherwise the buttons stay as they were
                    // and the user is warned.
                    myRapi = new RAPI();
                    if (myRapi.DevicePresent)
                    {
                        buttonPosalji.Enabled = true;
                        buttonUspostaviVezu.Enabled = false;
                        buttonSacuvaj.Enabled = false;
                        panelTipPreuzimanja.Visible = true;
                        myRapi.Connect();
                        pripremaPodataka();
                    }
                    else
                    {
                        MessageBox.Show("Uredja nije povezan preko USB veze ili nije pravilno podesen");
                    }

                }
            }
            // These lists are replaced after every click, whichever branch ran, so a new transfer
            // does not append to records from an earlier one. aSysini and the lists for MP
            // requisitions, presentation items and branch structure are not reset here.
            aArtikli = new ArrayList();
            aBarKod = new ArrayList();
            aLozinke = new ArrayList();
            aKomit = new ArrayList();
            aMPObjekt = new ArrayList();
            aMPObjekti = new ArrayList();
            aProdUsl = new ArrayList();
            aSpecUsl = new ArrayList();
            aSifProi = new ArrayList();
            aSifFil = new ArrayList();
            aSifTip = new ArrayList();
            aSarad = new ArrayList();
            aPda = new ArrayList();

            aZaliha = new ArrayList();

            aPoruVPTreb = new ArrayList();
            aPoruVPTrebStavke = new ArrayList();
            aPoruMPTreb = new ArrayList();
            aPoruMPTrebStavke = new ArrayList();
            aPrezentacije = new ArrayList();
            aPrezentacijeStavke = new ArrayList();
            aTrebovanja = new ArrayList();
            aTrebovanjaS = new ArrayList();
            aMPO = new ArrayList();

        }
        #endregion
        #region Funkcija: pripremaPodataka
        /// <summary>
        /// The first entry is a placeholder; selecting it hits the default case of the selection
        /// handler, which hides the send button.
        /// </summary>
        private void pripremaPodataka()
        {
            comboBoxTipPreuzimanja.Items.Clear();
            comboBoxTipPreuzimanja.Items.Add("Izaberite tip");
            comboBoxTipPreuzimanja.Items.Add("Popis VP");
            comboBoxTipPreuzimanja.Items.Add("Popis MP");
            comboBoxTipPreuzimanja.Items.Add("Prijem VP");
            comboBoxTipPreuzimanja.Items.Add("Prijem MP");
            comboBoxTipPreuzimanja.Items.Add("Terensko trebovanje");
            comboBoxTipPreuzimanja.Items.Add("Trebovanje MP");
            comboBoxTipPreuzimanja.Items.Add("Trebovanje Kupca");
            comboBoxTipPreuzimanja.SelectedItem = "Izaberite tip";
            labelPoruka1.Text = "";
        }
        #endregion
        #region Funkcija: pripremaPodatakaScanPal
        private void pripremaPodatakaScanPal()
        {
            comboBoxTipPreuzimanja.Items.Clear();
            comboBoxTipPreuzimanja.Items.Add("Izaberite tip");
            comboBoxTipPreuzimanja.Items.Add("Popis VP");
            comboBoxTipPreuzimanja.Items.Add("Popis MP");
            comboBoxTipPreuzimanja.SelectedItem = "Izaberite tip";
            labelPoruka1.Text = "";
        }
        #endregion
        #region Funkcija: comboBoxTipPreuzimanja_SelectedIndexChanged
        /// <summary>
        /// Runs on every selection change, including the programmatic reset to index 0 below. That
        /// reset re-enters this handler with the placeholder and hides the panels and the send
        /// button.
        /// </summary>
        private void comboBoxTipPreuzimanja_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBoxVrstaUredjaja1.SelectedIndex == 1)
            {
                // In ScanPal mode the app location choice is hidden and the send button only
                // prepares data instead of transferring it to the device.
                label5.Visible = cbLokacijaApp.Visible = false;
                buttonPosalji.Text = "Pripremi podatke";
            }
            else
            {
                label5.Visible = cbLokacijaApp.Visible = true;
                buttonPosalji.Text = "Prenos u uredjaj";
            }

            izabranTipPunjenja = comboBoxTipPreuzimanja.SelectedItem.ToString();

            switch (izabranTipPunjenja)
            {
                case "Popis VP":
                    // A project type of "1" is treated as retail only. Wholesale types are refused
                    // and the selection returns to the placeholder.
                    if (!tipProjekta.Equals("1"))
                    {
                        panelTerenskoTrebovanje.Visible = false;
                        panelMPObj.Visible = false;
                        buttonPosalji.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("Tip projekta je Maloprodaja");
                        comboBoxTipPreuzimanja.SelectedIndex = 0;
                    }
                    break;
                case "Popis MP":
                    // Every retail type first loads the retail object list through preuzmiSifMPOB.
                    preuzmiSifMPOB();
                    break;
                case "Prijem VP":
                    if (!tipProjekta.Equals("1"))
                    {
                        panelTerenskoTrebovanje.Visible = false;
                        panelMPObj.Visible = false;
                        buttonPosalji.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("Tip projekta je Maloprodaja");
                        comboBoxTipPreuzimanja.SelectedIndex = 0;
                    }
                    break;
                case "Prijem MP":
                    preuzmiSifMPOB();
                    break;
                case "Terensko trebovanje":
                    if (!tipProjekta.Equals("1"))
                    {
                        // Field requisition first loads the list of associates.
                        preuzmiSaradnike();
                    }
                    else
                    {
                        MessageBox.Show("Tip projekta je Maloprodaja");
                        comboBoxTipPreuzimanja.SelectedIndex = 0;
                        panelTerenskoTrebovanje.Visible = false;
                        panelMPObj.Visible = false;
                    }
                    break;
                case "Trebovanje MP":
                    preuzmiSifMPOB();
                    break;
                case "Trebovanje Kupca":
                    if (!tipProjekta.Equals("1"))
                    {
                        panelTerenskoTrebovanje.Visible = false;
                        panelMPObj.Visible = false;
                        buttonPosalji.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("Tip projekta je Maloprodaja");
                        comboBoxTipPreuzimanja.SelectedIndex = 0;
                    }
                    break;
                default:
                    panelMPObj.Visible = false;
                    panelTerenskoTrebovanje.Visible = false;
                    buttonPosalji.Visible = false;
                    break;
            }
        }
        #endregion

        #region Funkcija: preuzmiSysini
        private string preuzmiSysini()
        {
            string poruka = "";
            string upit = "";
            try
            {
                // Collects the account numbers of banks whose purpose contains R or U into one
                // ";"-separated string, in bank code order. For example, rows "A" and "B" give
                // "A;B;", which is cut to "A;B". With no rows it stays empty.
                upit = "SELECT sb_naziv, sb_tekrac FROM sif_ban WHERE sb_namena like '%R%' OR sb_namena like '%U%' ORDER BY sb_sifra";
                odbcConn.Open();
                command = new AdsCommand(upit, odbcConn);
                reader = command.ExecuteReader();
                String bankovniRac1 = "";
                while (reader.Read())
                {
                    bankovniRac1 = bankovniRac1 + reader[1].ToString().Trim() + ";";
                }
                reader.Close();
                if (bankovniRac1.Length > 0)
                {
                    bankovniRac1 = bankovniRac1.Substring(0, bankovniRac1.Length - 1);
                }

                // Adds 11 values for each SysIni row. Position 6 holds the joined account string
                // from above instead of fr_banka.
                upit = "SELECT fr_naziv, fr_adresa, fr_mesto, fr_tel, fr_pib, fr_sifpro, fr_banka, fr_email, fr_matbr, fr_pdv, fr_ulozak FROM SysIni";
                command = new AdsCommand(upit, odbcConn);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    aSysini.Add(reader[0].ToString().Trim());
                    aSysini.Add(reader[1].ToString().Trim());
                    aSysini.Add(reader[2].ToString().Trim());
                    aSysini.Add(reader[3].ToString().Trim());
                    aSysini.Add(reader[4].ToString().Trim());
                    aSysini.Add(reader[5].ToString().Trim());
                    aSysini.Add(bankovniRac1);
                    aSysini.Add(reader[7].ToString().Trim());
                    aSysini.Add(reader[8].ToString().Trim());
                    aSysini.Add(reader[9].ToString().Trim());
                    aSysini.Add(reader[10].ToString().Trim());
                }
                odbcConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("PC Preuzimanje sysini: ", e.ToString());
                greska.Add("PC Preuzimanje sysini");
                odbcConn.Close();
            }
            return poruka;
        }
        #endregion
        #region Funkcija: preuzmiFilijale
        private string preuzmiFilijale()
        {
            string poruka = "";
            string upit = "";
            try
            {
                // Rows come in descending sf_focus order, so the branch with the highest focus
                // value becomes filijala. With no rows, aSifFil[0] throws, and the catch logs it
                // and records the failure in greska.
                upit = "SELECT sf_sifra, sf_naziv, sf_focus FROM sif_fil ORDER BY sf_focus DESC";
                odbcConn.Open();
                command = new AdsCommand(upit, odbcConn);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    aSifFil.Add(reader[0].ToString().Trim());
                    aSifFil.Add(reader[1].ToString().Trim());
                    aSifFil.Add(reader[2].ToString().Trim());
                }
                filijala = aSifFil[0].ToString();
                odbcConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("PC Preuzimanje filijala: ", e.ToString());
                greska.Add("PC Preuzimanje filijala");
                odbcConn.Close();
            }
            return poruka;
        }
        #endregion
        #region Funkcija: preuzmiLozinke
        private string preuzmiLozinke()
        {
            string poruka = "";
            string upit = "";
            try
            {
                // Five values per user, ordered by lice: lice, username, lozinka, nivo and ime.
                upit = "SELECT lice, username, lozinka, nivo, ime FROM lozinke ORDER BY lice";
                odbcConn.Open();
                command = new AdsCommand(upit, odbcConn);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    aLozinke.Add(reader[0].ToString().Trim());
                    aLozinke.Add(reader[1].ToString().Trim());
                    aLozinke.Add(reader[2].ToString().Trim());
                    aLozinke.Add(reader[3].ToString().Trim());
                    aLozinke.Add(reader[4].ToString().Trim());
                }
                odbcConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("PC Preuzimanje lozinki: ", e.ToString());
                greska.Add("PC Preuzimanje lozinki");
                odbcConn.Close();
            }
            return poruka;
        }
        #endregion
        #region Funkcija: preuzmiPda
        private string preuzmiPda()
        {
            string poruka = "";
            string upit = "";
            try
            {
                // Three values per device row: code, name and ID, in the order the table returns
                // them.
                upit = "SELECT sp_sifra, sp_naziv, sp_id FROM sif_pda";
                odbcConn.Open();
                command = new AdsCommand(upit, odbcConn);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    aPda.Add(reader[0].ToString().Trim());
                    aPda.Add(reader[1].ToString().Trim());
                    aPda.Add(reader[2].ToString().Trim());
                }
                odbcConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("PC Preuzimanje pda: ", e.ToString());
                greska.Add("PC Preuzimanje pda");
                odbcConn.Close();
            }
            return poruka;
        }
        #endregion
        #region Funkcija: preuzmiArtikle
        /// <summary>
        /// Fills aArtikli with 17 values per article. The argument tip is "VP" for warehouse data
        /// and anything else for a retail object's stock. obj names that object. In an automated
        /// start, parametri[4] replaces sviArtikli: only "D" means all articles.
        /// </summary>
        private string preuzmiArtikle(string tip, string obj, bool sviArtikli)
        {
            string poruka = "";
            string upit = "";
            try
            {
                if (parametri.Count > 0) sviArtikli = parametri[4].ToString().Equals("D") ? true : false;
                if (tip.Equals("VP"))
                {
                    // The warehouse query reads roba alone. A null quantity becomes 0, names
                    // containing "###" are left out, and the 17th column is an empty shelf value.
                    upit = "SELECT ro_sifra, ro_naziv, ro_jm, ro_magcena, ro_magacin, ro_siftar, ro_tp, ro_pak, (CASE WHEN ro_kol is null THEN 0 ELSE ro_kol END) as ro_kol, ro_koord, ro_dob, ro_tip, ro_sifproi, ro_prodval, ro_prodrab, ro_dinamik, '' as ro_raf" +
                           " FROM roba WHERE ro_naziv NOT LIKE '%###%' ";
                    // Without sviArtikli, only articles with positive stock are loaded.
                    if (!sviArtikli) upit += " AND ro_kol > 0 ";
                    upit += " ORDER BY ro_sifra";
                }
                else
                {
                    // The retail query joins roba with mp_st for the one object bound to :obj.
                    // Columns 2 to 4 and 8 come from the object's stock row, and mp_raf fills the
                    // 17th slot.
                    upit = "SELECT ro_sifra, ro_naziv, mp_jm, mp_cena, mp_sifobj, ro_siftar, ro_tp, ro_pak, mp_kol, ro_koord, ro_dob, ro_tip, ro_sifproi, ";
                    if (parametri.Count > 0)
                    {
                        // For the Android MP requisition, slots 13 and 14 carry the purchase price
                        // and purchase discount. All other modes get the sale currency and sale
                        // discount.
                        if (parametri[0].ToString().Equals("MP trebovanje Android")){
                            upit += " mp_nabavna, mp_nabrab, ro_dinamik ";
                        }                        
                        else upit += " ro_prodval, ro_prodrab, ro_dinamik ";
                    }
                    else upit += " ro_prodval, ro_prodrab, ro_dinamik ";
                    
                    upit += ", mp_raf ";
                    upit += " FROM roba r, mp_st m " +
                            " WHERE m.mp_sifart = r.ro_sifra AND m.mp_sifobj = :obj " +
                            " ORDER BY ro_sifra";
                }
                fn.upisiLog("PC Preuzimanje artikala: ", upit);
                odbcConn.Open();
                command = new AdsCommand(upit, odbcConn);
                // Only the retail query has the :obj parameter, and a null object code is sent as
                // an empty string.
                if (!tip.Equals("VP")) command.Parameters.Add(new AdsParameter("obj", obj ?? ""));
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    aArtikli.Add(reader[0].ToString().Trim());
                    aArtikli.Add(reader[1].ToString().Trim());
                    aArtikli.Add(reader[2].ToString().Trim());
                    aArtikli.Add(reader[3].ToString().Trim());
                    aArtikli.Add(reader[4].ToString().Trim());
                    aArtikli.Add(reader[5].ToString().Trim());
                    aArtikli.Add(reader[6].ToString().Trim());
                    aArtikli.Add(reader[7].ToString().Trim());
                    aArtikli.Add(reader[8].ToString().Trim());
                    aArtikli.Add(reader[9].ToString().Trim());
                    aArtikli.Add(reader[10].ToString().Trim());
                    aArtikli.Add(reader[11].ToString().Trim());
                    aArtikli.Add(reader[12].ToString().Trim());

                    aArtikli.Add(reader[13].ToString().Trim());
                    aArtikli.Add(reader[14].ToString().Trim());
                    aArtikli.Add(reader[15].ToString().Trim());
                    aArtikli.Add(reader[16].ToString().Trim());
                }
                reader.Close();
                odbcConn.Close();

                /**** PROMENE CENA ****/
                if (oFn.getFromXML("mpobjekat", "//settings/server/mpobjekat") != null 
                    && !oFn.getFromXML("mpobjekat", "//settings/server/mpobjekat").Trim().Equals(""))
                {
                    string mpObjekat = oFn.getFromXML("mpobjekat", "//settings/server/mpobjekat").Trim();
                    if (tip.Equals("VP"))
                    {
                        odbcConn.Open();
                        // Steps one article at a time through the flat list, 17 slots each. Slot 3
                        // is the price and slot 8 the quantity.
                        for (int cnt = 0; cnt < aArtikli.Count; cnt += 17)
                        {
                            // Articles with a price of zero or less, or with zero quantity, take
                            // the price and stock of the configured retail object instead.
                            if (double.Parse(aArtikli[cnt + 3].ToString()) <= 0 || double.Parse(aArtikli[cnt + 8].ToString()) == 0)
                            {
                                // The mp_st row is found by joining the object code and the
                                // article code into one key. Null purchase price or discount read
                                // as 0.
                                upit = "SELECT CASE WHEN mp_nabavna is null THEN 0 ELSE mp_nabavna END, CASE WHEN mp_nabrab is null THEN 0 ELSE mp_nabrab END, mp_kol FROM mp_st WHERE mp_sifobj+mp_sifart = :kljuc";
                                command = new AdsCommand(upit, odbcConn);
                                command.Parameters.Add(new AdsParameter("kljuc", mpObjekat + aArtikli[cnt].ToString()));
                                reader = command.ExecuteReader();
                                reader.Read();
                                double nabavna = double.Parse(reader[0].ToString().Trim());
                                double nabrab = double.Parse(reader[1].ToString().Trim());
                                // The net purchase price is the price less its discount percent:
                                // with nabavna 120 and nabrab 10, 120 − 120·10/100 = 108.
                                double poreskaOsnovicaMP = (nabavna - (nabavna * nabrab / 100)) * (1);
                                if (!reader[2].ToString().Trim().Equals(""))
                                {
                                    double stanje = double.Parse(reader[2].ToString().Trim());
                                    // Stock is replaced only when mp_kol is not blank. The
                                    // replaced slots then hold doubles instead of the trimmed
                                    // strings used elsewhere in the list.
                                    aArtikli[cnt + 8] = stanje;
                                }
                                aArtikli[cnt + 3] = Math.Round(poreskaOsnovicaMP, 2);
                                reader.Close();
                            }
                        }

                        odbcConn.Close();

                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, in the main query or in the repricing loop, ends the whole method.
                // Records already added stay in aArtikli.
                fn.upisiLog("PC Preuzimanje artikala: ", e.ToString());
                greska.Add("PC Preuzimanje artikala");
                if (reader != null) reader.Close();
                odbcConn.Close();
            }
            return poruka;
        }
        #endregion
        #region Funkcija: preuzmiBarkodove
        private string preuzmiBarkodove()
        {
            string poruka = "";
            string upit = "";
            try
            {
                // Three values per barcode: the barcode, article code and quantity, ordered by
                // barcode. This method uses local command and reader variables, so the shared
                // fields keep their earlier objects.
                upit = "SELECT bc_barkod, bc_sifart, bc_kol FROM bar_kod ORDER BY bc_barkod";
                odbcConn.Open();
                AdsCommand command = new AdsCommand(upit, odbcConn);
                AdsDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    aBarKod.Add(reader[0].ToString().Trim());
                    aBarKod.Add(reader[1].ToString().Trim());
                    aBarKod.Add(reader[2].ToString().Trim());
                }
                odbcConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("PC Preuzimanje barkodova: ", e.ToString());
                greska.Add("PC Preuzimanje barkodova");
                odbcConn.Close();
            }
            return poruka;
        }
        #endregion
        #region Funkcija: preuzmiProdajneUslove
        private string preuzmiProdajneUslove()
        {
            string poruka = "";
            string upit = "";
            try
            {
                // Six values per sales condition: customer code, type code, discount, currency,
                // subtype and the keep flag, unordered.
                upit = "SELECT pu_sifkom, pu_siftip, pu_rabat, pu_valuta, pu_podtip, pu_zadrzi FROM prod_usl ";
                odbcConn.Open();
                command = new AdsCommand(upit, odbcConn);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    aProdUsl.Add(reader[0].ToString().Trim());
                    aProdUsl.Add(reader[1].ToString().Trim());
                    aProdUsl.Add(reader[2].ToString().Trim());
                    aProdUsl.Add(reader[3].ToString().Trim());
                    aProdUsl.Add(reader[4].ToString().Trim());
                    aProdUsl.Add(reader[5].ToString().Trim());
                }
                odbcConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("PC Preuzimanje prodajnih uslova: ", e.ToString());
                greska.Add("PC Preuzimanje prodajnih uslova");
                odbcConn.Close();
            }
            return poruka;
        }
        #endregion
        #region Funkcija: preuzmiSpecijalneUslove
        private string preuzmiSpecijalneUslove()
        {
            string poruka = "";
            string upit = "";
            try
            {
                // Five values per special condition: article, customer, supplier, discount and
                // margin, unordered.
                upit = "SELECT su_sifart, su_sifkup, su_sifdob, su_rabat, su_marza FROM spec_usl ";
                odbcConn.Open();
                command = new AdsCommand(upit, odbcConn);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    aSpecUsl.Add(reader[0].ToString().Trim());
                    aSpecUsl.Add(reader[1].ToString().Trim());
                    aSpecUsl.Add(reader[2].ToString().Trim());
                    aSpecUsl.Add(reader[3].ToString().Trim());
                    aSpecUsl.Add(reader[4].ToString().Trim());
                }
                odbcConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("PC Preuzimanje specijalnih uslova: ", e.ToString());
                greska.Add("PC Preuzimanje specijalnih uslova");
                odbcConn.Close();
            }
            return poruka;
        }
        #endregion
    }
}
