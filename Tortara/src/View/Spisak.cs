/*
 * Runs a stock-count entry screen. The user enters a code in barkodTextBox, and Enter looks it up
 * through Artikli.nadjiPoBarkodu and builds a pending row in dr. A quantity is then typed in
 * kolicinaTextBox, and Enter inserts that row at the top of tableUGridu and saves it through
 * Spiskovi.dodajStavku under the list number in textBoxDob. Enter on a grid row deletes it through
 * Spiskovi.obrisi and puts its values back into the inputs. The code and quantity handlers share
 * dr, jm and uniqMark, so a code lookup must always come before a quantity confirm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tortara.Command;
using System.Data;
using Tortara.Code;
using System.ComponentModel;

namespace Tortara.View
{
    /// <summary>
    /// Spisak.
    /// </summary>
    public class Spisak : System.Windows.Forms.Form
    {
        private IContainer components = null;
        private string operater = "";
        private string filijala = "";
        private string deviceScreen = String.Empty;
        /// <summary>
        /// Count of rows in the shown list that labelStavki mirrors; it is reset from the table's
        /// row count on load and moved by one on each add or delete.
        /// </summary>
        private int brStavki = 0;
        /// <summary>
        /// Unit of the pending article; the value "KOM" switches quantity validation to whole
        /// numbers only, while an empty unit (unknown article) accepts any number.
        /// </summary>
        private string jm = "";
        /// <summary>
        /// Timestamp in the form ddMMyyyy.HH:mm:ss, taken when a code is confirmed, stored in
        /// column 4 and passed both to dodajStavku and to obrisi; two codes confirmed within the
        /// same second get the same value.
        /// </summary>
        private string uniqMark = "";
        private string naziv = "";
        private Artikli nadjiRobu = new Artikli();
        /// <summary>
        /// Kept for the form's lifetime because it saves items and its connection is closed when
        /// the form closes.
        /// </summary>
        private Spiskovi dps = new Spiskovi();
        /// <summary>
        /// Pending row created by the code handler but added to tableUGridu only after a valid
        /// quantity is confirmed; until then the grid does not show it.
        /// </summary>
        private DataRow dr;
        private Funkcije fn = new Funkcije();
        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.TextBox barkodTextBox;
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.Label nazivArtLabel;
        private System.Windows.Forms.Label labelKolicina;
        private System.Windows.Forms.TextBox kolicinaTextBox;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label labelStavki;
        private System.Windows.Forms.Label labelStav;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonESC;
        private TextBox textBoxDob;
        private Label labelDobavljac;
        private PictureBox pictureBox1;
        /// <summary>
        /// Data source of dataGrid1; columns are used by position: 0 code, 1 name, 2 unit, 3
        /// quantity, 4 marker.
        /// </summary>
        private DataTable tableUGridu;
        private DataTable tableArtikal;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Spisak(string lice, string user, string fil, string deviceScreen)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            operater = user;
            filijala = fil;
            this.deviceScreen = deviceScreen;

            System.Drawing.Font unutraNum = new Font("Tahoma", 7, FontStyle.Regular);
            this.dataGrid1.Font = unutraNum;
            this.dataGrid1.PreferredRowHeight = 4;
            // getSpisak binds an initial table and count, which ucitajListu below replaces with
            // the items of the chosen list.
            dataGrid1.DataSource = getSpisak();

            Spiskovi spis = new Spiskovi();

            // The list number defaults to maxLista's result, or to "1" when that result is an
            // empty string.
            this.textBoxDob.Text = spis.maxLista();

            if (this.textBoxDob.Text.Equals(""))
                this.textBoxDob.Text = "1";

            ucitajListu(this.textBoxDob.Text);
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out controls at fixed positions for a 240x320 client area; dataGrid1 is created as
        /// ListaSaEnterom, and the text boxes are limited to 13 code, 7 quantity and 5 list-number
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Spisak));
            this.labelSifra = new System.Windows.Forms.Label();
            this.barkodTextBox = new System.Windows.Forms.TextBox();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.nazivArtLabel = new System.Windows.Forms.Label();
            this.labelKolicina = new System.Windows.Forms.Label();
            this.kolicinaTextBox = new System.Windows.Forms.TextBox();
            this.dataGrid1 = new ListaSaEnterom();
            this.labelStavki = new System.Windows.Forms.Label();
            this.labelStav = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonESC = new System.Windows.Forms.Button();
            this.textBoxDob = new System.Windows.Forms.TextBox();
            this.labelDobavljac = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSifra
            // 
            this.labelSifra.Location = new System.Drawing.Point(0, 4);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(78, 20);
            this.labelSifra.Text = "Šifra/Barkod:";
            // 
            // barkodTextBox
            // 
            this.barkodTextBox.Location = new System.Drawing.Point(84, 3);
            this.barkodTextBox.MaxLength = 13;
            this.barkodTextBox.Name = "barkodTextBox";
            this.barkodTextBox.Size = new System.Drawing.Size(133, 21);
            this.barkodTextBox.TabIndex = 1;
            this.barkodTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barkodTextBox_KeyPress);
            // 
            // labelNaziv
            // 
            this.labelNaziv.Location = new System.Drawing.Point(0, 24);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(44, 20);
            this.labelNaziv.Text = "Naziv:";
            // 
            // nazivArtLabel
            // 
            this.nazivArtLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.nazivArtLabel.ForeColor = System.Drawing.Color.Red;
            this.nazivArtLabel.Location = new System.Drawing.Point(50, 26);
            this.nazivArtLabel.Name = "nazivArtLabel";
            this.nazivArtLabel.Size = new System.Drawing.Size(167, 45);
            // 
            // labelKolicina
            // 
            this.labelKolicina.Location = new System.Drawing.Point(3, 95);
            this.labelKolicina.Name = "labelKolicina";
            this.labelKolicina.Size = new System.Drawing.Size(50, 20);
            this.labelKolicina.Text = "Količina:";
            // 
            // kolicinaTextBox
            // 
            this.kolicinaTextBox.Location = new System.Drawing.Point(54, 93);
            this.kolicinaTextBox.MaxLength = 7;
            this.kolicinaTextBox.Name = "kolicinaTextBox";
            this.kolicinaTextBox.Size = new System.Drawing.Size(60, 21);
            this.kolicinaTextBox.TabIndex = 5;
            this.kolicinaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kolicinaTextBox_KeyPress);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.dataGrid1.Location = new System.Drawing.Point(2, 116);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(215, 142);
            this.dataGrid1.TabIndex = 6;
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            // 
            // labelStavki
            // 
            this.labelStavki.Location = new System.Drawing.Point(188, 95);
            this.labelStavki.Name = "labelStavki";
            this.labelStavki.Size = new System.Drawing.Size(29, 20);
            this.labelStavki.Text = "0";
            // 
            // labelStav
            // 
            this.labelStav.Location = new System.Drawing.Point(144, 95);
            this.labelStav.Name = "labelStav";
            this.labelStav.Size = new System.Drawing.Size(44, 20);
            this.labelStav.Text = "Stavki:";
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(145, 264);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(72, 20);
            this.buttonZatvori.TabIndex = 11;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.textBoxDob);
            this.panel1.Controls.Add(this.labelDobavljac);
            this.panel1.Controls.Add(this.buttonESC);
            this.panel1.Controls.Add(this.buttonZatvori);
            this.panel1.Controls.Add(this.labelSifra);
            this.panel1.Controls.Add(this.labelStav);
            this.panel1.Controls.Add(this.barkodTextBox);
            this.panel1.Controls.Add(this.labelStavki);
            this.panel1.Controls.Add(this.labelNaziv);
            this.panel1.Controls.Add(this.dataGrid1);
            this.panel1.Controls.Add(this.nazivArtLabel);
            this.panel1.Controls.Add(this.kolicinaTextBox);
            this.panel1.Controls.Add(this.labelKolicina);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 298);
            // 
            // buttonESC
            // 
            this.buttonESC.BackColor = System.Drawing.Color.Red;
            this.buttonESC.ForeColor = System.Drawing.Color.Black;
            this.buttonESC.Location = new System.Drawing.Point(121, 93);
            this.buttonESC.Name = "buttonESC";
            this.buttonESC.Size = new System.Drawing.Size(21, 20);
            this.buttonESC.TabIndex = 18;
            this.buttonESC.Text = "X";
            this.buttonESC.Click += new System.EventHandler(this.buttonESC_Click);
            // 
            // textBoxDob
            // 
            this.textBoxDob.Location = new System.Drawing.Point(54, 69);
            this.textBoxDob.MaxLength = 5;
            this.textBoxDob.Name = "textBoxDob";
            this.textBoxDob.Size = new System.Drawing.Size(60, 21);
            this.textBoxDob.TabIndex = 33;
            // 
            // labelDobavljac
            // 
            this.labelDobavljac.Location = new System.Drawing.Point(3, 71);
            this.labelDobavljac.Name = "labelDobavljac";
            this.labelDobavljac.Size = new System.Drawing.Size(50, 20);
            this.labelDobavljac.Text = "Dob:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(120, 67);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // Spisak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Spisak";
            this.Text = "Belmevan :: Popis";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Spisak_Load);
            this.Closed += new System.EventHandler(this.Spisak_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Metoda koja se izvršava prilikom učitavanja forme.
        /// </summary>
        private void Spisak_Load(object sender, System.EventArgs e)
        {
            // Starts in code-entry mode: quantity stays disabled until a code lookup has prepared
            // dr.
            kolicinaTextBox.Enabled = false;
            barkodTextBox.Enabled = true;
            barkodTextBox.Visible = true;
            nazivArtLabel.Text = "";
            barkodTextBox.Focus();
            labelStavki.Text = brStavki.ToString();
        }

        /// <summary>
        /// Barkod text KeyPress event handler.
        /// </summary>
        private void barkodTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Digits (48-57) and backspace pass through untouched; every other key goes down the
            // error branch, where Esc clears the inputs, Enter runs the lookup and any other key
            // is swallowed.
            bool isError = false;
            
            // Backspace is enable.
            if (e.KeyChar == 8)
                return;

            // Number input is enable.
            if (e.KeyChar < 48 | e.KeyChar > 57)
                isError = true;
            
            if (isError)
            {
                // For clear object on key Esc.
                if(e.KeyChar == 27)
                {
                    barkodTextBox.Text        = "";
                    nazivArtLabel.Text      = "";
                    nazivArtLabel.Text  = "";
                    kolicinaTextBox.Text    = "";
                }
                else
                {
                    // Key Enter.
                    if (e.KeyChar != 13)
                    {
                        e.Handled = true;
                        return;
                    }

                    // Whatever was typed is looked up, including an empty string if Enter is
                    // pressed on an empty box.
                    string art = barkodTextBox.Text.ToString().Trim();

                    tableArtikal = new DataTable();
                    tableArtikal = nadjiRobu.nadjiPoBarkodu(art);

                    // No match still yields a row: it keeps the typed code, has an empty name and
                    // unit and a quantity placeholder of "0", and the flow moves on to quantity
                    // entry as for a known article.
                    if (tableArtikal.Rows.Count < 1)
                    {
                        dr = tableUGridu.NewRow();

                        dr[0]   = art;
                        dr[1]   = "";
                        dr[2]   = "";
                        dr[3]   = "0";
                        uniqMark = DateTime.Now.ToString("ddMMyyyy.HH:mm:ss");
                        dr[4]   = uniqMark;

                        naziv = "";
                        jm = "";
                        nazivArtLabel.Text = "Nepostojeci artikal, oznacite za otvaranje";
                        barkodTextBox.Enabled = false;
                        kolicinaTextBox.Enabled = true;

                        kolicinaTextBox.Focus();

                        // Selecting the existing text lets the next keystroke replace it; 7
                        // matches the quantity box's MaxLength.
                        if (kolicinaTextBox.Text.Length > 0)
                            kolicinaTextBox.Select(0, 7);
                    }
                    else
                    {
                        dr = tableUGridu.NewRow();

                        // Only the first matching article is used; column 3 is shown in the label
                        // with " din", but in the row it is later overwritten by the entered
                        // quantity.
                        dr[0]   = tableArtikal.Rows[0][0].ToString();
                        dr[1]   = tableArtikal.Rows[0][1].ToString();
                        dr[2]   = tableArtikal.Rows[0][2].ToString();
                        jm = dr[2].ToString();
                        dr[3]   = tableArtikal.Rows[0][3].ToString();
                        uniqMark = DateTime.Now.ToString("ddMMyyyy.HH:mm:ss");
                        dr[4]   = uniqMark;

                        // Builds label text such as "Name / KOM / 120 din" from the trimmed name,
                        // unit and column 3.
                        naziv = dr[1].ToString().Trim() + " / " + 
                             dr[2].ToString() + " / " +
                             dr[3].ToString() + " din";

                        nazivArtLabel.Text = naziv;
                        barkodTextBox.Enabled = false;
                        kolicinaTextBox.Enabled = true;
                        kolicinaTextBox.Focus();

                        if (kolicinaTextBox.Text.Length > 0)
                            kolicinaTextBox.Select(0, 7);
                    }
                }
            }   // if (isError)
        }

        /// <summary>
        /// Kolicina text KeyPress event handler.
        /// </summary>
        private void kolicinaTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // && binds tighter than ||, so this reads (unit is KOM and text is a natural number)
            // or (unit is not KOM and text is a number).
            if (e.KeyChar == 13)
            {
                if (jm.Equals("KOM") && fn.IsNaturalNumber(kolicinaTextBox.Text.ToString()) ||
                   !jm.Equals("KOM") && fn.IsNumber(kolicinaTextBox.Text.ToString()))
                {
                    // The box allows 7 characters, so any 7-character entry is rejected here, for
                    // example "1000000" and also "12.5000".
                    if (kolicinaTextBox.Text.ToString().Length > 6)
                    {
                        fn.pustiError();
                        MessageBox.Show("Uneta kol.: " + kolicinaTextBox.Text.ToString().Trim() +
                            " " + jm + ",\n količina je prevelika. Može najviše 999999!", "Obaveštenje 16", 
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                            MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        dr[3] = kolicinaTextBox.Text;
                        // Inserting at index 0 puts the newest item at the top of the grid; the
                        // row is added and counted before upisiStavku saves it.
                        tableUGridu.Rows.InsertAt(dr, 0);
                        brStavki++;
                        labelStavki.Text = brStavki.ToString();
                        
                        upisiStavku();

                        kolicinaTextBox.Enabled     = false;
                        kolicinaTextBox.Text        = "";
                        nazivArtLabel.Text          = "";
                        barkodTextBox.Enabled       = true;
                        barkodTextBox.Text          = "";
                        barkodTextBox.Focus();
                    }
                }
                else
                {
                    // Invalid input is selected so the user can retype it directly; the form stays
                    // in quantity mode.
                    kolicinaTextBox.Select(0, 7);
                }
            }
            else
            {
                // Esc returns to code-entry mode; dr is left as it is but is replaced on the next
                // code lookup.
                if (e.KeyChar == 27)
                {
                    barkodTextBox.Text = "";
                    nazivArtLabel.Text = "";
                    kolicinaTextBox.Text = "";
                    kolicinaTextBox.Enabled = false;
                    barkodTextBox.Enabled = true;
                    barkodTextBox.Focus();
                }
            }
        }
        
        /// <summary>
        /// Method getSpisak.
        /// </summary>
        private System.Data.DataTable getSpisak()
        {
            // Loads listaDataGrid's table and sets brStavki from its row count; only the
            // constructor calls it.
            Spiskovi lista = new Spiskovi();
            tableUGridu = new DataTable();
            tableUGridu = lista.listaDataGrid();
            brStavki = tableUGridu.Rows.Count;

            return tableUGridu;
        }

        /// <summary>
        /// Method upisiStavku.
        /// </summary>
        private void upisiStavku()
        {
            // An empty list number is replaced by "1" in the box itself, so the shown number
            // matches the one saved.
            if (textBoxDob.Text.Trim().Equals(""))
            {
                textBoxDob.Text = "1";
            }

            // Saves code, quantity, list number and the marker from the pending row; the marker is
            // what later lets obrisi find this item.
            dps.dodajStavku(dr[0].ToString(), dr[3].ToString(), textBoxDob.Text, uniqMark);
        }

        /// <summary>
        /// DataGrid KeyPress event handler.
        /// </summary>
        private void dataGrid1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter on the grid deletes the current row, reading its five cells by (row, column)
            // from the grid.
            if (e.KeyChar == 13)
            {
                int    curr    = dataGrid1.CurrentCell.RowNumber;
                string sifra   = "";
                string naziv   = "";
                string jm      = "";
                string kol     = "";
                string marker  = "";

                try
                {
                    sifra   = dataGrid1[curr, 0].ToString();
                    naziv   = dataGrid1[curr, 1].ToString();
                    jm      = dataGrid1[curr, 2].ToString();
                    kol     = dataGrid1[curr, 3].ToString();
                    marker  = dataGrid1[curr, 4].ToString();
                    
                    Spiskovi s = new Spiskovi();
                    // Only a result of exactly 1 counts as a successful delete; any other value
                    // leaves the grid unchanged and shows a message.
                    int rez = s.obrisi(sifra, kol, marker);
                    
                    if (rez == 1)
                    {
                        tableUGridu.Rows[curr].Delete();
                        // AcceptChanges removes the deleted row from the table, so row indices and
                        // Rows.Count match the grid again.
                        tableUGridu.AcceptChanges();

                        // Puts the deleted item's code, name and quantity back into the inputs in
                        // code-entry mode; the user must press Enter on the code again to look it
                        // up before re-entering a quantity.
                        barkodTextBox.Text              = sifra;
                        barkodTextBox.Enabled           = true;
                        kolicinaTextBox.Enabled         = false;
                        nazivArtLabel.Text              = naziv;
                        kolicinaTextBox.Text            = kol;

                        barkodTextBox.Focus();
                        barkodTextBox.Select(0, 13);

                        brStavki--;
                        labelStavki.Text = brStavki.ToString();
                    }
                    else
                    {
                        MessageBox.Show("Neuspelo brisanje stavke iz popisa !", "Obavešenje 18", 
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (Exception er) 
                { 
                    // Any exception from reading the cells, from obrisi or from the delete lands
                    // here and is reported as having nothing to delete.
                    er.ToString();
                    MessageBox.Show("Nemate šta da obrišete !", "Obavešenje 19", 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    barkodTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// Spisak Closed event handler.
        /// </summary>
        private void Spisak_Closed(object sender, EventArgs e)
        {
            // Closes only the connection held by dps; the Spiskovi instances created inside other
            // methods are not touched here.
            dps.db.conn.Close();
        }

        /// <summary>
        /// ButtonZatvori click event handler.
        /// </summary>
        private void buttonZatvori_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// DataGrid DoubleClick event handler.
        /// </summary>
        private void dataGrid1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Shows code, name and quantity of the current row; failures are written to the
                // log instead of being shown.
                int curr = dataGrid1.CurrentCell.RowNumber;
                string sifra =    dataGrid1[curr, 0].ToString();
                string naziv =    dataGrid1[curr, 1].ToString();
                string jm    =    dataGrid1[curr, 2].ToString();
                string kol   =    dataGrid1[curr, 3].ToString();
                string marker =    dataGrid1[curr, 4].ToString();

                MessageBox.Show("Sifra: " + sifra + ", Naziv: " + naziv + ", Kol: " + kol);
            }
            catch (Exception er)
            {
                fn.upisiLog("Neuspelo pokazivanje prozora sa artiklom u listi za popis: ", er.ToString());
            }
        }

        /// <summary>
        /// ButtonESC click event handler.
        /// </summary>
        private void buttonESC_Click(object sender, EventArgs e)
        {
            // Same reset as pressing Esc in the quantity box: it clears the inputs and returns to
            // code entry.
            barkodTextBox.Text          = "";
            nazivArtLabel.Text          = "";
            kolicinaTextBox.Text        = "";
            kolicinaTextBox.Enabled     = false;
            barkodTextBox.Enabled       = true;
            barkodTextBox.Focus();
        }

        /// <summary>
        /// NumericUpDownLista value changed event handler.
        /// </summary>
        private void numericUpDownLista_ValueChanged(object sender, EventArgs e)
        {
            // Reloads only when the list number has exactly 5 characters, the box's MaxLength.
            if (textBoxDob.Text.Length == 5)
            {
                ucitajListu(textBoxDob.Text);
                barkodTextBox.Focus();
            }
        }

        /// <summary>
        /// Method ucitajListu.
        /// </summary>
        private void ucitajListu(string brojListe)
        {
            Spiskovi spis = new Spiskovi();

            // Replaces the grid's table with the items of the given list; the column names below
            // are assigned by position, so the query must return at least five columns in code,
            // name, unit, quantity, marker order.
            tableUGridu = spis.popisnaListaStavke(brojListe);

            dataGrid1.DataSource    = tableUGridu;

            tableUGridu.Columns[0].ColumnName = "Šifra";
            tableUGridu.Columns[1].ColumnName = "Naziv";
            tableUGridu.Columns[2].ColumnName = "JM";
            tableUGridu.Columns[3].ColumnName = "Kol";
            tableUGridu.Columns[4].ColumnName = "Marker";

            // TableName must equal the style's MappingName "Roba" for the style and its column
            // widths to apply to this table.
            tableUGridu.TableName   = "Roba";

            DataGridTableStyle dataGridTableStyleLista = new DataGridTableStyle();
            dataGridTableStyleLista.MappingName = "Roba";
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(dataGridTableStyleLista);

            // The first three characters of deviceScreen choose the column widths, so it needs at
            // least three characters or Substring throws ArgumentOutOfRangeException; any other
            // prefix keeps the default widths.
            if (deviceScreen.Substring(0, 3).Equals("480"))
            {
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width   = 80;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width   = 175;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width      = 45;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width     = 50;
                // Width 0 hides the marker column, but the grid still holds its value for the
                // delete handler to read.
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Marker"].Width  = 0;
            }

            if (deviceScreen.Substring(0, 3).Equals("320"))
            {
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width   = 45;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width   = 120;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width      = 40;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width     = 40;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Marker"].Width  = 0;
            }

            if (deviceScreen.Substring(0, 3).Equals("240"))
            {
                // These widths add up to 40+85+35+35 = 195, which fits within the 215-pixel grid.
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width   = 40;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width   = 85;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width      = 35;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width     = 35;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Marker"].Width  = 0;
            }

            // The count is taken from the loaded list, which replaces any earlier increments and
            // decrements.
            brStavki = tableUGridu.Rows.Count;
            labelStavki.Text = brStavki.ToString();
        }

        /// <summary>
        /// PictureBox1 click event handler.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Reloads the list for whatever number is typed, of any length, unlike the 5-character
            // check used elsewhere.
            ucitajListu(textBoxDob.Text);
            barkodTextBox.Focus();
        }
    }
}
