/*
 * A Windows CE form that lists documents in a grid from a table its caller supplies and opens the
 * items of the chosen document. Selecting a row, by a click, the supplier filter or a row removal,
 * fills the shared fields red, objekat, brojDokumenta and brojStavki through selektovanRed. The
 * Stavke button first asks the web service for the document's warehouses, which sets
 * sIzabraniMagacini, and then for its items. The items go into a seven-column table shown by
 * IzdavanjeRobeStavke, which receives this form. The public ukloniRed removes a document from
 * podaci, even while the grid shows a filtered copy, and selects a neighbouring row.
 */
namespace Tortara.View
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Tortara.Code;
    using Tortara.TortaraReference;
    using System.Threading;
    using Microsoft.WindowsCE.Forms;

    /// <summary>
    /// The form holds the selected-row state in fields, so the grid handlers must run before the
    /// Stavke button can work.
    /// </summary>
    public class IzdavanjeRobeDok1R : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelDetaljiDokumenta;
        /// <summary>
        /// Only the first three characters are checked for "240" in the Load handler, which picks
        /// the narrow column widths; a value shorter than three characters throws there.
        /// </summary>
        private string deviceScreen = string.Empty;
        /// <summary>
        /// Stays empty until a row is selected; buttonStavke_Click fetches items only when it is
        /// not empty.
        /// </summary>
        private string brDokHeader = string.Empty;
        private string dokumentHeader = "";
        /// <summary>
        /// Built from the grid's Broj column with sifdok inserted after its first two characters:
        /// Broj "AB123" with sifdok "X" gives "ABX123" here and "AB 123" in brDokHeader.
        /// </summary>
        private string brojDokumenta = "";
        private string brojStavki = "";
        public string filijala = "";
        public string operater = "";
        public string lice = "";
        public string sIzabraniMagacini = "";
        private Button buttonZatvori;
        private DataGrid dataGrid1;
        private Label label1;
        private Button buttonStavke;
        private Label label2;
        private PictureBox imageOsvezi;
        private PictureBox imagePretraga;
        private Label label3;
        private TextBox textBoxDobavljac;
        private InputPanel inputPanel1;

        /// <summary>
        /// -1 means no row is selected; preuzmiStavke opens the item dialog only when this is above
        /// -1, and ukloniRed resets it when the list empties.
        /// </summary>
        private int red = -1;

        /// <summary>
        /// The caller's table: the Load handler renames its first five columns, ukloniRed deletes
        /// from it, and the filter works only on a copy of it.
        /// </summary>
        private DataTable podaci;
        private Tortara.Code.Funkcije fn;
        /// <summary>
        /// Rebuilt on every preuzmiStavke call and handed to the item dialog.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Shared by both service calls; preuzmiStavke later reads its Count, so it must hold the
        /// item result, not the warehouse list.
        /// </summary>
        private ArrayList aLista;
        private TortaraService tortaraService;
        private string sifdok;
        private string objekat;
        /// <summary>
        /// Always equal to this; it is handed to the warehouse and item dialogs.
        /// </summary>
        private IzdavanjeRobeDok1R thisForm;

        /// <summary>
        /// The dokument text serves as both the heading and the table name that the Load handler
        /// uses as the grid's style mapping. The Stavke button stays hidden until selektovanRed
        /// shows it.
        /// </summary>
        public IzdavanjeRobeDok1R(DataTable dt_,  string deviceScreen, string dokument, string sifdok)
        {
            this.InitializeComponent();
            thisForm = this;
            this.buttonStavke.Visible = false;
            this.deviceScreen = deviceScreen;
            this.podaci = dt_;
            this.label1.Text = dokument;
            this.fn = new Funkcije();
            this.tortaraService = new TortaraService();
            this.dokumentHeader = dokument;
            this.sifdok = sifdok;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            base.Close();
        }


        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IzdavanjeRobeDok1R));
            this.labelDetaljiDokumenta = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonStavke = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.imageOsvezi = new System.Windows.Forms.PictureBox();
            this.imagePretraga = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxDobavljac = new System.Windows.Forms.TextBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();
            // 
            // labelDetaljiDokumenta
            // 
            this.labelDetaljiDokumenta.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelDetaljiDokumenta.ForeColor = System.Drawing.Color.White;
            this.labelDetaljiDokumenta.Location = new System.Drawing.Point(3, 42);
            this.labelDetaljiDokumenta.Name = "labelDetaljiDokumenta";
            this.labelDetaljiDokumenta.Size = new System.Drawing.Size(232, 26);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.BackColor = System.Drawing.Color.Red;
            this.buttonZatvori.ForeColor = System.Drawing.Color.White;
            this.buttonZatvori.Location = new System.Drawing.Point(212, 0);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(23, 20);
            this.buttonZatvori.TabIndex = 6;
            this.buttonZatvori.Text = "X";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 71);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(232, 222);
            this.dataGrid1.TabIndex = 5;
            this.dataGrid1.CurrentCellChanged += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
            this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.RoyalBlue;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 20);
            this.label1.Text = "Pregled...";
            // 
            // buttonStavke
            // 
            this.buttonStavke.Location = new System.Drawing.Point(163, 297);
            this.buttonStavke.Name = "buttonStavke";
            this.buttonStavke.Size = new System.Drawing.Size(72, 20);
            this.buttonStavke.TabIndex = 8;
            this.buttonStavke.Text = "Stavke";
            this.buttonStavke.Click += new System.EventHandler(this.buttonStavke_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Red;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(204, 20);
            this.label2.Text = "Kontrola IZDAVANJA ROBE";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // imageOsvezi
            // 
            this.imageOsvezi.Image = ((System.Drawing.Image)(resources.GetObject("imageOsvezi.Image")));
            this.imageOsvezi.Location = new System.Drawing.Point(212, 71);
            this.imageOsvezi.Name = "imageOsvezi";
            this.imageOsvezi.Size = new System.Drawing.Size(23, 21);
            this.imageOsvezi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageOsvezi.Visible = false;
            this.imageOsvezi.Click += new System.EventHandler(this.imageOsvezi_Click);
            // 
            // imagePretraga
            // 
            this.imagePretraga.Image = ((System.Drawing.Image)(resources.GetObject("imagePretraga.Image")));
            this.imagePretraga.Location = new System.Drawing.Point(184, 71);
            this.imagePretraga.Name = "imagePretraga";
            this.imagePretraga.Size = new System.Drawing.Size(23, 21);
            this.imagePretraga.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imagePretraga.Visible = false;
            this.imagePretraga.Click += new System.EventHandler(this.imagePretraga_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.Text = "Kup:";
            this.label3.Visible = false;
            // 
            // textBoxDobavljac
            // 
            this.textBoxDobavljac.Location = new System.Drawing.Point(39, 71);
            this.textBoxDobavljac.Name = "textBoxDobavljac";
            this.textBoxDobavljac.Size = new System.Drawing.Size(142, 21);
            this.textBoxDobavljac.TabIndex = 20;
            this.textBoxDobavljac.Visible = false;
            this.textBoxDobavljac.GotFocus += new System.EventHandler(this.textBoxDobavljac_GotFocus);
            this.textBoxDobavljac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDobavljac_KeyDown);
            this.textBoxDobavljac.LostFocus += new System.EventHandler(this.textBoxDobavljac_LostFocus);
            // 
            // IzdavanjeRobeDok1R
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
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
            this.Name = "IzdavanjeRobeDok1R";
            this.Text = "IzdavanjeRobeKorak2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.IzdavanjeRobeDok1R_Load);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// dt_ must have at least five columns. They are renamed so the column styles can be found
        /// by name. TableName and MappingName are both set to dokumentHeader so the style applies
        /// to the bound table.
        /// </summary>
        private void IzdavanjeRobeDok1R_Load(object sender, EventArgs e)
        {
            Font style = new Font("Tahoma", 8f, FontStyle.Regular);
            this.dataGrid1.Font = style;
            this.dataGrid1.PreferredRowHeight = 12;

            podaci.Columns[0].ColumnName = "Obj";
            podaci.Columns[1].ColumnName = "Datum";
            podaci.Columns[2].ColumnName = "Broj";
            podaci.Columns[3].ColumnName = "Iznos";
            podaci.Columns[4].ColumnName = "Stavki";

            podaci.TableName = dokumentHeader;
            dataGrid1.DataSource = podaci;
            DataGridTableStyle tableStyle1 = new DataGridTableStyle();
            tableStyle1.MappingName = dokumentHeader;
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(tableStyle1);

            if (deviceScreen.Substring(0, 3).Contains("240"))
            {
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Obj"].Width = 20;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Datum"].Width = 40;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Broj"].Width = 70;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Iznos"].Width = 70;
                // A width of 0 hides the Stavki count, but selektovanRed can still read it as
                // column 4.
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Stavki"].Width = 0;
            }
            else
            {

                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Obj"].Width = 40;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Datum"].Width = 110;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Broj"].Width = 100;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Iznos"].Width = 120;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Stavki"].Width = 0;
            }
            this.buttonStavke.Focus();
        }

        private void dataGrid1_Click(object sender, EventArgs e)
        {
            // CurrentCell gives the row under the click, which selektovanRed turns into the
            // selected document.
            red = this.dataGrid1.CurrentCell.RowNumber;
            selektovanRed(red);
        }

        private void selektovanRed(int red)
        {
            this.red = red; // Stavke opens the row selected here (a click, the filter or a closing)
            // Column 0 is Obj, 1 Datum, 2 Broj, 3 Iznos, 4 Stavki. Broj must have at least two
            // characters, or Substring(2) throws.
            objekat = this.dataGrid1[red, 0].ToString();
            string brDok_ = this.dataGrid1[red, 2].ToString().Substring(0, 2);
            string brDok_1 = this.dataGrid1[red, 2].ToString().Substring(2);
            brDokHeader = brDok_ + " " + brDok_1;
            brojDokumenta = brDok_ + sifdok + brDok_1;
            string sif = this.dataGrid1[red, 3].ToString();
            string naz = this.dataGrid1[red, 1].ToString();
            brojStavki = this.dataGrid1[red, 4].ToString();
            // Shows the spaced document number, the object, then the Datum and Iznos values.
            this.labelDetaljiDokumenta.Text = (brDokHeader) + "(MP: " + objekat + ")" + "/" + naz + "/" + sif;
            this.buttonStavke.Visible = true;
            dataGrid1.Select(red);
            dataGrid1.Focus();
        }

        /// <summary>
        /// Warehouses are fetched before the header check, so the selection dialog can appear
        /// before any row is chosen. Both buttons stay disabled until preuzmiStavke re-enables them
        /// on each of its exits.
        /// </summary>
        private void buttonStavke_Click(object sender, EventArgs e)
        {
            // Cleared so that a warehouse choice from an earlier document is not reused.
            sIzabraniMagacini = "";
            preuzmiMagacine();
            if (!brDokHeader.Equals(String.Empty))
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                this.dataGrid1.Focus();

                this.buttonStavke.Enabled = false;
                this.buttonZatvori.Enabled = false;
                Thread.Sleep(1000);

                preuzmiStavke();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// If setting the service URL fails, the error is logged and the method returns with
        /// sIzabraniMagacini empty. buttonStavke_Click ignores that and still asks for the items.
        /// </summary>
        private void preuzmiMagacine()
        {
            try
            {
                tortaraService.Url = fn.getWSDL();
            }
            catch (Exception exc)
            {
                fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje " );
                MessageBox.Show("Neuspelo povezivanje na server");
                return;
            }
            try
            {
                object[] strArray = tortaraService.getMagaciniZaDok(brojDokumenta);
                aLista = new ArrayList(strArray);

                // With no warehouses, a message is shown and sIzabraniMagacini stays empty.
                if (aLista.Count < 1)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Nema magacina za prikaz", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return;
                }
                // A list of exactly two entries is taken as a single choice, and its first entry
                // is used directly. Any other count opens the selection dialog, which gets this
                // form.
                if (aLista.Count == 2)
                {
                    sIzabraniMagacini = aLista[0].ToString();
                }
                else
                {
                    IzdavanjePrijemMagaciniOnLine stavke_ = new IzdavanjePrijemMagaciniOnLine(thisForm, deviceScreen, aLista, sifdok);
                    stavke_.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The service returns a flat array with seven values per item. Row k is read from
        /// positions 7k to 7k+6; for the second item (i = 7), those are positions 7 through 13.
        /// </summary>
        private void preuzmiStavke()
        {
            try
            {
                tortaraService.Url = fn.getWSDL();
            }
            catch (Exception exc)
            {
                fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje " + dokumentHeader);
                MessageBox.Show("Neuspelo povezivanje na server");
                this.buttonZatvori.Enabled = true;  this.buttonStavke.Enabled = true;
                return;
            }

            try
            {
                // The warehouse filter is whatever preuzmiMagacine or its dialog left in
                // sIzabraniMagacini, possibly empty.
                object[] strArray = tortaraService.getDokStavkeKontrolaIzlaza(brojDokumenta, objekat, sIzabraniMagacini);
                aLista = new ArrayList(strArray);

                table = new DataTable();
                DataColumn myColumn = new DataColumn();
                myColumn.DataType = Type.GetType("System.String");
                myColumn.ColumnName = "Šifra";
                table.Columns.Add(myColumn);

                myColumn = new DataColumn();
                myColumn.DataType = Type.GetType("System.String");
                myColumn.ColumnName = "Barkod";
                table.Columns.Add(myColumn);

                myColumn = new DataColumn();
                myColumn.DataType = Type.GetType("System.String");
                myColumn.ColumnName = "Naziv";
                table.Columns.Add(myColumn);

                myColumn = new DataColumn();
                myColumn.DataType = Type.GetType("System.String");
                myColumn.ColumnName = "Treb";
                table.Columns.Add(myColumn);

                myColumn = new DataColumn();
                myColumn.DataType = Type.GetType("System.String");
                myColumn.ColumnName = "Izlaz";
                table.Columns.Add(myColumn);

                myColumn = new DataColumn();
                myColumn.DataType = Type.GetType("System.String");
                myColumn.ColumnName = "OK";
                table.Columns.Add(myColumn);

                myColumn = new DataColumn();
                myColumn.DataType = Type.GetType("System.String");
                myColumn.ColumnName = "JM";
                table.Columns.Add(myColumn);

                table.TableName = dokumentHeader;

                DataRow myDataRow;
                // If the count is not a multiple of seven, the last row reads past the end; the
                // catch below logs that, shows it and re-enables both buttons.
                for (int i = 0; i < aLista.Count; i = i + 7)
                {
                    myDataRow = table.NewRow();
                    myDataRow[0] = aLista[i].ToString();
                    myDataRow[1] = aLista[i + 1].ToString();
                    myDataRow[2] = aLista[i + 2].ToString();
                    myDataRow[3] = aLista[i + 3].ToString();
                    myDataRow[4] = aLista[i + 4].ToString();
                    // Positions 5 and 6 are swapped: OK takes the value at i+6, and JM takes the
                    // one at i+5.
                    myDataRow[5] = aLista[i + 6].ToString();
                    myDataRow[6] = aLista[i + 5].ToString() ;

                    table.Rows.Add(myDataRow);
                }
            }
            catch (Exception exc)
            {
                fn.upisiLog("Greska preuzimanje stavki " + dokumentHeader, exc.ToString());
                MessageBox.Show(exc.ToString());
                this.buttonZatvori.Enabled = true; 
                this.buttonStavke.Enabled = true;
                return;
            }
            Cursor.Current = Cursors.Default;





            // An empty result skips the dialog. The dialog gets the grid row index and this form,
            // and if podaci has no rows once it closes, this form closes too.
            if (aLista.Count > 1 && red > -1)
            {
                IzdavanjeRobeStavke stavke_ = new IzdavanjeRobeStavke(thisForm, red, table,deviceScreen, dokumentHeader, brojDokumenta, objekat, brojStavki, sIzabraniMagacini);
                stavke_.ShowDialog();
                if (podaci.Rows.Count == 0) this.Close();
            }
            this.buttonStavke.Enabled = true;
            this.buttonZatvori.Enabled = true;
        }

        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Moving the current cell highlights its whole row.
            dataGrid1.Select(dataGrid1.CurrentRowIndex);
        }

        /// <summary>
        /// Ukloni selektovani red
        /// </summary>
        public void ukloniRed(int idReda)
        {
            // idReda is the row in the grid, which may show the filtered copy: the closed document's
            // row in podaci is the one with its Broj.
            string broj = this.dataGrid1[idReda, 2].ToString();
            // A filter is active, so it is cleared and the full list is shown again, as the refresh image does.
            if (textBoxDobavljac.Text.Trim().Length > 0)
                imageOsvezi_Click(this, EventArgs.Empty);
            // If several rows share the Broj, the last one wins. If none matches, idReda keeps the
            // grid index.
            for (int i = 0; i < this.podaci.Rows.Count; i++)
                if (this.podaci.Rows[i][2].ToString().Equals(broj))
                    idReda = i;
            this.podaci.Rows[idReda].Delete();
            dataGrid1.Refresh();
            // If rows remain after this index, the same index is selected again. If the count has
            // dropped to this index, the row before it is selected. An empty table resets red.
            if (this.podaci.Rows.Count > idReda)
            {
                // Selecting the row now at the same index moves to the document that followed the
                // removed one.
                dataGrid1.Select(idReda);
                selektovanRed(idReda);
            }
            else if (this.podaci.Rows.Count < idReda + 1 && this.podaci.Rows.Count > 0)
            {
                // The removed row was the last one, so the one before it is selected.
                dataGrid1.Select(idReda - 1);
                selektovanRed(idReda - 1);
            }
            else
                if (this.podaci.Rows.Count == 0)
                    red = -1;
        }

        private void textBoxDobavljac_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter hides the soft keyboard and filters only when the trimmed text has more than two
        /// characters; otherwise it selects the text for retyping.
        /// </summary>
        private void textBoxDobavljac_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                inputPanel1.Enabled = false;
                if (this.textBoxDobavljac.Text.Trim().Length > 2)
                    filtrirajListu();
                else
                    this.textBoxDobavljac.SelectAll();
            }
        }

        /// <summary>
        /// The text is split on spaces. The first podaci row whose column 1 contains every word,
        /// upper-cased, supplies its column 0 value. The grid then shows only the rows with that
        /// value. Two spaces in a row yield an empty word, which matches any row, and stored text
        /// in lower case never matches.
        /// </summary>
        private void filtrirajListu()
        {
            string brojDokumenta1 = "";

            string[] brDok_ = this.textBoxDobavljac.Text.Split(' ');
            for (int r = 0; r < this.podaci.Rows.Count; r++)
            {
                for (int i = 0; i < brDok_.Length; i++)
                {

                    if (this.podaci.Rows[r][1].ToString().Contains(brDok_[i].ToUpper()) )
                    {
                        brojDokumenta1 = this.podaci.Rows[r][0].ToString();
                    }
                    else
                    {
                        // One missing word rejects the row, so the scan moves on to the next one.
                        brojDokumenta1 = "";
                        break;
                    }
                }
                if (brojDokumenta1 != "")
                {
                    break;
                }
            }
            if (!brojDokumenta1.Equals(""))
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                // Rows are deleted from a copy, going backwards so indexes stay valid, which
                // leaves podaci whole for imageOsvezi_Click and ukloniRed.
                DataTable tmp = podaci.Copy();
                int i1 = tmp.Rows.Count - 1;
                for (; i1 >= 0; i1--)
                    if (!tmp.Rows[i1][0].ToString().Equals(brojDokumenta1))
                    {
                        tmp.Rows[i1].Delete();
                        Console.WriteLine("podaci " + podaci.Rows.Count);
                    }
                dataGrid1.DataSource = tmp;
                // selektovanRed(0) reads grid row 0, which is now the first row of the filtered
                // copy.
                if (tmp.Rows.Count > 0)
                { this.selektovanRed(0); }

                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Nema dokumenta za traženog dobavljača", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                this.textBoxDobavljac.SelectAll();
            }
        }

        /// <summary>
        /// Same rule as pressing Enter: more than two trimmed characters are needed to filter.
        /// </summary>
        private void imagePretraga_Click(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = false;
            if (this.textBoxDobavljac.Text.Trim().Length > 2)
                filtrirajListu();
            else
                this.textBoxDobavljac.SelectAll();
        }

        /// <summary>
        /// Clears the filter text and rebinds the grid to the full podaci table; ukloniRed calls it
        /// before deleting.
        /// </summary>
        private void imageOsvezi_Click(object sender, EventArgs e)
        {
            this.textBoxDobavljac.Text = "";
            this.inputPanel1.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();
            dataGrid1.DataSource = podaci;
            Cursor.Current = Cursors.Default;

        }

        private void textBoxDobavljac_GotFocus(object sender, EventArgs e)
        {
            // The soft keyboard is shown only while the supplier box has focus; the handlers for
            // Enter, search and refresh hide it.
            inputPanel1.Enabled = true;
        }

        private void textBoxDobavljac_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;

        }



    }

}
