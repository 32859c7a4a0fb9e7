/*
 * Shows the lines of one goods-receipt document in a grid and records the quantity actually
 * received for each line through a web service. The operator opens a line in one of three ways: by
 * code or barcode in the upper box, by Enter in the grid, or from the status dialog. Each fills
 * the izlaz fields and redUTabeli and shows the quantity box. Enter in that box checks the amount
 * against ordered × tolerance and passes it to upisiPrimljenuKolicinu, which sends it, writes it
 * into the shared table on success and recounts done lines. When all lines are done it runs
 * checkControl and then zakljucajDokument, which closes the document through the service, has the
 * parent form drop its row and closes this form. The Load handler must rename the table's columns
 * before the lookups by name run.
 */
using System;
using Tortara.Code;
using System.Drawing;
using System.Windows.Forms;
using Tortara.View;
using System.IO;
using System.Reflection;
using Tortara.TortaraReference;
using System.Data;

namespace Tortara.View
{
    /// <summary>
    /// The form casts its parent to PrijemRobeVpOnLine when a document is closed and hands itself
    /// to the status dialog, so its public members are reachable from both of those forms.
    /// </summary>
    public class PrijemRobeVpStavkeOnLine : Form
    {
        /// <summary>
        /// The controls below are created and placed in InitializeComponent. The quantity box, its
        /// label, the point button and the small red X button start hidden and are shown only while
        /// a line is open for entry.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonESC;
        private System.Windows.Forms.Label labelStavki;
        private System.Windows.Forms.Label labelS;
        private System.Windows.Forms.TextBox textBoxKolicina;
        private System.Windows.Forms.Label labelKol;
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.TextBox textBoxBarkod;
        private System.Windows.Forms.Label labelSifra;
        private Button buttonNazad;
        private DataGrid dataGrid1;
        private Label labelBrojDok;
        private Button buttonPonisti;
        private Label labelNazivDole;
        private Button buttonTacka;
        private PictureBox imageCheckControl;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One service proxy serves every call from this form, and its Url is set from fn.getWSDL()
        /// right before each request.
        /// </summary>
        private TortaraService tortaraService;
        /// <summary>
        /// Set by izaberiStavku and cleared by checkControl once the status dialog returns, so it
        /// only carries information across that one modal call.
        /// </summary>
        bool artikalNadjen = false;
        /// <summary>
        /// Public so that code outside this class can ask for the document to be closed.
        /// checkControl reads it after the status dialog and resets it to false before calling
        /// zakljucajDokument.
        /// </summary>
        public bool ipakZakljucaj = false;
        String deviceScreen = String.Empty;
        public string filijala;
        public string operater;
        public string lice;
        /// <summary>
        /// The izlaz fields describe the line currently open for entry: code, name, ordered
        /// quantity and unit. nadjiRobu, izaberiStavku and the grid's Enter handler fill them, and
        /// textBoxKolicina_KeyDown reads them, so the quantity check always applies to the last
        /// line opened.
        /// </summary>
        string izlazSifra = "";
        string izlazNaziv = "";
        string brojTreb = "";
        string izlazKol = "";
        string izlazJM = "";
        /// <summary>
        /// Scratch value for one row's done flag while counting; it holds whatever the last row
        /// read had.
        /// </summary>
        string izdataStavka = "";
        /// <summary>
        /// Index of the row that a recorded quantity is written to. It follows the grid's
        /// CurrentRowIndex, which can be -1 when no row is current.
        /// </summary>
        int redUTabeli = 0;
        /// <summary>
        /// Number of rows whose done flag is set, rebuilt from zero each time it is computed.
        /// </summary>
        int brStavki = 0;
        /// <summary>
        /// The empty table created here is replaced by the constructor's dt_ argument.
        /// </summary>
        DataTable tabelaTrebovano = new DataTable();
        DataTable podaci;
        Funkcije fn = new Funkcije();
        String path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        string dokumentHeader;
        string brojDokumenta;
        /// <summary>
        /// Line count of the document as passed in; the done count is compared with it to decide
        /// when closing is offered.
        /// </summary>
        int iBrojStavkiDokumenta = 0;
        /// <summary>
        /// Kept as a plain Form but cast to PrijemRobeVpOnLine in zakljucajDokument, so a parent of
        /// any other type makes that cast throw.
        /// </summary>
        private Form parentForm;
        decimal tolerancijaKolicine = 1;
        /// <summary>
        /// Row index in the parent form, handed back to its ukloniRed when the document is closed.
        /// </summary>
        int idRedaKorak2;

