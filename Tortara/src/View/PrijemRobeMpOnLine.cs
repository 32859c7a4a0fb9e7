/*
 * Shows a list of goods-receipt documents passed in as a DataTable, lets the user narrow it to one
 * supplier by typing words of its name, and opens the items of a chosen document, fetched from a
 * web service. Selecting a row by click, filter or Enter runs selektovanRed, which stores the row
 * index, the object and the composed document number in fields. The Stavke button or Enter then
 * runs preuzmiStavke, which reads those fields, builds the items table and opens the items dialog
 * with this form. The public ukloniRed deletes a document from podaci and moves the selection to a
 * neighbouring row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Tortara.Code;
using Tortara.TortaraReference;
using Microsoft.WindowsCE.Forms;

namespace Tortara.View
{
    public class PrijemRobeMpOnLine : Form
    {
        private Button buttonStavke;
        private Label labelDetaljiDokumenta;
        private Button buttonZatvori;
        private DataGrid dataGrid1;
        private Label label1;
        private Label label2;
        private TextBox textBoxDobavljac;
        private Label label3;
        private PictureBox imagePretraga;
        private PictureBox imageOsvezi;
        private InputPanel inputPanel1;
        private Button buttonDodajStavku;
        private IContainer components = null;
        /// <summary>
        /// First characters of the screen description passed in; the Load handler checks them to
        /// pick column widths.
        /// </summary>
        private string deviceScreen = string.Empty;
        /// <summary>
        /// Stays empty until a row is selected; buttonStavke_Click and the Enter key use it as the
        /// "row selected" test.
        /// </summary>
        private string brDokHeader = string.Empty;

        private string dokumentHeader = "";
        private string brojDokumenta = "";

        public string filijala;
        public string operater;
        public string lice;

        /// <summary>
        /// Grid row of the selected document; -1 means none is selected, and preuzmiStavke then
        /// opens no dialog.
        /// </summary>
        private int red = -1;
        public PrijemRobeMpOnLine(DataTable dt_, string deviceScreen, string dokument, string sifdok)
        {
            InitializeComponent();
            thisForm = this;
            // Stays hidden until selektovanRed runs for a row.
            buttonStavke.Visible = false;
            this.deviceScreen = deviceScreen;
            podaci = dt_;
            label1.Text = dokument;
            fn = new Funkcije();
            tortaraService = new TortaraService();
            dokumentHeader = dokument;
            this.sifdok = sifdok;
            // The add-item button is shown only when the configuration key PrijemBezTreb returns a
            // non-empty value.
            if(fn.getKeyValue("PrijemBezTreb").Equals(""))
            {
                buttonDodajStavku.Visible = false;
            }
        }

        private DataTable podaci;

        private Funkcije fn;
        /// <summary>
        /// Items of the last fetched document, rebuilt on each preuzmiStavke; buttonDodajStavku
        /// passes it on, and it is null before the first fetch.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Flat list from the service, seven values per item.
        /// </summary>
        private ArrayList aLista;
        private TortaraService tortaraService;
        private string sifdok;

        private string objekat;

        private PrijemRobeMpOnLine thisForm;

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void IzdavanjeRobeDok1R_Load(object sender, EventArgs e)
        {
            Font font = new Font("Tahoma", 6, FontStyle.Regular);
            dataGrid1.Font = font;
            dataGrid1.PreferredRowHeight = 10;

            // Renames the first six columns of the caller's table so the column styles below can
            // be looked up by name; the table must have at least six columns.
            podaci.Columns[0].ColumnName = "KomSifra";
            podaci.Columns[1].ColumnName = "KomNaziv";
            podaci.Columns[2].ColumnName = "Obj";
            podaci.Columns[3].ColumnName = "Datum";
            podaci.Columns[4].ColumnName = "Broj";
            podaci.Columns[5].ColumnName = "Iznos";
            // The table name must equal the style's MappingName, or the grid does not apply the
            // style and the GridColumnStyles lookups below fail.
            podaci.TableName = dokumentHeader;
            dataGrid1.DataSource = podaci;

            DataGridTableStyle tableStyle = new DataGridTableStyle();
            tableStyle.MappingName = dokumentHeader;
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(tableStyle);

            // Looks only at the first three characters, e.g. "240x320" takes the narrow widths. A
            // value shorter than three characters throws here.
            if (deviceScreen.Substring(0, 3).Contains("240"))
            {
                font = new Font("Tahoma", 8, FontStyle.Regular);
                dataGrid1.Font = font;
                dataGrid1.PreferredRowHeight = 12;

                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["KomSifra"].Width = -1;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["KomNaziv"].Width = -1;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Obj"].Width = 20;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Datum"].Width = 65;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Broj"].Width = 55;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Iznos"].Width = 45;
            }
            else
            {
                font = new Font("Tahoma", 8, FontStyle.Regular);
                dataGrid1.Font = font;
                dataGrid1.PreferredRowHeight = 12;

                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["KomSifra"].Width = -1;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["KomNaziv"].Width = -1;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Obj"].Width = 40;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Datum"].Width = 110;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Broj"].Width = 100;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Iznos"].Width = 120;
            }
            buttonStavke.Focus();
        }

        private void dataGrid1_Click(object sender, EventArgs e)
        {
            // Stores the row before selektovanRed so the field is set even if selektovanRed
            // throws.
            red = dataGrid1.CurrentCell.RowNumber;
            selektovanRed(red);
        }
        private void selektovanRed(int red)
        {
            this.red = red; // Stavke opens the row selected here (a click, the filter or a closing)
            // Reads by column position: 0 KomSifra, 1 KomNaziv, 2 Obj, 4 Broj, as renamed in the
            // Load handler.
            objekat = dataGrid1[red,2].ToString().Trim(); 
            string komSifra = dataGrid1[red, 0].ToString().Trim();
            string komNaziv = dataGrid1[red, 1].ToString().Trim();
            // Splits Broj after two characters, e.g. Broj "AB1234" with sifdok "5" gives
            // brDokHeader "AB 1234" and brojDokumenta "AB51234". A Broj shorter than two
            // characters throws.
            string strBrojDokumenta = dataGrid1[red, 4].ToString().Substring(0, 2);
            string int_brojDokumenta = dataGrid1[red, 4].ToString().Substring(2);
            brDokHeader = strBrojDokumenta + " " + int_brojDokumenta;
            brojDokumenta = strBrojDokumenta + sifdok + int_brojDokumenta;
            labelDetaljiDokumenta.Text = "(" + komSifra + ") " + komNaziv;
            buttonStavke.Visible = true;
            // Selection and focus go back to the grid so that Enter in dataGrid1_KeyPress acts on
            // this row.
            dataGrid1.Select(red);
            dataGrid1.Focus();
        }
        private void buttonStavke_Click(object sender, EventArgs e)
        {
            if (!brDokHeader.Equals(string.Empty))
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                dataGrid1.Focus();
                // Both buttons stay disabled during the blocking service call; preuzmiStavke
                // enables them again on each path.
                buttonStavke.Enabled = false;
                buttonZatvori.Enabled = false;
                // Pauses 100 ms on the UI thread before the blocking call.
                Thread.Sleep(100);
                preuzmiStavke();
                Cursor.Current = Cursors.Default;
            }
        }
        private void preuzmiStavke()
        {
            try
            {
                // Sets the service address from configuration before every fetch. If this fails,
                // the buttons are enabled again and nothing is fetched.
                tortaraService.Url = fn.getWSDL();
            }
            catch (Exception x)
            {
                fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje " + dokumentHeader);
                MessageBox.Show("Neuspelo povezivanje na server");
                buttonZatvori.Enabled = true;
                buttonStavke.Enabled = true;
                return;
            }
            try
            {
                // Asks for the items of the composed document number and the row's object.
                object[] liste = tortaraService.getDokStavkeKontrolaPrijemaMp(brojDokumenta, objekat);
                aLista = new ArrayList(liste);
                table = new DataTable();
                DataColumn column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Šifra";
                table.Columns.Add(column);
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Barkod";
                table.Columns.Add(column);
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Naziv";
                table.Columns.Add(column);
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Treb";
                table.Columns.Add(column);
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Prim";
                table.Columns.Add(column);
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = " ";
                table.Columns.Add(column);
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "JM";
                table.Columns.Add(column);
                table.TableName = dokumentHeader;
                DataRow row;
                // Each item takes seven values. If the count is not a multiple of seven, the index
                // past the end throws, and the catch below shows the error.
                for (int i = 0; i < aLista.Count; i += 7)
                {
                    row = table.NewRow();

                    row[0] = aLista[i].ToString();
                    row[1] = aLista[i + 1].ToString();
                    row[2] = aLista[i + 2].ToString();
                    row[3] = aLista[i + 3].ToString();
                    row[4] = aLista[i + 4].ToString();
                    // Values 5 and 6 are swapped: column " " takes the seventh value and JM takes
                    // the sixth.
                    row[5] = aLista[i + 6].ToString();
                    row[6] = aLista[i + 5].ToString();
                    table.Rows.Add(row);
                }
            }
            catch (Exception x)
            {
                fn.upisiLog("Greska preuzimanje stavki " + dokumentHeader, x.ToString());
                MessageBox.Show(x.ToString());
                buttonZatvori.Enabled = true;
                buttonStavke.Enabled = true;
                return;
            }
            Cursor.Current = Cursors.Default;
            // The dialog opens only when the service returned more than one value and a row is
            // selected.
            if (aLista.Count > 1 && red > -1)
            {
                PrijemRobeMpStavkeOnLine prijemRobeMpStavke = new PrijemRobeMpStavkeOnLine(thisForm, red, table, deviceScreen, dokumentHeader, brojDokumenta, objekat);
                prijemRobeMpStavke.ShowDialog();
                // After the dialog closes, an empty podaci means no documents are left to show.
                if(podaci.Rows.Count == 0)
                    Close();
            }
            buttonStavke.Enabled = true;
            buttonZatvori.Enabled = true;
        }

        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Highlights the whole row of the current cell, including when it is moved by arrow
            // keys.
            dataGrid1.Select(dataGrid1.CurrentRowIndex);
        }

        public void ukloniRed(int idReda)
        {
            // idReda is the row in the grid, which may show the filtered copy: the closed document's
            // row in podaci is the one with its Broj.
            string broj = dataGrid1[idReda, 4].ToString();
            // A filter is active, so it is cleared and the full list is shown again, as the refresh image does.
            if (textBoxDobavljac.Text.Trim().Length > 0)
                imageOsvezi_Click(this, EventArgs.Empty);
            // Looks up the row with the same Broj in the full list. If none matches, the grid
            // index is used as it stands.
            for (int i = 0; i < podaci.Rows.Count; i++)
                if (podaci.Rows[i][4].ToString().Equals(broj))
                    idReda = i;
            podaci.Rows[idReda].Delete();
            dataGrid1.Refresh();
            // Selects the row that now sits at the same index or, when the last row was removed,
            // the one above it. With no rows left, the selection is cleared.
            if (podaci.Rows.Count > idReda)
            {
                dataGrid1.Select(idReda);
                selektovanRed(idReda);
            }
            else if (podaci.Rows.Count < idReda + 1 && podaci.Rows.Count > 0)
            {
                dataGrid1.Select(idReda - 1);
                selektovanRed(idReda - 1);
            }
            else if (podaci.Rows.Count == 0)
                red = -1;
        }

        private void textBoxDobavljac_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxDobavljac_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                inputPanel1.Enabled = false;
                // Searches only with more than two non-blank characters; otherwise the text is
                // selected so it can be typed over.
                if (textBoxDobavljac.Text.Trim().Length > 2)
                    filtrirajListu();
                else
                    textBoxDobavljac.SelectAll();
            }
        }
        /// <summary>
        /// Finds the first row whose KomNaziv contains every space-separated word of the search
        /// text, each word upper-cased, and shows only rows with that row's KomSifra. The grid is
        /// bound to a filtered copy, so podaci keeps all rows.
        /// </summary>
        private void filtrirajListu()
        {
            string komSifra = "";
            string[] rec = textBoxDobavljac.Text.Split(' ');
            for (int i = 0; i < podaci.Rows.Count; i++)
            {
                for (int j = 0; j < rec.Length; j++)
                {
                    // One missing word rejects the row: komSifra is reset and the word loop
                    // breaks.
                    if (podaci.Rows[i][1].ToString().Contains(rec[j].ToUpper()))
                    {
                        komSifra = podaci.Rows[i][0].ToString();
                    }
                    else
                    {
                        komSifra = "";
                        break;
                    }
                }
                if (komSifra != "") { break; }
            }
            if (!komSifra.Equals(""))
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                DataTable table = new DataTable();
                // Deletes rows in a copy of podaci, going backwards so the index stays valid.
                table = podaci.Copy();
                for (int i = table.Rows.Count - 1; i >= 0; i--)
                {
                    if (!table.Rows[i][0].ToString().Equals(komSifra))
                    {
                        table.Rows[i].Delete();
                        Console.WriteLine("podaci " + podaci.Rows.Count);
                    }
                }
                dataGrid1.DataSource = table;
                if (table.Rows.Count > 0)
                    selektovanRed(0);
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Nema dokumenta za traženog dobavljača", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                textBoxDobavljac.SelectAll();
                // Shows the on-screen keyboard again so another name can be typed.
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same length rule as Enter in the search box.
        /// </summary>
        private void imagePretraga_Click(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
            if (textBoxDobavljac.Text.Trim().Length > 2)
                filtrirajListu();
            else
                textBoxDobavljac.SelectAll();
        }

        /// <summary>
        /// Clears the filter by binding the grid to the full podaci again. ukloniRed also calls
        /// this.
        /// </summary>
        private void imageOsvezi_Click(object sender, EventArgs e)
        {
            textBoxDobavljac.Text = "";
            inputPanel1.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();
            dataGrid1.DataSource = podaci;
            Cursor.Current = Cursors.Default;
        }

        private void textBoxDobavljac_GotFocus(object sender, EventArgs e)
        {
            // Shows the on-screen keyboard only while the search box has focus.
            inputPanel1.Enabled = true;
        }

        private void textBoxDobavljac_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter does the same as the Stavke button, after the highlighted row is taken as the
            // selected one.
            if (e.KeyChar == '\r')
            {
                // The arrow keys move the highlight without a click: Enter opens the highlighted row.
                if (red > -1) selektovanRed(dataGrid1.CurrentRowIndex);
                if (!brDokHeader.Equals(string.Empty))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();
                    dataGrid1.Focus();
                    buttonStavke.Enabled = false;
                    buttonZatvori.Enabled = false;
                    Thread.Sleep(100);
                    preuzmiStavke();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Opens the add-item dialog with the current selection and the last fetched items table,
        /// which may be null or belong to another row if none was fetched for this one.
        /// </summary>
        private void buttonDodajStavku_Click(object sender, EventArgs e)
        {
            PrijemRobeMpOnLineStavkeDodaj prijemRobeMpStavke = new PrijemRobeMpOnLineStavkeDodaj(thisForm, red, table, deviceScreen, dokumentHeader, brojDokumenta, objekat);
            prijemRobeMpStavke.ShowDialog();
        }

        /// <summary>
        /// Frees the designer container, which holds the input panel, and then the form itself.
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
        /// Creates the controls, places them on a 240x320 client area, and wires the grid's click,
        /// key-press and cell-change events, the search box's key and focus events, and the form's
        /// Load event to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrijemRobeMpOnLine));
            this.buttonStavke = new System.Windows.Forms.Button();
            this.labelDetaljiDokumenta = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.dataGrid1 = new ListaSaEnterom();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDobavljac = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.imagePretraga = new System.Windows.Forms.PictureBox();
            this.imageOsvezi = new System.Windows.Forms.PictureBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.buttonDodajStavku = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonStavke
            // 
            this.buttonStavke.Location = new System.Drawing.Point(162, 297);
            this.buttonStavke.Name = "buttonStavke";
            this.buttonStavke.Size = new System.Drawing.Size(72, 20);
            this.buttonStavke.TabIndex = 13;
            this.buttonStavke.Text = "Stavke";
            this.buttonStavke.Click += new System.EventHandler(this.buttonStavke_Click);
            // 
            // labelDetaljiDokumenta
            // 
            this.labelDetaljiDokumenta.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelDetaljiDokumenta.ForeColor = System.Drawing.Color.White;
            this.labelDetaljiDokumenta.Location = new System.Drawing.Point(6, 42);
            this.labelDetaljiDokumenta.Name = "labelDetaljiDokumenta";
            this.labelDetaljiDokumenta.Size = new System.Drawing.Size(228, 31);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.BackColor = System.Drawing.Color.Red;
            this.buttonZatvori.ForeColor = System.Drawing.Color.White;
            this.buttonZatvori.Location = new System.Drawing.Point(211, 0);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(23, 20);
            this.buttonZatvori.TabIndex = 12;
            this.buttonZatvori.Text = "X";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Location = new System.Drawing.Point(6, 98);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(228, 196);
            this.dataGrid1.TabIndex = 11;
            this.dataGrid1.CurrentCellChanged += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.RoyalBlue;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(228, 20);
            this.label1.Text = "Pregled...";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Red;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 20);
            this.label2.Text = "Kontrola PRIJEMA ROBE (MP)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxDobavljac
            // 
            this.textBoxDobavljac.Location = new System.Drawing.Point(38, 75);
            this.textBoxDobavljac.Name = "textBoxDobavljac";
            this.textBoxDobavljac.Size = new System.Drawing.Size(142, 21);
            this.textBoxDobavljac.TabIndex = 16;
            this.textBoxDobavljac.TextChanged += new System.EventHandler(this.textBoxDobavljac_TextChanged);
            this.textBoxDobavljac.GotFocus += new System.EventHandler(this.textBoxDobavljac_GotFocus);
            this.textBoxDobavljac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDobavljac_KeyDown);
            this.textBoxDobavljac.LostFocus += new System.EventHandler(this.textBoxDobavljac_LostFocus);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.Text = "Dob:";
            // 
            // imagePretraga
            // 
            this.imagePretraga.Image = ((System.Drawing.Image)(resources.GetObject("imagePretraga.Image")));
            this.imagePretraga.Location = new System.Drawing.Point(183, 75);
            this.imagePretraga.Name = "imagePretraga";
            this.imagePretraga.Size = new System.Drawing.Size(23, 21);
            this.imagePretraga.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imagePretraga.Click += new System.EventHandler(this.imagePretraga_Click);
            // 
            // imageOsvezi
            // 
            this.imageOsvezi.Image = ((System.Drawing.Image)(resources.GetObject("imageOsvezi.Image")));
            this.imageOsvezi.Location = new System.Drawing.Point(211, 75);
            this.imageOsvezi.Name = "imageOsvezi";
            this.imageOsvezi.Size = new System.Drawing.Size(23, 21);
            this.imageOsvezi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageOsvezi.Click += new System.EventHandler(this.imageOsvezi_Click);
            // 
            // buttonDodajStavku
            // 
            this.buttonDodajStavku.BackColor = System.Drawing.Color.Red;
            this.buttonDodajStavku.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonDodajStavku.Location = new System.Drawing.Point(6, 297);
            this.buttonDodajStavku.Name = "buttonDodajStavku";
            this.buttonDodajStavku.Size = new System.Drawing.Size(89, 20);
            this.buttonDodajStavku.TabIndex = 20;
            this.buttonDodajStavku.Text = "Dodaj stavku";
            this.buttonDodajStavku.Click += new System.EventHandler(this.buttonDodajStavku_Click);
            // 
            // PrijemRobeMpOnLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonDodajStavku);
            this.Controls.Add(this.imageOsvezi);
            this.Controls.Add(this.imagePretraga);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxDobavljac);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonStavke);
            this.Controls.Add(this.labelDetaljiDokumenta);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrijemRobeMpOnLine";
            this.Text = "PrijemRobeOnLine";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.IzdavanjeRobeDok1R_Load);
            this.ResumeLayout(false);

        }
    }
}
