/*
 * Checks the goods issued for one document against the requested amounts, using the caller's item
 * table both as the grid source and as the working state. A code entered in textBoxBarkod, or
 * Enter on a grid row, goes to izaberiStavku. That method stores the chosen row in redUTabeli and
 * the izlaz* fields, then opens the quantity box. Enter in that box validates the amount and
 * passes it to upisiIzdatuKolicinu, which sends it to the service, updates the row and recounts.
 * When the counter shows every item issued, checkControl compares requested and issued amounts,
 * and zakljucajDokument closes the document on the service and asks the parent form to drop its
 * row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Tortara.Code;
using Tortara.TortaraReference;

namespace Tortara.View
{
    /// <summary>
    /// Kontrola izdavanja robe za jedan dokument (1R, 24, 0C). Skenirana ili ukucana šifra se traži
    /// među stavkama dokumenta, izdata količina se šalje servisu (setIzdataKolKontrolaIzlaza), a kada
    /// su sve stavke izdate i slažu se, nudi se zaključavanje dokumenta. Nepoznat barkod se može
    /// pridružiti stavci (BarkodPridruzivanje).
    /// </summary>
    public class IzdavanjeRobeStavke : Form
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
        private TortaraService tortaraService;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public flag read and cleared by checkControl after the differences dialog closes; when
        /// it is true, locking is offered even though differences remain.
        /// </summary>
        public bool ipakZakljucaj = false;
        /// <summary>
        /// Set by izaberiStavku; checkControl clears it after the differences dialog and moves
        /// focus to the quantity box, so an item chosen during that dialog is ready for entry.
        /// </summary>
        private bool artikalNadjen = false;
        private Form parentForm;
        /// <summary>
        /// Identifier handed back to the parent's ukloniRed once the document is locked.
        /// </summary>
        private int idRedaKorak2;
        /// <summary>
        /// The caller's own table, changed in place: Load renames its columns, and the Izlaz and
        /// mark cells are rewritten after each service update.
        /// </summary>
        private DataTable podaci;
        /// <summary>
        /// Only its first three characters are checked, for "240", to choose the narrow grid
        /// layout.
        /// </summary>
        private string deviceScreen = String.Empty;
        private string dokumentHeader;
        private string brojDokumenta;
        private string objekat;
        /// <summary>
        /// Denominator of the "issued/total" counter; when it is null or blank, the table's row
        /// count is used instead.
        /// </summary>
        private string brojStavki;
        private string magacini;
        /// <summary>
        /// Snapshot of the selected item taken by izaberiStavku: the quantity handler uses izlazKol
        /// as the upper limit, izlazJM for the whole-number rule and izlazSifra as the code it
        /// sends.
        /// </summary>
        private string izlazSifra = "", izlazNaziv = "", izlazKol = "", izlazJM = "";
        /// <summary>
        /// Index into podaci and into the grid at the same time; it is set by izaberiStavku and by
        /// grid cell changes, and upisiIzdatuKolicinu writes to this row.
        /// </summary>
        private int redUTabeli = 0;
        private Funkcije fn = new Funkcije();

        /// <summary>
        /// dt_ ima 7 kolona: šifra, barkodovi, naziv, trebovano, izdato, oznaka, JM.
        /// </summary>
        public IzdavanjeRobeStavke(Form oIzdDok, int idRedaKorak2, DataTable dt_, string deviceScreen, string dokumentHeader, string brojDokumenta, string objekat, string brojStavki, string magacini)
        {
            this.parentForm = oIzdDok;
            this.idRedaKorak2 = idRedaKorak2;
            this.podaci = dt_;
            this.deviceScreen = deviceScreen;
            this.dokumentHeader = dokumentHeader;
            this.brojDokumenta = brojDokumenta;
            this.objekat = objekat;
            this.brojStavki = brojStavki;
            this.magacini = magacini;
            tortaraService = new TortaraService();
            // Controls must exist before the label and counter below are filled.
            InitializeComponent();

            labelBrojDok.Text = dokumentHeader + ": " + brojDokumenta + " (Mag: " + magacini + ")";
            // Shows the counter for rows already marked when the form opens, before any scan.
            prebrojIzdate();
            textBoxBarkod.Focus();
        }

        #region Dispose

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
        /// Designer layout for a 240x320 client area; the quantity label, quantity box, dot button
        /// and X button start hidden and are shown only while an item is selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IzdavanjeRobeStavke));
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
            // IzdavanjeRobeStavke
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
            this.Name = "IzdavanjeRobeStavke";
            this.Text = "IzdavanjeRobeStavke";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.IzdavanjeRobeStavke_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The code below and the helper dialogs address columns by these names ("Šifra", "Izlaz",
        /// " "), so renaming must come before any lookup.
        /// </summary>
        private void IzdavanjeRobeStavke_Load(object sender, EventArgs e)
        {
            // Kolone se imenuju kao u BarkodPridruzivanje i IzdavanjeRobeStavkeStatus, koje
            // dobijaju istu tabelu.
            podaci.Columns[0].ColumnName = "Šifra";
            podaci.Columns[1].ColumnName = "Barkod";
            podaci.Columns[2].ColumnName = "Naziv";
            podaci.Columns[3].ColumnName = "Treb";
            podaci.Columns[4].ColumnName = "Izlaz";
            podaci.Columns[5].ColumnName = " ";
            podaci.Columns[6].ColumnName = "JM";
            // The table style further down is matched to the table through this name, so both must
            // be "Stavke".
            podaci.TableName = "Stavke";

            System.Drawing.Font f = new System.Drawing.Font("Tahoma", 7, FontStyle.Regular);
            dataGrid1.Font = f;
            dataGrid1.PreferredRowHeight = 12;
            dataGrid1.DataSource = podaci;
            // An empty style is added; the width settings then look up its column styles by the
            // renamed column names.
            DataGridTableStyle columnTabStyle = new DataGridTableStyle();
            columnTabStyle.MappingName = "Stavke";
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(columnTabStyle);

            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 68;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Barkod"].Width = -1;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 180;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 56;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Izlaz"].Width = 56;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles[" "].Width = 22;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["JM"].Width = 0;

            // The length check guards Substring(0, 3), which would throw on shorter text. For
            // example, "240x320" yields "240", which selects the larger font and narrower columns.
            if (deviceScreen.Length > 2 && deviceScreen.Substring(0, 3).Contains("240"))
            {
                dataGrid1.Font = new System.Drawing.Font("Tahoma", 8, FontStyle.Regular);
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 45;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 80;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 30;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Izlaz"].Width = 30;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles[" "].Width = 20;
            }
            textBoxBarkod.Focus();
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Unos šifre ili barkoda (8 ili 13 karaktera) i pronalaženje stavke na dokumentu
        /// </summary>
        private void textBoxBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and digits pass through to the box. Escape resets the view. Every other
            // key is swallowed, so letters never reach the text, and only Enter with non-blank
            // text goes on to the search.
            if (e.KeyChar == (char)Keys.Back)
                return;
            if (e.KeyChar >= (char)48 && e.KeyChar <= (char)57)
                return;
            if (e.KeyChar == (char)Keys.Escape)
            {
                resetView();
                return;
            }
            e.Handled = true;
            if (e.KeyChar != (char)Keys.Enter || textBoxBarkod.Text.Trim().Equals(""))
                return;

            string unos = textBoxBarkod.Text.Trim();
            // Only entries of length 8 or 13 are also searched in the barcode column and may be
            // attached to an item when no match is found.
            bool barkod = unos.Length == 8 || unos.Length == 13;
            for (int i = 0; i < podaci.Rows.Count; i++)
            {
                // The code is compared exactly after trimming, but the barcode cell can hold
                // several barcodes joined by spaces (see pridruziBarkod), so a substring test is
                // used; the first matching row wins.
                if (unos.Equals(podaci.Rows[i][0].ToString().Trim()) || (barkod && podaci.Rows[i][1].ToString().Contains(unos)))
                {
                    // Passes the row's code rather than the index; izaberiStavku finds the row
                    // again by code.
                    izaberiStavku(podaci.Rows[i][0].ToString());
                    return;
                }
            }

            fn.pustiError();
            // Nepoznat barkod se može pridružiti jednoj od stavki dokumenta.
            if (barkod)
            {
                // Modal dialog that receives this form, the table and the scanned value; nothing
                // is reset here after it closes.
                BarkodPridruzivanje pridruzi = new BarkodPridruzivanje(this, podaci, unos);
                pridruzi.ShowDialog();
            }
            else
            {
                MessageBox.Show("Artikal ne postoji na dokumentu !", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                resetView();
            }
        }

        /// <summary>
        /// Izdata količina mora biti broj (ceo za KOM) i ne veća od trebovane.
        /// </summary>
        private void textBoxKolicina_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F4)
            {
                resetView();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                string kol = textBoxKolicina.Text.Trim();
                // For unit "KOM" only natural numbers pass; for other units any positive number
                // passes, and "0" is accepted in both cases. Invalid text is selected for retyping
                // and nothing is sent.
                bool ispravno = izlazJM.Trim().Equals("KOM") ? (fn.IsNaturalNumber(kol) || kol.Equals("0")) : (fn.IsPositiveNumber(kol) || kol.Equals("0"));
                if (!ispravno)
                {
                    textBoxKolicina.SelectAll();
                    return;
                }
                // The entered amount may not exceed the requested one. For example, with 5
                // requested, 3 or 5 is sent, but 6 brings up the warning and the text is selected
                // again.
                if (decimal.Parse(izlazKol) >= decimal.Parse(kol))
                {
                    labelNazivDole.Text = "";
                    // The row written is redUTabeli, as set when the item was chosen.
                    upisiIzdatuKolicinu(izlazSifra, kol, redUTabeli);
                }
                else
                {
                    fn.pustiError();
                    MessageBox.Show("Izdata količina ne može biti veća od trebovane!", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    textBoxKolicina.SelectAll();
                    textBoxKolicina.Focus();
                }
            }
        }

        /// <summary>
        /// Returns to the scanning state; the izlaz* fields, redUTabeli and the grid selection are
        /// left as they are.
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
            // Works on the grid's current row; sending an empty amount makes upisiIzdatuKolicinu
            // store "0" in both Izlaz and the mark.
            redUTabeli = this.dataGrid1.CurrentRowIndex;
            if (redUTabeli > -1)
            {
                this.dataGrid1.Select(redUTabeli);
                // Prazna količina poništava izdavanje stavke.
                upisiIzdatuKolicinu(podaci.Rows[redUTabeli]["Šifra"].ToString(), "", redUTabeli);
            }
            else
                MessageBox.Show("Prvo izaberite red u tabeli za poništavanje");
        }

        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on a grid row selects that item as if its code had been scanned.
            int red = this.dataGrid1.CurrentRowIndex;
            if (red > -1 && e.KeyChar == (char)Keys.Enter)
                izaberiStavku(podaci.Rows[red][0].ToString());
        }

        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            redUTabeli = this.dataGrid1.CurrentRowIndex;
            if (redUTabeli < 0) return;
            this.dataGrid1.Select(redUTabeli);
            // Reads the displayed cell in column 2 (Naziv) of the current row.
            labelNazivDole.Text = dataGrid1[redUTabeli, 2].ToString();
        }

        /// <summary>
        /// Šalje izdatu količinu servisu; odgovor koji počinje sa "FALSE" je greška. Prazna
        /// količina poništava stavku.
        /// </summary>
        private void upisiIzdatuKolicinu(string sifra, string izdataKolicina, int red)
        {
            string ret = "";
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // The service URL is set from fn.getWSDL before every call.
                tortaraService.Url = fn.getWSDL();
                ret = tortaraService.setIzdataKolKontrolaIzlaza(brojDokumenta, sifra, izdataKolicina);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception exc)
            {
                // On an exception the error is logged and shown, and the method returns before the
                // table or the view is touched.
                Cursor.Current = Cursors.Default;
                fn.upisiLog("Greska kod upisa izdate kolicine: ", exc.ToString());
                MessageBox.Show(exc.ToString());
                return;
            }

            // A reply starting with "FALSE" leaves the row unchanged and the quantity fields still
            // open.
            if (ret.StartsWith("FALSE"))
            {
                fn.pustiError();
                MessageBox.Show("Neuspelo ažuriranje izdate količine !", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            if (!izdataKolicina.Equals(""))
            {
                // The amount is parsed and turned back into text, so "007" is stored as "7". The
                // mark "1" makes prebrojIzdate count the row as issued.
                podaci.Rows[red]["Izlaz"] = double.Parse(izdataKolicina) + "";
                podaci.Rows[red][" "] = "1";
            }
            else
            {
                // With the mark "0", prebrojIzdate no longer counts the row, and Izlaz "0" matches
                // only a requested amount of 0 in checkControl.
                podaci.Rows[red]["Izlaz"] = "0";
                podaci.Rows[red][" "] = "0";
            }
            resetView();

            // Kada su sve stavke dokumenta izdate (i one iz magacina koji nisu izabrani) i slažu se
            // sa trebovanim, nudi se zaključavanje; broj se čita sa labele, kao u PrijemRobeVpStavkeOnLine.
            prebrojIzdate();
            // The counter reads "issued/total", for example "12/12". The issued count can never
            // exceed the row count, so when brojStavki is larger than the number of rows, locking
            // is never offered here and only the lock icon can start it.
            string[] splitNiz = labelStavki.Text.Split('/');
            if (splitNiz[0].Equals(splitNiz[1]))
            {
                // When differences remain, checkControl shows them and returns false, so the
                // document is not locked from here.
                if (!checkControl(false)) return;
                zakljucajDokument();
            }
        }

        /// <summary>
        /// Broji izdate stavke (oznaka nije prazna ni "0") i prikazuje ih prema broju stavki
        /// dokumenta.
        /// </summary>
        private int prebrojIzdate()
        {
            int izdato = 0;
            for (int i = 0; i < podaci.Rows.Count; i++)
            {
                // Column 5 holds the mark; any value other than blank or "0" counts as issued.
                string oznaka = podaci.Rows[i][5].ToString().Trim();
                if (!oznaka.Equals("") && !oznaka.Equals("0"))
                    izdato++;
            }
            // For example, 3 marked rows out of 10 with a blank brojStavki show "3/10"; with
            // brojStavki "12" they show "3/12".
            labelStavki.Text = izdato + "/" + (brojStavki == null || brojStavki.Trim().Equals("") ? podaci.Rows.Count + "" : brojStavki.Trim());
            return izdato;
        }

        /// <summary>
        /// Proverava razlike između trebovanih i izdatih količina. Vraća true ako se sve slaže,
        /// inače prikazuje razlike (IzdavanjeRobeStavkeStatus) i vraća false.
        /// </summary>
        private bool checkControl(bool showMessage)
        {
            // Clone copies only the schema; each row that differs is imported into it.
            DataTable razlike = podaci.Clone();
            razlike.TableName = "Stavke";
            for (int i = 0; i < podaci.Rows.Count; i++)
            {
                string izdato = podaci.Rows[i][4].ToString().Trim();
                // A blank Izlaz always counts as a difference. Otherwise both values are compared
                // as doubles, so Treb "5" and Izlaz "5.0" agree, while "5" and "4" do not.
                if (izdato.Equals("") || !double.Parse(podaci.Rows[i][3].ToString()).Equals(double.Parse(izdato)))
                    razlike.ImportRow(podaci.Rows[i]);
            }

            if (razlike.Rows.Count == 0)
            {
                // showMessage controls only the message shown on agreement; the dialog for
                // differences always appears.
                if (showMessage)
                    MessageBox.Show("Sve izdate količine se slažu sa trebovanim.");
                return true;
            }

            IzdavanjeRobeStavkeStatus status = new IzdavanjeRobeStavkeStatus(this, razlike);
            status.ShowDialog();
            if (artikalNadjen)
            {
                artikalNadjen = false;
                textBoxKolicina.Focus();
                textBoxKolicina.SelectAll();
            }
            // The flag is cleared before locking so that a later call starts clean. Returning
            // false afterwards stops callers from calling zakljucajDokument a second time.
            if (ipakZakljucaj)
            {
                ipakZakljucaj = false;
                zakljucajDokument();
            }
            return false;
        }

        private void imageLockDokument_Click(object sender, EventArgs e)
        {
            // Locks only when no differences exist; otherwise checkControl's ipakZakljucaj path
            // decides whether locking happens.
            if (!checkControl(false))
                return;
            zakljucajDokument();
        }

        private void imageCheckControl_Click(object sender, EventArgs e)
        {
            // The result is ignored; this is used only to view differences or the agreement
            // message.
            checkControl(true);
        }

        /// <summary>
        /// Posle potvrde zaključava dokument na servisu i uklanja ga iz liste roditelja
        /// (IzdavanjeRobeDok1R ili IzdavanjeRobeDok240C).
        /// </summary>
        public void zakljucajDokument()
        {
            // Nothing changes unless the user answers Yes.
            DialogResult result = MessageBox.Show("Definitivno ste sigurni da želite da zaključite dokument?", "Obaveštenje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Yes)
                return;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                tortaraService.Url = fn.getWSDL();
                string st = tortaraService.setZatvoriDokomentKontrola(brojDokumenta);
                Cursor.Current = Cursors.Default;
                // Only the reply "1" counts as success; any other reply is shown, and the form
                // stays open.
                if (st.Equals("1"))
                {
                    // The parent's row is removed only for these two parent types; for any other
                    // parent the form still closes.
                    if (parentForm is IzdavanjeRobeDok1R)
                        ((IzdavanjeRobeDok1R)parentForm).ukloniRed(idRedaKorak2);
                    else if (parentForm is IzdavanjeRobeDok240C)
                        ((IzdavanjeRobeDok240C)parentForm).ukloniRed(idRedaKorak2);
                    base.Close();
                }
                else
                    MessageBox.Show("Dokument nije zaključen: " + st);
            }
            catch (Exception exc)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Visible only for units other than "KOM". It appends a dot and moves the caret to the end
        /// so typing continues after it.
        /// </summary>
        private void buttonTacka_Click(object sender, EventArgs e)
        {
            textBoxKolicina.Focus();
            textBoxKolicina.Text = textBoxKolicina.Text + ".";
            textBoxKolicina.SelectionStart = textBoxKolicina.Text.Length;
        }

        private void buttonESC_Click(object sender, EventArgs e)
        {
            resetView();
        }

        /// <summary>
        /// Bira stavku sa datom šifrom i otvara unos izdate količine (trebovana je ponuđena).
        /// </summary>
        public void izaberiStavku(string sifra)
        {
            // Searches by trimmed code and takes the first match; when no row matches, nothing
            // changes.
            for (int i = 0; i < podaci.Rows.Count; i++)
            {
                if (podaci.Rows[i][0].ToString().Trim().Equals(sifra.Trim()))
                {
                    // The check skips the unselect when redUTabeli is -1 or out of range for the
                    // table.
                    if (redUTabeli > -1 && redUTabeli < podaci.Rows.Count)
                        this.dataGrid1.UnSelect(redUTabeli);
                    redUTabeli = i;
                    izlazSifra = podaci.Rows[i][0].ToString();
                    izlazNaziv = podaci.Rows[i][2].ToString();
                    izlazKol = podaci.Rows[i][3].ToString();
                    izlazJM = podaci.Rows[i][6].ToString();
                    this.dataGrid1.CurrentRowIndex = redUTabeli;
                    this.dataGrid1.Select(redUTabeli);
                    labelNazivDole.Text = izlazNaziv;

                    textBoxBarkod.Text = izlazSifra.Trim();
                    labelNaziv.Text = izlazNaziv;
                    labelNaziv.Visible = true;
                    labelKol.Visible = true;
                    buttonTacka.Visible = !izlazJM.Trim().Equals("KOM");
                    // The requested amount is prefilled and selected, so pressing Enter at once
                    // issues the full amount and typing replaces it.
                    textBoxKolicina.Text = izlazKol;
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
        /// Pridružuje skenirani barkod šifri na servisu (pridruziBarkod); prazan odgovor je uspeh.
        /// Barkod se dodaje stavci i stavka se bira za unos količine.
        /// </summary>
        public void pridruziBarkod(string sifra, string barkod, string naziv)
        {
            // Answering No resets the view and contacts no service.
            DialogResult result = MessageBox.Show("Pridruži barkod " + barkod + " na šifru " + sifra + " " + naziv + " ?", "Pitanje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Yes)
            {
                resetView();
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                tortaraService.Url = fn.getWSDL();
                // Sends the device ID with the code and the barcode. A null or empty reply means
                // success; any other text is the error shown to the user.
                string st = tortaraService.pridruziBarkod(fn.getDeviceID(), sifra, barkod);
                Cursor.Current = Cursors.Default;
                if (st == null || st.Equals(""))
                {
                    // Appends the barcode to the local barcode cell of every row with this code,
                    // so the next scan matches without reloading. For example, "12345678" becomes
                    // "12345678 87654321", and Trim drops the leading space when the cell was
                    // empty.
                    for (int i = 0; i < podaci.Rows.Count; i++)
                        if (podaci.Rows[i][0].ToString().Trim().Equals(sifra.Trim()))
                            podaci.Rows[i][1] = (podaci.Rows[i][1].ToString() + " " + barkod).Trim();
                    izaberiStavku(sifra);
                }
                else
                {
                    fn.pustiError();
                    MessageBox.Show(st);
                    resetView();
                }
            }
            catch (Exception exc)
            {
                // On an exception the error is logged and shown, and the view is not reset.
                Cursor.Current = Cursors.Default;
                fn.upisiLog("Greska kod pridruzivanje barkoda: ", exc.ToString());
                MessageBox.Show("NEUSPELO pridruživanje: " + exc.ToString());
            }
        }
    }
}
