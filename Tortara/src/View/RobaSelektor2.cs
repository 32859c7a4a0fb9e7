/*
 * Lets an operator search an item list, pick items from a grid, set a quantity and discount for
 * each, and on closing write the chosen lines into the owning requisition form and through
 * TerenskoTrebovanje. Load fills the two filter combos and binds all items, and filtrirajPodatke
 * with prikaziPodatke rebinds the grid after each search. A grid click stores the row in red and
 * calls ispitajListu, which shows that item's prices and adds its ten-slot entry to pomocnaLista.
 * Quantity keys, step buttons, text edits and discount changes then lead to azurirajListu, which
 * rewrites that entry. Both close buttons call popuniIstrebovano, which either merges a quantity
 * into an existing requisition row through postojiStavka or adds a new row and saves it.
 */
namespace Tortara.View
{
    using Microsoft.WindowsCE.Forms;
    using Tortara.Code;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The constructor's arguments fix the branch, operator and customer for the whole life of the
    /// form, and formTrebovanje is the owner whose tableUGridu and tabControl1 receive the results
    /// when the form closes.
    /// </summary>
    public class RobaSelektor2 : Form
    {
        /// <summary>
        /// Set once in the constructor; popuniIstrebovano and postojiStavka read and change its
        /// tableUGridu, and the Kraj button changes its selected tab.
        /// </summary>
        public Trebovanje formTrebovanje;
        private DataGrid dataGrid1;
        /// <summary>
        /// Only its first three characters are read, in prikaziPodatke, so it must be at least
        /// three characters long once a search returns rows.
        /// </summary>
        private string deviceScreen = string.Empty;
        private DataTable dt;
        /// <summary>
        /// The small bold font is applied to the grid each time prikaziPodatke binds a non-empty
        /// result.
        /// </summary>
        private Font font = new Font("Tahoma", 5f, FontStyle.Bold);
        private Funkcije fn = new Funkcije();
        /// <summary>
        /// Supplies the item tables: nadjiSve for the unfiltered list and nadjiPoProiTipu for a
        /// filtered search.
        /// </summary>
        private Tortara.Command.Artikli nadjiArt = new Tortara.Command.Artikli();
        /// <summary>
        /// Kept for the form's whole life and never cleared, so quantities entered before a new
        /// search stay in the list and are still written when the form closes.
        /// </summary>
        public ArrayList pomocnaLista = new ArrayList();
        private InputPanel inputPanel1;
        /// <summary>
        /// Subtotal of the current item only; it is recomputed, not accumulated, on every change.
        /// </summary>
        private double medjuzbir = 0.0;
        /// <summary>
        /// Index of the grid row last clicked. Every quantity and discount handler reads the item
        /// code from column 1 of this row, so it must point at the item whose entry is being
        /// edited.
        /// </summary>
        private int red;
        /// <summary>
        /// Count of lines already on the requisition, read once on Load; azurirajListu adds the
        /// count of chosen items to it for the St label.
        /// </summary>
        private int brojStavki;
        /// <summary>
        /// Two-element result set in ispitajListu for the selected item; only elements 0 and 1 are
        /// read.
        /// </summary>
        private ArrayList valutaRabat;
        /// <summary>
        /// Four-character manufacturer code cut from the combo text, or empty for no filter; tip
        /// below follows the same rule.
        /// </summary>
        private string proi;
        private string tip;
        private string filijala_;
        private string lice_;
        /// <summary>
        /// Customer code passed to the term and discount lookup and to the sales history dialog.
        /// </summary>
        private string sifKup;
        private string nazivKupca_;
        private Button buttonZatvori;
        private Label label1;
        private Label label2;
        private ComboBox comboBoxProi;
        private ComboBox comboBoxTip;
        private Button buttonPrikazi;
        private Panel panel1;
        private TextBox textBoxKolicina;
        private Button buttonMinus;
        private Button buttonPlusDeset;
        private Button buttonPlus;
        private Label labelCena;
        private Label labelKP;
        private Label labelTP;
        private Label labelValuta;
        private TextBox textBoxDeoNaziva;
        private Label labelMedjusuma;
        private CheckBox checkBox1;
        private Button buttonZatvaranje;
        private NumericUpDown numericRabat;
        private Button buttonPlusSto;
        private Button buttonMinusDeset;
        private Label label3;
        private Button button0;
        private Button button9;
        private Button button8;
        private Button button7;
        private Button button6;
        private Button button5;
        private Button button4;
        private Button button3;
        private Button button2;
        private Button button1;
        private Button buttonX;
        private Label labelStavki;
        private Button buttonProdaja;
        /// <summary>
        /// Holds components such as inputPanel1 so that Dispose releases them with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The Load handler runs only when the form is shown, so every field set here is in place
        /// before the first query runs.
        /// </summary>
        public RobaSelektor2(Trebovanje formTrebovanje, string deviceScreen, string filijala, string lice, string sifraKupca, string nazivKupca)
        {
            // InitializeComponent assigns the starting text of the quantity box and the discount
            // maximum before attaching their handlers, so those first assignments call none of
            // this form's methods.
            this.InitializeComponent();
            this.filijala_ = filijala;
            this.lice_ = lice;
            this.sifKup = sifraKupca;
            this.nazivKupca_ = nazivKupca;
            this.formTrebovanje = formTrebovanje;
            this.deviceScreen = deviceScreen;
        }