        /// <summary>
        /// dt_ is held by reference, so the grid binding and every edit made on this screen change
        /// the caller's table too.
        /// </summary>
        public PrijemRobeVpStavkeOnLine(Form oIzdK2, int idRedaKorak2, DataTable dt_, String deviceScreen, string dokumentHeader, String brojDokumenta, String objekat, String brojStavki)
        {
            
            this.parentForm = oIzdK2;
            this.idRedaKorak2 = idRedaKorak2;
            this.dokumentHeader = dokumentHeader;
            this.brojDokumenta = brojDokumenta;
            this.deviceScreen = deviceScreen;
            this.tabelaTrebovano = dt_;
            tortaraService = new Tortara.TortaraReference.TortaraService();
            // InitializeComponent must run before the event wiring and label updates below,
            // because it creates the controls they use.
            InitializeComponent();
            textBoxBarkod.KeyDown += new KeyEventHandler(this.barkodTextBox_KeyDown);
            textBoxBarkod.KeyPress += new KeyPressEventHandler(this.textBoxBarkod_KeyPress);
            // The KeyPress handler is removed right after being added, so textBoxBarkod_KeyPress
            // never runs for this box. Enter and Escape reach barkodTextBox_KeyDown instead.
            textBoxBarkod.KeyPress -= new KeyPressEventHandler(this.textBoxBarkod_KeyPress);
            // The tolerance multiplies the ordered quantity to give the most that may be received.
            // The default of 1 allows no surplus; with 1.1 and 10 ordered, up to 11 is accepted.
            if (!fn.getKeyValue("%TolPrijem").Equals(""))
                tolerancijaKolicine = decimal.Parse(fn.getKeyValue("%TolPrijem"));
            // Characters at positions 2 and 3 of the document number are left out of the header,
            // so "AB12345" shows as "AB345". The number must be at least 4 characters long, or
            // Substring throws.
            labelBrojDok.Text = dokumentHeader + ": " + brojDokumenta.Substring(0, 2) + brojDokumenta.Substring(4);
            // podaci and tabelaTrebovano now point to the same DataTable. The column renames done
            // through podaci in the Load handler and in checkControl therefore also apply to
            // tabelaTrebovano.
            podaci = dt_;
            // brojStavki must be an integer string; it is the target count shown after the slash.
            iBrojStavkiDokumenta = int.Parse(brojStavki);
            // The starting count includes lines already marked done before this screen opened;
            // with 3 of 10 lines flagged, the label reads "3/10".
            brStavki = 0;
            // Column 6 is the done flag for a line. Any value other than empty or "0" counts as
            // done.
            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
            {
                izdataStavka = tabelaTrebovano.Rows[i][6].ToString().Trim();
                if (!izdataStavka.Equals("") && !izdataStavka.Equals("0"))
                {
                    brStavki++;
                }
            }

            labelStavki.Text = brStavki + "/" + iBrojStavkiDokumenta;

            textBoxBarkod.Focus();

        }

        /// <summary>
        /// Releases the component container, when one exists, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs once when the form loads. It names the columns, binds the grid and sizes its
        /// columns for the screen.
        /// </summary>
        private void prijemRobeOnLine_Load(object sender, EventArgs e)
        {
            // These renames are required: the grid column styles below and the writes to "Prim"
            // and " " look up columns by these exact names. The table name must equal the style's
            // MappingName, "Stavke".
            podaci.Columns[0].ColumnName = "Šifra";
            podaci.Columns[1].ColumnName = "Barkod";
            podaci.Columns[2].ColumnName = "TP";
            podaci.Columns[3].ColumnName = "Naziv";
            podaci.Columns[4].ColumnName = "Treb";
            podaci.Columns[5].ColumnName = "Prim";
            podaci.Columns[6].ColumnName = " ";
            podaci.Columns[7].ColumnName = "JM";
            podaci.TableName = "Stavke";
            // The default layout uses a 6-point font with 10-pixel rows; the branch for "240"
            // below switches to 8-point and 12-pixel rows.
            Font printFont = new System.Drawing.Font("Tahoma", 6, System.Drawing.FontStyle.Regular);
            dataGrid1.Font = printFont;
            dataGrid1.PreferredRowHeight = 10;
            // The grid is bound first so that the table style added next, mapped to "Stavke",
            // applies to the bound table.
            dataGrid1.DataSource = podaci;
            DataGridTableStyle myGridTableStyle = new DataGridTableStyle();
            myGridTableStyle.MappingName = "Stavke";
            // Clearing first leaves exactly one table style, and the width assignments that follow
            // look up their column styles in it by column name.
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(myGridTableStyle);
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 65;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Barkod"].Width = -1;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["TP"].Width = 30;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 155;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 50;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Prim"].Width = 50;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles[" "].Width = 22;
            // A width of 0 keeps the unit column out of view while its value stays readable for
            // the KOM checks.
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["JM"].Width = 0;

