/*
 * Implements a handheld screen where the operator scans or types an article code, sees that
 * article's data from the central web service, and then either requests a quantity from the
 * warehouse, records a markica, or updates Raf, mass/J.C. or coordinate data for it. The MP/VP
 * combo sets the mode: MP loads the object list and shows the ordering and mass controls, while VP
 * hides them and shows the Red/Stub/Sprat coordinate entry. The fields tip, obj and jc are set by
 * the combos and the Load handler and are passed to the article lookup and to several updates, so
 * results follow the current mode and object. Enter in the barcode box fills panelPodaci from a
 * positional result array. The quantity box, the markica button and the update buttons then act on
 * the code shown in labelSifArt2, and most of them end with resetView. Configuration keys read
 * through fn decide whether some actions are stored on the device or sent to the central service.
 */
namespace Tortara.View {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Collections;
    using System.Collections.Generic;
    using Tortara.TortaraReference;
    
    /// <summary>
    /// Contains methods for stock inventory and item ordering from warehouse
    /// </summary>
    public class KontrolaPorucivanje : System.Windows.Forms.Form {
        
        /// <summary>
        /// Web service client; its Url is taken from configuration in the constructor and again
        /// before each Raf update.
        /// </summary>
        TortaraService service;
        KontrolaPorucivanje thisForm;
        /// <summary>
        /// Device id given to the constructor; only the article lookup uses it, while the other
        /// service calls ask fn.getDeviceID().
        /// </summary>
        String deviceID;
        string operater = "";
        string filijala = "";
        string deviceScreen = string.Empty;
        /// <summary>
        /// Current mode, "MP" or "VP"; it picks which result positions are read and which controls
        /// are shown.
        /// </summary>
        string tip = "";
        /// <summary>
        /// Two-character object code cut from the selected objekatComboBox entry; it is empty in VP
        /// mode.
        /// </summary>
        string obj = "";
        string lice = "";
        /// <summary>
        /// Mass and J.C. values from the last lookup, kept so a rejected edit in textBoxMasa can be
        /// restored.
        /// </summary>
        string def_masa = "";
        string def_jc = "";
        /// <summary>
        /// Configuration flag; after Load in MP mode it is always "D" or "N", and it shifts the
        /// positions of the barcode, SDI and Raf values in the lookup result.
        /// </summary>
        string jc = "";
        Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();
	    private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.TextBox textBoxBarkod;
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.ComboBox mpVpCombo;
        private System.Windows.Forms.ComboBox objekatComboBox;
        private System.Windows.Forms.Panel panelPodaci;
        private System.Windows.Forms.Label labelCena;
        private System.Windows.Forms.Label labelZaliha;
        private System.Windows.Forms.Label labelBarkodovi;
        private System.Windows.Forms.Label labelTP;
        private System.Windows.Forms.Label labelKP;
        private System.Windows.Forms.Label labelJM;
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.Label labelSifArt;
        private System.Windows.Forms.Label labelCena2;
        private System.Windows.Forms.Label labelZaliha2;
        private System.Windows.Forms.Label labelTP2;
        private System.Windows.Forms.Label labelKP2;
        private System.Windows.Forms.Label labelJM2;
        private System.Windows.Forms.Label labelNaziv2;
        private System.Windows.Forms.Label labelSifArt2;
        private System.Windows.Forms.ComboBox comboBoxBarkodovi;
        private System.Windows.Forms.TextBox textBoxKolicina;
        private System.Windows.Forms.Label labelPoruci;
        private System.Windows.Forms.Button buttonMarkica;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Button buttonEsc;
        private System.Windows.Forms.Label labelVP;
        private System.Windows.Forms.ComboBox comboBoxJC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxMasa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonAzuriraj;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonRaf;
        private System.Windows.Forms.Label labelSDI;
        private System.Windows.Forms.Label labelRaf;
        private System.Windows.Forms.Panel panelKoord;
        private System.Windows.Forms.Button buttonKoord;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxRed;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSprat;
        private System.Windows.Forms.TextBox textBoxStub;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Initializes a new instance of the KontrolaPorucivanje class
        /// </summary>
        /// <param name="user">Operator who is using the program</param>
        /// <param name="fil">Place where the operation will be saved</param>
        public KontrolaPorucivanje(string oplice, string user, string fil, string deviceScreen, string tipProjekta, string deviceID) {
            // Controls must exist before the combos below are filled and selected.
            InitializeComponent();
            this.thisForm = this;
            service = new TortaraService();
            this.deviceID = deviceID;
            // The service address comes from configuration, so the generated default Url is never
            // used.
            service.Url = fn.getWSDL();
            this.operater = user;
            this.filijala = fil;
            this.lice = oplice;
            this.deviceScreen = deviceScreen;

            // Items must be present before SelectedIndex is set, because selecting index 0 raises
            // SelectedIndexChanged and runs Selected_Index, which loads the MP object list.
            this.mpVpCombo.Items.Add("MP");
            this.mpVpCombo.Items.Add("VP");
            this.objekatComboBox.Visible = false;
            try {
                tip = "MP";
                // If Selected_Index could not fill or select an object (for example the service
                // returned an empty list), SelectedItem is null, ToString throws, and the catch
                // below falls back to VP mode.
                this.mpVpCombo.SelectedIndex = 0;
                obj = objekatComboBox.SelectedItem.ToString().Substring(0, 2);
            } catch (Exception) {
                // Selecting index 1 runs Selected_Index again, which switches the screen to the VP
                // layout.
                tip = "VP";
                this.mpVpCombo.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Shows/hides different visual elements depend on MP/VP selected
        /// </summary>
        protected void Selected_Index(object sender, EventArgs e) {
            // Index 0 is "MP" and index 1 is "VP", following the order in which the constructor
            // added them.
            if (mpVpCombo.SelectedIndex == 0) {//kada je u comboboxu MP izabran
                ArrayList magacin = new ArrayList();
                try {
                    // The service returns a flat list in which each object takes six consecutive
                    // entries; only the first two (code and name) are shown.
                    magacin.AddRange(getMpObjList());
                    objekatComboBox.Items.Clear();
                    String mag;

                    // Step of six walks one object per pass, e.g. entries "01", "Centar", plus
                    // four more become the item "01: Centar".
                    for (int i = 0; i < magacin.Count; i=i+6) {
                            mag = magacin[i].ToString() + ": " + magacin[i + 1].ToString();
                            objekatComboBox.Items.Add(mag);
                    }

                    // With an empty list this throws, so the catch below reports the error and
                    // closes the form if it is already shown.
                    objekatComboBox.SelectedIndex = 0;
                    objekatComboBox.Visible = true;

                    resetView();
                    tip = "MP";
                    // The first two characters of "01: Centar" give obj = "01", so object codes
                    // are assumed to be two characters long.
                    obj = objekatComboBox.SelectedItem.ToString().Substring(0, 2);
                    this.buttonRaf.Visible = true;
                    this.labelRaf.Visible = true;
                    this.buttonAzuriraj.Visible = true;
                    this.buttonMarkica.Visible = true;
                    this.labelSDI.Visible = true;
                    this.labelPoruci.Visible = true;
                    this.textBoxKolicina.Visible = true;
                    this.panel1.Visible = true;
                    this.panelKoord.Visible = false;
                    this.label2.Visible = true;
                    this.textBoxMasa.Visible = true;
                    this.label3.Visible = true;
                    this.comboBoxJC.Visible = true;
                } catch (Exception er) {
                    MessageBox.Show(er.ToString(),"Greska");
                    // During construction the form is not yet visible, so it is not closed here;
                    // the constructor's own catch handles the fallback.
                    if (this.Visible) this.Close();
                }
            } else {
                // VP mode has no object, so obj is cleared, and the ordering, markica, Raf and
                // mass controls are hidden in favour of panelKoord.
                resetView();
                tip = "VP";
                obj = "";
                objekatComboBox.Visible = false;
                this.buttonRaf.Visible = false;
                this.labelRaf.Visible = false;
                this.buttonAzuriraj.Visible = false;
                this.buttonMarkica.Visible = false;
                this.labelSDI.Visible = false;
                this.labelPoruci.Visible = false;
                this.textBoxKolicina.Visible = false;
                this.panel1.Visible = false;
                this.panelKoord.Visible = true;
                this.label2.Visible = false;
                this.textBoxMasa.Visible = false;
                this.label3.Visible = false;
                this.comboBoxJC.Visible = false;
            }
        }

        /// <summary>
        /// Brings a list of warehouses and their sectors.
        /// </summary>
        /// <returns>ArrayList</returns>
        private ArrayList getMpObjList() {
            // Errors are shown to the user and not rethrown, so callers get an empty or partial
            // list instead of an exception.
            ArrayList lista = new ArrayList();
            try {
                lista.AddRange(service.getMPObj(fn.getDeviceID()));
            } catch (ArgumentNullException er) {

                MessageBox.Show("U centralnoj bazi nema definisanih MP Objektata\n" + er.ToString(), "Obaveštenje 01",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            catch (Exception e) {
                // The count shown is half of the entries received before the failure.
                MessageBox.Show("Centralna baza nije dostupna:\n" +
                    "Niz: " + lista.Count/2 + "\nGreska: " + e.ToString(), "Obaveštenje 02",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return lista;
        }
 
        /// <summary>
        /// Handles click on enter in Barcode box. 
        /// </summary>
        private void textBoxBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            bool ok = false;
            // Backspace and digits (codes 48 to 57) fall through unhandled so they edit the box
            // normally; every other key is handled below.
            if (e.KeyChar == 8) //backspace
                return;
            if (e.KeyChar < 48 | e.KeyChar > 57)
                ok = true;

            if (ok) {
                // Escape on an empty box closes the form; on a filled box it only clears the code
                // and hides the article panel.
                if (e.KeyChar == 27) {
                    if (textBoxBarkod.Text.Equals("")) {

                        this.Close();
                    } else {
                        textBoxBarkod.Text = "";
                        panelPodaci.Visible = false;
                    }
                }
                else if (e.KeyChar == 13) {//ENTER she pritisnut
                    // Enter with text looks the code up; Enter on an empty box opens the
                    // search-by-name dialog instead.
                    if (!textBoxBarkod.Text.ToString().Trim().Equals("")) {//OVDE JE KADA SE KUCA SIFRA ROBE
                        string specKey = this.textBoxBarkod.Text.ToString().Trim();
                        ArrayList artikal = new ArrayList();
                        try {
                            // The result is positional: 0 code, 1 name, 2 unit, 3 KP, 4 TP, 5
                            // stock, 6 price, 8 VP stock, and the later positions depend on jc and
                            // tip as read below.
                            artikal.AddRange(service.getArtData(this.jc, this.tip, this.obj, specKey, deviceID));
                        } catch (Exception er) {
                            MessageBox.Show("Centralna baza nije dostupna:\n" + er.ToString(), "Obaveštenje 04",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            resetView();
                            textBoxBarkod.Select(0, textBoxBarkod.Text.Length);
                            return;
                        }
                        // A code of "0" in the first position means the article was not found; the
                        // view is cleared and the typed code stays selected so the next scan
                        // overwrites it.
                        if (artikal[0].ToString().Equals("0")) {
                            resetView();
                            textBoxBarkod.Select(0, textBoxBarkod.Text.Length);
                        } else {
                            labelSifArt2.Text = artikal[0].ToString().Trim();
                            labelNaziv2.Text = artikal[1].ToString().Trim();
                            labelJM2.Text = artikal[2].ToString().Trim();
                            // For "KOM" units the last four characters are dropped, e.g. "12.0000"
                            // shows as "12"; a value shorter than four characters makes Substring
                            // throw, and the catch shows it unchanged.
                            if (artikal[2].ToString().Trim().Equals("KOM")) {
                                try {
                                    labelKP2.Text = (artikal[3].ToString().Trim()).Substring(0, artikal[3].ToString().Trim().Length - 4);
                                    labelTP2.Text = (artikal[4].ToString().Trim()).Substring(0, artikal[4].ToString().Trim().Length - 4);
                                  
                                } catch (Exception) {
                                    labelKP2.Text = artikal[3].ToString().Trim();
                                    labelTP2.Text = artikal[4].ToString().Trim();

                                }
                            } else {
                                labelKP2.Text = artikal[3].ToString().Trim();
                                labelTP2.Text = artikal[4].ToString().Trim();
                            }


                            //u ovom delu se unosi masa
                            if (jc.Equals("D") && tip.Equals("MP")) {
                                this.textBoxMasa.Text = artikal[9].ToString().Trim();
                                def_masa = artikal[9].ToString().Trim();
                                def_jc = artikal[10].ToString().Trim();
                                if (artikal[10].ToString().Trim().Equals("") || artikal[10].ToString().Trim().Equals("N"))
                                    this.comboBoxJC.SelectedItem = "N";
                                else {
                                    if (artikal[10].ToString().Trim().Equals("K"))
                                        this.comboBoxJC.SelectedItem = "K";
                                    else
                                        this.comboBoxJC.SelectedItem = "L";
                                }
                            }
                            // Stock gets the same four-character trim for "KOM", guarded by a
                            // length check instead of a catch; in VP mode the VP stock label is
                            // left empty.
                            if (artikal[2].ToString().Equals("KOM")) {
                                labelZaliha2.Text = artikal[5].ToString().Length >= 4 ? artikal[5].ToString().Substring(0, artikal[5].ToString().Length - 4) : artikal[5].ToString();
                                if (tip.Equals("MP"))
                                    labelVP.Text = "VP zal:" + (artikal[8].ToString().Length >= 4 ? artikal[8].ToString().Substring(0, artikal[8].ToString().Length - 4) : artikal[8].ToString());
                                else
                                    labelVP.Text = "";
                            } else {
                                labelZaliha2.Text = artikal[5].ToString();
                                labelVP.Text = "VP zal:" + artikal[8].ToString();
                            }

                            if (this.tip.Equals("MP"))
                                labelVP.Visible = true;
                            else
                                labelVP.Visible = false;
                            labelCena2.Text = artikal[6].ToString();
                            // SDI and Raf sit two positions later when jc is "D", because mass and
                            // J.C. take positions 9 and 10; SDI is shown with two decimals, e.g.
                            // "3.5" becomes "SDI:3.50".
                            if (tip.Equals("MP")) {
                                if (this.jc.Equals("D")) {
                                    this.labelSDI.Text = "SDI:" + string.Format("{0:0.00}", decimal.Parse(artikal[12].ToString()));
                                    labelRaf.Text = "Raf:" + artikal[13].ToString();
                                } else {
                                    this.labelSDI.Text = "SDI:" + string.Format("{0:0.00}", decimal.Parse(artikal[10].ToString()));
                                    labelRaf.Text = "Raf:" + artikal[11].ToString();
                                }
                            }

                            ArrayList Barkodovi = new ArrayList();
                            try {
                                comboBoxBarkodovi.Items.Clear();
                                // Barcodes come as one space-separated string at position 11 with
                                // jc "D", otherwise at position 9; Split always returns at least
                                // one element, so index 0 can be selected.
                                if (this.jc.Equals("D")) {
                                    String[] barkodovi = artikal[11].ToString().Split(' ');
                                    for (int i = 0; i < barkodovi.Length; i++)
                                        comboBoxBarkodovi.Items.Add(barkodovi[i]);
                                } else {
                                    String[] barkodovi = artikal[9].ToString().Split(' ');
                                    for (int i = 0; i < barkodovi.Length; i++)
                                        comboBoxBarkodovi.Items.Add(barkodovi[i]);
                                }
                                comboBoxBarkodovi.SelectedIndex = 0;
                            } catch (Exception errr) {
                                errr.ToString();
                            }

                            panelPodaci.Visible = true;
                            // Focusing the quantity box runs its GotFocus handler, which clears
                            // any previous quantity.
                            textBoxKolicina.Focus();
                            if (tip.Equals("VP")) {
                                // In VP mode a four-character value at position 12 is split into
                                // coordinates, e.g. "A12B" gives Red "A", Stub "12", Sprat "B";
                                // other lengths leave the boxes as they were.
                                if (artikal[12].ToString().Length == 4) {
                                    this.textBoxRed.Text = artikal[12].ToString().Substring(0, 1);
                                    this.textBoxStub.Text = artikal[12].ToString().Substring(1, 2);
                                    this.textBoxSprat.Text = artikal[12].ToString().Substring(3, 1);
                                }
                                // Focus is set after filling, because each TextChanged handler
                                // moves focus forward when its box is full.
                                this.textBoxRed.Focus();
                                this.textBoxRed.SelectAll();
                           }
                        }

                    } else {
                        // The search dialog receives this form, so a chosen code can be passed
                        // back through postaviSifruIzPretrage.
                        KontrolaPorucivanjePoNazivu forma = new KontrolaPorucivanjePoNazivu(deviceScreen, obj);
                        forma.frmKontrola = thisForm;
                        forma.ShowDialog();
                    }
                } else {
                    // Any other non-digit key is swallowed, so the barcode box only ever holds
                    // digits.
                    e.Handled = true;
                }
            }
        }
        // Metoda koja se poziva kada se iz pretrage izabere šifra
        public void postaviSifruIzPretrage(string sSifra) {

            // Called from the search dialog with the chosen code; the simulated Enter reaches the
            // focused control, and when that is the barcode box it runs the normal lookup in
            // textBoxBarkod_KeyPress.
            this.textBoxBarkod.Text = sSifra;
            OpenNETCF.Windows.Forms.SendKeys.Send("{ENTER}");

        }

        /// <summary>
        /// Clears all fields and switches focus to Barcode box.
        /// </summary>
        private void resetView() {
            labelSifArt2.Text = "";
            labelNaziv2.Text = "";
            labelJM2.Text = "";
            labelKP2.Text = "";
            labelTP2.Text = "";
            labelZaliha2.Text = "";
            labelCena2.Text = "";
            textBoxKolicina.Text = "";
            textBoxKolicina.ForeColor = System.Drawing.Color.Black;
            // Selecting the existing code instead of clearing it lets the next scan or keystroke
            // replace it in one go.
            textBoxBarkod.Select(0, textBoxBarkod.Text.Length);//ReSelect
            panelPodaci.Visible = false;
            textBoxBarkod.Focus();
        }

        /// <summary>
        /// Snima markicu ili na centralnu bazu ili u do tada utvrdjen fajl
        /// </summary>
        private void buttonMarkica_Click(object sender, EventArgs e) {
            // With "MarkiceOnLine" set to "N" the markica is stored on the device, to be sent
            // later; otherwise it goes straight to the central service.
            if (fn.getKeyValue("MarkiceOnLine").Equals("N")) {
                Tortara.Command.Markice setMarkica = new Tortara.Command.Markice();
                String TPSel = mpVpCombo.SelectedItem.ToString();
                String ObjSel = objekatComboBox.SelectedItem.ToString();
                try {
                    // The object code is passed only in MP mode; in VP mode an empty string is
                    // sent.
                    setMarkica.dodajMarkicu(TPSel, TPSel.Equals("MP") ? ObjSel.Substring(0, 2) : "", this.labelSifArt2.Text.Trim());
                    MessageBox.Show("Markica upisna na uređaj");
                } catch (Exception er) {
                    // A local write failure is only logged, and the view is still reset below.
                    fn.upisiLog("Neuspeo upis markice na uredjaj", er.ToString());
                }
            } else {
                String mar;
                try {
                    mar = service.setMarkica(fn.getDeviceID(),tip,obj,this.labelSifArt2.Text.Trim());
                } catch (Exception er) {
                    MessageBox.Show("Centralna baza nije dostupna:\n" + er.ToString(), "Greška");
                    return;
                }
                // The service returns "1" on success and an error text otherwise; on an error the
                // article stays on screen.
                if (!mar.Equals("1")) {
                    MessageBox.Show(mar, "Greška");
                    return;
                }
            }
            this.resetView();

        }

        private void buttonMarkica_KeyDown(object sender, KeyEventArgs e) {
            // Escape, F4 and Backspace on the markica button abandon the current article.
            if (((e.KeyCode == Keys.Escape || e.KeyCode == Keys.F4) || e.KeyCode == Keys.Back)) {
                resetView();
            }
        }

        private void textBoxKolicina_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // F1 or F2 in the quantity box sets the Raf for the shown article, the same as the RAF
            // button.
            if ((e.KeyCode == Keys.F1 | e.KeyCode == Keys.F2)) {
                postaviRaf();
            } else {
                Boolean escape = false;
                int duzina;
                duzina = textBoxKolicina.Text.Length;
                // Backspace resets the view only when the box is already empty, so it can still
                // delete digits while editing.
                if (duzina > 0)
                    escape = e.KeyCode == Keys.Escape || e.KeyCode == Keys.F4;
                else
                    escape = (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F4 || e.KeyCode == Keys.Back);

                if (escape) {
                    resetView();
                } else if (e.KeyCode == Keys.Enter) {
                    // "KOM" articles need a natural number, while other units accept any positive
                    // number.
                    var IsValid = (labelJM2.Text.Trim().Equals("KOM") && fn.IsNaturalNumber(this.textBoxKolicina.Text.ToString()))
                                          || (!labelJM2.Text.Trim().Equals("KOM") && fn.IsPositiveNumber(this.textBoxKolicina.Text.ToString()));

                    if (IsValid) {
                        // The box allows seven characters but only six are accepted, e.g.
                        // "1000000" is rejected and 999999 is the largest quantity.
                        if (this.textBoxKolicina.Text.ToString().Length > 6) {
                            this.fn.pustiError();
                            MessageBox.Show("Uneta kol.: " + this.textBoxKolicina.Text.ToString().Trim() + " " + this.labelJM2.Text + ",\n je prevelika !!! Može najviše 999999", "Obaveštenje 05",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                        } else {
                            decimal zaliha = Convert.ToDecimal(this.labelZaliha2.Text.ToString());
                            // With "KontrolaPoruMinus" set to "D" the stock check is skipped;
                            // otherwise the quantity must be above zero and at most the stock,
                            // e.g. stock 5 accepts 1 to 5 and rejects 6.
                            if(fn.getKeyValue("KontrolaPoruMinus") =="D"){
                                upisiZaMagacin();
                            }
                            else{

                                if ((zaliha > 0) && (Convert.ToDecimal(this.textBoxKolicina.Text.ToString()) > 0) &&
                                  (Convert.ToDecimal(this.textBoxKolicina.Text.ToString()) <= zaliha)) {
                                    upisiZaMagacin();
                                } else {
                                    MessageBox.Show("Uneta količina mora biti manja ili jednaka trenutnoj zalihi !", "Obaveštenje 06",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    textBoxKolicina.Select(0, textBoxKolicina.Text.Length);
                                }
                            }
                        }
                    } else {
                        // Invalid input is cleared rather than reported.
                        this.textBoxKolicina.Text = "";
                    }
                }
            }
        }

        private void upisiZaMagacin() {
            // With "IntTrebMarketOnLine" set to "N" the request is stored on the device; otherwise
            // it is sent to the central service, which answers "1" on success.
            if (fn.getKeyValue("IntTrebMarketOnLine").Equals("N")) {
                Tortara.Command.Popisi trebMag = new Tortara.Command.Popisi();
                trebMag.addMagacin(this.labelSifArt2.Text.Trim(), this.textBoxKolicina.Text, 1);
                String x = this.textBoxKolicina.Text;
                // Red text marks the quantity as recorded, for the case where focus moves to the
                // markica button and the article stays on screen.
                this.textBoxKolicina.ForeColor = System.Drawing.Color.Red;
                this.textBoxKolicina.Text = x;

                // After each recorded line the item count is checked, and a sound and message are
                // given whenever it is a multiple of 20, e.g. at 20 and 40.
                int brStavki = trebMag.brojStavki();
                if (brStavki % 20 == 0) {
                    this.fn.pustiAplauz();
                    MessageBox.Show("Ubacili ste 20 stavki u nalog magacinu", "Obaveštenje");
                }

                // With "KontrolaPoruMarkicaMag" set to "1" the operator is taken to the markica
                // button for the same article instead of starting a new lookup.
                if (fn.getKeyValue("KontrolaPoruMarkicaMag").Equals("1")) //ako je podesavanje markica za magacin setovano na 1 
                    this.buttonMarkica.Focus(); //tada prebaci focus na dugme za markice
                else
                    this.resetView();
            } else {
                String errx;
                try {
                    errx = service.setPredprInternoMagacin(this.labelSifArt2.Text.Trim(), this.textBoxKolicina.Text);
                } catch (Exception er) {
                    MessageBox.Show("Centralna baza nije dostupna:\n" + er.ToString(), "Greška");
                    return;
                }
                if (!errx.Equals("1")) {
                    MessageBox.Show(errx, "Greška");
                    return;
                } else if (fn.getKeyValue("KontrolaPoruMarkicaMag").Equals("1")) //ako je podesavanje markica za magacin setovano na 1 
                    this.buttonMarkica.Focus(); //tada prebaci focus na dugme za markice
                else
                    this.resetView();
            }
        }

        private void textBoxKolicina_GotFocus(object sender, System.EventArgs e) {
            // Clears the quantity every time the box gains focus, so a new article never inherits
            // the last quantity.
            this.textBoxKolicina.Text = "";
        }

        private void objekatComboBox_SelectedValueChanged(object sender, System.EventArgs e) {
            // SelectedItem is null while the list is being cleared and refilled, so obj is only
            // updated for a real selection.
            if (objekatComboBox.SelectedItem != null)
                obj = objekatComboBox.SelectedItem.ToString().Substring(0, 2);
        }

        /// <summary>
        /// U slučaju da ima nasnimljenih markica potrebno je da ih pošalje ili na centralnu bazu
        /// </summary>
        private void buttonZatvori_Click(object sender, EventArgs e) {
            Tortara.Command.Markice lista = new Tortara.Command.Markice();
            // Before closing, any markica entries still on the device are offered for sending
            // through the synchronisation screen.
            int brojStavki = lista.neposlateMarkice();

            if (brojStavki > 0) {
                DialogResult dr = MessageBox.Show("Imate nasnimljene markice na uređaju, želite da ih pošaljete ?", "Obaveštenje",
                                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes) {
                    Form newScreen = new Sinhronizacija(lice, operater, filijala, "Slanje Markica", 1);
                    newScreen.ShowDialog();
                }
            }
            // The form closes whether or not the markica entries were sent.
            this.Close();
        }

        private void KontrolaPorucivanje_Load(object sender, EventArgs e) {
            try {
                // Load runs after the constructor has chosen the mode, so in MP mode this may hide
                // panel1 again after Selected_Index showed it.
                jc = fn.getKeyValue("JedinicnaCena");
                if (mpVpCombo.SelectedIndex == 0) {
                    // Any value other than "D" is stored as "N", so later checks only need to
                    // compare with "D".
                    if (jc.Equals("D")) {
                        this.panel1.Visible = true;
                        jc = "D";
                    } else {
                        this.panel1.Visible = false;
                        jc = "N";
                    }
                } else {
                    // In VP mode jc keeps the raw configuration value.
                    this.panel1.Visible = false;
                    this.panelKoord.Visible = true;
                }
            } catch (Exception) {
                // If the configuration cannot be read, the mass panel is hidden and the non-"D"
                // result positions are used.
                this.panel1.Visible = false;
                jc = "N";
            }
            
        }

        private void buttonEsc_Click(object sender, EventArgs e) {
            this.resetView();
        }

        private void buttonAzuriraj_Click(object sender, EventArgs e) {
            // A comma is rejected outright and the last loaded mass is restored.
            if (!this.textBoxMasa.Text.Trim().Contains(",")) {//ukoliko je unet zarez u masi, onda nece raditi
                double masa = 0.0; string xml;
                try {
                    // Only a dot decimal is expected, e.g. "0.250" or "2.5" or "1"; a parse
                    // failure restores the last loaded mass and shows an example.
                    masa = double.Parse(this.textBoxMasa.Text.Trim());
                    try {
                        xml = service.setMasaJC(fn.getDeviceID(),this.tip, this.obj, this.labelSifArt2.Text.Trim(), masa.ToString(), this.comboBoxJC.SelectedItem.ToString());
                        // The reply must parse as a short; any non-numeric reply lands in the
                        // catch, which restores the mass and reports that nothing was updated.
                        short proba = short.Parse(xml);
                        MessageBox.Show("Podatak ažuriran");
                        this.resetView();
                    } catch (Exception) {
                        this.textBoxMasa.Text = def_masa;
                        MessageBox.Show("Podatak nije ažuriran");
                    }
                } catch (Exception) {
                    masa = def_masa.Equals("") ? 0.0 : double.Parse(def_masa);
                    this.textBoxMasa.Text = def_masa;
                    MessageBox.Show("Primer za masu: 0.250 ili 2.5 ili 1");
                }
            }
            else
                this.textBoxMasa.Text = def_masa;

        }

        private void textBoxMasa_GotFocus(object sender, EventArgs e) {
            // Selecting the whole mass lets a new value replace it without deleting first.
            this.textBoxMasa.Select(0, textBoxMasa.Text.Length);
        }

        private void buttonRaf_Click(object sender, EventArgs e) {
            postaviRaf();

        }
        private void postaviRaf() {
            try {
                // The Url is refreshed from configuration before each Raf update.
                service.Url = fn.getWSDL();
                String raf = fn.getKeyValue("Raf");
                // This local obj shadows the field and is read from the object combo each time.
                String obj = this.objekatComboBox.SelectedItem.ToString().Substring(0, 2);
                string xml = service.setRaf(obj, labelSifArt2.Text.Trim(), raf);
                short proba = short.Parse(xml);
                // The service returns a number as text; a value above zero counts as success and
                // clears the view, otherwise the reply is shown.
                if (proba > 0) {
                    this.resetView();
                } else {
                    MessageBox.Show("Raf nije postavljen za sifru: " + labelSifArt2.Text.Trim() + "\n" + xml,
                                                 "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            } catch (Exception er) {
                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + er.ToString(), "Obavešenje 84",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void textBoxRed_TextChanged(object sender, EventArgs e) {
            // Red, Stub and Sprat advance automatically once they reach their MaxLength of 1, 2
            // and 1 characters, ending on the button that saves the coordinates.
            if (this.textBoxRed.Text.Length == 1)
                this.textBoxStub.Focus();
        }

        private void textBoxStub_TextChanged(object sender, EventArgs e) {
            if (this.textBoxStub.Text.Length == 2)
                this.textBoxSprat.Focus();
        }

        private void textBoxSprat_TextChanged(object sender, EventArgs e) {
            if (this.textBoxSprat.Text.Length == 1)
                this.buttonKoord.Focus();
        }

        private void buttonKoord_Click(object sender, EventArgs e) {
            string xml;
            short proba;
            try {
                // PadLeft pads each part to its fixed width, e.g. Stub "5" is sent as " 5" and an
                // empty Red as " ".
                xml = service.setKoord(labelSifArt2.Text.Trim(), this.textBoxRed.Text.ToString().PadLeft(1, ' '), 
                    this.textBoxStub.Text.ToString().PadLeft(2, ' '), this.textBoxSprat.Text.ToString().PadLeft(1, ' '));
                proba = short.Parse(xml);
            } catch (Exception er) {
                MessageBox.Show("Upis podataka u centralnu bazu nije uspeo:\n " + er.ToString(), "Obavešenje 84",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // A reply above zero is success; zero or a negative number leaves the article on
            // screen and shows the reply.
            if (proba > 0) {
                this.resetView();
            } else {
                MessageBox.Show("Koordinata nije postavljena za sifru: " + labelSifArt2.Text.Trim() + "\n" + xml,
                                             "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void textBoxRed_GotFocus(object sender, EventArgs e) {
            // Selecting all text lets a value be overwritten in one keystroke, and with the
            // auto-advance above this lets the operator type straight across all three boxes.
            this.textBoxRed.SelectAll();
        }

        private void textBoxStub_GotFocus(object sender, EventArgs e) {
            this.textBoxStub.SelectAll();
        }

        private void textBoxSprat_GotFocus(object sender, EventArgs e) {
            this.textBoxSprat.SelectAll();
        }

        private void textBoxRed_KeyDown(object sender, KeyEventArgs e) {
            // Enter moves on in the same order as the auto-advance, so a short value can be
            // confirmed without filling the box.
            if (e.KeyCode == Keys.Enter)
                this.textBoxStub.Focus();
        }

        private void textBoxStub_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter)
                this.textBoxSprat.Focus();
        }

        private void textBoxSprat_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter)
                this.buttonKoord.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only managed components are released when disposing; the base form handles the rest.
            if (disposing) {
                if (components != null) {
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
        private void InitializeComponent() {
            this.labelSifra = new System.Windows.Forms.Label();
            this.textBoxBarkod = new System.Windows.Forms.TextBox();
            this.labelTip = new System.Windows.Forms.Label();
            this.mpVpCombo = new System.Windows.Forms.ComboBox();
            this.objekatComboBox = new System.Windows.Forms.ComboBox();
            this.panelPodaci = new System.Windows.Forms.Panel();
            this.panelKoord = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSprat = new System.Windows.Forms.TextBox();
            this.textBoxStub = new System.Windows.Forms.TextBox();
            this.buttonKoord = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxRed = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labelRaf = new System.Windows.Forms.Label();
            this.labelSDI = new System.Windows.Forms.Label();
            this.buttonRaf = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonAzuriraj = new System.Windows.Forms.Button();
            this.comboBoxJC = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMasa = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelVP = new System.Windows.Forms.Label();
            this.buttonEsc = new System.Windows.Forms.Button();
            this.textBoxKolicina = new System.Windows.Forms.TextBox();
            this.labelPoruci = new System.Windows.Forms.Label();
            this.buttonMarkica = new System.Windows.Forms.Button();
            this.comboBoxBarkodovi = new System.Windows.Forms.ComboBox();
            this.labelCena2 = new System.Windows.Forms.Label();
            this.labelZaliha2 = new System.Windows.Forms.Label();
            this.labelTP2 = new System.Windows.Forms.Label();
            this.labelKP2 = new System.Windows.Forms.Label();
            this.labelJM2 = new System.Windows.Forms.Label();
            this.labelNaziv2 = new System.Windows.Forms.Label();
            this.labelSifArt2 = new System.Windows.Forms.Label();
            this.labelCena = new System.Windows.Forms.Label();
            this.labelZaliha = new System.Windows.Forms.Label();
            this.labelBarkodovi = new System.Windows.Forms.Label();
            this.labelTP = new System.Windows.Forms.Label();
            this.labelKP = new System.Windows.Forms.Label();
            this.labelJM = new System.Windows.Forms.Label();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.labelSifArt = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.panelPodaci.SuspendLayout();
            this.panelKoord.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSifra
            // 
            this.labelSifra.Location = new System.Drawing.Point(3, 30);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(85, 20);
            this.labelSifra.Text = "Šifra/Barkod:";
            // 
            // textBoxBarkod
            // 
            this.textBoxBarkod.Location = new System.Drawing.Point(79, 28);
            this.textBoxBarkod.MaxLength = 13;
            this.textBoxBarkod.Name = "textBoxBarkod";
            this.textBoxBarkod.Size = new System.Drawing.Size(138, 21);
            this.textBoxBarkod.TabIndex = 2;
            this.textBoxBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBarkod_KeyPress);
            // 
            // labelTip
            // 
            this.labelTip.Location = new System.Drawing.Point(3, 7);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(50, 20);
            this.labelTip.Text = "MP/VP:";
            // 
            // mpVpCombo
            // 
            this.mpVpCombo.Location = new System.Drawing.Point(50, 4);
            this.mpVpCombo.Name = "mpVpCombo";
            this.mpVpCombo.Size = new System.Drawing.Size(48, 22);
            this.mpVpCombo.TabIndex = 0;
            this.mpVpCombo.SelectedIndexChanged += new System.EventHandler(this.Selected_Index);
            // 
            // objekatComboBox
            // 
            this.objekatComboBox.Location = new System.Drawing.Point(104, 4);
            this.objekatComboBox.Name = "objekatComboBox";
            this.objekatComboBox.Size = new System.Drawing.Size(113, 22);
            this.objekatComboBox.TabIndex = 1;
            this.objekatComboBox.SelectedValueChanged += new System.EventHandler(this.objekatComboBox_SelectedValueChanged);
            // 
            // panelPodaci
            // 
            this.panelPodaci.Controls.Add(this.panelKoord);
            this.panelPodaci.Controls.Add(this.labelRaf);
            this.panelPodaci.Controls.Add(this.labelSDI);
            this.panelPodaci.Controls.Add(this.buttonRaf);
            this.panelPodaci.Controls.Add(this.panel1);
            this.panelPodaci.Controls.Add(this.labelVP);
            this.panelPodaci.Controls.Add(this.buttonEsc);
            this.panelPodaci.Controls.Add(this.textBoxKolicina);
            this.panelPodaci.Controls.Add(this.labelPoruci);
            this.panelPodaci.Controls.Add(this.buttonMarkica);
            this.panelPodaci.Controls.Add(this.comboBoxBarkodovi);
            this.panelPodaci.Controls.Add(this.labelCena2);
            this.panelPodaci.Controls.Add(this.labelZaliha2);
            this.panelPodaci.Controls.Add(this.labelTP2);
            this.panelPodaci.Controls.Add(this.labelKP2);
            this.panelPodaci.Controls.Add(this.labelJM2);
            this.panelPodaci.Controls.Add(this.labelNaziv2);
            this.panelPodaci.Controls.Add(this.labelSifArt2);
            this.panelPodaci.Controls.Add(this.labelCena);
            this.panelPodaci.Controls.Add(this.labelZaliha);
            this.panelPodaci.Controls.Add(this.labelBarkodovi);
            this.panelPodaci.Controls.Add(this.labelTP);
            this.panelPodaci.Controls.Add(this.labelKP);
            this.panelPodaci.Controls.Add(this.labelJM);
            this.panelPodaci.Controls.Add(this.labelNaziv);
            this.panelPodaci.Controls.Add(this.labelSifArt);
            this.panelPodaci.Location = new System.Drawing.Point(0, 51);
            this.panelPodaci.Name = "panelPodaci";
            this.panelPodaci.Size = new System.Drawing.Size(220, 196);
            this.panelPodaci.Visible = false;
            // 
            // panelKoord
            // 
            this.panelKoord.Controls.Add(this.label5);
            this.panelKoord.Controls.Add(this.textBoxSprat);
            this.panelKoord.Controls.Add(this.textBoxStub);
            this.panelKoord.Controls.Add(this.buttonKoord);
            this.panelKoord.Controls.Add(this.label1);
            this.panelKoord.Controls.Add(this.textBoxRed);
            this.panelKoord.Controls.Add(this.label4);
            this.panelKoord.Location = new System.Drawing.Point(4, 107);
            this.panelKoord.Name = "panelKoord";
            this.panelKoord.Size = new System.Drawing.Size(212, 24);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(113, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 15);
            this.label5.Text = "Sprat";
            // 
            // textBoxSprat
            // 
            this.textBoxSprat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.textBoxSprat.Location = new System.Drawing.Point(149, 1);
            this.textBoxSprat.MaxLength = 1;
            this.textBoxSprat.Name = "textBoxSprat";
            this.textBoxSprat.Size = new System.Drawing.Size(23, 21);
            this.textBoxSprat.TabIndex = 46;
            this.textBoxSprat.TextChanged += new System.EventHandler(this.textBoxSprat_TextChanged);
            this.textBoxSprat.GotFocus += new System.EventHandler(this.textBoxSprat_GotFocus);
            this.textBoxSprat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSprat_KeyDown);
            // 
            // textBoxStub
            // 
            this.textBoxStub.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.textBoxStub.Location = new System.Drawing.Point(83, 1);
            this.textBoxStub.MaxLength = 2;
            this.textBoxStub.Name = "textBoxStub";
            this.textBoxStub.Size = new System.Drawing.Size(28, 21);
            this.textBoxStub.TabIndex = 44;
            this.textBoxStub.TextChanged += new System.EventHandler(this.textBoxStub_TextChanged);
            this.textBoxStub.GotFocus += new System.EventHandler(this.textBoxStub_GotFocus);
            this.textBoxStub.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxStub_KeyDown);
            // 
            // buttonKoord
            // 
            this.buttonKoord.Location = new System.Drawing.Point(178, 1);
            this.buttonKoord.Name = "buttonKoord";
            this.buttonKoord.Size = new System.Drawing.Size(32, 20);
            this.buttonKoord.TabIndex = 41;
            this.buttonKoord.Text = "Post.";
            this.buttonKoord.Click += new System.EventHandler(this.buttonKoord_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 20);
            this.label1.Text = "Red";
            // 
            // textBoxRed
            // 
            this.textBoxRed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.textBoxRed.Location = new System.Drawing.Point(30, 1);
            this.textBoxRed.MaxLength = 1;
            this.textBoxRed.Name = "textBoxRed";
            this.textBoxRed.Size = new System.Drawing.Size(23, 21);
            this.textBoxRed.TabIndex = 37;
            this.textBoxRed.TextChanged += new System.EventHandler(this.textBoxRed_TextChanged);
            this.textBoxRed.GotFocus += new System.EventHandler(this.textBoxRed_GotFocus);
            this.textBoxRed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxRed_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(54, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 18);
            this.label4.Text = "Stub";
            // 
            // labelRaf
            // 
            this.labelRaf.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelRaf.Location = new System.Drawing.Point(113, 3);
            this.labelRaf.Name = "labelRaf";
            this.labelRaf.Size = new System.Drawing.Size(69, 20);
            this.labelRaf.Text = "Raf:";
            this.labelRaf.Visible = false;
            // 
            // labelSDI
            // 
            this.labelSDI.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelSDI.ForeColor = System.Drawing.Color.Red;
            this.labelSDI.Location = new System.Drawing.Point(4, 172);
            this.labelSDI.Name = "labelSDI";
            this.labelSDI.Size = new System.Drawing.Size(75, 17);
            this.labelSDI.Text = "SDI:";
            // 
            // buttonRaf
            // 
            this.buttonRaf.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonRaf.Location = new System.Drawing.Point(184, 0);
            this.buttonRaf.Name = "buttonRaf";
            this.buttonRaf.Size = new System.Drawing.Size(36, 24);
            this.buttonRaf.TabIndex = 44;
            this.buttonRaf.Text = "RAF";
            this.buttonRaf.Visible = false;
            this.buttonRaf.Click += new System.EventHandler(this.buttonRaf_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonAzuriraj);
            this.panel1.Controls.Add(this.comboBoxJC);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxMasa);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(4, 123);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(212, 24);
            this.panel1.Visible = false;
            // 
            // buttonAzuriraj
            // 
            this.buttonAzuriraj.Location = new System.Drawing.Point(171, 1);
            this.buttonAzuriraj.Name = "buttonAzuriraj";
            this.buttonAzuriraj.Size = new System.Drawing.Size(39, 20);
            this.buttonAzuriraj.TabIndex = 41;
            this.buttonAzuriraj.Text = "Post.";
            this.buttonAzuriraj.Click += new System.EventHandler(this.buttonAzuriraj_Click);
            // 
            // comboBoxJC
            // 
            this.comboBoxJC.Items.Add("K");
            this.comboBoxJC.Items.Add("L");
            this.comboBoxJC.Items.Add("N");
            this.comboBoxJC.Location = new System.Drawing.Point(120, 1);
            this.comboBoxJC.Name = "comboBoxJC";
            this.comboBoxJC.Size = new System.Drawing.Size(48, 22);
            this.comboBoxJC.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 20);
            this.label2.Text = "Masa:";
            // 
            // textBoxMasa
            // 
            this.textBoxMasa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.textBoxMasa.Location = new System.Drawing.Point(46, 1);
            this.textBoxMasa.Name = "textBoxMasa";
            this.textBoxMasa.Size = new System.Drawing.Size(49, 21);
            this.textBoxMasa.TabIndex = 37;
            this.textBoxMasa.GotFocus += new System.EventHandler(this.textBoxMasa_GotFocus);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(97, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 20);
            this.label3.Text = "J.C.";
            // 
            // labelVP
            // 
            this.labelVP.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelVP.Location = new System.Drawing.Point(123, 103);
            this.labelVP.Name = "labelVP";
            this.labelVP.Size = new System.Drawing.Size(94, 18);
            // 
            // buttonEsc
            // 
            this.buttonEsc.BackColor = System.Drawing.Color.Red;
            this.buttonEsc.ForeColor = System.Drawing.Color.White;
            this.buttonEsc.Location = new System.Drawing.Point(124, 149);
            this.buttonEsc.Name = "buttonEsc";
            this.buttonEsc.Size = new System.Drawing.Size(38, 20);
            this.buttonEsc.TabIndex = 17;
            this.buttonEsc.Text = "ESC";
            this.buttonEsc.Click += new System.EventHandler(this.buttonEsc_Click);
            // 
            // textBoxKolicina
            // 
            this.textBoxKolicina.Location = new System.Drawing.Point(163, 171);
            this.textBoxKolicina.MaxLength = 7;
            this.textBoxKolicina.Name = "textBoxKolicina";
            this.textBoxKolicina.Size = new System.Drawing.Size(54, 21);
            this.textBoxKolicina.TabIndex = 0;
            this.textBoxKolicina.GotFocus += new System.EventHandler(this.textBoxKolicina_GotFocus);
            this.textBoxKolicina.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxKolicina_KeyDown);
            // 
            // labelPoruci
            // 
            this.labelPoruci.Location = new System.Drawing.Point(78, 172);
            this.labelPoruci.Name = "labelPoruci";
            this.labelPoruci.Size = new System.Drawing.Size(84, 20);
            this.labelPoruci.Text = "Trebuj iz mag:";
            // 
            // buttonMarkica
            // 
            this.buttonMarkica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonMarkica.Location = new System.Drawing.Point(163, 149);
            this.buttonMarkica.Name = "buttonMarkica";
            this.buttonMarkica.Size = new System.Drawing.Size(54, 20);
            this.buttonMarkica.TabIndex = 1;
            this.buttonMarkica.Text = "Markica";
            this.buttonMarkica.Click += new System.EventHandler(this.buttonMarkica_Click);
            this.buttonMarkica.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonMarkica_KeyDown);
            // 
            // comboBoxBarkodovi
            // 
            this.comboBoxBarkodovi.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxBarkodovi.Location = new System.Drawing.Point(51, 77);
            this.comboBoxBarkodovi.Name = "comboBoxBarkodovi";
            this.comboBoxBarkodovi.Size = new System.Drawing.Size(140, 24);
            this.comboBoxBarkodovi.TabIndex = 0;
            this.comboBoxBarkodovi.TabStop = false;
            // 
            // labelCena2
            // 
            this.labelCena2.BackColor = System.Drawing.Color.White;
            this.labelCena2.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.labelCena2.ForeColor = System.Drawing.Color.Red;
            this.labelCena2.Location = new System.Drawing.Point(39, 146);
            this.labelCena2.Name = "labelCena2";
            this.labelCena2.Size = new System.Drawing.Size(82, 23);
            this.labelCena2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelZaliha2
            // 
            this.labelZaliha2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelZaliha2.Location = new System.Drawing.Point(50, 103);
            this.labelZaliha2.Name = "labelZaliha2";
            this.labelZaliha2.Size = new System.Drawing.Size(66, 18);
            // 
            // labelTP2
            // 
            this.labelTP2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelTP2.Location = new System.Drawing.Point(179, 58);
            this.labelTP2.Name = "labelTP2";
            this.labelTP2.Size = new System.Drawing.Size(35, 20);
            // 
            // labelKP2
            // 
            this.labelKP2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelKP2.Location = new System.Drawing.Point(119, 58);
            this.labelKP2.Name = "labelKP2";
            this.labelKP2.Size = new System.Drawing.Size(35, 20);
            // 
            // labelJM2
            // 
            this.labelJM2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelJM2.Location = new System.Drawing.Point(51, 58);
            this.labelJM2.Name = "labelJM2";
            this.labelJM2.Size = new System.Drawing.Size(40, 20);
            // 
            // labelNaziv2
            // 
            this.labelNaziv2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelNaziv2.Location = new System.Drawing.Point(51, 23);
            this.labelNaziv2.Name = "labelNaziv2";
            this.labelNaziv2.Size = new System.Drawing.Size(164, 35);
            // 
            // labelSifArt2
            // 
            this.labelSifArt2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelSifArt2.Location = new System.Drawing.Point(51, 3);
            this.labelSifArt2.Name = "labelSifArt2";
            this.labelSifArt2.Size = new System.Drawing.Size(60, 20);
            // 
            // labelCena
            // 
            this.labelCena.Location = new System.Drawing.Point(3, 150);
            this.labelCena.Name = "labelCena";
            this.labelCena.Size = new System.Drawing.Size(42, 17);
            this.labelCena.Text = "Cena:";
            // 
            // labelZaliha
            // 
            this.labelZaliha.Location = new System.Drawing.Point(3, 104);
            this.labelZaliha.Name = "labelZaliha";
            this.labelZaliha.Size = new System.Drawing.Size(22, 18);
            this.labelZaliha.Text = "Zl:";
            // 
            // labelBarkodovi
            // 
            this.labelBarkodovi.Location = new System.Drawing.Point(3, 80);
            this.labelBarkodovi.Name = "labelBarkodovi";
            this.labelBarkodovi.Size = new System.Drawing.Size(48, 20);
            this.labelBarkodovi.Text = "Barkod:";
            // 
            // labelTP
            // 
            this.labelTP.Location = new System.Drawing.Point(153, 58);
            this.labelTP.Name = "labelTP";
            this.labelTP.Size = new System.Drawing.Size(25, 20);
            this.labelTP.Text = "TP:";
            // 
            // labelKP
            // 
            this.labelKP.Location = new System.Drawing.Point(94, 58);
            this.labelKP.Name = "labelKP";
            this.labelKP.Size = new System.Drawing.Size(25, 20);
            this.labelKP.Text = "KP:";
            // 
            // labelJM
            // 
            this.labelJM.Location = new System.Drawing.Point(3, 58);
            this.labelJM.Name = "labelJM";
            this.labelJM.Size = new System.Drawing.Size(25, 20);
            this.labelJM.Text = "JM:";
            // 
            // labelNaziv
            // 
            this.labelNaziv.Location = new System.Drawing.Point(3, 23);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(76, 20);
            this.labelNaziv.Text = "Naziv:";
            // 
            // labelSifArt
            // 
            this.labelSifArt.Location = new System.Drawing.Point(3, 3);
            this.labelSifArt.Name = "labelSifArt";
            this.labelSifArt.Size = new System.Drawing.Size(43, 20);
            this.labelSifArt.Text = "Šifra:";
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(148, 249);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(69, 17);
            this.buttonZatvori.TabIndex = 5;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // KontrolaPorucivanje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.panelPodaci);
            this.Controls.Add(this.objekatComboBox);
            this.Controls.Add(this.mpVpCombo);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.textBoxBarkod);
            this.Controls.Add(this.labelSifra);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KontrolaPorucivanje";
            this.Text = "Kontrola artikala i poručivanje";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.KontrolaPorucivanje_Load);
            this.panelPodaci.ResumeLayout(false);
            this.panelKoord.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
