/*
 * A receiving screen for one requisition. The constructor takes a DataTable whose columns 0 to 3
 * hold item code, name, requested quantity and received quantity, shows it in the grid, and counts
 * the lines already received. Once the scan panel is opened, pressing Enter in the barcode box
 * looks the item up and matches it to a table row by code. That step stores the row, code,
 * requested quantity and unit in fields, which the quantity box's Enter handler then reads. Every
 * write goes through upisiPrimljenuKolicinu, which updates the store first and only then copies
 * the value into the grid's Prim column.
 */
namespace Tortara.View
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing;
    using OpenNETCF.Windows.Forms;

    public class PrijemRobeStaroMP : Form
    {
        public string filijala;
        public string operater;
        public string lice;
        private string deviceScreen = string.Empty;
        /// <summary>
        /// Code of the row last matched by a scan; set in textBoxBarkod_KeyPress and read when the
        /// quantity is confirmed.
        /// </summary>
        string trebSif = "";
        string brojTreb = "";
        /// <summary>
        /// Requested quantity of the matched row as text; it is the upper bound that the entered
        /// quantity is checked against.
        /// </summary>
        string trebKol = "";
        /// <summary>
        /// Unit of the matched item; the value "KOM" requires a whole number, and any other unit
        /// allows a positive number.
        /// </summary>
        string artikalJM = "";
        /// <summary>
        /// Scratch value used by the three loops that recount received lines.
        /// </summary>
        string primKol = "";
        /// <summary>
        /// Grid row index of the last scanned item; it must be set by a successful scan before the
        /// quantity Enter writes to it.
        /// </summary>
        int redUTabeli;
        /// <summary>
        /// Number of rows whose Prim cell is non-empty, shown in labelStavki as "received/total".
        /// </summary>
        int brStavki = 0;
        /// <summary>
        /// Holds the caller's DataTable itself, since assigning a reference type does not copy it,
        /// so the renames and edits made here also affect the caller's table.
        /// </summary>
        private DataTable tabelaTrebovano = new DataTable();
        Tortara.Command.PorucenoTrebovanjeMP poruMP = new Tortara.Command.PorucenoTrebovanjeMP();
        Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();
        /// <summary>
        /// Used both to write one line's received quantity and to ask whether any lines of the
        /// requisition are still unreceived.
        /// </summary>
        Tortara.Command.PorucenoTrebovanjeMP izmeniPrimMPKol = new Tortara.Command.PorucenoTrebovanjeMP();
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label labelOperater;
        private DataGrid dataGrid1;
        private Button buttonKontrola;
        private Button buttonNazad;
        private Label labelBrTreb;
        private Label labelDobavljac;
        private Panel panel1;
        private Label labelSifra;
        private TextBox textBoxBarkod;
        private Label labelNaziv;
        private Label labelKol;
        private TextBox textBoxKolicina;
        private Button buttonOznaciSve;
        private Button buttonPonisti;
        private Label labelS;
        private Label labelStavki;
        private Button buttonESC;
        
        public PrijemRobeStaroMP(System.Data.DataTable dt_, string brTreb, string dobavljac, string fil, string op, string lice_, string deviceScreen)
        {
            this.filijala = fil;
            this.operater = op;
            this.lice = lice_;
            this.deviceScreen = deviceScreen;
            this.brojTreb = brTreb;

            this.tabelaTrebovano = dt_;
            this.InitializeComponent();
            //add constructor code after InitializeComponent
            
            this.labelOperater.Text = ("Operater: " + this.operater);
            this.labelDobavljac.Text = dobavljac;
            this.labelBrTreb.Text = this.brojTreb + "/";

            // Must run before anything reads the table by column name, because it renames the
            // columns to Šifra, Naziv, Treb and Prim.
            this.prikaziPodatke(this.tabelaTrebovano);

            // A row counts as received when column 3, trimmed, is non-empty; for example, rows
            // with Prim values "5", "" and "2" give "2/3".
            this.brStavki = 0;
            for (int i = 0; i < this.tabelaTrebovano.Rows.Count; i++)
            {
                primKol = tabelaTrebovano.Rows[i][3].ToString().Trim();
                if (!(primKol.Equals("")))
                {
                    this.brStavki = this.brStavki + 1;
                }
            }
            this.labelStavki.Text = this.brStavki + "/" + this.tabelaTrebovano.Rows.Count;
        }

        /// <summary>
        /// Renames the columns so that the grid style and later row["Prim"] lookups work, then
        /// sizes the columns to suit the screen.
        /// </summary>
        private void prikaziPodatke(DataTable podaci)
        {

            podaci.Columns[0].ColumnName = "Šifra";
            podaci.Columns[1].ColumnName = "Naziv";
            podaci.Columns[2].ColumnName = "Treb";
            podaci.Columns[3].ColumnName = "Prim";
            // The table name has to equal the style's MappingName "Stavke", otherwise the column
            // widths below are not applied to this table.
            podaci.TableName = "Stavke";
            Font font = new Font("Tahoma", 6, FontStyle.Regular);

            this.dataGrid1.Font = font;
            this.dataGrid1.PreferredRowHeight = 10;
            this.dataGrid1.DataSource = podaci;

            DataGridTableStyle dgStyle = new DataGridTableStyle();
            dgStyle.MappingName = "Stavke";
            // Clearing first leaves exactly one style mapped to "Stavke" if this method runs
            // again.
            dataGrid1.TableStyles.Clear();
            this.dataGrid1.TableStyles.Add(dgStyle);

            // When the first three characters of the screen string contain "240", for example
            // "240x320", the 6pt font and narrow widths 30/105/25/25 are kept; any other value
            // switches to an 8pt font and widths 70/200/50/50.
            if (!(deviceScreen.Substring(0, 3).Contains("240")))
            {
                font = new Font("Tahoma", 8, FontStyle.Regular);

                this.dataGrid1.Font = font;
                this.dataGrid1.PreferredRowHeight = 10;
                this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 70;
                this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 200;
                this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 50;
                this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Prim"].Width = 50;
            }
            else
            {
                this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 30;
                this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 105;
                this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 25;
                this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Prim"].Width = 25;
            }

        }
        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens the scan panel and disables the bulk button, so that scanning and marking every
        /// line cannot run together.
        /// </summary>
        private void buttonKontrola_Click(object sender, EventArgs e)
        {
            this.panel1.Visible = true;
            this.textBoxBarkod.Focus();
            this.dataGrid1.Location = new System.Drawing.Point(3, 81);
            this.dataGrid1.Size = new System.Drawing.Size(225, 140);
            this.buttonKontrola.Enabled = false;
            this.buttonOznaciSve.Enabled = false;
            this.buttonPonisti.Visible = true;
        }


        /// <summary>
        /// Backspace and digits pass through, Escape resets the panel, and other keys are
        /// suppressed, except Enter, which a scanner sends after the code.
        /// </summary>
        private void textBoxBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool NoDigit = false;
            if (e.KeyChar == '\b')
                return;                                           // backspace                              
            else if (e.KeyChar < '0' || e.KeyChar > '9')            // a digit? ili barkod scaner posalje ENTER
                NoDigit = true;                                    // no sad it isnt!
            if (NoDigit)
            {
                if (e.KeyChar == 27)
                { resetView(); }
                else if (e.KeyChar != 13)
                { e.Handled = true; }                                // no -> don't display it!
                else
                {
                    Tortara.Command.Artikli artikliCmd = new Tortara.Command.Artikli();
                    string traziBarkod = this.textBoxBarkod.Text.ToString().Trim();

                    DataTable artikli = new DataTable();
                    // Only the first returned row is used below; its columns 0 to 3 are the code,
                    // name, unit and a fourth value that is shown in the label.
                    artikli = artikliCmd.nadjiPoBarkodu(traziBarkod);
                    // When nothing is found, the text is selected so the next scan overwrites it.
                    if (artikli.Rows.Count < 1)
                    {
                        this.textBoxBarkod.Focus();
                        this.textBoxBarkod.Select(0, 13);
                    }
                    else
                    {
                        bool trazeniArtikalDaLiJePostoji = false;
                        // Compares the boxed values with Equals, so both the type and the value
                        // must match; the first matching row wins because of the break.
                        for (int i = 0; i < this.tabelaTrebovano.Rows.Count; i++)
                        {
                            if (artikli.Rows[0][0].Equals(this.tabelaTrebovano.Rows[i][0]))
                            {
                                trazeniArtikalDaLiJePostoji = true;
                                redUTabeli = i;
                                trebSif = artikli.Rows[0][0].ToString();
                                trebKol = tabelaTrebovano.Rows[i][2].ToString();
                                artikalJM = artikli.Rows[0][2].ToString();
                                break;
                            }
                        }
                        if (trazeniArtikalDaLiJePostoji == true)
                        {
                            string artikalNaziv = artikli.Rows[0][1].ToString().Trim();
                            string artikalJM = artikli.Rows[0][2].ToString();
                            string artikalIJ = artikli.Rows[0][3].ToString();

                            labelNaziv.Text = artikalNaziv + " / " + artikalJM + " / " + artikalIJ;
                            this.labelNaziv.Visible = true;
                            this.labelKol.Visible = true;
                            this.textBoxKolicina.Visible = true;
                            this.textBoxKolicina.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Artikal ne postoji na trebovanju i kao takav se ne može primiti !", "Obaveštenje 21", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            this.resetView();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Escape or F4 abandons the current item; Enter validates the quantity and saves it, and
        /// other keys are ignored.
        /// </summary>
        private void textBoxKolicina_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape || e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                this.resetView();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Example: with unit "KOM", the entry "2.5" fails IsNaturalNumber, so nothing
                // happens and the text stays in the box for correction.
                if (((this.artikalJM.Trim().Equals("KOM")) && (fn.IsNaturalNumber(this.textBoxKolicina.Text.ToString()))) || ((!(this.artikalJM.Trim().Equals("KOM"))) && (fn.IsPositiveNumber(this.textBoxKolicina.Text.ToString()))))
                {
                    // A quantity equal to the requested one is accepted; for example, requested
                    // "10" accepts "10" but rejects "12" with a message and an emptied box.
                    if (decimal.Parse(this.trebKol) >= decimal.Parse(this.textBoxKolicina.Text))
                    { 
                        upisiPrimljenuKolicinu(this.trebSif, this.textBoxKolicina.Text, 1, this.redUTabeli);

                        // Recounted from the table, because upisiPrimljenuKolicinu changes Prim
                        // only when the update succeeds.
                        this.brStavki = 0;
                        for (int i = 0; i < this.tabelaTrebovano.Rows.Count; i++)
                        {
                            primKol = tabelaTrebovano.Rows[i][3].ToString().Trim();
                            if (!(primKol.Equals("")))
                            {
                                this.brStavki = this.brStavki + 1;
                            }
                        }
                        this.labelStavki.Text = this.brStavki + "/" + this.tabelaTrebovano.Rows.Count;

                    }
                    else
                    {
                        MessageBox.Show("Primljena količina: " + this.textBoxKolicina.Text + "\nTražena količina: " + this.trebKol + "\nUneta količina mora biti manja ili jednaka trebovanoj !", "Obaveštenje 23", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.textBoxKolicina.Text = "";
                        this.textBoxKolicina.Focus();
                    }
                    
                }
            }
        }
        /// <summary>
        /// Returns the panel to its waiting-for-barcode state by hiding the item and quantity
        /// controls, without touching the table.
        /// </summary>
        private void resetView()
        {
            this.textBoxBarkod.Text = "";

            this.labelNaziv.Text = "";
            this.labelNaziv.Visible = false;
            this.labelKol.Visible = false;
            this.textBoxKolicina.Text = "";
            this.textBoxKolicina.Visible = false;

            this.textBoxBarkod.Focus();
        }

        /// <summary>
        /// After a Yes, writes each row's requested quantity as its received quantity with reset 0,
        /// so there are no per-row view resets or completion messages, just one final message. A
        /// row that fails shows its own error, and the loop still continues.
        /// </summary>
        private void buttonOznaciSve_Click(object sender, EventArgs e)
        {
            DialogResult OtvoriApl = MessageBox.Show("Pokretanjem ove opcije potvrđujete da su sve pristigle(primljene) količine ispravne !", "Obaveštenje 96", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (OtvoriApl == System.Windows.Forms.DialogResult.Yes)
            {
                for (int red = 0; red < this.tabelaTrebovano.Rows.Count; red++)
                {
                    upisiPrimljenuKolicinu(this.tabelaTrebovano.Rows[red]["Šifra"].ToString(), this.tabelaTrebovano.Rows[red]["Treb"].ToString(), 0, red);
                }
                MessageBox.Show("Uspešno primljene sve količine !", "Obaveštenje 97", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

            }

        }

        private void buttonPonisti_Click(object sender, EventArgs e)
        {
            this.ponistiPrimljenuKolicinu();
        }

        /// <summary>
        /// Escape pressed in the grid clears the received quantity of the selected row, the same as
        /// the Poništi button.
        /// </summary>
        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                this.ponistiPrimljenuKolicinu();
            }
        }

        private void dataGrid1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void PrijemRobeVPStavke_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// The grid cell changes only when update reports more than zero affected rows, so the grid
        /// never shows a value the store rejected. A reset of 1 marks a call from the scan flow,
        /// which clears the panel and announces completion once sveUpisano returns 0.
        /// </summary>
        private void upisiPrimljenuKolicinu(string sifra, string primKol, int reset, int red)
        {
            //......      Stavka Trebovanja
            int azurirano = izmeniPrimMPKol.update(sifra, primKol, brojTreb, this.filijala, this.lice);
            if (azurirano > 0)
            {
                this.tabelaTrebovano.Rows[red]["Prim"] = primKol;
                if (reset == 1)
                {
                    this.resetView();
                }

                if (izmeniPrimMPKol.sveUpisano(this.brojTreb, this.filijala) == 0)
                {
                    if (reset == 1)
                    {
                        MessageBox.Show("Uspešno primljene sve količine !", "Obaveštenje 98", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    }


                }
            }
            else
            {
                MessageBox.Show("Neuspelo azuriranje primljene količine !", "Obaveštenje 22", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Writes an empty received quantity for the selected grid row and then recounts. Any
        /// exception, including one from CurrentCell or the row index, ends in the same "choose a
        /// code" message.
        /// </summary>
        private void ponistiPrimljenuKolicinu()
        {
            try
            {
                int red = dataGrid1.CurrentCell.RowNumber;
                this.upisiPrimljenuKolicinu(this.tabelaTrebovano.Rows[red]["Šifra"].ToString(), "", 0, red);

                this.brStavki = 0;
                for (int i = 0; i < this.tabelaTrebovano.Rows.Count; i++)
                {
                    primKol = tabelaTrebovano.Rows[i][3].ToString().Trim();
                    if (!(primKol.Equals("")))
                    {
                        this.brStavki = this.brStavki + 1;
                    }
                }
                this.labelStavki.Text = this.brStavki + "/" + this.tabelaTrebovano.Rows.Count;
                
            }
            catch (Exception ers)
            {
                ers.ToString();
                MessageBox.Show("Izaberite šifru iz tabele !", "Obaveštenje 97", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Toggles the selected row: an empty Prim is filled with the requested quantity, and a
        /// filled one is cleared through ponistiPrimljenuKolicinu.
        /// </summary>
        private void resetPrimljenuKolicinu()
        {
            int red = dataGrid1.CurrentCell.RowNumber;
            if (this.tabelaTrebovano.Rows[red]["Prim"].ToString().Equals(""))
            {
                this.upisiPrimljenuKolicinu(this.tabelaTrebovano.Rows[red]["Šifra"].ToString(), this.tabelaTrebovano.Rows[red]["Treb"].ToString(), 1, red);
            }
            else
            {
                this.ponistiPrimljenuKolicinu();
            }
        }

        /// <summary>
        /// Clears the text of the barcode, name and quantity boxes but leaves their visibility as
        /// it is, unlike resetView.
        /// </summary>
        private void buttonESC_Click(object sender, EventArgs e)
        {
            this.textBoxBarkod.Text = "";
            this.labelNaziv.Text = "";
            this.textBoxKolicina.Text = "";
            this.textBoxBarkod.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 240x320 screen. The scan panel, the quantity box, its label, the item label
        /// and the Poništi and Označi sve buttons start hidden, and only the handlers above change
        /// that.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.labelOperater = new Label();
            this.dataGrid1 = new DataGrid();
            this.buttonKontrola = new Button();
            this.buttonNazad = new Button();
            this.labelBrTreb = new Label();
            this.labelDobavljac = new Label();
            this.panel1 = new Panel();
            this.buttonESC = new Button();
            this.labelStavki = new Label();
            this.labelS = new Label();
            this.textBoxKolicina = new TextBox();
            this.labelKol = new Label();
            this.labelNaziv = new Label();
            this.textBoxBarkod = new TextBox();
            this.labelSifra = new Label();
            this.buttonOznaciSve = new Button();
            this.buttonPonisti = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 20);
            this.label1.Text = "Trebovanje:";
            // 
            // labelOperater
            // 
            this.labelOperater.Location = new System.Drawing.Point(0, 270);
            this.labelOperater.Name = "labelOperater";
            this.labelOperater.Size = new System.Drawing.Size(235, 20);
            this.labelOperater.Text = "Operater:";
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Location = new System.Drawing.Point(3, 81);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(225, 140);
            this.dataGrid1.TabIndex = 2;
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.KeyPress += new KeyPressEventHandler(this.dataGrid1_KeyPress);
            // 
            // buttonKontrola
            // 
            this.buttonKontrola.Location = new System.Drawing.Point(3, 226);
            this.buttonKontrola.Name = "buttonKontrola";
            this.buttonKontrola.Size = new System.Drawing.Size(114, 20);
            this.buttonKontrola.TabIndex = 5;
            this.buttonKontrola.Text = "Kontrola prijema";
            this.buttonKontrola.Click += new System.EventHandler(this.buttonKontrola_Click);
            // 
            // buttonNazad
            // 
            this.buttonNazad.Location = new System.Drawing.Point(159, 226);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(72, 20);
            this.buttonNazad.TabIndex = 6;
            this.buttonNazad.Text = "Nazad";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // labelBrTreb
            // 
            this.labelBrTreb.ForeColor = System.Drawing.Color.Red;
            this.labelBrTreb.Location = new System.Drawing.Point(72, 0);
            this.labelBrTreb.Name = "labelBrTreb";
            this.labelBrTreb.Size = new System.Drawing.Size(50, 20);
            this.labelBrTreb.Text = "brTreb";
            // 
            // labelDobavljac
            // 
            this.labelDobavljac.ForeColor = System.Drawing.Color.Red;
            this.labelDobavljac.Location = new System.Drawing.Point(122, 0);
            this.labelDobavljac.Name = "labelDobavljac";
            this.labelDobavljac.Size = new System.Drawing.Size(113, 20);
            this.labelDobavljac.Text = "nazivDob";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonESC);
            this.panel1.Controls.Add(this.labelStavki);
            this.panel1.Controls.Add(this.labelS);
            this.panel1.Controls.Add(this.textBoxKolicina);
            this.panel1.Controls.Add(this.labelKol);
            this.panel1.Controls.Add(this.labelNaziv);
            this.panel1.Controls.Add(this.textBoxBarkod);
            this.panel1.Controls.Add(this.labelSifra);
            this.panel1.Location = new System.Drawing.Point(0, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 66);
            this.panel1.Visible = false;
            // 
            // buttonESC
            // 
            this.buttonESC.BackColor = System.Drawing.Color.Red;
            this.buttonESC.Location = new System.Drawing.Point(212, 22);
            this.buttonESC.Name = "buttonESC";
            this.buttonESC.Size = new System.Drawing.Size(18, 20);
            this.buttonESC.TabIndex = 8;
            this.buttonESC.Text = "X";
            this.buttonESC.Click += new System.EventHandler(this.buttonESC_Click);
            // 
            // labelStavki
            // 
            this.labelStavki.Location = new System.Drawing.Point(195, 44);
            this.labelStavki.Name = "labelStavki";
            this.labelStavki.Size = new System.Drawing.Size(31, 17);
            this.labelStavki.Text = "0";
            // 
            // labelS
            // 
            this.labelS.Location = new System.Drawing.Point(136, 44);
            this.labelS.Name = "labelS";
            this.labelS.Size = new System.Drawing.Size(61, 17);
            this.labelS.Text = "Prim.Stav:";
            // 
            // textBoxKolicina
            // 
            this.textBoxKolicina.Location = new System.Drawing.Point(164, 22);
            this.textBoxKolicina.Name = "textBoxKolicina";
            this.textBoxKolicina.Size = new System.Drawing.Size(45, 21);
            this.textBoxKolicina.TabIndex = 4;
            this.textBoxKolicina.Visible = false;
            this.textBoxKolicina.KeyDown += new KeyEventHandler(this.textBoxKolicina_KeyDown);
            // 
            // labelKol
            // 
            this.labelKol.Location = new System.Drawing.Point(130, 25);
            this.labelKol.Name = "labelKol";
            this.labelKol.Size = new System.Drawing.Size(28, 18);
            this.labelKol.Text = "Kol:";
            this.labelKol.Visible = false;
            // 
            // labelNaziv
            // 
            this.labelNaziv.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.labelNaziv.ForeColor = System.Drawing.Color.Red;
            this.labelNaziv.Location = new System.Drawing.Point(3, 26);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(127, 32);
            this.labelNaziv.Text = "Artikal";
            this.labelNaziv.Visible = false;
            // 
            // textBoxBarkod
            // 
            this.textBoxBarkod.Location = new System.Drawing.Point(95, 0);
            this.textBoxBarkod.Name = "textBoxBarkod";
            this.textBoxBarkod.Size = new System.Drawing.Size(114, 21);
            this.textBoxBarkod.TabIndex = 1;
            this.textBoxBarkod.KeyPress += new KeyPressEventHandler(this.textBoxBarkod_KeyPress);
            // 
            // labelSifra
            // 
            this.labelSifra.Location = new System.Drawing.Point(3, 3);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(86, 20);
            this.labelSifra.Text = "Šifra/Barkod:";
            // 
            // buttonOznaciSve
            // 
            this.buttonOznaciSve.ForeColor = System.Drawing.Color.Red;
            this.buttonOznaciSve.Location = new System.Drawing.Point(159, 252);
            this.buttonOznaciSve.Name = "buttonOznaciSve";
            this.buttonOznaciSve.Size = new System.Drawing.Size(72, 20);
            this.buttonOznaciSve.TabIndex = 15;
            this.buttonOznaciSve.Text = "Označi sve";
            this.buttonOznaciSve.Visible = false;
            this.buttonOznaciSve.Click += new System.EventHandler(this.buttonOznaciSve_Click);
            // 
            // buttonPonisti
            // 
            this.buttonPonisti.Location = new System.Drawing.Point(3, 250);
            this.buttonPonisti.Name = "buttonPonisti";
            this.buttonPonisti.Size = new System.Drawing.Size(72, 20);
            this.buttonPonisti.TabIndex = 16;
            this.buttonPonisti.Text = "Poništi";
            this.buttonPonisti.Visible = false;
            this.buttonPonisti.Click += new System.EventHandler(this.buttonPonisti_Click);
            // 
            // PrijemRobeStaroMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonKontrola);
            this.Controls.Add(this.buttonPonisti);
            this.Controls.Add(this.buttonOznaciSve);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelDobavljac);
            this.Controls.Add(this.labelBrTreb);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelOperater);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrijemRobeMPStavke";
            this.Text = "Belmevan :: Prijem robe u VP";
            this.WindowState = FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.PrijemRobeVPStavke_Closing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
