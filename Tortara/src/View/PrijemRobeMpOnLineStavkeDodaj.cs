/*
 * Code or barcode entry screen for an item-receiving document. The constructor stores the document
 * context, reads a quantity tolerance from settings and shows a header built from the document
 * number. The key handler lets only digits into the text box. Backspace and Escape edit the input,
 * and Enter looks the code up in the table passed in, warning when no row matches.
 */
namespace Tortara.View
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;
    using Tortara.Code;
    using Tortara.TortaraReference;
    using System.IO;
    using System.Reflection;

    public class PrijemRobeMpOnLineStavkeDodaj : Form
    {
        private IContainer components = null;
        private string deviceScreen = String.Empty;
        public string filijala;
        private DataTable podaci;
        private string dokumentHeader;
        private string brojDokumenta;
        private Form parentForm;
        private int idRedaKorak2;

        string izlazSifra = "";
        string izlazNaziv = "";
        string brojTreb = "";
        string izlazKol = "";
        string izlazJM = "";
        string izdataStavka = "";
        int redUTabeli = 0;
        int brStavki = 0;

        /// <summary>
        /// This initial empty table is replaced in the constructor, after which tabelaTrebovano and
        /// podaci both refer to the dt_ table; lookups use tabelaTrebovano.
        /// </summary>
        private DataTable tabelaTrebovano = new DataTable();
        Funkcije fn = new Funkcije();
        private Panel panel1;
        private Label labelNaziv;
        private TextBox textBoxBarkod;
        private Label labelSifra;
        private Button buttonNazad;
        private Label labelBrojDok;
        private Button buttonPonisti;
        private TortaraService tortaraService;
        public string operater;
        public string lice;
        string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        bool artikalNadjen = false;
        public bool ipakZakljucaj = false;
        decimal tolerancijaKolicine = 1;

        public PrijemRobeMpOnLineStavkeDodaj(Form oIzdK2, int idRedaKorak2, DataTable dt_, string deviceScreen, string dokumentHeader, string brojDokumenta, string objekat)
        {
            parentForm = oIzdK2;
            this.idRedaKorak2 = idRedaKorak2;
            this.dokumentHeader = dokumentHeader;
            this.brojDokumenta = brojDokumenta;
            this.deviceScreen = deviceScreen;
            tabelaTrebovano = dt_;
            tortaraService = new TortaraService();

            InitializeComponent();
            // When the %TolPrijem setting is non-empty, decimal.Parse throws if it is not a
            // number; otherwise tolerancijaKolicine keeps its default of 1.
            if (!fn.getKeyValue("%TolPrijem").Equals(""))
                tolerancijaKolicine = decimal.Parse(fn.getKeyValue("%TolPrijem"));

            // brojDokumenta needs at least 4 characters because characters 2 and 3 are dropped,
            // e.g. "AB12345" shows as "AB345".
            labelBrojDok.Text = dokumentHeader + ": " + brojDokumenta.Substring(0, 2) + brojDokumenta.Substring(4) + " (MP: " + objekat + ")";

            this.podaci = dt_;

            textBoxBarkod.Focus();
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textBoxBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool jeNBr = false;
            if (e.KeyChar == 08) // ako je Backspace prolazi
                return;
            if (e.KeyChar < '0' | e.KeyChar > '9')  // ako je broj - ostalo se smatraju ENTERom ili ESCom
                jeNBr = true;
            if (jeNBr)
            {
                // 27 is Escape, which clears the typed code.
                if (e.KeyChar == 27)
                {
                    textBoxBarkod.Text = "";
                }
                else if (e.KeyChar == 13)
                {
                    // 13 is Enter; blank or whitespace-only input is swallowed without a lookup.
                    if (textBoxBarkod.Text.Trim().Equals(""))
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        bool bNadjen = false;
                        // Linear scan that stops at the first match. Column 0 is compared with
                        // string.Equals(object), so it matches only a cell holding exactly the
                        // same untrimmed string. Column 1 is searched by containment only when the
                        // input has 8 or 13 characters, the EAN-8 and EAN-13 lengths. For example,
                        // 12345678 matches a row whose column 1 contains those digits anywhere.
                        for (int n = 0; n < tabelaTrebovano.Rows.Count; n++)
                        {
                            //pretraga prema šifri ili barkodu
                            if (textBoxBarkod.Text.Equals(tabelaTrebovano.Rows[n][0])
                                || ((textBoxBarkod.Text.Length == 8 || textBoxBarkod.Text.Length == 13)
                                && tabelaTrebovano.Rows[n][1].ToString().Contains(textBoxBarkod.Text)))
                            {
                                bNadjen = true;
                                break;
                            }
                        }

                        if (!bNadjen)
                        {
                            MessageBox.Show("Artikal ne postoji na dokumentu !", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {

                    // Every other non-digit key, such as a letter, is swallowed, so the box holds
                    // only digits.
                    e.Handled = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.textBoxBarkod = new System.Windows.Forms.TextBox();
            this.labelSifra = new System.Windows.Forms.Label();
            this.buttonNazad = new System.Windows.Forms.Button();
            this.labelBrojDok = new System.Windows.Forms.Label();
            this.buttonPonisti = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelNaziv);
            this.panel1.Controls.Add(this.textBoxBarkod);
            this.panel1.Controls.Add(this.labelSifra);
            this.panel1.Location = new System.Drawing.Point(3, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 89);
            // 
            // labelNaziv
            // 
            this.labelNaziv.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelNaziv.ForeColor = System.Drawing.Color.Red;
            this.labelNaziv.Location = new System.Drawing.Point(3, 26);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(224, 52);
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
            // labelBrojDok
            // 
            this.labelBrojDok.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelBrojDok.ForeColor = System.Drawing.Color.White;
            this.labelBrojDok.Location = new System.Drawing.Point(4, 3);
            this.labelBrojDok.Name = "labelBrojDok";
            this.labelBrojDok.Size = new System.Drawing.Size(208, 20);
            this.labelBrojDok.Text = "brojDok";
            // 
            // PrijemRobeMpOnLineStavkeDodaj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelBrojDok);
            this.Controls.Add(this.buttonPonisti);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrijemRobeMpOnLineStavkeDodaj";
            this.Text = "PrijemRobeOnLineStavke";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
