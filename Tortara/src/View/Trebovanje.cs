/*
 * Runs one field order on a handheld device, from choosing a customer to closing and sending the
 * order. postavi reloads any order still open in the local store into tableUGridu. That table
 * feeds dataGrid1 and is the shared state that the entry handlers, sumirajTotale and
 * buttonZatvaranje_Click all read by column position. A barcode lookup leaves its result in dt and
 * prepares a new row in dr; the quantity handler completes that row, inserts it and saves it
 * through upisiStavku. Balance and account-card downloads run on worker threads and reach controls
 * only through Invoke. The review tab lists earlier orders and changes their send state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Tortara.Command;
using System.Data;
using System.Threading;
using System.Diagnostics;
using Tortara.View;
using Tortara.Code;
using Tortara.TortaraReference;

namespace Tortara.View
{
    /// <summary>
    /// Order-entry form with four tabs: header (customer), item entry, closing totals and review of
    /// earlier orders. Tabs 1 and 2 stay locked until a customer is set; that state is kept in
    /// unos.
    /// </summary>
    public class Trebovanje : Form
    {
        /// <summary>
        /// Branch value taken from the constructor. It is passed unchanged to the pickers, to the
        /// store write in upisiStavku and to the synchronization dialogs.
        /// </summary>
        private String filijala = "";
        /// <summary>
        /// Customer phone, shown after the name in setView. It comes from item 6 of the selector
        /// result or item 7 of the open-order record.
        /// </summary>
        private string telefon = "";
        private string deviceScreen = string.Empty;
        /// <summary>
        /// Passed unchanged to the pickers, the store write, the synchronization dialogs and the
        /// debtors query in preuzmiKarticu.
        /// </summary>
        private string lice;
        /// <summary>
        /// Shown in labelOperater and written into the log line when an order closes.
        /// </summary>
        private String operater;
        private double saldo = 0.00;
        /// <summary>
        /// Synced balance string of the customer. setView shows it in comboBoxValuta and colours
        /// labelKupVal by its first character, so it must not be empty when setView runs.
        /// </summary>
        private String kup = string.Empty;
        private String prljav = string.Empty;
        /// <summary>
        /// An empty sifK means no customer is chosen, and postavi then resets the header. These
        /// three fields are public, and postaviZaglavlje can set them without updating the view.
        /// </summary>
        public String sifK = string.Empty;
        public String nazK = string.Empty;
        public string pibK = string.Empty;
        /// <summary>
        /// Status text handed from a worker thread to updateStatus, which copies it into
        /// textBoxNBSStatus on the UI thread. preuzmiKarticu also compares it with "Nema podataka"
        /// to decide whether to stop early.
        /// </summary>
        private string Message = string.Empty;
        /// <summary>
        /// 0 while no customer is chosen and 1 after setView. tabControl1_SelectedIndexChanged
        /// reads it to block the entry and closing tabs.
        /// </summary>
        private int unos = 0;
        /// <summary>
        /// True while codes picked in RobaSelektor are still queued. Each reset of the entry boxes
        /// then pulls the next code, and provrtiSifre sets it back to false once the queue is
        /// empty.
        /// </summary>
        private bool multiselekt = false;
        /// <summary>
        /// Item count shown as "St:" on the entry tab and in labelSumaStavki, and written into the
        /// close log.
        /// </summary>
        private int brStavki = 0;
        private int rb = 0;
        private string rabat = "";
        private string valuta = "";
        /// <summary>
        /// Transport pack and piece pack of the last scanned item, taken from lookup columns 6 and
        /// 11. transPak is also written into column 5 of the new row.
        /// </summary>
        private string transPak = string.Empty;
        private string komPak = string.Empty;
        /// <summary>
        /// Gross order total from the last sumirajTotale run. buttonZatvaranje_Click sends it and
        /// writes it to the log.
        /// </summary>
        public double suma = 0.00;
        public double stopa = 0;
        /// <summary>
        /// VAT amounts and bases for the 20% and 10% groups. sumirajTotale rebuilds them from zero
        /// on each call.
        /// </summary>
        public double pdv20 = 0.00;
        public double pdv10 = 0.00;
        public double osn20 = 0;
        public double osn10 = 0;
        public double rab20 = 0;
        public double rab10 = 0;
        private double dob = 0.00;
        /// <summary>
        /// Debit and credit totals of the account card. They are reset before each card table is
        /// built, and their difference goes to the card dialog.
        /// </summary>
        private double sumd = 0.0;
        private double sump = 0.0;
        /// <summary>
        /// Balance taken from item 2 of the debtors reply and passed, formatted, to the card
        /// dialog.
        /// </summary>
        private double uValutiK = 0.00;
        /// <summary>
        /// Rows of the open order. Columns are read by position everywhere: 0 code, 1 name, 2
        /// quantity, 3 price, 4 tariff, 5 transport pack, 6 discount %, 7 payment days, 8 pack
        /// size.
        /// </summary>
        public DataTable tableUGridu; 
        /// <summary>
        /// Customer terms for the scanned item. The quantity handler and upisiStavku read them
        /// again, so a lookup must fill this before a quantity is confirmed.
        /// </summary>
        private ArrayList valutaRabat;
        /// <summary>
        /// Row being built for the scanned item. NewRow creates it outside the table, and it joins
        /// tableUGridu only when a valid quantity is confirmed with Enter.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Result of the last barcode lookup. Row 0 is read again by the quantity handler,
        /// upisiStavku and the stock refresh, so it has to stay in place between the scan and the
        /// confirmation.
        /// </summary>
        DataTable dt;
        Artikli nadjiArt = new Artikli();
        TerenskoTrebovanje terenskoTrebovanje = new TerenskoTrebovanje();
        /// <summary>
        /// Set only when RobaSelektor mode "1" opens the picker. provrtiSifre reads its
        /// selectedSifra queue, so multi-select depends on this instance.
        /// </summary>
        RobaSelektor robaSelektor;
        Komitenti km;
        Funkcije fn = new Funkcije();
        /// <summary>
        /// Shared web-service proxy. Each caller sets its Url from getWSDL before use, and
        /// preuzmiKarticu replaces the whole instance.
        /// </summary>
        TortaraService tortaraService = new TortaraService();
        /// <summary>
        /// Stays "D" unless the AutoSlanje setting says otherwise. Only "N" stops automatic sending
        /// after closing.
        /// </summary>
        private string key = "D";

        /// <summary>
        /// Designer container that owns inputPanel1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelOperater;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button buttonNadjiKupca;
        private System.Windows.Forms.Label labelObjekat;
        private System.Windows.Forms.Label labelKupac;
        private System.Windows.Forms.Label labelNazivKupca;
        private System.Windows.Forms.Label labelSifraKupca;
        private System.Windows.Forms.Label labelKolicina;
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.Label labelArtikal;
        private System.Windows.Forms.Label labelNazivArt;
        private System.Windows.Forms.TextBox textBoxKolicina;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label labelTab3;
        private System.Windows.Forms.Button buttonZatvaranje;
        private System.Windows.Forms.Label labelStavki;
        /// <summary>
        /// On-screen keyboard. It is enabled while the note box has focus, and for the quantity box
        /// only when BezTastature is "D".
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelUkupno;
        private System.Windows.Forms.Label labelPDV8;
        private System.Windows.Forms.Label labelOsn8;
        private System.Windows.Forms.Label labelPDV20;
        private System.Windows.Forms.Label labelOsn20;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonPonistiTrebovanje;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGrid dataGrid2;
        public System.Windows.Forms.TextBox textBoxBarkod;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Label labelKupVal;
        private System.Windows.Forms.TextBox textBoxNBSStatus;
        private System.Windows.Forms.Button buttonProveraNBS;
        private System.Windows.Forms.Label labelTPKPVred;
        private System.Windows.Forms.Label labelTP;
        private System.Windows.Forms.Button buttonValuta;
        private System.Windows.Forms.Label labelZaliha;
        private System.Windows.Forms.Button buttonOsveziZalihu;
        private System.Windows.Forms.Label labelRabatTitle;
        private System.Windows.Forms.Label labelUkRabat;
        private System.Windows.Forms.Label labelRabatTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxKes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonTrebovanjeIzadji;
        public System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Button buttonESC;
        private System.Windows.Forms.Label labelValTitle;
        private System.Windows.Forms.Label labelValuta;
        private System.Windows.Forms.Label labelPoruka;
        public System.Windows.Forms.TextBox textBoxPorukaSistema;
        private System.Windows.Forms.Label labelNap;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2Zbir;
        private System.Windows.Forms.Label label2Valuta;
        private System.Windows.Forms.Label label2KP;
        private System.Windows.Forms.Label label2TP;
        private System.Windows.Forms.Label label2Rabat;
        private System.Windows.Forms.Label label2Cena;
        private System.Windows.Forms.Button buttonWebSite;
        private System.Windows.Forms.ComboBox comboBoxValuta;
        private System.Windows.Forms.Button buttonObrisi;
        private System.Windows.Forms.Button buttonIzmeni;
        public System.Windows.Forms.ComboBox comboBoxObjekat;
        public System.Windows.Forms.TextBox textBoxNapomena;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.NumericUpDown numericRabat;
        private System.Windows.Forms.Button buttonObrisiSve;
        private System.Windows.Forms.Button buttonOsvezi;
        private System.Windows.Forms.Label labelSumaStavki;
        private System.Windows.Forms.Button buttonDemarkiraj;
        private System.Windows.Forms.Button buttonKartica;
        private System.Windows.Forms.Button buttonMarkiraj;

        /// <summary>
        /// deviceScreen must have at least three characters, because postavi and the review tab
        /// read its first three as the screen width.
        /// </summary>
        public Trebovanje(String lice_, String user, String fil,string deviceScreen)
        {
            // All controls must exist before the tab captions, the operator label and postavi
            // touch them.
            InitializeComponent();
            // The captions set here replace the placeholder captions from the designer.
            tabPage1.Text = "Zaglavlje";
            tabPage2.Text = "Unos";
            tabPage3.Text = "Zatvaranje";
            tabPage4.Text = "Pregled";
            operater = user;
            filijala = fil;
            lice = lice_;
            this.deviceScreen = deviceScreen;
            labelOperater.Text = "Operater: " + operater;
            // Runs last, because postavi needs deviceScreen and the operator already stored to
            // size the grid and build the header.
            postavi();
        }

        /// <summary>
        /// Reloads any order still open in the local store, restyles the grid and shows the header
        /// either for that order's customer or as empty. It also runs again after every successful
        /// close.
        /// </summary>
        public void postavi()
        {
            // A new Komitenti on each call. setView and the customer button read selector results
            // through it.
            km = new Komitenti();
            System.Drawing.Font tabelFont = new Font("Tahoma", 7, FontStyle.Regular);
            dataGrid1.Font = tabelFont;
            dataGrid1.PreferredRowHeight = 4;
            // getTrebovanje has to run before the table style is added. It renames the columns and
            // sets TableName "Roba", which the style maps to. When no order is open it returns
            // whatever tableUGridu already holds.
            dataGrid1.DataSource = getTrebovanje();
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            tableStyle.MappingName = "Roba";
            // Clearing first leaves exactly one style for "Roba", so the name lookups below find a
            // single set of column styles.
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(tableStyle);
            // Only the first three characters choose the column widths. Width 0 hides a column but
            // keeps it in the table, so sumirajTotale and the row detail can still read it by
            // index.
            if (deviceScreen.Substring(0, 3).Equals("480"))
            {
                // Example: on a 480 screen the four visible columns take 70 + 180 + 50 + 70 = 370
                // pixels.
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 70;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 180;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 50;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 70;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Tarifa"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["R"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["V"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["KP"].Width = 0;
            }
            else if (deviceScreen.Substring(0, 3).Equals("320"))
            {
                // Example: on a 320 screen the visible columns take 48 + 110 + 30 + 50 = 238
                // pixels.
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 48;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 110;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 30;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 50;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Tarifa"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["R"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["V"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["KP"].Width = 0;
            }
            else if (deviceScreen.Substring(0, 3).Equals("240"))
            {
                // Example: on a 240 screen the visible columns take 35 + 80 + 30 + 40 = 185
                // pixels.
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 35;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 80;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 30;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 40;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Tarifa"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["R"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["V"].Width = 0;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["KP"].Width = 0;
            }
            // The count is refreshed before the view is chosen, so "St:" is correct even when the
            // header is reset.
            brojStavkiTrebovanja();
            // sifK is filled by getTrebovanje when an open order exists, so reopening the form
            // goes straight back to that customer.
            if (sifK.Equals(string.Empty) || sifK.Equals(null))
            {
                resetView();
            }
            else
            {
                setView();
            }
        }

        private void buttonNadjiKupca_Click(object sender, EventArgs e)
        {
            // The customer chosen in the dialog is not read from kupSel. After the dialog closes,
            // the result is fetched through nadjiKupcaZaTrebovanje.
            KupacSelektor kupSel = new KupacSelektor(filijala, operater, lice,deviceScreen,"Kupac","");
            kupSel.ShowDialog();
            try
            {
                // A usable result needs at least seven items. Index 4 is kept in prljav, index 5
                // is the system message and index 6 is the phone.
                ArrayList aListaK = km.nadjiKupcaZaTrebovanje();
                if (aListaK.Count > 6)
                {
                    // Items 0 to 3 are code, name, PIB and synced balance. kup has to be
                    // non-empty, because setView reads its first character.
                    sifK = aListaK[0].ToString();
                    nazK = aListaK[1].ToString();
                    pibK = aListaK[2].ToString();
                    kup = aListaK[3].ToString();
                    // Balance fields are cleared for the new customer. They are not read from the
                    // selector result.
                    dob = 0;
                    saldo = 0;
                    prljav = aListaK[4].ToString();
                    telefon = aListaK[6].ToString();
                    textBoxPorukaSistema.Text = aListaK[5].ToString();
                    // Shows the customer block and sets unos to 1, which opens the entry and
                    // closing tabs.
                    setView();
                }
                else
                {
                    // Cancelling the selector or getting a short result clears the header and
                    // relocks the entry tabs.
                    resetView();
                }

            }
            catch (Exception exc)
            {
                // Only the log records the failure. The header stays as it was before the click.
                fn.upisiLog("TerenskoTrebovanje podaci od KupacSelektor: ", exc.ToString());
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no customer, the entry and closing tabs bounce back to the header. setView is
            // rerun only when a customer code already exists.
            if (unos == 0 && (tabControl1.SelectedIndex == 1 || tabControl1.SelectedIndex == 2))
            {
                // Setting SelectedIndex raises this handler again with index 0, which matches none
                // of the branches, so the bounce does not recurse.
                tabControl1.SelectedIndex = 0;
                if (sifK != "")
                {
                    // Redrawing the header means the user sees the customer block whenever a
                    // blocked tab is tried.
                    setView();
                }
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                try
                {
                    // Manual discount is allowed only when MozeRabat is "D". A missing or
                    // unreadable setting leaves the discount disabled.
                    if (fn.getKeyValue("MozeRabat").Equals("D"))
                        numericRabat.Enabled = true;
                    else
                        numericRabat.Enabled = false;
                }
                catch (Exception exc)
                {
                    fn.upisiLog("Numeric rabat u trebovanju ", "Neuspelo ocitavanje parametara");
                    numericRabat.Enabled = false;
                }
                // The count is refreshed before any picker opens, so "St:" matches the table on
                // arrival.
                brojStavkiTrebovanja();
                // Scanning can start at once, because the barcode box gets the focus on each
                // visit.
                textBoxBarkod.Focus();
                // The mode is read on each visit, so a changed setting applies the next time the
                // tab is opened.
                string robaSelekt = fn.getKeyValue("RobaSelektor");
                // With RobaSelektor set to "2", entering the tab opens the picker at once. The
                // count is refreshed afterwards because the picker adds rows through this form.
                if (robaSelekt.Equals("2"))
                {
                    Form robaSelektor2 = new RobaSelektor2(this, deviceScreen, filijala, lice,sifK, nazK);
                    robaSelektor2.ShowDialog();
                    brojStavkiTrebovanja();
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                // Totals are recomputed on every visit to the closing tab. buttonZatvaranje relies
                // on this for suma and the bases.
                brojStavkiTrebovanja();
                sumirajTotale();
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                TerenskoTrebovanje tt = new TerenskoTrebovanje();
                // Built fresh from svaTrebovanja on each visit. Columns 0 to 5 are renamed below,
                // and columns 4 and 5 are later read as the sent marker and the cash flag.
                DataTable dt9 = tt.svaTrebovanja();
                string tempD = "";
                // Column 2 holds a date string in one of two layouts. With a '-' it takes
                // characters 8–9 and then 5–6; otherwise it takes 3–4 and then 0–1. Either way it
                // keeps two two-character parts joined by a dot, and shorter strings throw.
                for (int j = 0; j < dt9.Rows.Count; j++)
                {
                    if (dt9.Rows[j][2].ToString().Contains("-"))
                    {
                        tempD = dt9.Rows[j][2].ToString();
                        dt9.Rows[j][2] = tempD.Substring(8, 2) + "." + tempD.Substring(5, 2);
                    }
                    else
                    {
                        tempD = dt9.Rows[j][2].ToString();
                        dt9.Rows[j][2] = tempD.Substring(3, 2) + "." + tempD.Substring(0, 2);
                    }
                }
                // The renames must come before the table style is added, because the column widths
                // below are looked up by these names.
                dt9.Columns[0].ColumnName = "Br.Treb.";
                dt9.Columns[1].ColumnName = "Kupac";
                dt9.Columns[2].ColumnName = "Datum";
                dt9.Columns[3].ColumnName = "Iznos";
                dt9.Columns[4].ColumnName = "Posl.";
                dt9.Columns[5].ColumnName = "Keš";
                dt9.TableName = "Trebovanja";
                // A small bold font lets six columns fit on narrow screens.
                System.Drawing.Font tabelFont = new Font("Tahoma", 5, FontStyle.Bold);
                dataGrid2.Font = tabelFont;
                dataGrid2.PreferredRowHeight = 4;
                // Binding happens after the dates are rewritten, so the grid shows the short
                // day.month form.
                dataGrid2.DataSource = dt9;
                DataGridTableStyle tableStyle = new DataGridTableStyle();
                tableStyle.MappingName = "Trebovanja";
                dataGrid2.TableStyles.Clear();
                dataGrid2.TableStyles.Add(tableStyle);
                // Anything other than 320 or 240, including 480, gets the widest layout.
                if (deviceScreen.Substring(0, 3).Equals("320") == false && deviceScreen.Substring(0, 3).Equals("240") == false)
                {
                    // Example: the widest layout takes 60 + 150 + 65 + 75 + 40 + 30 = 420 pixels,
                    // wider than the grid, so the grid scrolls sideways.
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Br.Treb."].Width = 60;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Kupac"].Width = 150;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Datum"].Width = 65;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Iznos"].Width = 75;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Posl."].Width = 40;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Keš"].Width = 30;
                }
                else if (deviceScreen.Substring(0, 3).Equals("320"))
                {
                    // Example: the 320 layout takes 50 + 150 + 65 + 75 + 40 + 30 = 410 pixels.
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Br.Treb."].Width = 50;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Kupac"].Width = 150;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Datum"].Width = 65;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Iznos"].Width = 75;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Posl."].Width = 40;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Keš"].Width = 30;
                }
                else if (deviceScreen.Substring(0, 3).Equals("240"))
                {
                    // Example: the 240 layout takes 50 + 150 + 60 + 65 + 40 + 10 = 375 pixels,
                    // with the cash column nearly hidden.
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Br.Treb."].Width = 50;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Kupac"].Width = 150;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Datum"].Width = 60;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Iznos"].Width = 65;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Posl."].Width = 40;
                    dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Keš"].Width = 10;
                }
            }
        }

        /// <summary>
        /// Rebuilds VAT bases, discounts and VAT for the whole order from tableUGridu. It also
        /// clears the cash checkbox, so cash payment has to be ticked again after each
        /// recalculation.
        /// </summary>
        public void sumirajTotale() {
            checkBoxKes.Checked = false;
            // Every total starts from zero, so repeated calls give the same result for the same
            // table.
            pdv20 = 0.00; osn20 = 0.00; pdv10 = 0.00; osn10 = 0.00; suma = 0.00; rab20 = 0.00; rab10 = 0.00;
            // Column 2 is quantity, 3 is price, 4 is tariff and 6 is discount percent. A quantity
            // or price that does not parse throws out of the method and leaves the labels
            // unchanged.
            for (int i = 0; i < tableUGridu.Rows.Count; i++)
            {
                // Tariff code "67" puts the row in the 20% group. Every other code, including an
                // empty one, falls into the 10% group.
                if (tableUGridu.Rows[i][4].ToString() == "67")
                {
                    // stopa only records the group of the row being processed. It is overwritten
                    // on each row.
                    stopa = 1.2;
                    // The base is quantity × price before discount. Example: 2 × 100 adds 200 to
                    // osn20.
                    osn20 = osn20 + Double.Parse(tableUGridu.Rows[i][2].ToString()) * Double.Parse(tableUGridu.Rows[i][3].ToString());
                    try
                    {
                        // If the discount column cannot be parsed, the row's discount is simply
                        // left out and the row counts as undiscounted.
                        rab20 += Double.Parse(tableUGridu.Rows[i][2].ToString()) * (Double.Parse(tableUGridu.Rows[i][3].ToString()) * (Double.Parse(tableUGridu.Rows[i][6].ToString()) / 100));
                    }
                    catch (Exception exc) { }
                    // Recomputed from the running totals on each row, so the last pass leaves 20%
                    // of (base − discount). Example: rows of 2×100 at 10% and 1×50 at 0% give
                    // osn20 250, rab20 20, pdv20 46.
                    pdv20 = (osn20-rab20) * 0.2;
                }
                else
                {
                    // Example: a 10% row of 4 × 25 at 0% discount gives osn10 100, rab10 0 and
                    // pdv10 10.
                    stopa = 1.1;
                    // Overwritten at the end of this branch by the computation from the running
                    // totals, so this per-row addition does not reach the final value.
                    pdv10 = pdv10 + Double.Parse(tableUGridu.Rows[i][2].ToString()) * Double.Parse(tableUGridu.Rows[i][3].ToString()) * 0.1;
                    // The 10% base grows the same way as the 20% base, from quantity × price
                    // before discount.
                    osn10 = osn10 + Double.Parse(tableUGridu.Rows[i][2].ToString()) * Double.Parse(tableUGridu.Rows[i][3].ToString());
                    try
                    {
                        rab10 += Double.Parse(tableUGridu.Rows[i][2].ToString()) * (Double.Parse(tableUGridu.Rows[i][3].ToString()) * (Double.Parse(tableUGridu.Rows[i][6].ToString()) / 100));
                    }
                    catch (Exception exc) { }
                    // Because this uses the running totals, the final pdv10 is 10% of the whole
                    // group's net base.
                    pdv10 = (osn10-rab10) * 0.1;
                }
            }
            // Gross total is the net base plus VAT for both groups. The example above with no 10%
            // rows gives 250 − 20 + 46 = 276.
            suma = osn20 - rab20 + pdv20 + osn10 - rab10 + pdv10;
            // The labels show bases net of discount, while buttonZatvaranje_Click sends the bases
            // gross, with the discount passed separately.
            labelOsn20.Text = String.Format("{0:N}", (osn20 - rab20));
            labelOsn8.Text = String.Format("{0:N}", (osn10 - rab10));
            labelPDV20.Text = String.Format("{0:N}", pdv20);
            labelPDV8.Text = String.Format("{0:N}", pdv10);
            // Shown discount is the unrounded sum. buttonZatvaranje sends the same value rounded
            // to two decimals.
            labelRabatTotal.Text = String.Format("{0:N}", (rab20 + rab10));
            // {0:N} formats with group separators and two decimals.
            labelUkupno.Text = String.Format("{0:N}", suma) + " dinara";
            // brStavki comes from the last brojStavkiTrebovanja call, which the closing tab makes
            // just before this.
            labelSumaStavki.Text = "Br. stavki: [" + brStavki+ "] ";
        }

        private DataTable getTrebovanje()
        {
            // Each call works on a fresh store object.
            TerenskoTrebovanje tt = new TerenskoTrebovanje();
            ArrayList aListaK = new ArrayList();
            // An open order found in the local store decides the customer. With none, sifK keeps
            // its previous value.
            if (tt.nadjiZapocetDokument() != null)
            {
                // nadjiZapocetDokument is called twice: once for the null check and once for the
                // data.
                aListaK = tt.nadjiZapocetDokument();
                if (aListaK.Count > 0)
                {
                    // This record's layout differs from the selector result. Here the phone is
                    // item 7, prljav is item 5 and the system message is item 6.
                    sifK = aListaK[0].ToString();
                    telefon = aListaK[7].ToString();
                    nazK = aListaK[1].ToString().Trim();

                    // A 9-character PIB is kept as is. A 13-character one (after trimming) keeps
                    // characters 4–12. Any other length is kept untouched.
                    if (aListaK[2].ToString().Length == 9)
                        pibK = aListaK[2].ToString();
                    else
                        if (aListaK[2].ToString().Trim().Length == 13)
                        {
                            pibK = aListaK[2].ToString().Substring(4, 9);
                        }
                        else
                        {
                            pibK = aListaK[2].ToString();
                        }
                    // kup must be non-empty here as well, because postavi goes on to setView,
                    // which reads its first character.
                    kup = aListaK[3].ToString();
                    prljav = aListaK[5].ToString();
                    textBoxPorukaSistema.Text = aListaK[6].ToString();
                }
                // Row status "1" loads the items of the order still open.
                TerenskoTrebovanje tt1 = new TerenskoTrebovanje();
                tableUGridu = tt1.stavkeTrebovanja("1");
                // The count is refreshed as soon as the items are loaded.
                brojStavkiTrebovanja();
                try
                {
                    // Renamed to the names that the table style and the column widths in postavi
                    // look up. "Roba" must match that style's MappingName.
                    tableUGridu.Columns[0].ColumnName = "Šifra";
                    tableUGridu.Columns[1].ColumnName = "Naziv";
                    tableUGridu.Columns[2].ColumnName = "Kol";
                    tableUGridu.Columns[3].ColumnName = "Cena";
                    tableUGridu.Columns[4].ColumnName = "Tarifa";
                    tableUGridu.Columns[5].ColumnName = "TP";
                    tableUGridu.Columns[6].ColumnName = "R";
                    tableUGridu.Columns[7].ColumnName = "V";
                    tableUGridu.Columns[8].ColumnName = "KP";
                    tableUGridu.TableName = "Roba";
                }
                catch (Exception exc)
                {
                    // An exception here stops the renames that follow, but the table is still
                    // returned and bound.
                    MessageBox.Show("Postavka naziva kolona: \n" + exc.ToString(), "Obaveštenje 86", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            // The same table instance backs dataGrid1, so row inserts and deletes elsewhere show
            // in the grid without rebinding.
            return tableUGridu;
        }

        /// <summary>
        /// Hides the customer block and clears the customer fields. Setting unos to 0 relocks the
        /// entry and closing tabs.
        /// </summary>
        public void resetView()
        {
            // Hides the same controls that setView shows, apart from buttonZatvori, which setView
            // hides and nothing here shows again.
            labelKupac.Visible = false;
            labelSifraKupca.Visible = false;
            labelNazivKupca.Visible = false;
            labelObjekat.Visible = false;
            comboBoxObjekat.Visible = false;

            textBoxNapomena.Visible = false;
            labelNap.Visible = false;
            labelPoruka.Visible = false;
            textBoxPorukaSistema.Visible = false;
            labelKupVal.Visible = false;
            comboBoxValuta.Visible = false;
            buttonProveraNBS.Visible = false;
            buttonOsvezi.Visible = false;
            buttonWebSite.Visible = false;
            textBoxNBSStatus.Visible = false;
            buttonValuta.Visible = false;
            buttonKartica.Visible = false;
            unos = 0;
            sifK = "";
            nazK = "";
            pibK = "";
            textBoxNapomena.Text = "";
            // Emptying the objects combo means the next setView starts from a clean list.
            comboBoxObjekat.Items.Clear();
            textBoxPorukaSistema.Text = "";
        }

        /// <summary>
        /// Shows the customer block for sifK and fills the objects combo. It requires kup to be
        /// non-empty, because its first character is read.
        /// </summary>
        private void setView()
        {
            // Until preuzmiPodVal replaces it with one entry per term, the combo holds a single
            // synced-balance entry.
            comboBoxValuta.Items.Clear();
            comboBoxValuta.Items.Add("Sinhro: " + kup);
            comboBoxValuta.SelectedIndex = 0;
            // The sign of the synced balance picks the colour: leading '-' is green, leading '0'
            // is black and anything else is red.
            if (kup.Substring(0, 1).Equals("-"))
                labelKupVal.ForeColor = System.Drawing.Color.Green;
            else
                if (kup.Substring(0, 1).Equals("0"))
                    labelKupVal.ForeColor = System.Drawing.Color.Black;
                else
                    labelKupVal.ForeColor = System.Drawing.Color.Red;

            labelKupac.Visible = true;
            labelSifraKupca.Visible = true;
            labelNazivKupca.Visible = true;
            labelObjekat.Visible = true;
            comboBoxObjekat.Visible = true;
            textBoxNapomena.Visible = true;
            labelNap.Visible = true;
            labelPoruka.Visible = true;
            textBoxPorukaSistema.Visible = true;
            labelKupVal.Visible = true;
            comboBoxValuta.Visible = true;
            buttonProveraNBS.Visible = true;
            buttonOsvezi.Visible = true;
            buttonWebSite.Visible = true;
            textBoxNBSStatus.Visible = true;
            buttonValuta.Visible = true;
            buttonKartica.Visible = true;
            // Once a customer is shown, buttonZatvori stays hidden.
            buttonZatvori.Visible = false;
            textBoxNBSStatus.Text = "";
            // From here on the entry and closing tabs can be opened.
            unos = 1;
            MPObjekt mpo = new MPObjekt();
            // MPO returns a flat list, which is copied before being read in pairs.
            ArrayList lista = new ArrayList(mpo.MPO(sifK));
            // The code and PIB share one label, and the name and phone share the next.
            labelSifraKupca.Text = sifK + " / PIB: " + pibK;
            labelNazivKupca.Text = nazK.Trim() + " / " + telefon;
            comboBoxObjekat.Items.Clear();
            // MPO returns code and name in pairs. An odd count would fail on the last item.
            for (int i = 0; i < lista.Count; i += 2)
            {
                // Example: items "001" and "Main" give the entry "001: Main", from which
                // buttonZatvaranje_Click later takes "001".
                comboBoxObjekat.Items.Add(lista[i].ToString() + ": " + lista[i + 1].ToString());
            }
            // The "000" placeholder keeps SelectedIndex 0 valid. buttonZatvaranje reads the first
            // three characters of the chosen item as the object code.
            if (lista.Count == 0)
            {
                comboBoxObjekat.Items.Add("000");
            }
            // An item always exists here, either a real object or the placeholder, so index 0 is
            // valid.
            comboBoxObjekat.SelectedIndex = 0;
            try {
                // The message is read again from the latest selector result and overwrites the
                // text getTrebovanje set. Any failure keeps the earlier text.
                ArrayList aListaK = km.nadjiKupcaZaTrebovanje();
                textBoxPorukaSistema.Text = aListaK[5].ToString();
            } catch (Exception) { }
        }

        /// <summary>
        /// Abandons the item being entered. In multi-select it loads the next queued code.
        /// </summary>
        private void resetujUnos()
        {
            // Puts the entry tab back into barcode-waiting state, with the quantity box and stock
            // button off and the barcode box on.
            textBoxBarkod.Text = "";
            labelNazivArt.Text = "";
            labelZaliha.Text = "Zl:";
            textBoxKolicina.Text = "";
            // The quantity box opens again only after the next successful lookup.
            textBoxKolicina.Enabled = false;
            buttonOsveziZalihu.Enabled = false;
            textBoxBarkod.Enabled = true;
            labelTPKPVred.Text = "";
            numericRabat.Text = "";
            labelValuta.Text = "";
            textBoxBarkod.Focus();
            if (multiselekt)
            {
                // In multi-select the next queued code goes straight into the emptied box.
                provrtiSifre();
            }
        }

        private void textBoxBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Set for any character outside '0' to '9'. Enter and ESC are handled among those
            // characters.
            bool neValidan = false;
            // Backspace (8) passes through unchanged.
            if(e.KeyChar == 8)return;
            // Digits are typed normally. ESC clears the entry, Enter looks up the code and every
            // other key is swallowed.
            if (e.KeyChar < '0' | e.KeyChar > '9') 
                    neValidan = true;
            // Digits fall through with e.Handled left false, so the text box accepts them.
            if (neValidan)
            {
                if (e.KeyChar == 27)//ESC
                {
                    resetujUnos();
                }
                else if (e.KeyChar != '\r')//Enter
                {
                    e.Handled = true;
                }
                else
                {
                    // Scanners and typing can leave spaces around the code, so it is trimmed
                    // before use.
                    String barkod_ = textBoxBarkod.Text.Trim();
                    
                    // An empty box opens a picker instead of running a lookup.
                    if (barkod_.Length > 0)
                    {
                        try
                        {
                            dt = new DataTable();
                            // Lookup columns read below: 0 code, 1 name, 2 unit, 3 price, 4 passed
                            // to the store, 5 tariff, 6 transport pack, 7 stock, 8 to 10 passed to
                            // artikalValutaRabat, 11 piece pack.
                            dt = nadjiArt.nadjiPoBarkodu(barkod_);

                            // Unknown code: focus stays and the text is selected, up to the box's
                            // 13-character MaxLength, so the next scan overwrites it.
                            if (dt.Rows.Count < 1) { textBoxBarkod.Focus(); textBoxBarkod.Select(0, 13); }
                            else
                            {
                                // brojStavke keeps the index of the existing row for the re-entry
                                // path.
                                bool nadjiArtikal = false;
                                int brojStavke = 0;
                                // Uses the last matching row. A code already in the order is taken
                                // out and put back into the entry boxes for re-entry, rather than
                                // being added twice.
                                for (int i = 0; i < tableUGridu.Rows.Count; i++)
                                {
                                    // Codes are compared as strings, so the lookup code and the
                                    // table code must match exactly.
                                    if (dt.Rows[0][0].ToString() == tableUGridu.Rows[i][0].ToString())
                                    {
                                        nadjiArtikal = true;
                                        brojStavke = i;
                                    }
                                }
                                if (nadjiArtikal == false)
                                {
                                    // The new row is only prepared here. It reaches the table
                                    // after a valid quantity and Enter in textBoxKolicina.
                                    dr = tableUGridu.NewRow();
                                    // Name and price come from the lookup and are stored as text.
                                    dr[0] = dt.Rows[0][0].ToString();
                                    dr[1] = dt.Rows[0][1].ToString();
                                    // Placeholder quantity until the quantity is confirmed.
                                    dr[2] = 0;
                                    dr[3] = dt.Rows[0][3].ToString();
                                    // Both pack values are kept in fields, because the quantity
                                    // handler writes them into the row.
                                    transPak = dt.Rows[0][6].ToString();
                                    komPak = dt.Rows[0][11].ToString();

                                    String artikal = "";
                                    // Example: name "Cake", unit "KOM" and price "120" display
                                    // "Cake / KOM / 120 din".
                                    artikal = dr[1].ToString().Trim() + " / " + dt.Rows[0][2].ToString() + " / " + dr[3].ToString() + " din";
                                    // The stock is shown as the lookup returns it.
                                    // buttonOsveziZalihu can fetch a fresh value.
                                    labelZaliha.Text = "Zl:" + dt.Rows[0][7].ToString();
                                    labelNazivArt.Text = artikal.Trim();
                                    // Only the quantity box is open now. ESC, buttonESC or Enter
                                    // with a valid quantity reopen the barcode box.
                                    textBoxBarkod.Enabled = false;
                                    textBoxKolicina.Enabled = true;
                                    buttonOsveziZalihu.Enabled = true;
                                    buttonOsveziZalihu.Enabled = true;
                                    // Pack values arrive with a four-character tail, which is cut
                                    // off for display. Values shorter than that fall back to the
                                    // raw strings in the catch.
                                    if (dt.Rows[0][2].ToString().Equals("KOM"))
                                    {
                                        try
                                        {
                                            // Example: "240000" and "120000" lose four characters
                                            // each and display "24/12".
                                            labelTPKPVred.Text = transPak.Substring(0, transPak.Length - 4) + "/" + komPak.Substring(0, komPak.Length - 4);
                                        }
                                        catch (Exception exk)
                                        {
                                            labelTPKPVred.Text = transPak + "/" + komPak;
                                        }
                                    }
                                    else
                                    {
                                        // Example: "00000" is cut to "0", which displays as "1gr".
                                        try
                                        {
                                            // For non-KOM units, a pack of "0" is shown as "1gr".
                                            labelTPKPVred.Text = (transPak.Substring(0, transPak.Length - 4).Equals("0") ? "1gr" : transPak.Substring(0, transPak.Length - 4)) + "/" + (komPak.Substring(0, komPak.Length - 4).Equals("0") ? "1gr" : komPak.Substring(0, komPak.Length - 4));
                                        }
                                        catch (Exception exk)
                                        {
                                            labelTPKPVred.Text = transPak + "/" + komPak;
                                        }
                                    }
                                    // The customer-specific terms: item [0] is the payment days
                                    // and item [1] the discount %. Empty values become 0.
                                    valutaRabat = fn.artikalValutaRabat(sifK, dt.Rows[0][0].ToString(), dt.Rows[0][8].ToString(), dt.Rows[0][9].ToString(), dt.Rows[0][10].ToString());
                                    labelValuta.Text = (valutaRabat[0].ToString() == "" ? "0" : valutaRabat[0].ToString());
                                    // Text that does not parse, or a value above numericRabat's
                                    // Maximum of 10000, throws here and ends in the catch below.
                                    numericRabat.Value = (valutaRabat[1].ToString() == "" ? 0 : decimal.Parse(valutaRabat[1].ToString()));
                                    // The cursor moves to the quantity box so the user can type at
                                    // once.
                                    textBoxKolicina.Focus();
                                    if (this.textBoxKolicina.Text.Length > 0)
                                    {
                                        // Any text left in the quantity box is selected, so typing
                                        // replaces it.
                                        textBoxKolicina.Select(0, 10);
                                    }
                                }
                                else
                                {
                                    // The existing row's quantity, name and pack go to
                                    // obrisiStavkuTrebovanja, which removes the row from the store
                                    // and the table before refilling the boxes.
                                    obrisiStavkuTrebovanja(dt.Rows[0][0].ToString(), tableUGridu.Rows[brojStavke][2].ToString(), tableUGridu.Rows[brojStavke][1].ToString(), brojStavke, tableUGridu.Rows[brojStavke][5].ToString());
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            // A failed lookup leaves dt empty, so the item's values are logged only when it has a row.
                            fn.upisiLog("Neuspelo selektovanje stavke: ", sifK + " / " + (dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() + " / " + dt.Rows[0][8].ToString() + " / " + dt.Rows[0][9].ToString() + " / " + dt.Rows[0][10].ToString() + " / " : "") + exc.ToString());
                            // After the message the entry is reset, so a partly prepared dr is
                            // abandoned.
                            MessageBox.Show("Neuspelo selektovanje stavke. Pokušajte ponovo ", "Obaveštenje 87", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            resetujUnos();
                        }
                    }
                    else
                    {
                        // Any value other than "1", including an unexpected one, opens
                        // RobaSelektor2.
                        string robaSelekt = fn.getKeyValue("RobaSelektor");
                        if (robaSelekt.Equals("1"))
                        {
                            // Multi-select uses this picker. Its selectedSifra list becomes the
                            // queue that provrtiSifre reads.
                            robaSelektor = new RobaSelektor(deviceScreen, "ro_kol");
                            robaSelektor.ShowDialog();
                            // Multi-select starts only when the user picked at least one code.
                            if (robaSelektor.selectedSifra.Count > 0)
                            {
                                multiselekt = true;
                                // The first code goes into the barcode box, and the user confirms
                                // it with Enter.
                                provrtiSifre();
                            }
                        }
                        else
                        {
                            // This picker gets the form itself and adds rows through it, so only
                            // the count is refreshed afterwards.
                            Form robaSelektor2 = new RobaSelektor2(this, deviceScreen, filijala, lice, sifK, nazK);
                            robaSelektor2.ShowDialog();
                            brojStavkiTrebovanja();
                        }
                    }
                }
            }
        }

        private void textBoxKolicina_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter and ESC act here. Other keys reach the box normally.
            if (e.KeyChar == '\r')
            {
                // KOM units take only natural numbers. Other units take any positive number.
                if ((dt.Rows[0][2].ToString().Trim().Equals("KOM") && fn.IsNaturalNumber(textBoxKolicina.Text)) || (!(dt.Rows[0][2].ToString().Trim().Equals("KOM")) && fn.IsPositiveNumber(textBoxKolicina.Text)))
                {
                    // More than six characters is rejected, which keeps the quantity at 999999 or
                    // less. The box allows seven so this message can be reached.
                    if (textBoxKolicina.Text.Length > 6)
                    {
                        // A failure in pustiError is ignored, so the message still appears.
                        try
                        {
                            fn.pustiError();
                        }
                        catch (Exception e1) { };
                        // The prepared row is kept, so the user can correct the quantity and press
                        // Enter again.
                        MessageBox.Show("Uneta kol.: " + textBoxKolicina.Text.Trim() + ",\n je prevelika!!! Može najviše 999999.", "Obaveštenje 16", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // Values from the scanned item are copied into the prepared row by column
                        // position. See tableUGridu.
                        dr[2] = textBoxKolicina.Text;
                        // Column 4 is the tariff from lookup column 5. sumirajTotale checks it for
                        // "67".
                        dr[4] = dt.Rows[0][5].ToString();
                        dr[5] = transPak;
                        // The discount is read from the spin box, so a manual change made before
                        // Enter overrides the customer term.
                        dr[6] = numericRabat.Value;
                        // Payment days come from the customer terms fetched when the item was
                        // scanned.
                        dr[7] = valutaRabat[0].ToString();
                        // Column 8 is the piece pack, read again from the lookup.
                        dr[8] = dt.Rows[0][11].ToString();

                        // New items go on top. upisiStavku runs after the in-memory insert, so a
                        // failed save still leaves the row in the grid.
                        tableUGridu.Rows.InsertAt(dr, 0);
                        rb++;
                        brStavki += 1;
                        brojStavkiTrebovanja();
                        // The store write uses dr, dt and valutaRabat, so it must run before the
                        // next scan replaces them.
                        upisiStavku();

                        // The boxes are put back to barcode-waiting state, as in resetujUnos.
                        textBoxKolicina.Enabled = false;
                        buttonOsveziZalihu.Enabled = false;
                        textBoxKolicina.Text = "";
                        labelNazivArt.Text = "";
                        labelZaliha.Text = "Zl:";
                        textBoxBarkod.Enabled = true;
                        textBoxBarkod.Text = "";
                        labelTPKPVred.Text = "";
                        numericRabat.Value = 0;
                        labelValuta.Text = "";
                        // Scanning can go on at once, with the focus back on the barcode box.
                        textBoxBarkod.Focus();
                        // In multi-select, the next queued code is put into the barcode box. The
                        // user still confirms it with Enter.
                        if (multiselekt)
                        {
                            provrtiSifre();
                        }
                    }
                }
                else
                {
                    // An invalid quantity keeps the item and selects the text for retyping.
                    this.textBoxKolicina.Select(0, 10);
                }
            }
            else if (e.KeyChar == 27)//ESC
            {
                resetujUnos();
            }
        }

        /// <summary>
        /// Takes the next code from the RobaSelektor queue. It ends multi-select once the queue is
        /// empty.
        /// </summary>
        private void provrtiSifre()
        {
            if (robaSelektor.selectedSifra.Count > 0)
            {
                // Codes come off the front of the queue, so they arrive in the order they were
                // picked.
                textBoxBarkod.Text = robaSelektor.selectedSifra[0].ToString();
                robaSelektor.selectedSifra.RemoveAt(0);
                // TrimToSize shrinks the list's capacity after each removal.
                robaSelektor.selectedSifra.TrimToSize();
            }
            else
            {
                // Reached when the queue is empty, so later resets no longer pull codes.
                multiselekt = false;
            }
        }

        /// <summary>
        /// Enter on a grid row takes that item out of the order and into the entry boxes for
        /// editing.
        /// </summary>
        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The grid row number is passed as the table index, so grid order and table order
                // must stay the same.
                int row = dataGrid1.CurrentCell.RowNumber;
                // The cells are read inside the try, so an empty grid ends in the message below.
                try
                {
                    // The grid indexer reads by row and column. Column 5 is the transport pack.
                    string sifra = dataGrid1[row, 0].ToString();
                    string naziv = dataGrid1[row, 1].ToString();
                    string kol = dataGrid1[row, 2].ToString();
                    string cena = dataGrid1[row, 3].ToString();
                    string tp = dataGrid1[row, 5].ToString();
                    // The price is read but not passed on. Deletion works by code and quantity.
                    obrisiStavkuTrebovanja(sifra, kol, naziv, row, tp);
                }
                catch (Exception exs)
                {
                    // An empty grid or a missing cell ends here.
                    exs.ToString();
                    MessageBox.Show("Nema stavki za selektovanje!", "Obaveštenje 88", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    textBoxBarkod.Focus();
                }
            }
        }

        private void dataGrid1_DoubleClick(object sender, EventArgs e)
        {            
            // CurrentCell is read before the try, and the rest matches Enter in
            // dataGrid1_KeyPress.
            int row = dataGrid1.CurrentCell.RowNumber;
            try
            {
                // The same column reads as in dataGrid1_KeyPress, because both paths end in
                // obrisiStavkuTrebovanja.
                string sifra = dataGrid1[row, 0].ToString();
                string naziv = dataGrid1[row, 1].ToString();
                string kol = dataGrid1[row, 2].ToString();
                string cena = dataGrid1[row, 3].ToString();
                string tp = dataGrid1[row, 5].ToString();
                obrisiStavkuTrebovanja(sifra, kol, naziv, row, tp);
            }
            catch (Exception exs)
            {
                exs.ToString();
                MessageBox.Show("Nema stavki za selektovanje!", "Obaveštenje 88", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                textBoxBarkod.Focus();
            }
        }

        /// <summary>
        /// Shows row details in panel2. Errors, for example on an empty grid, are ignored and the
        /// panel stays hidden.
        /// </summary>
        private void dataGrid1_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading CurrentCell on an empty grid throws, and that is caught at the end.
                int row = dataGrid1.CurrentCell.RowNumber;
                // Price and discount are shown as stored in the table.
                label2Cena.Text = "Cena: " + dataGrid1[row, 3].ToString();
                label2Rabat.Text = "Rab: " + dataGrid1[row, 6].ToString() + "%";
                try
                {
                    // The inner try covers pack values shorter than four characters. Those fall
                    // back to the raw text.
                    label2TP.Text = "TP: " + (dataGrid1[row, 5].ToString().Substring(0, dataGrid1[row, 5].ToString().Length - 4).Equals("0") ? "1gr" : dataGrid1[row, 5].ToString().Substring(0, dataGrid1[row, 5].ToString().Length - 4));
                    label2KP.Text = "KP: " + (dataGrid1[row, 8].ToString().Substring(0, dataGrid1[row, 8].ToString().Length - 4).Equals("0") ? "1gr" : dataGrid1[row, 8].ToString().Substring(0, dataGrid1[row, 8].ToString().Length - 4));
                }
                catch (Exception ges) 
                {
                    label2TP.Text = "TP: " + dataGrid1[row, 5].ToString();
                    label2KP.Text = "KP: " + dataGrid1[row, 8].ToString();
                }
                // Line total after discount. Example: 3 × 200 at 10% gives 540.
                double d = (Double.Parse(dataGrid1[row, 2].ToString()) * Double.Parse(dataGrid1[row, 3].ToString()) * ((100 - Double.Parse(dataGrid1[row, 6].ToString())) / 100));
                // Column 7 holds the payment days.
                label2Valuta.Text = "Valuta: " + dataGrid1[row, 7].ToString() + " dana";
                label2Zbir.Text = "Zbir: " + String.Format("{0:N}", d);
                // The panel closes again when the grid loses focus.
                panel2.Visible = true;
            }
            catch (Exception ex)
            {
                ex.ToString();               
            }
        }

        /// <summary>
        /// Saves the row prepared in dr to the local store, using the barcode lookup still held in
        /// dt and the current discount and payment days.
        /// </summary>
        public void upisiStavku()
        {
            string aktiv = "";
            try
            {
                // Arguments in order: lookup column 4, code, quantity, price, tariff from lookup
                // column 5, branch, lice, discount and payment days.
                aktiv = terenskoTrebovanje.dodajTrebovanjeStavku(dt.Rows[0][4].ToString(), dr[0].ToString(), dr[2].ToString(), dr[3].ToString(), dt.Rows[0][5].ToString(), filijala, lice, numericRabat.Value.ToString(), valutaRabat[0].ToString());
            }
            catch (Exception err)
            {
                fn.upisiLog("Neuspelo dodavanje stavke u bazu: ", err.ToString());
                MessageBox.Show("Neuspelo dodavanje stavke u bazu: " + err.ToString(), "Obaveštenje 89", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        
        /// <summary>
        /// The row is removed from the table only after the store confirms with "1". Its code and
        /// quantity are then placed back for re-entry.
        /// </summary>
        private void obrisiStavkuTrebovanja(String sifra, String kol, String naziv, int red, string tp)
        {
            TerenskoTrebovanje tt = new TerenskoTrebovanje();
            // The store deletes the item by code and quantity.
            String resp = tt.obrisiStavkuTrebovanja(sifra, kol);

            if (resp == "1")
            {
                // Delete only marks the row. AcceptChanges removes it.
                tableUGridu.Rows[red].Delete();
                // AcceptChanges makes the deleted row disappear from the table, so later indexes
                // and counts no longer include it.
                tableUGridu.AcceptChanges();
                // The boxes are filled as if the item had just been scanned, but the quantity box
                // stays off. Enter in the barcode box runs a fresh lookup.
                textBoxBarkod.Text = sifra;
                textBoxBarkod.Enabled = true;
                textBoxKolicina.Enabled = false;
                buttonOsveziZalihu.Enabled = false;
                labelNazivArt.Text = naziv.Trim();
                labelZaliha.Text = "Zl:";
                // The old quantity is kept in the box for the user to reuse.
                textBoxKolicina.Text = kol;
                labelTPKPVred.Text = "";
                textBoxBarkod.Focus();
                textBoxBarkod.Select(0, 13);
                // The decrement is immediately overridden by brojStavkiTrebovanja, which counts
                // the rows.
                brStavki = brStavki - 1;
                brojStavkiTrebovanja();
            }
            else
            {
                MessageBox.Show("Neuspelo brisanje stavke trebovanja:\n" + resp, "Obavešenje 90", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void buttonZatvaranje_Click(object sender, EventArgs e)
        {
            // An order with no items cannot be closed. The attempt is logged.
            if (tableUGridu.Rows.Count > 0)
            {
                // A new store object is used for the close.
                TerenskoTrebovanje tt = new TerenskoTrebovanje();
                // The object code is the first three characters of the chosen combo item, either a
                // real object or "000".
                string objekat = comboBoxObjekat.SelectedItem.ToString().Substring(0, 3);
                // suma and the bases come from the last sumirajTotale run on this tab. The base is
                // sent before discount, and the discount is rounded to two decimals.
                String resp = tt.zatvoriTrebovanje("2", "1", objekat, suma, (osn20 + osn10), textBoxNapomena.Text.ToString(), checkBoxKes.Checked, Math.Round(rab20 + rab10, 2));

                // Only "1" counts as success. Any other reply is shown to the user as it came.
                if (resp == "1")
                {
                    try
                    {
                        // The log line is built from the same totals that were just sent.
                        fn.upisiLog("Trebovanje za kupca: " + sifK + " " + nazK.Trim() + " iznos: " + String.Format("{0:N}", suma) + " osnovica: " + String.Format("{0:N}", osn20 + osn10) + " rabat: "+String.Format("{0:N}", rab20 + rab10), " Stavki: " + brStavki + " Lice: " + operater);
                    }
                    catch (Exception exc) { }
                    // The success message is shown first, then the header is reset.
                    MessageBox.Show("Trebovanje uspešno zatvoreno", "Obavešenje 91", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // resetView empties sifK before postavi runs, so the header stays empty unless
                    // the store still reports an open order.
                    resetView();
                    try
                    {
                        // A missing AutoSlanje setting counts as "D", so sending still happens.
                        key = fn.getKeyValue("AutoSlanje");
                    }
                    catch (Exception exc)
                    {
                        // Failure to read the setting is logged, and sending proceeds.
                        fn.upisiLog("Pronadji kljuc: AutoSlanje", exc.ToString());
                        key = "D";
                    }
                    if (!(key.Equals("N")))
                    {
                        // The synchronization dialog blocks until sending ends.
                        Form sinhroniz = new Sinhronizacija(lice, operater, filijala, "Slanje Terenskog trebovanja", 1);
                        sinhroniz.ShowDialog();
                    }
                    // Reloads the now-empty state and returns to the header tab.
                    postavi();                    
                    // Set after postavi so the user lands on the header, ready for the next
                    // customer.
                    tabControl1.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show("Zatvaranje trebovanja nije uspelo:\n" + resp, "Obavešenje 92", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                // The closing tab stays selected, and the user returns to entry by hand.
                MessageBox.Show("Nemate istrebovane stavke.\nVratite se na unos.", "Obavešenje 93", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                fn.upisiLog("Terensko trebovanje: ", "Pokusano zatvaranje praznog trebovanja");
            }
        }

        
        private void Trebovanje_Closed(object sender, EventArgs e)
        {
            
        }

        private void textBoxNapomena_GotFocus(object sender, EventArgs e)
        {
            // The on-screen keyboard is shown only while the note is being typed.
            inputPanel1.Enabled = true;
        }

        private void textBoxNapomena_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        /// <summary>
        /// Deletes the open order and closes the form only when the store confirms with "1".
        /// </summary>
        private void buttonPonistiTrebovanje_Click(object sender, EventArgs e)
        {
            // The default button is Yes, so a single confirmation deletes the open order.
            DialogResult result = MessageBox.Show("Da li ste sigurni ?", "Brisanje aktvinog trebovanja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                TerenskoTrebovanje tt = new TerenskoTrebovanje();
                // The whole open order, items included, is removed from the store.
                String resp = tt.obrisiZapocetoTrebovanje();
                if (resp == "1")
                {
                    MessageBox.Show("Trebovanje poništeno", "Obaveštenje 94", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    fn.upisiLog("Terensko trebovanje: ", "Ponisteno trebovanje");
                    // The form closes after success, so no reset of the view is needed.
                    this.Close();
                }
                else
                {
                    // On failure the form stays open with the order intact.
                    MessageBox.Show("Trebovanje nije poništeno", "Obaveštenje 95", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Sets the customer fields without touching the view or unos. setView has to run for the
        /// header to show them.
        /// </summary>
        public void postaviZaglavlje(String sif, String naz, String pib)
        {
            sifK = sif;
            nazK = naz;
            pibK = pib;
        }

        private void dataGrid2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The first four columns are number, customer, date and amount. Status "2" is
                // passed every time.
                int row = dataGrid2.CurrentCell.RowNumber;
                izborTrebovanjaZaPrikaz(dataGrid2[row, 0].ToString(), dataGrid2[row, 1].ToString(), dataGrid2[row, 2].ToString(), dataGrid2[row, 3].ToString(), deviceScreen, "2");
            }
        }

        private void dataGrid2_DoubleClick(object sender, EventArgs e)
        {
            // Double-click uses the same path as Enter.
            int row = dataGrid2.CurrentCell.RowNumber;
            izborTrebovanjaZaPrikaz(dataGrid2[row, 0].ToString(), dataGrid2[row, 1].ToString(), dataGrid2[row, 2].ToString(), dataGrid2[row, 3].ToString(), deviceScreen, "2");
        }

        private void izborTrebovanjaZaPrikaz(String brojTreb, String kupacTreb, String datumTreb, String iznosTreb, string devScreen, string statusTreb)
        {
            // The detail form blocks until it is closed.
            Form trebSt = new TrebovanjeStavke(brojTreb, kupacTreb, datumTreb, iznosTreb, devScreen, statusTreb);
            trebSt.ShowDialog();
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the customer's blockade history through the web service. The button stays
        /// disabled if the call fails.
        /// </summary>
        private void buttonProveraNBS_Click(object sender, EventArgs e)
        {
            buttonProveraNBS.Enabled = false;
            // The service address is refreshed before each check.
            tortaraService.Url = fn.getWSDL();
            System.Drawing.Font tabelFont = new Font("Tahoma", 8, FontStyle.Bold);
            textBoxNBSStatus.Font = tabelFont;
            String PIB = string.Empty;
            ArrayList aListaNBS = new ArrayList();
            // A PIB longer than nine characters has its leading zeros stripped. Shorter ones are
            // treated as invalid.
            if (pibK.Trim().Length > 9)
            {
                // Example: "0000123456789" loses four leading zeros and becomes "123456789".
                PIB = pibK.TrimStart(new Char[] { '0' });
            }
            else if(pibK.Trim().Length ==9)
            {
                PIB = pibK;
            }
            // The PIB is logged even when empty, before the validity check.
            fn.upisiLog("NBS: ",PIB);
            if (!(PIB.Equals(string.Empty)))
            {
                try
                {
                    // The service returns a flat list, and its first item chooses the branch
                    // below.
                    aListaNBS.AddRange(tortaraService.getNBS(fn.getDeviceID(), PIB));
                    // "0" means no blockade in the last year and "00" means an unknown PIB.
                    // Anything else is followed by the amount, the day count and then triples from
                    // index 3.
                    if (aListaNBS[0].ToString().Equals("0"))
                    {
                        textBoxNBSStatus.ForeColor = System.Drawing.Color.Black;
                        textBoxNBSStatus.Text = "Korisnik nije bio u blokadi u poslednjih godinu dana";
                    }
                    else if (aListaNBS[0].ToString().Equals("00"))
                    {
                        textBoxNBSStatus.ForeColor = System.Drawing.Color.Black;
                        textBoxNBSStatus.Text = "Neispravan PIB, nema podataka!!!";
                    }
                    else
                    {
                        textBoxNBSStatus.ForeColor = System.Drawing.Color.Red;
                        // The text is appended, so the block starts after whatever the box already
                        // holds, which setView clears to empty.
                        textBoxNBSStatus.Text += "Stanje kupca u poslednjih godinu dana";
                        textBoxNBSStatus.Text += Environment.NewLine;
                        textBoxNBSStatus.Text += "Iznos blokade: " + aListaNBS[1].ToString();
                        textBoxNBSStatus.Text += Environment.NewLine;
                        textBoxNBSStatus.Text += "Broj dana: " + aListaNBS[2].ToString();
                        textBoxNBSStatus.Text += Environment.NewLine;
                        textBoxNBSStatus.Text += "Period blokada: ";
                        textBoxNBSStatus.Text += Environment.NewLine;
                        // Each triple is a start, an end and a third value. An end of "-" means
                        // the blockade is still active.
                        for (int i = 3; i < aListaNBS.Count; i += 3)
                        {
                            // Example: a reply of seven items has one triple, at indexes 3, 4 and
                            // 5.
                            textBoxNBSStatus.Text += aListaNBS[i].ToString() + " - ";
                            if (aListaNBS[i + 1].ToString().Trim().Equals("-"))
                                textBoxNBSStatus.Text += "u blokadi       ";
                            else
                                textBoxNBSStatus.Text += aListaNBS[i + 1].ToString() + "  ";
                            textBoxNBSStatus.Text += aListaNBS[i + 2].ToString();
                            textBoxNBSStatus.Text += Environment.NewLine;
                        }
                    }
                    // The button is enabled again only after a reply, so a failed call leaves it
                    // disabled.
                    buttonProveraNBS.Enabled = true;
                }
                catch(Exception exc)
                {
                    // Any exception, including one from indexing a short reply, ends here.
                    MessageBox.Show("Servis trenutno nije dostupan, ili nemate vezu ka Internetu! Pokušajte kasnije.");
                }
            }
            else
            {
                MessageBox.Show("PIB kupca nije ispravan !");
            }
        }

        /// <summary>
        /// Fetches balances by payment term on a worker thread, so the form stays responsive while
        /// the web call runs.
        /// </summary>
        private void buttonValuta_Click(object sender, EventArgs e)
        {
            // The work runs outside the UI thread, so the form keeps handling input while the
            // service call runs.
            ThreadStart threadStart = new ThreadStart(preuzmiPodVal);
            Thread thread = new Thread(threadStart);
            // The thread is started and not awaited. Its status goes through textBoxNBSStatus.
            thread.Start();
        }

        /// <summary>
        /// Four steps one second apart: connect, download, write and show results, clear the
        /// status. Every UI change goes through Invoke.
        /// </summary>
        private void preuzmiPodVal()
        {
            // Steps 0 and 1 only set status text. The service call happens in step 2.
            for (int i = 0; i < 4; i++)
            {
                if (i == 0)
                {
                    Message = "Povezivanje na centralni server . . .";
                }
                else if (i == 1)
                {
                    Message = "Preuzimanje podataka od centralne baze . . .";
                }
                else if (i == 2)
                {
                    Message = "Podvalute preuzete";
                    ArrayList uValuti;
                    // The service address is refreshed before the call.
                    tortaraService.Url = fn.getWSDL();
                    uValuti = new ArrayList();
                    // Default term days. When the ValuteNaDan setting cannot be read, "0,60" is
                    // used instead.
                    String valDana = "0,7,28,60";
                    // Example: with the default, val has four entries: 0, 7, 28 and 60.
                    string[] val = valDana.Split(',');
                    try
                    {
                        valDana = fn.getKeyValue("ValuteNaDan");
                        val = valDana.Split(',');
                    }
                    catch (Exception exc)
                    {
                        fn.upisiLog("Neuspelo citanje parametra ValuteNaDan: ", exc.ToString());
                        // The shorter fallback gives two entries in the combo.
                        valDana = "0,60";
                        val = valDana.Split(',');
                    }
                    // One balance is expected per term day. uValuti[j] is read for each entry of
                    // val.
                    try
                    {
                        // valDana is sent as the comma list, and the reply is expected in the same
                        // order as val.
                        uValuti.AddRange(tortaraService.getKomitValuta(fn.getDeviceID(), sifK.Trim(),valDana));
                    }
                    catch (Exception exc)
                    {
                        // On this worker thread an uncaught failure would end the program: the
                        // status shows it and the steps stop.
                        fn.upisiLog("Neuspelo preuzimanje podvaluta: ", exc.ToString());
                        Message = "Podvalute nisu preuzete";
                        // The failure message is shown through Invoke before the method returns.
                        textBoxNBSStatus.Invoke(new EventHandler(updateStatus));
                        return;
                    }
                    // Only the first balance is stored locally. The combo is refreshed only when
                    // that write reports at least one row.
                    int n_ = km.upisiValutu(sifK, uValuti[0].ToString());
                    if(n_ > 0)
                    {
                    // Invoke blocks the worker until the combo is rebuilt.
                    this.Invoke(new ThreadStart(delegate
                    {
                    double broj_dana = 0;
                    // Old entries are dropped, including the single synced entry from setView.
                    comboBoxValuta.Items.Clear();
                    for (int j = 0; j < val.Length; j++)
                    {
                        try {
                            // A term that does not parse becomes 0 and is logged.
                            broj_dana = System.Convert.ToDouble(val[j]);
                        } catch(Exception exc){
                            broj_dana = 0;
                            fn.upisiLog("Greska pretvaranje parametra ValutaDana u double","");
                        }
                        // Each combo entry shows the date that many days from today, next to its
                        // balance.
                        String datum = fn.datumPlusMinus(broj_dana);
                        // Example: val "0,60" gives two entries, one for today and one for 60 days
                        // on, each followed by its balance.
                        comboBoxValuta.Items.Add(datum + ": " + uValuti[j].ToString());
                    }
                    // The first entry, the balance for term 0 in the default list, stays selected.
                    comboBoxValuta.SelectedIndex = 0;
                    try
                    {
                        // The colour follows the first balance, by the same rule setView applies
                        // to kup.
                        if (uValuti[0].ToString().Substring(0, 1).Equals("-"))
                            labelKupVal.ForeColor = System.Drawing.Color.Green;
                        else
                            if (uValuti[0].ToString().Substring(0, 1).Equals("0"))
                                labelKupVal.ForeColor = System.Drawing.Color.Black;
                            else
                                labelKupVal.ForeColor = System.Drawing.Color.Red;
                    }
                    catch (Exception exc)
                    {
                        // A failed colour choice falls back to black.
                        labelKupVal.ForeColor = System.Drawing.Color.Black;
                        fn.upisiLog("Neuspelo postavljanje boje za valutu kupca: ", exc.ToString());
                    }
                    }));
                    } 
                    else
                    {
                        MessageBox.Show("Neuspeo upis valute kupca !","Obaveštenje 99", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (i == 3)
                {
                    // The last step clears the status text.
                    Message = "";
                }
                // Each pass updates the status on the UI thread and waits one second, so a run
                // lasts about four seconds.
                textBoxNBSStatus.Invoke(new EventHandler(updateStatus));
                Thread.Sleep(1000);
            }
        }

        private void updateStatus(object sender, EventArgs e)
        {
            // Always called through Invoke, so it runs on the UI thread.
            textBoxNBSStatus.Text = Message;
        }

        /// <summary>
        /// Fetches current stock for the code in the barcode box and writes it to the local item
        /// record. The value's last four characters are cut off, as with pack sizes.
        /// </summary>
        private void buttonOsveziZalihu_Click(object sender, EventArgs e)
        {
            tortaraService.Url = fn.getWSDL();
            // The barcode box text is sent with the "VP" argument. Item 5 of the reply is the
            // stock.
            Object[] scc = tortaraService.getArtData("", "VP", "", textBoxBarkod.Text.Trim(), fn.getDeviceID());
            ArrayList lista2 = new ArrayList(scc);
            if (lista2.Count > 0)
            {
                try
                {
                    // Example: "150000" loses four characters and becomes "15".
                    string zal = lista2[5].ToString().Substring(0, lista2[5].ToString().Length - 4);
                    labelZaliha.Text = "Zl:" + zal;
                    Artikli ar = new Artikli();
                    ArrayList aListaAzur = new ArrayList();
                    // The local record is keyed by the code from the last lookup, not by the box
                    // text.
                    aListaAzur.Add(dt.Rows[0][0].ToString());
                    aListaAzur.Add(zal);

                    string acc = ar.azurirajKoliicinu(aListaAzur);
                    // The quantity box gets the focus back, so entry continues.
                    MessageBox.Show("Preuzeta trenutna zaliha!");
                    textBoxKolicina.Focus();
                }
                catch (Exception ez)
                {
                    MessageBox.Show("Neuspelo preuzimanje trenutne zalihe!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                // An empty reply shows the same message as a failure.
                MessageBox.Show("Neuspelo preuzimanje trenutne zalihe!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void buttonESC_Click(object sender, EventArgs e)
        {
            // The same reset as resetujUnos, except that the discount is cleared through Value.
            textBoxBarkod.Text = "";
            labelNazivArt.Text = "";
            labelZaliha.Text = "Zl:";
            textBoxKolicina.Text = "";
            labelTPKPVred.Text = "";
            numericRabat.Value = 0;
            labelValuta.Text = "";
            textBoxKolicina.Enabled = false;
            buttonOsveziZalihu.Enabled = false;
            textBoxBarkod.Enabled = true;
            textBoxBarkod.Focus();
            // In multi-select, the next queued code is loaded.
            if (multiselekt)
            {
                provrtiSifre();
            }
        }

        private void dataGrid1_LostFocus(object sender, EventArgs e)
        {
            // Hides the detail panel that a grid click opened.
            panel2.Visible = false;
        }

        /// <summary>
        /// The item count always comes from the table rows, which overrides the increments and
        /// decrements made elsewhere.
        /// </summary>
        private void brojStavkiTrebovanja()
        {
            // Called after each change to tableUGridu, so the label follows the table.
            brStavki = tableUGridu.Rows.Count;
            labelStavki.Text = "St:" + brStavki.ToString();
        }

        private void buttonTrebovanjeIzadji_Click(object sender, EventArgs e)
        {
            // The open order stays in the store and is reloaded the next time the form opens.
            this.Close();
        }

        /// <summary>
        /// Opens the public registry search for the PIB. A PIB longer than nine characters has its
        /// first four characters dropped, as getTrebovanje keeps it.
        /// </summary>
        private void buttonWebSite_Click(object sender, EventArgs e)
        {
            try
            {
                String PIB = string.Empty;
                // The length is checked after trimming, but the substring is taken from the
                // untrimmed value.
                if (pibK.Trim().Length > 9)
                {
                    // Example: a 13-character value keeps its last nine characters.
                    PIB = pibK.Substring(4);
                }
                else if (pibK.Trim().Length == 9)
                {
                    PIB = pibK;
                }
                else
                {
                    MessageBox.Show("PIB kupca nije ispravan ","PIB",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
                }
                // The PIB is escaped before it goes into the query string.
                Process.Start("IExplore.exe", "http://www.nbs.rs/rir_pn/search_pn.html.jsp?pib=" + Uri.EscapeDataString(PIB));
            }
            catch(Exception exc)
            {
                // Any failure, including a missing browser, ends in this message.
                MessageBox.Show("IE nije dostupan! ", "Internet Explorer start", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void buttonObrisi_Click(object sender, EventArgs e)
        {
            try
            {
                // The row is read from the review grid.
                int row = dataGrid2.CurrentCell.RowNumber;
                DialogResult result = MessageBox.Show("Obrisati trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString(), "Brisanje trebovanja: ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    TerenskoTrebovanje tt = new TerenskoTrebovanje();
                    // false deletes one order by number. buttonObrisiSve passes an empty number
                    // with true.
                    string resp = tt.obrisiTrebovanje(dataGrid2[row, 0].ToString(), false);
                    if (resp == "1")
                    {
                        MessageBox.Show("Trebovanje uspesno obrisano");
                    }
                    // The review tab is selected again after the delete attempt.
                    tabControl1.SelectedIndex = 3;
                }
            }
            catch (Exception exc) { }
        }

        private void buttonObrisiSve_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("Obrisati SVA trebovanja ?", "Brisanje trebovanja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    // The second confirmation defaults to No.
                    DialogResult result2 = MessageBox.Show("DEINITIVNO SIGURNI ?", "Brisanje trebovanja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    // Both confirmations must be Yes before anything is deleted.
                    if (result2 == DialogResult.Yes)
                    {
                        TerenskoTrebovanje tt = new TerenskoTrebovanje();
                        // Deletes all stored orders.
                        string resp = tt.obrisiTrebovanje("", true);
                        if (resp == "1")
                        {
                            MessageBox.Show("Sva Trebovanja uspešno obrisana");
                        }
                        tabControl1.SelectedIndex = 3;
                    }
                }
            }
            catch (Exception exc) { }
        }

        private void buttonIzmeni_Click(object sender, EventArgs e)
        {
            try
            {
                // The cash flag is read from column 5, and defaults to "NE".
                string kes = "NE";
                string resp = "";
                int row = dataGrid2.CurrentCell.RowNumber;
                // Column 5 holds the cash flag. A cash order is converted by promeniTip0C0D before
                // it is reopened.
                if (dataGrid2[row, 5].ToString().ToUpper().Equals("DA"))
                {
                    kes = "DA";
                }
                else
                    kes = "NE";
                // The user confirms the correction before any store checks run.
                DialogResult result = MessageBox.Show("Ispraviti trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString(), "Ispravka", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    TerenskoTrebovanje tt = new TerenskoTrebovanje();
                    // An empty list means no order is open.
                    ArrayList aL = tt.nadjiZapocetDokument();
                    // Correction is allowed only when no order is currently open, and only for
                    // orders not yet sent (column 4 empty).
                    if (aL.Count < 1)
                    {
                        // Column 4 is empty for orders not yet sent.
                        if (dataGrid2[row, 4].ToString().Trim().Equals(""))
                        {
                            // Cash orders are converted first. Other orders go straight to the
                            // correction.
                            if(kes.Equals("DA"))
                                resp = tt.promeniTip0C0D(dataGrid2[row, 0].ToString());
                            else resp = "1";
                            if (resp.Equals("1"))
                            {
                                // The correction runs only after the conversion succeeds.
                                string resp1 = tt.ispravkaTrebovanja(dataGrid2[row, 0].ToString());
                                if (resp1 == "1")
                                {
                                    fn.upisiLog("Terensko trebovanje povuceno na ispravku za kupca: ", dataGrid2[row, 1].ToString());
                                    // The form is closed and a fresh one is shown, which picks up
                                    // the reopened order through getTrebovanje.
                                    this.Close();
                                    // The new form reads the open order through getTrebovanje.
                                    Form tr = new Trebovanje(lice, operater, filijala, deviceScreen);
                                    tr.ShowDialog();
                                }
                                else
                                {
                                    // The store reply is logged, and the user sees a generic
                                    // message.
                                    fn.upisiLog("Neuspela ispravka terenskog trebovanja: ", resp1);
                                    MessageBox.Show("Ispravka nije moguća, javite se programeru !!!", "Obaveštenje 112", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Ne možete ispraviti poslato trebovanje !!!", "Obaveštenje 110", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Morate prvo završiti započeto trebovanje !!!", "Obaveštenje 111", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        // The header is shown so the user can finish the open order.
                        tabControl1.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exc) { }
        }

        private void textBoxKolicina_GotFocus(object sender, EventArgs e)
        {
            // The on-screen keyboard opens for quantity entry only when BezTastature is "D".
            if(fn.getKeyValue("BezTastature").Equals("D")){
                inputPanel1.Enabled = true;
            }else{
                // With any other value the keyboard stays off.
                inputPanel1.Enabled = false;
            }
        }

        private void textBoxPorukaSistema_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key shows the whole message, since the box shows only one line.
            MessageBox.Show(textBoxPorukaSistema.Text,"Poruka sistema");
        }

        private void buttonOsvezi_Click(object sender, EventArgs e)
        {
            // A full sync runs, then setView redraws the header from the refreshed data.
            Form sinhroniz = new Sinhronizacija(lice,operater,filijala,"",1);
            sinhroniz.ShowDialog();
            setView();
        }

        private void buttonDemarkiraj_Click(object sender, EventArgs e)
        {
            try
            {
                // This local dt shadows the lookup field and only timestamps the log.
                DateTime dt = DateTime.Now;
                string Format = "dd.MM.yyyy HH:mm:ss";
                int row = dataGrid2.CurrentCell.RowNumber;
                // The first of two confirmations, both defaulting to Yes.
                DialogResult result = MessageBox.Show("Oznaci trebovanje za ponovno slanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString(), "Demarkiranje poslatog trebovanja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    DialogResult result2 = MessageBox.Show("Definitivno sigurni za ponovno slanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString(), "Potvrda demarkiranja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result2 == DialogResult.Yes)
                    {
                        
                        // Only sent orders (column 4 not empty) can be marked for sending again.
                        if (!(dataGrid2[row, 4].ToString().Trim().Equals("")))
                        {
                            TerenskoTrebovanje tt = new TerenskoTrebovanje();
                            // The order is marked by its number from column 0.
                            string resp = tt.oznaciZaSlanje(dataGrid2[row, 0].ToString());
                            if (resp.Equals("1"))
                            {
                                MessageBox.Show("Terensko trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString().Trim() + " je oznaceno za slanje", "Demarkiranje uspešno", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                // The log line records number, customer, date and amount.
                                fn.upisiLog("Terensko trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString() + ", " + dataGrid2[row, 2].ToString().Trim() + ", " + dataGrid2[row, 3].ToString() + " operater označio za ponovno slanje, datum i vreme: ", dt.ToString(Format));
                            }
                            else
                            {
                                MessageBox.Show("Terensko trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString().Trim() + " nije oznaceno za slanje", "Demarkiranje neuspešno", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                fn.upisiLog("Terensko trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString() + ", " + dataGrid2[row, 2].ToString().Trim() + ", " + dataGrid2[row, 3].ToString() + " operater NEUSPEŠNO pokušao da označi za ponovno slanje, datum i vreme: ", dt.ToString(Format));
                            }
                        }
                        else
                        {
                            MessageBox.Show("Terensko trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString() + " nije ni poslato i demarkiranje nije potrebno", "Demarkiranje nepotrebno", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            fn.upisiLog("Terensko trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString() + ", " + dataGrid2[row, 2].ToString().Trim() + ", " + dataGrid2[row, 3].ToString() + " operater pokušao da označi za ponovno slanje iako nije ni poslato, datum i vreme: ", dt.ToString(Format));
                        }
                    }
                }
                // The review tab is selected again, whatever the outcome.
                tabControl1.SelectedIndex = 3;
            }
            catch (Exception e1)
            {
            }
        }

        private void buttonMarkiraj_Click(object sender, EventArgs e)
        {
            try
            {
                // The local dt is only a timestamp for the log.
                DateTime dt = DateTime.Now;
                string Format = "dd.MM.yyyy HH:mm:ss";
                int row = dataGrid2.CurrentCell.RowNumber;
                DialogResult result = MessageBox.Show("Oznaci trebovanje da je poslato: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString(), "Demarkiranje poslatog trebovanja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    // A second confirmation is required before marking.
                    DialogResult result2 = MessageBox.Show("Definitivno sigurni: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString(), "Potvrda demarkiranja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result2 == DialogResult.Yes)
                    {
                        // Only unsent orders can be marked as not to be sent.
                        if (dataGrid2[row, 4].ToString().Trim().Equals(""))
                        {
                            TerenskoTrebovanje tt = new TerenskoTrebovanje();
                            // The order is marked by its number from column 0.
                            string resp = tt.oznaciZaNESlanje(dataGrid2[row, 0].ToString());
                            if (resp.Equals("1"))
                            {
                                MessageBox.Show("Terensko trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString().Trim() + " je oznaceno da se ne slanje", "Markiranje uspešno", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                fn.upisiLog("Terensko trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString() + ", " + dataGrid2[row, 2].ToString().Trim() + ", " + dataGrid2[row, 3].ToString() + " operater označio za ponovno slanje, datum i vreme: ", dt.ToString(Format));
                            }
                            else
                            {
                                MessageBox.Show("Terensko trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString().Trim() + " nije oznaceno za ne slanje", "Markiranje neuspešno", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                fn.upisiLog("Terensko trebovanje: " + dataGrid2[row, 0].ToString() + ", " + dataGrid2[row, 1].ToString() + ", " + dataGrid2[row, 2].ToString().Trim() + ", " + dataGrid2[row, 3].ToString() + " operater NEUSPEŠNO pokušao da označi za ponovno slanje, datum i vreme: ", dt.ToString(Format));
                            }
                        }
                    }
                }
                // The review tab is selected again, whatever the outcome.
                tabControl1.SelectedIndex = 3;
            }
            catch (Exception e1)
            {
            }
        }

        private void buttonKartica_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the first status text. The worker replaces it at step 0.
                Message = "Preuzimanje kartice";
                ThreadStart threadStart = new ThreadStart(preuzmiKarticu);
                Thread thread = new Thread(threadStart);
                // The card download runs on its own thread, like the balance download.
                thread.Start();
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }

        /// <summary>
        /// Downloads the customer's account card in six steps, one second apart. The early returns
        /// skip the status update, so the previous message stays on screen.
        /// </summary>
        private void preuzmiKarticu()
        {
            // Holds the card reply, which is filled only in step 2.
            ArrayList aLista = new ArrayList();

            ArrayList aListaK=new ArrayList();
            // Six passes, each ending in a status update and a one-second pause, unless it returns
            // early.
            for (int i = 0; i <= 5; i++)
            {
                if (i == 0)
                {
                    Message = "Povezivanje na server";
                }
                if (i == 1)
                {
                    if (fn.proveraVeze())
                    Message = "Izračunavanje . . .";
                    else
                    { 
                    Message = "Neuspelo povezivanje na server";
                    return;
                    } 
                }
                if (i == 2)
                {
                    try
                    {
                    // The shared proxy is replaced. A failure here is only logged, and the call
                    // below then runs on whatever instance is left.
                    tortaraService = new TortaraService();
                    tortaraService.Url = fn.getWSDL();
                    }
                    catch(Exception exc)
                    { 
                        fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje Kartice");
                        fn.posaljiLog();
                    }
                    try
                    {
                        // lice, sifK and 0 are sent with the device ID.
                        Object[] duzList = tortaraService.getDuzniciRobno(fn.getDeviceID(), lice, sifK, 0);
                        aListaK = new ArrayList(duzList);
                        bool imaPromena = false;
                        // The balance is read on the UI thread. Fewer than three items means there
                        // is no data and the card is not requested.
                        this.Invoke(new ThreadStart(delegate
                        {
                            if (aListaK.Count < 3)
                                imaPromena = false;
                            else
                            {
                                // double.Parse throws on text that does not parse. That lands in
                                // the catch below, and the card is not fetched.
                                uValutiK = double.Parse(aListaK[2].ToString());
                                imaPromena = true;
                            }
                        }));
                        if (imaPromena)
                        {
                            // The card is requested only when a balance was read.
                            Object[] scc = tortaraService.getKomitKartica(fn.getDeviceID(), sifK);
                            aLista = new ArrayList(scc);
                        }
                        else Message = "Nema podataka";
                    }
                    catch (Exception exc)
                    {
                        fn.upisiLog("Greska preuzimanje kartice kupca: ", exc.ToString());
                        fn.posaljiLog();
                    }
                    // Ends with "Nema podataka" left in Message but not shown.
                    if (Message.Equals("Nema podataka"))
                        return;
                }

                if (i == 3)
                {
                    Message = "Sortiranje . . .";                    
                }
                if (i == 4)
                {
                    ThreadStart threadStart = null;
                    // Five string columns: Dat, Val, R/U, Dug and Pot.
                    DataTable dt = new DataTable();
                    DataColumn dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Dat";
                    dt.Columns.Add(dc);
                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Val";
                    dt.Columns.Add(dc);
                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "R/U";
                    dt.Columns.Add(dc);
                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Dug";
                    dt.Columns.Add(dc);
                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Pot";
                    dt.Columns.Add(dc);
                    dt.TableName = "Kartica";
                    try
                    {
                        sump = 0.0;
                        sumd = 0.0;
                        // Each card entry takes 11 consecutive items. Type "R" is set when field 3
                        // contains "02" or field 2 contains "14". Field 8, "D" or "P", decides
                        // whether field 7 counts as debit or credit.
                        for (int j = 0; j < aLista.Count; j += 11)
                        {
                            // Example: 22 items give two card rows. A count not divisible by 11
                            // throws on the last pass, is logged, and leaves the rows added so far
                            // without the SUMA row.
                            DataRow dr1 = dt.NewRow();
                            dr1[0]=aLista[j].ToString();
                            dr1[1]=aLista[j+1].ToString();
                            // Fields 0 and 1 fill the first two columns as text.
                            dr1[2] = (aLista[j + 3].ToString().Contains("02") || aLista[j + 2].ToString().Contains("14")) ? "R" : "U";
                            // Example: field 8 "D" with field 7 "1500" puts 1500 formatted with
                            // {0:N} in Dug and adds 1500 to sumd.
                            dr1[3] = aLista[j + 8].ToString().Trim().Equals("D") ? String.Format("{0:N}", double.Parse(aLista[j + 7].ToString())) : "";
                            if (aLista[j + 8].ToString().Trim().Equals("D")) sumd += double.Parse(aLista[j + 7].ToString());
                            dr1[4] = aLista[j + 8].ToString().Trim().Equals("P") ? String.Format("{0:N}", double.Parse(aLista[j + 7].ToString())) : "";
                            if (aLista[j + 8].ToString().Trim().Equals("P")) sump += double.Parse(aLista[j + 7].ToString());
                            dt.Rows.Add(dr1);
                        }
                        // A closing SUMA row carries both column totals. The dialog receives
                        // credit minus debit as the balance.
                        DataRow drSuma = dt.NewRow();
                        drSuma[0] = "";
                        drSuma[1] = "SUMA";
                        drSuma[2] = "";
                        // The totals are formatted the same way as the rows.
                        drSuma[3] = String.Format("{0:N}", sumd);
                        drSuma[4] = String.Format("{0:N}", sump);
                        dt.Rows.Add(drSuma);
                    }
                    catch (Exception exc)
                    {
                        fn.upisiLog("Popunjavanje tabele kartice komit:", exc.ToString());
                    }
                    try
                    {
                                if (threadStart == null) threadStart = delegate
                                {
                                    // Example: sump 1000 and sumd 1500 pass a balance of -500.
                                    Form kartica = new Analize_Kartica(sifK, nazK, String.Format("{0:N}", uValutiK), String.Format("{0:N}", (sump - sumd)), dt);
                                    kartica.ShowDialog();
                                };
                                // The dialog is shown through Invoke on the UI thread. The worker
                                // waits until it is closed before its last step.
                                this.Invoke(threadStart);
                    }
                    catch (Exception exc)
                    {
                        fn.upisiLog("", exc.ToString());
                        MessageBox.Show(exc.ToString());
                    }
                }

                // Step 5 only reports that the data was fetched.
                if (i == 5) Message = "Podaci preuzeti";

                // The final status is shown after the dialog closes.
                textBoxNBSStatus.Invoke(new EventHandler(updateStatus));
                Thread.Sleep(1000);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 240 × 320 client area. The tab control and the exit row sit on
        /// panel1, and every event handler used above is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelOperater = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonKartica = new System.Windows.Forms.Button();
            this.buttonOsvezi = new System.Windows.Forms.Button();
            this.comboBoxValuta = new System.Windows.Forms.ComboBox();
            this.buttonWebSite = new System.Windows.Forms.Button();
            this.labelNap = new System.Windows.Forms.Label();
            this.textBoxPorukaSistema = new System.Windows.Forms.TextBox();
            this.labelPoruka = new System.Windows.Forms.Label();
            this.buttonValuta = new System.Windows.Forms.Button();
            this.buttonProveraNBS = new System.Windows.Forms.Button();
            this.textBoxNBSStatus = new System.Windows.Forms.TextBox();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.labelKupVal = new System.Windows.Forms.Label();
            this.labelSifraKupca = new System.Windows.Forms.Label();
            this.labelNazivKupca = new System.Windows.Forms.Label();
            this.textBoxNapomena = new System.Windows.Forms.TextBox();
            this.comboBoxObjekat = new System.Windows.Forms.ComboBox();
            this.labelObjekat = new System.Windows.Forms.Label();
            this.labelKupac = new System.Windows.Forms.Label();
            this.buttonNadjiKupca = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.numericRabat = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2Zbir = new System.Windows.Forms.Label();
            this.label2Valuta = new System.Windows.Forms.Label();
            this.label2KP = new System.Windows.Forms.Label();
            this.label2TP = new System.Windows.Forms.Label();
            this.label2Rabat = new System.Windows.Forms.Label();
            this.label2Cena = new System.Windows.Forms.Label();
            this.labelValuta = new System.Windows.Forms.Label();
            this.labelValTitle = new System.Windows.Forms.Label();
            this.buttonESC = new System.Windows.Forms.Button();
            this.labelRabatTitle = new System.Windows.Forms.Label();
            this.buttonOsveziZalihu = new System.Windows.Forms.Button();
            this.labelZaliha = new System.Windows.Forms.Label();
            this.labelTPKPVred = new System.Windows.Forms.Label();
            this.labelTP = new System.Windows.Forms.Label();
            this.labelStavki = new System.Windows.Forms.Label();
            this.textBoxBarkod = new System.Windows.Forms.TextBox();
            this.textBoxKolicina = new System.Windows.Forms.TextBox();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.labelNazivArt = new System.Windows.Forms.Label();
            this.labelKolicina = new System.Windows.Forms.Label();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.labelArtikal = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.labelSumaStavki = new System.Windows.Forms.Label();
            this.checkBoxKes = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelRabatTotal = new System.Windows.Forms.Label();
            this.labelUkRabat = new System.Windows.Forms.Label();
            this.buttonPonistiTrebovanje = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.labelUkupno = new System.Windows.Forms.Label();
            this.labelPDV8 = new System.Windows.Forms.Label();
            this.labelOsn8 = new System.Windows.Forms.Label();
            this.labelPDV20 = new System.Windows.Forms.Label();
            this.labelOsn20 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonZatvaranje = new System.Windows.Forms.Button();
            this.labelTab3 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.buttonMarkiraj = new System.Windows.Forms.Button();
            this.buttonDemarkiraj = new System.Windows.Forms.Button();
            this.buttonObrisiSve = new System.Windows.Forms.Button();
            this.buttonIzmeni = new System.Windows.Forms.Button();
            this.buttonObrisi = new System.Windows.Forms.Button();
            this.dataGrid2 = new System.Windows.Forms.DataGrid();
            this.label7 = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonTrebovanjeIzadji = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelOperater
            // 
            this.labelOperater.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelOperater.Location = new System.Drawing.Point(3, 289);
            this.labelOperater.Name = "labelOperater";
            this.labelOperater.Size = new System.Drawing.Size(159, 27);
            this.labelOperater.Text = "Operater";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(225, 288);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonKartica);
            this.tabPage1.Controls.Add(this.buttonOsvezi);
            this.tabPage1.Controls.Add(this.comboBoxValuta);
            this.tabPage1.Controls.Add(this.buttonWebSite);
            this.tabPage1.Controls.Add(this.labelNap);
            this.tabPage1.Controls.Add(this.textBoxPorukaSistema);
            this.tabPage1.Controls.Add(this.labelPoruka);
            this.tabPage1.Controls.Add(this.buttonValuta);
            this.tabPage1.Controls.Add(this.buttonProveraNBS);
            this.tabPage1.Controls.Add(this.textBoxNBSStatus);
            this.tabPage1.Controls.Add(this.buttonZatvori);
            this.tabPage1.Controls.Add(this.labelKupVal);
            this.tabPage1.Controls.Add(this.labelSifraKupca);
            this.tabPage1.Controls.Add(this.labelNazivKupca);
            this.tabPage1.Controls.Add(this.textBoxNapomena);
            this.tabPage1.Controls.Add(this.comboBoxObjekat);
            this.tabPage1.Controls.Add(this.labelObjekat);
            this.tabPage1.Controls.Add(this.labelKupac);
            this.tabPage1.Controls.Add(this.buttonNadjiKupca);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(225, 265);
            this.tabPage1.Text = "tabPage1";
            // 
            // buttonKartica
            // 
            this.buttonKartica.Location = new System.Drawing.Point(82, 157);
            this.buttonKartica.Name = "buttonKartica";
            this.buttonKartica.Size = new System.Drawing.Size(54, 18);
            this.buttonKartica.TabIndex = 96;
            this.buttonKartica.Text = "Kartica";
            this.buttonKartica.Visible = false;
            this.buttonKartica.Click += new System.EventHandler(this.buttonKartica_Click);
            // 
            // buttonOsvezi
            // 
            this.buttonOsvezi.Location = new System.Drawing.Point(173, 157);
            this.buttonOsvezi.Name = "buttonOsvezi";
            this.buttonOsvezi.Size = new System.Drawing.Size(40, 18);
            this.buttonOsvezi.TabIndex = 88;
            this.buttonOsvezi.Text = "Osv";
            this.buttonOsvezi.Visible = false;
            this.buttonOsvezi.Click += new System.EventHandler(this.buttonOsvezi_Click);
            // 
            // comboBoxValuta
            // 
            this.comboBoxValuta.Location = new System.Drawing.Point(79, 110);
            this.comboBoxValuta.Name = "comboBoxValuta";
            this.comboBoxValuta.Size = new System.Drawing.Size(138, 22);
            this.comboBoxValuta.TabIndex = 80;
            this.comboBoxValuta.Visible = false;
            // 
            // buttonWebSite
            // 
            this.buttonWebSite.Location = new System.Drawing.Point(43, 157);
            this.buttonWebSite.Name = "buttonWebSite";
            this.buttonWebSite.Size = new System.Drawing.Size(37, 18);
            this.buttonWebSite.TabIndex = 70;
            this.buttonWebSite.Text = "Sajt";
            this.buttonWebSite.Visible = false;
            this.buttonWebSite.Click += new System.EventHandler(this.buttonWebSite_Click);
            // 
            // labelNap
            // 
            this.labelNap.Location = new System.Drawing.Point(5, 66);
            this.labelNap.Name = "labelNap";
            this.labelNap.Size = new System.Drawing.Size(68, 20);
            this.labelNap.Text = "Napomena:";
            this.labelNap.Visible = false;
            // 
            // textBoxPorukaSistema
            // 
            this.textBoxPorukaSistema.Location = new System.Drawing.Point(79, 87);
            this.textBoxPorukaSistema.MaxLength = 250;
            this.textBoxPorukaSistema.Multiline = true;
            this.textBoxPorukaSistema.Name = "textBoxPorukaSistema";
            this.textBoxPorukaSistema.ReadOnly = true;
            this.textBoxPorukaSistema.Size = new System.Drawing.Size(138, 21);
            this.textBoxPorukaSistema.TabIndex = 61;
            this.textBoxPorukaSistema.Visible = false;
            this.textBoxPorukaSistema.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPorukaSistema_KeyPress);
            // 
            // labelPoruka
            // 
            this.labelPoruka.Location = new System.Drawing.Point(5, 88);
            this.labelPoruka.Name = "labelPoruka";
            this.labelPoruka.Size = new System.Drawing.Size(53, 20);
            this.labelPoruka.Text = "Garant:";
            this.labelPoruka.Visible = false;
            // 
            // buttonValuta
            // 
            this.buttonValuta.Location = new System.Drawing.Point(62, 136);
            this.buttonValuta.Name = "buttonValuta";
            this.buttonValuta.Size = new System.Drawing.Size(60, 18);
            this.buttonValuta.TabIndex = 44;
            this.buttonValuta.Text = "Valuta";
            this.buttonValuta.Visible = false;
            this.buttonValuta.Click += new System.EventHandler(this.buttonValuta_Click);
            // 
            // buttonProveraNBS
            // 
            this.buttonProveraNBS.Location = new System.Drawing.Point(5, 157);
            this.buttonProveraNBS.Name = "buttonProveraNBS";
            this.buttonProveraNBS.Size = new System.Drawing.Size(36, 18);
            this.buttonProveraNBS.TabIndex = 29;
            this.buttonProveraNBS.Text = "NBS";
            this.buttonProveraNBS.Visible = false;
            this.buttonProveraNBS.Click += new System.EventHandler(this.buttonProveraNBS_Click);
            // 
            // textBoxNBSStatus
            // 
            this.textBoxNBSStatus.Location = new System.Drawing.Point(5, 178);
            this.textBoxNBSStatus.Multiline = true;
            this.textBoxNBSStatus.Name = "textBoxNBSStatus";
            this.textBoxNBSStatus.ReadOnly = true;
            this.textBoxNBSStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxNBSStatus.Size = new System.Drawing.Size(208, 87);
            this.textBoxNBSStatus.TabIndex = 14;
            this.textBoxNBSStatus.Visible = false;
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(153, 136);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(60, 18);
            this.buttonZatvori.TabIndex = 12;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Visible = false;
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // labelKupVal
            // 
            this.labelKupVal.Location = new System.Drawing.Point(5, 112);
            this.labelKupVal.Name = "labelKupVal";
            this.labelKupVal.Size = new System.Drawing.Size(64, 20);
            this.labelKupVal.Text = "U valuti:";
            this.labelKupVal.Visible = false;
            // 
            // labelSifraKupca
            // 
            this.labelSifraKupca.ForeColor = System.Drawing.Color.Red;
            this.labelSifraKupca.Location = new System.Drawing.Point(53, 1);
            this.labelSifraKupca.Name = "labelSifraKupca";
            this.labelSifraKupca.Size = new System.Drawing.Size(164, 20);
            // 
            // labelNazivKupca
            // 
            this.labelNazivKupca.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelNazivKupca.ForeColor = System.Drawing.Color.Red;
            this.labelNazivKupca.Location = new System.Drawing.Point(3, 19);
            this.labelNazivKupca.Name = "labelNazivKupca";
            this.labelNazivKupca.Size = new System.Drawing.Size(214, 27);
            // 
            // textBoxNapomena
            // 
            this.textBoxNapomena.Location = new System.Drawing.Point(79, 65);
            this.textBoxNapomena.MaxLength = 20;
            this.textBoxNapomena.Name = "textBoxNapomena";
            this.textBoxNapomena.Size = new System.Drawing.Size(138, 21);
            this.textBoxNapomena.TabIndex = 8;
            this.textBoxNapomena.Visible = false;
            this.textBoxNapomena.GotFocus += new System.EventHandler(this.textBoxNapomena_GotFocus);
            this.textBoxNapomena.LostFocus += new System.EventHandler(this.textBoxNapomena_LostFocus);
            // 
            // comboBoxObjekat
            // 
            this.comboBoxObjekat.Location = new System.Drawing.Point(79, 46);
            this.comboBoxObjekat.Name = "comboBoxObjekat";
            this.comboBoxObjekat.Size = new System.Drawing.Size(138, 22);
            this.comboBoxObjekat.TabIndex = 6;
            this.comboBoxObjekat.Visible = false;
            // 
            // labelObjekat
            // 
            this.labelObjekat.Location = new System.Drawing.Point(5, 49);
            this.labelObjekat.Name = "labelObjekat";
            this.labelObjekat.Size = new System.Drawing.Size(62, 20);
            this.labelObjekat.Text = "Objekat:";
            this.labelObjekat.Visible = false;
            // 
            // labelKupac
            // 
            this.labelKupac.Location = new System.Drawing.Point(3, 1);
            this.labelKupac.Name = "labelKupac";
            this.labelKupac.Size = new System.Drawing.Size(53, 20);
            this.labelKupac.Text = "Kupac:";
            this.labelKupac.Visible = false;
            // 
            // buttonNadjiKupca
            // 
            this.buttonNadjiKupca.Location = new System.Drawing.Point(5, 136);
            this.buttonNadjiKupca.Name = "buttonNadjiKupca";
            this.buttonNadjiKupca.Size = new System.Drawing.Size(51, 18);
            this.buttonNadjiKupca.TabIndex = 2;
            this.buttonNadjiKupca.Text = "Kupac";
            this.buttonNadjiKupca.Click += new System.EventHandler(this.buttonNadjiKupca_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.numericRabat);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.labelValuta);
            this.tabPage2.Controls.Add(this.labelValTitle);
            this.tabPage2.Controls.Add(this.buttonESC);
            this.tabPage2.Controls.Add(this.labelRabatTitle);
            this.tabPage2.Controls.Add(this.buttonOsveziZalihu);
            this.tabPage2.Controls.Add(this.labelZaliha);
            this.tabPage2.Controls.Add(this.labelTPKPVred);
            this.tabPage2.Controls.Add(this.labelTP);
            this.tabPage2.Controls.Add(this.labelStavki);
            this.tabPage2.Controls.Add(this.textBoxBarkod);
            this.tabPage2.Controls.Add(this.textBoxKolicina);
            this.tabPage2.Controls.Add(this.dataGrid1);
            this.tabPage2.Controls.Add(this.labelNazivArt);
            this.tabPage2.Controls.Add(this.labelKolicina);
            this.tabPage2.Controls.Add(this.labelNaziv);
            this.tabPage2.Controls.Add(this.labelArtikal);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(217, 262);
            this.tabPage2.Text = "tabPage2";
            // 
            // numericRabat
            // 
            this.numericRabat.Location = new System.Drawing.Point(61, 65);
            this.numericRabat.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericRabat.Name = "numericRabat";
            this.numericRabat.Size = new System.Drawing.Size(46, 22);
            this.numericRabat.TabIndex = 38;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2Zbir);
            this.panel2.Controls.Add(this.label2Valuta);
            this.panel2.Controls.Add(this.label2KP);
            this.panel2.Controls.Add(this.label2TP);
            this.panel2.Controls.Add(this.label2Rabat);
            this.panel2.Controls.Add(this.label2Cena);
            this.panel2.Location = new System.Drawing.Point(0, 238);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(218, 54);
            this.panel2.Visible = false;
            // 
            // label2Zbir
            // 
            this.label2Zbir.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2Zbir.ForeColor = System.Drawing.Color.Red;
            this.label2Zbir.Location = new System.Drawing.Point(131, 18);
            this.label2Zbir.Name = "label2Zbir";
            this.label2Zbir.Size = new System.Drawing.Size(84, 16);
            this.label2Zbir.Text = "Zbir";
            // 
            // label2Valuta
            // 
            this.label2Valuta.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2Valuta.Location = new System.Drawing.Point(129, 3);
            this.label2Valuta.Name = "label2Valuta";
            this.label2Valuta.Size = new System.Drawing.Size(86, 16);
            this.label2Valuta.Text = "Valuta";
            // 
            // label2KP
            // 
            this.label2KP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2KP.Location = new System.Drawing.Point(1, 18);
            this.label2KP.Name = "label2KP";
            this.label2KP.Size = new System.Drawing.Size(54, 16);
            this.label2KP.Text = "KP";
            // 
            // label2TP
            // 
            this.label2TP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2TP.Location = new System.Drawing.Point(72, 18);
            this.label2TP.Name = "label2TP";
            this.label2TP.Size = new System.Drawing.Size(55, 16);
            this.label2TP.Text = "TP";
            // 
            // label2Rabat
            // 
            this.label2Rabat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2Rabat.Location = new System.Drawing.Point(71, 3);
            this.label2Rabat.Name = "label2Rabat";
            this.label2Rabat.Size = new System.Drawing.Size(55, 16);
            this.label2Rabat.Text = "Rab";
            // 
            // label2Cena
            // 
            this.label2Cena.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2Cena.ForeColor = System.Drawing.Color.Red;
            this.label2Cena.Location = new System.Drawing.Point(1, 3);
            this.label2Cena.Name = "label2Cena";
            this.label2Cena.Size = new System.Drawing.Size(75, 16);
            this.label2Cena.Text = "Cena";
            // 
            // labelValuta
            // 
            this.labelValuta.ForeColor = System.Drawing.Color.Red;
            this.labelValuta.Location = new System.Drawing.Point(181, 68);
            this.labelValuta.Name = "labelValuta";
            this.labelValuta.Size = new System.Drawing.Size(31, 20);
            // 
            // labelValTitle
            // 
            this.labelValTitle.Location = new System.Drawing.Point(135, 68);
            this.labelValTitle.Name = "labelValTitle";
            this.labelValTitle.Size = new System.Drawing.Size(44, 20);
            this.labelValTitle.Text = "Valuta:";
            // 
            // buttonESC
            // 
            this.buttonESC.BackColor = System.Drawing.Color.Red;
            this.buttonESC.Location = new System.Drawing.Point(146, 2);
            this.buttonESC.Name = "buttonESC";
            this.buttonESC.Size = new System.Drawing.Size(18, 20);
            this.buttonESC.TabIndex = 27;
            this.buttonESC.Text = "X";
            this.buttonESC.Click += new System.EventHandler(this.buttonESC_Click);
            // 
            // labelRabatTitle
            // 
            this.labelRabatTitle.Location = new System.Drawing.Point(1, 68);
            this.labelRabatTitle.Name = "labelRabatTitle";
            this.labelRabatTitle.Size = new System.Drawing.Size(54, 20);
            this.labelRabatTitle.Text = "Rabat %";
            // 
            // buttonOsveziZalihu
            // 
            this.buttonOsveziZalihu.BackColor = System.Drawing.Color.LimeGreen;
            this.buttonOsveziZalihu.Enabled = false;
            this.buttonOsveziZalihu.Location = new System.Drawing.Point(200, 2);
            this.buttonOsveziZalihu.Name = "buttonOsveziZalihu";
            this.buttonOsveziZalihu.Size = new System.Drawing.Size(17, 20);
            this.buttonOsveziZalihu.TabIndex = 17;
            this.buttonOsveziZalihu.Text = "O";
            this.buttonOsveziZalihu.Click += new System.EventHandler(this.buttonOsveziZalihu_Click);
            // 
            // labelZaliha
            // 
            this.labelZaliha.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelZaliha.Location = new System.Drawing.Point(163, 4);
            this.labelZaliha.Name = "labelZaliha";
            this.labelZaliha.Size = new System.Drawing.Size(40, 20);
            this.labelZaliha.Text = "Zl:";
            // 
            // labelTPKPVred
            // 
            this.labelTPKPVred.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelTPKPVred.Location = new System.Drawing.Point(133, 94);
            this.labelTPKPVred.Name = "labelTPKPVred";
            this.labelTPKPVred.Size = new System.Drawing.Size(55, 20);
            // 
            // labelTP
            // 
            this.labelTP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelTP.Location = new System.Drawing.Point(95, 94);
            this.labelTP.Name = "labelTP";
            this.labelTP.Size = new System.Drawing.Size(37, 20);
            this.labelTP.Text = "TP/KP:";
            // 
            // labelStavki
            // 
            this.labelStavki.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelStavki.Location = new System.Drawing.Point(185, 94);
            this.labelStavki.Name = "labelStavki";
            this.labelStavki.Size = new System.Drawing.Size(33, 20);
            this.labelStavki.Text = "0";
            this.labelStavki.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxBarkod
            // 
            this.textBoxBarkod.Location = new System.Drawing.Point(43, 2);
            this.textBoxBarkod.MaxLength = 13;
            this.textBoxBarkod.Name = "textBoxBarkod";
            this.textBoxBarkod.Size = new System.Drawing.Size(100, 21);
            this.textBoxBarkod.TabIndex = 12;
            this.textBoxBarkod.TabStop = false;
            this.textBoxBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBarkod_KeyPress);
            // 
            // textBoxKolicina
            // 
            this.textBoxKolicina.Enabled = false;
            this.textBoxKolicina.Location = new System.Drawing.Point(53, 90);
            this.textBoxKolicina.MaxLength = 7;
            this.textBoxKolicina.Name = "textBoxKolicina";
            this.textBoxKolicina.Size = new System.Drawing.Size(40, 21);
            this.textBoxKolicina.TabIndex = 11;
            this.textBoxKolicina.GotFocus += new System.EventHandler(this.textBoxKolicina_GotFocus);
            this.textBoxKolicina.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKolicina_KeyPress);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Location = new System.Drawing.Point(1, 115);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(216, 122);
            this.dataGrid1.TabIndex = 6;
            this.dataGrid1.LostFocus += new System.EventHandler(this.dataGrid1_LostFocus);
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
            // 
            // labelNazivArt
            // 
            this.labelNazivArt.ForeColor = System.Drawing.Color.Red;
            this.labelNazivArt.Location = new System.Drawing.Point(35, 28);
            this.labelNazivArt.Name = "labelNazivArt";
            this.labelNazivArt.Size = new System.Drawing.Size(182, 40);
            // 
            // labelKolicina
            // 
            this.labelKolicina.Location = new System.Drawing.Point(1, 94);
            this.labelKolicina.Name = "labelKolicina";
            this.labelKolicina.Size = new System.Drawing.Size(50, 20);
            this.labelKolicina.Text = "Količina:";
            // 
            // labelNaziv
            // 
            this.labelNaziv.Location = new System.Drawing.Point(1, 27);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(42, 20);
            this.labelNaziv.Text = "Naziv:";
            // 
            // labelArtikal
            // 
            this.labelArtikal.Location = new System.Drawing.Point(1, 5);
            this.labelArtikal.Name = "labelArtikal";
            this.labelArtikal.Size = new System.Drawing.Size(43, 20);
            this.labelArtikal.Text = "Artikal:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.labelSumaStavki);
            this.tabPage3.Controls.Add(this.checkBoxKes);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.labelRabatTotal);
            this.tabPage3.Controls.Add(this.labelUkRabat);
            this.tabPage3.Controls.Add(this.buttonPonistiTrebovanje);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.labelUkupno);
            this.tabPage3.Controls.Add(this.labelPDV8);
            this.tabPage3.Controls.Add(this.labelOsn8);
            this.tabPage3.Controls.Add(this.labelPDV20);
            this.tabPage3.Controls.Add(this.labelOsn20);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.buttonZatvaranje);
            this.tabPage3.Controls.Add(this.labelTab3);
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(225, 265);
            this.tabPage3.Text = "tabPage3";
            // 
            // labelSumaStavki
            // 
            this.labelSumaStavki.Location = new System.Drawing.Point(53, 4);
            this.labelSumaStavki.Name = "labelSumaStavki";
            this.labelSumaStavki.Size = new System.Drawing.Size(134, 20);
            // 
            // checkBoxKes
            // 
            this.checkBoxKes.Location = new System.Drawing.Point(156, 145);
            this.checkBoxKes.Name = "checkBoxKes";
            this.checkBoxKes.Size = new System.Drawing.Size(31, 20);
            this.checkBoxKes.TabIndex = 25;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(34, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 20);
            this.label6.Text = "Plaćanje gotovinom:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 241);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 20);
            this.label1.Text = "* sa rabatima";
            // 
            // labelRabatTotal
            // 
            this.labelRabatTotal.Location = new System.Drawing.Point(99, 103);
            this.labelRabatTotal.Name = "labelRabatTotal";
            this.labelRabatTotal.Size = new System.Drawing.Size(101, 20);
            this.labelRabatTotal.Text = "labelRabatTotal";
            // 
            // labelUkRabat
            // 
            this.labelUkRabat.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.labelUkRabat.Location = new System.Drawing.Point(3, 102);
            this.labelUkRabat.Name = "labelUkRabat";
            this.labelUkRabat.Size = new System.Drawing.Size(95, 20);
            this.labelUkRabat.Text = "Rabat ukupno:";
            // 
            // buttonPonistiTrebovanje
            // 
            this.buttonPonistiTrebovanje.ForeColor = System.Drawing.Color.Red;
            this.buttonPonistiTrebovanje.Location = new System.Drawing.Point(53, 209);
            this.buttonPonistiTrebovanje.Name = "buttonPonistiTrebovanje";
            this.buttonPonistiTrebovanje.Size = new System.Drawing.Size(130, 27);
            this.buttonPonistiTrebovanje.TabIndex = 11;
            this.buttonPonistiTrebovanje.Text = "Poništi trebovanje";
            this.buttonPonistiTrebovanje.Click += new System.EventHandler(this.buttonPonistiTrebovanje_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(34, 126);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 20);
            this.label11.Text = "Ukupno*:";
            // 
            // labelUkupno
            // 
            this.labelUkupno.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelUkupno.ForeColor = System.Drawing.Color.Red;
            this.labelUkupno.Location = new System.Drawing.Point(99, 124);
            this.labelUkupno.Name = "labelUkupno";
            this.labelUkupno.Size = new System.Drawing.Size(114, 20);
            this.labelUkupno.Text = "label10";
            // 
            // labelPDV8
            // 
            this.labelPDV8.Location = new System.Drawing.Point(148, 78);
            this.labelPDV8.Name = "labelPDV8";
            this.labelPDV8.Size = new System.Drawing.Size(65, 20);
            this.labelPDV8.Text = "label9";
            // 
            // labelOsn8
            // 
            this.labelOsn8.Location = new System.Drawing.Point(65, 78);
            this.labelOsn8.Name = "labelOsn8";
            this.labelOsn8.Size = new System.Drawing.Size(65, 20);
            this.labelOsn8.Text = "label8";
            // 
            // labelPDV20
            // 
            this.labelPDV20.Location = new System.Drawing.Point(148, 54);
            this.labelPDV20.Name = "labelPDV20";
            this.labelPDV20.Size = new System.Drawing.Size(65, 20);
            this.labelPDV20.Text = "label7";
            // 
            // labelOsn20
            // 
            this.labelOsn20.Location = new System.Drawing.Point(65, 54);
            this.labelOsn20.Name = "labelOsn20";
            this.labelOsn20.Size = new System.Drawing.Size(65, 20);
            this.labelOsn20.Text = "label6";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label5.Location = new System.Drawing.Point(3, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 20);
            this.label5.Text = "10%";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label4.Location = new System.Drawing.Point(3, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 20);
            this.label4.Text = "20%";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label3.Location = new System.Drawing.Point(160, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 20);
            this.label3.Text = "PDV";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label2.Location = new System.Drawing.Point(65, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.Text = "Osnovica";
            // 
            // buttonZatvaranje
            // 
            this.buttonZatvaranje.Location = new System.Drawing.Point(53, 176);
            this.buttonZatvaranje.Name = "buttonZatvaranje";
            this.buttonZatvaranje.Size = new System.Drawing.Size(130, 27);
            this.buttonZatvaranje.TabIndex = 1;
            this.buttonZatvaranje.Text = "Zatvori trebovanje";
            this.buttonZatvaranje.Click += new System.EventHandler(this.buttonZatvaranje_Click);
            // 
            // labelTab3
            // 
            this.labelTab3.Location = new System.Drawing.Point(3, 4);
            this.labelTab3.Name = "labelTab3";
            this.labelTab3.Size = new System.Drawing.Size(52, 20);
            this.labelTab3.Text = "Detalji:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.buttonMarkiraj);
            this.tabPage4.Controls.Add(this.buttonDemarkiraj);
            this.tabPage4.Controls.Add(this.buttonObrisiSve);
            this.tabPage4.Controls.Add(this.buttonIzmeni);
            this.tabPage4.Controls.Add(this.buttonObrisi);
            this.tabPage4.Controls.Add(this.dataGrid2);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Location = new System.Drawing.Point(0, 0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(217, 262);
            this.tabPage4.Text = "tabPage4";
            // 
            // buttonMarkiraj
            // 
            this.buttonMarkiraj.Enabled = false;
            this.buttonMarkiraj.Location = new System.Drawing.Point(4, 245);
            this.buttonMarkiraj.Name = "buttonMarkiraj";
            this.buttonMarkiraj.Size = new System.Drawing.Size(116, 20);
            this.buttonMarkiraj.TabIndex = 10;
            this.buttonMarkiraj.Text = "Preskoči slanje";
            this.buttonMarkiraj.Click += new System.EventHandler(this.buttonMarkiraj_Click);
            // 
            // buttonDemarkiraj
            // 
            this.buttonDemarkiraj.Location = new System.Drawing.Point(4, 222);
            this.buttonDemarkiraj.Name = "buttonDemarkiraj";
            this.buttonDemarkiraj.Size = new System.Drawing.Size(116, 20);
            this.buttonDemarkiraj.TabIndex = 8;
            this.buttonDemarkiraj.Text = "Označi za slanje";
            this.buttonDemarkiraj.Click += new System.EventHandler(this.buttonDemarkiraj_Click);
            // 
            // buttonObrisiSve
            // 
            this.buttonObrisiSve.BackColor = System.Drawing.Color.Red;
            this.buttonObrisiSve.Location = new System.Drawing.Point(127, 222);
            this.buttonObrisiSve.Name = "buttonObrisiSve";
            this.buttonObrisiSve.Size = new System.Drawing.Size(91, 20);
            this.buttonObrisiSve.TabIndex = 6;
            this.buttonObrisiSve.Text = "Obriši sve";
            this.buttonObrisiSve.Click += new System.EventHandler(this.buttonObrisiSve_Click);
            // 
            // buttonIzmeni
            // 
            this.buttonIzmeni.Location = new System.Drawing.Point(3, 199);
            this.buttonIzmeni.Name = "buttonIzmeni";
            this.buttonIzmeni.Size = new System.Drawing.Size(117, 20);
            this.buttonIzmeni.TabIndex = 4;
            this.buttonIzmeni.Text = "Ispravi izabrano";
            this.buttonIzmeni.Click += new System.EventHandler(this.buttonIzmeni_Click);
            // 
            // buttonObrisi
            // 
            this.buttonObrisi.BackColor = System.Drawing.Color.Red;
            this.buttonObrisi.Location = new System.Drawing.Point(127, 199);
            this.buttonObrisi.Name = "buttonObrisi";
            this.buttonObrisi.Size = new System.Drawing.Size(91, 20);
            this.buttonObrisi.TabIndex = 3;
            this.buttonObrisi.Text = "Obriši";
            this.buttonObrisi.Click += new System.EventHandler(this.buttonObrisi_Click);
            // 
            // dataGrid2
            // 
            this.dataGrid2.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid2.Location = new System.Drawing.Point(2, 37);
            this.dataGrid2.Name = "dataGrid2";
            this.dataGrid2.Size = new System.Drawing.Size(216, 159);
            this.dataGrid2.TabIndex = 1;
            this.dataGrid2.DoubleClick += new System.EventHandler(this.dataGrid2_DoubleClick);
            this.dataGrid2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid2_KeyPress);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(3, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(197, 25);
            this.label7.Text = "Urađena trebovanja";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonTrebovanjeIzadji);
            this.panel1.Controls.Add(this.labelOperater);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(225, 320);
            // 
            // buttonTrebovanjeIzadji
            // 
            this.buttonTrebovanjeIzadji.Location = new System.Drawing.Point(162, 289);
            this.buttonTrebovanjeIzadji.Name = "buttonTrebovanjeIzadji";
            this.buttonTrebovanjeIzadji.Size = new System.Drawing.Size(60, 27);
            this.buttonTrebovanjeIzadji.TabIndex = 59;
            this.buttonTrebovanjeIzadji.Text = "Zatvori";
            this.buttonTrebovanjeIzadji.Click += new System.EventHandler(this.buttonTrebovanjeIzadji_Click);
            // 
            // Trebovanje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trebovanje";
            this.Text = "Belmevan :: Trebovanje";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closed += new System.EventHandler(this.Trebovanje_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