            // deviceScreen needs at least 3 characters. A value containing "240" in them gets the
            // larger font and narrower columns.
            if (deviceScreen.Substring(0, 3).Contains("240"))
            {
                printFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
                dataGrid1.Font = printFont;
                dataGrid1.PreferredRowHeight = 12;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 45;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Barkod"].Width = -1;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["TP"].Width = 20;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 70;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 30;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["Prim"].Width = 30;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles[" "].Width = 22;
                dataGrid1.TableStyles["Stavke"].GridColumnStyles["JM"].Width = 0;
            }
        }

        /// <summary>
        /// Closes the screen only. The document stays open, and quantities already sent are not
        /// undone here.
        /// </summary>
        private void buttonNazad_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Treats '*' as a row-stepping key and lets through only digits, Enter, Escape and
        /// Backspace.
        /// </summary>
        private void textBoxBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*' && textBoxBarkod.Text.Length == 0)
            {
                e.Handled = true;
                // '*' typed into an empty box moves the grid cursor one row down and stops at the
                // last row. With no current row it jumps to the first.
                redUTabeli = dataGrid1.CurrentRowIndex;
                // CurrentRowIndex is -1 when the grid has no current row.
                if (redUTabeli > -1)
                {
                    // With 5 rows and row 4 current, 4 + 1 is not below 5, so the selection stays
                    // on row 4.
                    if ((redUTabeli + 1) < tabelaTrebovano.Rows.Count)
                    {
                        dataGrid1.UnSelect(redUTabeli);
                        dataGrid1.Select(redUTabeli + 1);
                        dataGrid1.CurrentRowIndex = redUTabeli + 1;
                    }
                    else
                    {
                        dataGrid1.Select(redUTabeli);
                        dataGrid1.CurrentRowIndex = redUTabeli;
                    }
                }
                else
                {
                    dataGrid1.Select(0);
                    dataGrid1.CurrentRowIndex = 0;
                }
                dataGrid1.Focus();
            }
            else
            {
                bool provera = false;
                // Backspace passes through unchanged so the user can edit the code.
                if (e.KeyChar == 8) return;
                // Every key outside '0'..'9' is marked for filtering, while digits fall through
                // and are typed normally.
                if (e.KeyChar < '0' | e.KeyChar > '9') provera = true;

                if (provera)
                {
                    // Escape clears the entry and Enter with text starts the search. Enter on an
                    // empty box and every other non-digit are swallowed.
                    if (e.KeyChar == 27)
                    {
                        resetView();
                    }
                    else if (e.KeyChar != 13)
                    {
                        e.Handled = true;
                    }
                    else if (textBoxBarkod.Text.Trim().Equals(""))
                    {
                        e.Handled = true;
                    }
                    else
                    {                        
                        nadjiRobu();
                    }
                }
            }
        }

        /// <summary>
        /// F4 acts like Escape here. Enter first checks the number format, then the upper limit,
        /// and only then sends the value. A failure at either step leaves the box open with its
        /// text selected.
        /// </summary>
        private void textBoxKolicina_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F4)
            {
                resetView();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // For the unit "KOM" only whole numbers are accepted. Other units accept any
                // positive number, which is why they get the decimal point button.
                if ((izlazJM.Trim().Equals("KOM") && fn.IsNaturalNumber(textBoxKolicina.Text.ToString())) ||
                      !izlazJM.Trim().Equals("KOM") && fn.IsPositiveNumber(textBoxKolicina.Text.ToString()))
                {
                    // The entered quantity must not exceed ordered × tolerance. With 4 ordered and
                    // a tolerance of 1.25, 5 passes and 5.5 is refused.
                    if ((izlazJM.Trim().Equals("KOM") && decimal.Parse(izlazKol) * tolerancijaKolicine >= decimal.Parse(textBoxKolicina.Text))
                         || !izlazJM.Trim().Equals("KOM") && decimal.Parse(izlazKol) * tolerancijaKolicine >= decimal.Parse(textBoxKolicina.Text))
		        {
                        if (double.Parse(textBoxKolicina.Text) > 99999)
                        {
                            fn.pustiError();
                        }
                        // Passing the value through double normalizes the text sent to the
                        // service, so "5.50" is sent as "5.5".
                        upisiPrimljenuKolicinu(izlazSifra, (double.Parse(textBoxKolicina.Text))+"", 1, redUTabeli);
                    }
                    else
                    {
                        MessageBox.Show("Primljena količina ne može biti veća od trebovane!", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        
                        // Selecting all lets the next typed digits replace the refused amount.
                        textBoxKolicina.SelectAll();
                        textBoxKolicina.Focus();
                    }
                }
                else
                {
                    textBoxKolicina.SelectAll();
                }
            }
        }

        /// <summary>
        /// Hides and clears the entry area and returns focus to the code box. The izlaz fields,
        /// redUTabeli and the grid selection are kept.
        /// </summary>
        private void resetView()
        {
            textBoxBarkod.Text = "";
            labelNaziv.Text = "";
            labelNaziv.Visible = false;
            buttonTacka.Visible = false;
            labelKol.Visible = false;
            textBoxKolicina.Text = "";
            textBoxKolicina.Visible = false;
            buttonTacka.Visible = false;
            buttonESC.Visible = false;
            textBoxBarkod.Focus();
        }

        private void buttonPonisti_Click(object sender, EventArgs e)
        {
            // The line to clear is the grid's current row, not the line last opened for entry.
            // Reading its code by the name "Šifra" relies on the rename made in the Load handler.
            redUTabeli = this.dataGrid1.CurrentRowIndex;
            if (redUTabeli > -1)
            {
                dataGrid1.Select(redUTabeli);
                // An empty quantity clears the line: the service receives "", and the row goes
                // back to Prim "0" and flag "0".
                upisiPrimljenuKolicinu((tabelaTrebovano.Rows[redUTabeli]["Šifra"]).ToString(), "", 1, redUTabeli);
            }
            else
                MessageBox.Show("Prvo izaberite red u tabeli za poništavanje");
        }

        /// <summary>
        /// Enter in the grid opens its current row for entry, the same way a code search does,
        /// except for "KOM" lines.
        /// </summary>
        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            redUTabeli = this.dataGrid1.CurrentRowIndex;
            if (redUTabeli > -1)
            {
                if (e.KeyChar == '\r')
                {
                    dataGrid1.UnSelect(redUTabeli);
                    // Columns are read by position here: 0 is the code, 3 the name, 7 the unit and
                    // 4 the ordered quantity.
                    izlazSifra = tabelaTrebovano.Rows[redUTabeli][0].ToString();
                    izlazNaziv = tabelaTrebovano.Rows[redUTabeli][3].ToString();
                    izlazJM = tabelaTrebovano.Rows[redUTabeli][7].ToString();
                    // Lines in "KOM" cannot be opened from the grid with Enter; they have to be
                    // found by code or barcode.
                    if (izlazJM.Equals("KOM")) return;
                    izlazKol = tabelaTrebovano.Rows[redUTabeli][4].ToString();
                    dataGrid1.Select(redUTabeli);

                    dataGrid1.CurrentRowIndex = redUTabeli;

                    labelNazivDole.Text = this.dataGrid1[redUTabeli, 3].ToString();
                    // The quantity box starts with the ordered amount, so pressing Enter again
                    // records it unchanged. With 12 ordered, Enter in the grid and then Enter in
                    // the box sends 12.
                    textBoxKolicina.Text = this.dataGrid1[redUTabeli, 4].ToString();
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

        private void PrijemRobeVPStavke_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Sends one line's received quantity to the service and updates the local row only if the
        /// reply does not start with "FALSE". The done count is then recomputed, and the document
        /// is offered for closing once every line is done and checkControl finds no mismatch.
        /// </summary>
        private void upisiPrimljenuKolicinu(string sifra, string izdataKolicina, int reset, int red)
        {
            // ret stays "" if the call throws, and the catch returns early. The row and the
            // counters therefore change only after a reply arrives.
            String ret = "";
            try
            {
                // The wait cursor covers the blocking service call, and both paths put the default
                // cursor back.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // The service URL is read again on each call, so a changed setting takes effect
                // without reopening the screen.
                tortaraService.Url = fn.getWSDL();
                // The document number given to the constructor identifies the document on every
                // call.
                ret = tortaraService.setIzdataKolKontrolaPrijemaVp(brojDokumenta, sifra, izdataKolicina);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("" + ex);
                return;
            }

            // Any reply not starting with "FALSE" is treated as success.
            if (!ret.StartsWith("FALSE"))
            {
                if (!izdataKolicina.Equals(""))
                {
                    // The received amount goes into "Prim" as text and the flag column is set to
                    // "1", which the recount below treats as done. Clearing stores "0" in both,
                    // which it treats as not done.
                    tabelaTrebovano.Rows[red]["Prim"] = double.Parse(izdataKolicina) + "";
                    tabelaTrebovano.Rows[red][" "] = "1";
                }
                else
                {
                    tabelaTrebovano.Rows[red]["Prim"] = "0";
                    tabelaTrebovano.Rows[red][" "] = "0";
                }

                // Every call in this form passes 1, so the entry area always closes after a
                // successful update.
                if (reset == 1)
                {
                    resetView();
                }
                // Recounting the whole table, instead of adding or subtracting, keeps the count
                // right when a line is entered twice or cleared.
                brStavki = 0;
                for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
                {
                    izdataStavka = tabelaTrebovano.Rows[i][6].ToString().Trim();
                    if (!izdataStavka.Equals("") && !izdataStavka.Equals("0"))
                    {
                        brStavki++;
                    }
                }

                labelStavki.Text = brStavki + "/" + iBrojStavkiDokumenta;

                // The count is read back from the label text. Closing is attempted only when done
                // lines equal the document's line count, for example "7/7".
                string[] splitNiz = labelStavki.Text.Split('/');
                if (splitNiz[0].Equals(splitNiz[1]))
                {
                    // When checkControl finds mismatches it returns false and its dialog decides
                    // what happens next. Only a clean check leads to zakljucajDokument here, which
                    // still asks for confirmation.
                    if (!checkControl(false)) return;
                    zakljucajDokument();
                }
            }
            else
            {
                // A reply starting with "FALSE" leaves the local row, the count and the entry area
                // as they were, so the operator can try again.
                MessageBox.Show("Neuspelo azuriranje primljene količine !", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Same effect as pressing Escape in either text box.
        /// </summary>
        private void buttonESC_Click(object sender, EventArgs e)
        {
            resetView();
        }

        /// <summary>
        /// Keeps redUTabeli and the bottom name label in step with the grid's current cell wherever
        /// it moves, by tapping or by keys.
        /// </summary>
        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            redUTabeli = this.dataGrid1.CurrentRowIndex;
            dataGrid1.Select(redUTabeli);
            labelNazivDole.Text = this.dataGrid1[redUTabeli, 3].ToString();
        }

        /// <summary>
        /// Returns true only when every line's received quantity equals its ordered quantity.
        /// Otherwise it shows the mismatches in a dialog and returns false. The dialog can set
        /// artikalNadjen (through izaberiStavku) or ipakZakljucaj, and those flags are handled here
        /// after it closes.
        /// </summary>
        private bool checkControl(bool showMessage)
        {

            //sredjivanje
            podaci.Columns[0].ColumnName = "Šifra";
            // These repeat the Load renames; giving a column the name it already has leaves it
            // unchanged.
            podaci.Columns[1].ColumnName = "Barkod";
            podaci.Columns[2].ColumnName = "TP";
            podaci.Columns[3].ColumnName = "Naziv";
            podaci.Columns[4].ColumnName = "Treb";
            podaci.Columns[5].ColumnName = "Prim";
            podaci.Columns[6].ColumnName = " ";
            podaci.Columns[7].ColumnName = "JM";

            DataColumn dtc;
            DataRow dtrow;
            // A separate table collects only the mismatched lines for the status dialog. It has
            // all string columns, the same column names and the table name "Stavke", and the bound
            // table is left as it is.
            DataTable tabela = new DataTable();

            dtc = new DataColumn();
            dtc.DataType = System.Type.GetType("System.String");
            dtc.ColumnName = "Šifra";
            tabela.Columns.Add(dtc);

            dtc = new DataColumn();
            dtc.DataType = System.Type.GetType("System.String");
            dtc.ColumnName = "Barkod";
            tabela.Columns.Add(dtc);

            dtc = new DataColumn();
            dtc.DataType = System.Type.GetType("System.String");
            dtc.ColumnName = "TP";
            tabela.Columns.Add(dtc);

            dtc = new DataColumn();
            dtc.DataType = System.Type.GetType("System.String");
            dtc.ColumnName = "Naziv";
            tabela.Columns.Add(dtc);

            dtc = new DataColumn();
            dtc.DataType = System.Type.GetType("System.String");
            dtc.ColumnName = "Treb";
            tabela.Columns.Add(dtc);

            dtc = new DataColumn();
            dtc.DataType = System.Type.GetType("System.String");
            dtc.ColumnName = "Prim";
            tabela.Columns.Add(dtc);

            dtc = new DataColumn();
            dtc.DataType = System.Type.GetType("System.String");
            dtc.ColumnName = " ";
            tabela.Columns.Add(dtc);

            dtc = new DataColumn();
            dtc.DataType = System.Type.GetType("System.String");
            dtc.ColumnName = "JM";
            tabela.Columns.Add(dtc);

            tabela.TableName = "Stavke";

            // The loop counts rows in tabelaTrebovano but reads grid cells by row index, so it
            // relies on the grid showing the rows in table order.
            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
            {
                // Grid columns 4 and 5 are compared as numbers, so "5" and "5.0" match. An empty
                // received value always counts as a mismatch.
                if (dataGrid1[i, 5].ToString().Equals(null) || dataGrid1[i, 5].ToString().Equals("") || !double.Parse(dataGrid1[i, 4].ToString()).Equals(double.Parse(dataGrid1[i, 5].ToString())))
                {
                    // Each column is copied by position as text, so the dialog receives all eight
                    // values of the row, including the unit that the grid hides.
                    dtrow = tabela.NewRow();
                    dtrow[0] = tabelaTrebovano.Rows[i][0].ToString();
                    dtrow[1] = tabelaTrebovano.Rows[i][1].ToString();
                    dtrow[2] = tabelaTrebovano.Rows[i][2].ToString();
                    dtrow[3] = tabelaTrebovano.Rows[i][3].ToString();
                    dtrow[4] = tabelaTrebovano.Rows[i][4].ToString();
                    dtrow[5] = tabelaTrebovano.Rows[i][5].ToString();
                    dtrow[6] = tabelaTrebovano.Rows[i][6].ToString();
                    dtrow[7] = tabelaTrebovano.Rows[i][7].ToString();
                    tabela.Rows.Add(dtrow);
                }

            }

            // showMessage is true only for the manual check button. The automatic check after the
            // last line stays silent when everything matches.
            if (tabela.Rows.Count == 0 && showMessage)
                MessageBox.Show("Sve primljene količine se slažu sa poručenim.");

            // With no mismatches the dialog is skipped, and the callers may go on to close the
            // document.
            if (tabela.Rows.Count == 0) return true;
            // ShowDialog blocks until the dialog closes, so the flags checked below reflect what
            // happened inside it.
            PrijemRobeVpStavkeStatus ulazStatus = new PrijemRobeVpStavkeStatus(this, tabela);
            ulazStatus.ShowDialog();

            // A line picked in the dialog is already loaded, so focus goes straight to its
            // quantity.
            if (artikalNadjen)
            {
                artikalNadjen = false;
                textBoxKolicina.Focus();
                textBoxKolicina.SelectAll();
            }

            // The flag is cleared before closing so a later check does not close the document
            // again unasked.
            if (ipakZakljucaj)
            {
                ipakZakljucaj = false;
                zakljucajDokument();
            }
            // False is returned even when the document was closed from the dialog, so callers
            // never close it a second time.
            return false;

        }




        /// <summary>
        /// Bound to pictureBox1. The document is closed directly only after a clean check; with
        /// mismatches, closing can still happen from within checkControl.
        /// </summary>
        private void imageLockDokument_Click(object sender, EventArgs e)
        {
            if (!checkControl(false))
            {
                return;
            }

            zakljucajDokument();
        }

        /// <summary>
        /// Only the reply "1" counts as closed. The parent form must be a PrijemRobeVpOnLine, and
        /// it drops its row idRedaKorak2 before this form closes.
        /// </summary>
        public void zakljucajDokument()
        {
            // The question defaults to Yes; answering No leaves everything unchanged.
            DialogResult res = MessageBox.Show("Definitivno ste sigurni da želite da zaključite dokument?", "Obaveštenje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();
                    tortaraService.Url = fn.getWSDL();
                    String ret = tortaraService.setZatvoriDokomentKontrola(brojDokumenta);
                    // Any other reply leaves the form open and shows no message.
                    if (ret.Equals("1"))
                    {
                        // ukloniRed is called with the row index given at construction, before
                        // this form closes.
                        PrijemRobeVpOnLine home = (PrijemRobeVpOnLine)parentForm;
                        home.ukloniRed(idRedaKorak2);
                        Close();
                    }
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("" + ex);
                }
            }
        }

        /// <summary>
        /// Adds a decimal point to the quantity and puts the caret after it, for keypads with no
        /// point key.
        /// </summary>
        private void buttonTacka_Click(object sender, EventArgs e)
        {
            // Focus comes first so that the caret placement below applies to the quantity box.
            textBoxKolicina.Focus();
            textBoxKolicina.Text += ".";
            textBoxKolicina.SelectionStart = textBoxKolicina.Text.Length;
        }

        /// <summary>
        /// Bound to imageCheckControl. showMessage is true, so a clean result is reported to the
        /// operator. The return value is not used, so a clean check does not close the document
        /// from here.
        /// </summary>
        private void imageCheckControl_Click(object sender, EventArgs e)
        {
            checkControl(true);
        }

        /// <summary>
        /// Loads the line whose code equals sifra and opens its quantity for editing. If no line
        /// matches, nothing changes.
        /// </summary>
        public void izaberiStavku(string sifra)
        {

            // Only the first matching row is used, because the method returns as soon as one is
            // found.
            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
            {
                // Object Equals on the cell value matches only when the cell holds a string
                // exactly equal to sifra, with no trimming.
                if (tabelaTrebovano.Rows[i][0].Equals(sifra))
                {
                    // The old row is unselected before redUTabeli changes; once the index is
                    // overwritten, the old selection could no longer be found.
                    dataGrid1.UnSelect(redUTabeli);
                    redUTabeli = i;
                    izlazSifra = tabelaTrebovano.Rows[redUTabeli][0].ToString();
                    izlazNaziv = tabelaTrebovano.Rows[redUTabeli][3].ToString();
                    izlazJM = tabelaTrebovano.Rows[redUTabeli][7].ToString();
                    izlazKol = tabelaTrebovano.Rows[redUTabeli][4].ToString();
                    dataGrid1.Select(redUTabeli);

                    dataGrid1.CurrentRowIndex = redUTabeli;

                    labelNazivDole.Text = this.dataGrid1[redUTabeli, 3].ToString();
                    textBoxKolicina.Text = this.dataGrid1[redUTabeli, 4].ToString();

                    // Putting the code in the search box makes the screen look the same as after a
                    // manual search.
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
                    // Tells checkControl, once the status dialog closes, to focus the quantity
                    // box.
                    artikalNadjen = true;
                    return;
                }
            }
        }

        private void barkodTextBox_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                nadjiRobu();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                resetView();
            }
        }

        /// <summary>
        /// Called on Enter from the code box. It opens the first matching line, or warns and clears
        /// when none matches.
        /// </summary>
        private void nadjiRobu()
        {
            bool found = false;
            // A 13-character entry also matches a row whose barcode text contains those 13
            // characters, while a 10-character entry is compared with the code column only.
            for (int i = 0; i < tabelaTrebovano.Rows.Count; i++)
            {
                // A line matches either on the exact code or, when the input is 8 or 13 characters
                // long, on the barcode column containing the input. The first matching row is
                // used.
                if (textBoxBarkod.Text.Equals(tabelaTrebovano.Rows[i][0]) ||
                    ((textBoxBarkod.Text.Length == 8 || textBoxBarkod.Text.Length == 13) 
                    && tabelaTrebovano.Rows[i][1].ToString().Contains(textBoxBarkod.Text)))
                {
                    // The previous selection is cleared first so only one row stays highlighted.
                    dataGrid1.UnSelect(redUTabeli);
                    // found decides whether the entry area opens once the loop ends.
                    found = true;
                    redUTabeli = i;
                    izlazSifra = tabelaTrebovano.Rows[i][0].ToString();
                    izlazNaziv = tabelaTrebovano.Rows[i][3].ToString();                    
                    izlazJM = tabelaTrebovano.Rows[i][7].ToString();
                    izlazKol = tabelaTrebovano.Rows[i][4].ToString();
                    dataGrid1.Select(redUTabeli);

                    dataGrid1.CurrentRowIndex = redUTabeli;

                    labelNazivDole.Text = this.dataGrid1[redUTabeli, 3].ToString();
                    textBoxKolicina.Text = this.dataGrid1[redUTabeli, 4].ToString();
                    break;
                }
            }
            if (found)
            {
                labelNaziv.Text = izlazNaziv;
                labelNaziv.Visible = true;
                labelKol.Visible = true;
                if (!izlazJM.Equals("KOM")) buttonTacka.Visible = true;
                else buttonTacka.Visible = false;
                textBoxKolicina.Visible = true;
                buttonESC.Visible = true;
                textBoxKolicina.SelectAll();
                textBoxKolicina.Focus();
            }
            else
            {
                // The entry area is cleared after the warning, so the operator can scan again at
                // once.
                MessageBox.Show("Artikal ne postoji na dokumentu !", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                resetView();
            }
        }

        /// <summary>
        /// Builds the controls for a 240×320 client area, and the two images come from the form's
        /// resources. Its event wiring connects the grid's Enter and cell-change handlers, the
        /// quantity box's KeyDown, four buttons, two images and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrijemRobeVpStavkeOnLine));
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
            this.buttonTacka.Location = new System.Drawing.Point(91, 55);
            this.buttonTacka.Name = "buttonTacka";
            this.buttonTacka.Size = new System.Drawing.Size(18, 20);
            this.buttonTacka.TabIndex = 15;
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
            this.buttonESC.Size = new System.Drawing.Size(18, 20);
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
            this.dataGrid1.Size = new System.Drawing.Size(232, 144);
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
            this.buttonPonisti.Location = new System.Drawing.Point(71, 292);
            this.buttonPonisti.Name = "buttonPonisti";
            this.buttonPonisti.Size = new System.Drawing.Size(104, 20);
            this.buttonPonisti.TabIndex = 31;
            this.buttonPonisti.Text = "Poništi stavku";
            this.buttonPonisti.Click += new System.EventHandler(this.buttonPonisti_Click);
            // 
            // labelNazivDole
            // 
            this.labelNazivDole.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelNazivDole.ForeColor = System.Drawing.Color.Red;
            this.labelNazivDole.Location = new System.Drawing.Point(8, 248);
            this.labelNazivDole.Name = "labelNazivDole";
            this.labelNazivDole.Size = new System.Drawing.Size(229, 28);
            // 
            // imageCheckControl
            // 
            this.imageCheckControl.Image = ((System.Drawing.Image)(resources.GetObject("imageCheckControl.Image")));
            this.imageCheckControl.Location = new System.Drawing.Point(197, 281);
            this.imageCheckControl.Name = "imageCheckControl";
            this.imageCheckControl.Size = new System.Drawing.Size(40, 37);
            this.imageCheckControl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageCheckControl.Click += new System.EventHandler(this.imageCheckControl_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 281);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(37, 37);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Click += new System.EventHandler(this.imageLockDokument_Click);
            // 
            // PrijemRobeVpStavkeOnLine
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
            this.Name = "PrijemRobeVpStavkeOnLine";
            this.Text = "PrijemRobeOnLineStavke";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.prijemRobeOnLine_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }



    }
}
