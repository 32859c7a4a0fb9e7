/*
 * Runs the device's synchronisation screen, which has three tabs: the server address with a
 * connection check, sending local data to the central web service, and downloading reference data
 * into the local database. Each send option starts a worker thread that walks through a fixed
 * number of steps. At each step it writes a status text into porukaSlanje, hands it to its own
 * updateLabel method through Invoke, and then pauses. A send reads one local list, checks the
 * connection and calls one TortaraService method. It clears or marks the local rows only when the
 * reply parses to a positive count (zero also counts for field requisitions). Downloads copy the
 * inputs into fields on the UI thread, and then preuzmiPodatke reads those fields on a worker
 * thread. The status colours depend on exact text matches between each worker method and its
 * updater.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Data.SqlServerCe;
using Microsoft.WindowsCE.Forms;
using Tortara.TortaraReference;
using Tortara.Command;
using OpenNETCF.Net.NetworkInformation;

namespace Tortara.View
{
    /// <summary>
    /// Every worker method shares the form's fields with the UI thread. Text fields such as
    /// porukaSlanje are written on the worker and read only inside the Invoke callbacks.
    /// </summary>
    public class Sinhronizacija : System.Windows.Forms.Form
    {
        /// <summary>
        /// Helper that provides the saved server address, the service URL, the connection check,
        /// the device id, log writing and sending, and the call made on every success path.
        /// </summary>
        private Code.Funkcije fn = new Code.Funkcije();
        /// <summary>
        /// Proxy for every server call. Its Url is set again from fn.getWSDL() before each
        /// operation, so an address saved on the first tab takes effect on the next send or
        /// download without reopening the form.
        /// </summary>
        private TortaraService tortaraService;
        /// <summary>
        /// Kept for the form's whole life. posaljiPrimljenoVPTrebovanje calls slanjePrimljenihKol
        /// and later oznaciPrenos on this same instance, so both calls go to one object.
        /// </summary>
        private PorucenoTrebovanje stavke = new PorucenoTrebovanje();
        /// <summary>
        /// Same role as stavke, but for the retail (MP) received quantities, which
        /// posaljiPrimljenoMPTrebovanje reads and marks.
        /// </summary>
        private PorucenoTrebovanjeMP stavkeMP = new PorucenoTrebovanjeMP();
        private MPTrebovanje mpTrebovanje = new MPTrebovanje();
        private IsprazniTabele omp = new IsprazniTabele();
        private KreirajIndexe indeksiraj = new KreirajIndexe();
        private ObrisiLosePodatke olp = new ObrisiLosePodatke();
        /// <summary>
        /// Used by preuzmiArtikle, which deletes local articles in a code range and then adds the
        /// downloaded ones.
        /// </summary>
        private Artikli artikli = new Artikli();
        /// <summary>
        /// Looks up the saradnik for the current lice before partner and sales-condition downloads.
        /// </summary>
        private Saradnici sarad = new Saradnici();
        /// <summary>
        /// Read on every tab change to get the TipProjekta parameter.
        /// </summary>
        private Parametri parametri = new Parametri();

        /// <summary>
        /// These lists hold downloaded rows. The preuzmi methods replace the list they use on each
        /// call, with an empty list on failure, and a count check after the try then decides
        /// whether local data is touched.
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
        private ArrayList aSifFil = new ArrayList();
        private ArrayList aSifTip = new ArrayList();
        private ArrayList aSarad = new ArrayList();
        private ArrayList aPoruVPTreb = new ArrayList();
        private ArrayList aPoruVPTrebStavke = new ArrayList();
        private ArrayList aPrezentacije = new ArrayList();
        private ArrayList aPrezentacijeStavke = new ArrayList();
        private ArrayList aPrezent = new ArrayList();
        private ArrayList aPda = new ArrayList();
        private ArrayList aZaliha = new ArrayList();
        /// <summary>
        /// The rows of the current single-list send. Step 1 of each such send replaces this field,
        /// and the later steps and the pipe-joined log text read it.
        /// </summary>
        private ArrayList lista = new ArrayList();

        /// <summary>
        /// These hold the last exception text from the matching download. The same text is also
        /// written to the log.
        /// </summary>
        private string greskaRoba = "";
        private string greskaBarkod = "";
        private string greskaLozinke = "";
        private string greskaKomit = "";
        private string greskaMPObjekt = "";
        private string greskaSifFil = "";
        private string greskaSarad = "";
        private string greskaProdUsl = "";
        private string greskaSpecUsl = "";
        private string greskaPoruVPTreb = "";
        private string greskaPrezentacije = "";
        private string greskaSifTip = "";
        private string greskaSifProi = "";
        private string greskaPda = "";
        private string greskaZaliha = "";
        private string greskaPrezent = "";

        /// <summary>
        /// Branch code passed in by the caller and sent with every partner request.
        /// </summary>
        private string filijala = "";
        /// <summary>
        /// Filled from sarad.nadji(lice) before the partner and sales-condition downloads. An empty
        /// value stops the sales-condition request.
        /// </summary>
        private string saradnik = "";
        /// <summary>
        /// Progress text of the connection check, written on the worker thread and shown by
        /// updateLabelStatusVeze.
        /// </summary>
        private string poruka = "";
        /// <summary>
        /// Status text of the current send. Each updater compares it with exact strings to pick
        /// green, red or black, so a changed text in a worker needs the same change in its updater.
        /// </summary>
        private string porukaSlanje = "";
        /// <summary>
        /// Set on every tab change from the TipProjekta parameter. It picks the default send option
        /// and the flag sent with a popis.
        /// </summary>
        private string tipProjekta = "";
        /// <summary>
        /// vrsta, odSifre and doSifre are copied from the download inputs in buttonPreuzmi_Click
        /// and read only by the download worker.
        /// </summary>
        private string vrsta = "";
        private string odSifre = "";
        private string doSifre = "";
        /// <summary>
        /// Read from the TerTrebMinus parameter just before a field requisition is sent, and set to
        /// "N" when that read fails.
        /// </summary>
        private string mozeMinus = "";
        /// <summary>
        /// Name of a send option passed in by the caller. When it is not empty, Load preselects it
        /// in comboBox1.
        /// </summary>
        private string slanje = "";

        /// <summary>
        /// Copy of the PIB check box state taken at the Preuzmi click. It decides whether partners
        /// are requested by PIB or by code range.
        /// </summary>
        private bool chekiran = false;
        /// <summary>
        /// PIB copied from its text box at the Preuzmi click, and cleared when the code range is
        /// used instead.
        /// </summary>
        private string pib = "";

        private DateTime startTime;
        private int brProlaza = 0;
        /// <summary>
        /// Index of the tab to open, stored here and applied in Sinhro_Load.
        /// </summary>
        private int iIdiNaTab;

        /// <summary>
        /// Sent with requisitions and used to find the saradnik for downloads.
        /// </summary>
        private string lice;
        /// <summary>
        /// Shown in the operator label at the bottom of the form.
        /// </summary>
        private string operater;

        string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// The most recently started send or download thread. Each start overwrites the reference,
        /// and the connection check uses its own local thread instead.
        /// </summary>
        private Thread t;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label labelStatusVeze;
        private Button buttonProveraVeze;
        private Button buttonSacuvaj;
        private TextBox textBoxIPAdresaServera;
        private Label labelIPAdresa;
        private Button buttonZatvori;
        private ArrayList metodeZaSinhro;
        private Label labelOperater;
        private Label labelStatusSlanja;
        /// <summary>
        /// Soft keyboard, enabled while the IP address or PIB box has focus and disabled when focus
        /// leaves.
        /// </summary>
        private InputPanel inputPanel1;
        private TabPage tabPage3;
        private Label label1;
        private ComboBox comboBoxVrsta;
        private Panel panel1;
        private Label label3;
        private Label label2;
        private TextBox textBoxDoSifre;
        private TextBox textBoxOdSifre;
        private Panel panel2;
        private Label label4;
        private TextBox textBoxPIB;
        private CheckBox checkBoxPoPib;
        private Button buttonPreuzmi;
        private ArrayList izvestajPreuzimanja = new ArrayList();
        private Label labelStatusPreuzimanja;
        private Label label6;
        private ComboBox comboBox1;
        private Button buttonSlanje;

        /// <summary>
        /// Passed as the sviArtikli argument of getArtikli.
        /// </summary>
        private bool sviArtikli = false;
        /// <summary>
        /// Set by the checks in buttonPreuzmi_Click. It must be true for the download thread to
        /// start.
        /// </summary>
        private bool mozePreuzimanje = false;
        /// <summary>
        /// Status text of the download, shown by updateLabelStatusPreuzimanja. Only "Podaci
        /// preuzeti" turns green.
        /// </summary>
        private string porukaPreuzimanje = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first because it creates the tab pages and labels that the next
        /// lines write to. The tab titles are set here rather than in the designer code.
        /// </summary>
        public Sinhronizacija(string lice_, string user, string fil, string itemSlanje, int iTab)
        {
            InitializeComponent();

            // Applied only in Sinhro_Load, after the controls and their handlers exist.
            iIdiNaTab = iTab;

            this.tabPage1.Text = "Podešavanje";
            this.tabPage2.Text = "Slanje";
            this.tabPage3.Text = "Preuzimanje";
            
            this.lice = lice_;
            this.operater = user;
            this.filijala = fil;
            this.slanje = itemSlanje;
            // The operator name is fixed for the form's life, so the label is set once.
            this.labelOperater.Text = "Operater: " + this.operater;
            // One proxy is shared by all operations. Its Url is set per call from fn.getWSDL().
            this.tortaraService = new TortaraService();
            // Each web service call may block for up to 30000 ms (30 s) before it times out.
            this.tortaraService.Timeout = 30000;
        }
        /// <summary>
        /// Setting comboBoxVrsta to "Izaberite" raises its SelectedIndexChanged. That falls to the
        /// last branch, which hides both input panels and disables Preuzmi until a real choice is
        /// made.
        /// </summary>
        private void Sinhro_Load(object sender, System.EventArgs e) 
        {
            // The saved address can include a ":port" suffix. It is shown as stored.
            this.textBoxIPAdresaServera.Text = this.fn.getIp();
            this.comboBoxVrsta.SelectedItem = "Izaberite";
            // "Slanje Popisa" is index 0 of comboBox1. Changing the selection also enables both
            // buttons through comboBox1_SelectedIndexChanged.
            this.comboBox1.SelectedItem = "Slanje Popisa";
            // Selecting the "Slanje" tab raises tabControl1_SelectedIndexChanged, which reads
            // TipProjekta and may replace the "Slanje Popisa" choice set just above.
            this.tabControl1.SelectedIndex = iIdiNaTab;
            // the send item the caller names replaces that choice
            if (this.slanje != "")
                this.comboBox1.SelectedItem = this.slanje;
        }
        
        private void buttonSacuvaj_Click(object sender, System.EventArgs e) 
        {
            string pom = this.textBoxIPAdresaServera.Text;
            // With ind > 1, a colon at position 0 or 1 is not stripped, so text such as ":80"
            // reaches the regex with its colon and is rejected.
            int ind = pom.IndexOf(":");
            if (ind > 1)
                pom = pom.Substring(0, ind);
            // Only the part before the colon is checked, so any port text after it is saved
            // unchecked.
            if (IsValidIPAddress(pom))
            {
                this.fn.setIp(this.textBoxIPAdresaServera.Text);
                MessageBox.Show("IP adresa uspešno sačuvana");
            }
            else
            {
                MessageBox.Show("IP adresa nije u ispravnom formatu");
                // The text is selected so the user can type over the wrong address at once.
                this.textBoxIPAdresaServera.SelectAll();
            }
        }

        /// <summary>
        /// The check runs on its own thread so the form keeps repainting during the three passes.
        /// That thread is not stored in t.
        /// </summary>
        private void buttonProveraVeze_Click(object sender, System.EventArgs e)
        {
            // The label is reset before the thread starts, so an old "OK" or failure text is not
            // left showing during the new check.
            this.labelStatusVeze.Text = "Status veze: nepoznat";
            this.labelStatusSlanja.ForeColor = Color.Black;

            ThreadStart starter = new ThreadStart(proveriVezu);
            Thread t = new Thread(starter);
            t.Start();
        }

        /// <summary>
        /// This runs on a worker thread and makes three passes of 600 ms each. Only the third pass
        /// actually contacts the server. The first two only show progress text.
        /// </summary>
        private void proveriVezu()
        {
            // The URL is read again here, so an address saved just before the check is used.
            this.tortaraService.Url = fn.getWSDL();
            for (int i = 0; i < 3; i++)
            {
                if (i == 0)
                {
                    poruka = "Povezivanje na mrežu . . .";
                }
                if (i == 1)
                {
                    poruka = "Povezivanje na centralni server . . .";
                }

                if (i == 2)
                {
                    // Only a successful check writes and sends a log entry. A failed one only
                    // changes the label text.
                    if (fn.proveraVeze())
                    {
                        poruka = "Veza sa serverom OK !";
                        fn.upisiLog("Provera veze sa serverom: ", "OK");
                        fn.posaljiLog();
                    }
                    else
                    {
                        poruka = "Neuspelo povezivanje na server !";
                    }
                }
                // The label belongs to the UI thread, so the shared field poruka is handed over
                // through Invoke rather than written to the control directly.
                this.labelStatusVeze.Invoke(new EventHandler(updateLabelStatusVeze));
                // Each text stays visible for 600 ms, so the whole check takes at least 3 × 600 =
                // 1800 ms plus the time of the server call.
                System.Threading.Thread.Sleep(600);
            }
        }

        /// <summary>
        /// The colour depends on exact matches with the texts set in proveriVezu. If those texts
        /// change, this method must change with them.
        /// </summary>
        private void updateLabelStatusVeze(object sender, EventArgs e)
        {
            // Texts other than the two final ones leave the colour as it was, which is the colour
            // set when the check started or by the previous pass.
            if (poruka.Equals("Veza sa serverom OK !"))
                this.labelStatusVeze.ForeColor = Color.Green;
            else if (poruka.Equals("Neuspelo povezivanje na server !"))
                this.labelStatusVeze.ForeColor = Color.Red;

            this.labelStatusVeze.Text = "Status veze: " + poruka;
        }

        private bool IsValidIPAddress(string ipAddr)
        {
            // The first octet must be 1-255, so "0.x.x.x" is rejected. The other three octets
            // accept 0-255. Leading zeros such as "01" are rejected in every octet, and a port
            // suffix is not allowed here.
            string pattern = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
            // Only IsMatch is used, so ExplicitCapture just keeps the groups from capturing. The ^
            // and $ anchors make the whole string match the pattern.
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(pattern, System.Text.RegularExpressions.RegexOptions.ExplicitCapture | System.Text.RegularExpressions.RegexOptions.Singleline);

            return reg.IsMatch(ipAddr);
        }

        /// <summary>
        /// Closing the form does not stop a send or download thread that is still running.
        /// </summary>
        private void buttonZatvori_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The label is reset on the UI thread before the worker starts, so "na čekanju" shows at
        /// once instead of the result of an earlier send.
        /// </summary>
        private void buttonPosaljiPopis()
        {
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
            ThreadStart starter = new ThreadStart(posaljiPopis);
            this.t = new Thread(starter);
            t.Start();
        }

        /// <summary>
        /// Same launch pattern as buttonPosaljiPopis, for the GP order send.
        /// </summary>
        private void buttonPosaljiNalogGP()
        {
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
            ThreadStart starter = new ThreadStart(posaljiNalogGP);
            this.t = new Thread(starter);
            t.Start();
        }

        /// <summary>
        /// Same launch pattern, for the customer requisition that reuses the Popisi list.
        /// </summary>
        private void buttonPosaljiTrebovanjeKupca()
        {
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
            ThreadStart starter = new ThreadStart(posaljiTrebovanjeKupca);
            this.t = new Thread(starter);
            t.Start();
        }

        /// <summary>
        /// This is a five-step send on a worker thread. Every step ends with a label update and a
        /// 500 ms pause. The local list is deleted only after the server reports a positive count.
        /// </summary>
        private void posaljiPopis()
        {
            // The flag depends on tipProjekta. That field is only filled in
            // tabControl1_SelectedIndexChanged, so it is "" until a tab change has happened, and
            // then "26" is sent.
            string flag = tipProjekta.Equals("Popis VP") ? "04" : "26";

            // The URL is read on the worker thread at the start of every send, so the address
            // saved last is used.
            this.tortaraService.Url = fn.getWSDL();
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    // Step 0 only shows a message. Nothing is read until step 1.
                    this.porukaSlanje = "Priprema podataka";
                }
                if (i == 1)
                {
                    Popisi popisi = new Popisi();
                    // The new ArrayList is replaced at once by the list that popisnaLista returns.
                    lista = new ArrayList();
                    lista = popisi.popisnaLista();

                    // An empty list sets the "no items" text, which step 2 recognises in order to
                    // stop.
                    if (this.lista.Count < 1)
                    {
                        this.porukaSlanje = "Nemate popisane stavke !";
                    }
                    else
                    {
                        this.porukaSlanje = "Povezivanje na server";
                    }
                }

                if (i == 2)
                {
                    // The "no items" text was already shown at the end of step 1. Returning here
                    // skips the connection check and the send.
                    if (this.porukaSlanje.Equals("Nemate popisane stavke !"))
                        return;
                }
                if (i == 3)
                {
                    // The connection is checked only after the list is known to be non-empty, so
                    // an empty list never contacts the server.
                    if (!fn.proveraVeze())
                        this.porukaSlanje = "Neuspelo povezivanje na server !";
                    else
                        this.porukaSlanje = "Slanje popisa";
                }
                if (i == 4)
                {
                    // The failure text was already shown at the end of step 3, so returning here
                    // ends the thread without another label update.
                    if (this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                        return;
                    else if (this.lista.Count > 0)
                    {
                        try
                        {
                            // A non-numeric reply makes short.Parse throw. The outer catch handles
                            // it, so the local list is kept for another try.
                            string pom = this.tortaraService.setPopis(this.lista.ToArray(), flag);
                            // Builds the log text by joining item values with "|". For example,
                            // items a and b give "a|b|", with a trailing bar.
                            string id_pop = "";
                            for (int j = 0; j < lista.Count; j++)
                            {
                                id_pop = id_pop + lista[j].ToString() + "|";
                            }
                            // The item list is logged and the log is sent before the reply is
                            // parsed, so the attempt is recorded even when the reply is rejected.
                            this.fn.upisiLog("Popisna lista: ", id_pop);
                            this.fn.posaljiLog();
                            // Local data is only cleared when the reply is greater than zero. A
                            // reply of "0" or a negative number leaves it on the device.
                            if (short.Parse(pom) > 0)
                            {
                                try
                                {
                                    Popisi pop = new Popisi();
                                    // Runs only after a positive reply, so the server already
                                    // holds the items when the local list is deleted.
                                    pop.obrisiListu();
                                    fn.pustiAplauz();
                                    this.porukaSlanje = "Popis poslat";
                                    // MessageBox is shown from the worker thread, and the loop
                                    // waits until the user dismisses it.
                                    MessageBox.Show("Poslato stavki: " + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                                catch (Exception exc)
                                {
                                    // When the delete fails, the server already has the data but
                                    // the list stays on the device, so a later send would include
                                    // the same items again.
                                    MessageBox.Show("Neuspelo brisanje popisa na uredjaju:\n" + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    this.fn.upisiLog("Brisanje popisa na uredjaju: ", exc.ToString());
                                }
                            }
                            else
                            {
                                // A reply of zero or below is shown as it is. The list stays on
                                // the device and the label turns red.
                                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.fn.upisiLog("Slanje popisa na centralni server neuspelo", pom);
                                this.porukaSlanje = "Popis NIJE poslat";
                            }
                        }
                        catch (Exception exc)
                        {
                            // porukaSlanje stays "Slanje popisa" on this path, so the label
                            // remains black while the error box is shown.
                            MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            this.fn.upisiLog("Upis podataka na centralni server nije uspeo: ", exc.ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show("Podaci sa popisa nisu poslati !", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }

                // Control.Invoke runs the updater on the UI thread and waits for it, so the label
                // text and the loop stay in step.
                this.labelStatusSlanja.Invoke(new EventHandler(updateLabelStatusSlanjaPopis));
                // Five steps of 500 ms give at least 2.5 s per send, apart from the time the
                // server call takes.
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// This follows the same five steps as posaljiPopis but uses the NaloziGP list and sends
        /// the device id with it.
        /// </summary>
        private void posaljiNalogGP()
        {
            // Same five-step structure as posaljiPopis. The texts written here must match
            // updateLabelStatusSlanjaNalog.
            this.tortaraService.Url = fn.getWSDL();
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    this.porukaSlanje = "Priprema podataka";
                }
                if (i == 1)
                {
                    NaloziGP nalozi = new NaloziGP();
                    lista = new ArrayList();
                    // Reads the ready GP orders from NaloziGP. An empty list stops the send at
                    // step 2.
                    lista = nalozi.nalogLista();

                    if (this.lista.Count < 1)
                    {
                        this.porukaSlanje = "Nemate spremne stavke !";
                    }
                    else
                    {
                        this.porukaSlanje = "Povezivanje na server";
                    }
                }

                if (i == 2)
                {
                    // This compares with the text set in step 1 for this send ("Nemate spremne
                    // stavke !"), not the Popis text.
                    if (this.porukaSlanje.Equals("Nemate spremne stavke !"))
                        return;
                }
                if (i == 3)
                {
                    if (!fn.proveraVeze())
                        this.porukaSlanje = "Neuspelo povezivanje na server !";
                    else
                        this.porukaSlanje = "Slanje naloga gp";
                }
                if (i == 4)
                {
                    if (this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                        return;
                    else if (this.lista.Count > 0)
                    {
                        try
                        {
                            // The device id goes first, followed by the list rows as an object
                            // array.
                            string pom = this.tortaraService.setNalogGP(fn.getDeviceID(), this.lista.ToArray());
                            string id_pop = "";
                            for (int j = 0; j < lista.Count; j++)
                            {
                                id_pop = id_pop + lista[j].ToString() + "|";
                            }
                            this.fn.upisiLog("NalogGP lista: ", id_pop);
                            this.fn.posaljiLog();
                            // A positive count is the only reply that removes the orders from the
                            // device.
                            if (short.Parse(pom) > 0)
                            {
                                try
                                {
                                    NaloziGP pop = new NaloziGP();
                                    // A new NaloziGP instance deletes the list. Only rows the list
                                    // method returned earlier were sent.
                                    pop.obrisiListu();
                                    fn.pustiAplauz();
                                    this.porukaSlanje = "NalogGP poslat";
                                    MessageBox.Show("Poslato stavki: " + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                                catch (Exception exc)
                                {
                                    // When this delete fails, the server keeps the orders and so
                                    // does the device.
                                    MessageBox.Show("Neuspelo brisanje naloga na uredjaju:\n" + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    this.fn.upisiLog("Brisanje naloga na uredjaju: ", exc.ToString());
                                }
                            }
                            else
                            {
                                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.fn.upisiLog("Slanje naloga na centralni server neuspelo", pom);
                                this.porukaSlanje = "NalogGP NIJE poslat";
                            }
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            this.fn.upisiLog("Upis podataka na centralni server nije uspeo: ", exc.ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show("Podaci sa naloga nisu poslati !", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }

                this.labelStatusSlanja.Invoke(new EventHandler(updateLabelStatusSlanjaNalog));
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// This reads and clears the same Popisi list as posaljiPopis, but sends it through
        /// setTrebovanjeKupcaIzlog. It reuses the Popis label updater, which colours its texts too.
        /// </summary>
        private void posaljiTrebovanjeKupca()
        {
            // This follows posaljiPopis step by step. Only the service method, the status texts
            // and the log labels differ.
            this.tortaraService.Url = fn.getWSDL();
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    this.porukaSlanje = "Priprema podataka";
                }
                if (i == 1)
                {
                    Popisi popisi = new Popisi();
                    lista = new ArrayList();
                    // Reads the same Popisi list as a popis send, so the two options send the same
                    // local rows.
                    lista = popisi.popisnaLista();

                    if (this.lista.Count < 1)
                    {
                        this.porukaSlanje = "Nemate popisane stavke !";
                    }
                    else
                    {
                        this.porukaSlanje = "Povezivanje na server";
                    }
                }

                if (i == 2)
                {
                    if (this.porukaSlanje.Equals("Nemate popisane stavke !"))
                        return;
                }
                if (i == 3)
                {
                    if (!fn.proveraVeze())
                        this.porukaSlanje = "Neuspelo povezivanje na server !";
                    else
                        this.porukaSlanje = "Slanje trebovanja kupca";
                }
                if (i == 4)
                {
                    if (this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                        return;
                    else if (this.lista.Count > 0)
                    {
                        try
                        {
                            // Sends the device id and the Popisi rows to setTrebovanjeKupcaIzlog.
                            string pom = this.tortaraService.setTrebovanjeKupcaIzlog(fn.getDeviceID(), this.lista.ToArray());
                            string id_pop = "";
                            for (int j = 0; j < lista.Count; j++)
                            {
                                id_pop = id_pop + lista[j].ToString() + "|";
                            }
                            this.fn.upisiLog("TrebovanjeKupca lista: ", id_pop);
                            this.fn.posaljiLog();
                            if (short.Parse(pom) > 0)
                            {
                                try
                                {
                                    Popisi pop = new Popisi();
                                    // Clears the shared Popisi list, so after this send a popis
                                    // send finds no items, and the reverse also holds.
                                    pop.obrisiListu();
                                    fn.pustiAplauz();
                                    this.porukaSlanje = "Trebovanje kupca poslato";
                                    MessageBox.Show("Poslato stavki: " + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                                catch (Exception exc)
                                {
                                    MessageBox.Show("Neuspelo brisanje naloga na uredjaju:\n" + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    this.fn.upisiLog("Brisanje naloga na uredjaju: ", exc.ToString());
                                }
                            }
                            else
                            {
                                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.fn.upisiLog("Slanje naloga na centralni server neuspelo", pom);
                                this.porukaSlanje = "Trebovanje kupca NIJE poslato";
                            }
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            this.fn.upisiLog("Upis podataka na centralni server nije uspeo: ", exc.ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show("Podaci sa naloga nisu poslati !", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }

                // The Popis updater is used because it also knows the "Trebovanje kupca" success
                // and failure texts.
                this.labelStatusSlanja.Invoke(new EventHandler(updateLabelStatusSlanjaPopis));
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Green is shown only for the exact success text. Every other text, including progress
        /// texts, is black unless it is one of the two failure texts.
        /// </summary>
        private void updateLabelStatusSlanjaNalog(object sender, EventArgs e)
        {
            if (this.porukaSlanje.Equals("NalogGP poslat"))
                this.labelStatusSlanja.ForeColor = Color.Green;
            else if (this.porukaSlanje.Equals("NalogGP NIJE poslat") || this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                this.labelStatusSlanja.ForeColor = Color.Red;
            else
                this.labelStatusSlanja.ForeColor = Color.Black;

            this.labelStatusSlanja.Text = "Status slanja: " + this.porukaSlanje;
        }

        /// <summary>
        /// Shared by posaljiPopis and posaljiTrebovanjeKupca, so it lists the success and failure
        /// texts of both.
        /// </summary>
        private void updateLabelStatusSlanjaPopis(object sender, EventArgs e)
        {
            if (this.porukaSlanje.Equals("Popis poslat") || this.porukaSlanje.Equals("Trebovanje kupca poslato"))
                this.labelStatusSlanja.ForeColor = Color.Green;
            else if (this.porukaSlanje.Equals("Popis NIJE poslat") || this.porukaSlanje.Equals("Trebovanje kupca NIJE poslato") || this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                this.labelStatusSlanja.ForeColor = Color.Red;
            else
                this.labelStatusSlanja.ForeColor = Color.Black;

            this.labelStatusSlanja.Text = "Status slanja: " + this.porukaSlanje;
        }
        /// <summary>
        /// Starts the Spiskovi send with the same label reset as the other launchers.
        /// </summary>
        private void buttonPosaljiSpisak()
        {
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
            ThreadStart starter = new ThreadStart(posaljiSpisak);
            this.t = new Thread(starter);
            t.Start();
        }
        /// <summary>
        /// Starts the Spiskovi2 send, which is chosen by "Slanje Prijema za Centralu" in
        /// buttonSlanje_Click.
        /// </summary>
        private void buttonPosaljiSpisak2()
        {
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
            ThreadStart starter = new ThreadStart(posaljiSpisak2);
            this.t = new Thread(starter);
            t.Start();
        }
        /// <summary>
        /// This follows the same five-step pattern for the Spiskovi list. The success text is set
        /// after the message box is closed.
        /// </summary>
        private void posaljiSpisak()
        {
            // Unlike posaljiPopis, this send writes no item log before parsing the reply.
            this.tortaraService.Url = fn.getWSDL();
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    this.porukaSlanje = "Priprema podataka";
                }
                if (i == 1)
                {
                    Spiskovi spisak = new Spiskovi();
                    lista = new ArrayList();
                    // Spiskovi exposes its rows through a method also named popisnaLista, which is
                    // separate from the Popisi list.
                    lista = spisak.popisnaLista();

                    if (this.lista.Count < 1)
                    {
                        this.porukaSlanje = "Nemate stavke za slanje !";
                    }
                    else
                    {
                        this.porukaSlanje = "Povezivanje na server";
                    }
                }

                if (i == 2)
                {
                    if (this.porukaSlanje.Equals("Nemate stavke za slanje !"))
                        return;
                }
                if (i == 3)
                {
                    if (!fn.proveraVeze())
                        this.porukaSlanje = "Neuspelo povezivanje na server !";
                    else
                        this.porukaSlanje = "Slanje spiska";
                }
                if (i == 4)
                {
                    // The failure text was already shown after step 3, so the worker ends here.
                    if (this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                        return;
                    else
                        if (this.lista.Count > 0)
                        {
                            try
                            {
                                // A reply that is not a number makes short.Parse throw. The catch
                                // below shows it and keeps the list.
                                string pom = this.tortaraService.setSpisak(fn.getDeviceID(), this.lista.ToArray());
                                if (short.Parse(pom) > 0)
                                {
                                    try
                                    {
                                        Spiskovi spisak = new Spiskovi();
                                        // The local list is deleted only after the positive reply.
                                        spisak.obrisiListu();
                                        fn.pustiAplauz();
                                        // The message box comes before the status text, so the
                                        // label turns green only after the user closes it.
                                        MessageBox.Show("Poslato stavki: " + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                        this.porukaSlanje = "Spisak poslat";
                                    }
                                    catch (Exception exc)
                                    {
                                        MessageBox.Show("Neuspelo brisanje spiska na uredjaju:\n" + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        this.fn.upisiLog("Brisanje spiska na uredjaju: ", exc.ToString());
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    this.fn.upisiLog("Slanje spiska na centralni server neuspelo", pom);
                                    // Shown in red by updateLabelStatusSlanjaSpiska.
                                    this.porukaSlanje = "Spisak NIJE poslat";
                                }
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.fn.upisiLog("Upis podataka na centralni server nije uspeo: ", exc.ToString());
                            }
                        }
                        else
                        {
                            MessageBox.Show("Podaci sa spiska nisu poslati !", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                }

                this.labelStatusSlanja.Invoke(new EventHandler(updateLabelStatusSlanjaSpiska));
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// This is the same pattern for Spiskovi2, sent through setSpisak2. The status texts match
        /// updateLabelStatusSlanjaSpiska2.
        /// </summary>
        private void posaljiSpisak2()
        {
            // Same steps as posaljiSpisak, with Spiskovi2 as the source and setSpisak2 as the
            // target.
            this.tortaraService.Url = fn.getWSDL();
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    this.porukaSlanje = "Priprema podataka";
                }
                if (i == 1)
                {
                    Spiskovi2 spisak = new Spiskovi2();
                    lista = new ArrayList();
                    // Reads the Spiskovi2 rows. An empty list ends the send at step 2 with "Nemate
                    // stavke za slanje !".
                    lista = spisak.popisnaLista();

                    if (this.lista.Count < 1)
                    {
                        this.porukaSlanje = "Nemate stavke za slanje !";
                    }
                    else
                    {
                        this.porukaSlanje = "Povezivanje na server";
                    }
                }

                if (i == 2)
                {
                    if (this.porukaSlanje.Equals("Nemate stavke za slanje !"))
                        return;
                }
                if (i == 3)
                {
                    if (!fn.proveraVeze())
                        this.porukaSlanje = "Neuspelo povezivanje na server !";
                    else
                        this.porukaSlanje = "Slanje stavki";
                }
                if (i == 4)
                {
                    if (this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                        return;
                    else
                        if (this.lista.Count > 0)
                        {
                            try
                            {
                                // The device id is sent with the rows, as for the other list
                                // sends.
                                string pom = this.tortaraService.setSpisak2(fn.getDeviceID(), this.lista.ToArray());
                                if (short.Parse(pom) > 0)
                                {
                                    try
                                    {
                                        Spiskovi2 spisak = new Spiskovi2();
                                        // Clears the Spiskovi2 rows only after the server has
                                        // accepted them.
                                        spisak.obrisiListu();
                                        fn.pustiAplauz();
                                        MessageBox.Show("Poslato stavki: " + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                        // The label turns green only after the message box is
                                        // closed, because this text is set after it.
                                        this.porukaSlanje = "Stavke poslate";
                                    }
                                    catch (Exception exc)
                                    {
                                        MessageBox.Show("Neuspelo brisanje spiska na uredjaju:\n" + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        this.fn.upisiLog("Brisanje spiska na uredjaju: ", exc.ToString());
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    this.fn.upisiLog("Slanje spiska na centralni server neuspelo", pom);
                                    this.porukaSlanje = "Stavke NISU poslate";
                                }
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.fn.upisiLog("Upis podataka na centralni server nije uspeo: ", exc.ToString());
                            }
                        }
                        else
                        {
                            MessageBox.Show("Podaci sa spiska nisu poslati !", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                }

                this.labelStatusSlanja.Invoke(new EventHandler(updateLabelStatusSlanjaSpiska2));
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Its texts must match those in posaljiSpisak.
        /// </summary>
        private void updateLabelStatusSlanjaSpiska(object sender, EventArgs e)
        {
            if (this.porukaSlanje.Equals("Spisak poslat"))
                this.labelStatusSlanja.ForeColor = Color.Green;
            else if (this.porukaSlanje.Equals("Spisak NIJE poslat") || this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                this.labelStatusSlanja.ForeColor = Color.Red;
            else
                this.labelStatusSlanja.ForeColor = Color.Black;

            this.labelStatusSlanja.Text = "Status slanja: " + this.porukaSlanje;
        }
        /// <summary>
        /// Matches the "Stavke poslate" and "Stavke NISU poslate" texts of posaljiSpisak2.
        /// </summary>
        private void updateLabelStatusSlanjaSpiska2(object sender, EventArgs e)
        {
            if (this.porukaSlanje.Equals("Stavke poslate"))
                this.labelStatusSlanja.ForeColor = Color.Green;
            else if (this.porukaSlanje.Equals("Stavke NISU poslate") || this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                this.labelStatusSlanja.ForeColor = Color.Red;
            else
                this.labelStatusSlanja.ForeColor = Color.Black;

            this.labelStatusSlanja.Text = "Status slanja: " + this.porukaSlanje;
        }

        /// <summary>
        /// Starts the label send on a worker thread after resetting the status label.
        /// </summary>
        private void buttonPosaljiMarkice()
        {
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
            ThreadStart starter = new ThreadStart(posaljiMarkice);
            this.t = new Thread(starter);
            t.Start();
        }

        /// <summary>
        /// Labels are read through markiceSlanje and are only deleted locally after a positive
        /// reply from setMarkicaOffLine.
        /// </summary>
        private void posaljiMarkice()
        {
            // Same five-step structure. The source is Markice.markiceSlanje and the clearing call
            // is obrisiMarkice.
            this.tortaraService.Url = fn.getWSDL();
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    this.porukaSlanje = "Priprema podataka";
                }

                if (i == 1)
                {
                    Markice m = new Markice();
                    lista = new ArrayList();
                    // The labels waiting to be sent. When there are none, step 2 ends the worker.
                    lista = m.markiceSlanje();

                    if (this.lista.Count < 1)
                    {
                        // This text has no space before "!", and the step 2 check compares against
                        // exactly this form.
                        this.porukaSlanje = "Nemate markice za slanje!";
                    }
                    else
                    {
                        this.porukaSlanje = "Povezivanje na server";
                    }
                }

                if (i == 2)
                {
                    if (this.porukaSlanje.Equals("Nemate markice za slanje!"))
                        return;
                }
                if (i == 3)
                {
                    if (!fn.proveraVeze())
                        this.porukaSlanje = "Neuspelo povezivanje na server !";
                    else
                        this.porukaSlanje = "Slanje markica";
                }
                if (i == 4)
                {
                    if (this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                        return;
                    else
                        if (this.lista.Count > 0)
                        {
                            try
                            {
                                // Sends the device id and the labels through setMarkicaOffLine.
                                string pom = this.tortaraService.setMarkicaOffLine(fn.getDeviceID(), this.lista.ToArray());
                                if (short.Parse(pom) > 0)
                                {
                                    try
                                    {
                                        Markice m = new Markice();
                                        // Runs only after a positive reply.
                                        m.obrisiMarkice();
                                        fn.pustiAplauz();
                                        // Unlike the list sends, this message shows no count.
                                        MessageBox.Show("Markice poslate", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                        this.porukaSlanje = "Markice poslate";
                                    }
                                    catch (Exception exc)
                                    {
                                        MessageBox.Show("Neuspelo brisanje markica na uredjaju:\n" + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        this.fn.upisiLog("Brisanje markica na uredjaju: ", exc.ToString());
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    this.fn.upisiLog("Slanje markica na centralni server neuspelo", pom);
                                    this.porukaSlanje = "Markice NISU poslate";
                                }
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.fn.upisiLog("Upis podataka na centralni server nije uspeo: ", exc.ToString());
                            }
                        }
                        else
                        {
                            MessageBox.Show("Podaci o markicama nisu poslate !", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                }

                this.labelStatusSlanja.Invoke(new EventHandler(updateLabelStatusSlanjaMarkice));
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Colours follow the exact texts set in posaljiMarkice.
        /// </summary>
        private void updateLabelStatusSlanjaMarkice(object sender, EventArgs e)
        {
            if (this.porukaSlanje.Equals("Markice poslate"))
                this.labelStatusSlanja.ForeColor = Color.Green;
            else if (this.porukaSlanje.Equals("Markice NISU poslate") || this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                this.labelStatusSlanja.ForeColor = Color.Red;
            else
                this.labelStatusSlanja.ForeColor = Color.Black;

            this.labelStatusSlanja.Text = "Status slanja: " + this.porukaSlanje;
        }

        /// <summary>
        /// Starts the field requisition send after resetting the status label.
        /// </summary>
        private void buttonPosaljiTerenskoTrebovanje()
        {
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
            ThreadStart starter = new ThreadStart(posaljiTerenskoTrebovanje);
            this.t = new Thread(starter);
            t.Start();
        }

        /// <summary>
        /// This is a six-step send. It sends the log before doing anything else. Documents, items
        /// and item counts are read into three separate lists and sent together in one call.
        /// </summary>
        private void posaljiTerenskoTrebovanje()
        {
            this.tortaraService.Url = fn.getWSDL();
            try { this.fn.posaljiLog(); } catch (Exception exc) { this.fn.upisiLog("Neuspelo slanje LOG fajla: ", exc.ToString()); }
            // All three lists start empty, and steps 2 and 3 fill them. Step 5 sends them in the
            // same order: documents, items and item counts.
            ArrayList tr = new ArrayList();
            ArrayList str = new ArrayList();
            ArrayList brStr = new ArrayList();

            for (int i = 0; i < 6; i++)
            {
                if (i == 0)
                {
                    // Steps 0 and 1 only show progress texts.
                    this.porukaSlanje = "Povezivanje na lokalnu bazu . . .";
                }
                else
                    if (i == 1)
                    {
                        this.porukaSlanje = "Priprema dokumenata . . .";
                    }
                    else
                        if (i == 2)
                        {
                            TerenskoTrebovanje stavke_ = new TerenskoTrebovanje();
                            // Step 2 reads the documents. Only their count decides later whether
                            // anything is sent.
                            tr = stavke_.dokumentTrebovanjeSlanje();
                            this.porukaSlanje = "Priprema stavki . . .";
                        }
                        else
                            if (i == 3)
                            {
                                TerenskoTrebovanje stavke_ = new TerenskoTrebovanje();
                                // Items and item counts are read in step 3 even when there are no
                                // documents.
                                str = stavke_.stavkeTrebovanjaSlanje();

                                TerenskoTrebovanje brStavki = new TerenskoTrebovanje();
                                brStr = brStavki.brojStavkiTrebovanjaSlanje();
                                // The "no requisitions" decision depends only on the document
                                // list, not on the item list.
                                if (tr.Count < 1)
                                {
                                    this.porukaSlanje = "Nemate uradjena trebovanja !";
                                }
                                else
                                {
                                    this.porukaSlanje = "Povezivanje na server";
                                }
                            }

                            else
                                if (i == 4)
                                {
                                    // The early return comes before the connection check, so with
                                    // no documents the server is never contacted.
                                    if (this.porukaSlanje.Equals("Nemate uradjena trebovanja !"))
                                        return;
                                    // A failed check only sets the text. Step 5 sees it and stops
                                    // before sending.
                                    if (!fn.proveraVeze())
                                        this.porukaSlanje = "Povezivanje na server neuspelo!";
                                }
                                else
                                    if (i == 5)
                                        if (tr.Count > 0)
                                        {
                                            // The parameter is read before the connection result
                                            // is checked, so even a failed connection can log a
                                            // missing TerTrebMinus.
                                            try
                                            {
                                                // If the TerTrebMinus parameter cannot be read, the
                                                // code logs it and falls back to "N".
                                                this.mozeMinus = this.fn.getKeyValue("TerTrebMinus");
                                            }
                                            catch (Exception exc)
                                            {
                                                this.fn.upisiLog("Parametar TerTrebMinus ne postoji", exc.ToString());
                                                this.mozeMinus = "N";
                                            }

                                            // The connection failure text is compared exactly as
                                            // step 4 wrote it, without a space before "!".
                                            if (this.porukaSlanje.Equals("Povezivanje na server neuspelo!"))
                                                return;
                                            else
                                            {
                                                try
                                                {
                                                    // A failed call is reported by the catch below.
                                                    string pom = this.tortaraService.setTrebovanje(fn.getDeviceID(), tr.ToArray(), str.ToArray(), brStr.ToArray(), this.lice, this.mozeMinus);
                                                    // Unlike the other sends, a reply of zero also
                                                    // counts as success here.
                                                    if (short.Parse(pom) >= 0)
                                                    {
                                                        // Runs only after an accepted reply, so documents
                                                        // are marked as transferred only once the server has
                                                        // them.
                                                        IzmeniDokument izmenaDokumenta = new IzmeniDokument();
                                                        // The "0D0C" transfer mark is applied with a null
                                                        // list, so no per-document selection is passed in.
                                                        izmenaDokumenta.izmeniPrenos("0D0C", null);
                                                        // The document count is derived as tr.Count / 19.
                                                        // For example, 38 entries are reported as 2
                                                        // trebovanja, and any remainder is dropped.
                                                        this.fn.upisiLog("Poslato trebovanja: ", "" + (tr.Count / 19));
                                                        this.fn.pustiAplauz();
                                                        // Shows the same derived count that was written to
                                                        // the log just above.
                                                        MessageBox.Show("Poslato trebovanja: " + (tr.Count / 19), "Obaveštenje 55", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                                        this.porukaSlanje = "Trebovanja poslata";
                                                    }
                                                    else
                                                    {
                                                        // A negative reply is logged and shown, and the
                                                        // documents stay unmarked.
                                                        this.fn.upisiLog("Slanje trebovanja greska 56", pom);
                                                        MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "Obavešenje 56", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        this.porukaSlanje = "Trebovanja NISU poslata !";
                                                    }
                                                }
                                                catch (Exception exc)
                                                {
                                                    // A failed call or an unparseable reply ends here.
                                                    // The documents stay unmarked and the label turns
                                                    // red.
                                                    this.fn.upisiLog("Upis u centralnu bazu nije uspeo (Slanje trebovanja greska 57)", exc.ToString());
                                                    MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "Obavešenje 57", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                    this.porukaSlanje = "Trebovanja NISU poslata !";
                                                }
                                            }
                                        }

                // The label is only updated, and the step only pauses, while there is a status
                // text. Steps with an empty message run without delay.
                if (!this.porukaSlanje.Equals(""))
                {
                    this.labelStatusSlanja.Invoke(new EventHandler(updateLabelSlanjeTerTreb));
                    System.Threading.Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Colours follow the exact texts of posaljiTerenskoTrebovanje, including the connection
        /// failure text without a space before "!".
        /// </summary>
        private void updateLabelSlanjeTerTreb(object sender, EventArgs e)
        {
            if (this.porukaSlanje.Equals("Trebovanja poslata"))
                this.labelStatusSlanja.ForeColor = Color.Green;
            else
                if (this.porukaSlanje.Equals("Trebovanja NISU poslata !") || this.porukaSlanje.Equals("Povezivanje na server neuspelo!"))
                    this.labelStatusSlanja.ForeColor = Color.Red;
                else
                    this.labelStatusSlanja.ForeColor = Color.Black;

            this.labelStatusSlanja.Text = "Status slanja: " + this.porukaSlanje;
        }

        /// <summary>
        /// Starts the internal market requisition send after resetting the status label.
        /// </summary>
        private void buttonPosaljiTrebovanjeMarketa()
        {
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
            ThreadStart starter = new ThreadStart(posaljiTrebovanjeMarketa);
            this.t = new Thread(starter);
            t.Start();
        }

        /// <summary>
        /// The internal market list comes from Popisi.internoTrebovanjeMarketa, but on success the
        /// code clears the list through Popisi.obrisiListu.
        /// </summary>
        private void posaljiTrebovanjeMarketa()
        {
            // Same five-step structure as the other list sends. Only the source, the service
            // method and the texts differ.
            this.tortaraService.Url = fn.getWSDL();
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    this.porukaSlanje = "Priprema podataka";
                }
                if (i == 1)
                {
                    Popisi popisi = new Popisi();
                    lista = new ArrayList();
                    // The rows come from Popisi.internoTrebovanjeMarketa. An empty result stops
                    // the worker at step 2.
                    lista = popisi.internoTrebovanjeMarketa();

                    if (this.lista.Count < 1)
                    {
                        this.porukaSlanje = "Nemate pripremljene stavke !";
                    }
                    else
                    {
                        this.porukaSlanje = "Povezivanje na server";
                    }
                }

                if (i == 2)
                {
                    if (this.porukaSlanje.Equals("Nemate pripremljene stavke !"))
                        return;
                }
                if (i == 3)
                {
                    if (!fn.proveraVeze())
                        this.porukaSlanje = "Neuspelo povezivanje na server !";
                    else
                        this.porukaSlanje = "Slanje trebovanja marketa";
                }
                if (i == 4)
                {
                    if (this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                        return;
                    else if (this.lista.Count > 0)
                    {
                        try
                        {
                            // Sends the device id and the prepared rows through
                            // setInternoTrebovanje.
                            string pom = this.tortaraService.setInternoTrebovanje(fn.getDeviceID(), this.lista.ToArray());
                            if (short.Parse(pom) > 0)
                            {
                                try
                                {
                                    Popisi pop = new Popisi();
                                    // Clears the Popisi list after a positive reply.
                                    pop.obrisiListu();
                                    fn.pustiAplauz();
                                    MessageBox.Show("Poslato stavki: " + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    this.porukaSlanje = "Trebovanje marketa poslato";
                                }
                                catch (Exception exc)
                                {
                                    // When the local clear fails, the rows stay on the device
                                    // although the server accepted them.
                                    MessageBox.Show("Neuspelo brisanje trebovanja marketa na uredjaju:\n" + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    this.fn.upisiLog("Brisanje trebovanja markaeta na uredjaju: ", exc.ToString());
                                }
                            }
                            else
                            {
                                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.fn.upisiLog("Slanje trebovanja marketa na centralni server neuspelo", pom);
                                this.porukaSlanje = "Trebovanje marketa NIJE poslato";
                            }
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            this.fn.upisiLog("Upis podataka na centralni server nije uspeo: ", exc.ToString());
                        }
                    }
                    else
                    {
                        // Shows the failure text as a warning box when the list is empty at this
                        // step.
                        MessageBox.Show("Trebovanje marketa NIJE poslato", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }

                this.labelStatusSlanja.Invoke(new EventHandler(updateLabelSlanjeTrebMarketa));
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Colours follow the exact texts of posaljiTrebovanjeMarketa.
        /// </summary>
        private void updateLabelSlanjeTrebMarketa(object sender, EventArgs e)
        {
            if (this.porukaSlanje.Equals("Trebovanje marketa poslato"))
                this.labelStatusSlanja.ForeColor = Color.Green;
            else if (this.porukaSlanje.Equals("Trebovanje marketa NIJE poslato") || this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                this.labelStatusSlanja.ForeColor = Color.Red;
            else
                this.labelStatusSlanja.ForeColor = Color.Black;

            this.labelStatusSlanja.Text = "Status slanja: " + this.porukaSlanje;
        }

        /// <summary>
        /// Starts the send of received wholesale (VP) quantities after resetting the status label.
        /// </summary>
        private void buttonPosaljiPrimljenoVPTrebovanje()
        {
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
            ThreadStart starter = new ThreadStart(posaljiPrimljenoVPTrebovanje);
            this.t = new Thread(starter);
            t.Start();
        }

        /// <summary>
        /// Received quantities come from the shared stavke instance. On success, the transferred
        /// rows are marked with "20" instead of being deleted.
        /// </summary>
        private void posaljiPrimljenoVPTrebovanje()
        {
            // Same five-step structure. On success the rows are marked instead of deleted.
            this.tortaraService.Url = fn.getWSDL();
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    this.porukaSlanje = "Priprema podataka";
                }
                if (i == 1)
                {
                    // The list comes from the form-level stavke instance, not from a new object
                    // for each send.
                    lista = stavke.slanjePrimljenihKol();

                    if (this.lista.Count < 1)
                    {
                        this.porukaSlanje = "Nemate primljene stavke !";
                    }
                    else
                    {
                        this.porukaSlanje = "Povezivanje na server";
                    }
                }

                if (i == 2)
                {
                    if (this.porukaSlanje.Equals("Nemate primljene stavke !"))
                        return;
                }
                if (i == 3)
                {
                    if (!fn.proveraVeze())
                        this.porukaSlanje = "Neuspelo povezivanje na server !";
                    else
                        this.porukaSlanje = "Slanje primljenih trebovanja";
                }
                if (i == 4)
                {
                    if (this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                        return;
                    else if (this.lista.Count > 0)
                    {
                        try
                        {
                            // Sends the device id and the received quantities through
                            // setPrimljenoVPTreb.
                            string pom = this.tortaraService.setPrimljenoVPTreb(fn.getDeviceID(), lista.ToArray());
                            if (short.Parse(pom) > 0)
                            {
                                try
                                {
                                    IzmeniDokument izmeniTreb = new IzmeniDokument();
                                    int iIzmena = 0;
                                    ArrayList listaPrenetih = new ArrayList();
                                    // oznaciPrenos is called only after the server accepts the
                                    // data. It supplies the rows that izmeniPrenos marks as
                                    // transferred.
                                    listaPrenetih = stavke.oznaciPrenos();
                                    // Marks the rows that oznaciPrenos returns with "20". Rows
                                    // that were not returned stay unmarked.
                                    iIzmena = izmeniTreb.izmeniPrenos("20", listaPrenetih);

                                    fn.pustiAplauz();
                                    // Success is shown only on the label. There is no message box
                                    // here.
                                    this.porukaSlanje = "Uspešno ažurirane primljene količine !";
                                }
                                catch (Exception exc)
                                {
                                    // Reached when reading or marking the transferred rows fails
                                    // after the server has accepted them.
                                    MessageBox.Show("Neuspelo brisanje liste na uredjaju:\n" + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    this.fn.upisiLog("Neuspelo brisanje liste na uredjaju: ", exc.ToString());

                                    this.porukaSlanje = "Neuspelo ažuriranje primljenih količina !";
                                }
                            }
                            else
                            {
                                // A reply of zero or below leaves every row unmarked, so the same
                                // quantities are sent again next time.
                                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.fn.upisiLog("Slanje primljenih trebovanja neuspelo: ", pom);

                                this.porukaSlanje = "Neuspelo ažuriranje primljenih količina !";
                            }
                        }
                        catch (Exception exc)
                        {
                            // A failed call or an unparseable reply also ends with the red failure
                            // text.
                            MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "Obavešenje 84", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            this.fn.upisiLog("Upis podataka u centralnu bazu nije uspeo: ", exc.ToString());

                            this.porukaSlanje = "Neuspelo ažuriranje primljenih količina !";
                        }
                    }
                }

                this.labelStatusSlanja.Invoke(new EventHandler(updateLabelSlanjePrimljenaTrebovanja));
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// The same success and failure texts are used by the MP version, which has its own updater
        /// with identical rules.
        /// </summary>
        private void updateLabelSlanjePrimljenaTrebovanja(object sender, EventArgs e)
        {
            if (this.porukaSlanje.Equals("Uspešno ažurirane primljene količine !"))
                this.labelStatusSlanja.ForeColor = Color.Green;
            else if (this.porukaSlanje.Equals("Neuspelo ažuriranje primljenih količina !") || this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                this.labelStatusSlanja.ForeColor = Color.Red;
            else
                this.labelStatusSlanja.ForeColor = Color.Black;

            this.labelStatusSlanja.Text = "Status slanja: " + this.porukaSlanje;
        }

        /// <summary>
        /// Starts the send of received retail (MP) quantities after resetting the status label.
        /// </summary>
        private void buttonPosaljiPrimljenoMPTrebovanje()
        {
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
            ThreadStart starter = new ThreadStart(posaljiPrimljenoMPTrebovanje);
            this.t = new Thread(starter);
            t.Start();
        }

        /// <summary>
        /// This is the retail (MP) version of the received-quantities send. It uses stavkeMP and
        /// the "1R" mark.
        /// </summary>
        private void posaljiPrimljenoMPTrebovanje()
        {
            // Follows posaljiPrimljenoVPTrebovanje step by step with the MP source, service method
            // and mark.
            this.tortaraService.Url = fn.getWSDL();
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    this.porukaSlanje = "Priprema podataka";
                }
                if (i == 1)
                {
                    // Uses the form-level stavkeMP instance, so the later oznaciPrenos call goes
                    // to the same object.
                    lista = stavkeMP.slanjePrimljenihKol();

                    if (this.lista.Count < 1)
                    {
                        this.porukaSlanje = "Nemate primljene stavke !";
                    }
                    else
                    {
                        this.porukaSlanje = "Povezivanje na server";
                    }
                }

                if (i == 2)
                {
                    if (this.porukaSlanje.Equals("Nemate primljene stavke !"))
                        return;
                }
                if (i == 3)
                {
                    if (!fn.proveraVeze())
                        this.porukaSlanje = "Neuspelo povezivanje na server !";
                    else
                        this.porukaSlanje = "Slanje primljenih trebovanja";
                }
                if (i == 4)
                {
                    if (this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                        return;
                    else if (this.lista.Count > 0)
                    {
                        try
                        {
                            // Sends the device id and the received MP quantities through
                            // setPrimljenoMPTreb.
                            string pom = this.tortaraService.setPrimljenoMPTreb(fn.getDeviceID(), lista.ToArray());
                            if (short.Parse(pom) > 0)
                            {
                                try
                                {
                                    IzmeniDokument izmeniTreb = new IzmeniDokument();
                                    int iIzmena = 0;
                                    ArrayList listaPrenetih = new ArrayList();
                                    // Runs only after a positive reply.
                                    listaPrenetih = stavkeMP.oznaciPrenos();
                                    // The rows that oznaciPrenos returns are given the "1R" mark.
                                    iIzmena = izmeniTreb.izmeniPrenos("1R", listaPrenetih);

                                    fn.pustiAplauz();
                                    this.porukaSlanje = "Uspešno ažurirane primljene količine !";
                                }
                                catch (Exception exc)
                                {
                                    // When marking fails, the server has the data but the rows
                                    // stay unmarked.
                                    MessageBox.Show("Neuspelo brisanje liste na uredjaju:\n" + exc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    this.fn.upisiLog("Neuspelo brisanje liste na uredjaju: ", exc.ToString());

                                    this.porukaSlanje = "Neuspelo ažuriranje primljenih količina !";
                                }
                            }
                            else
                            {
                                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.fn.upisiLog("Slanje primljenih trebovanja neuspelo: ", pom);

                                this.porukaSlanje = "Neuspelo ažuriranje primljenih količina !";
                            }
                        }
                        catch (Exception exc)
                        {
                            // A failed call or an unparseable reply leaves the rows unmarked and
                            // the label red.
                            MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "Obavešenje 84", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            this.fn.upisiLog("Upis podataka u centralnu bazu nije uspeo: ", exc.ToString());

                            this.porukaSlanje = "Neuspelo ažuriranje primljenih količina !";
                        }
                    }
                }

                this.labelStatusSlanja.Invoke(new EventHandler(updateLabelSlanjePrimljenaTrebovanjaMP));
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Its rules are the same as updateLabelSlanjePrimljenaTrebovanja.
        /// </summary>
        private void updateLabelSlanjePrimljenaTrebovanjaMP(object sender, EventArgs e)
        {
            if (this.porukaSlanje.Equals("Uspešno ažurirane primljene količine !"))
                this.labelStatusSlanja.ForeColor = Color.Green;
            else if (this.porukaSlanje.Equals("Neuspelo ažuriranje primljenih količina !") || this.porukaSlanje.Equals("Neuspelo povezivanje na server !"))
                this.labelStatusSlanja.ForeColor = Color.Red;
            else
                this.labelStatusSlanja.ForeColor = Color.Black;

            this.labelStatusSlanja.Text = "Status slanja: " + this.porukaSlanje;
        }

        /// <summary>
        /// An address containing "192.168" asks the user to confirm before sending to a local
        /// computer. Declining starts no thread and leaves the button disabled.
        /// </summary>
        private void buttonPosaljiMPTrebovanje()
        {
            // The value checked is the saved server address from fn.getIp, even though the
            // variable is named device_id. Contains matches "192.168" anywhere in it, including
            // after a port.
            string device_id = fn.getIp();
            if (device_id.Contains("192.168"))
            {
                // The default button is Yes, so confirming only takes one tap.
                DialogResult dialogResult = MessageBox.Show("Trebovanje ce biti poslato na lokalni racunar, nastaviti ?", "Lokacija za slanje trebovanja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if(dialogResult == DialogResult.Yes)
                {
                    this.labelStatusSlanja.Text = "Status slanja: na čekanju";
                    this.labelStatusSlanja.ForeColor = Color.Black;
                    ThreadStart starter = new ThreadStart(posaljiMPTrebovanje);
                    this.t = new Thread(starter);
                    t.Start();
                }
            }
            else
            {
                // Any other address starts the send without asking.
                this.labelStatusSlanja.Text = "Status slanja: na čekanju";
                this.labelStatusSlanja.ForeColor = Color.Black;
                ThreadStart starter = new ThreadStart(posaljiMPTrebovanje);
                this.t = new Thread(starter);
                t.Start();
            }
        }

        /// <summary>
        /// This is a six-step send like posaljiTerenskoTrebovanje. Here the reply must be greater
        /// than zero, and the count is derived from 10 entries per document.
        /// </summary>
        private void posaljiMPTrebovanje()
        {
            // Same six steps as posaljiTerenskoTrebovanje, using MPTrebovanje as the source and
            // setMPTrebovanje as the target.
            this.tortaraService.Url = fn.getWSDL();
            // The log is sent before any data is read. A failure here is only logged, and the send
            // goes on.
            try { this.fn.posaljiLog(); } catch (Exception exc) { this.fn.upisiLog("Neuspelo slanje LOG fajla: ", exc.ToString()); }
            ArrayList tr = new ArrayList();
            ArrayList str = new ArrayList();
            ArrayList brStr = new ArrayList();

            for (int i = 0; i < 6; i++)
            {
                if (i == 0)
                {
                    this.porukaSlanje = "Povezivanje na lokalnu bazu . . .";
                }
                else if (i == 1)
                {
                    this.porukaSlanje = "Priprema dokumenata . . .";
                }
                else if (i == 2)
                {
                    MPTrebovanje stavke_ = new MPTrebovanje();
                    // Step 2 reads the documents, and their count alone decides whether the send
                    // continues.
                    tr = stavke_.dokumentTrebovanjeSlanje();
                    this.porukaSlanje = "Priprema stavki . . .";
                }
                else if (i == 3)
                {
                    MPTrebovanje stavke_ = new MPTrebovanje();
                    // Items and item counts are read in step 3, whatever the number of documents.
                    str = stavke_.stavkeTrebovanjaSlanje();

                    MPTrebovanje brStavki = new MPTrebovanje();
                    brStr = brStavki.brojStavkiTrebovanjaSlanje();
                    if (tr.Count < 1)
                    {
                        this.porukaSlanje = "Nemate uradjena trebovanja !";
                    }
                    else
                    {
                        this.porukaSlanje = "Povezivanje na server";
                    }
                }

                else if (i == 4)
                {
                    // With no documents the worker ends before the connection check.
                    if (this.porukaSlanje.Equals("Nemate uradjena trebovanja !"))
                        return;
                    // A failed check only sets the text. Step 5 returns when it sees that text.
                    if (!fn.proveraVeze())
                        this.porukaSlanje = "Povezivanje na server neuspelo!";
                }
                else if (i == 5)
                    if (tr.Count > 0)
                    {
                        if (this.porukaSlanje.Equals("Povezivanje na server neuspelo!"))
                            return;
                        else
                        {
                            try
                            {
                                // Unlike the field requisition, no TerTrebMinus value is sent. The
                                // last argument is lice.
                                string pom = this.tortaraService.setMPTrebovanje(fn.getDeviceID(), tr.ToArray(), str.ToArray(), brStr.ToArray(), this.lice);
                                if (short.Parse(pom) > 0)
                                {
                                    // Runs only after a positive reply.
                                    IzmeniDokument izmenaDokumenta = new IzmeniDokument();
                                    // A null list passes no per-document selection to the "1R"
                                    // mark.
                                    izmenaDokumenta.izmeniPrenos("1R", null);
                                    // For example, 30 entries are reported as 3 trebovanja.
                                    this.fn.upisiLog("Poslato trebovanja: ", "" + (tr.Count / 10));
                                    this.fn.pustiAplauz();
                                    // The count shown is tr.Count / 10, the same value as in the
                                    // log entry above.
                                    MessageBox.Show("Poslato trebovanja: " + (tr.Count / 10), "Obaveštenje 55", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    this.porukaSlanje = "Trebovanja poslata";
                                }
                                else
                                {
                                    // A reply of zero or below is logged and shown, and the
                                    // documents stay unmarked.
                                    this.fn.upisiLog("Slanje trebovanja greska 56", pom);
                                    MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n" + pom, "Obavešenje 56", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    this.porukaSlanje = "Trebovanja NISU poslata !";
                                }
                            }
                            catch (Exception exc)
                            {
                                // A failed call or an unparseable reply is logged and shown, and
                                // the label turns red.
                                this.fn.upisiLog("Upis u centralnu bazu nije uspeo (Slanje trebovanja greska 57)", exc.ToString());
                                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + exc.ToString(), "Obavešenje 57", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.porukaSlanje = "Trebovanja NISU poslata !";
                            }
                        }
                    }

                // Steps that leave porukaSlanje empty run on without a label update or a pause.
                if (!this.porukaSlanje.Equals(""))
                {
                    this.labelStatusSlanja.Invoke(new EventHandler(updateLabelSlanjeMPTreb));
                    System.Threading.Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Its rules are the same as updateLabelSlanjeTerTreb, and its texts match those of
        /// posaljiMPTrebovanje.
        /// </summary>
        private void updateLabelSlanjeMPTreb(object sender, EventArgs e)
        {
            if (this.porukaSlanje.Equals("Trebovanja poslata"))
                this.labelStatusSlanja.ForeColor = Color.Green;
            else
                if (this.porukaSlanje.Equals("Trebovanja NISU poslata !") || this.porukaSlanje.Equals("Povezivanje na server neuspelo!"))
                    this.labelStatusSlanja.ForeColor = Color.Red;
                else
                    this.labelStatusSlanja.ForeColor = Color.Black;

            this.labelStatusSlanja.Text = "Status slanja: " + this.porukaSlanje;
        }

        /// <summary>
        /// This runs on every tab change. It re-reads TipProjekta, re-enables sending and resets
        /// both status labels.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read again on every tab change, so a parameter changed elsewhere takes effect the
            // next time a tab is selected.
            this.tipProjekta = parametri.nadjiPoNazivu("TipProjekta");
            this.buttonSlanje.Enabled = true;
            // Index 10 is "Slanje Trebovanja kupca", the last of the 11 send options. Index 0 is
            // "Slanje Popisa". Changing the index also raises comboBox1_SelectedIndexChanged,
            // which enables both buttons.
            if (this.tipProjekta == "Trebovanje Kupca")
                this.comboBox1.SelectedIndex = 10;
            else
                this.comboBox1.SelectedIndex = 0;
            this.buttonSlanje.Enabled = true;
            // Both status labels go back to their starting texts and to black, so results from
            // another tab are not left showing.
            this.labelStatusVeze.Text = "Status veze: nepoznat";
            this.labelStatusVeze.ForeColor = Color.Black;
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            this.labelStatusSlanja.ForeColor = Color.Black;
        }

        /// <summary>
        /// This only asks the server to prepare data and always returns "". On failure, it logs the
        /// call arguments and shows the exception.
        /// </summary>
        private string preuzmiPopisMP(string tip, string mpobj, string param, string deviceID,string sviArtikli)
        {
            // izvestaj is never assigned again, so the method always returns "".
            string izvestaj = "";
            this.tortaraService.Url = fn.getWSDL();
            try
            {
                // The reply from pripremaPodataka is not read. Only an exception counts as a
                // failure here.
                this.tortaraService.pripremaPodataka(deviceID, tip, mpobj, param, sviArtikli);
            }
            catch (Exception exc)
            {
                this.greskaRoba = exc.ToString();
                // aArtikli is emptied on failure, although this method does not read it.
                this.aArtikli = new ArrayList();
                fn.upisiLog("Priprema baze popis mp: " + deviceID + "|" + tip + "|" + mpobj + "|" + param + "|" + sviArtikli, this.greskaRoba);
                MessageBox.Show(exc.ToString());
            }
            return izvestaj;
        }

        /// <summary>
        /// An empty bound is sent as "0".
        /// </summary>
        private string preuzmiArtikle(string tip, string obj, string odSifre, string doSifre)
        {
            // For example, an empty "from" code with "to" set to "120" is sent as "0" to "120".
            if (odSifre.Equals(""))
                odSifre = "0";
            if (doSifre.Equals(""))
                doSifre = "0";

            string izvestaj = "";
            tortaraService.Url = fn.getWSDL();
            try
            {
                // The tip and obj arguments pass through to getArtikli unchanged.
                object[] artikli = this.tortaraService.getArtikli(fn.getDeviceID(), tip, obj,sviArtikli, odSifre, doSifre);
                this.aArtikli = new ArrayList(artikli);
            }
            catch (Exception exc)
            {
                this.greskaRoba = exc.ToString();
                this.aArtikli = new ArrayList();
                this.fn.upisiLog("Preuzimanje artikala: ", this.greskaRoba);
            }
            // Data is replaced only when more than one row arrives, so an empty or single-row
            // reply keeps the current local articles. Old rows in the range are deleted first, and
            // new ones are added only if the delete returns "1".
            if (aArtikli.Count > 1)
            {
                // The delete uses the same range that was requested, so only articles in that
                // range are replaced.
                string indikator = this.artikli.delete(odSifre, doSifre);
                if (indikator.Equals("1"))
                {
                    izvestaj = this.artikli.add(aArtikli);
                }
                else
                {
                    // Only articles report a failed local delete with a message. Barcodes and
                    // partners ignore it silently.
                    MessageBox.Show("Stari artikli nisu obrisani na uredjaju, podaci nisu uspesno preuzeti");
                }
            }
            return izvestaj;
        }

        /// <summary>
        /// This works like preuzmiArtikle, but there is no message when the local delete fails.
        /// </summary>
        private string preuzmiBarkodove(string odSifre, string doSifre)
        {
            // An empty bound becomes "0", as in preuzmiArtikle.
            if (odSifre.Equals(""))
                odSifre = "0";
            if (doSifre.Equals(""))
                doSifre = "0";

            // A new Barkodovi instance is created for each call and is used for both the delete
            // and the add.
            Barkodovi barkod = new Barkodovi();
            string izvestaj = "";
            tortaraService.Url = fn.getWSDL();
            try
            {
                // The first argument is the fixed literal "XXX" instead of the device id.
                object[] barkodovi = this.tortaraService.getBarKod("XXX", odSifre, doSifre);
                this.aBarKod = new ArrayList(barkodovi);
            }
            catch (Exception exc)
            {
                this.greskaBarkod = exc.ToString();
                this.aBarKod = new ArrayList();
                this.fn.upisiLog("Preuzimanje barkodova: ", this.greskaBarkod);
            }
            if (aBarKod.Count > 1)
            {
                // Old barcodes in the requested range are removed first. New ones are added only
                // when the delete returns "1".
                string indikator = barkod.delete(odSifre, doSifre);
                if (indikator.Equals("1"))
                {
                    izvestaj = barkod.add(aBarKod);
                }
            }
            return izvestaj;
        }

        /// <summary>
        /// An empty code range or PIB is sent as "0". The saradnik is looked up from lice before
        /// the request is made.
        /// </summary>
        private string preuzmiKomitente(string odSifre, string doSifre, string pib)
        {
            // In PIB mode the caller has already cleared the code range, so both bounds become "0"
            // and only the PIB is used.
            if (odSifre.Equals(""))
                odSifre = "0";
            if (doSifre.Equals(""))
                doSifre = "0";
            if (pib.Equals(""))
                pib = "0";

            Komitenti komitent = new Komitenti();
            string izvestaj = "";
            tortaraService.Url = fn.getWSDL();
            try
            {
                // The lookup is inside the try, so a failed lookup is logged as a failed partner
                // download.
                this.saradnik = sarad.nadji(lice);

                // Sends the branch, the saradnik, the code range and the PIB. An empty PIB has
                // already become "0".
                object[] Komitenti = this.tortaraService.getKomit(fn.getDeviceID(), this.filijala, this.saradnik, odSifre, doSifre, pib);
                this.aKomit = new ArrayList(Komitenti);
            }
            catch (Exception exc)
            {
                this.greskaKomit = exc.ToString();
                this.aKomit = new ArrayList();
                this.fn.upisiLog("Preuzimanje komitenata: ", this.greskaKomit);
            }
            // More than one row is required, as in the other downloads. The local delete uses the
            // same range or PIB that was requested.
            if (aKomit.Count > 1)
            {
                // The delete is scoped by the same range or PIB that was requested.
                string indikator = komitent.delete(odSifre, doSifre, pib);
                if (indikator.Equals("1"))
                {
                    izvestaj = komitent.add(aKomit);
                }
            }
            return izvestaj;
        }

        /// <summary>
        /// Works like preuzmiKomitente, but without the saradnik lookup and without sending the
        /// branch.
        /// </summary>
        private string preuzmiMPObjekt(string odSifre, string doSifre, string pib)
        {
            if (odSifre.Equals(""))
                odSifre = "0";
            if (doSifre.Equals(""))
                doSifre = "0";
            if (pib.Equals(""))
                pib = "0";

            MPObjekt o = new MPObjekt();
            string izvestaj = "";
            tortaraService.Url = fn.getWSDL();
            try
            {
                // Requests retail objects for the same range or PIB as the partners.
                object[] objekti = this.tortaraService.getObjekt(fn.getDeviceID(), odSifre, doSifre, pib);
                this.aMPObjekt = new ArrayList(objekti);
            }
            catch (Exception exc)
            {
                greskaMPObjekt = exc.ToString();
                aMPObjekt = new ArrayList();
                this.fn.upisiLog("Preuzimanje MP objekata komitenata: ", this.greskaMPObjekt);
            }
            if (aMPObjekt.Count > 1)
            {
                // Objects in the requested range or PIB are replaced only when the delete returns
                // "1".
                string indikator = o.delete(odSifre, doSifre, pib);
                if (indikator.Equals("1"))
                {
                    izvestaj = o.add(aMPObjekt);
                }
            }
            return izvestaj;
        }

        /// <summary>
        /// Empty bounds and an empty PIB become "0" before the permission check, as in the other
        /// downloads.
        /// </summary>
        private string preuzmiProdajneUslove(string odSifre, string doSifre, string pib)
        {
            if (odSifre.Equals(""))
                odSifre = "0";
            if (doSifre.Equals(""))
                doSifre = "0";
            if (pib.Equals(""))
                pib = "0";

            ProdajniUslovi p_usl = new ProdajniUslovi();
            SpecijalniUslovi s_usl = new SpecijalniUslovi();
            Prezentacije prezent = new Prezentacije();
            string izvestaj = "";
            this.tortaraService.Url = fn.getWSDL();
            // Without a saradnik for the current lice, nothing is requested and the user is told
            // there is no permission.
            this.saradnik = sarad.nadji(lice);
            if (!this.saradnik.Equals(""))
            {
                try
                {
                    // The saradnik is only a gate here and is not sent to getProdUsl.
                    object[] prodUsl = this.tortaraService.getProdUsl(fn.getDeviceID(), odSifre, doSifre, pib);
                    this.aProdUsl = new ArrayList(prodUsl);
                }
                catch (Exception exc)
                {
                    this.greskaProdUsl = exc.ToString();
                    this.aProdUsl = new ArrayList();
                    this.fn.upisiLog("Preuzimanje prodajni uslova: ", this.greskaProdUsl);
                }
                if (aProdUsl.Count > 1)
                {
                    // The local delete is limited to the requested range or PIB.
                    string indikator = p_usl.delete(odSifre, doSifre, pib);
                    if (indikator.Equals("1"))
                    {
                        izvestaj = p_usl.add(aProdUsl);
                    }
                }
                // aSpecUsl is never filled in the code shown, so this branch depends on whatever
                // earlier value it holds. When both branches run, izvestaj holds only the last
                // result.
                if (aSpecUsl.Count > 1)
                {
                    string indikator = s_usl.delete(odSifre, doSifre, pib);
                    if (indikator.Equals("1"))
                    {
                        izvestaj = s_usl.add(aSpecUsl);
                    }
                }
            }
            else
                MessageBox.Show("Nemate dozvolu za preuzimanje");
            // Returns the result of the last add that ran, or "" if none ran.
            return izvestaj;
        }

        /// <summary>
        /// Stock and prices are fetched per device and merged into existing articles by
        /// azurirajKolicineCene, not by delete and add.
        /// </summary>
        private string preuzmiZalihuICene()
        {
            // Takes no range. The server chooses the changes for this device id.
            string izvestaj = "";
            this.tortaraService.Url = fn.getWSDL();
            try
            {
                // Fetches stock and price changes for this device.
                object[] zaliha = this.tortaraService.getVPArtIzmene(fn.getDeviceID());
                this.aZaliha = new ArrayList(zaliha);
            }
            catch (Exception exc)
            {
                this.greskaZaliha = exc.ToString();
                this.aZaliha = new ArrayList();
                this.fn.upisiLog("Preuzimanje zalihe i cena: ", this.greskaZaliha);
            }
            if (aZaliha.Count > 1)
            {
                // A new Artikli instance is used instead of the form's artikli field.
                Artikli artikl = new Artikli();
                // As in the other downloads, a reply with one row or none changes nothing.
                izvestaj = artikl.azurirajKolicineCene(aZaliha);
            }
            return izvestaj;
        }

        /// <summary>
        /// The keyboard opens only while this box has focus.
        /// </summary>
        private void textBoxIPAdresaServera_GotFocus(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = true;
        }

        /// <summary>
        /// The keyboard closes when focus leaves the address box.
        /// </summary>
        private void textBoxIPAdresaServera_LostFocus(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = false;
        }

        private void checkBoxArtikliVPSvi_CheckStateChanged(object sender, EventArgs e)
        {

        }

        private void textBoxOdSifre_TextChanged(object sender, EventArgs e)
        {
            // Typing a "from" code copies it to the "to" field, so a single code is requested by
            // default.
            this.textBoxDoSifre.Text = textBoxOdSifre.Text;
        }

        /// <summary>
        /// Changing the selection clears the code and PIB inputs. It also sets which panels are
        /// shown and whether Preuzmi is enabled.
        /// </summary>
        private void comboBoxVrsta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the "from" box also raises its TextChanged handler, which copies the empty
            // text to the "to" box.
            this.textBoxOdSifre.Text = "";
            this.textBoxDoSifre.Text = "";
            this.textBoxPIB.Text = "";
            this.porukaPreuzimanje = "";

            // The comparisons use the exact combo texts, so renaming an item in the designer needs
            // the same change here.
            if (this.comboBoxVrsta.SelectedItem.ToString().Equals("Maloprodaju"))
            {
                // Retail hides the code and PIB inputs, because the server prepares that data by
                // the MpObjekat parameter.
                this.panel1.Visible = false;
                this.panel2.Visible = false;
                this.checkBoxPoPib.Enabled = false;
                this.checkBoxPoPib.Checked = false;
                this.porukaPreuzimanje = "";
            }
            else if (this.comboBoxVrsta.SelectedItem.ToString().Equals("Velikoprodaju"))
            {
                // Wholesale needs no inputs either. Its Preuzmi click asks the server to prepare
                // the data.
                this.panel1.Visible = false;
                this.panel2.Visible = false;
                this.checkBoxPoPib.Enabled = false;
                this.checkBoxPoPib.Checked = false;
                this.porukaPreuzimanje = "";
            }
            else if (this.comboBoxVrsta.SelectedItem.ToString().Equals("Komitenti"))
            {
                // Partners show the code range and allow PIB mode. PIB mode starts unchecked.
                this.panel1.Visible = true;
                this.panel2.Visible = false;
                this.checkBoxPoPib.Enabled = true;
                this.checkBoxPoPib.Checked = false;
                this.buttonPreuzmi.Enabled = true;
                this.porukaPreuzimanje = "";
                this.textBoxOdSifre.Focus();
            }
            else if (this.comboBoxVrsta.SelectedItem.ToString().Equals("Artikli"))
            {
                // Articles show the code range only. PIB mode is disabled and unchecked.
                this.panel1.Visible = true;
                this.panel2.Visible = false;
                this.checkBoxPoPib.Enabled = false;
                this.checkBoxPoPib.Checked = false;
                this.buttonPreuzmi.Enabled = true;
                this.porukaPreuzimanje = "";
                this.textBoxOdSifre.Focus();
            }
            else if (this.comboBoxVrsta.SelectedItem.ToString().Equals("Zalihu i cene"))
            {
                // Leaves the panels as they were and only enables Preuzmi.
                this.buttonPreuzmi.Enabled = true;
                this.porukaPreuzimanje = "";
            }
            else
            {
                // "Izaberite" and any unknown text hide all inputs and disable Preuzmi.
                this.panel1.Visible = false;
                this.panel2.Visible = false;
                this.checkBoxPoPib.Enabled = false;
                this.checkBoxPoPib.Checked = false;
                this.buttonPreuzmi.Enabled = false;
                this.porukaPreuzimanje = "";
            }
        }

        /// <summary>
        /// The local chekiran is separate from the field of the same name. The field is set only
        /// when Preuzmi is clicked.
        /// </summary>
        private void checkBoxPoPib_CheckStateChanged(object sender, EventArgs e)
        {
            bool chekiran = this.checkBoxPoPib.Checked;
            if (chekiran)
            {
                // PIB mode disables the code boxes and shows the PIB panel. It does not clear the
                // codes, because buttonPreuzmi_Click does that.
                this.textBoxOdSifre.Enabled = false;
                this.textBoxDoSifre.Enabled = false;
                this.panel2.Visible = true;
                this.textBoxPIB.Focus();
            }
            else
            {
                // Turning PIB mode off shows the code boxes again and hides the PIB panel. The PIB
                // text stays, but it is ignored when the codes are used.
                this.textBoxOdSifre.Enabled = true;
                this.textBoxDoSifre.Enabled = true;
                this.panel2.Visible = false;
                this.textBoxOdSifre.Focus();
            }
        }

        /// <summary>
        /// The input values are copied into fields before the thread starts, because preuzmiPodatke
        /// reads only those fields.
        /// </summary>
        private void buttonPreuzmi_Click(object sender, EventArgs e)
        {
            // The label starts hidden in the designer, and this handler does not show it.
            this.labelStatusPreuzimanja.Text = "Status: Priprema podataka. Molimo sačekajte.";
            string path2 = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Disabled while the inputs are checked. The last line of this handler enables it
            // again.
            this.buttonPreuzmi.Enabled = false;
            // For "Izaberite" the button is disabled, so this branch chain only sees real choices.
            this.vrsta = this.comboBoxVrsta.SelectedItem.ToString();
            this.odSifre = this.textBoxOdSifre.Text;
            this.doSifre = this.textBoxDoSifre.Text;
            this.chekiran = this.checkBoxPoPib.Checked;
            this.pib = this.textBoxPIB.Text;

            // Retail never reaches the thread below. It either leaves the application or stops
            // after an exception.
            if (this.vrsta.Equals("Maloprodaju"))
            {
                try
                {
                    string url = "";
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();
                    // The URL is read again so the last saved address is used.
                    this.tortaraService.Url = fn.getWSDL();
                    // For retail, the server prepares the "Popis MP" data for the MpObjekat
                    // parameter. Then the updater is started and this application exits.
                    this.tortaraService.pripremaPodataka(fn.getDeviceID(), "Popis MP", fn.getKeyValue("MpObjekat"), " ", "D");
                    if (fn.getKeyValue("IP").Contains(":"))
                        url = fn.getKeyValue("IP");
                    else
                        url = fn.getKeyValue("IP") + ":8080";
                    Cursor.Current = Cursors.Default;
                    // The updater is started from the application folder with the URL and the
                    // device id as arguments, separated by a space.
                    System.Diagnostics.Process.Start(Path.Combine(path2, "TalleVia.exe"), url + " " + fn.getDeviceID());
                    // The application exits right after starting the updater, so the lines after
                    // the try block run only when an exception occurs.
                    Application.Exit(); Environment.Exit(0); // on Mono, Application.Exit from a dialog ends only the dialog
                }
                catch (Exception exc)
                {
                    this.greskaRoba = exc.ToString();
                    this.aArtikli = new ArrayList();
                    MessageBox.Show(exc.ToString());
                }
                // Reached only after an exception, because the success path exits the process.
                this.mozePreuzimanje = false;
            }
            else if (this.vrsta.Equals("Velikoprodaju"))
            {
                try
                {
                    string url = "";
                    this.fn.upisiLog("WSDL: ", this.fn.getWSDL());
                    this.tortaraService.Url = this.fn.getWSDL();
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();
                    // Unlike retail, this reply is checked before the updater is started.
                    string ind = this.tortaraService.pripremaPodataka(fn.getDeviceID(), "Trebovanje Kupca", " ", " ", "D");
                    // The updater is started only when preparation returns "1".
                    if (ind.Equals("1"))
                    {
                        if (fn.getKeyValue("IP").Contains(":"))
                            url = fn.getKeyValue("IP");
                        else
                            url = fn.getKeyValue("IP") + ":8080";
                        Cursor.Current = Cursors.Default;
                        // Same updater start as retail, with the same URL rule.
                        System.Diagnostics.Process.Start(Path.Combine(path2, "TalleVia.exe"), url + " " + fn.getDeviceID());
                        Application.Exit(); Environment.Exit(0); // on Mono, Application.Exit from a dialog ends only the dialog
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Neuspela priprema podataka");
                    }
                }
                catch (Exception exc)
                {
                    // The cursor is reset first, so the error box does not appear under a wait
                    // cursor.
                    Cursor.Current = Cursors.Default;
                    this.greskaRoba = exc.ToString();
                    this.aArtikli = new ArrayList();
                    this.fn.upisiLog("Priprema podataza za preuzimanje", exc.ToString());
                    MessageBox.Show(exc.ToString());
                }
                this.mozePreuzimanje = false;
            }
            else if (this.vrsta.Equals("Komitenti"))
            {
                // Uses the field copied above, so the decision matches the state at the moment of
                // the click.
                if (this.chekiran)
                {
                    // Clearing the codes makes the download methods send "0" for both bounds.
                    this.odSifre = "";
                    this.doSifre = "";
                    // With PIB mode on, the code range is cleared and exactly 9 characters are
                    // required. The text box limits input to 9.
                    if (this.pib.Length == 9)
                    {
                        mozePreuzimanje = true;
                    }
                    else
                    {
                        MessageBox.Show("Neispravan PIB. PIB ima 9 cifara.");
                        this.textBoxPIB.Focus();
                    }
                }
                else
                {
                    this.pib = "";
                    // The text boxes are checked directly. They hold the same values as the fields
                    // copied above.
                    if (this.textBoxOdSifre.Text.Length > 0 && this.textBoxDoSifre.Text.Length > 0)
                    {
                        mozePreuzimanje = true;
                    }
                    else
                    {
                        MessageBox.Show("Neispravni parametri za preuzimanje");
                        this.textBoxOdSifre.Focus();
                    }
                }
            }
            else if (this.vrsta.Equals("Artikli"))
            {
                if (this.textBoxOdSifre.Text.Length > 0 && this.textBoxDoSifre.Text.Length > 0)
                {
                    try
                    {
                        // This only sets the flag, so the catch below is never reached from here.
                        mozePreuzimanje = true;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Neuspelo azuriranje podataka o artiklima");
                    }
                }
                else
                {
                    MessageBox.Show("Neispravni parametri za preuzimanje");
                    this.textBoxOdSifre.Focus();
                }
            }
            else if (this.vrsta.Equals("Zalihu i cene"))
            {
                // Needs no inputs, so every click starts the download.
                mozePreuzimanje = true;
            }

            // True only after a branch above passed its checks. Retail and wholesale never set it.
            if (this.mozePreuzimanje)
            {
                // The flag is reset before the thread starts, so the next click has to validate
                // again.
                this.mozePreuzimanje = false;

                // The download runs on a worker so the form stays responsive. It reads only the
                // fields copied in this handler.
                ThreadStart starter = new ThreadStart(preuzmiPodatke);
                this.t = new Thread(starter);
                t.Start();
            }

            // The button is re-enabled immediately, while the worker thread may still be running.
            this.buttonPreuzmi.Enabled = true;
        }

        /// <summary>
        /// This is an eight-step download on a worker thread, with each step followed by a label
        /// update and a 1 s pause. Artikli fetch articles and then barcodes. Komitenti fetch
        /// partners, then retail objects, then sales conditions.
        /// </summary>
        private void preuzmiPodatke()
        {
            // Eight steps with a 1000 ms pause after each, so every download takes at least 8 s
            // plus the server calls.
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                {
                    // Step 0 only shows the starting text.
                    this.porukaPreuzimanje = "Priprema podataka";
                }
                if (i == 1)
                {
                    if (this.vrsta.Equals("Maloprodaja"))
                    {
                        this.porukaPreuzimanje = "Preuzimanje Popis MP";
                    }
                    else if (this.vrsta.Equals("Velikoprodaja"))
                    {
                        this.porukaPreuzimanje = "Preuzimanje Popis VP";
                    }
                    else if (this.vrsta.Equals("Artikli"))
                    {
                        // Odd steps set texts and even steps do the work, so each label change
                        // comes before the call it describes.
                        this.porukaPreuzimanje = "Preuzimanje artikala";
                    }
                    else if (this.vrsta.Equals("Komitenti"))
                    {
                        this.porukaPreuzimanje = "Preuzimanje komitenata";
                    }
                    else if (this.vrsta.Equals("Zalihu i cene"))
                    {
                        this.porukaPreuzimanje = "Preuzimanje trenutne zalihe i cene";
                    }
                }

                if (i == 2)
                {
                    if (this.vrsta.Equals("Popis MP"))
                    {
                        this.preuzmiPopisMP("Popis MP", fn.getKeyValue("MpObjekat"), " ", fn.getDeviceID(), "D");
                    }
                    else if (this.vrsta.Equals("Popis VP"))
                    { }
                    else if (this.vrsta.Equals("Artikli"))
                    {
                        // Articles are always requested with tip "VP" and an empty object. The
                        // returned text is not used.
                        this.preuzmiArtikle("VP", "", this.odSifre, this.doSifre);
                    }
                    else if (this.vrsta.Equals("Komitenti"))
                    {
                        // Partners are requested with the codes and PIB copied at the click. In
                        // PIB mode the codes are empty.
                        this.preuzmiKomitente(this.odSifre, this.doSifre, this.pib);
                    }
                    else if (this.vrsta.Equals("Zalihu i cene"))
                    {
                        this.preuzmiZalihuICene();
                    }
                }

                if (i == 3)
                {
                    if (this.vrsta.Equals("Artikli"))
                    {
                        // Texts for the second download of articles and of partners. The other
                        // choices keep the previous text.
                        this.porukaPreuzimanje = "Preuzimanje barkodova";
                    }
                    else if (this.vrsta.Equals("Komitenti"))
                    {
                        this.porukaPreuzimanje = "Preuzimanje mp objekata";
                    }
                }

                if (i == 4)
                {
                    if (this.vrsta.Equals("Artikli"))
                    {
                        // Barcodes use the same code range as the articles.
                        this.preuzmiBarkodove(this.odSifre, this.doSifre);
                    }
                    else if (this.vrsta.Equals("Komitenti"))
                    {
                        // Retail objects use the same range or PIB as the partners.
                        this.preuzmiMPObjekt(this.odSifre, this.doSifre, this.pib);
                    }
                }

                if (i == 5)
                {

                    if (this.vrsta.Equals("Komitenti"))
                    {
                        // Only partners have a third download.
                        this.porukaPreuzimanje = "Preuzimanje prodajnih uslova";
                    }
                }

                if (i == 6)
                {

                    if (this.vrsta.Equals("Komitenti"))
                    {
                        // May show "Nemate dozvolu za preuzimanje" from the worker thread when
                        // there is no saradnik.
                        this.preuzmiProdajneUslove(this.odSifre, this.doSifre, this.pib);
                    }
                }

                if (i == 7)
                {
                    // The final step always reports success and plays the sound, whatever the
                    // individual downloads returned.
                    this.porukaPreuzimanje = "Podaci preuzeti";
                    fn.pustiAplauz();
                }

                // Invoke waits while the UI thread updates the label, before the pause begins.
                this.labelStatusPreuzimanja.Invoke(new EventHandler(updateLabelStatusPreuzimanja));
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Only the final text turns green. Every other text is black, because this updater has no
        /// failure texts.
        /// </summary>
        private void updateLabelStatusPreuzimanja(object sender, EventArgs e)
        {
            if (this.porukaPreuzimanje.Equals("Podaci preuzeti"))
            {
                this.labelStatusPreuzimanja.ForeColor = Color.Green;
            }
            else
                this.labelStatusPreuzimanja.ForeColor = Color.Black;

            this.labelStatusPreuzimanja.Text = "Status preuzimanja: " + this.porukaPreuzimanje;
        }

        /// <summary>
        /// Selecting all lets the user type over the value copied from the "from" box.
        /// </summary>
        private void textBoxDoSifre_GotFocus(object sender, System.EventArgs e)
        {
            this.textBoxDoSifre.SelectAll();
        }

        private void textBoxInternetAdresa_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The keyboard opens while the PIB is being typed.
        /// </summary>
        private void textBoxPIB_GotFocus(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = true;
        }

        /// <summary>
        /// The keyboard closes when focus leaves the PIB box.
        /// </summary>
        private void textBoxPIB_LostFocus(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = false;
        }

        /// <summary>
        /// Each send option is matched by its exact combo text, so an item renamed in the designer
        /// must be renamed here too.
        /// </summary>
        private void buttonSlanje_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the combo selection or the tab changes. Both of
            // those handlers re-enable it.
            this.buttonSlanje.Enabled = false;
            // The button is enabled only after a selection, so SelectedItem is set here.
            string vrstaSlanja = this.comboBox1.SelectedItem.ToString();
            if (vrstaSlanja.Equals("Slanje Terenskog trebovanja"))
                this.buttonPosaljiTerenskoTrebovanje();
            else
                if (vrstaSlanja.Equals("Slanje Primljenih VP trebovanja"))
                    this.buttonPosaljiPrimljenoVPTrebovanje();
                else
                    if (vrstaSlanja.Equals("Slanje MP trebovanja"))
                        this.buttonPosaljiMPTrebovanje();
                    else
                        if (vrstaSlanja.Equals("Slanje internog trebovanja marketa"))
                            this.buttonPosaljiTrebovanjeMarketa();
                        else
                            if (vrstaSlanja.Equals("Slanje Primljenih MP trebovanja"))
                                this.buttonPosaljiPrimljenoMPTrebovanje();
                            else
                                if (vrstaSlanja.Equals("Slanje Popisa"))
                                    this.buttonPosaljiPopis();
                                else
                                    if (vrstaSlanja.Equals("Slanje NalogaGP"))
                                        this.buttonPosaljiNalogGP();
                                    else
                                        if (vrstaSlanja.Equals("Slanje Markica"))
                                            this.buttonPosaljiMarkice();
                                        else
                                            if (vrstaSlanja.Equals("Slanje Spiska"))
                                                this.buttonPosaljiSpisak();
                                            else
                                                if (vrstaSlanja.Equals("Slanje LOG fajla"))
                                                {
                                                    // The log send runs on the UI thread, not on a
                                                    // worker, so the wait cursor is shown while it
                                                    // blocks.
                                                    Cursor.Current = Cursors.WaitCursor;
                                                    Cursor.Show();
                                                    // On failure the cursor is reset, the message is
                                                    // shown and the handler returns. The button stays
                                                    // disabled and the form stays open.
                                                    try { fn.posaljiLog(); }
                                                    catch (Exception exc) { Cursor.Current = Cursors.Default; MessageBox.Show("LOG fajl nije poslat:\n" + exc.Message); return; }
                                                    Cursor.Current = Cursors.Default;
                                                    MessageBox.Show("LOG fajl poslat");
                                                    // After the log is sent, the whole form closes
                                                    // instead of returning to the send tab.
                                                    this.Close();
                                                }
                                                else
                                                    if (vrstaSlanja.Equals("Slanje Prijema za Centralu"))
                                                    {
                                                        // "Slanje Prijema za Centralu" maps to the Spiskovi2
                                                        // send.
                                                        this.buttonPosaljiSpisak2();
                                                    }
                                                    else
                                                        if (vrstaSlanja.Equals("Slanje Trebovanja kupca"))
                                                            this.buttonPosaljiTrebovanjeKupca();

        }

        /// <summary>
        /// Enables both the send and the download buttons, even though each one sits on a different
        /// tab.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.buttonSlanje.Enabled = true;
            this.buttonPreuzmi.Enabled = true;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the soft keyboard, which was created with this container, so
            // disposing it frees that panel as well.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelStatusVeze = new System.Windows.Forms.Label();
            this.buttonProveraVeze = new System.Windows.Forms.Button();
            this.buttonSacuvaj = new System.Windows.Forms.Button();
            this.textBoxIPAdresaServera = new System.Windows.Forms.TextBox();
            this.labelIPAdresa = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buttonSlanje = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labelStatusSlanja = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.labelStatusPreuzimanja = new System.Windows.Forms.Label();
            this.buttonPreuzmi = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxPIB = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxPoPib = new System.Windows.Forms.CheckBox();
            this.textBoxDoSifre = new System.Windows.Forms.TextBox();
            this.textBoxOdSifre = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxVrsta = new System.Windows.Forms.ComboBox();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.labelOperater = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(225, 273);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labelStatusVeze);
            this.tabPage1.Controls.Add(this.buttonProveraVeze);
            this.tabPage1.Controls.Add(this.buttonSacuvaj);
            this.tabPage1.Controls.Add(this.textBoxIPAdresaServera);
            this.tabPage1.Controls.Add(this.labelIPAdresa);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(225, 250);
            this.tabPage1.Text = "tabPage1";
            // 
            // labelStatusVeze
            // 
            this.labelStatusVeze.Location = new System.Drawing.Point(7, 61);
            this.labelStatusVeze.Name = "labelStatusVeze";
            this.labelStatusVeze.Size = new System.Drawing.Size(211, 115);
            this.labelStatusVeze.Text = "Status veze: nepoznat";
            // 
            // buttonProveraVeze
            // 
            this.buttonProveraVeze.Location = new System.Drawing.Point(111, 30);
            this.buttonProveraVeze.Name = "buttonProveraVeze";
            this.buttonProveraVeze.Size = new System.Drawing.Size(93, 28);
            this.buttonProveraVeze.TabIndex = 3;
            this.buttonProveraVeze.Text = "Proveri vezu";
            this.buttonProveraVeze.Click += new System.EventHandler(this.buttonProveraVeze_Click);
            // 
            // buttonSacuvaj
            // 
            this.buttonSacuvaj.Location = new System.Drawing.Point(8, 30);
            this.buttonSacuvaj.Name = "buttonSacuvaj";
            this.buttonSacuvaj.Size = new System.Drawing.Size(93, 28);
            this.buttonSacuvaj.TabIndex = 2;
            this.buttonSacuvaj.Text = "Sačuvaj";
            this.buttonSacuvaj.Click += new System.EventHandler(this.buttonSacuvaj_Click);
            // 
            // textBoxIPAdresaServera
            // 
            this.textBoxIPAdresaServera.Location = new System.Drawing.Point(102, 3);
            this.textBoxIPAdresaServera.MaxLength = 30;
            this.textBoxIPAdresaServera.Name = "textBoxIPAdresaServera";
            this.textBoxIPAdresaServera.Size = new System.Drawing.Size(114, 21);
            this.textBoxIPAdresaServera.TabIndex = 1;
            this.textBoxIPAdresaServera.GotFocus += new System.EventHandler(this.textBoxIPAdresaServera_GotFocus);
            this.textBoxIPAdresaServera.LostFocus += new System.EventHandler(this.textBoxIPAdresaServera_LostFocus);
            // 
            // labelIPAdresa
            // 
            this.labelIPAdresa.Location = new System.Drawing.Point(3, 4);
            this.labelIPAdresa.Name = "labelIPAdresa";
            this.labelIPAdresa.Size = new System.Drawing.Size(98, 20);
            this.labelIPAdresa.Text = "IP adresa [:port]";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonSlanje);
            this.tabPage2.Controls.Add(this.comboBox1);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.labelStatusSlanja);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(225, 250);
            this.tabPage2.Text = "tabPage2";
            // 
            // buttonSlanje
            // 
            this.buttonSlanje.Location = new System.Drawing.Point(56, 65);
            this.buttonSlanje.Name = "buttonSlanje";
            this.buttonSlanje.Size = new System.Drawing.Size(119, 34);
            this.buttonSlanje.TabIndex = 3;
            this.buttonSlanje.Text = "Pošalji";
            this.buttonSlanje.Click += new System.EventHandler(this.buttonSlanje_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Items.Add("Slanje Popisa");
            this.comboBox1.Items.Add("Slanje NalogaGP");
            this.comboBox1.Items.Add("Slanje internog trebovanja marketa");
            this.comboBox1.Items.Add("Slanje Markica");
            this.comboBox1.Items.Add("Slanje Spiska");
            this.comboBox1.Items.Add("Slanje MP trebovanja");
            this.comboBox1.Items.Add("Slanje Primljenih MP trebovanja");
            this.comboBox1.Items.Add("Slanje Primljenih VP trebovanja");
            this.comboBox1.Items.Add("Slanje LOG fajla");
            this.comboBox1.Items.Add("Slanje Prijema za Centralu");
            this.comboBox1.Items.Add("Slanje Trebovanja kupca");
            this.comboBox1.Location = new System.Drawing.Point(7, 27);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(211, 22);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(211, 20);
            this.label6.Text = "Izaberite opciju za slanje";
            // 
            // labelStatusSlanja
            // 
            this.labelStatusSlanja.Location = new System.Drawing.Point(7, 138);
            this.labelStatusSlanja.Name = "labelStatusSlanja";
            this.labelStatusSlanja.Size = new System.Drawing.Size(212, 68);
            this.labelStatusSlanja.Text = "Status slanja: na čekanju";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.labelStatusPreuzimanja);
            this.tabPage3.Controls.Add(this.buttonPreuzmi);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.comboBoxVrsta);
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(217, 247);
            this.tabPage3.Text = "tabPage3";
            // 
            // labelStatusPreuzimanja
            // 
            this.labelStatusPreuzimanja.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelStatusPreuzimanja.Location = new System.Drawing.Point(7, 131);
            this.labelStatusPreuzimanja.Name = "labelStatusPreuzimanja";
            this.labelStatusPreuzimanja.Size = new System.Drawing.Size(211, 44);
            this.labelStatusPreuzimanja.Text = "Status:";
            this.labelStatusPreuzimanja.Visible = false;
            // 
            // buttonPreuzmi
            // 
            this.buttonPreuzmi.Enabled = false;
            this.buttonPreuzmi.Location = new System.Drawing.Point(69, 178);
            this.buttonPreuzmi.Name = "buttonPreuzmi";
            this.buttonPreuzmi.Size = new System.Drawing.Size(102, 31);
            this.buttonPreuzmi.TabIndex = 4;
            this.buttonPreuzmi.Text = "Preuzmi";
            this.buttonPreuzmi.Click += new System.EventHandler(this.buttonPreuzmi_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.textBoxPIB);
            this.panel2.Location = new System.Drawing.Point(7, 109);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(226, 31);
            this.panel2.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 20);
            this.label4.Text = "PIB:";
            // 
            // textBoxPIB
            // 
            this.textBoxPIB.Location = new System.Drawing.Point(62, 3);
            this.textBoxPIB.MaxLength = 9;
            this.textBoxPIB.Name = "textBoxPIB";
            this.textBoxPIB.Size = new System.Drawing.Size(153, 21);
            this.textBoxPIB.TabIndex = 0;
            this.textBoxPIB.GotFocus += new System.EventHandler(this.textBoxPIB_GotFocus);
            this.textBoxPIB.LostFocus += new System.EventHandler(this.textBoxPIB_LostFocus);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxPoPib);
            this.panel1.Controls.Add(this.textBoxDoSifre);
            this.panel1.Controls.Add(this.textBoxOdSifre);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(7, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(218, 49);
            this.panel1.Visible = false;
            // 
            // checkBoxPoPib
            // 
            this.checkBoxPoPib.Location = new System.Drawing.Point(137, 24);
            this.checkBoxPoPib.Name = "checkBoxPoPib";
            this.checkBoxPoPib.Size = new System.Drawing.Size(74, 20);
            this.checkBoxPoPib.TabIndex = 4;
            this.checkBoxPoPib.Text = "Po pib-u";
            this.checkBoxPoPib.CheckStateChanged += new System.EventHandler(this.checkBoxPoPib_CheckStateChanged);
            // 
            // textBoxDoSifre
            // 
            this.textBoxDoSifre.Location = new System.Drawing.Point(62, 24);
            this.textBoxDoSifre.MaxLength = 6;
            this.textBoxDoSifre.Name = "textBoxDoSifre";
            this.textBoxDoSifre.Size = new System.Drawing.Size(69, 21);
            this.textBoxDoSifre.TabIndex = 3;
            this.textBoxDoSifre.GotFocus += new System.EventHandler(this.textBoxDoSifre_GotFocus);
            // 
            // textBoxOdSifre
            // 
            this.textBoxOdSifre.Location = new System.Drawing.Point(62, 2);
            this.textBoxOdSifre.MaxLength = 6;
            this.textBoxOdSifre.Name = "textBoxOdSifre";
            this.textBoxOdSifre.Size = new System.Drawing.Size(69, 21);
            this.textBoxOdSifre.TabIndex = 2;
            this.textBoxOdSifre.TextChanged += new System.EventHandler(this.textBoxOdSifre_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "Do šifre:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 20);
            this.label2.Text = "Od šifre:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 20);
            this.label1.Text = "Preuzmi podatke za:";
            // 
            // comboBoxVrsta
            // 
            this.comboBoxVrsta.Items.Add("Izaberite");
            this.comboBoxVrsta.Items.Add("Maloprodaju");
            this.comboBoxVrsta.Items.Add("Velikoprodaju");
            this.comboBoxVrsta.Location = new System.Drawing.Point(7, 27);
            this.comboBoxVrsta.Name = "comboBoxVrsta";
            this.comboBoxVrsta.Size = new System.Drawing.Size(206, 22);
            this.comboBoxVrsta.TabIndex = 0;
            this.comboBoxVrsta.SelectedIndexChanged += new System.EventHandler(this.comboBoxVrsta_SelectedIndexChanged);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(161, 279);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(64, 20);
            this.buttonZatvori.TabIndex = 1;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // labelOperater
            // 
            this.labelOperater.Location = new System.Drawing.Point(3, 279);
            this.labelOperater.Name = "labelOperater";
            this.labelOperater.Size = new System.Drawing.Size(152, 41);
            this.labelOperater.Text = "Operater";
            // 
            // Sinhronizacija
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.labelOperater);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.tabControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "Sinhronizacija";
            this.Text = "Sinhro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Sinhro_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
