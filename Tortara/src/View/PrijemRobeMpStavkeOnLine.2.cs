/*
 * Drives a handheld screen that checks received goods line by line against a document's requested
 * quantities, writing each change through a web service. The constructor takes the lines as a
 * DataTable whose columns are, by position, code, barcode, name, requested, received, done flag
 * and unit. The Load handler renames those columns, and later code looks them up by the new names.
 * A line is chosen by scanning a code or barcode, by pressing Enter on the grid, or through
 * izaberiStavku, and the quantity box then passes the amount to upisiPrimljenuKolicinu, which
 * changes the local row only after the service answers "1". When every line is flagged, or when
 * the lock picture is tapped, checkControl lists mismatching lines and zakljucajDokument closes
 * the document on the server and removes its row from the parent form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Data.SqlServerCe;

using Tortara.Code;

namespace Tortara.View
{
    /// <summary>
    /// Takes its lines and document number from the constructor and its service address from
    /// fn.getWSDL before each call; it gives state back to the parent only through ukloniRed, and
    /// it exposes izaberiStavku and ipakZakljucaj to the status dialog it opens.
    /// </summary>
    public class PrijemRobeMpStavkeOnLine : System.Windows.Forms.Form
    {
        #region Components

        private Panel panel1;
        private Button buttonESC;
        private Label labelStavki;
        private Label labelS;
        private TextBox textBoxKolicina;
        private Label labelKol;
        private Label labelNaziv;
        private TextBox textBoxBarkod;
        private Label labelSifra;
        private Button buttonNazad;
        private DataGrid dataGrid1;
        private Label labelBrojDok;
        private Button buttonPonisti;
        private TortaraReference.TortaraService tortaraService;
        /// <summary>
        /// Public fields that nothing in this class reads or writes.
        /// </summary>
        public string filijala;
        public string operater;
        public string lice;
        #endregion

        #region Properties

        private System.ComponentModel.IContainer components = null;
        private string deviceScreen = String.Empty;
        
        /// <summary>
        /// Holds the same DataTable instance as tabelaTrebovano, because the constructor assigns
        /// dt_ to both; renaming columns through one renames them for the other.
        /// </summary>
        private DataTable podaci;
        /// <summary>
        /// The izlaz fields cache code, name, requested quantity and unit of the row being edited,
        /// and textBoxKolicina_KeyDown validates against them.
        /// </summary>
        private string izlazSifra = "";
        private string izlazNaziv = "";
        private string brojTreb = "";
        private string izlazKol = "";
        private string izlazJM = "";
        /// <summary>
        /// Scratch value used only while counting flagged rows.
        /// </summary>
        private string izdataStavka = "";
        /// <summary>
        /// Index of the selected row in both the grid and tabelaTrebovano; every selection path
        /// updates it before editing.
        /// </summary>
        private int redUTabeli = 0;
        /// <summary>
        /// Number of rows whose flag column is neither empty nor "0", shown as the left part of
        /// labelStavki.
        /// </summary>
        private int brStavki = 0;
        private Label labelNazivDole;
        /// <summary>
        /// The document lines; the grid binds to this table, so writes to its rows show up in the
        /// grid.
        /// </summary>
        private DataTable tabelaTrebovano = new DataTable();
        private Funkcije fn = new Funkcije();
        string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
        private string dokumentHeader;
        private string brojDokumenta;
        private Button buttonTacka;
        private Form parentForm;
        private int idRedaKorak2;
        /// <summary>
        /// Set by izaberiStavku so that checkControl refocuses the quantity box once the status
        /// dialog closes.
        /// </summary>
        private bool artikalNadjen = false;
        /// <summary>
        /// Public so the status dialog can ask for the document to be locked even though quantities
        /// differ; checkControl reads it and clears it.
        /// </summary>
        public bool ipakZakljucaj = false;
        private PictureBox imageCheckControl;
        private PictureBox pictureBox1;
        /// <summary>
        /// Multiplier on the requested quantity that gives the largest accepted receipt; the
        /// default of 1 allows no excess. With "%TolPrijem" set to 1.1 and 10 requested, up to 11
        /// is accepted.
        /// </summary>
        private decimal tolerancijaKolicine = 1;

        #endregion

        #region Constructor

        public PrijemRobeMpStavkeOnLine(Form oIzdK2, int idRedaKorak2, DataTable dt_, string deviceScreen, string dokumentHeader, string brojDokumenta, string objekat)
        {
            this.parentForm = oIzdK2;
            this.idRedaKorak2 = idRedaKorak2;
            this.dokumentHeader = dokumentHeader;
            this.brojDokumenta = brojDokumenta;
            this.deviceScreen = deviceScreen;
            this.tabelaTrebovano = dt_;
            tortaraService = new Tortara.TortaraReference.TortaraService();
            
            
            InitializeComponent();
            // Reads the configuration key once; an empty value keeps the default, and the value
            // must parse as a decimal.
            if (!fn.getKeyValue("%TolPrijem").Equals("")) tolerancijaKolicine = decimal.Parse(fn.getKeyValue("%TolPrijem"));

            // Drops the third and fourth characters of the document number, so "AB12345" is shown
            // as "AB345"; the number must have at least four characters.
            labelBrojDok.Text = dokumentHeader + ": " + brojDokumenta.Substring(0, 2) + brojDokumenta.Substring(4) + " (MP: "+objekat + ")";
            this.podaci = dt_;

            brStavki = 0;

            // Counts the lines already marked as received when the form opens, so the counter
            // starts from the server's state rather than zero.
            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
            {
                izdataStavka = tabelaTrebovano.Rows[i][5].ToString().Trim();
                if (!izdataStavka.Equals("") && !izdataStavka.Equals("0"))
                {
                    brStavki += 1;
                }
            }
            labelStavki.Text = brStavki + "/" + (tabelaTrebovano.Rows.Count);


            // Puts the cursor in the scan box so the first scan lands there.
            textBoxBarkod.Focus();
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrijemRobeMpStavkeOnLine));
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonTacka = new System.Windows.Forms.Button();
            this.buttonESC = new System.Windows.Forms.Button();
            this.labelStavki = new System.Windows.Forms.Label();
            this.labelS = new System.Windows.Forms.Label();
            this.textBoxKolicina = new System.Windows.Forms.TextBox();
            this.labelKol = new System.Windows.Forms.Label();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.textBoxBarkod = new System.Windows.Forms.TextBox();
            this.labelSifra = new System.Windows.Forms.Label();
            this.buttonNazad = new System.Windows.Forms.Button();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.labelBrojDok = new System.Windows.Forms.Label();
            this.buttonPonisti = new System.Windows.Forms.Button();
            this.labelNazivDole = new System.Windows.Forms.Label();
            this.imageCheckControl = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonTacka);
            this.panel1.Controls.Add(this.buttonESC);
            this.panel1.Controls.Add(this.labelStavki);
            this.panel1.Controls.Add(this.labelS);
            this.panel1.Controls.Add(this.textBoxKolicina);
            this.panel1.Controls.Add(this.labelKol);
            this.panel1.Controls.Add(this.labelNaziv);
            this.panel1.Controls.Add(this.textBoxBarkod);
            this.panel1.Controls.Add(this.labelSifra);
            this.panel1.Location = new System.Drawing.Point(3, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 78);
            // 
            // buttonTacka
            // 
            this.buttonTacka.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonTacka.ForeColor = System.Drawing.Color.White;
            this.buttonTacka.Location = new System.Drawing.Point(90, 55);
            this.buttonTacka.Name = "buttonTacka";
            this.buttonTacka.Size = new System.Drawing.Size(18, 20);
            this.buttonTacka.TabIndex = 16;
            this.buttonTacka.Text = ".";
            this.buttonTacka.Visible = false;
            this.buttonTacka.Click += new System.EventHandler(this.buttonTacka_Click);
            // 
            // buttonESC
            // 
            this.buttonESC.BackColor = System.Drawing.Color.Red;
            this.buttonESC.ForeColor = System.Drawing.Color.White;
            this.buttonESC.Location = new System.Drawing.Point(110, 55);
            this.buttonESC.Name = "buttonESC";
            this.buttonESC.Size = new System.Drawing.Size(20, 20);
            this.buttonESC.TabIndex = 8;
            this.buttonESC.Text = "X";
            this.buttonESC.Visible = false;
            this.buttonESC.Click += new System.EventHandler(this.buttonESC_Click);
            // 
            // labelStavki
            // 
            this.labelStavki.Location = new System.Drawing.Point(178, 58);
            this.labelStavki.Name = "labelStavki";
            this.labelStavki.Size = new System.Drawing.Size(54, 17);
            this.labelStavki.Text = "0";
            // 
            // labelS
            // 
            this.labelS.Location = new System.Drawing.Point(130, 58);
            this.labelS.Name = "labelS";
            this.labelS.Size = new System.Drawing.Size(42, 17);
            this.labelS.Text = "Stavki:";
            // 
            // textBoxKolicina
            // 
            this.textBoxKolicina.Location = new System.Drawing.Point(33, 55);
            this.textBoxKolicina.MaxLength = 6;
            this.textBoxKolicina.Name = "textBoxKolicina";
            this.textBoxKolicina.Size = new System.Drawing.Size(56, 21);
            this.textBoxKolicina.TabIndex = 4;
            this.textBoxKolicina.Visible = false;
            this.textBoxKolicina.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxKolicina_KeyDown);
            // 
            // labelKol
            // 
            this.labelKol.Location = new System.Drawing.Point(3, 58);
            this.labelKol.Name = "labelKol";
            this.labelKol.Size = new System.Drawing.Size(32, 18);
            this.labelKol.Text = "Kol:";
            this.labelKol.Visible = false;
            // 
            // labelNaziv
            // 
            this.labelNaziv.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelNaziv.ForeColor = System.Drawing.Color.Red;
            this.labelNaziv.Location = new System.Drawing.Point(3, 26);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(224, 32);
            this.labelNaziv.Text = "Artikal";
            this.labelNaziv.Visible = false;
            // 
            // textBoxBarkod
            // 
            this.textBoxBarkod.Location = new System.Drawing.Point(95, 2);
            this.textBoxBarkod.Name = "textBoxBarkod";
            this.textBoxBarkod.Size = new System.Drawing.Size(114, 21);
            this.textBoxBarkod.TabIndex = 1;
            this.textBoxBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBarkod_KeyPress);
            // 
            // labelSifra
            // 
            this.labelSifra.Location = new System.Drawing.Point(3, 4);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(86, 20);
            this.labelSifra.Text = "Šifra/Barkod:";
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.Red;
            this.buttonNazad.ForeColor = System.Drawing.Color.White;
            this.buttonNazad.Location = new System.Drawing.Point(214, 3);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(23, 20);
            this.buttonNazad.TabIndex = 29;
            this.buttonNazad.Text = "X";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(6, 102);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(232, 143);
            this.dataGrid1.TabIndex = 28;
            this.dataGrid1.CurrentCellChanged += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            // 
            // labelBrojDok
            // 
            this.labelBrojDok.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelBrojDok.ForeColor = System.Drawing.Color.White;
            this.labelBrojDok.Location = new System.Drawing.Point(4, 3);
            this.labelBrojDok.Name = "labelBrojDok";
            this.labelBrojDok.Size = new System.Drawing.Size(208, 20);
            this.labelBrojDok.Text = "brojDok";
            // 
            // buttonPonisti
            // 
            this.buttonPonisti.Location = new System.Drawing.Point(67, 294);
            this.buttonPonisti.Name = "buttonPonisti";
            this.buttonPonisti.Size = new System.Drawing.Size(108, 20);
            this.buttonPonisti.TabIndex = 31;
            this.buttonPonisti.Text = "Poništi stavku";
            this.buttonPonisti.Click += new System.EventHandler(this.buttonPonisti_Click);
            // 
            // labelNazivDole
            // 
            this.labelNazivDole.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelNazivDole.ForeColor = System.Drawing.Color.Red;
            this.labelNazivDole.Location = new System.Drawing.Point(6, 248);
            this.labelNazivDole.Name = "labelNazivDole";
            this.labelNazivDole.Size = new System.Drawing.Size(229, 32);
            // 
            // imageCheckControl
            // 
            this.imageCheckControl.Image = ((System.Drawing.Image)(resources.GetObject("imageCheckControl.Image")));
            this.imageCheckControl.Location = new System.Drawing.Point(200, 282);
            this.imageCheckControl.Name = "imageCheckControl";
            this.imageCheckControl.Size = new System.Drawing.Size(40, 37);
            this.imageCheckControl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageCheckControl.Click += new System.EventHandler(this.imageCheckControl_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 282);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(37, 37);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Click += new System.EventHandler(this.imageLockDokument_Click);
            // 
            // PrijemRobeMpStavkeOnLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.imageCheckControl);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelNazivDole);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.labelBrojDok);
            this.Controls.Add(this.buttonPonisti);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrijemRobeMpStavkeOnLine";
            this.Text = "PrijemRobeOnLineStavke";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.prijemRobeOnLine_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void prijemRobeOnLine_Load(object sender, EventArgs e)
        {

            // These names are required: upisiPrimljenuKolicinu, buttonPonisti_Click and the column
            // styles below look columns up by name, so they only work after this handler has run.
            podaci.Columns[0].ColumnName = "Šifra";
            podaci.Columns[1].ColumnName = "Barkod";
            podaci.Columns[2].ColumnName = "Naziv";
            podaci.Columns[3].ColumnName = "Treb";
            podaci.Columns[4].ColumnName = "Prim";
            podaci.Columns[5].ColumnName = " ";
            podaci.Columns[6].ColumnName = "JM";
            // The table name has to match the MappingName of the table style below, or the style
            // and its column widths are not applied.
            podaci.TableName = "Stavke";


            Font f = new Font("Tahoma", 7, FontStyle.Regular);
            dataGrid1.Font = f;
            dataGrid1.PreferredRowHeight = 12;
            dataGrid1.DataSource = podaci;
            DataGridTableStyle TableStyle1 = new DataGridTableStyle();
            TableStyle1.MappingName = "Stavke";
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(TableStyle1);
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 68;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Barkod"].Width = -1;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 180;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 56;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Prim"].Width = 56;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles[" "].Width = 22;
            // A width of 0 keeps the unit column out of view while it stays in the table for
            // lookups.
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["JM"].Width = 0;


            // Screens whose first three characters contain "240" get narrower columns so the grid
            // fits the narrow display; deviceScreen needs at least three characters.
            if (deviceScreen.Substring(0, 3).Contains("240"))
            {
                f = new Font("Tahoma", 8, FontStyle.Regular);
                dataGrid1.Font = f;
                dataGrid1.PreferredRowHeight = 12;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 45;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Barkod"].Width = -1;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 80;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 30;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Prim"].Width = 30;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles[" "].Width = 20;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["JM"].Width = 0;
            }
        }

        #endregion

        #region Events

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textBoxBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Lets digits and backspace through, so the box accepts only numeric codes and
            // barcodes, and handles Escape and Enter as commands.
            bool neBroj = false;

            if (e.KeyChar == 8)
                return;

            if ((e.KeyChar < 48) | (e.KeyChar > 57))
                neBroj = true;

            // Any other non-digit key is swallowed; Escape clears the entry, and Enter on a blank
            // box is ignored.
            if (neBroj)
            {
                if (e.KeyChar == 27)
                {
                    resetView();
                }
                else
                    if (e.KeyChar != 13)
                        e.Handled = true;
                    else
                        if (textBoxBarkod.Text.Trim().Equals(""))
                            e.Handled = true;
                        else
                        {
                            bool nasao = false;
                            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
                            {
                                // A row matches when the text equals the stored code exactly, or
                                // when it is 8 or 13 characters long and appears anywhere in the
                                // barcode column; the first matching row wins.
                                if ((textBoxBarkod.Text.Equals(tabelaTrebovano.Rows[i][0])) || (((textBoxBarkod.Text.Length == 8) || (textBoxBarkod.Text.Length == 13)) && (tabelaTrebovano.Rows[i][1].ToString().Contains(textBoxBarkod.Text))))
                                {
                                    // Clears the highlight of the previously selected row before
                                    // moving the selection.
                                    dataGrid1.UnSelect(redUTabeli);

                                    nasao = true;
                                    redUTabeli = i;
                                    izlazSifra = tabelaTrebovano.Rows[i][0].ToString();
                                    izlazNaziv = tabelaTrebovano.Rows[i][2].ToString();
                                    izlazJM = tabelaTrebovano.Rows[i][6].ToString();
                                    izlazKol = tabelaTrebovano.Rows[i][3].ToString();
                                    dataGrid1.Select(redUTabeli);
                                    dataGrid1.CurrentRowIndex = redUTabeli;
                                    labelNazivDole.Text = dataGrid1[redUTabeli, 2].ToString();
                                    // Prefills the quantity box with the received quantity already
                                    // recorded for the line, taken from grid column 4.
                                    textBoxKolicina.Text = dataGrid1[redUTabeli, 4].ToString();
                                    break;
                                }
                            }

                            if (nasao)
                            {
                                labelNaziv.Text = izlazNaziv;
                                labelNaziv.Visible = true;
                                labelKol.Visible = true;
                                // The decimal-point button is offered only for units other than
                                // "KOM", which must be whole numbers.
                                if (!izlazJM.Equals("KOM")) buttonTacka.Visible = true;
                                else buttonTacka.Visible = false;
                                textBoxKolicina.Visible = true;
                                buttonESC.Visible = true;
                                textBoxKolicina.SelectAll();
                                textBoxKolicina.Focus();
                            }
                            else
                            {
                                MessageBox.Show("Artikal ne postoji na dokumentu !", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                resetView();
                            }
                        }
            }
        }

        private void textBoxKolicina_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape or F4 abandons the entry without sending anything.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F4)
            {
                resetView();
            }
            else
                if (e.KeyCode == Keys.Enter)
                {

                    // "KOM" quantities must pass IsNaturalNumber and other units IsPositiveNumber;
                    // "0" is accepted in both cases so a line can be recorded as received empty.
                    if ((izlazJM.Trim().Equals("KOM") && (fn.IsNaturalNumber(textBoxKolicina.Text.ToString()) || textBoxKolicina.Text.ToString().Equals("0"))) || (!izlazJM.Trim().Equals("KOM") && (fn.IsPositiveNumber(textBoxKolicina.Text.ToString()) || textBoxKolicina.Text.ToString().Equals("0"))))
                    {
                        // Both halves of this test apply the same rule: the entry may not exceed
                        // requested times tolerancijaKolicine.
                        if ((izlazJM.Trim().Equals("KOM") && (decimal.Parse(izlazKol) * tolerancijaKolicine >= decimal.Parse(textBoxKolicina.Text))) || (!izlazJM.Trim().Equals("KOM") && (decimal.Parse(izlazKol) * tolerancijaKolicine >= decimal.Parse(textBoxKolicina.Text))))
                        {
                            if (double.Parse(textBoxKolicina.Text) > 99999) {
                                fn.pustiError();
                            }
                            // Sends the quantity in thousandths as text, so 2.5 goes out as "2500"
                            // and 3 as "3000"; upisiPrimljenuKolicinu divides by 1000 before
                            // storing it locally.
                            upisiPrimljenuKolicinu(izlazSifra, (double.Parse(textBoxKolicina.Text) * 1000)+"", 1, redUTabeli);
                        }
                        else
                        {
                            MessageBox.Show("Primljena količina ne može biti veća od trebovane!", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            textBoxKolicina.SelectAll();
                            textBoxKolicina.Focus();
                        }
                    }
                    else
                    {
                        // An invalid entry stays selected so the next keystroke replaces it.
                        textBoxKolicina.SelectAll();
                    }
                }
        }

        /// <summary>
        /// Hides every quantity-entry control and returns focus to the scan box, which ends the
        /// current line's edit.
        /// </summary>
        private void resetView()
        {
            textBoxBarkod.Text = "";
            labelNaziv.Text = "";
            labelNaziv.Visible = false;
            labelKol.Visible = false;
            textBoxKolicina.Text = "";
            textBoxKolicina.Visible = false;
            buttonTacka.Visible = false;
            buttonESC.Visible = false;
            textBoxBarkod.Focus();
        }

        private void buttonPonisti_Click(object sender, EventArgs e)
        {
            // Takes the row from the grid's current position, not from the last scanned line.
            redUTabeli = dataGrid1.CurrentRowIndex;
            if (redUTabeli > -1)
            {
                dataGrid1.Select(redUTabeli);
                // An empty quantity tells upisiPrimljenuKolicinu to cancel the receipt, which
                // resets the line's received amount and flag to 0 once the service accepts it.
                upisiPrimljenuKolicinu(tabelaTrebovano.Rows[redUTabeli]["Šifra"].ToString(), "", 1, redUTabeli);
            }
            else MessageBox.Show("Prvo izaberite red u tabeli za poništavanje");
        }

        /// <summary>
        /// Pressing Enter on a grid row opens quantity entry for that row, as a scan would.
        /// </summary>
        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            redUTabeli = dataGrid1.CurrentRowIndex;
            if (redUTabeli > -1)
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    dataGrid1.UnSelect(redUTabeli);
                    izlazSifra = tabelaTrebovano.Rows[redUTabeli][0].ToString();
                    izlazNaziv = tabelaTrebovano.Rows[redUTabeli][2].ToString();
                    izlazJM = tabelaTrebovano.Rows[redUTabeli][6].ToString();
                    izlazKol = tabelaTrebovano.Rows[redUTabeli][3].ToString();
                    dataGrid1.Select(redUTabeli);
                    dataGrid1.CurrentRowIndex = redUTabeli;
                    labelNazivDole.Text = dataGrid1[redUTabeli, 2].ToString();
                    // Unlike the scan path, this prefills the box from grid column 3, the
                    // requested quantity.
                    textBoxKolicina.Text = dataGrid1[redUTabeli, 3].ToString();                    
                    labelNaziv.Text = izlazNaziv;
                    labelNaziv.Visible = true;
                    if (!izlazJM.Equals("KOM")) buttonTacka.Visible = true;
                    else buttonTacka.Visible = false;
                    labelKol.Visible = true;
                    textBoxKolicina.Visible = true;
                    buttonESC.Visible = true;
                    textBoxKolicina.SelectAll();
                    textBoxKolicina.Focus();
                }
            }
        }
        /// <summary>
        /// Event zatvaranja forme
        /// </summary>
        private void PrijemRobeVPStavke_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Writes one line's quantity to the server and then updates the local row; izdataKolicina
        /// is in thousandths, or empty to cancel, and red is the row to change. A reset of 1 clears
        /// the entry view afterwards.
        /// </summary>
        private void upisiPrimljenuKolicinu(string sifra, string izdataKolicina, int reset, int red)
        {
            string povratna = "";
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                this.tortaraService.Url = fn.getWSDL();
                // The service reply decides everything that follows; only "1" counts as success.
                povratna = tortaraService.setIzdataKolKontrolaPrijemaMp(this.brojDokumenta, sifra, izdataKolicina);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.ToString());
                return;
            }

            if (povratna.Equals("1"))
            {
                if (!izdataKolicina.Equals(""))
                {
                    // Stores the amount back in whole units, so "2500" becomes "2.5", and sets the
                    // flag column to "1".
                    tabelaTrebovano.Rows[red]["Prim"] = (double.Parse(izdataKolicina) / 1000) + "";
                    tabelaTrebovano.Rows[red][" "] = 1 + "";
                }
                else
                {
                    tabelaTrebovano.Rows[red]["Prim"] = 0 + "";
                    tabelaTrebovano.Rows[red][" "] = 0 + "";
                }

                if (reset == 1)
                {
                    resetView();
                }

                // Recounts every row instead of adjusting the counter, which covers both new
                // receipts and cancellations.
                brStavki = 0;
                for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
                {
                    izdataStavka = tabelaTrebovano.Rows[i][5].ToString().Trim();
                    if (!izdataStavka.Equals("") && !izdataStavka.Equals("0"))
                    {
                        brStavki += 1;
                    }
                }
                labelStavki.Text = brStavki + "/" + (tabelaTrebovano.Rows.Count);

                // Compares the two halves of "flagged/total" as text; "5/5" means every line is
                // flagged.
                string[] sumaku = labelStavki.Text.Split((char)'/');
                if (sumaku[0].Equals(sumaku[1]))
                {
                    // With all lines flagged, the document is locked straight away only if
                    // checkControl finds no mismatch; otherwise the mismatch dialog takes over.
                    if (!checkControl(false)) return;
                    zakljucajDokument();
                }
            }
            else
            {
                MessageBox.Show("Neuspelo azuriranje primljene količine !", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }

        }

        private void buttonESC_Click(object sender, EventArgs e)
        {
            resetView();
        }

        /// <summary>
        /// Keeps redUTabeli and the name under the grid in step with the grid's current row.
        /// </summary>
        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            redUTabeli = dataGrid1.CurrentRowIndex;
            dataGrid1.Select(redUTabeli);
            labelNazivDole.Text = dataGrid1[redUTabeli, 2].ToString();

        }

        /// <summary>
        /// Metoda koja proverava da li se posotje greske
        /// </summary>
        /// <returns>True ako nema odstupanja</returns>
        private bool checkControl(bool showMessage)
        {

            // Builds an empty table with the same seven column names and table name as the grid's
            // data, so the status dialog can show the mismatching lines the same way.
            DataColumn column;
            DataRow row;
            DataTable dt = new DataTable();
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "Šifra";
            dt.Columns.Add(column);
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "Barkod";
            dt.Columns.Add(column);
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "Naziv";
            dt.Columns.Add(column);
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "Treb";
            dt.Columns.Add(column);
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "Prim";
            dt.Columns.Add(column);
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = " ";
            dt.Columns.Add(column);
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "JM";
            dt.Columns.Add(column);
            dt.TableName = "Stavke";

            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
            {
                // A line is listed when its received cell is empty or its received and requested
                // values differ once both are parsed as numbers, so "2" and "2.0" count as equal.
                if (dataGrid1[i, 4].ToString().Equals(null) || dataGrid1[i, 4].ToString().Equals("") || (double.Parse(dataGrid1[i, 3].ToString()) != double.Parse(dataGrid1[i, 4].ToString())))
                {
                    // nije primljeno
                    // ili primljeno nije jednako trebovanom
                    row = dt.NewRow();
                    row[0] = tabelaTrebovano.Rows[i][0].ToString();
                    row[1] = tabelaTrebovano.Rows[i][1].ToString();
                    row[2] = tabelaTrebovano.Rows[i][2].ToString();
                    row[3] = tabelaTrebovano.Rows[i][3].ToString();
                    row[4] = tabelaTrebovano.Rows[i][4].ToString();
                    row[5] = tabelaTrebovano.Rows[i][5].ToString();
                    row[6] = tabelaTrebovano.Rows[i][6].ToString();
                    dt.Rows.Add(row);
                }

            }

            if (dt.Rows.Count == 0 && showMessage)
                MessageBox.Show("Sve primljene količine se slažu sa poručenim.");

            // Returns true only when no line differs; when any do, it returns false even if the
            // dialog leads to the document being locked.
            if (dt.Rows.Count == 0)
                return true;
            else
            {
                // Modal, so the flags the dialog can set are read only after it closes.
                PrijemRobeMpStavkeStatus temp = new PrijemRobeMpStavkeStatus(this, dt);
                temp.ShowDialog();

                if (artikalNadjen)
                {
                    artikalNadjen = false;

                    textBoxKolicina.Focus();
                    textBoxKolicina.SelectAll();
                }

                // The dialog can ask for the document to be locked anyway; the flag is cleared
                // first so it does not carry over to the next check.
                if (ipakZakljucaj)
                {
                    ipakZakljucaj = false;
                    zakljucajDokument();
                }
                return false;

            }
        }


        /// <summary>
        /// Locks directly only when every line matches; otherwise checkControl shows the mismatches
        /// and leaves the choice to the dialog.
        /// </summary>
        private void imageLockDokument_Click(object sender, EventArgs e)
        {
            if (!checkControl(false))
                return;

            zakljucajDokument();
        }

        /// <summary>
        /// Asks for confirmation, then closes the document on the server; on a reply of "1" it
        /// tells the parent form to drop the document's row and closes this form.
        /// </summary>
        public void zakljucajDokument()
        {

            DialogResult dr = MessageBox.Show("Definitivno ste sigurni da želite da zaključite dokument?", "Obaveštenje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();
                    this.tortaraService.Url = fn.getWSDL();
                    string povratna = this.tortaraService.setZatvoriDokomentKontrola(this.brojDokumenta);

                    if (povratna.Equals("1"))
                    {
                        // Expects the parent passed to the constructor to be a PrijemRobeMpOnLine;
                        // a different form type throws here and ends up in the catch below.
                        PrijemRobeMpOnLine newMdiParent = (PrijemRobeMpOnLine)this.parentForm;
                        newMdiParent.ukloniRed(this.idRedaKorak2);
                        this.Close();
                    }
                    // Any reply other than "1" leaves the form open with no message.
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }
        } 

        /// <summary>
        /// Appends a point and moves the caret to the end, so digits typed next follow the decimal
        /// point.
        /// </summary>
        private void buttonTacka_Click(object sender, EventArgs e)
        {
            textBoxKolicina.Focus();
            textBoxKolicina.Text = textBoxKolicina.Text + ".";
            textBoxKolicina.SelectionStart = textBoxKolicina.Text.Length;
        }

        /// <summary>
        /// Runs the same mismatch check as locking, but says so when everything matches and does
        /// not lock by itself.
        /// </summary>
        private void imageCheckControl_Click(object sender, EventArgs e)
        {
            checkControl(true);
        }

        /// <summary>
        /// Public entry used to jump to a line by code, such as one picked in the status dialog; it
        /// opens quantity entry like a grid Enter and sets artikalNadjen. A code that matches no
        /// row changes nothing.
        /// </summary>
        public void izaberiStavku(string sifra)
        {
            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
            {
                if (tabelaTrebovano.Rows[i][0].Equals(sifra))
                {
                    dataGrid1.UnSelect(redUTabeli);

                    redUTabeli = i;
                    izlazSifra = tabelaTrebovano.Rows[redUTabeli][0].ToString();
                    izlazNaziv = tabelaTrebovano.Rows[redUTabeli][2].ToString();
                    izlazJM = tabelaTrebovano.Rows[redUTabeli][6].ToString();
                    izlazKol = tabelaTrebovano.Rows[redUTabeli][3].ToString();
                    dataGrid1.Select(redUTabeli);
                    dataGrid1.CurrentRowIndex = redUTabeli;
                    labelNazivDole.Text = dataGrid1[redUTabeli, 2].ToString();
                    textBoxKolicina.Text = dataGrid1[redUTabeli, 3].ToString();
                    // Puts the code in the scan box so the entry looks the same as after a scan.
                    textBoxBarkod.Text = izlazSifra;                   
                    labelNaziv.Text = izlazNaziv;
                    labelNaziv.Visible = true;
                    if (!izlazJM.Equals("KOM")) buttonTacka.Visible = true;
                    else buttonTacka.Visible = false;
                    labelKol.Visible = true;
                    textBoxKolicina.Visible = true;
                    buttonESC.Visible = true;
                    textBoxKolicina.SelectAll();
                    textBoxKolicina.Focus();
                    artikalNadjen = true;
                    return;
                }
            }
        }

        #endregion
    }
}
