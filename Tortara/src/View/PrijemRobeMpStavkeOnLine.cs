/*
 * Lets an operator record received quantities for each line of a document held in a DataTable
 * passed in by the parent form, by scanning a code or barcode or pressing Enter on a grid row,
 * then typing a quantity that is sent to the TortaraService web service. One DataTable
 * (tabelaTrebovano, also held as podaci) backs the grid, and Load renames its columns, so later
 * code reads it both by index and by the new names. Fields izlazSifra, izlazKol, izlazJM,
 * redUTabeli and kol_mnozi carry the selected row from the lookup handlers to
 * textBoxKolicina_KeyDown and textBoxFakturaRbr_KeyDown, which both call upisiPrimljenuKolicinu.
 * After each successful write the count of marked lines is recomputed. Once every line is marked,
 * checkControl compares ordered and received amounts, and zakljucajDokument closes the document on
 * the service and removes it from the parent's list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Tortara.Code;
using Tortara.TortaraReference;
using System.IO;
using System.Reflection;
using OpenNETCF.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.IO.Ports;

namespace Tortara.View
{
    /// <summary>
    /// Receiving screen for one document. Its methods share the selected-row fields below rather
    /// than passing them around, so the order of the handlers matters: a row must be chosen before
    /// a quantity can be written.
    /// </summary>
    public class PrijemRobeMpStavkeOnLine : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonESC;
        private System.Windows.Forms.Label labelStavki;
        private System.Windows.Forms.Label labelS;
        private System.Windows.Forms.TextBox textBoxKolicina;
        private System.Windows.Forms.Label labelKol;
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.TextBox textBoxBarkod;
        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.Button buttonNazad;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label labelBrojDok;
        private System.Windows.Forms.Button buttonPonisti;
        private System.Windows.Forms.Label labelNazivDole;
        private System.Windows.Forms.Button buttonTacka;
        private System.Windows.Forms.PictureBox imageCheckControl;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBoxFakturaRbr;
        private System.Windows.Forms.Label labelFakturaRbr;
        /// <summary>
        /// Its Url is set from fn.getWSDL() right before every call, not once in the constructor.
        /// </summary>
        private TortaraService tortaraService;
        public string filijala;
        public string operater;
        public string lice;
        /// <summary>
        /// Same DataTable instance as tabelaTrebovano. The grid edits and the service results
        /// therefore land in one table.
        /// </summary>
        private DataTable podaci;
        private string dokumentHeader;
        private string brojDokumenta;
        /// <summary>
        /// zakljucajDokument casts this to PrijemRobeMpOnLine, so the caller must pass a form of
        /// that type or locking will throw.
        /// </summary>
        private Form parentForm;
        /// <summary>
        /// Row index in the parent form, handed back to parent.ukloniRed after the document is
        /// closed.
        /// </summary>
        private int idRedaKorak2;
        private System.ComponentModel.IContainer components = null;
        private String deviceScreen = String.Empty;
        private String objekat;
        /// <summary>
        /// Values of the currently selected row (code, name, ordered quantity, unit). izdataStavka
        /// is only scratch space for the counting loops.
        /// </summary>
        private String izlazSifra = "", izlazNaziv = "", brojTreb = "", izlazKol = "", izlazJM = "", izdataStavka = "";
        /// <summary>
        /// Index of the selected row in tabelaTrebovano. The same index is used for the grid, so
        /// the grid must not be sorted or filtered away from the table order.
        /// </summary>
        private Int32 redUTabeli = 0;
        /// <summary>
        /// Number of rows whose column 5 mark is neither empty nor "0". It is shown as
        /// "marked/total" in labelStavki.
        /// </summary>
        private Int32 brStavki = 0;
        /// <summary>
        /// The empty table created here is replaced by the constructor argument.
        /// </summary>
        private DataTable tabelaTrebovano = new DataTable();
        private Code.Funkcije fn = new Funkcije();
        private string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// Set by izaberiStavku. checkControl reads and clears it after the status dialog closes,
        /// so focus returns to the quantity box.
        /// </summary>
        private bool artikalNadjen = false;
        /// <summary>
        /// Public so another form can request locking. checkControl consumes and clears it after
        /// the status dialog.
        /// </summary>
        public bool ipakZakljucaj = false;
        /// <summary>
        /// Factor applied to the ordered quantity in the upper-bound check. At 1, nothing above the
        /// ordered amount is accepted.
        /// </summary>
        private decimal tolerancijaKolicine = 1;
        /// <summary>
        /// Units per scanned item, taken from the matched barcode entry. It is reset to 1 whenever
        /// a row is chosen by code or from the grid.
        /// </summary>
        private double kol_mnozi = 1;


        /// <summary>
        /// Stores the context, applies the optional tolerance, and shows the document number and
        /// the initial marked-line count. Column renaming is deferred to Load.
        /// </summary>
        public PrijemRobeMpStavkeOnLine(Form oIzdK2, int idRedaKorak2, DataTable dt_, string deviceScreen, string dokumentHeader, string brojDokumenta, string objekat)
        {
            this.parentForm = oIzdK2;
            this.idRedaKorak2 = idRedaKorak2;
            this.dokumentHeader = dokumentHeader;
            this.brojDokumenta = brojDokumenta;
            this.deviceScreen = deviceScreen;
            this.objekat = objekat;
            tabelaTrebovano = dt_;
            tortaraService = new TortaraService();
            InitializeComponent();
            // The value is looked up twice. A non-empty value must parse as a decimal or the
            // constructor throws.
            if (!fn.getKeyValue("%TolPrijem").Equals(""))
                tolerancijaKolicine = decimal.Parse(fn.getKeyValue("%TolPrijem"));

            // brojDokumenta must be at least 4 characters long; its characters at positions 2 and
            // 3 are dropped. For example, "AB12345" is shown as "AB345".
            labelBrojDok.Text = dokumentHeader + ": " + brojDokumenta.Substring(0, 2) + brojDokumenta.Substring(4) + " (MP: " + objekat + ")";

            podaci = dt_;
            brStavki = 0;
            // Counts lines already marked in column 5. With marks "1", "", "0", "1" the label
            // reads "2/4".
            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
            {
                izdataStavka = tabelaTrebovano.Rows[i][5].ToString().Trim();
                if (!izdataStavka.Equals("") && !izdataStavka.Equals("0"))
                {
                    brStavki++;
                }
            }
            labelStavki.Text = brStavki + "/" + tabelaTrebovano.Rows.Count;
            // The barcode box gets focus first; all lookups start there.
            textBoxBarkod.Focus();
        }

        /// <summary>
        /// Renames the seven columns and names the table "Stavke". checkControl and
        /// upisiPrimljenuKolicinu use these names, and the table style maps to the table by that
        /// name.
        /// </summary>
        private void prijemRobeOnLine_Load(object sender, EventArgs e)
        {
            podaci.Columns[0].ColumnName = "Šifra";
            podaci.Columns[1].ColumnName = "Barkod";
            podaci.Columns[2].ColumnName = "Naziv";
            podaci.Columns[3].ColumnName = "Treb";
            podaci.Columns[4].ColumnName = "Prim";
            podaci.Columns[5].ColumnName = " ";
            podaci.Columns[6].ColumnName = "JM";
            // Must equal the MappingName set below, or the column styles cannot be found by
            // "Stavke".
            podaci.TableName = "Stavke";

            System.Drawing.Font f = new System.Drawing.Font("Tahoma", 7, FontStyle.Regular);
            dataGrid1.Font = f;
            dataGrid1.PreferredRowHeight = 12;
            dataGrid1.DataSource = podaci;
            DataGridTableStyle columnTabStyle = new DataGridTableStyle();
            columnTabStyle.MappingName = "Stavke";

            // Clearing before adding leaves exactly one style, so the lookups by name below
            // resolve to it.
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(columnTabStyle);

            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 68;
            // Barkod and JM get widths -1 and 0. Both columns stay in the table because the
            // lookups read them.
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Barkod"].Width = -1;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 180;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 56;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Prim"].Width = 56;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles[" "].Width = 22;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["JM"].Width = 0;

            // Requires deviceScreen to have at least 3 characters. When the first three contain
            // "240", a larger font and narrower columns are used.
            if (deviceScreen.Substring(0, 3).Contains("240"))
            {
                f = new System.Drawing.Font("Tahoma", 8, FontStyle.Regular);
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


        #region Dispose

        /// <summary>
        /// Disposes designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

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
            this.dataGrid1 = new ListaSaEnterom();
            this.labelBrojDok = new System.Windows.Forms.Label();
            this.buttonPonisti = new System.Windows.Forms.Button();
            this.labelNazivDole = new System.Windows.Forms.Label();
            this.imageCheckControl = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxFakturaRbr = new System.Windows.Forms.TextBox();
            this.labelFakturaRbr = new System.Windows.Forms.Label();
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
            this.textBoxBarkod.MaxLength = 13;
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
            // textBoxFakturaRbr
            // 
            this.textBoxFakturaRbr.Location = new System.Drawing.Point(133, 259);
            this.textBoxFakturaRbr.MaxLength = 6;
            this.textBoxFakturaRbr.Name = "textBoxFakturaRbr";
            this.textBoxFakturaRbr.Size = new System.Drawing.Size(53, 21);
            this.textBoxFakturaRbr.TabIndex = 23;
            this.textBoxFakturaRbr.Visible = false;
            this.textBoxFakturaRbr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFakturaRbr_KeyDown);
            // 
            // labelFakturaRbr
            // 
            this.labelFakturaRbr.Location = new System.Drawing.Point(6, 262);
            this.labelFakturaRbr.Name = "labelFakturaRbr";
            this.labelFakturaRbr.Size = new System.Drawing.Size(121, 18);
            this.labelFakturaRbr.Text = "Redni broj na fakturi:";
            this.labelFakturaRbr.Visible = false;
            // 
            // PrijemRobeMpStavkeOnLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.textBoxFakturaRbr);
            this.Controls.Add(this.labelFakturaRbr);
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

        #endregion

        #region EventHandleri, branje sifre, prikazivanje naziva

        /// <summary>
        /// Forma se zatvara pritiskom na taster 'X'
        /// </summary>
        private void buttonNazad_Click(object sender, EventArgs e)
        {
            // Closes this form only. The document is not locked.
            base.Close();
        }

        /// <summary>
        /// Unos sifre ili barkoda (8 ili 13 karaktera) i pronalazenje trebovanog artikla
        /// </summary>
        private void textBoxBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits and Backspace. Escape resets the view, other keys are swallowed, and
            // Enter looks up the typed text against the table.
            bool uslov = false;

            // Backspace is let through before the digit test, which would otherwise swallow it.
            if (e.KeyChar == (char)Keys.Back)
                return;

            // True for anything outside '0'..'9'.
            if (e.KeyChar < (char)48 | e.KeyChar > (char)57)
                uslov = true;
            if (uslov)
            {
                if (e.KeyChar == (char)Keys.Escape)
                {
                    resetView();
                }
                else if (e.KeyChar != (char)Keys.Enter)
                {
                    e.Handled = true;
                }
                else if (textBoxBarkod.Text.Trim().Equals(""))
                {
                    e.Handled = true;
                }
                else
                {
                    bool nadjen = false;

                    // A row matches when the text equals its column 0 code. A row also matches
                    // when the text is 8 or 13 characters long and occurs inside column 1. The
                    // first match wins.
                    for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
                    {
                        if (textBoxBarkod.Text.Equals(tabelaTrebovano.Rows[i][0]) ||
                            ((textBoxBarkod.Text.Length == 8 || textBoxBarkod.Text.Length == 13) && tabelaTrebovano.Rows[i][1].ToString().Contains(textBoxBarkod.Text)))
                        {
                            try
                            {
                                if (textBoxBarkod.Text.Length == 8 || textBoxBarkod.Text.Length == 13)
                                {
                                    // Column 1 holds space-separated entries, each expected as
                                    // barcode^count. For an entry "8600000000017^6", scanning that
                                    // barcode sets kol_mnozi to 6. An entry without '^' throws; it
                                    // is caught and the multiplier falls back to 1.
                                    String[] barkodovi = tabelaTrebovano.Rows[i][1].ToString().Split(' ');
                                    for (int j = 0; j < barkodovi.Length; j++)
                                    {
                                        if (barkodovi[j].Contains(textBoxBarkod.Text))
                                        {
                                            kol_mnozi = double.Parse(barkodovi[j].Split('^')[1]);
                                            break;
                                        }
                                    }
                                }
                                else
                                    kol_mnozi = 1;
                            }
                            catch (Exception exc)
                            {
                                kol_mnozi = 1;
                                MessageBox.Show("Izdvajanje količine od barkoda: " + exc.ToString());
                            }

                            // Clears the highlight of the previously selected row before
                            // redUTabeli changes.
                            this.dataGrid1.UnSelect(redUTabeli);
                            nadjen = true;

                            redUTabeli = i;
                            izlazSifra = tabelaTrebovano.Rows[i][0].ToString();
                            izlazNaziv = tabelaTrebovano.Rows[i][2].ToString();
                            izlazJM = tabelaTrebovano.Rows[i][6].ToString();
                            izlazKol = tabelaTrebovano.Rows[i][3].ToString();
                            this.dataGrid1.Select(redUTabeli);
                            this.dataGrid1.CurrentRowIndex = redUTabeli;
                            labelNazivDole.Text = dataGrid1[redUTabeli, 2].ToString();
                            // Pre-fills the quantity box with the already received amount (column
                            // 4). The grid Enter path uses the ordered amount instead.
                            textBoxKolicina.Text = dataGrid1[redUTabeli, 4].ToString();
                            break;
                        }
                    }
                    if (nadjen) // ako je nadjen red za izlazSifru
                    {
                        labelNaziv.Text = izlazNaziv;
                        labelNaziv.Visible = true;
                        labelKol.Visible = true;
                        // The decimal-point button is offered only for units other than "KOM",
                        // matching the whole-number rule in textBoxKolicina_KeyDown.
                        if (!izlazJM.Equals("KOM"))
                            buttonTacka.Visible = true;
                        else
                            buttonTacka.Visible = false;

                        textBoxKolicina.Visible = true;
                        buttonESC.Visible = true;
                        textBoxKolicina.SelectAll();
                        textBoxKolicina.Focus();
                    }
                    else
                    {
                        // On no match the input is cleared so the next scan starts fresh.
                        MessageBox.Show("Artikal ne postoji na dokumentu !", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        resetView();
                    }
                }
            }
        }


        /// <summary>
        /// Proverava se uneta kolicina u odnosu na trebovanu i upisuje primljena kolicina.
        /// </summary>
        private void textBoxKolicina_KeyDown(object sender, KeyEventArgs e)
        {
            // Validates the typed quantity and checks it against the tolerance. It then writes it,
            // or first asks for the invoice line number.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F4)
            {//F4
                resetView();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // "KOM" needs a natural number, other units a positive number; "0" is allowed for
                // both. Invalid text is only selected for retyping.
                if (((izlazJM.Trim().Equals("KOM") && (fn.IsNaturalNumber(textBoxKolicina.Text.ToString()) || textBoxKolicina.Text.ToString().Equals("0"))) ||
                     (!izlazJM.Trim().Equals("KOM") && (fn.IsPositiveNumber(textBoxKolicina.Text.ToString()) || textBoxKolicina.Text.ToString().Equals("0")))))
                {
                    // Accepts when ordered × tolerance ≥ entered × kol_mnozi. For example, ordered
                    // 10, tolerance 1.1, entry 2 with multiplier 6 gives 11 ≥ 12, which is
                    // rejected; with tolerance 1.2 it gives 12 ≥ 12, which is accepted.
                    if ((izlazJM.Trim().Equals("KOM") && decimal.Parse(izlazKol) * tolerancijaKolicine >= decimal.Parse(textBoxKolicina.Text) * decimal.Parse(kol_mnozi.ToString())) ||
                        (!izlazJM.Trim().Equals("KOM") && decimal.Parse(izlazKol) * tolerancijaKolicine >= decimal.Parse(textBoxKolicina.Text) * decimal.Parse(kol_mnozi.ToString())))
                    {
                        // Calls fn.pustiError for values above 99999 and then carries on.
                        if (double.Parse(textBoxKolicina.Text) > 99999)
                        {
                            fn.pustiError();

                        }
                        textBoxFakturaRbr.Text = "";
                        labelNazivDole.Text = "";
                        // With "PrijemRbrRucno" set to "D", the write is deferred until
                        // textBoxFakturaRbr_KeyDown gets the line number. Otherwise it is sent now
                        // with -1 as the line number.
                        if (fn.getKeyValue("PrijemRbrRucno").Equals("D"))
                        {
                            labelFakturaRbr.Visible = true;
                            textBoxFakturaRbr.Visible = true;
                            textBoxFakturaRbr.Focus();
                        }
                        else
                            upisiPrimljenuKolicinu(izlazSifra, (double.Parse(textBoxKolicina.Text) * kol_mnozi * 1000 + "").ToString(), 1, redUTabeli, -1);
                    }
                    else
                    {
                        // On rejection the entered text is kept and selected so the user can
                        // correct it.
                        MessageBox.Show("Primljena količina ne može biti veća od trebovane!", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); textBoxKolicina.SelectAll(); textBoxKolicina.Focus();
                    }
                }
                else
                {
                    textBoxKolicina.SelectAll();
                }
            }

        }

        /// <summary>
        /// Hides the quantity and invoice-line inputs and clears the texts. The grid selection and
        /// the izlaz fields are left as they are.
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
            //ukloni prikaz unosa brojaa reda sa fakture
            labelFakturaRbr.Visible = false;
            textBoxFakturaRbr.Visible = false;
            textBoxFakturaRbr.Text = "";

            textBoxBarkod.Focus();
        }
        #endregion

        #region Ponisti

        /// <summary>
        /// Sends an empty quantity for the grid's current row. On success upisiPrimljenuKolicinu
        /// sets Prim and the mark back to "0".
        /// </summary>
        private void buttonPonisti_Click(object sender, EventArgs e)
        {
            redUTabeli = this.dataGrid1.CurrentRowIndex;
            if (redUTabeli > -1)
            {
                this.dataGrid1.Select(redUTabeli);
                // Uses the column name "Šifra", which exists only after Load has renamed the
                // columns.
                upisiPrimljenuKolicinu(tabelaTrebovano.Rows[redUTabeli]["Šifra"].ToString(), "", 1, redUTabeli, -1);
            }
            else
                MessageBox.Show("Prvo izaberite red u tabeli za poništavanje");
        }

        #endregion

        #region ažuriranje tabele sa unesenim količinama

        /// <summary>
        /// Enter on a grid row opens quantity entry for that row, the same as a successful scan but
        /// without a barcode.
        /// </summary>
        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            redUTabeli = this.dataGrid1.CurrentRowIndex;

            if (redUTabeli > -1)
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    this.dataGrid1.UnSelect(redUTabeli);

                    // No barcode is scanned on this path, so the multiplier is 1.
                    kol_mnozi = 1;
                    izlazSifra = tabelaTrebovano.Rows[redUTabeli][0].ToString();
                    izlazNaziv = tabelaTrebovano.Rows[redUTabeli][2].ToString();
                    izlazJM = tabelaTrebovano.Rows[redUTabeli][6].ToString();
                    izlazKol = tabelaTrebovano.Rows[redUTabeli][3].ToString();
                    this.dataGrid1.Select(redUTabeli);
                    this.dataGrid1.CurrentRowIndex = redUTabeli;
                    labelNazivDole.Text = dataGrid1[redUTabeli, 2].ToString();
                    // Pre-fills with the ordered quantity (column 3), so pressing Enter again
                    // records the full amount.
                    textBoxKolicina.Text = dataGrid1[redUTabeli, 3].ToString();

                    labelNaziv.Text = izlazNaziv;
                    labelNaziv.Visible = true;
                    if (!izlazJM.Equals("KOM"))
                        buttonTacka.Visible = true;
                    else
                        buttonTacka.Visible = false;
                    labelKol.Visible = true;
                    textBoxKolicina.Visible = true;
                    buttonESC.Visible = true;
                    textBoxKolicina.SelectAll();
                    textBoxKolicina.Focus();
                }
            }
        }


        #endregion

        #region ostalo


        private void PrijemRobeVPStavke_Closing(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Sends a quantity to the service and mirrors a success into the table. The quantity is
        /// thousandths as a string, or empty to cancel. reset == 1 clears the inputs, red is the
        /// table row, and red_na_prijemu is the invoice line or -1. When every line ends up marked,
        /// it starts the check-and-lock sequence.
        /// </summary>
        private void upisiPrimljenuKolicinu(String sifra, String izdataKolicina, Int32 reset, Int32 red, Int32 red_na_prijemu)
        {
            String ret = "";
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                // Cursor and Url are set before each call; the cursor is restored on both the
                // normal and the exception path.
                tortaraService.Url = fn.getWSDL();
                ret = tortaraService.setIzdataKolKontrolaPrijemaMp(brojDokumenta, sifra, izdataKolicina, red_na_prijemu);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception exc)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(exc.ToString());
                // On a service exception the table is not changed.
                return;
            }
            // Only the string "1" counts as success. Any other result leaves the row unchanged and
            // shows a warning.
            if (ret.Equals("1"))
            {

                if (!izdataKolicina.Equals(""))
                {
                    // Converts thousandths back to units. For example, "2500" is stored as "2.5".
                    tabelaTrebovano.Rows[red]["Prim"] = (double.Parse(izdataKolicina) / 1000).ToString();
                    // Column " " is the per-line mark that the counting loops read.
                    tabelaTrebovano.Rows[red][" "] = "1";
                }
                else
                {
                    tabelaTrebovano.Rows[red]["Prim"] = "0";
                    tabelaTrebovano.Rows[red][" "] = "0";
                }
                if (reset == 1)
                {
                    resetView();
                }

                //Promena prikaza broja izdatih stavki
                brStavki = 0;
                for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
                {
                    izdataStavka = tabelaTrebovano.Rows[i][5].ToString().Trim();
                    if (!izdataStavka.Equals("") && !izdataStavka.Equals("0"))
                    {
                        brStavki++;
                    }
                }

                labelStavki.Text = brStavki + "/" + tabelaTrebovano.Rows.Count + "";

                // Compares the two halves of the label text. "5/5" means every line has been
                // marked.
                string[] brstavki = labelStavki.Text.Split('/');
                if (brstavki[0].Equals(brstavki[1]))
                {
                    // When the amounts differ, checkControl has already shown the status dialog,
                    // which may have locked the document itself, so locking is not repeated here.
                    if (checkControl(false) == false)
                        return;
                    zakljucajDokument();
                }
            }
            else
            {
                MessageBox.Show("Neuspelo azuriranje primljene količine !", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

        private void buttonESC_Click(object sender, EventArgs e)
        {
            resetView();
        }

        /// <summary>
        /// Keeps redUTabeli and the name line below the grid in sync with grid navigation.
        /// </summary>
        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            redUTabeli = this.dataGrid1.CurrentRowIndex;
            this.dataGrid1.Select(redUTabeli);
            labelNazivDole.Text = dataGrid1[redUTabeli, 2].ToString();
        }

        /// <summary>
        /// Funkcija proverava razliku izmedju trebovanih i primljenih kolicina u tabeli
        /// </summary>
        /// <returns> False ako je ima razlike, true ako se sve slaze</returns>
        private bool checkControl(Boolean showMessage)
        {
            DataColumn dtColumn;
            DataRow myDataRow;
            DataTable nedostajuceTabela = new DataTable();

            dtColumn = new DataColumn();
            dtColumn.DataType = Type.GetType("System.String");
            dtColumn.ColumnName = "Šifra";
            nedostajuceTabela.Columns.Add(dtColumn);

            dtColumn = new DataColumn();
            dtColumn.DataType = Type.GetType("System.String");
            dtColumn.ColumnName = "Barkod";
            nedostajuceTabela.Columns.Add(dtColumn);

            dtColumn = new DataColumn();
            dtColumn.DataType = Type.GetType("System.String");
            dtColumn.ColumnName = "Naziv";
            nedostajuceTabela.Columns.Add(dtColumn);

            dtColumn = new DataColumn();
            dtColumn.DataType = Type.GetType("System.String");
            dtColumn.ColumnName = "Treb";
            nedostajuceTabela.Columns.Add(dtColumn);

            dtColumn = new DataColumn();
            dtColumn.DataType = Type.GetType("System.String");
            dtColumn.ColumnName = "Prim";
            nedostajuceTabela.Columns.Add(dtColumn);

            dtColumn = new DataColumn();
            dtColumn.DataType = Type.GetType("System.String");
            dtColumn.ColumnName = " ";
            nedostajuceTabela.Columns.Add(dtColumn);

            dtColumn = new DataColumn();
            dtColumn.DataType = Type.GetType("System.String");
            dtColumn.ColumnName = "JM";
            nedostajuceTabela.Columns.Add(dtColumn);

            nedostajuceTabela.TableName = "Stavke";

            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
            {
                // Compares as doubles, so "10" and "10.0" count as equal. Both cells must parse as
                // numbers when the received cell is not empty.
                if (dataGrid1[i, 4].ToString().Equals(null) || dataGrid1[i, 4].ToString().Equals("") || !(double.Parse(dataGrid1[i, 3].ToString()).Equals(double.Parse(dataGrid1[i, 4].ToString()))))
                {
                    myDataRow = nedostajuceTabela.NewRow();

                    myDataRow[0] = tabelaTrebovano.Rows[i][0].ToString();
                    myDataRow[1] = tabelaTrebovano.Rows[i][1].ToString();
                    myDataRow[2] = tabelaTrebovano.Rows[i][2].ToString();
                    myDataRow[3] = tabelaTrebovano.Rows[i][3].ToString();
                    myDataRow[4] = tabelaTrebovano.Rows[i][4].ToString();
                    myDataRow[5] = tabelaTrebovano.Rows[i][5].ToString();
                    myDataRow[6] = tabelaTrebovano.Rows[i][6].ToString();

                    nedostajuceTabela.Rows.Add(myDataRow);
                }
            }

            // With showMessage true, the all-match case is also confirmed to the user.
            if (nedostajuceTabela.Rows.Count == 0 && showMessage)
                MessageBox.Show("Sve primljene količine se slažu sa poručenim.");

            if (nedostajuceTabela.Rows.Count == 0)
            {
                return true;
            }
            else
            {
                // Passes this form, so the modal status form can reach the public members
                // izaberiStavku, ipakZakljucaj and zakljucajDokument.
                PrijemRobeMpStavkeStatus primRobeStatus = new PrijemRobeMpStavkeStatus(this, nedostajuceTabela);
                primRobeStatus.ShowDialog();

                // Both flags are read after ShowDialog returns and are cleared before being acted
                // on, so they do not carry over to the next check.
                if (artikalNadjen == true)
                {
                    artikalNadjen = false;
                    textBoxKolicina.Focus();
                    textBoxKolicina.SelectAll();
                }
                if (ipakZakljucaj == true)
                {
                    ipakZakljucaj = false;
                    zakljucajDokument();
                }

                // Returns false even when the document was just locked through ipakZakljucaj.
                // Callers then skip their own zakljucajDokument call.
                return false;
            }

        }

        /// <summary>
        /// The lock picture runs the same check as the all-marked path. It locks directly only when
        /// every amount matches.
        /// </summary>
        private void imageLockDokument_Click(object sender, EventArgs e)
        {
            if (checkControl(false) == false)
                return;
            zakljucajDokument();
        }

        /// <summary>
        /// Posle potvrde korisnika zakljucava dokument na servisu i uklanja ga iz liste.
        /// </summary>
        public void zakljucajDokument()
        {

            // Nothing is sent unless the user answers Yes.
            DialogResult result = MessageBox.Show("Definitivno ste sigurni da želite da zaključite dokument?", "Obaveštenje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();

                    tortaraService.Url = fn.getWSDL();
                    String st = tortaraService.setZatvoriDokomentKontrola(brojDokumenta);


                    // Only "1" removes the parent row and closes this form. Any other reply leaves
                    // the form open without a message.
                    if (st.Equals("1"))
                    {
                        PrijemRobeMpOnLine parent = (PrijemRobeMpOnLine)parentForm;
                        parent.ukloniRed(idRedaKorak2);
                        base.Close();
                    }

                    Cursor.Current = Cursors.Default;

                }
                catch (Exception exc)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(exc.ToString());
                }
            }
        }

        /// <summary>
        /// Appends a decimal point and moves the caret to the end, for unit types where buttonTacka
        /// is shown.
        /// </summary>
        private void buttonTacka_Click(object sender, EventArgs e)
        {
            textBoxKolicina.Focus();
            textBoxKolicina.Text = textBoxKolicina.Text + ".";
            textBoxKolicina.SelectionStart = textBoxKolicina.Text.Length;
        }

        private void imageCheckControl_Click(object sender, EventArgs e)
        {
            checkControl(true);
        }

        /// <summary>
        /// Public entry for selecting a row by exact column 0 code. It fills the same fields and
        /// controls as a scan, pre-fills the ordered quantity and sets artikalNadjen. Without a
        /// matching code nothing changes.
        /// </summary>
        public void izaberiStavku(String sifra)
        {
            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
            {
                if (tabelaTrebovano.Rows[i][0].Equals(sifra))
                {
                    this.dataGrid1.UnSelect(redUTabeli);

                    redUTabeli = i;
                    // The multiplier is reset because no barcode is involved on this path.
                    kol_mnozi = 1;
                    izlazSifra = tabelaTrebovano.Rows[redUTabeli][0].ToString();
                    izlazNaziv = tabelaTrebovano.Rows[redUTabeli][2].ToString();
                    izlazJM = tabelaTrebovano.Rows[redUTabeli][6].ToString();
                    izlazKol = tabelaTrebovano.Rows[redUTabeli][3].ToString();
                    this.dataGrid1.Select(redUTabeli);
                    this.dataGrid1.CurrentRowIndex = redUTabeli;
                    labelNazivDole.Text = dataGrid1[redUTabeli, 2].ToString();
                    textBoxKolicina.Text = dataGrid1[redUTabeli, 3].ToString();

                    textBoxBarkod.Text = izlazSifra;
                    labelNaziv.Text = izlazNaziv;
                    labelNaziv.Visible = true;
                    if (!izlazJM.Equals("KOM"))
                        buttonTacka.Visible = true;
                    else
                        buttonTacka.Visible = false;
                    labelKol.Visible = true;
                    textBoxKolicina.Visible = true;
                    buttonESC.Visible = true;
                    textBoxKolicina.SelectAll();
                    textBoxKolicina.Focus();
                    artikalNadjen = true;

                    break;

                }

            }

        }

        /// <summary>
        /// On Enter, parses the invoice line number and writes the pending quantity with it.
        /// </summary>
        private void textBoxFakturaRbr_KeyDown(object sender, KeyEventArgs e)
        {
            Int32 redFakture = 0;
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // A non-integer line number throws here before anything is sent. A non-numeric
                    // quantity on the next line shows the same message.
                    redFakture = Int32.Parse(textBoxFakturaRbr.Text.ToString());
                    upisiPrimljenuKolicinu(izlazSifra, (double.Parse(textBoxKolicina.Text) * kol_mnozi * 1000 + "").ToString(), 1, redUTabeli, redFakture);
                    // Hides the line-number input even when the write did not succeed, since
                    // resetView runs only on success.
                    labelFakturaRbr.Visible = false;
                    textBoxFakturaRbr.Visible = false;
                    textBoxFakturaRbr.Text = "";
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Redni broj na fakturi mora biti broj!");
            }
        }

        /// <summary>
        /// After a Yes answer, asks the service to link a barcode with a count to a code, passing
        /// fn.getDeviceID(). An empty reply means success and clears the inputs; any other reply is
        /// shown as an error text.
        /// </summary>
        public void pridruziBarkod(String sifra, String barkod, String naziv, double kol)
        {

            DialogResult result = MessageBox.Show("Pridruži barkod " + barkod + " na šifru " + sifra + " " + naziv + " ?", "Pitanje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();

                    tortaraService.Url = fn.getWSDL();
                    String st = tortaraService.pridruziBarkodKol(fn.getDeviceID(), sifra, barkod, kol + "");

                    if (st.Equals(""))
                    {
                        resetView();
                    }
                    else
                    {
                        fn.pustiError();
                        MessageBox.Show(st);
                    }

                    Cursor.Current = Cursors.Default;
                }
                catch (Exception exc)
                {
                    Cursor.Current = Cursors.Default;
                    // Exceptions are written with fn.upisiLog before being shown.
                    fn.upisiLog("Greska kod pridruzivanje barkoda: ", exc.ToString());
                    MessageBox.Show("NEUSPELO pridruživanje: " + exc.ToString());
                }
            }

        }

    }
}