        /// <summary>
        /// pomocnaLista is a flat list with ten slots per item: 0 Mag, 1 Šifra, 2 Naziv, 3 Kol, 4
        /// Cena, 5 Tar, 6 TP, 7 discount, 8 currency term, 9 KP. Every loop steps by 10, so slots
        /// must always be added and replaced in whole groups of ten.
        /// </summary>
        private void azurirajListu(string sifra, int kol)
        {
            // This method stores the new quantity and discount for the item code, refreshes the
            // subtotal, and recounts the items whose quantity is above zero. That count is added
            // to the lines already on the requisition.
            int num = 0;
            for (int i = 0; i < this.pomocnaLista.Count; i += 10)
            {
                // Entries are matched by the item code in slot 1; ispitajListu adds an entry only
                // when no match exists, so each code appears once.
                if (this.pomocnaLista[i + 1].ToString().Equals(sifra))
                {
                    // Replacing a slot with RemoveAt followed by Insert at the same index keeps
                    // the ten-slot stride intact.
                    this.pomocnaLista.RemoveAt(i + 3);
                    // The quantity goes in as an int, while ispitajListu seeds it as the string
                    // "0"; every reader calls ToString, so both forms compare and parse alike.
                    this.pomocnaLista.Insert(i + 3, kol);
                    this.pomocnaLista.RemoveAt(i + 7);
                    // The discount is stored as text here, while ispitajListu stores the decimal
                    // itself; readers again go through ToString.
                    this.pomocnaLista.Insert(i + 7, this.numericRabat.Value.ToString());
                    try
                    {
                        string str = this.numericRabat.Value.ToString();
                        // The price is read from column 3 of grid row red, not from slot 4 of the
                        // list entry.
                        string str2 = this.dataGrid1[this.red, 3].ToString();
                        // The subtotal is quantity × price × (100 − discount) / 100. For example,
                        // 12 × 50 × (100 − 10) / 100 = 540.
                        this.medjuzbir = double.Parse(this.textBoxKolicina.Text) * double.Parse(str2) * ((100.0 - double.Parse(str)) / 100.0);
                        // Shown with default double formatting, so 540 appears as "Zbir: 540".
                        this.labelMedjusuma.Text = "Zbir: " + this.medjuzbir;
                    }
                    catch (Exception)
                    {
                        // Reached when the quantity text or the price does not parse; medjuzbir
                        // keeps its last value while the label shows the mask.
                        this.labelMedjusuma.Text = "*****";
                    }
                }
                // The quantity count covers every item in the list, not only the matched one.
                if (double.Parse(this.pomocnaLista[i + 3].ToString()) > 0.0)
                {
                    num++;
                }
            }
            // For example, with 3 saved lines and 2 items with a quantity, the label shows "St:5".
            this.labelStavki.Text = "St:" + (this.brojStavki + num);
        }

        private void buttonMinus_Click(object sender, EventArgs e)
        {
            // The quantity is never reduced below 0. A decrement that would go negative is
            // ignored.
            int num;
            // A quantity box that does not hold an integer makes procitajKolicinu return false,
            // and the click does nothing.
            if (this.procitajKolicinu(out num) && (num - 1) >= 0)
            {
                // Setting Text raises TextChanged, which already calls azurirajListu with this
                // value; the explicit call after it repeats the update with the same numbers.
                this.textBoxKolicina.Text = (num - 1).ToString();
                this.azurirajListu(this.dataGrid1[this.red, 1].ToString(), int.Parse(this.textBoxKolicina.Text));
            }
        }

        private void buttonMinusDeset_Click(object sender, EventArgs e)
        {
            int num;
            // A step that would pass below zero is dropped entirely, so 7 stays 7 instead of
            // becoming 0.
            if (this.procitajKolicinu(out num) && (num - 10) >= 0)
            {
                this.textBoxKolicina.Text = (num - 10).ToString();
                this.azurirajListu(this.dataGrid1[this.red, 1].ToString(), int.Parse(this.textBoxKolicina.Text));
            }
        }

        private void buttonPlus_Click(object sender, EventArgs e)
        {
            int num;
            if (!this.procitajKolicinu(out num))
            {
                return;
            }
            // The increase buttons have no upper limit; only the text must parse as an integer
            // first.
            this.textBoxKolicina.Text = (num + 1).ToString();
            this.azurirajListu(this.dataGrid1[this.red, 1].ToString(), int.Parse(this.textBoxKolicina.Text));
        }

        private void buttonPlusDeset_Click(object sender, EventArgs e)
        {
            int num;
            if (!this.procitajKolicinu(out num))
            {
                return;
            }
            this.textBoxKolicina.Text = (num + 10).ToString();
            this.azurirajListu(this.dataGrid1[this.red, 1].ToString(), int.Parse(this.textBoxKolicina.Text));
        }

        private void buttonPlusSto_Click(object sender, EventArgs e)
        {
            int num;
            if (!this.procitajKolicinu(out num))
            {
                return;
            }
            this.textBoxKolicina.Text = (num + 100).ToString();
            this.azurirajListu(this.dataGrid1[this.red, 1].ToString(), int.Parse(this.textBoxKolicina.Text));
        }

        /// <summary>
        /// Returns false with kol set to 0 when int.Parse throws, for example on empty text, "1.5",
        /// or a number too large for an int.
        /// </summary>
        private bool procitajKolicinu(out int kol)
        {
            try
            {
                kol = int.Parse(this.textBoxKolicina.Text);
                return true;
            }
            catch (Exception)
            {
                kol = 0;
                return false;
            }
        }

        /// <summary>
        /// Runs the same search as pressing Enter in the name box.
        /// </summary>
        private void buttonPrikazi_Click(object sender, EventArgs e)
        {
            this.filtrirajPodatke();
        }

        /// <summary>
        /// This button opens the sales history for the selected item and the customer. Any
        /// exception is swallowed.
        /// </summary>
        private void buttonProdaja_Click(object sender, EventArgs e)
        {
            try
            {
                // The row comes from the grid's current cell, not from red.
                int currentRowIndex = this.dataGrid1.CurrentCell.RowNumber;
                if (currentRowIndex >= 0)
                {
                    // Passes the item code from column 1 and the trimmed name from column 2;
                    // ShowDialog blocks this form until the history dialog closes.
                    new KupacArtProd(this.filijala_, this.deviceScreen, this.sifKup, this.nazivKupca_, this.dataGrid1[currentRowIndex, 1].ToString(), this.dataGrid1[currentRowIndex, 2].ToString().Trim()).ShowDialog();
                }
                else
                {
                    // Shown only when the current row index is negative.
                    MessageBox.Show("Prvo izaberite jedan zaberite jedan artikal iz liste", "");
                }
            }
            catch (Exception exception)
            {
                // The string is built and discarded, so any failure here ends silently.
                exception.ToString();
            }
        }

        /// <summary>
        /// The chosen lines must be written before the form closes, because pomocnaLista belongs to
        /// this form.
        /// </summary>
        private void buttonZatvaranje_Click(object sender, EventArgs e)
        {
            this.popuniIstrebovano();
            // Tab 2 of the requisition form is selected only when closing with Kraj.
            this.formTrebovanje.tabControl1.SelectedIndex = 2;
            base.Close();
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            // Writes the chosen lines like Kraj but leaves the requisition form on whatever tab it
            // already shows.
            this.popuniIstrebovano();
            base.Close();
        }

