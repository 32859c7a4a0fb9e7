/*
 * Builds a retail requisition on a handheld form with four tabs: header, entry, closing and
 * review. The constructor and Load read the items and supplier already stored for the requisition
 * in progress. The items sit in tableUGridu, which dataGrid1 shows. On the entry tab a barcode
 * lookup fills dt and a detached row dr, then Enter in the quantity box inserts dr and writes it
 * through upisiStavku, so the two keypress handlers must run in that order. The closing tab
 * rebuilds the totals from tableUGridu before the requisition is closed or cancelled. The review
 * tab lists all requisitions so one can be marked for resending or deleted.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using OpenNETCF.Net.NetworkInformation;
using Tortara.Command;
using Tortara.Code;


namespace Tortara.View
{
    /// <summary>
    /// TrebovanjeMP
    /// </summary>
    public class TrebovanjeMP : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonIzborDob;
        private System.Windows.Forms.Label labelNazivDob;
        private System.Windows.Forms.Label labelMPObj;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Its text doubles as state: "/" means no supplier is chosen.
        /// tabControl1_SelectedIndexChanged opens the supplier's article picker only when the label
        /// holds something else.
        /// </summary>
        private System.Windows.Forms.Label labelDob;
        private System.Windows.Forms.DataGrid dataGrid1;

        private string lice = null, operater = null;
        private double dob = 0;

        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGrid dataGrid2;
        private System.Collections.ArrayList valutaRabat;
        /// <summary>
        /// dt holds the result of the last barcode lookup, and dr is the row built from it. dr
        /// stays detached from tableUGridu until its quantity is confirmed. Both are read again by
        /// textBoxKolicina_KeyPress and upisiStavku.
        /// </summary>
        private System.Data.DataRow dr;
        private System.Data.DataTable dt;

        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.TextBox textBoxKolicina;
        private System.Windows.Forms.Label labelNaziv;

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxBarkod;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonZatvoriTrebovanje;

        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// filijala and lice come from the constructor. They are passed unchanged to the pickers,
        /// the open-requisition check and every item write.
        /// </summary>
        private string filijala = "";
        private string telefon = "";
        private string deviceScreen = string.Empty;
        private double saldo = 0;
        private string kup = string.Empty;
        private string prljav = string.Empty;

        /// <summary>
        /// sifD and nazD hold the supplier's code and name. They are joined as code/name for
        /// RobaSelektorMP, and sifD decides which barcode lookup runs.
        /// </summary>
        public string sifD = string.Empty;
        public string nazD = string.Empty;
        public string pibD = string.Empty;

        private System.Windows.Forms.Button buttonPonisti;
        private string Message = string.Empty;

        /// <summary>
        /// Holds the items of the requisition in progress and is the entry grid's data source.
        /// Columns 0-4 carry code, name, quantity, price and tax group. Column 6, when it parses,
        /// is read as a discount percent by sumirajTotale.
        /// </summary>
        public System.Data.DataTable tableUGridu;

        private int unos = 0;
        /// <summary>
        /// Set only when an empty Enter opens the all-articles picker. Its selectedSifra list is
        /// the queue that provrtiSifre drains one code at a time.
        /// </summary>
        private RobaSelektor robaSelektor;
        private Tortara.Command.Komitenti km;
        /// <summary>
        /// True from the moment that picker returns codes until provrtiSifre finds its queue empty.
        /// While it is true, each save or reset loads the next queued code.
        /// </summary>
        bool multiselekt = false;
        bool zapoceto = false;
        private int brStavki = 0;
        private int rb = 0;
        private string rabat = "";
        private string valuta = "";
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelTotalPdv;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelUkupno;
        private System.Windows.Forms.Label label10;
        private string transPak = string.Empty;
        private string komPak = string.Empty;
        private string kolicina = string.Empty;
        /// <summary>
        /// suma, sumaPdv and the per-rate bases, taxes and discounts are all zeroed and rebuilt by
        /// sumirajTotale. stopa keeps the rate of the last row summed.
        /// </summary>
        public double suma = 0;
        public double sumaPdv = 0;
        public double stopa = 0;
        public double pdv20 = 0;
        public double pdv10 = 0;
        public double osn20 = 0;
        public double osn10 = 0;
        public double rab20 = 0;
        public double rab10 = 0;
        private System.Windows.Forms.Label labelVPZaliha;
        /// <summary>
        /// These helpers live as long as the form. mpt serves the load check and upisiStavku, while
        /// most other handlers create their own MPTrebovanje for each call.
        /// </summary>
        private Command.Artikli nadjiArt = new Artikli();
        private Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();
        private Tortara.TortaraReference.TortaraService tortaraService = new Tortara.TortaraReference.TortaraService();
        private Command.MPTrebovanje mpt = new MPTrebovanje();

        /// <summary>
        /// Filled once in the constructor from MPObjekti.sifraMP and shown in labelMPObj.
        /// </summary>
        private string sifraMPOB = "";
        private System.Windows.Forms.Button buttonESC;
        private System.Windows.Forms.Button buttonDemarkiraj;
        private System.Windows.Forms.Button buttonObrisi;

        /// <summary>
        /// Konstruktor za Trebovanja od dobavljaca
        /// </summary>
        /// <param name="lice_">lice</param>
        /// <param name="fil_">filijala</param>
        /// <param name="deviceScreen_">rezolucija ekrana uredjaja</param>
        public TrebovanjeMP(string lice_, string fil_, string deviceScreen_)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // These three values must be stored before the grid setup below, because the width
            // choice reads deviceScreen.
            filijala = fil_;
            lice = lice_;
            deviceScreen = deviceScreen_;



            //dataGrid setting

            System.Drawing.Font dataGridFont = new Font("Tahoma", 7, FontStyle.Regular);
            // A 7-point font and a small preferred row height keep more item rows visible in the
            // narrow grid.
            this.dataGrid1.Font = dataGridFont;
            this.dataGrid1.PreferredRowHeight = 4;
            // getMPTrebovanje also sets tableUGridu, so the grid and every later total work on the
            // same DataTable.
            this.dataGrid1.DataSource = getMPTrebovanje();
            // The style's MappingName must equal the TableName "Roba" set in getMPTrebovanje, or
            // the style is not applied to the bound table and the width settings below cannot find
            // its columns by name.
            DataGridTableStyle dataGridTableStyle1 = new DataGridTableStyle();
            dataGridTableStyle1.MappingName = "Roba";
            this.dataGrid1.TableStyles.Clear();
            this.dataGrid1.TableStyles.Add(dataGridTableStyle1);
            // The first three characters of deviceScreen pick the column widths. Any other prefix
            // keeps the default widths, and a string shorter than three characters throws here.
            if (deviceScreen.Substring(0, 3).Equals("480"))
            {
                // With the prefix 480, the visible column widths add up to 70+200+50+70 = 390
                // pixels.
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 70;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 200;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 50;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 70;
                // Width 0 hides the TP column but keeps it in the table, because sumirajTotale
                // reads it to choose the tax rate.
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
            }
            else if (deviceScreen.Substring(0, 3).Equals("320"))
            {
                // With the prefix 320, the visible widths add up to 48+110+30+50 = 238 pixels.
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 48;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 110;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 30;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 50;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
            }
            else if (deviceScreen.Substring(0, 3).Equals("240"))
            {
                // With the prefix 240, the visible widths add up to 35+80+30+40 = 185 pixels.
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 35;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 80;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 30;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 40;
                this.dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
            }

            // The retail outlet code is read once here. It is passed on to the supplier picker and
            // the open-requisition check.
            Tortara.Command.MPObjekti mpOB = new MPObjekti();
            sifraMPOB = mpOB.sifraMP();
            this.labelMPObj.Text = sifraMPOB;

            setView();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out the tab control with pages at indexes 0 to 3 (header, entry, closing, review)
        /// and puts the Close button below it. The barcode box accepts 13 characters and the
        /// quantity box accepts 5. The Select calls and the 9999 limit in the handlers rely on
        /// these lengths. This method also wires every handler in this form, including Load to
        /// TrebovanjeMPCentrala_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelDob = new System.Windows.Forms.Label();
            this.labelMPObj = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelNazivDob = new System.Windows.Forms.Label();
            this.buttonIzborDob = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buttonESC = new System.Windows.Forms.Button();
            this.labelVPZaliha = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxBarkod = new System.Windows.Forms.TextBox();
            this.textBoxKolicina = new System.Windows.Forms.TextBox();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.labelUkupno = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelTotalPdv = new System.Windows.Forms.Label();
            this.buttonPonisti = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.buttonZatvoriTrebovanje = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.buttonObrisi = new System.Windows.Forms.Button();
            this.buttonDemarkiraj = new System.Windows.Forms.Button();
            this.dataGrid2 = new System.Windows.Forms.DataGrid();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(230, 220);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labelDob);
            this.tabPage1.Controls.Add(this.labelMPObj);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.labelNazivDob);
            this.tabPage1.Controls.Add(this.buttonIzborDob);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(230, 197);
            this.tabPage1.Text = "Zaglavlje";
            // 
            // labelDob
            // 
            this.labelDob.Location = new System.Drawing.Point(103, 62);
            this.labelDob.Name = "labelDob";
            this.labelDob.Size = new System.Drawing.Size(57, 20);
            this.labelDob.Text = "/";
            // 
            // labelMPObj
            // 
            this.labelMPObj.Location = new System.Drawing.Point(103, 40);
            this.labelMPObj.Name = "labelMPObj";
            this.labelMPObj.Size = new System.Drawing.Size(57, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "MP Objekat:";
            // 
            // labelNazivDob
            // 
            this.labelNazivDob.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelNazivDob.ForeColor = System.Drawing.Color.Red;
            this.labelNazivDob.Location = new System.Drawing.Point(3, 94);
            this.labelNazivDob.Name = "labelNazivDob";
            this.labelNazivDob.Size = new System.Drawing.Size(220, 69);
            this.labelNazivDob.Text = "Trebovanje iz centralnog magacina";
            // 
            // buttonIzborDob
            // 
            this.buttonIzborDob.Location = new System.Drawing.Point(162, 63);
            this.buttonIzborDob.Name = "buttonIzborDob";
            this.buttonIzborDob.Size = new System.Drawing.Size(61, 20);
            this.buttonIzborDob.TabIndex = 5;
            this.buttonIzborDob.Text = "Izbor";
            this.buttonIzborDob.Click += new System.EventHandler(this.buttonIzborDob_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "Šifra dobavljača:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 20);
            this.label1.Text = "Izrada MP trebovanja";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonESC);
            this.tabPage2.Controls.Add(this.labelVPZaliha);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.textBoxBarkod);
            this.tabPage2.Controls.Add(this.textBoxKolicina);
            this.tabPage2.Controls.Add(this.labelNaziv);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.dataGrid1);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(230, 197);
            this.tabPage2.Text = "Unos";
            // 
            // buttonESC
            // 
            this.buttonESC.BackColor = System.Drawing.Color.Red;
            this.buttonESC.Location = new System.Drawing.Point(195, 3);
            this.buttonESC.Name = "buttonESC";
            this.buttonESC.Size = new System.Drawing.Size(24, 18);
            this.buttonESC.TabIndex = 17;
            this.buttonESC.Text = "X";
            this.buttonESC.Click += new System.EventHandler(this.buttonESC_Click);
            // 
            // labelVPZaliha
            // 
            this.labelVPZaliha.Location = new System.Drawing.Point(122, 67);
            this.labelVPZaliha.Name = "labelVPZaliha";
            this.labelVPZaliha.Size = new System.Drawing.Size(100, 20);
            this.labelVPZaliha.Text = "VP zaliha:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 20);
            this.label7.Text = "Količina:";
            // 
            // textBoxBarkod
            // 
            this.textBoxBarkod.Location = new System.Drawing.Point(91, 2);
            this.textBoxBarkod.MaxLength = 13;
            this.textBoxBarkod.Name = "textBoxBarkod";
            this.textBoxBarkod.Size = new System.Drawing.Size(100, 21);
            this.textBoxBarkod.TabIndex = 13;
            this.textBoxBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBarkod_KeyPress);
            // 
            // textBoxKolicina
            // 
            this.textBoxKolicina.Location = new System.Drawing.Point(60, 66);
            this.textBoxKolicina.MaxLength = 5;
            this.textBoxKolicina.Name = "textBoxKolicina";
            this.textBoxKolicina.Size = new System.Drawing.Size(60, 21);
            this.textBoxKolicina.TabIndex = 8;
            this.textBoxKolicina.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKolicina_KeyPress);
            // 
            // labelNaziv
            // 
            this.labelNaziv.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelNaziv.Location = new System.Drawing.Point(42, 25);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(181, 39);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 20);
            this.label5.Text = "Naziv:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 20);
            this.label4.Text = "Šifra / Barkod:";
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Location = new System.Drawing.Point(3, 91);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(225, 103);
            this.dataGrid1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.labelUkupno);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.labelTotalPdv);
            this.tabPage3.Controls.Add(this.buttonPonisti);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.labelTotal);
            this.tabPage3.Controls.Add(this.buttonZatvoriTrebovanje);
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(222, 194);
            this.tabPage3.Text = "Zatvaranje";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(7, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 20);
            this.label11.Text = "Ukupno:";
            // 
            // labelUkupno
            // 
            this.labelUkupno.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelUkupno.Location = new System.Drawing.Point(81, 60);
            this.labelUkupno.Name = "labelUkupno";
            this.labelUkupno.Size = new System.Drawing.Size(124, 20);
            this.labelUkupno.Text = "label6";
            this.labelUkupno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(7, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(216, 10);
            this.label10.Text = "-----------------------------------------------";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(7, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 20);
            this.label9.Text = "PDV:";
            // 
            // labelTotalPdv
            // 
            this.labelTotalPdv.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelTotalPdv.Location = new System.Drawing.Point(81, 29);
            this.labelTotalPdv.Name = "labelTotalPdv";
            this.labelTotalPdv.Size = new System.Drawing.Size(124, 20);
            this.labelTotalPdv.Text = "label6";
            this.labelTotalPdv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonPonisti
            // 
            this.buttonPonisti.ForeColor = System.Drawing.Color.Red;
            this.buttonPonisti.Location = new System.Drawing.Point(46, 152);
            this.buttonPonisti.Name = "buttonPonisti";
            this.buttonPonisti.Size = new System.Drawing.Size(142, 30);
            this.buttonPonisti.TabIndex = 6;
            this.buttonPonisti.Text = "Poništi trebovanje";
            this.buttonPonisti.Click += new System.EventHandler(this.buttonPonisti_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(7, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 20);
            this.label6.Text = "Osnovica:";
            // 
            // labelTotal
            // 
            this.labelTotal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelTotal.Location = new System.Drawing.Point(81, 9);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(124, 20);
            this.labelTotal.Text = "label6";
            this.labelTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonZatvoriTrebovanje
            // 
            this.buttonZatvoriTrebovanje.Location = new System.Drawing.Point(46, 110);
            this.buttonZatvoriTrebovanje.Name = "buttonZatvoriTrebovanje";
            this.buttonZatvoriTrebovanje.Size = new System.Drawing.Size(142, 30);
            this.buttonZatvoriTrebovanje.TabIndex = 3;
            this.buttonZatvoriTrebovanje.Text = "Zatvori trebovanje";
            this.buttonZatvoriTrebovanje.Click += new System.EventHandler(this.buttonZatvoriTrebovanje_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.buttonObrisi);
            this.tabPage4.Controls.Add(this.buttonDemarkiraj);
            this.tabPage4.Controls.Add(this.dataGrid2);
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Location = new System.Drawing.Point(0, 0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(222, 194);
            this.tabPage4.Text = "Pregled";
            // 
            // buttonObrisi
            // 
            this.buttonObrisi.Location = new System.Drawing.Point(123, 172);
            this.buttonObrisi.Name = "buttonObrisi";
            this.buttonObrisi.Size = new System.Drawing.Size(97, 20);
            this.buttonObrisi.TabIndex = 4;
            this.buttonObrisi.Text = "Obriši";
            this.buttonObrisi.Click += new System.EventHandler(this.buttonObrisi_Click);
            // 
            // buttonDemarkiraj
            // 
            this.buttonDemarkiraj.Location = new System.Drawing.Point(4, 172);
            this.buttonDemarkiraj.Name = "buttonDemarkiraj";
            this.buttonDemarkiraj.Size = new System.Drawing.Size(113, 20);
            this.buttonDemarkiraj.TabIndex = 2;
            this.buttonDemarkiraj.Text = "Označi za slanje";
            this.buttonDemarkiraj.Click += new System.EventHandler(this.buttonDemarkiraj_Click);
            // 
            // dataGrid2
            // 
            this.dataGrid2.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid2.Location = new System.Drawing.Point(4, 27);
            this.dataGrid2.Name = "dataGrid2";
            this.dataGrid2.Size = new System.Drawing.Size(216, 139);
            this.dataGrid2.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(220, 20);
            this.label8.Text = "Pregled MP trebovanja";
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(156, 223);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(72, 20);
            this.buttonZatvori.TabIndex = 1;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // TrebovanjeMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.tabControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TrebovanjeMP";
            this.Text = "TrebovanjeMPCentrala";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TrebovanjeMPCentrala_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Only closes the form. Unlike the close and cancel buttons on the closing tab, it calls
        /// no requisition method.
        /// </summary>
        private void buttonZatvori_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void buttonIzborDob_Click(object sender, System.EventArgs e)
        {
            View.KupacSelektor kupSelektor = new Tortara.View.KupacSelektor(filijala, operater, lice, deviceScreen, "Dobavljac", sifraMPOB);
            // The picker is modal, so everything below runs after it is dismissed, whether or not
            // a supplier was chosen.
            kupSelektor.ShowDialog();
            //pocetno stanje gridova
            this.dataGrid1.DataSource = getMPTrebovanje();

            // The picker's code is kept only if the header read below fails. On success, sifD is
            // replaced from the stored requisition.
            sifD = kupSelektor.GetKomitSifra();
            MPTrebovanje mpTreb = new Tortara.Command.MPTrebovanje();
            try
            {
                // The header is read back from the stored requisition rather than from the picker.
                // Index 0 is the supplier code and indexes 1 and 2 make up the shown name.
                System.Collections.ArrayList tableDob = mpTreb.trebovanjeOdDobavljaca();
                this.labelDob.Text = tableDob[0].ToString();
                this.labelNazivDob.Text = tableDob[1].ToString() + " * " + tableDob[2].ToString();
                nazD = tableDob[1].ToString();
                sifD = tableDob[0].ToString();
            }
            catch (Exception ex)
            {
                // A failed header read is only logged, so the labels keep their previous values.
                fn.upisiLog("MPTrebovanje dobavljac selektor", ex.ToString());
            }
        }

        /// <summary>
        /// Tab index 1 is entry, 2 is closing and 3 is review. The work for a tab happens each time
        /// that tab is selected, not only the first time.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex.Equals(1))
            {
                if (!this.labelDob.Text.Equals("/"))
                {
                    // Each time the entry tab opens with a supplier chosen, that supplier's
                    // article picker opens first. The label text "/" means no supplier is chosen.
                    Form robaSelektor = new Tortara.View.RobaSelektorMP(this, deviceScreen, filijala, lice, sifD + "/" + nazD);
                    robaSelektor.ShowDialog();
                }
                
                // Focus goes to the barcode box after the picker closes, or at once when no
                // supplier is set, so a scan can follow.
                this.textBoxBarkod.Focus();
            }
            else if (tabControl1.SelectedIndex.Equals(2))
            {
                // Opening the closing tab rebuilds the three total labels from the grid rows as
                // they are at that moment.
                sumirajTotale();
            }
            else if (tabControl1.SelectedIndex.Equals(3))
            {
                // The review list is read again from the store each time this tab opens, and it
                // replaces the previous data source.
                MPTrebovanje mpTreb = new MPTrebovanje();
                DataTable dt = new DataTable();
                dt = mpTreb.svaTrebovanja();
                string datum = "";
                // Column 2 is rewritten in place, so each date becomes short day.month text before
                // the grid sees it. A value too short for these substrings throws out of the
                // handler, because nothing here catches it.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Dates are cut to day.month for the narrow grid. A value shaped
                    // "yyyy-MM-dd..." takes characters 8-9 and 5-6. Any other value takes
                    // characters 3-4, then 0-1, so "MM/dd/yyyy" also becomes "dd.MM".
                    if (dt.Rows[i][2].ToString().Contains("-"))
                    {
                        datum = dt.Rows[i][2].ToString();
                        dt.Rows[i][2] = datum.Substring(8, 2) + "." + datum.Substring(5, 2);
                    }
                    else
                    {
                        datum = dt.Rows[i][2].ToString();
                        dt.Rows[i][2] = datum.Substring(3, 2) + "." + datum.Substring(0, 2);
                    }
                }

                // These names must match the GridColumnStyles keys used below. Renaming either
                // side breaks the width lookup.
                dt.Columns[0].ColumnName = "Br.Treb.";
                dt.Columns[1].ColumnName = "Dob";
                dt.Columns[2].ColumnName = "Datum";
                dt.Columns[3].ColumnName = "Iznos";
                dt.Columns[4].ColumnName = "Posl.";
                dt.TableName = "Trebovanja";

                // The review grid uses a 5-point bold font, smaller than the entry grid's 7
                // points, so that five columns fit.
                System.Drawing.Font dataGridFont = new Font("Tahoma", 5, FontStyle.Bold);
                this.dataGrid2.Font = dataGridFont;
                this.dataGrid2.PreferredRowHeight = 4;

                // The table is bound before the style is added, the same order the constructor
                // uses for the entry grid. MappingName must match the "Trebovanja" table name set
                // above.
                this.dataGrid2.DataSource = dt;
                DataGridTableStyle myGridTableStyle = new DataGridTableStyle();
                myGridTableStyle.MappingName = "Trebovanja";
                this.dataGrid2.TableStyles.Clear();
                this.dataGrid2.TableStyles.Add(myGridTableStyle);

                // Unlike the entry grid, any screen that is neither 320 nor 240 gets the widest
                // layout.
                if (!deviceScreen.Substring(0, 3).Equals("320") && !deviceScreen.Substring(0, 3).Equals("240"))
                {
                    // The widest layout adds up to 60+105+65+70+30 = 330 pixels.
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Br.Treb."].Width = 60;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Dob"].Width = 105;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Datum"].Width = 65;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Iznos"].Width = 70;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Posl."].Width = 30;
                }
                else if (deviceScreen.Substring(0, 3).Equals("320"))
                {
                    // With the prefix 320 the widths add up to 50+95+45+55+30 = 275 pixels.
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Br.Treb."].Width = 50;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Dob"].Width = 95;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Datum"].Width = 45;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Iznos"].Width = 55;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Posl."].Width = 30;
                }
                else if (deviceScreen.Substring(0, 3).Equals("240"))
                {
                    // With the prefix 240 the widths add up to 30+65+40+40+30 = 205 pixels.
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Br.Treb."].Width = 30;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Dob"].Width = 65;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Datum"].Width = 40;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Iznos"].Width = 40;
                    this.dataGrid2.TableStyles["Trebovanja"].GridColumnStyles["Posl."].Width = 30;
                }
            }
        }

        /// <summary>
        /// This rebuilds all totals from the grid rows each time it runs, so it must run after
        /// every change to tableUGridu before the totals are trusted.
        /// </summary>
        private void sumirajTotale()
        {
            // Every accumulator starts from zero, so repeated calls give the same totals for the
            // same rows.
            pdv20 = 0;
            osn20 = 0;
            pdv10 = 0;
            osn10 = 0;
            suma = 0;
            sumaPdv = 0;
            rab20 = 0;
            rab10 = 0;

            // Only rows already in tableUGridu count. An article still waiting for its quantity is
            // a detached row and is left out.
            for (int i = 0; i < tableUGridu.Rows.Count; i++)
            {
                // Tax group "67" is taxed at 20%. Every other value, including empty, falls to
                // 10%.
                if (tableUGridu.Rows[i][4].ToString() == "67")
                {
                    stopa = 1.20;
                    // Quantity (column 2) times price (column 3) is added to the 20% base. A row
                    // whose quantity or price does not parse throws, and nothing here catches it.
                    osn20 = osn20 + (double.Parse(tableUGridu.Rows[i][2].ToString()) * double.Parse(tableUGridu.Rows[i][3].ToString()));
                    try
                    {
                        // Column 6 holds a discount percent. If it is missing or cannot be parsed,
                        // the row adds no discount but still counts in the base.
                        rab20 = rab20 + (double.Parse(tableUGridu.Rows[i][2].ToString()) * (double.Parse(tableUGridu.Rows[i][3].ToString()) * (double.Parse(tableUGridu.Rows[i][6].ToString()) / 100)));
                    }
                    catch (Exception e)
                    {
                    }
                    // The tax is recomputed from the running base minus the running discount. For
                    // example, quantity 2 at price 100 with 10% discount gives base 200, discount
                    // 20, and tax (200-20)*0.20 = 36.
                    pdv20 = (osn20 - rab20) * 0.20;
                }

                else
                {
                    stopa = 1.10;
                    pdv10 = pdv10 + (double.Parse(tableUGridu.Rows[i][2].ToString()) * double.Parse(tableUGridu.Rows[i][3].ToString()) * 0.1);
                    // The 10% base is built the same way as the 20% base, from quantity times
                    // price.
                    osn10 = osn10 + (double.Parse(tableUGridu.Rows[i][2].ToString()) * double.Parse(tableUGridu.Rows[i][3].ToString()));
                    try
                    {
                        // This uses the same discount formula as the 20% branch: quantity times
                        // price times column 6 over 100. The discount is skipped when column 6
                        // fails to parse.
                        rab10 = rab10 + (double.Parse(tableUGridu.Rows[i][2].ToString()) * (double.Parse(tableUGridu.Rows[i][3].ToString()) * (double.Parse(tableUGridu.Rows[i][6].ToString()) / 100)));
                    }
                    catch (Exception e)
                    {
                    }
                    // The assignment replaces pdv10 with the value from the running totals, so the
                    // increment two lines above does not reach the result.
                    pdv10 = (osn10 - rab10) * 0.1;
                }
            }
            // suma is the base less discount, the base the tax is computed on. It is also the
            // amount passed to zatvoriTrebovanje.
            this.suma = osn20 - rab20 + osn10 - rab10;
            // sumaPdv is the sum of the two per-rate taxes. For example, a 20% tax of 36 and a 10%
            // tax of 9 give 45.
            this.sumaPdv = pdv20 + pdv10;
            // The N format uses the current culture's group and decimal separators and shows two
            // decimals.
            this.labelTotal.Text = String.Format("{0:N}", suma) + " dinara";
            this.labelTotalPdv.Text = String.Format("{0:N}", sumaPdv) + " dinara";
            // The gross total is the base plus tax. For example, base 200 and tax 36 show 236,00
            // dinara.
            this.labelUkupno.Text = String.Format("{0:N}", (suma + sumaPdv)) + " dinara";


        }

        /// <summary>
        /// Runs once, after the constructor, when the form is first shown. It checks for an open
        /// requisition and fills the supplier header again from storage.
        /// </summary>
        private void TrebovanjeMPCentrala_Load(object sender, System.EventArgs e)
        {
            // This checks whether the outlet already has a requisition in progress, keyed by
            // filijala, lice and sifraMPOB.
            zapoceto = mpt.postojiZapocetoMPTrebovanje(filijala, lice, "", sifraMPOB);

            System.Collections.ArrayList tableDob = new System.Collections.ArrayList();
            // These reads have no try block, unlike buttonIzborDob, so a list with fewer than
            // three entries throws out of Load.
            tableDob = mpt.trebovanjeOdDobavljaca();
            // On load, the supplier comes from the stored requisition. sifD equal to "/" then
            // sends barcode lookups to all articles instead of one supplier's.
            sifD = tableDob[0].ToString();
            nazD = tableDob[1].ToString();
            // Here the name parts are trimmed and joined by a space. buttonIzborDob joins the same
            // parts untrimmed, with " * " between them.
            this.labelDob.Text = tableDob[0].ToString();
            this.labelNazivDob.Text = tableDob[1].ToString().Trim() + " " + tableDob[2].ToString().Trim();


        }

        /// <summary>
        /// This takes the next code queued by the multi-select picker and puts it into the barcode
        /// box without confirming it. When the queue is empty, it ends multi-select mode.
        /// </summary>
        private void provrtiSifre()
        {
            // Called only while multiselekt is true or straight after the picker returns codes.
            // robaSelektor is assigned before either can happen, so the field is set here.
            if (robaSelektor.selectedSifra.Count > 0)
            {
                // For a queue of two codes, the first call shows the first code and leaves one.
                // The second call shows that one and leaves none, and the third clears
                // multiselekt. The user still presses Enter to look up each code.
                textBoxBarkod.Text = robaSelektor.selectedSifra[0].ToString();
                robaSelektor.selectedSifra.RemoveAt(0);
                // TrimToSize only shrinks the list's capacity. The count already dropped with
                // RemoveAt.
                robaSelektor.selectedSifra.TrimToSize();
            }
            else
            {
                multiselekt = false;
            }
        }

        /// <summary>
        /// Only columns 0-4 are renamed. The grid's table style and the column styles in the
        /// constructor depend on the names "Roba", "Šifra", "Naziv", "Kol", "Cena" and "TP".
        /// </summary>
        private System.Data.DataTable getMPTrebovanje()
        {
            Command.MPTrebovanje mpTreb = new MPTrebovanje();

            // Each call reads the stored items again and replaces tableUGridu, so the grid then
            // shows exactly the stored rows.
            this.tableUGridu = (mpTreb.stavkeZapocetkogTrebovanja("1"));

            // If the table has fewer than five columns, the renaming stops at the first missing
            // one and the message is shown. The table is still returned, with the names set so
            // far.
            try
            {
                tableUGridu.Columns[0].ColumnName = "Šifra";
                tableUGridu.Columns[1].ColumnName = "Naziv";
                tableUGridu.Columns[2].ColumnName = "Kol";
                tableUGridu.Columns[3].ColumnName = "Cena";
                tableUGridu.Columns[4].ColumnName = "TP";
                tableUGridu.TableName = "Roba";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Postavka naziva kolona: \n" + ex.ToString(), "Obaveštenje 86", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
            return tableUGridu;
        }

        private void setView()
        {
        }

        private void textBoxBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // handled marks any key that is not a digit. Digits pass through untouched to the text
            // box.
            bool handled = false;
            // Backspace is let through so the user can edit the code.
            if (e.KeyChar == 8) //Backspace
                return;
            // Any non-digit key is routed below: Esc (27) resets, Enter (13) looks up the code,
            // and every other key is swallowed.
            if (e.KeyChar < '0' | e.KeyChar > '9')
                handled = true;


            if (handled)
            {
                if (e.KeyChar == (char)27)
                {
                    resetujUnos();
                }

                else if (e.KeyChar != (char)13)
                {
                    e.Handled = true;
                }
                else
                {
                    // The text is trimmed, so a box holding only spaces counts as empty and opens
                    // a picker.
                    string bar = this.textBoxBarkod.Text.ToString().Trim();
                    // An empty Enter opens an article picker instead of a lookup. With no supplier
                    // the picker can queue several codes.
                    if (bar.Length > 0)
                    {
                        try
                        {
                            // dt is set to an empty table before the lookup. If the lookup throws,
                            // the catch below sees zero rows and logs no row details.
                            dt = new DataTable();

                            // sifD "/" means no supplier is chosen, so the code is searched across
                            // all articles. Otherwise only that supplier's articles match.
                            if (sifD.Equals("/"))
                                dt = nadjiArt.nadjiPoBarkodu(bar);
                            else
                                dt = nadjiArt.nadjiPoBarkoduDobavljacu(bar, sifD);

                            // A code with no match is left selected, up to all 13 possible
                            // characters, so the next scan replaces it.
                            if (dt.Rows.Count < 1)
                            {
                                this.textBoxBarkod.Focus();
                                textBoxBarkod.Select(0, 13);
                            }
                            else
                            {

                                bool imaIsti = false;
                                int istiRed = 0;

                                // This scans every row, and the last match wins. An article
                                // already on the requisition is not added twice. Scanning it again
                                // takes it off and puts its code back for re-entry.
                                for (int i = 0; i < tableUGridu.Rows.Count; i++)
                                {
                                    // The match compares the lookup's code in column 0 with the
                                    // grid's code in column 0, as text.
                                    if (dt.Rows[0][0].ToString() == tableUGridu.Rows[i][0].ToString())
                                    {
                                        imaIsti = true;
                                        istiRed = i;
                                    }
                                }
                                if (!imaIsti)
                                {
                                    // NewRow gives a row shaped like tableUGridu that is not yet
                                    // in it.
                                    dr = tableUGridu.NewRow();
                                    dr[0] = dt.Rows[0][0].ToString();
                                    dr[1] = dt.Rows[0][1].ToString();
                                    // The quantity stays 0 until it is confirmed in the quantity
                                    // box. The row is not in the table before then.
                                    dr[2] = 0;
                                    // The price that is shown and later written is the lookup's
                                    // column 3, kept as text.
                                    dr[3] = dt.Rows[0][3].ToString();

                                    // These three values only feed the label text below.
                                    transPak = dt.Rows[0][6].ToString();
                                    komPak = dt.Rows[0][11].ToString();
                                    kolicina = dt.Rows[0][7].ToString();

                                    string naziv = "";
                                    // The label has the shape name/unit/price din/TP:x/KP:y/Kol:z.
                                    // For example, name Čaj, unit KOM, price 120, packs 6 and 24
                                    // and amount 1 show Čaj/KOM/120 din/TP:6/KP:24/Kol:1.
                                    naziv = dr[1].ToString().Trim() + "/" + dt.Rows[0][2].ToString() + "/" + dr[3].ToString() + " din/TP:" + transPak + "/KP:" + komPak + "/Kol:" + kolicina;
                                    labelNaziv.Text = naziv.Trim();
                                    //POSTAVI DEFINICIJU VP ZALIHE
                                    string vpZal = "";

                                    // For articles in "KOM", the last four characters of the stock
                                    // are dropped, so "12,0000" shows as "12". Shorter values fall
                                    // to the catch and show unchanged.
                                    if (dt.Rows[0][2].ToString().Equals("KOM"))
                                    {
                                        try
                                        {
                                            vpZal = dt.Rows[0][12].ToString().Substring(0, dt.Rows[0][12].ToString().Length - 4);
                                        }
                                        catch (Exception ex)
                                        {
                                            vpZal = dt.Rows[0][12].ToString();
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // For other units, a whole part of "0" shows as
                                            // "0,000". Otherwise the full value is shown.
                                            vpZal = dt.Rows[0][12].ToString().Substring(0, dt.Rows[0][12].ToString().Length - 4).Equals("0") ? "0,000" : dt.Rows[0][12].ToString();
                                        }
                                        catch (Exception ex)
                                        {
                                            vpZal = dt.Rows[0][12].ToString();
                                        }
                                    }


                                    labelVPZaliha.Text = "VP zaliha:" + vpZal;
                                    // The barcode box stays disabled until the quantity is
                                    // confirmed or Esc is pressed, so dr and dt keep describing
                                    // the article being entered.
                                    this.textBoxBarkod.Enabled = false;
                                    this.textBoxKolicina.Enabled = true;
                                    this.textBoxKolicina.Focus();
                                    // A quantity may already be in the box, for instance one put
                                    // back by obrisiStavkuMPTrebovanja. It is selected, so typing
                                    // replaces it and Enter keeps it.
                                    if (this.textBoxKolicina.Text.Length>0)
                                    {
                                        this.textBoxKolicina.Select(0, 10);
                                    }
                                    
                                }
                                else
                                {
                                    // An article already in the grid is removed instead of added.
                                    // The call passes its code, the grid's quantity and name, the
                                    // row index and the tax group.
                                    obrisiStavkuMPTrebovanja(dt.Rows[0][0].ToString(), tableUGridu.Rows[istiRed][2].ToString(), tableUGridu.Rows[istiRed][1].ToString(), istiRed, tableUGridu.Rows[istiRed][4].ToString());


                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // This log line reads dt again, and adds the row details only when the
                            // lookup returned a row.
                            fn.upisiLog("Neuspelo selektovanje stavke: ", sifD + " / " + (dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() + " / " + dt.Rows[0][8].ToString() + " / " + dt.Rows[0][9].ToString() + " / " + dt.Rows[0][10].ToString() + " / " : "") + ex.ToString());
                            // After logging, the user is told and the entry is reset. In
                            // multi-select mode the reset also moves on to the next queued code.
                            MessageBox.Show("Neuspelo selektovanje stavke. Pokušajte ponovo ", "Obaveštenje 87", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                            resetujUnos();
                        }
                    }
                    else
                    {
                        // An empty Enter with no supplier opens the all-articles picker, which can
                        // return several codes.
                        if (sifD.Equals("/"))
                        {
                            robaSelektor = new RobaSelektor(deviceScreen, "ro_vpkol");
                            robaSelektor.ShowDialog();
                            // Multi-select mode starts only when at least one code came back. An
                            // empty choice leaves the box empty.
                            if (robaSelektor.selectedSifra.Count > 0)
                            {
                                multiselekt = true;
                                this.provrtiSifre();
                            }
                        }
                        else
                        {
                            // With a supplier chosen, RobaSelektorMP gets this form and the
                            // code/name text. No code is queued in this branch.
                            Form robaSelektor = new Tortara.View.RobaSelektorMP(this, deviceScreen, filijala, lice, sifD + "/" + nazD);
                            robaSelektor.ShowDialog();
                        }
                    }
                }
            }
        }

        private void textBoxKolicina_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The quantity box is enabled only after a lookup found a new article, so dt then
            // holds at least one row. dt is null only before the first lookup. Keys other than
            // Enter and Esc are not filtered, because the check runs only on Enter.
            if (e.KeyChar == (char)13 && dt != null)
            {
                // Articles in "KOM" need a whole number. Other units accept any positive number.
                if ((dt.Rows[0][2].ToString().Trim().Equals("KOM") && fn.IsNaturalNumber(this.textBoxKolicina.Text.ToString())) || (!dt.Rows[0][2].ToString().Trim().Equals("KOM") && fn.IsPositiveNumber(this.textBoxKolicina.Text.ToString())))
                {
                    // MaxLength lets five characters through, but only up to four digits are
                    // accepted, so the most is 9999.
                    if (textBoxKolicina.Text.Length > 4)
                    {
                        try
                        {
                            // A failure in pustiError is ignored, so the message below still
                            // appears.
                            fn.pustiError();
                        }
                        catch (Exception ex)
                        {
                        }
                        // The message repeats the rejected text. Nothing else changes, so the
                        // quantity box stays active for a correction.
                        MessageBox.Show("Uneta kol.: " + this.textBoxKolicina.Text.ToString().Trim() + ",\n je prevelika !!! Može najviše 9999", "Obaveštenje 105", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // The quantity is stored as the typed text and is parsed again by
                        // sumirajTotale.
                        dr[2] = this.textBoxKolicina.Text;
                        // Column 5 of the lookup becomes the TP tax group that sumirajTotale
                        // reads.
                        dr[4] = dt.Rows[0][5].ToString();
                        // New items go to the top of the grid. The row is added before the
                        // database write, and upisiStavku takes it out if the write is refused.
                        this.tableUGridu.Rows.InsertAt(dr, 0);

                        //SALJI SQL U BAZU
                        upisiStavku();
                        // The entry returns to its start state: the quantity box is off, the name
                        // and stock labels are cleared, and the barcode box is on and empty.
                        this.textBoxKolicina.Enabled = false;
                        this.textBoxKolicina.Text = "";
                        this.labelNaziv.Text = "";
                        this.labelVPZaliha.Text = "VP zaliha:";
                        this.textBoxBarkod.Enabled = true;
                        this.textBoxBarkod.Text = "";
                        this.textBoxBarkod.Focus();
                        //provera da li ima selektovanih
                        if (multiselekt)
                        {
                            // In multi-select mode, the next queued code is loaded right after the
                            // current one is saved.
                            this.provrtiSifre();
                        }
                    }
                }
                else
                {
                    // An invalid quantity is selected so the next keystrokes replace it.
                    this.textBoxKolicina.Select(0, 10);
                }
            }
            else if (e.KeyChar == (char)27)
            {
                // Esc here does the same reset as Esc in the barcode box.
                resetujUnos();
            }
        }



        /// <summary>
        /// Upisuje odabranu stavku u bazu.
        /// </summary>
        public void upisiStavku()
        {
            // retVal stays empty if the call throws, and the catch handles that case.
            string retVal = "";
            try
            {
                // This uses the dt and dr left by the last barcode lookup. It must run before
                // another lookup replaces them.
                retVal = mpt.dodajTrebovanjeStavku(dt.Rows[0][4].ToString(), dr[0].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), filijala, lice);
                // Any reply other than "1" counts as a refusal, and the reply text is shown to the
                // user.
                if (retVal != "1")
                {
                    // Removing dr undoes the InsertAt done just before the call, so the grid
                    // matches the stored items.
                    tableUGridu.Rows.Remove(dr);
                    MessageBox.Show("Neuspelo dodavanje stavke u bazu:\n" + retVal, "Obaveštenje 89", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspelo dodavanje stavke u bazu: ", ex.ToString());
                MessageBox.Show("Neuspelo dodavanje stavke u bazu: " + ex.ToString(), "Obaveštenje 89", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Turns an existing row back into a pending entry. For example, after a row with quantity
        /// 5 is deleted, the barcode box shows its code and 5 waits in the quantity box. Enter then
        /// looks up the code again, and the quantity is preselected for editing.
        /// </summary>
        private void obrisiStavkuMPTrebovanja(string sifra, string kol, string naziv, int red, string tp)
        {
            Command.MPTrebovanje mpTreb = new Tortara.Command.MPTrebovanje();
            // The item is deleted by code and quantity. The grid row is removed only when the call
            // returns "1".
            string retVal = mpTreb.obrisiStavkuTrebovanja(sifra, kol);
            if (retVal == "1")
            {
                // Delete only marks the row. It is dropped by the AcceptChanges call that follows.
                tableUGridu.Rows[red].Delete();
                // AcceptChanges drops the deleted row, so Rows.Count and the totals stop including
                // it.
                tableUGridu.AcceptChanges();
                textBoxBarkod.Text = sifra;
                textBoxBarkod.Enabled = true;
                // The quantity box stays off until Enter in the barcode box looks up the code
                // again.
                textBoxKolicina.Enabled = false;
                labelNaziv.Text = naziv.Trim();
                // The old quantity is put back so the user can re-enter the item with a corrected
                // amount.
                textBoxKolicina.Text = kol;
                this.textBoxBarkod.Focus();
                textBoxBarkod.Select(0, 13);
            }
            else
            {
                // On failure, the row and the entry boxes are left as they were.
                MessageBox.Show("Neuspelo brisanje stavke trebovanja:\n" + retVal, "Obavešenje 90", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Esc in either box clears the entry and, in multi-select mode, moves on to the next
        /// queued code.
        /// </summary>
        private void resetujUnos()
        {
            // Clears the code, name, stock and quantity, and returns focus to the barcode box. dt
            // and dr keep their last values, but the disabled quantity box cannot use them until
            // the next lookup.
            this.textBoxBarkod.Text = "";
            labelNaziv.Text = "";
            labelVPZaliha.Text = "VP zaliha:";
            this.textBoxKolicina.Text = "";
            this.textBoxKolicina.Enabled = false;
            this.textBoxBarkod.Enabled = true;
            this.textBoxBarkod.Focus();

            //provera da li ima selektovanih
            if (multiselekt)
            {
                this.provrtiSifre();
            }

        }

        private void buttonZatvoriTrebovanje_Click(object sender, System.EventArgs e)
        {
            // An empty requisition cannot be closed.
            if (tableUGridu.Rows.Count > 0)
            {
                Command.MPTrebovanje mpTreb = new Tortara.Command.MPTrebovanje();
                // suma is only refreshed when the closing tab opens, and this button sits on that
                // tab.
                string retVal = mpTreb.zatvoriTrebovanje(this.suma);
                // Only "1" closes the form. Any other reply is shown, and the form stays open on
                // the closing tab.
                if (retVal == "1")
                {
                    MessageBox.Show("Trebovanje uspešno zatvoreno", "Obavešenje 91", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Zatvaranje trebovanja nije uspelo:\n" + retVal, "Obavešenje 92", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Nemate istrebovane stavke.\nVratite se na unos.", "Obavešenje 93", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void buttonPonisti_Click(object sender, System.EventArgs e)
        {
            // OK is the default button. Cancel leaves everything unchanged.
            DialogResult dialogResult = MessageBox.Show("Da li ste sigurni ?", "Brisanje aktvinog trebovanja", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dialogResult == DialogResult.OK)
            {
                MPTrebovanje mpTreb = new Tortara.Command.MPTrebovanje();
                // This removes the whole requisition in progress, not just the rows shown.
                string retVal = mpTreb.obrisiZapocetoTrebovanje();
                // On "1" the form closes. Any other reply only shows a message.
                if (retVal == "1")
                {
                    MessageBox.Show("Trebovanje poništeno", "Obaveštenje 94", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Trebovanje nije poništeno", "Obaveštenje 95", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void buttonESC_Click(object sender, EventArgs e)
        {
            // Does the same steps as resetujUnos from the red X button, including moving on to the
            // next queued code in multi-select mode.
            this.textBoxBarkod.Text = "";
            labelNaziv.Text = "";
            this.textBoxKolicina.Text = "";
            this.textBoxKolicina.Enabled = false;
            this.textBoxBarkod.Enabled = true;
            labelVPZaliha.Text = "VPZaliha:";
            this.textBoxBarkod.Focus();

            //provera da li ima selektovanih
            if (multiselekt)
            {
                this.provrtiSifre();
            }
        }

        private void buttonDemarkiraj_Click(object sender, EventArgs e)
        {
            
            try
            {
                // The time is taken once, before any dialog, and formatted with the pattern below
                // only for the log.
                DateTime teraz = DateTime.Now;
                string form = "dd.MM.yyyy HH:mm:ss";

                // This uses the selected cell of the review grid. If nothing is selected, the
                // exception is caught and swallowed below.
                int rowNumb = this.dataGrid2.CurrentCell.RowNumber;

                // Marking for resend needs two Yes answers. Column 0 is the requisition number and
                // column 1 is the supplier.
                DialogResult dialogResult1 = MessageBox.Show("Oznaci trebovanje za ponovno slanje: " + dataGrid2[rowNumb, 0].ToString() + ", " + dataGrid2[rowNumb, 1].ToString(), "Demarkiranje poslatog trebovanja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult1 == DialogResult.Yes)
                {
                    DialogResult dialogResult = MessageBox.Show("Definitivno sigurni za ponovno slanje: " + dataGrid2[rowNumb, 0].ToString() + ", " + dataGrid2[rowNumb, 1].ToString(), "Potvrda demarkiranja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dialogResult == DialogResult.Yes)
                    {
                        Command.MPTrebovanje mpTreb = new MPTrebovanje();
                        // Only column 0, the requisition number, identifies the requisition to be
                        // marked.
                        string retVal = mpTreb.oznaciZaSlanje(dataGrid2[rowNumb, 0].ToString());

                        // Success and failure are both logged with the same time stamp. Only the
                        // wording differs.
                        if (retVal.Equals("1"))
                        {
                            MessageBox.Show("MP trebovanje: " + dataGrid2[rowNumb, 0].ToString() + ", " + dataGrid2[rowNumb, 1].ToString().Trim() + " je oznaceno za slanje", "Demarkiranje uspešno", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            // The log stores the time taken before the dialogs, not the time of
                            // the call.
                            fn.upisiLog("MP trebovanje: " + dataGrid2[rowNumb, 0].ToString() + ", " + dataGrid2[rowNumb, 1].ToString() + " operater označio za ponovno slanje, datum i vreme: ", teraz.ToString(form));
                        }
                        else
                        {
                            MessageBox.Show("MP trebovanje: " + dataGrid2[rowNumb, 0].ToString() + ", " + dataGrid2[rowNumb, 1].ToString().Trim() + " nije oznaceno za slanje", "Demarkiranje neuspešno", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                            fn.upisiLog("MP trebovanje: " + dataGrid2[rowNumb, 0].ToString() + ", " + dataGrid2[rowNumb, 1].ToString() + " operater NEUSPEŠNO pokušao da označi za ponovno slanje, datum i vreme: ", teraz.ToString(form));
                        }
                    }
                }


                // Reselecting the review tab is meant to reload the list from the database.
                this.tabControl1.SelectedIndex = 3;
            }
            catch (Exception exx) { }
        }

        private void buttonObrisi_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current cell, the exception is swallowed and nothing is asked or
                // deleted.
                int rowNumb = this.dataGrid2.CurrentCell.RowNumber;
                // The question shows only the number from column 0, unlike the two-step resend
                // prompt, which also shows the supplier.
                DialogResult dialogResult = MessageBox.Show("Obrisati selektovano mp trebovanje: " + dataGrid2[rowNumb, 0].ToString(), "Brisanje trebovanja: ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    Command.MPTrebovanje mpTreb = new MPTrebovanje();
                    // The requisition is deleted by the number in column 0. A failure shows no
                    // message.
                    string retVal = mpTreb.obrisiMPTreb(dataGrid2[rowNumb, 0].ToString());
                    if (retVal == "1")
                    {
                        MessageBox.Show("Trebovanje uspesno obrisano");
                    }
                    // The review tab is selected again after a Yes answer, whether or not the
                    // delete succeeded. A No answer leaves the tab as it is.
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            catch (Exception ex) { }
        }



    }
}
