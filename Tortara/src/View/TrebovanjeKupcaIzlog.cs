/*
 * Keeps the article found by the last lookup in the fields sifra, naziv, jm and cena. Enter in
 * barkodTextBox fills them through nadjiArtikal, and Enter in kolicinaTextBox reads them in
 * dodajStavku. resetView clears them once an item is added or discarded. The quantity box is
 * enabled only after a successful lookup, so a quantity always follows a found article. Every
 * change to the device list goes through popisi, then osveziListu rebuilds the grid from it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Tortara.Command;

namespace Tortara.View
{
    /// <summary>
    /// Trebovanje kupca (izlog): artikal se traži na serveru po šifri ili barkodu
    /// (getArtikliIzlog), količina se upisuje u listu na uređaju (Popisi, lista 1) i lista se šalje
    /// servisu (setTrebovanjeKupcaIzlog), isto kao "Slanje Trebovanja kupca" iz Sinhronizacije.
    /// </summary>
    public class TrebovanjeKupcaIzlog : Form
    {
        private Label labelNaslov;
        private Button buttonNazad;
        private Label labelSifra;
        private TextBox barkodTextBox;
        private Label nazivArtLabel;
        private Label labelKol;
        private TextBox kolicinaTextBox;
        private Label labelCena;
        private DataGrid dataGrid1;
        private Label labelStavki;
        private Button buttonPosalji;
        private Button buttonObrisi;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// State of the last found article; an empty sifra means none is selected, which
        /// dodajStavku refuses.
        /// </summary>
        private string sifra = "", naziv = "", jm = "", cena = "";
        /// <summary>
        /// Set only in osveziListu from the grid table's row count.
        /// </summary>
        private int brStavki = 0;
        private DataTable tableUGridu;
        /// <summary>
        /// Device-side list; the grid never holds data of its own and is rebuilt from here after
        /// each add, delete or send.
        /// </summary>
        private Popisi popisi = new Popisi();
        Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();
        /// <summary>
        /// Its Url is set again from fn.getWSDL before each call, so a changed address is used
        /// without reopening the form.
        /// </summary>
        TortaraReference.TortaraService service;

        public TrebovanjeKupcaIzlog()
        {
            Cursor.Current = Cursors.Default;
            InitializeComponent();
            service = new TortaraReference.TortaraService();
            service.Url = fn.getWSDL();
            // Items stored earlier on the device show as soon as the form opens.
            osveziListu();
        }

        #region kod za bez Visual Designera
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelNaslov = new System.Windows.Forms.Label();
            this.buttonNazad = new System.Windows.Forms.Button();
            this.labelSifra = new System.Windows.Forms.Label();
            this.barkodTextBox = new System.Windows.Forms.TextBox();
            this.nazivArtLabel = new System.Windows.Forms.Label();
            this.labelKol = new System.Windows.Forms.Label();
            this.kolicinaTextBox = new System.Windows.Forms.TextBox();
            this.labelCena = new System.Windows.Forms.Label();
            this.dataGrid1 = new ListaSaEnterom();
            this.labelStavki = new System.Windows.Forms.Label();
            this.buttonPosalji = new System.Windows.Forms.Button();
            this.buttonObrisi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNaslov
            // 
            this.labelNaslov.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelNaslov.ForeColor = System.Drawing.Color.White;
            this.labelNaslov.Location = new System.Drawing.Point(3, 2);
            this.labelNaslov.Name = "labelNaslov";
            this.labelNaslov.Size = new System.Drawing.Size(208, 20);
            this.labelNaslov.Text = "Trebovanje kupca (izlog)";
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.Red;
            this.buttonNazad.ForeColor = System.Drawing.Color.White;
            this.buttonNazad.Location = new System.Drawing.Point(214, 2);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(23, 20);
            this.buttonNazad.TabIndex = 10;
            this.buttonNazad.Text = "X";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // labelSifra
            // 
            this.labelSifra.Location = new System.Drawing.Point(3, 28);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(86, 20);
            this.labelSifra.Text = "Šifra/Barkod:";
            // 
            // barkodTextBox
            // 
            this.barkodTextBox.Location = new System.Drawing.Point(95, 26);
            this.barkodTextBox.MaxLength = 13;
            this.barkodTextBox.Name = "barkodTextBox";
            this.barkodTextBox.Size = new System.Drawing.Size(114, 21);
            this.barkodTextBox.TabIndex = 0;
            this.barkodTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.barkodTextBox_KeyDown);
            // 
            // nazivArtLabel
            // 
            this.nazivArtLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.nazivArtLabel.ForeColor = System.Drawing.Color.Red;
            this.nazivArtLabel.Location = new System.Drawing.Point(3, 50);
            this.nazivArtLabel.Name = "nazivArtLabel";
            this.nazivArtLabel.Size = new System.Drawing.Size(234, 30);
            // 
            // labelKol
            // 
            this.labelKol.Location = new System.Drawing.Point(3, 84);
            this.labelKol.Name = "labelKol";
            this.labelKol.Size = new System.Drawing.Size(32, 18);
            this.labelKol.Text = "Kol:";
            // 
            // kolicinaTextBox
            // 
            this.kolicinaTextBox.Enabled = false;
            this.kolicinaTextBox.Location = new System.Drawing.Point(40, 82);
            this.kolicinaTextBox.MaxLength = 8;
            this.kolicinaTextBox.Name = "kolicinaTextBox";
            this.kolicinaTextBox.Size = new System.Drawing.Size(60, 21);
            this.kolicinaTextBox.TabIndex = 1;
            this.kolicinaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kolicinaTextBox_KeyDown);
            // 
            // labelCena
            // 
            this.labelCena.Location = new System.Drawing.Point(110, 84);
            this.labelCena.Name = "labelCena";
            this.labelCena.Size = new System.Drawing.Size(127, 18);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 108);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(234, 160);
            this.dataGrid1.TabIndex = 2;
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            // 
            // labelStavki
            // 
            this.labelStavki.Location = new System.Drawing.Point(3, 272);
            this.labelStavki.Name = "labelStavki";
            this.labelStavki.Size = new System.Drawing.Size(80, 18);
            this.labelStavki.Text = "Stavki: 0";
            // 
            // buttonPosalji
            // 
            this.buttonPosalji.Location = new System.Drawing.Point(3, 294);
            this.buttonPosalji.Name = "buttonPosalji";
            this.buttonPosalji.Size = new System.Drawing.Size(110, 22);
            this.buttonPosalji.TabIndex = 3;
            this.buttonPosalji.Text = "Pošalji";
            this.buttonPosalji.Click += new System.EventHandler(this.buttonPosalji_Click);
            // 
            // buttonObrisi
            // 
            this.buttonObrisi.Location = new System.Drawing.Point(127, 294);
            this.buttonObrisi.Name = "buttonObrisi";
            this.buttonObrisi.Size = new System.Drawing.Size(110, 22);
            this.buttonObrisi.TabIndex = 4;
            this.buttonObrisi.Text = "Obriši";
            this.buttonObrisi.Click += new System.EventHandler(this.buttonObrisi_Click);
            // 
            // TrebovanjeKupcaIzlog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonObrisi);
            this.Controls.Add(this.buttonPosalji);
            this.Controls.Add(this.labelStavki);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.labelCena);
            this.Controls.Add(this.kolicinaTextBox);
            this.Controls.Add(this.labelKol);
            this.Controls.Add(this.nazivArtLabel);
            this.Controls.Add(this.barkodTextBox);
            this.Controls.Add(this.labelSifra);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelNaslov);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "TrebovanjeKupcaIzlog";
            this.Text = "Trebovanje kupca";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TrebovanjeKupcaIzlog_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private void TrebovanjeKupcaIzlog_Load(object sender, EventArgs e)
        {
            barkodTextBox.Focus();
        }

        /// <summary>
        /// Lista sa uređaja (šifra, naziv, cena, kol, marker) u tabeli.
        /// </summary>
        private void osveziListu()
        {
            // Columns are renamed by position, so listaDataGrid must return at least five columns
            // in this order; each call replaces the table and the style.
            tableUGridu = popisi.listaDataGrid();
            tableUGridu.Columns[0].ColumnName = "Šifra";
            tableUGridu.Columns[1].ColumnName = "Naziv";
            tableUGridu.Columns[2].ColumnName = "Cena";
            tableUGridu.Columns[3].ColumnName = "Kol";
            tableUGridu.Columns[4].ColumnName = "Marker";
            // TableName must match the style's MappingName "Roba", or the widths below are not
            // applied.
            tableUGridu.TableName = "Roba";
            dataGrid1.DataSource = tableUGridu;
            DataGridTableStyle ts = new DataGridTableStyle();
            ts.MappingName = "Roba";
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(ts);
            dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 40;
            dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 95;
            dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 40;
            dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 35;
            // Width 0 hides Marker but keeps it in the row, so a delete can still read it from
            // column 4.
            dataGrid1.TableStyles["Roba"].GridColumnStyles["Marker"].Width = 0;
            brStavki = tableUGridu.Rows.Count;
            labelStavki.Text = "Stavki: " + brStavki;
        }

        /// <summary>
        /// Traži artikal na serveru. Odgovor: [0] šifra ("0" kada artikal ne postoji), [1] naziv,
        /// [2] JM, [3] cena.
        /// </summary>
        public bool nadjiArtikal(string sifraBarkod)
        {
            // The response is wrapped so its length can be checked; fewer than four elements
            // counts as not found, and the fields are assigned only on success.
            ArrayList artikal = new ArrayList(service.getArtikliIzlog(fn.getDeviceID(), sifraBarkod));
            if (artikal.Count < 4 || artikal[0].ToString().Trim().Equals("0"))
                return false;
            sifra = artikal[0].ToString().Trim();
            naziv = artikal[1].ToString().Trim();
            jm = artikal[2].ToString().Trim();
            cena = artikal[3].ToString().Trim();
            return true;
        }

        private void barkodTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than Enter, and Enter on an empty box, do nothing.
            if (e.KeyCode != Keys.Enter || barkodTextBox.Text.Trim().Equals(""))
                return;
            bool nadjen = false;
            try
            {
                // If the call throws, nadjen stays false, so after the error message the not-found
                // branch also runs and disables the quantity box.
                service.Url = fn.getWSDL();
                nadjen = nadjiArtikal(barkodTextBox.Text.Trim());
            }
            catch (Exception er)
            {
                fn.upisiLog("TrebovanjeKupcaIzlog: getArtikliIzlog ", er.ToString());
                MessageBox.Show("Centralna baza nije dostupna:\n" + er.Message, "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            if (!nadjen)
            {
                fn.pustiError();
                nazivArtLabel.Text = "Artikal ne postoji !";
                labelCena.Text = "";
                kolicinaTextBox.Enabled = false;
                // Selecting the text lets the next scan overwrite it.
                barkodTextBox.SelectAll();
                barkodTextBox.Focus();
                return;
            }
            nazivArtLabel.Text = sifra + "/" + naziv + "/" + jm;
            labelCena.Text = "Cena: " + cena;
            kolicinaTextBox.Enabled = true;
            kolicinaTextBox.Text = "";
            kolicinaTextBox.Focus();
        }

        /// <summary>
        /// Upisuje stavku u listu na uređaju. Za KOM količina mora biti ceo broj.
        /// </summary>
        public bool dodajStavku(string kolicina)
        {
            // The unit test is an exact, case-sensitive match on "KOM"; any other unit goes
            // through IsPositiveNumber.
            bool ispravno = jm.Equals("KOM") ? fn.IsNaturalNumber(kolicina) : fn.IsPositiveNumber(kolicina);
            if (sifra.Equals("") || !ispravno)
                return false;
            // The quantity is stored as typed text, with the looked-up price and a timestamp of
            // day, month and year, then the time to the second.
            popisi.add(sifra, kolicina, 1, DateTime.Now.ToString("ddMMyyyy.HH:mm:ss"), cena);
            return true;
        }

        private void kolicinaTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape discards the found article without adding anything.
            if (e.KeyCode == Keys.Escape)
            {
                resetView();
                return;
            }
            if (e.KeyCode != Keys.Enter)
                return;
            // On rejected input the article stays selected and the text is highlighted for
            // retyping.
            if (!dodajStavku(kolicinaTextBox.Text.Trim()))
            {
                fn.pustiError();
                kolicinaTextBox.SelectAll();
                return;
            }
            // The grid is refreshed before the reset so the new row is visible at once.
            osveziListu();
            resetView();
        }

        private void resetView()
        {
            sifra = ""; naziv = ""; jm = ""; cena = "";
            nazivArtLabel.Text = "";
            labelCena.Text = "";
            kolicinaTextBox.Text = "";
            kolicinaTextBox.Enabled = false;
            barkodTextBox.Text = "";
            barkodTextBox.Focus();
        }

        /// <summary>
        /// Enter na redu briše stavku iz liste.
        /// </summary>
        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // CurrentRowIndex is -1 when the grid has no current row, so Enter then does nothing.
            if (e.KeyChar != '\r' || dataGrid1.CurrentRowIndex < 0)
                return;
            int red = dataGrid1.CurrentRowIndex;
            // The row is identified by code, quantity and marker (columns 0, 3, 4), which tells
            // apart two rows with the same code; the grid is refreshed only when obrisi returns 1.
            if (popisi.obrisi(dataGrid1[red, 0].ToString(), dataGrid1[red, 3].ToString(), dataGrid1[red, 4].ToString()) == 1)
                osveziListu();
            barkodTextBox.Focus();
        }

        /// <summary>
        /// Šalje listu servisu; lista se briše tek kada server potvrdi broj upisanih stavki > 0.
        /// </summary>
        public string posalji()
        {
            ArrayList lista = popisi.popisnaLista();
            // An empty list returns a message without contacting the service.
            if (lista.Count < 1)
                return "Nemate stavke za slanje !";
            service.Url = fn.getWSDL();
            string pom = service.setTrebovanjeKupcaIzlog(fn.getDeviceID(), lista.ToArray());
            fn.upisiLog("TrebovanjeKupcaIzlog poslato: ", pom);
            int poslato;
            // For example, a reply of "12" clears the list and returns "Poslato stavki: 12"; "0",
            // a negative number or any text keeps the list and shows the reply.
            if (int.TryParse(pom, out poslato) && poslato > 0)
            {
                popisi.obrisiListu();
                return "Poslato stavki: " + pom;
            }
            return "Upis podataka u centralnu bazu nije uspeo:\n" + pom;
        }

        private void buttonPosalji_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string poruka;
            try
            {
                poruka = posalji();
                // The applause plays only on posalji's success message; an exception skips it.
                if (poruka.StartsWith("Poslato"))
                    fn.pustiAplauz();
            }
            catch (Exception er)
            {
                fn.upisiLog("TrebovanjeKupcaIzlog: slanje ", er.ToString());
                poruka = "Neuspelo povezivanje na server !\n" + er.Message;
            }
            Cursor.Current = Cursors.Default;
            // The grid is refreshed on every outcome, so a list cleared after a successful send
            // disappears from view.
            osveziListu();
            MessageBox.Show(poruka, "Trebovanje kupca");
            barkodTextBox.Focus();
        }

        private void buttonObrisi_Click(object sender, EventArgs e)
        {
            // No is the default button, so a stray Enter does not wipe the list.
            if (MessageBox.Show("Obrisati celu listu?", "Pitanje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                popisi.obrisiListu();
                osveziListu();
            }
            barkodTextBox.Focus();
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