        /// <summary>
        /// This method shows the details of the item in the given grid row and returns the quantity
        /// already chosen for it, or 0. An item seen for the first time gets a new ten-slot entry
        /// with quantity "0".
        /// </summary>
        private int ispitajListu(int red, string sifra)
        {
            int num = 0;
            bool flag = false;
            // Only the first entry with a matching code is read, and its quantity becomes the
            // return value.
            for (int i = 0; i < this.pomocnaLista.Count; i += 10)
            {
                if (this.pomocnaLista[i + 1].ToString().Equals(sifra))
                {
                    // The stored quantity must be integer text; a value from a failed parse never
                    // reaches the list, because azurirajListu is called only after parsing
                    // succeeds.
                    num = int.Parse(this.pomocnaLista[i + 3].ToString());
                    flag = true;
                    break;
                }
            }
            // The price is shown as the grid holds it, without formatting.
            this.labelCena.Text = "Cena: " + this.dataGrid1[red, 3].ToString();
            try
            {
                // KP and TP arrive with four trailing characters, which are cut off, so "12.0000"
                // shows as "12". A value of 0 is shown as "1gr". A value shorter than four
                // characters makes Substring throw, and the catch shows the raw value instead.
                this.labelKP.Text = "KP: " + (this.dataGrid1[red, 7].ToString().Substring(0, this.dataGrid1[red, 7].ToString().Length - 4).Equals("0") ? "1gr" : this.dataGrid1[red, 7].ToString().Substring(0, this.dataGrid1[red, 7].ToString().Length - 4));
                this.labelTP.Text = "TP: " + (this.dataGrid1[red, 8].ToString().Substring(0, this.dataGrid1[red, 8].ToString().Length - 4).Equals("0") ? "1gr" : this.dataGrid1[red, 8].ToString().Substring(0, this.dataGrid1[red, 8].ToString().Length - 4));
            }
            catch (Exception)
            {
                // The fallback shows both raw values even if only one of them was too short.
                this.labelKP.Text = "KP: " + this.dataGrid1[red, 7].ToString();
                this.labelTP.Text = "TP: " + this.dataGrid1[red, 8].ToString();
            }
            // The currency term and discount come back as a two-element list for this customer and
            // item: element 0 is the term and element 1 is the discount. An empty string is
            // treated as 0.
            this.valutaRabat = this.fn.artikalValutaRabat(this.sifKup, sifra, this.dataGrid1[red, 9].ToString(), this.dataGrid1[red, 10].ToString(), this.dataGrid1[red, 11].ToString());
            Label labelValuta = this.labelValuta;
            string str = "Valuta: ";
            // Element 0 is the currency term, defaulted to "0" for display when empty.
            string text1 = this.valutaRabat[0].ToString();
            if (text1 == "")
            {
                text1 = "0";
            }
            labelValuta.Text = str + text1;
            // Setting Value raises ValueChanged, which calls azurirajListu. This happens before a
            // new item's entry is added below.
            this.numericRabat.Value = this.valutaRabat[1].ToString().Equals("") ? ((decimal) 0M) : decimal.Parse(this.valutaRabat[1].ToString());
            // A new item gets its entry only after the discount is set, so the ValueChanged update
            // above finds no entry for it and only refreshes the count.
            if (!flag)
            {
                // The ten Adds must stay in slot order; note that slot 5 takes grid column 6, slot
                // 6 takes column 8 and slot 9 takes column 7.
                this.pomocnaLista.Add(this.dataGrid1[red, 0].ToString());
                this.pomocnaLista.Add(this.dataGrid1[red, 1].ToString());
                this.pomocnaLista.Add(this.dataGrid1[red, 2].ToString());
                this.pomocnaLista.Add("0");
                this.pomocnaLista.Add(this.dataGrid1[red, 3].ToString());
                this.pomocnaLista.Add(this.dataGrid1[red, 6].ToString());
                this.pomocnaLista.Add(this.dataGrid1[red, 8].ToString());
                // The NumericUpDown setter throws for a value outside its Minimum and Maximum;
                // dataGrid1_Click's catch then swallows it, and no entry is added for the item.
                this.pomocnaLista.Add(this.numericRabat.Value);
                this.pomocnaLista.Add(this.valutaRabat[0].ToString().Equals("") ? "0" : this.valutaRabat[0].ToString());
                this.pomocnaLista.Add(this.dataGrid1[red, 7].ToString());
                // Setting the text also raises TextChanged and runs azurirajListu for this item.
                this.textBoxKolicina.Text = "0";
                this.medjuzbir = 0.0;
                this.labelMedjusuma.Text = "Zbir: " + string.Format("{0:N}", this.medjuzbir);
                // A new item always returns 0, since num was never set.
                return num;
            }
            try
            {
                string str3 = this.numericRabat.Value.ToString();
                string str4 = this.dataGrid1[red, 3].ToString();
                // For an item already in the list, the subtotal is recalculated from whatever
                // quantity is currently in the text box.
                this.medjuzbir = double.Parse(this.textBoxKolicina.Text) * double.Parse(str4) * ((100.0 - double.Parse(str3)) / 100.0);
                this.labelMedjusuma.Text = "Zbir: " + this.medjuzbir;
            }
            catch (Exception)
            {
                this.labelMedjusuma.Text = "*****";
            }
            // The caller writes this value into the quantity box, and its TextChanged then
            // recomputes the subtotal with the item's own quantity.
            return num;
        }

