/*
 * Records goods received against a supplier invoice on a Windows CE handheld. The first tab
 * collects the supplier, the invoice number and a shop code read from settings. The second tab
 * takes scanned or typed codes with quantities. A code confirmed with Enter is looked up through
 * Artikli into the shared row dr, and Enter on a valid quantity inserts that row at the top of
 * tableUGridu and saves it through Spiskovi2 with the header values. Enter on a grid line deletes
 * it and puts its values back into the entry fields. The barcode Enter must come before the
 * quantity Enter, because the quantity handler writes into dr.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

using Tortara.Command;
using Tortara.Code;

namespace Tortara.View
{
    /// <summary>
    /// Designer controls are declared first, followed by the working state. That state is shared
    /// between the key handlers, and each handler reads what an earlier one set.
    /// </summary>
    public class Spisak2 : System.Windows.Forms.Form
    {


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
        private System.Windows.Forms.Label labelDobavljac;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox textBoxObjekat;
        private Button buttonNastaviUnos;
        private PictureBox imagePonisti;
        private Label label4;
        private TextBox textBoxBrojFakture;
        private Label label1;
        private PictureBox imagePretraga;
        private Label label3;
        private TextBox textBoxDobavljac;
        private Label labelStatus;
        private Label label2;
        private Button button1;
        private Label labelDobavljacNaziv;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private IContainer components = null;

        /// <summary>
        /// Holds the pending line from the barcode Enter until the quantity Enter. It is created
        /// with tableUGridu.NewRow, so it has the grid table's columns but stays detached until
        /// InsertAt. After the insert it still points at the inserted row.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// This table is bound to dataGrid1 and is replaced on every ucitajListu call.
        /// </summary>
        private DataTable tableUGridu;
        /// <summary>
        /// Holds the result of the last barcode lookup. Columns 0 to 3 of its first row are copied
        /// into dr.
        /// </summary>
        private DataTable tableArtikal;

        private string operater = "";
        private string filijala = "";
        private string deviceScreen = string.Empty;
        private int brStavki = 0;
        /// <summary>
        /// Starts empty, so until an article is found the non-KOM rule applies and any value
        /// fn.IsNumber accepts is allowed.
        /// </summary>
        private string jm = "";
        /// <summary>
        /// Stored in column 4 of each new row. ucitajListu renames that column Dob, and the delete
        /// handler reads it back.
        /// </summary>
        private string uniqMark = "";
        private string naziv = "";

        /// <summary>
        /// Used for barcode lookups. The dps instance below saves lines, and its connection is
        /// closed when the form closes.
        /// </summary>
        Tortara.Command.Artikli nadjiRobu = new Tortara.Command.Artikli();
        Tortara.Command.Spiskovi2 dps = new Tortara.Command.Spiskovi2();
        Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();

        public Spisak2()
        {
            // Must run first, because the lines below use dataGrid1 and textBoxObjekat.
            InitializeComponent();
            // A small font and row height let more lines fit on the handheld screen.
            System.Drawing.Font f = new System.Drawing.Font("Tahoma", 7, FontStyle.Regular);
            this.dataGrid1.Font = f;
            dataGrid1.PreferredRowHeight = 4;
            Tortara.Command.Spiskovi2 dc = new Spiskovi2();
            ucitajListu();
            // The shop code comes from the stored setting "MpObjekat". The designer makes the box
            // read-only and disabled with MaxLength 2, so the code cannot be changed on this form.
            textBoxObjekat.Text = fn.getKeyValue("MpObjekat");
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
        /// Builds two tabs: tabPage1 holds the header fields, and tabPage2 holds panel1 with the
        /// entry fields and the grid. The MaxLength values set here are what the Select calls
        /// elsewhere rely on: 13 for the barcode and 7 for the quantity.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Spisak2));
            this.labelSifra = new System.Windows.Forms.Label();
            this.barkodTextBox = new System.Windows.Forms.TextBox();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.nazivArtLabel = new System.Windows.Forms.Label();
            this.labelKolicina = new System.Windows.Forms.Label();
            this.kolicinaTextBox = new System.Windows.Forms.TextBox();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.labelStavki = new System.Windows.Forms.Label();
            this.labelStav = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelDobavljac = new System.Windows.Forms.Label();
            this.buttonESC = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelDobavljacNaziv = new System.Windows.Forms.Label();
            this.textBoxObjekat = new System.Windows.Forms.TextBox();
            this.buttonNastaviUnos = new System.Windows.Forms.Button();
            this.imagePonisti = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxBrojFakture = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.imagePretraga = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxDobavljac = new System.Windows.Forms.TextBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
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
            this.barkodTextBox.Size = new System.Drawing.Size(122, 21);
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
            this.labelKolicina.Location = new System.Drawing.Point(3, 79);
            this.labelKolicina.Name = "labelKolicina";
            this.labelKolicina.Size = new System.Drawing.Size(50, 20);
            this.labelKolicina.Text = "Količina:";
            // 
            // kolicinaTextBox
            // 
            this.kolicinaTextBox.Location = new System.Drawing.Point(54, 77);
            this.kolicinaTextBox.MaxLength = 7;
            this.kolicinaTextBox.Name = "kolicinaTextBox";
            this.kolicinaTextBox.Size = new System.Drawing.Size(60, 21);
            this.kolicinaTextBox.TabIndex = 5;
            this.kolicinaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kolicinaTextBox_KeyPress);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Location = new System.Drawing.Point(2, 102);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(215, 156);
            this.dataGrid1.TabIndex = 6;
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            // 
            // labelStavki
            // 
            this.labelStavki.Location = new System.Drawing.Point(188, 79);
            this.labelStavki.Name = "labelStavki";
            this.labelStavki.Size = new System.Drawing.Size(29, 20);
            this.labelStavki.Text = "0";
            // 
            // labelStav
            // 
            this.labelStav.Location = new System.Drawing.Point(144, 79);
            this.labelStav.Name = "labelStav";
            this.labelStav.Size = new System.Drawing.Size(44, 20);
            this.labelStav.Text = "Stavki:";
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.BackColor = System.Drawing.Color.Red;
            this.buttonZatvori.ForeColor = System.Drawing.Color.White;
            this.buttonZatvori.Location = new System.Drawing.Point(212, 3);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(21, 20);
            this.buttonZatvori.TabIndex = 11;
            this.buttonZatvori.Text = "X";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // panel1
            // 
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
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 298);
            // 
            // labelDobavljac
            // 
            this.labelDobavljac.BackColor = System.Drawing.Color.Red;
            this.labelDobavljac.ForeColor = System.Drawing.Color.White;
            this.labelDobavljac.Location = new System.Drawing.Point(3, 261);
            this.labelDobavljac.Name = "labelDobavljac";
            this.labelDobavljac.Size = new System.Drawing.Size(214, 37);
            this.labelDobavljac.Text = "Dobavljac/ BrFakture";
            // 
            // buttonESC
            // 
            this.buttonESC.BackColor = System.Drawing.Color.Red;
            this.buttonESC.ForeColor = System.Drawing.Color.Black;
            this.buttonESC.Location = new System.Drawing.Point(121, 77);
            this.buttonESC.Name = "buttonESC";
            this.buttonESC.Size = new System.Drawing.Size(21, 20);
            this.buttonESC.TabIndex = 18;
            this.buttonESC.Text = "X";
            this.buttonESC.Click += new System.EventHandler(this.buttonESC_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 320);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labelDobavljacNaziv);
            this.tabPage1.Controls.Add(this.textBoxObjekat);
            this.tabPage1.Controls.Add(this.buttonNastaviUnos);
            this.tabPage1.Controls.Add(this.imagePonisti);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.textBoxBrojFakture);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.imagePretraga);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textBoxDobavljac);
            this.tabPage1.Controls.Add(this.labelStatus);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(240, 297);
            this.tabPage1.Text = "tabPage1";
            // 
            // labelDobavljacNaziv
            // 
            this.labelDobavljacNaziv.Location = new System.Drawing.Point(8, 92);
            this.labelDobavljacNaziv.Name = "labelDobavljacNaziv";
            this.labelDobavljacNaziv.Size = new System.Drawing.Size(227, 17);
            // 
            // textBoxObjekat
            // 
            this.textBoxObjekat.Enabled = false;
            this.textBoxObjekat.Location = new System.Drawing.Point(77, 140);
            this.textBoxObjekat.MaxLength = 2;
            this.textBoxObjekat.Name = "textBoxObjekat";
            this.textBoxObjekat.ReadOnly = true;
            this.textBoxObjekat.Size = new System.Drawing.Size(44, 21);
            this.textBoxObjekat.TabIndex = 50;
            // 
            // buttonNastaviUnos
            // 
            this.buttonNastaviUnos.Location = new System.Drawing.Point(51, 178);
            this.buttonNastaviUnos.Name = "buttonNastaviUnos";
            this.buttonNastaviUnos.Size = new System.Drawing.Size(155, 45);
            this.buttonNastaviUnos.TabIndex = 49;
            this.buttonNastaviUnos.Text = "NASTAVI UNOS";
            this.buttonNastaviUnos.Click += new System.EventHandler(this.buttonNastaviUnos_Click);
            // 
            // imagePonisti
            // 
            this.imagePonisti.Image = ((System.Drawing.Image)(resources.GetObject("imagePonisti.Image")));
            this.imagePonisti.Location = new System.Drawing.Point(211, 71);
            this.imagePonisti.Name = "imagePonisti";
            this.imagePonisti.Size = new System.Drawing.Size(23, 21);
            this.imagePonisti.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 17);
            this.label4.Text = "Objekat:";
            // 
            // textBoxBrojFakture
            // 
            this.textBoxBrojFakture.Location = new System.Drawing.Point(77, 113);
            this.textBoxBrojFakture.MaxLength = 20;
            this.textBoxBrojFakture.Name = "textBoxBrojFakture";
            this.textBoxBrojFakture.Size = new System.Drawing.Size(130, 21);
            this.textBoxBrojFakture.TabIndex = 48;
            this.textBoxBrojFakture.GotFocus += new System.EventHandler(this.textBoxBrojFakture_GotFocus);
            this.textBoxBrojFakture.LostFocus += new System.EventHandler(this.textBoxBrojFakture_LostFocus);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 17);
            this.label1.Text = "Br. računa:";
            // 
            // imagePretraga
            // 
            this.imagePretraga.Image = ((System.Drawing.Image)(resources.GetObject("imagePretraga.Image")));
            this.imagePretraga.Location = new System.Drawing.Point(184, 71);
            this.imagePretraga.Name = "imagePretraga";
            this.imagePretraga.Size = new System.Drawing.Size(23, 21);
            this.imagePretraga.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 17);
            this.label3.Text = "Dobavljač:";
            // 
            // textBoxDobavljac
            // 
            this.textBoxDobavljac.Location = new System.Drawing.Point(77, 71);
            this.textBoxDobavljac.MaxLength = 5;
            this.textBoxDobavljac.Name = "textBoxDobavljac";
            this.textBoxDobavljac.Size = new System.Drawing.Size(105, 21);
            this.textBoxDobavljac.TabIndex = 47;
            this.textBoxDobavljac.GotFocus += new System.EventHandler(this.textBoxDobavljac_GotFocus);
            this.textBoxDobavljac.LostFocus += new System.EventHandler(this.textBoxDobavljac_LostFocus);
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelStatus.ForeColor = System.Drawing.Color.White;
            this.labelStatus.Location = new System.Drawing.Point(7, 20);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(228, 48);
            this.labelStatus.Text = "Definisanje zaglavlja. Unesite dobavljača, broj fakture i izaberite objekat u koji se prima roba";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Red;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(7, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 20);
            this.label2.Text = "Kontrola PRIJEMA ROBE (MP)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Red;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(212, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 20);
            this.button1.TabIndex = 46;
            this.button1.Text = "X";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(232, 294);
            this.tabPage2.Text = "tabPage2";
            // 
            // Spisak2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.tabControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Spisak2";
            this.Text = "Belmevan :: Popis";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Spisak_Load);
            this.Closed += new System.EventHandler(this.Spisak_Closed);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs when the form is shown. By then the constructor has already loaded the list, so
        /// brStavki holds the loaded row count.
        /// </summary>
        private void Spisak_Load(object sender, System.EventArgs e)
        {
            // Quantity stays locked until a code has been confirmed with Enter, so a quantity
            // cannot be entered without a row to hold it.
            kolicinaTextBox.Enabled = false;
            barkodTextBox.Enabled = true;
            barkodTextBox.Visible = true;
            nazivArtLabel.Text = "";
            barkodTextBox.Focus();
            labelStavki.Text = brStavki.ToString();
        }

        private void barkodTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // Set for any key that is not a digit, so the branch below can treat it as a command
            // or reject it.
            bool control = false;
            // Backspace returns before the filter, so normal editing still works.
            if (e.KeyChar == 8)            //za Backspace
            {
                return;
            }
            // Only digits 0-9 fall through as normal input; Backspace returned above, and ESC and
            // Enter are handled below as commands.
            if (e.KeyChar < 48 | e.KeyChar > 57)
            {
                control = true;
            }
            if (control == true)            //zabrana unosa zabranjenih karaktera
            {

                // ESC clears the texts but leaves dr and the enabled states unchanged. The
                // quantity box is already disabled while this box is accepting keys.
                if (e.KeyChar == 27)		    //za ESC
                {
                    barkodTextBox.Text = "";
                    nazivArtLabel.Text = "";
                    nazivArtLabel.Text = "";
                    kolicinaTextBox.Text = "";
                }
                else if (e.KeyChar != 13)		//za sve sem za ENTER
                {
                    // Letters and other symbols are swallowed, so the code stays numeric.
                    e.Handled = true;		//spreci obradu dogadjaja
                }
                else
                {
                    // otvaranje stavke upisom sifre tj.barkoda i dobijanjem artikla iz Artikal tabele
                    string barkod = barkodTextBox.Text.ToString().Trim();
                    // The row is built here but only added to the grid and saved once a valid
                    // quantity is confirmed in kolicinaTextBox_KeyPress; ESC simply drops it.
                    tableArtikal = new DataTable();
                    // Only Rows[0] is read below, so if the lookup returns several rows, the first
                    // one is used.
                    tableArtikal = nadjiRobu.nadjiPoBarkodu(barkod);
                    if (tableArtikal.Rows.Count < 1)		//ako ne postoji artikal
                    {
                        // An unknown code is still accepted as a line with empty name and unit. jm
                        // is not reset here, so the quantity rule applied next follows whatever
                        // unit the previous found article had.
                        dr = tableUGridu.NewRow();
                        dr[0] = barkod;
                        dr[1] = "";
                        dr[2] = "";
                        // A placeholder that the confirmed quantity later overwrites.
                        dr[3] = "0";
                        // Second resolution only: two lines opened within the same second get the
                        // same mark.
                        uniqMark = DateTime.Now.ToString("ddMMyyyy.HH:mm:ss");
                        dr[4] = uniqMark;
                        naziv = "";
                        nazivArtLabel.Text = "Nepostojeci artikal, oznacite za otvaranje";
                        // Locking the code box while the quantity is open keeps dr matched to the
                        // code it was built from.
                        barkodTextBox.Enabled = false;
                        kolicinaTextBox.Enabled = true;
                        kolicinaTextBox.Focus();
                        if (kolicinaTextBox.Text.Length > 0)
                        {
                            // Select(0, 7) covers the whole field because
                            // kolicinaTextBox.MaxLength is 7, so the next keystroke replaces the
                            // old quantity.
                            kolicinaTextBox.Select(0, 7);
                        }
                    }
                    else       //ako postoji artikal                     
                    {
                        // Copies the code, name and unit. Column 3 first receives the article's
                        // fourth value, which the label shows with "din", and the quantity later
                        // replaces it.
                        dr = tableUGridu.NewRow();
                        dr[0] = tableArtikal.Rows[0][0].ToString();
                        dr[1] = tableArtikal.Rows[0][1].ToString();
                        dr[2] = tableArtikal.Rows[0][2].ToString();
                        // jm decides the quantity rule: "KOM" takes whole numbers only, any other
                        // unit also takes non-integer numbers.
                        jm = dr[2].ToString();
                        dr[3] = tableArtikal.Rows[0][3].ToString();
                        uniqMark = DateTime.Now.ToString("ddMMyyyy.HH:mm:ss");
                        dr[4] = uniqMark;
                        // Example: name "Mleko  ", unit "KOM" and value "120" give "Mleko / KOM /
                        // 120 din". Only the name is trimmed.
                        naziv = dr[1].ToString().Trim() + " / " + dr[2].ToString() + " / " + dr[3].ToString() + " din";
                        nazivArtLabel.Text = naziv;
                        barkodTextBox.Enabled = false;
                        kolicinaTextBox.Enabled = true;
                        kolicinaTextBox.Focus();
                        if (kolicinaTextBox.Text.Length > 0)
                        {
                            kolicinaTextBox.Select(0, 7);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Keys other than Enter and ESC are not filtered here, so any text can be typed. It is
        /// checked only when Enter is pressed.
        /// </summary>
        private void kolicinaTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {      //unos koje je kolicine stigle

            if (e.KeyChar == 13)                                    //ako je enter
            {
                // An empty or invalid entry never saves; focus stays in the field with the text
                // selected for retyping.
                if ((jm.Equals("KOM") && fn.IsNaturalNumber(kolicinaTextBox.Text.ToString()))
                    || (!jm.Equals("KOM") && fn.IsNumber(kolicinaTextBox.Text.ToString())))
                {    //kolicina je obavezna
                    // The limit counts characters, not value: six characters allow up to 999999,
                    // and for decimal units the point counts too, so "12.5" uses four of the six.
                    if (kolicinaTextBox.Text.ToString().Length > 6)
                    { // veca od mogucih pola tone
                        // MaxLength is 7, so only a seven-character entry such as 1234567 reaches
                        // this branch. The row is neither inserted nor saved, and the quantity box
                        // stays open.
                        fn.pustiError();
                        MessageBox.Show("Uneta kol.: " + kolicinaTextBox.Text.ToString().Trim() + " " + jm + ",\n" + "količina je prevelika. Može najviše 999999!", "Obaveštenje 16", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {

                        // The raw text is stored, replacing the placeholder or the article value
                        // held in column 3.
                        dr[3] = kolicinaTextBox.Text;
                        // Inserted at index 0 so the newest line is shown first. The grid's
                        // current row number is later used directly as an index into tableUGridu,
                        // so the table must stay in displayed order.
                        tableUGridu.Rows.InsertAt(dr, 0);
                        brStavki++;
                        labelStavki.Text = brStavki.ToString();
                        // Must run before the fields are cleared, because it reads dr and the
                        // header text boxes; dr still points at the row just inserted.
                        upisiStavku();
                        kolicinaTextBox.Enabled = false;
                        kolicinaTextBox.Text = "";
                        nazivArtLabel.Text = "";
                        barkodTextBox.Enabled = true;
                        barkodTextBox.Text = "";
                        barkodTextBox.Focus();
                    }
                }
                else
                {                                         //vraca fokus u tekst polje
                    // Selecting the text lets the next keystroke replace an entry that was
                    // rejected.
                    kolicinaTextBox.Select(0, 7);
                }
            }
            else if (e.KeyChar == 27)              // ako je ESC
            {
                // The pending dr is discarded. Nothing was inserted or saved, so the counter is
                // unchanged.
                barkodTextBox.Text = "";
                nazivArtLabel.Text = "";
                kolicinaTextBox.Text = "";
                kolicinaTextBox.Enabled = false;
                barkodTextBox.Enabled = true;
                barkodTextBox.Focus();
            }
        }
        
        /// <summary>
        /// Saves one line under the header typed on the first tab: supplier, shop code and invoice
        /// number.
        /// </summary>
        private void upisiStavku()
        {
            // Arguments are passed in this order: code, quantity, supplier, shop, invoice number.
            // dr[3] holds the quantity text just confirmed.
            dps.dodajStavku(dr[0].ToString(), dr[3].ToString(), textBoxDobavljac.Text.ToString(), textBoxObjekat.Text.ToString(), textBoxBrojFakture.Text.ToString());
        }

        private void dataGrid1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                // Enter on a listed line deletes it from the store and reloads its code and
                // quantity into the entry fields for re-entry.
                int selected = dataGrid1.CurrentCell.RowNumber;
                string sifraRobe, nazivRobe, jedinicaMere, kolicinaRobe, serverRobe;
                try
                {
                    // The grid indexer takes row then column and returns the cell value. A
                    // database null becomes an empty string through ToString.
                    sifraRobe = dataGrid1[selected, 0].ToString();
                    nazivRobe = dataGrid1[selected, 1].ToString();
                    jedinicaMere = dataGrid1[selected, 2].ToString();
                    kolicinaRobe = dataGrid1[selected, 3].ToString();
                    // Column 4 is the one renamed "Dob" in ucitajListu; it is passed to obrisi
                    // together with code and quantity to identify the stored line.
                    serverRobe = dataGrid1[selected, 4].ToString();
                    // A fresh instance, separate from the form-level dps whose connection
                    // Spisak_Closed closes.
                    Tortara.Command.Spiskovi2 dp = new Tortara.Command.Spiskovi2();
                    // Only a return of 1 counts as success; any other value leaves the grid and
                    // counter unchanged.
                    int vratka = dp.obrisi(sifraRobe, kolicinaRobe, serverRobe);
                    if (vratka == 1)
                    {
                        tableUGridu.Rows[selected].Delete();
                        // AcceptChanges removes the deleted row outright, so the grid's row
                        // numbers keep matching table indexes for the next delete.
                        tableUGridu.AcceptChanges();
                        // Only the texts are restored, and the quantity box stays disabled. To
                        // re-open the line, Enter must be pressed on the code again, which repeats
                        // the lookup and gives the line a new mark.
                        barkodTextBox.Text = sifraRobe;
                        barkodTextBox.Enabled = true;
                        kolicinaTextBox.Enabled = false;
                        nazivArtLabel.Text = nazivRobe;
                        kolicinaTextBox.Text = kolicinaRobe;
                        barkodTextBox.Focus();
                        // Select(0, 13) covers the whole barcode because barkodTextBox.MaxLength
                        // is 13.
                        barkodTextBox.Select(0, 13);
                        // The counter decreases only after a successful delete, matching the one
                        // row removed.
                        brStavki--;
                        labelStavki.Text = brStavki.ToString();
                    }
                    else
                    {
                        MessageBox.Show("Neuspelo brisanje stavke iz popisa !", "Obavešenje 18", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (Exception displaygriderror)
                { 
                    displaygriderror.ToString();
                    MessageBox.Show("Nemate šta da obrišete !", "Obavešenje 19", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    barkodTextBox.Focus();
                }
            }
        }

        private void Spisak_Closed(object sender, System.EventArgs e)
        {
            // The connection belongs to the form-level dps instance; it is closed when the form
            // closes.
            dps.db.conn.Close();
        }

        private void buttonZatvori_Click(object sender, System.EventArgs e)
        {
            // Closing raises Closed, which runs Spisak_Closed and closes the connection.
            Close();
        }

        private void dataGrid1_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // Shows the line's code, name and quantity. A failure is written to the log
                // through fn.upisiLog instead of being shown.
                int selected = dataGrid1.CurrentCell.RowNumber;
                string sifraRobe = dataGrid1[selected, 0].ToString();
                string nazivRobe = dataGrid1[selected, 1].ToString();
                string jedinicaMere = dataGrid1[selected, 2].ToString();
                string kolicinaRobe = dataGrid1[selected, 3].ToString();
                string serverRobe = dataGrid1[selected, 4].ToString();
                MessageBox.Show("Sifra: " + sifraRobe + ", Naziv: " + nazivRobe + ", Kol: " + kolicinaRobe);
            }
            catch (Exception dakle)
            {
                // Reading a row from an empty grid lands here, so a double click on an empty list
                // produces only a log entry.
                fn.upisiLog("Neuspelo pokazivanje prozora sa artiklom u listi za popis: ", dakle.ToString());
            }
        }

        private void buttonESC_Click(object sender, System.EventArgs e)
        {
            // Does the same reset as ESC in the quantity box: it drops the pending line and
            // returns to code entry.
            barkodTextBox.Text = "";
            nazivArtLabel.Text = "";
            kolicinaTextBox.Text = "";
            kolicinaTextBox.Enabled = false;
            barkodTextBox.Enabled = true;
            barkodTextBox.Focus();
        }

        /// <summary>
        /// Runs from the constructor, before the header fields are filled in, so at that point the
        /// list is fetched with empty supplier and invoice values.
        /// </summary>
        private void ucitajListu()
        {
            // This local variable hides the form-level dps, so the list is read through a new
            // instance.
            Tortara.Command.Spiskovi2 dps = new Tortara.Command.Spiskovi2();
            // The supplier and invoice texts are trimmed and passed as filters, so opening the
            // entry tab shows only the lines for the current header.
            tableUGridu = dps.listaDataGrid(textBoxDobavljac.Text.Trim(), textBoxBrojFakture.Text.Trim());
            dataGrid1.DataSource = tableUGridu;
            // Columns are renamed by position. The result must have at least seven columns in this
            // order, or the indexer throws here.
            tableUGridu.Columns[0].ColumnName = "Šifra";
            tableUGridu.Columns[1].ColumnName = "Naziv";
            tableUGridu.Columns[2].ColumnName = "JM";
            tableUGridu.Columns[3].ColumnName = "Kol";
            tableUGridu.Columns[4].ColumnName = "Dob";       //dobavljac
            tableUGridu.Columns[5].ColumnName = "Mpo";       //magacin
            tableUGridu.Columns[6].ColumnName = "BrRac";     //broj racuna
            // TableName must equal the style's MappingName before the style is added, so that the
            // grid builds column styles for this table and the lookups by column name below find
            // them.
            tableUGridu.TableName = "Roba";
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            tableStyle.MappingName = "Roba";
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(tableStyle);
            // The visible widths add up to 80 + 175 + 45 + 50 = 350 pixels against a grid 215
            // wide, so the grid scrolls sideways.
            dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 80;
            dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 175;
            dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 45;
            dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 50;
            // Width 0 hides the supplier, shop and invoice columns while keeping them in the table
            // for reading back.
            dataGrid1.TableStyles["Roba"].GridColumnStyles["Dob"].Width = 0;
            dataGrid1.TableStyles["Roba"].GridColumnStyles["Mpo"].Width = 0;
            dataGrid1.TableStyles["Roba"].GridColumnStyles["BrRac"].Width = 0;
            // The counter is reset from the loaded rows and is then kept in step by hand on each
            // save and delete.
            brStavki = tableUGridu.Rows.Count;
            labelStavki.Text = brStavki.ToString();
        }

        private void buttonNastaviUnos_Click(object sender, EventArgs e)
        {
            // Changing the index raises SelectedIndexChanged, where the header check decides
            // whether the switch is allowed.
            tabControl1.SelectedIndex = 1;
        }

        private void imagePretraga_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The entry tab cannot be opened while supplier or invoice number is blank; the check runs
        /// on every tab change, including the button above.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: supplier "123" with a blank invoice on tab 1. The handler sets index 0,
            // which raises this event again. That nested run takes the else branch, updates the
            // label and sets focus, and then the message is shown.
            if((textBoxDobavljac.Text.Trim().Length == 0 || textBoxBrojFakture.Text.Trim().Length == 0) && tabControl1.SelectedIndex == 1)
            {
                tabControl1.SelectedIndex = 0;
                MessageBox.Show("Dobavljac i broj fakture su obavezni");
            }
            else
            {
                // Shows the header on the entry tab as a reminder of which invoice the lines
                // belong to.
                labelDobavljac.Text = textBoxDobavljac.Text + " " + labelDobavljacNaziv.Text.Trim();
                // Reloading on each entry to tab 1 makes the grid and the counter follow the
                // header now typed. Returning to tab 0 leaves the list as it was.
                if (tabControl1.SelectedIndex == 1)
                {
                    ucitajListu();
                }
                // Runs on both tabs. On tab 0 the code box is on a hidden page.
                barkodTextBox.Focus();
            }
        }

        /// <summary>
        /// The soft keyboard is shown only for the header fields; the entry tab relies on the
        /// scanner and hardware keys.
        /// </summary>
        private void textBoxDobavljac_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        private void textBoxBrojFakture_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        private void textBoxDobavljac_LostFocus(object sender, EventArgs e)
        {
            // The keyboard is disabled again when focus leaves the header field, so moving to
            // another control hides it.
            inputPanel1.Enabled = false;
        }

        private void textBoxBrojFakture_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }
    }
}
