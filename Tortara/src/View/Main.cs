/*
 * Runs the main menu of the handheld client. The constructor stores the login identity and project
 * type, reads settings through Funkcije and shows server reachability and the device IP address.
 * Reachability lives in label2's text, which timer1 refreshes by running backgroundWorker: DoWork
 * tests the connection and ProgressChanged writes the result back. Menu handlers open modal forms,
 * many first showing KontrolaPristupa and acting only if korisnikVerifikovan is then true,
 * resetting it each time. The two download helpers fetch flat arrays from TortaraService, fold
 * them six values per row into a DataTable and pass it to a receiving form.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Tortara.TortaraReference;
using Tortara.Code;
using Tortara.Table;
using System.Net;
using System.Net.NetworkInformation;
using System.Diagnostics;

using System.IO;


using OpenNETCF.ComponentModel;

namespace Tortara.View
{
    public partial class Main : Form
    {
        /// <summary>
        /// Identity passed in by the caller. The constructor builds operater from lice and the user
        /// name, and these values are forwarded to most child forms.
        /// </summary>
        string lice = "";
        string operater = "";
        string filijala = "";
        /// <summary>
        /// Decides which gated menu options may open. An empty string allows every gated option;
        /// any other value allows only the option whose handler checks for that exact text.
        /// </summary>
        string tipProjekta = "";

        /// <summary>
        /// Screen descriptor forwarded to child forms. The constructor replaces the passed-in value
        /// with the result of fn.deviceScreen().
        /// </summary>
        private string deviceScreen = string.Empty;

        private string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

        System.IO.FileInfo fInfo = new FileInfo("tortara.exe");

        /// <summary>
        /// Web service proxy. The download helpers set its Url from fn.getWSDL() before every call.
        /// </summary>
        TortaraService tortaraService;

        Tortara.Code.Funkcije fn = new Funkcije();

        int iCheck = 1;

        /// <summary>
        /// Server check interval in seconds, read from the ProveriServer setting. A value of 0
        /// means no checks, and timer1_Tick starts the background check only while this is above 0.
        /// </summary>
        int iTimerLoop = 0;

        /// <summary>
        /// Read by the guarded handlers after the KontrolaPristupa dialog, which receives this
        /// form, closes. A true value lets the action run and is reset to false at once. It starts
        /// true, and the constructor sets it to false when ProveraLozinkom is "D".
        /// </summary>
        public bool korisnikVerifikovan = true;

        private bool successDownload = false;

        public Main(string lice_, string user, string fil, string deviceScreen, string tipProjekta_)
        {
            InitializeComponent();

            // Kept in a field so the handlers can pass this form to KontrolaPristupa.
            this.thisForm = this;

            tortaraService = new TortaraService(); // web servis

            lice = lice_;
            // For example, lice "X" and user "y" give operater "X\ y": a backslash followed by a
            // space.
            operater = lice + "\\ " + user;
            filijala = fil;
            tipProjekta = tipProjekta_;

            this.labelOperater.Text = "Operater: " + operater;

            this.deviceScreen = deviceScreen;

            this.ControlBox = false;

            System.Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string strVersion = version.ToString();
            // The version is read from the assembly at run time and replaces the fixed number set
            // in the designer.
            this.labelR1.Text = "BelmeVan InfoSys Mobile Verzija " + strVersion + " www.belmevan.example";

            // The worker runs only the connection test. It reports the result through
            // ReportProgress, so ProgressChanged, not DoWork, updates the labels.
            this.backgroundWorker = new BackgroundWorker(this);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;

            // Overwrites the deviceScreen argument stored just above.
            this.deviceScreen = fn.deviceScreen();

            // ProveriServer holds seconds as text; for example "30" gives 30 * 1000 = 30000 ms.
            // "0" turns off the periodic checks and skips the startup test, so the status shows
            // "OffLine". int.Parse throws on a non-numeric value, which makes the constructor
            // fail.
            string tmrSrv = fn.getKeyValue("ProveriServer");
            if (!tmrSrv.Equals("0"))
            {
                iTimerLoop = int.Parse(tmrSrv);
                timer1.Interval = (iTimerLoop * 1000);

                // One synchronous connection test at startup, so the status is known before the
                // first tick.
                if (fn.proveraVeze())
                {
                    this.label2.Text = "OnLine";
                    this.label2.ForeColor = Color.Green;
                    try
                    {
                        // Shows the first address the host name resolves to. Any exception from
                        // the lookup, or an empty address list, shows NEDOSTUPNO instead.
                        string hostName = Dns.GetHostName();
                        IPHostEntry hostInfo = Dns.GetHostByName(hostName);
                        IPAddress[] addresses = hostInfo.AddressList;
                        this.labelIp.Text = "IP adresa: " + addresses[0].ToString();
                    }
                    catch (Exception ex)
                    {
                        this.labelIp.Text = "IP adresa: NEDOSTUPNO";
                    }

                }
                else
                {
                    this.label2.Text = "OffLine";
                    this.label2.ForeColor = Color.Red;

                    try
                    {
                        string hostName = Dns.GetHostName();
                        IPHostEntry hostInfo = Dns.GetHostByName(hostName);
                        IPAddress[] addresses = hostInfo.AddressList;
                        this.labelIp.Text = "IP adresa: " + addresses[0].ToString();
                    }
                    catch (Exception ex)
                    {
                        this.labelIp.Text = "IP adresa: NEDOSTUPNO";
                    }
                }

                // Inside the constructor this name refers to the parameter, which hides the field.
                // This line therefore refreshes the value used by the width test below; the field
                // was already set from the same call.
                deviceScreen = fn.deviceScreen();

            }
            else
            {
                // With checks off, iTimerLoop stays 0 and the worker never runs. The status then
                // stays "OffLine", and the online-only menu options refuse to open until a
                // positive interval is saved through adminPodesavanja.
                this.label2.Text = "OffLine";
                this.label2.ForeColor = Color.Red;

                try
                {
                    string hostName = Dns.GetHostName();
                    IPHostEntry hostInfo = Dns.GetHostByName(hostName);
                    IPAddress[] addresses = hostInfo.AddressList;
                    this.labelIp.Text = "IP adresa: " + addresses[0].ToString();
                }
                catch (Exception ex)
                {
                    this.labelIp.Text = "IP adresa: NEDOSTUPNO";
                }

                
            }

            // On a device loaded for customer requisitions, the whole retail menu is disabled,
            // whether or not the server is checked.
            if(tipProjekta.Equals("Trebovanje Kupca"))
            {
                this.menuMP.Enabled = false;
            }

            // Only descriptors whose first three characters are "480" keep the full menu titles.
            // For example, a value starting with "240" gets the short "VP" and "MP" titles.
            if (!(deviceScreen.Substring(0, 3)).Equals("480"))
            {
                this.menuVP.Text = "VP";
                this.menuMP.Text = "MP";                 
            }

            if (fn.getKeyValue("ProveraLozinkom").Equals("D"))
            {
                korisnikVerifikovan = false;
            }
        }
        
        private void izlaz_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Main_Closed(object sender, EventArgs e)
        {
            Application.Exit(); Environment.Exit(0); // on Mono, Application.Exit from a dialog ends only the dialog
        }

        /// <summary>
        /// Guarded by KontrolaPristupa. Opens Sinhronizacija with this form's filijala and a final
        /// argument of 1, whereas the offline fallbacks below pass "00" and 0.
        /// </summary>
        private void adminSinhro_Click(object sender, EventArgs e)
        {
            KontrolaPristupa frmPristup = new KontrolaPristupa(thisForm);
            frmPristup.ShowDialog();

            if (korisnikVerifikovan == true)
            {
                korisnikVerifikovan = false;

                Form ua = new Sinhronizacija(lice, operater, filijala, "", 1);
                ua.ShowDialog();
            }
        }            

        private void adminUputstvo_Click(object sender, EventArgs e)
        {
            Form ua = new Uputstvo();
            ua.ShowDialog();
        }

        private void adminKontakt_Click(object sender, EventArgs e)
        {
            Form ua = new Kontakt();
            ua.ShowDialog();
        }

        /// <summary>
        /// Exit is guarded: the process ends only when the flag is true after the access dialog
        /// closes; otherwise the menu stays open.
        /// </summary>
        private void adminIzlaz_Click(object sender, EventArgs e)
        {
            KontrolaPristupa frmPristup = new KontrolaPristupa(thisForm);
            frmPristup.ShowDialog();

            if (korisnikVerifikovan == true)
            {
                korisnikVerifikovan = false;
                Application.Exit(); Environment.Exit(0); // on Mono, Application.Exit from a dialog ends only the dialog
            }
        }       

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void menuItemObavestenja_Click(object sender, EventArgs e)
        {
            Form ua = new Obavestenja(deviceScreen);
            ua.ShowDialog();
        }

        private void buttonIzlaz_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Main_Load(object sender, EventArgs e)
        {            
        }        

        /// <summary>
        /// ProveriServer is read again after the settings dialog closes, so the check interval
        /// follows the stored value without a restart. Moving from 0 to a positive value also
        /// starts the background checks, because timer1_Tick tests iTimerLoop.
        /// </summary>
        private void adminPodesavanja_Click(object sender, EventArgs e)
        {
            KontrolaPristupa frmPristup = new KontrolaPristupa(thisForm);
            frmPristup.ShowDialog();

            if (korisnikVerifikovan == true)
            {
                korisnikVerifikovan = false;

                Form ua = new Podesavanja();
                ua.ShowDialog();

                string tmrSrv = fn.getKeyValue("ProveriServer");
                // When the new setting is "0", iTimerLoop keeps its previous value, so the
                // interval is set from the old number of seconds, if there is one (0 when
                // checking was off at start).
                if (!tmrSrv.Equals("0")) iTimerLoop = int.Parse(tmrSrv);
                if (iTimerLoop > 0) timer1.Interval = (iTimerLoop * 1000); 
            }

        }

        private void menuItemNovaVerzija_Click(object sender, EventArgs e)
        {
            KontrolaPristupa frmPristup = new KontrolaPristupa(thisForm);
            frmPristup.ShowDialog();

            if (korisnikVerifikovan == true)
            {
                korisnikVerifikovan = false;

                // This local path hides the field of the same name; both hold the assembly's
                // directory. Another executable from that directory is started, and then this
                // process ends.
                String path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                Process.Start(System.IO.Path.Combine(path, "TalleVia.exe"), "");
                Application.Exit(); Environment.Exit(0); // on Mono, Application.Exit from a dialog ends only the dialog
            }
        }            

        private void menuItemSifarnici_Click(object sender, EventArgs e)
        {
        }

        private void menuItemGPS_Click(object sender, EventArgs e)
        {
            Form ua = new Tortara.View.GPS();
            ua.ShowDialog();
        }

        /// <summary>
        /// Reached from the Analize submenu, which the designer creates disabled.
        /// </summary>
        private void menuItemSpecifikacije_Click(object sender, EventArgs e)
        {
            Form ua = new Specifikacije(lice, operater, filijala, deviceScreen);
            ua.ShowDialog();
        }

        private void ulazTrebMarketCentrala_Click(object sender, EventArgs e)
        {

        }      

        /// <summary>
        /// VP Popis needs both a matching tipProjekta and a passed access dialog. MP Popis below
        /// checks only tipProjekta.
        /// </summary>
        private void menuVPPopis_Click(object sender, EventArgs e)
        {
            if (tipProjekta.Equals("Popis VP") || tipProjekta.Equals(""))
            {
                KontrolaPristupa frmPristup = new KontrolaPristupa(thisForm);
                frmPristup.ShowDialog();

                if (korisnikVerifikovan == true)
                {
                    korisnikVerifikovan = false;

                    Form ua = new Popis2();
                    ua.ShowDialog();
                }
            }
            else MessageBox.Show("Tip projekta je: " + tipProjekta + ", ova opcija nije uključena. Napunite uređaj ispravnim podacima.", "");
        }

        private void menuMPPopis_Click(object sender, EventArgs e)
        {

            if (tipProjekta.Equals("Popis MP") || tipProjekta.Equals(""))
            {
                Form ua = new Popis2();
                ua.ShowDialog();
            }
            else MessageBox.Show("Tip projekta je: " + tipProjekta + ", ova opcija nije uključena. Napunite uređaj ispravnim podacima.", "");
        }

        /// <summary>
        /// Online state is read from label2's text. That text holds the result of the last startup
        /// or background check, not a fresh test.
        /// </summary>
        private void menuMPKontrola_Click(object sender, EventArgs e)
        {
            if (label2.Text.Equals("OnLine"))
            {
                Form ua = new KontrolaPorucivanje(lice, operater, filijala, deviceScreen, tipProjekta, fn.getDeviceID());
                ua.ShowDialog();
            }
            else
            {
                MessageBox.Show("Neuspelo povezivanje na server !", "Obaveštenje 15");
            }          
          
        }

        private void menuMPPrijem_Click(object sender, EventArgs e)
        {

        }

        private void menuMPTrebovanje_Click(object sender, EventArgs e)
        {

            // Like MP Popis, allowed for "Trebovanje MP" or an empty tipProjekta, with no access
            // dialog.
            if (tipProjekta.Equals("Trebovanje MP") || tipProjekta.Equals(""))
            {
                Form ua = new TrebovanjeMP(lice, filijala, deviceScreen);
                ua.ShowDialog();
            }
            else MessageBox.Show("Tip projekta je: " + tipProjekta + ", ova opcija nije uključena. Napunite uređaj ispravnim podacima.", "");
        }    

        private void menuItemProdUsl_Click(object sender, EventArgs e)
        {
            Form ua = new Analize_ProdUsl(lice, operater, deviceScreen);
            ua.ShowDialog();
        }

        private void menuItemSpecUsl_Click(object sender, EventArgs e)
        {
            Form ua = new Analize_SpesUsl(lice, operater, deviceScreen);
            ua.ShowDialog();
        }

        private void menuItemSpisak_Click(object sender, EventArgs e)
        {
            Form ua = new Spisak(lice, operater, filijala, deviceScreen);
            ua.ShowDialog();
        }

        private void menuItemDuznici_Click(object sender, EventArgs e)
        {
            Form ua = new Analize_Duznici(lice, operater, filijala, deviceScreen);
            ua.ShowDialog();
        }

        private void menuItemPromenaLozinke_Click(object sender, EventArgs e)
        {
            // Allowed only when the PromenaLozinke setting is exactly "1".
            if(fn.getKeyValue("PromenaLozinke") == "1")
            {
                Form ua = new Operater(lice, operater);
                ua.ShowDialog();
            }
            else MessageBox.Show("Ova opcija Vam nije omogućena");
        }

        private void menuItemCenovnik_Click(object sender, EventArgs e)
        {
            Form ua = new Tortara.View.Cenovnik();
            ua.ShowDialog();
        }

        private void menuItemPriceChecker_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Off variant of Kontrola opens with no online check and no access dialog.
        /// </summary>
        private void menuMPKontrolaOFF_Click(object sender, EventArgs e)
        {
            Form ua = new KontrolaPorucivanjeOFF(lice,operater,filijala,deviceScreen);
            ua.ShowDialog();
        }

        /// <summary>
        /// The wait cursor shows while the status is checked and is reset on both branches before
        /// any dialog appears. When offline, the user gets a message and Sinhronizacija opens with
        /// "00" and 0; the access dialog is not shown.
        /// </summary>
        private void vpIzdavanjeEobe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();

            if (label2.Text.Equals("OnLine"))
            {
                Cursor.Current = Cursors.Default;               

                KontrolaPristupa frmPristup = new KontrolaPristupa(thisForm);
                frmPristup.ShowDialog();

                if (korisnikVerifikovan == true)
                {
                    korisnikVerifikovan = false;                    

                    Form ua = new IzdavanjeRobeIzborDok(deviceScreen);
                    ua.ShowDialog();
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show("Neuspelo povezivanje na server");

                Form ua = new Sinhronizacija(lice,operater,"00","",0);
                ua.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike the VP receipt, the MP receipt downloads without showing the access dialog.
        /// </summary>
        private void menuPrijemOnLine_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();

            if (label2.Text.Equals("OnLine"))
            {
                Cursor.Current = Cursors.Default;

                preuzmiDokumentaMp();
            }
            else
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show("Neuspelo povezivanje na server");

                Form ua = new Sinhronizacija(lice, operater, "00", "", 0);
                ua.ShowDialog();
            }
        }

        /// <summary>
        /// Downloads MP documents for the Poslovnica, MpObjekat and OnLineSyncDana settings and
        /// shows them in PrijemRobeMpOnLine. The service returns one flat array with six values per
        /// document.
        /// </summary>
        private void preuzmiDokumentaMp()
        {            
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();

            try
            {
                // Any exception while getting or setting the service address is logged and
                // reported, and nothing is downloaded.
                this.tortaraService.Url = (fn.getWSDL());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje MP Trebovanja");
                MessageBox.Show("Neuspelo povezivanje na server");
                return;
            }

            try
            {
                object[] o = tortaraService.getDokKontrolaPrijemaMp(fn.getKeyValue("Poslovnica"), fn.getKeyValue("MpObjekat"), fn.getKeyValue("OnLineSyncDana"));
                aLista = new ArrayList(o);

                // Fewer than two values, including an empty result, count as no documents.
                if (aLista.Count < 2)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Nema poručenih trebovanja", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The six columns follow the order of the values in each group of six. All columns
                // are strings, so every value is stored through ToString().
                table = new DataTable();

                DataColumn column;

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "KomSifra";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "KomNaziv";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Obj";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Datum";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Broj";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Iznos";
                table.Columns.Add(column);

                table.TableName = "MP Trebovanje";

                DataRow r;

                // Walks the array in steps of six, adding one row per step; for example, 12 values
                // give rows from indexes 0-5 and 6-11. If the count is not a multiple of six, the
                // last group reads past the end, and the catch below shows the exception text
                // without opening the form.
                for (int i = 0; i < aLista.Count; i += 6)
                {
                    r = table.NewRow();
                    r[0] = aLista[i].ToString();
                    r[1] = aLista[i + 1].ToString();
                    r[2] = aLista[i + 2].ToString();
                    r[3] = aLista[i + 3].ToString();
                    r[4] = aLista[i + 4].ToString();
                    r[5] = aLista[i + 5].ToString();

                    table.Rows.Add(r);
                }
            }
            catch (Exception ex)
            {
                // Any service or conversion exception is shown in full, and the receiving form is
                // not opened.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.ToString());
                return;
            }

            Cursor.Current = Cursors.Default;

            if (aLista.Count > 1)
            {
                // The receiving form gets the table, the table name and a fixed code. The table
                // and aLista fields are replaced on every download.
                Form ua = new PrijemRobeMpOnLine(table,deviceScreen,"MP Trebovanje","1R");
                ua.ShowDialog();
            }
            else
            {
                MessageBox.Show("Ne postoji ni jedan dokument za preuzimanje");
            }

            
        }

        /// <summary>
        /// Same flow as preuzmiDokumentaMp, except that the request passes only Poslovnica and
        /// OnLineSyncDana. The columns are Komit, Naziv, Datum, Broj, Iznos and Stavki, and the
        /// result opens in PrijemRobeVpOnLine.
        /// </summary>
        private void preuzmiDokumentaVp()
        {
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();

            try
            {
                this.tortaraService.Url = (fn.getWSDL());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje VP Trebovanja");
                MessageBox.Show("Neuspelo povezivanje na server");
                return;
            }

            try
            {
                 // preuzimam sve dokumente
                object [] o = tortaraService.getDokKontrolaPrijemaVp(fn.getKeyValue("Poslovnica"),fn.getKeyValue("OnLineSyncDana"));  
                aLista = new ArrayList(o);

                if (aLista.Count < 2)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Nema poručenih trebovanja", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return;
                }

                //punim tabelu
                table = new DataTable();

                DataColumn column;

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Komit";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Naziv";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Datum";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Broj";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Iznos";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Stavki";
                table.Columns.Add(column);

                table.TableName = "VP Trebovanje";
                
                DataRow r;

                // Six values per row, as in the MP download. An incomplete last group also ends in
                // the catch below.
                for (int i = 0; i < aLista.Count; i += 6)
                {
                    r = table.NewRow();
                    r[0] = aLista[i].ToString();
                    r[1] = aLista[i + 1].ToString();
                    r[2] = aLista[i + 2].ToString();
                    r[3] = aLista[i + 3].ToString();
                    r[4] = aLista[i + 4].ToString();
                    r[5] = aLista[i + 5].ToString();

                    table.Rows.Add(r);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.ToString());
                return;
            }

            Cursor.Current = Cursors.Default;

            if (aLista.Count > 1)
            {
                Form ua = new PrijemRobeVpOnLine(table, deviceScreen, "VP Trebovanje","20");
                ua.ShowDialog();
            }
            else
            {
                MessageBox.Show("Ne postoji ni jedan dokument za preuzimanje");
            }
        }

        /// <summary>
        /// The VP receipt needs both the online status and a passed access dialog. The download
        /// runs synchronously on the UI thread, and preuzmiDokumentaVp sets the wait cursor itself.
        /// </summary>
        private void vpPrijemRobe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();

            if (label2.Text.Equals("OnLine"))
            {
                Cursor.Current = Cursors.Default;

                KontrolaPristupa frmPristup = new KontrolaPristupa(thisForm);
                frmPristup.ShowDialog();

                if (korisnikVerifikovan == true)
                {
                    korisnikVerifikovan = false;

                    preuzmiDokumentaVp();
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show("Neuspelo povezivanje na server");

                Form ua = new Sinhronizacija(lice, operater, "00", "", 0);
                ua.ShowDialog();
            }

        }

        /// <summary>
        /// Ticks arrive every Interval milliseconds: 10000 from the designer until the constructor
        /// or the settings change it. While iTimerLoop is 0 a tick does nothing. IsBusy skips a
        /// tick while the previous check is still running, so a slow check is not started twice.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if(iTimerLoop > 0)
            {
                if (!backgroundWorker.IsBusy)
                    backgroundWorker.RunWorkerAsync();
                
                
            }
        }

        /// <summary>
        /// Receives the string reported by DoWork. label2's text becomes the status that the
        /// online-only handlers read, and the IP label is refreshed on both outcomes.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.label2.Text = (string)e.UserState;

            if (this.label2.Text.Equals("OnLine"))
            {
                this.label2.ForeColor = Color.Green;
                try
                {
                    string hostName = Dns.GetHostName();
                    IPHostEntry hostInfo = Dns.GetHostByName(hostName);
                    IPAddress[] addresses = hostInfo.AddressList;
                    this.labelIp.Text = "IP adresa: " + addresses[0].ToString();                  
                }
                catch (Exception ex)
                {
                    this.labelIp.Text = "IP adresa: NEDOSTUPNO";
                }
            }
            else
            {
                this.label2.ForeColor = Color.Red;

                try
                {
                    string hostName = Dns.GetHostName();
                    IPHostEntry hostInfo = Dns.GetHostByName(hostName);
                    IPAddress[] addresses = hostInfo.AddressList;
                    this.labelIp.Text = "IP adresa: " + addresses[0].ToString();
                }
                catch (Exception ex)
                {
                    this.labelIp.Text = "IP adresa: NEDOSTUPNO";
                }
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Runs the connection test off the UI thread and reports "OnLine" or "OffLine" as the
        /// progress state, with 0 as the percentage.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;

            if (fn.proveraVeze())
                worker.ReportProgress(0, "OnLine");
            else
                worker.ReportProgress(0, "OffLine");          
            
            // Cancellation is checked only after the single report, so a cancelled run still
            // updates the status.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// The exit image behaves like the Kraj rada menu item: the process ends only after a
        /// passed access check.
        /// </summary>
        private void imageIzlaz_Click(object sender, EventArgs e)
        {
            KontrolaPristupa frmPristup = new KontrolaPristupa(thisForm);
            frmPristup.ShowDialog();

            if(korisnikVerifikovan == true)
            {
                korisnikVerifikovan = false;
                Application.Exit(); Environment.Exit(0); // on Mono, Application.Exit from a dialog ends only the dialog
            }
        }

        private void menuItemMPPrijemZaCentralu_Click(object sender, EventArgs e)
        {
            MessageBox.Show("PROGRAM JOS NIJE DOVRSEN!", "Obaveštenje");
        }

        /// <summary>
        /// Opens NalogGP directly, with no online check and no access dialog.
        /// </summary>
        private void menuItemNalogGp_Click(object sender, EventArgs e)
        {
            Form frm = new Tortara.View.NalogGP();
            frm.ShowDialog();
        }

        /// <summary>
        /// Both izlog options need the online status and a passed access dialog. When offline, only
        /// a message is shown; Sinhronizacija is not opened.
        /// </summary>
        private void menuTrebovanjeKupca_Click(object sender, EventArgs e)
        {
            if (label2.Text.Equals("OnLine"))
            {
               
                KontrolaPristupa frmPristup = new KontrolaPristupa(thisForm);
                frmPristup.ShowDialog();

                if (korisnikVerifikovan == true)
                {
                    korisnikVerifikovan = false;

                    Form frm = new Tortara.View.TrebovanjeKupcaIzlog();
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("Veza sa serverom je OffLine. PDA uredjaj nema vezu ka serveru", "Obaveštenje 15");
            }  
        }

        private void menuItemMarkiceIzlog_Click(object sender, EventArgs e)
        {
            if (label2.Text.Equals("OnLine"))
            {

                KontrolaPristupa frmPristup = new KontrolaPristupa(thisForm);
                frmPristup.ShowDialog();

                if (korisnikVerifikovan == true)
                {
                    korisnikVerifikovan = false;

                    Form frm = new Tortara.View.MarkiceIzlog();
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("Veza sa serverom je OffLine. PDA uredjaj nema vezu ka serveru", "Obaveštenje 15");
            }
        }

        

        
    }
}
