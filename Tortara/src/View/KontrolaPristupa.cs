/*
 * Asks for the password of the last signed-in user before Main runs a protected action. The result
 * is not a DialogResult: the form writes it into the korisnikVerifikovan field of the Main
 * instance passed in. On Load, a ProveraLozinkom setting other than "D" grants access and closes
 * the form at once. Otherwise, pressing Enter or Potvrdi runs potvrdi, which checks the password
 * through proveriLozinku against Korisnici.nadjiPoUNamePass. Odustani closes the form without
 * writing the flag, so the flag keeps whatever value it had before.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace Tortara.View
{
    /// <summary>
    /// Kontrola pristupa: pre zaštićene akcije iz Main-a traži lozinku prijavljenog korisnika i
    /// proverava je kao Login (Korisnici.nadjiPoUNamePass). Uspešna provera postavlja
    /// Main.korisnikVerifikovan. Kada ProveraLozinkom nije "D", pristup se odobrava bez lozinke.
    /// </summary>
    public class KontrolaPristupa : Form
    {
        private Panel panel1;
        private Label labelNaslov;
        private Label labelKorisnik;
        private Label labelLozinka;
        private TextBox textBoxLozinka;
        private Button buttonPotvrdi;
        private Button buttonOdustani;
        private InputPanel inputPanel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the Main whose korisnikVerifikovan flag the form writes. It must not be null,
        /// because Load and potvrdi dereference it.
        /// </summary>
        private Main glavnaForma;
        /// <summary>
        /// The name is lowercased before the lookup, so a stored "ABC" is queried as "abc".
        /// </summary>
        private string korisnickoIme = "";
        Code.Funkcije fn = new Code.Funkcije();

        /// <summary>
        /// Kreira formu za kontrolu pristupa za datu glavnu formu
        /// </summary>
        public KontrolaPristupa(Main glavna)
        {
            InitializeComponent();
            glavnaForma = glavna;
            // Login čuva ime poslednje prijave u KorisnickoIme; ovde se čita kao što ga Login
            // predlaže (malim slovima).
            korisnickoIme = fn.getKeyValue("KorisnickoIme").ToLower();
            labelKorisnik.Text = "Korisnik: " + korisnickoIme;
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelNaslov = new System.Windows.Forms.Label();
            this.labelKorisnik = new System.Windows.Forms.Label();
            this.labelLozinka = new System.Windows.Forms.Label();
            this.textBoxLozinka = new System.Windows.Forms.TextBox();
            this.buttonPotvrdi = new System.Windows.Forms.Button();
            this.buttonOdustani = new System.Windows.Forms.Button();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelNaslov
            // 
            this.labelNaslov.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelNaslov.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelNaslov.ForeColor = System.Drawing.Color.White;
            this.labelNaslov.Location = new System.Drawing.Point(4, 3);
            this.labelNaslov.Name = "labelNaslov";
            this.labelNaslov.Size = new System.Drawing.Size(233, 18);
            this.labelNaslov.Text = "Kontrola pristupa";
            this.labelNaslov.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelKorisnik
            // 
            this.labelKorisnik.Location = new System.Drawing.Point(4, 30);
            this.labelKorisnik.Name = "labelKorisnik";
            this.labelKorisnik.Size = new System.Drawing.Size(233, 20);
            this.labelKorisnik.Text = "Korisnik:";
            // 
            // labelLozinka
            // 
            this.labelLozinka.Location = new System.Drawing.Point(4, 56);
            this.labelLozinka.Name = "labelLozinka";
            this.labelLozinka.Size = new System.Drawing.Size(65, 20);
            this.labelLozinka.Text = "Lozinka:";
            // 
            // textBoxLozinka
            // 
            this.textBoxLozinka.Location = new System.Drawing.Point(100, 54);
            this.textBoxLozinka.MaxLength = 20;
            this.textBoxLozinka.Name = "textBoxLozinka";
            this.textBoxLozinka.PasswordChar = '*';
            this.textBoxLozinka.Size = new System.Drawing.Size(117, 21);
            this.textBoxLozinka.TabIndex = 0;
            this.textBoxLozinka.GotFocus += new System.EventHandler(this.textBoxLozinka_GotFocus);
            this.textBoxLozinka.LostFocus += new System.EventHandler(this.textBoxLozinka_LostFocus);
            this.textBoxLozinka.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLozinka_KeyPress);
            // 
            // buttonPotvrdi
            // 
            this.buttonPotvrdi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonPotvrdi.Location = new System.Drawing.Point(28, 84);
            this.buttonPotvrdi.Name = "buttonPotvrdi";
            this.buttonPotvrdi.Size = new System.Drawing.Size(81, 22);
            this.buttonPotvrdi.TabIndex = 1;
            this.buttonPotvrdi.Text = "Potvrdi";
            this.buttonPotvrdi.Click += new System.EventHandler(this.buttonPotvrdi_Click);
            // 
            // buttonOdustani
            // 
            this.buttonOdustani.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonOdustani.Location = new System.Drawing.Point(130, 84);
            this.buttonOdustani.Name = "buttonOdustani";
            this.buttonOdustani.Size = new System.Drawing.Size(81, 22);
            this.buttonOdustani.TabIndex = 2;
            this.buttonOdustani.Text = "Odustani";
            this.buttonOdustani.Click += new System.EventHandler(this.buttonOdustani_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.buttonOdustani);
            this.panel1.Controls.Add(this.buttonPotvrdi);
            this.panel1.Controls.Add(this.textBoxLozinka);
            this.panel1.Controls.Add(this.labelLozinka);
            this.panel1.Controls.Add(this.labelKorisnik);
            this.panel1.Controls.Add(this.labelNaslov);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 199);
            // 
            // KontrolaPristupa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KontrolaPristupa";
            this.Text = "Kontrola pristupa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.KontrolaPristupa_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void KontrolaPristupa_Load(object sender, EventArgs e)
        {
            // Bez provere lozinkom pristup je slobodan: forma odobrava i odmah se zatvara.
            if (!fn.getKeyValue("ProveraLozinkom").Equals("D"))
            {
                // The flag is set before the close is queued, so Main sees it already granted.
                glavnaForma.korisnikVerifikovan = true;
                // BeginInvoke posts the Close so it runs after the Load handler has returned,
                // instead of closing the form from inside its own Load.
                this.BeginInvoke(new EventHandler(delegate(object o, EventArgs a) { this.Close(); }));
                return;
            }
            // This line is reached only when the password check is on. It focuses the box and
            // shows the soft input panel.
            textBoxLozinka.Focus();
            inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Proverava lozinku za prijavljenog korisnika kao Login: prazna tabela ("0") ili pogrešno
        /// ime/lozinka ("00") ne prolaze, sve ostalo je šifra korisnika.
        /// </summary>
        public bool proveriLozinku(string lozinka)
        {
            // An empty password is rejected without querying the user table.
            if (lozinka.Length < 1)
                return false;
            Command.Korisnici k = new Tortara.Command.Korisnici();
            ArrayList korisnik = k.nadjiPoUNamePass(korisnickoIme, lozinka);
            // Only the first element is read; it is the result code of nadjiPoUNamePass. For
            // example, "0" or "00" gives false, and a user code such as "17" gives true.
            string rezultat = korisnik[0].ToString();
            return !rezultat.Equals("0") && !rezultat.Equals("00");
        }

        private void potvrdi()
        {
            // If an exception occurs in the lookup, only a message is shown; korisnikVerifikovan
            // is left unchanged and the form stays open.
            try
            {
                if (proveriLozinku(textBoxLozinka.Text))
                {
                    glavnaForma.korisnikVerifikovan = true;
                    this.Close();
                }
                else
                {
                    // A failed check actively clears the flag, unlike cancelling.
                    glavnaForma.korisnikVerifikovan = false;
                    // The log records the user name only, not the typed password.
                    fn.upisiLog("KontrolaPristupa: pogresna lozinka za ", korisnickoIme);
                    // The box is cleared and refocused so the user can retype immediately.
                    textBoxLozinka.Text = "";
                    textBoxLozinka.Focus();
                    MessageBox.Show("Lozinka nije ispravna.", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception kod provere lozinke: " + ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void buttonPotvrdi_Click(object sender, EventArgs e)
        {
            potvrdi();
        }

        private void buttonOdustani_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBoxLozinka_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter u polju za lozinku odmah proverava lozinku.
            if (e.KeyChar == 13)
            {
                // This hides the soft keyboard before the check. Setting Handled to true keeps the
                // Enter character out of the password box.
                inputPanel1.Enabled = false;
                e.Handled = true;
                potvrdi();
            }
        }

        private void textBoxLozinka_GotFocus(object sender, EventArgs e)
        {
            // The soft input panel follows the password box's focus: it is shown on GotFocus and
            // hidden on LostFocus.
            inputPanel1.Enabled = true;
        }

        private void textBoxLozinka_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }
    }
}