        /// <summary>
        /// Each digit key replaces a lone "0" rather than appending to it, so there is no leading
        /// zero. For example, "0" then 5 gives "5", and then 3 gives "53".
        /// </summary>
        private void button0_Click(object sender, EventArgs e)
        {
            // A lone 0 stays 0, so zero can never lead a number.
            if (this.textBoxKolicina.Text.Equals("0"))
            {
                this.textBoxKolicina.Text = "0";
            }
            else
            {
                this.textBoxKolicina.Text = this.textBoxKolicina.Text + "0";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Each digit key follows this pattern; every appended digit raises TextChanged, which
            // stores the new quantity at once, so "12" then 1 stores 121.
            if (this.textBoxKolicina.Text.Equals("0"))
            {
                this.textBoxKolicina.Text = "1";
            }
            else
            {
                this.textBoxKolicina.Text = this.textBoxKolicina.Text + "1";
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.textBoxKolicina.Text.Equals("0"))
            {
                this.textBoxKolicina.Text = "2";
            }
            else
            {
                this.textBoxKolicina.Text = this.textBoxKolicina.Text + "2";
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (this.textBoxKolicina.Text.Equals("0"))
            {
                this.textBoxKolicina.Text = "3";
            }
            else
            {
                this.textBoxKolicina.Text = this.textBoxKolicina.Text + "3";
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (this.textBoxKolicina.Text.Equals("0"))
            {
                this.textBoxKolicina.Text = "4";
            }
            else
            {
                this.textBoxKolicina.Text = this.textBoxKolicina.Text + "4";
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (this.textBoxKolicina.Text.Equals("0"))
            {
                this.textBoxKolicina.Text = "5";
            }
            else
            {
                this.textBoxKolicina.Text = this.textBoxKolicina.Text + "5";
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (this.textBoxKolicina.Text.Equals("0"))
            {
                this.textBoxKolicina.Text = "6";
            }
            else
            {
                this.textBoxKolicina.Text = this.textBoxKolicina.Text + "6";
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (this.textBoxKolicina.Text.Equals("0"))
            {
                this.textBoxKolicina.Text = "7";
            }
            else
            {
                this.textBoxKolicina.Text = this.textBoxKolicina.Text + "7";
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            if (this.textBoxKolicina.Text.Equals("0"))
            {
                this.textBoxKolicina.Text = "8";
            }
            else
            {
                this.textBoxKolicina.Text = this.textBoxKolicina.Text + "8";
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            if (this.textBoxKolicina.Text.Equals("0"))
            {
                this.textBoxKolicina.Text = "9";
            }
            else
            {
                this.textBoxKolicina.Text = this.textBoxKolicina.Text + "9";
            }
        }

        private void buttonX_Click(object sender, EventArgs e)
        {
            // A quantity of 0 is stored through TextChanged, and popuniIstrebovano then skips the
            // item when the form closes.
            this.textBoxKolicina.Text = "0";
        }

        /// <summary>
        /// Selecting a row shows its details and quantity, and opens the entry panel the first
        /// time.
        /// </summary>
        private void dataGrid1_Click(object sender, EventArgs e)
        {
            try
            {
                // red is updated only here, so the keys and buttons keep editing this row until
                // another row is clicked.
                this.red = this.dataGrid1.CurrentCell.RowNumber;
                // Highlights the whole row so the operator sees which item the panel edits.
                this.dataGrid1.Select(this.red);
                int num = this.ispitajListu(this.red, this.dataGrid1[this.red, 1].ToString());
                // Raises TextChanged, so the list entry and the subtotal are refreshed with this
                // item's stored quantity.
                this.textBoxKolicina.Text = num.ToString();
                // The panel stays hidden until the first click after each search, because
                // filtrirajPodatke hides it again.
                if (!this.panel1.Visible)
                {
                    this.panel1.Visible = true;
                }
            }
            catch (Exception exception)
            {
                // Failures here are discarded, so a click on an empty grid simply does nothing.
                exception.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; the other controls are disposed
            // through the form's own base Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the item list from the filter row. Combo items have the form "code: name", and
        /// only their first four characters are kept as the code, so every non-empty item must be
        /// at least four characters long. An empty item means no filter on that field.
        /// </summary>
        private void filtrirajPodatke()
        {
            this.panel1.Visible = false;
            // Relies on each combo having a selected item, which Load and the empty-result branch
            // of prikaziPodatke both set to index 0.
            this.proi = this.comboBoxProi.SelectedItem.ToString().Trim();
            this.tip = this.comboBoxTip.SelectedItem.ToString().Trim();
            // For example, a combo item "0012: Name" leaves the code "0012", while the blank first
            // item leaves an empty string and no filter.
            this.proi = !this.proi.Equals("") ? this.proi.Substring(0, 4).Trim() : "";
            this.tip = !this.tip.Equals("") ? this.tip.Substring(0, 4).Trim() : "";
            // A fresh table is created on every search, so if the operator declines the full list
            // below, an empty table is passed on.
            this.dt = new DataTable();
            // With no manufacturer, no type and no name fragment, the full list is loaded only
            // after the operator confirms. If the operator answers No, the new empty table is
            // shown, which clears the grid and resets both combos.
            if ((this.proi.Equals("") && this.tip.Equals("")) && (this.textBoxDeoNaziva.Text.Length == 0))
            {
                // Yes is the default button, so confirming shows the whole catalogue.
                if (MessageBox.Show("Prikazati sve artikle ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.dt = this.nadjiArt.nadjiSve();
                }
            }
            else
            {
                // The name fragment and the check box state are passed unchanged to the query.
                this.dt = this.nadjiArt.nadjiPoProiTipu(this.proi, this.tip, this.textBoxDeoNaziva.Text, this.checkBox1.Checked);
            }
            // When the operator declined the full list, the empty table also brings up the
            // no-items message.
            this.prikaziPodatke(this.dt);
        }

        /// <summary>
        /// Creates every control, lays them out for a 240 by 320 client area, and wires all event
        /// handlers, including the form's Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxProi = new System.Windows.Forms.ComboBox();
            this.comboBoxTip = new System.Windows.Forms.ComboBox();
            this.buttonPrikazi = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonX = new System.Windows.Forms.Button();
            this.button0 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.numericRabat = new System.Windows.Forms.NumericUpDown();
            this.buttonMinusDeset = new System.Windows.Forms.Button();
            this.buttonPlusSto = new System.Windows.Forms.Button();
            this.labelMedjusuma = new System.Windows.Forms.Label();
            this.labelValuta = new System.Windows.Forms.Label();
            this.labelKP = new System.Windows.Forms.Label();
            this.labelTP = new System.Windows.Forms.Label();
            this.labelCena = new System.Windows.Forms.Label();
            this.buttonMinus = new System.Windows.Forms.Button();
            this.buttonPlusDeset = new System.Windows.Forms.Button();
            this.buttonPlus = new System.Windows.Forms.Button();
            this.textBoxKolicina = new System.Windows.Forms.TextBox();
            this.textBoxDeoNaziva = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.buttonZatvaranje = new System.Windows.Forms.Button();
            this.labelStavki = new System.Windows.Forms.Label();
            this.buttonProdaja = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.dataGrid1.BackgroundColor = Color.FromArgb(0x80, 0x80, 0x80);
            this.dataGrid1.Location = new Point(3, 0x48);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new Size(0xdf, 0x69);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.Click += new EventHandler(this.dataGrid1_Click);
            this.buttonZatvori.Location = new Point(0x7e, 0x1a);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new Size(0x37, 0x17);
            this.buttonZatvori.TabIndex = 5;
            this.buttonZatvori.Text = "Prikaži";
            this.buttonZatvori.Click += new EventHandler(this.buttonZatvori_Click);
            this.label1.Location = new Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x20, 0x14);
            this.label1.Text = "Pro";
            this.label2.Location = new Point(3, 0x1a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x16, 0x14);
            this.label2.Text = "Tip";
            this.comboBoxProi.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.comboBoxProi.Location = new Point(0x1c, 2);
            this.comboBoxProi.Name = "comboBoxProi";
            this.comboBoxProi.Size = new Size(0x60, 20);
            this.comboBoxProi.TabIndex = 8;
            this.comboBoxTip.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.comboBoxTip.Location = new Point(0x1c, 0x18);
            this.comboBoxTip.Name = "comboBoxTip";
            this.comboBoxTip.Size = new Size(0x60, 20);
            this.comboBoxTip.TabIndex = 9;
            this.buttonPrikazi.Location = new Point(0x7e, 2);
            this.buttonPrikazi.Name = "buttonPrikazi";
            this.buttonPrikazi.Size = new Size(0x37, 0x17);
            this.buttonPrikazi.TabIndex = 10;
            this.buttonPrikazi.Text = "Pronađi";
            this.buttonPrikazi.Click += new EventHandler(this.buttonPrikazi_Click);
            this.panel1.Controls.Add(this.buttonX);
            this.panel1.Controls.Add(this.button0);
            this.panel1.Controls.Add(this.button9);
            this.panel1.Controls.Add(this.button8);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.numericRabat);
            this.panel1.Controls.Add(this.buttonMinusDeset);
            this.panel1.Controls.Add(this.buttonPlusSto);
            this.panel1.Controls.Add(this.labelMedjusuma);
            this.panel1.Controls.Add(this.labelValuta);
            this.panel1.Controls.Add(this.labelKP);
            this.panel1.Controls.Add(this.labelTP);
            this.panel1.Controls.Add(this.labelCena);
            this.panel1.Controls.Add(this.buttonMinus);
            this.panel1.Controls.Add(this.buttonPlusDeset);
            this.panel1.Controls.Add(this.buttonPlus);
            this.panel1.Controls.Add(this.textBoxKolicina);
            this.panel1.Location = new Point(3, 0xb1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xde, 0x3e);
            this.panel1.Visible = false;
            this.buttonX.BackColor = Color.Red;
            this.buttonX.Location = new Point(0xce, 3);
            this.buttonX.Name = "buttonX";
            this.buttonX.Size = new Size(15, 0x12);
            this.buttonX.TabIndex = 0x2f;
            this.buttonX.Text = "X";
            this.buttonX.Click += new EventHandler(this.buttonX_Click);
            this.button0.Location = new Point(190, 3);
            this.button0.Name = "button0";
            this.button0.Size = new Size(15, 0x12);
            this.button0.TabIndex = 40;
            this.button0.Text = "0";
            this.button0.Click += new EventHandler(this.button0_Click);
            this.button9.Location = new Point(0xae, 3);
            this.button9.Name = "button9";
            this.button9.Size = new Size(15, 0x12);
            this.button9.TabIndex = 0x27;
            this.button9.Text = "9";
            this.button9.Click += new EventHandler(this.button9_Click);
            this.button8.Location = new Point(0x9e, 3);
            this.button8.Name = "button8";
            this.button8.Size = new Size(15, 0x12);
            this.button8.TabIndex = 0x26;
            this.button8.Text = "8";
            this.button8.Click += new EventHandler(this.button8_Click);
            this.button7.Location = new Point(0x8e, 3);
            this.button7.Name = "button7";
            this.button7.Size = new Size(15, 0x12);
            this.button7.TabIndex = 0x25;
            this.button7.Text = "7";
            this.button7.Click += new EventHandler(this.button7_Click);
            this.button6.Location = new Point(0x7e, 3);
            this.button6.Name = "button6";
            this.button6.Size = new Size(15, 0x12);
            this.button6.TabIndex = 0x24;
            this.button6.Text = "6";
            this.button6.Click += new EventHandler(this.button6_Click);
            this.button5.Location = new Point(110, 3);
            this.button5.Name = "button5";
            this.button5.Size = new Size(15, 0x12);
            this.button5.TabIndex = 0x23;
            this.button5.Text = "5";
            this.button5.Click += new EventHandler(this.button5_Click);
            this.button4.Location = new Point(0x5e, 3);
            this.button4.Name = "button4";
            this.button4.Size = new Size(15, 0x12);
            this.button4.TabIndex = 0x22;
            this.button4.Text = "4";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button3.Location = new Point(0x4e, 3);
            this.button3.Name = "button3";
            this.button3.Size = new Size(15, 0x12);
            this.button3.TabIndex = 0x21;
            this.button3.Text = "3";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button2.Location = new Point(0x3e, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(15, 0x12);
            this.button2.TabIndex = 0x20;
            this.button2.Tag = "2";
            this.button2.Text = "2";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button1.Location = new Point(0x2e, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(15, 0x12);
            this.button1.TabIndex = 0x1f;
            this.button1.Text = "1";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label3.Location = new Point(0x53, 0x1b);
            this.label3.Name = "label3";
            this.label3.Size = new Size(14, 0x14);
            this.label3.Text = "R";
            this.numericRabat.Location = new Point(0x66, 0x18);
            int[] bits = new int[] { 0x2710, 0, 0, 0 };
            this.numericRabat.Maximum = new Decimal(bits);
            this.numericRabat.Name = "numericRabat";
            this.numericRabat.Size = new Size(0x2d, 0x16);
            this.numericRabat.TabIndex = 0x19;
            this.numericRabat.ValueChanged += new EventHandler(this.numericRabat_ValueChanged);
            this.buttonMinusDeset.Location = new Point(4, 0x41);
            this.buttonMinusDeset.Name = "buttonMinusDeset";
            this.buttonMinusDeset.Size = new Size(0x22, 20);
            this.buttonMinusDeset.TabIndex = 12;
            this.buttonMinusDeset.Text = "-10";
            this.buttonMinusDeset.Click += new EventHandler(this.buttonMinusDeset_Click);
            this.buttonPlusSto.Location = new Point(0xb3, 0x41);
            this.buttonPlusSto.Name = "buttonPlusSto";
            this.buttonPlusSto.Size = new Size(40, 20);
            this.buttonPlusSto.TabIndex = 6;
            this.buttonPlusSto.Text = "+100";
            this.buttonPlusSto.Click += new EventHandler(this.buttonPlusSto_Click);
            this.labelMedjusuma.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.labelMedjusuma.ForeColor = Color.Red;
            this.labelMedjusuma.Location = new Point(0x7f, 0x2d);
            this.labelMedjusuma.Name = "labelMedjusuma";
            this.labelMedjusuma.Size = new Size(0x59, 15);
            this.labelMedjusuma.Text = "Zbir:";
            this.labelValuta.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.labelValuta.Location = new Point(0x98, 0x1c);
            this.labelValuta.Name = "labelValuta";
            this.labelValuta.Size = new Size(0x40, 15);
            this.labelValuta.Text = "Valuta:";
            this.labelKP.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.labelKP.Location = new Point(3, 0x2d);
            this.labelKP.Name = "labelKP";
            this.labelKP.Size = new Size(0x37, 15);
            this.labelKP.Text = "KP:";
            this.labelTP.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.labelTP.Location = new Point(0x39, 0x2d);
            this.labelTP.Name = "labelTP";
            this.labelTP.Size = new Size(0x40, 15);
            this.labelTP.Text = "TP:";
            this.labelCena.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.labelCena.ForeColor = Color.Red;
            this.labelCena.Location = new Point(3, 0x1c);
            this.labelCena.Name = "labelCena";
            this.labelCena.Size = new Size(0x4e, 15);
            this.labelCena.Text = "Cena:";
            this.buttonMinus.Location = new Point(0x27, 0x41);
            this.buttonMinus.Name = "buttonMinus";
            this.buttonMinus.Size = new Size(0x22, 20);
            this.buttonMinus.TabIndex = 3;
            this.buttonMinus.Text = "-1";
            this.buttonMinus.Click += new EventHandler(this.buttonMinus_Click);
            this.buttonPlusDeset.Location = new Point(0x90, 0x41);
            this.buttonPlusDeset.Name = "buttonPlusDeset";
            this.buttonPlusDeset.Size = new Size(0x22, 20);
            this.buttonPlusDeset.TabIndex = 2;
            this.buttonPlusDeset.Text = "+10";
            this.buttonPlusDeset.Click += new EventHandler(this.buttonPlusDeset_Click);
            this.buttonPlus.Location = new Point(0x6d, 0x41);
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Size = new Size(0x22, 20);
            this.buttonPlus.TabIndex = 1;
            this.buttonPlus.Text = "+1";
            this.buttonPlus.Click += new EventHandler(this.buttonPlus_Click);
            this.textBoxKolicina.Location = new Point(2, 2);
            this.textBoxKolicina.Name = "textBoxKolicina";
            this.textBoxKolicina.Size = new Size(0x2a, 0x15);
            this.textBoxKolicina.TabIndex = 0;
            this.textBoxKolicina.Text = "0";
            this.textBoxKolicina.TextChanged += new EventHandler(this.textBoxKolicina_TextChanged);
            this.textBoxKolicina.GotFocus += new EventHandler(this.textBoxKolicina_GotFocus);
            this.textBoxDeoNaziva.Location = new Point(0x1a, 50);
            this.textBoxDeoNaziva.Name = "textBoxDeoNaziva";
            this.textBoxDeoNaziva.Size = new Size(120, 0x15);
            this.textBoxDeoNaziva.TabIndex = 13;
            this.textBoxDeoNaziva.GotFocus += new EventHandler(this.textBoxDeoNaziva_GotFocus);
            this.textBoxDeoNaziva.KeyDown += new KeyEventHandler(this.textBoxDeoNaziva_KeyDown);
            this.textBoxDeoNaziva.LostFocus += new EventHandler(this.textBoxDeoNaziva_LostFocus);
            this.checkBox1.Location = new Point(4, 50);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(0x16, 20);
            this.checkBox1.TabIndex = 0x11;
            this.buttonZatvaranje.BackColor = Color.FromArgb(0, 0xc0, 0);
            this.buttonZatvaranje.Location = new Point(0xba, 2);
            this.buttonZatvaranje.Name = "buttonZatvaranje";
            this.buttonZatvaranje.Size = new Size(0x2c, 0x2f);
            this.buttonZatvaranje.TabIndex = 0x15;
            this.buttonZatvaranje.Text = "Kraj";
            this.buttonZatvaranje.Click += new EventHandler(this.buttonZatvaranje_Click);
            this.labelStavki.ForeColor = Color.Red;
            this.labelStavki.Location = new Point(0xb6, 0x33);
            this.labelStavki.Name = "labelStavki";
            this.labelStavki.Size = new Size(0x30, 0x12);
            this.buttonProdaja.Location = new Point(0x93, 50);
            this.buttonProdaja.Name = "buttonProdaja";
            this.buttonProdaja.Size = new Size(0x22, 20);
            this.buttonProdaja.TabIndex = 0x19;
            this.buttonProdaja.Text = "Arh";
            this.buttonProdaja.Click += new EventHandler(this.buttonProdaja_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            base.ClientSize = new Size(240, 320);
            base.Controls.Add(this.buttonProdaja);
            base.Controls.Add(this.labelStavki);
            base.Controls.Add(this.buttonZatvaranje);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.textBoxDeoNaziva);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.buttonPrikazi);
            base.Controls.Add(this.comboBoxTip);
            base.Controls.Add(this.comboBoxProi);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.buttonZatvori);
            base.Controls.Add(this.dataGrid1);
            base.Location = new Point(0, 0);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "RobaSelektor2";
            this.Text = "RobaSelektor";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.RobaSelektor2_Load);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void numericRabat_ValueChanged(object sender, EventArgs e)
        {
            int num;
            // The new discount is stored only when the quantity box holds an integer; otherwise
            // the change waits for the next quantity update.
            if (this.procitajKolicinu(out num))
                this.azurirajListu(this.dataGrid1[this.red, 1].ToString(), num);
        }

        /// <summary>
        /// This method writes every item with a non-zero quantity to the requisition. If the item
        /// code is already present, postojiStavka adds the quantity to the existing row. Otherwise
        /// a new grid row is added and the line is saved through TerenskoTrebovanje.
        /// </summary>
        private void popuniIstrebovano()
        {
            // One instance saves every new line in this pass.
            Tortara.Command.TerenskoTrebovanje trebovanje = new Tortara.Command.TerenskoTrebovanje();
            for (int i = 0; i < this.pomocnaLista.Count; i += 10)
            {
                // postojiStavka runs only for non-zero quantities, because of the short-circuit.
                // It updates the existing row as a side effect when it returns true.
                if (!this.pomocnaLista[i + 3].ToString().Equals("0") && !this.postojiStavka(this.pomocnaLista[i + 1].ToString(), this.pomocnaLista[i + 3].ToString()))
                {
                    // tableUGridu must already have columns with these exact names, or the indexer
                    // assignments below throw.
                    DataRow row = this.formTrebovanje.tableUGridu.NewRow();
                    row["Šifra"] = this.pomocnaLista[i + 1].ToString();
                    row["Naziv"] = this.pomocnaLista[i + 2].ToString();
                    row["Kol"] = this.pomocnaLista[i + 3].ToString();
                    row["Cena"] = this.pomocnaLista[i + 4].ToString();
                    row["Tarifa"] = this.pomocnaLista[i + 5].ToString();
                    row["TP"] = this.pomocnaLista[i + 6].ToString();
                    // Empty discount and term become "0" in the grid row, while
                    // dodajTrebovanjeStavku below receives the raw slot values.
                    row["R"] = this.pomocnaLista[i + 7].ToString().Equals("") ? "0" : this.pomocnaLista[i + 7].ToString();
                    row["V"] = this.pomocnaLista[i + 8].ToString().Equals("") ? "0" : this.pomocnaLista[i + 8].ToString();
                    row["KP"] = this.pomocnaLista[i + 9].ToString();
                    this.formTrebovanje.tableUGridu.Rows.Add(row);
                    // Arguments follow slot order 0, 1, 3, 4, 5, then branch and operator, then
                    // slots 7 and 8; the TP and KP slots are not saved.
                    trebovanje.dodajTrebovanjeStavku(this.pomocnaLista[i].ToString(), this.pomocnaLista[i + 1].ToString(), this.pomocnaLista[i + 3].ToString(), this.pomocnaLista[i + 4].ToString(), this.pomocnaLista[i + 5].ToString(), this.filijala_, this.lice_, this.pomocnaLista[i + 7].ToString(), this.pomocnaLista[i + 8].ToString());
                }
            }
        }

        /// <summary>
        /// This method renames the columns by position, so the query must return at least twelve
        /// columns in this exact order. Hidden columns keep width 0 but stay in the data, so
        /// dataGrid1[row, 7] and later columns still read KP, TP, Dob, Tip and Proi.
        /// </summary>
        private void prikaziPodatke(DataTable dt)
        {
            // Every renaming and styling step below is skipped for an empty result, so an empty
            // table never needs twelve columns.
            if (dt.Rows.Count > 0)
            {
                dt.Columns[0].ColumnName = "Mag";
                dt.Columns[1].ColumnName = "Šifra";
                dt.Columns[2].ColumnName = "Naziv";
                dt.Columns[3].ColumnName = "Cena";
                dt.Columns[4].ColumnName = "Zl";
                dt.Columns[5].ColumnName = "JM";
                dt.Columns[6].ColumnName = "Tar";
                dt.Columns[7].ColumnName = "KP";
                dt.Columns[8].ColumnName = "TP";
                dt.Columns[9].ColumnName = "Dob";
                dt.Columns[10].ColumnName = "Tip";
                dt.Columns[11].ColumnName = "Proi";
                // The table name must equal the style's MappingName below, or the style is not
                // applied.
                dt.TableName = "Roba";
                this.dataGrid1.Font = this.font;
                this.dataGrid1.PreferredRowHeight = 4;
                // The grid is bound before the style is added, so the style maps onto the renamed
                // columns.
                this.dataGrid1.DataSource = dt;
                DataGridTableStyle style1 = new DataGridTableStyle();
                style1.MappingName = "Roba";
                // Clearing first keeps a single "Roba" style across repeated searches, and the
                // name lookups below then find its column styles by the renamed headers.
                this.dataGrid1.TableStyles.Clear();
                this.dataGrid1.TableStyles.Add(style1);
                // Column widths depend on the first three characters of deviceScreen. "320" and
                // "240" each have their own layout, and any other value gets the wider layout.
                if (!this.deviceScreen.Substring(0, 3).Equals("320") && !this.deviceScreen.Substring(0, 3).Equals("240"))
                {
                    // Width 0 hides a column only on screen; the value stays readable through the
                    // grid indexer.
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Mag"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 0x37;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 150;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 70;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Zl"].Width = 50;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tar"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["KP"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Dob"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tip"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Proi"].Width = 0;
                }
                else if (this.deviceScreen.Substring(0, 3).Equals("320"))
                {
                    // The "320" layout also hides the item code and gives most of the width to the
                    // name.
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Mag"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 0xb9;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 40;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Zl"].Width = 30;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tar"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["KP"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Dob"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tip"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Proi"].Width = 0;
                }
                else if (this.deviceScreen.Substring(0, 3).Equals("240"))
                {
                    // The "240" layout keeps a narrow code column next to the name.
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Mag"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 40;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 0x73;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 0x19;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Zl"].Width = 20;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tar"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["KP"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Dob"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tip"].Width = 0;
                    this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Proi"].Width = 0;
                }
            }
            else
            {
                // With no results, the grid and both filters are reset, so the next search starts
                // unfiltered.
                this.dataGrid1.DataSource = null;
                // Index 0 is the blank item added in Load, meaning no filter.
                this.comboBoxProi.SelectedIndex = 0;
                this.comboBoxTip.SelectedIndex = 0;
                MessageBox.Show("Nema artikala za izabrani kriterijum");
            }
        }

        /// <summary>
        /// This method assumes column 0 of tableUGridu holds the item code and column 2 holds the
        /// quantity. The quantities are summed, so 5 already present plus 3 new gives 8. Every row
        /// with a matching code is updated.
        /// </summary>
        private bool postojiStavka(string sifra, string kol)
        {
            bool flag = false;
            for (int i = 0; i < this.formTrebovanje.tableUGridu.Rows.Count; i++)
            {
                // Matches on column 0 by position, while the quantity is written by the column
                // name "Kol".
                if (sifra.Equals(this.formTrebovanje.tableUGridu.Rows[i][0].ToString()))
                {
                    flag = true;
                    // Both the stored quantity and the new one must be integer text; the sum
                    // becomes the row's new total.
                    string str = (int.Parse(this.formTrebovanje.tableUGridu.Rows[i][2].ToString()) + int.Parse(kol)).ToString();
                    // The grid row is changed before the stored line is updated, so it keeps the
                    // new total even when the update below reports failure.
                    this.formTrebovanje.tableUGridu.Rows[i]["Kol"] = str;
                    // Receives the new total for the code, not the amount just added.
                    string rezultat = new Tortara.Command.TerenskoTrebovanje().izmeniTrebovanje(sifra, str);
                    try
                    {
                        // The update is treated as successful only when its result parses as an
                        // integer.
                        int.Parse(rezultat);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Neuspelo azuriranje stavke, vec ima istrebovano");
                    }
                }
            }
            // True when at least one row matched; popuniIstrebovano then skips adding a new row
            // for this code.
            return flag;
        }

        /// <summary>
        /// The screen loads in this order: the saved line count, the discount permission, the
        /// filter combos (first item empty means no filter), and then the full item list.
        /// </summary>
        private void RobaSelektor2_Load(object sender, EventArgs e)
        {
            Tortara.Command.TerenskoTrebovanje trebovanje = new Tortara.Command.TerenskoTrebovanje();
            // This count is the base that azurirajListu later adds the chosen items to.
            this.brojStavki = trebovanje.brStavkiTrebovanja();
            this.labelStavki.Text = "St:" + this.brojStavki;
            // The discount can be edited only when the setting "MozeRabat" is "D".
            if (this.fn.getKeyValue("MozeRabat").Equals("D"))
            {
                this.numericRabat.Enabled = true;
            }
            else
            {
                this.numericRabat.Enabled = false;
            }
            // Clearing before refilling keeps the blank item at index 0 even if Load runs more
            // than once.
            this.comboBoxProi.Items.Clear();
            this.comboBoxTip.Items.Clear();
            this.comboBoxProi.Items.Add("");
            this.comboBoxTip.Items.Add("");
            // The list must hold an even number of elements, because each step reads i and i + 1.
            ArrayList list = new Tortara.Command.Proizvodjaci().nadjiSve();
            // The results list pairs a code with a name, so it is read two elements at a time.
            for (int i = 0; i < list.Count; i += 2)
            {
                this.comboBoxProi.Items.Add(list[i].ToString() + ": " + list[i + 1].ToString());
            }
            // With no results a second blank item is added; index 0 is still blank, so the filter
            // stays off.
            if (list.Count == 0)
            {
                this.comboBoxProi.Items.Add("");
            }
            // Selecting index 0 starts the form with no manufacturer filter; the type combo below
            // gets the same.
            this.comboBoxProi.SelectedIndex = 0;
            ArrayList list2 = new Tortara.Command.RobniTipovi().nadjiSve();
            for (int j = 0; j < list2.Count; j += 2)
            {
                this.comboBoxTip.Items.Add(list2[j].ToString() + ": " + list2[j + 1].ToString());
            }
            if (list2.Count == 0)
            {
                this.comboBoxTip.Items.Add("");
            }
            this.comboBoxTip.SelectedIndex = 0;
            this.checkBox1.Checked = false;
            this.textBoxDeoNaziva.Focus();
            // Unlike filtrirajPodatke, Load fetches the full list without asking first.
            this.dt = this.nadjiArt.nadjiSve();
            this.prikaziPodatke(this.dt);
        }

        /// <summary>
        /// Focusing the name box clears the previous fragment and shows the soft keyboard, which is
        /// hidden again on LostFocus.
        /// </summary>
        private void textBoxDeoNaziva_GotFocus(object sender, EventArgs e)
        {
            // Each focus starts a new fragment, so the previous search text is not kept.
            this.textBoxDeoNaziva.Text = "";
            this.inputPanel1.Enabled = true;
        }

        private void textBoxDeoNaziva_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys just edit the fragment.
            if (e.KeyCode == Keys.Enter)
            {
                this.filtrirajPodatke();
            }
        }

        private void textBoxDeoNaziva_LostFocus(object sender, EventArgs e)
        {
            // Pairs with GotFocus, so the panel is on only while the name box has focus.
            this.inputPanel1.Enabled = false;
        }

        private void textBoxKolicina_GotFocus(object sender, EventArgs e)
        {
            this.fn.upisiLog("RobaSelektor2: ", "Operater kliknuo u polje kolicina za rucni unos");
        }

        /// <summary>
        /// Every text change, including those from the keys and buttons, stores the quantity. Text
        /// that does not parse as an integer is only logged, so the stored quantity keeps its
        /// previous value.
        /// </summary>
        private void textBoxKolicina_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The code comes from row red, so the typed quantity is stored for the last
                // clicked item.
                this.azurirajListu(this.dataGrid1[this.red, 1].ToString(), int.Parse(this.textBoxKolicina.Text));
            }
            catch (Exception)
            {
                this.fn.upisiLog("RobaSelektor2: ", "Operater u polje kolicina rucno uneo: " + this.textBoxKolicina.Text);
            }
        }
    }
}
