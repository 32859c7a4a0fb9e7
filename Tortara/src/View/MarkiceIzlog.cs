/*
 * Looks up a shop-window article by code or barcode, shows its data, and then orders a VP label
 * for it. Pressing Enter calls getArtikliIzlog, fills the labels, stores the code in sifra and
 * enables Markica. Markica sends setMarkica for that code and counts each success in brMarkica.
 * resetView clears sifra and disables the button, so a label can only be ordered for the most
 * recently found article. Escape resets the view at any time.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Tortara.View
{
    /// <summary>
    /// Markice (izlog): artikal iz izloga se traži na serveru po šifri ili barkodu
    /// (getArtikliIzlog) i za njega se odmah naručuje VP markica (setMarkica, bez objekta, kao VP
    /// markice u KontrolaPorucivanje).
    /// </summary>
    public class MarkiceIzlog : Form
    {
        private Label labelNaslov;
        private Button buttonNazad;
        private Label labelSifra;
        private TextBox barkodTextBox;
        private Label labelSifArt;
        private Label labelNaziv;
        private Label labelJM;
        private Label labelCena;
        private Button buttonMarkica;
        private Label labelStatus;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// An empty value means no article is selected, and buttonMarkica_Click then returns
        /// without calling the server.
        /// </summary>
        private string sifra = "";
        /// <summary>
        /// This counts successful orders since the form opened. It is kept only in this instance
        /// and is not stored anywhere else.
        /// </summary>
        private int brMarkica = 0;
        Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();
        TortaraReference.TortaraService service;

        public MarkiceIzlog()
        {
            InitializeComponent();
            service = new TortaraReference.TortaraService();
            // The constructor's Url is only an initial value, because each call re-reads
            // fn.getWSDL() before it runs.
            service.Url = fn.getWSDL();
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
            this.labelSifArt = new System.Windows.Forms.Label();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.labelJM = new System.Windows.Forms.Label();
            this.labelCena = new System.Windows.Forms.Label();
            this.buttonMarkica = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelNaslov
            // 
            this.labelNaslov.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelNaslov.ForeColor = System.Drawing.Color.White;
            this.labelNaslov.Location = new System.Drawing.Point(3, 2);
            this.labelNaslov.Name = "labelNaslov";
            this.labelNaslov.Size = new System.Drawing.Size(208, 20);
            this.labelNaslov.Text = "Markice (izlog)";
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.Red;
            this.buttonNazad.ForeColor = System.Drawing.Color.White;
            this.buttonNazad.Location = new System.Drawing.Point(214, 2);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(23, 20);
            this.buttonNazad.TabIndex = 5;
            this.buttonNazad.Text = "X";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // labelSifra
            // 
            this.labelSifra.Location = new System.Drawing.Point(3, 30);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(86, 20);
            this.labelSifra.Text = "Šifra/Barkod:";
            // 
            // barkodTextBox
            // 
            this.barkodTextBox.Location = new System.Drawing.Point(95, 28);
            this.barkodTextBox.MaxLength = 13;
            this.barkodTextBox.Name = "barkodTextBox";
            this.barkodTextBox.Size = new System.Drawing.Size(114, 21);
            this.barkodTextBox.TabIndex = 0;
            this.barkodTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.barkodTextBox_KeyDown);
            // 
            // labelSifArt
            // 
            this.labelSifArt.Location = new System.Drawing.Point(3, 58);
            this.labelSifArt.Name = "labelSifArt";
            this.labelSifArt.Size = new System.Drawing.Size(234, 18);
            // 
            // labelNaziv
            // 
            this.labelNaziv.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelNaziv.ForeColor = System.Drawing.Color.Red;
            this.labelNaziv.Location = new System.Drawing.Point(3, 78);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(234, 34);
            // 
            // labelJM
            // 
            this.labelJM.Location = new System.Drawing.Point(3, 114);
            this.labelJM.Name = "labelJM";
            this.labelJM.Size = new System.Drawing.Size(100, 18);
            // 
            // labelCena
            // 
            this.labelCena.Location = new System.Drawing.Point(110, 114);
            this.labelCena.Name = "labelCena";
            this.labelCena.Size = new System.Drawing.Size(127, 18);
            // 
            // buttonMarkica
            // 
            this.buttonMarkica.Enabled = false;
            this.buttonMarkica.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonMarkica.Location = new System.Drawing.Point(60, 140);
            this.buttonMarkica.Name = "buttonMarkica";
            this.buttonMarkica.Size = new System.Drawing.Size(120, 26);
            this.buttonMarkica.TabIndex = 1;
            this.buttonMarkica.Text = "Markica";
            this.buttonMarkica.Click += new System.EventHandler(this.buttonMarkica_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(3, 176);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(234, 40);
            // 
            // MarkiceIzlog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonMarkica);
            this.Controls.Add(this.labelCena);
            this.Controls.Add(this.labelJM);
            this.Controls.Add(this.labelNaziv);
            this.Controls.Add(this.labelSifArt);
            this.Controls.Add(this.barkodTextBox);
            this.Controls.Add(this.labelSifra);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelNaslov);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "MarkiceIzlog";
            this.Text = "Markice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MarkiceIzlog_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private void MarkiceIzlog_Load(object sender, EventArgs e)
        {
            barkodTextBox.Focus();
        }

        /// <summary>
        /// labelStatus is not cleared here; callers that reset the view write their own status
        /// after it.
        /// </summary>
        private void resetView()
        {
            sifra = "";
            labelSifArt.Text = "";
            labelNaziv.Text = "";
            labelJM.Text = "";
            labelCena.Text = "";
            buttonMarkica.Enabled = false;
            // The old text is selected so the next scan or typed code replaces it.
            barkodTextBox.SelectAll();
            barkodTextBox.Focus();
        }

        /// <summary>
        /// Traži artikal na serveru (getArtikliIzlog): [0] šifra ("0" kada ne postoji), [1] naziv,
        /// [2] JM, [3] cena.
        /// </summary>
        private void barkodTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                resetView();
                return;
            }
            // Only Enter with non-blank text starts a lookup; every other key goes through to
            // normal editing.
            if (e.KeyCode != Keys.Enter || barkodTextBox.Text.Trim().Equals(""))
                return;
            ArrayList artikal = new ArrayList();
            try
            {
                service.Url = fn.getWSDL();
                artikal.AddRange(service.getArtikliIzlog(fn.getDeviceID(), barkodTextBox.Text.Trim()));
            }
            catch (Exception er)
            {
                fn.upisiLog("MarkiceIzlog: getArtikliIzlog ", er.ToString());
                MessageBox.Show("Centralna baza nije dostupna:\n" + er.Message, "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                resetView();
                return;
            }
            // Fewer than four values, or a first value of "0", both mean not found. For example, a
            // reply of just ["0"] has a count of 1 and lands here.
            if (artikal.Count < 4 || artikal[0].ToString().Trim().Equals("0"))
            {
                fn.pustiError();
                resetView();
                labelStatus.ForeColor = Color.Red;
                labelStatus.Text = "Artikal ne postoji !";
                return;
            }
            // The code is stored trimmed, exactly as it will be sent to setMarkica.
            sifra = artikal[0].ToString().Trim();
            labelSifArt.Text = "Šifra: " + sifra;
            labelNaziv.Text = artikal[1].ToString().Trim();
            labelJM.Text = "JM: " + artikal[2].ToString().Trim();
            labelCena.Text = "Cena: " + artikal[3].ToString().Trim();
            labelStatus.Text = "";
            buttonMarkica.Enabled = true;
            // Focus moves to the now-enabled Markica button after a successful lookup.
            buttonMarkica.Focus();
        }

        /// <summary>
        /// Naručuje VP markicu za artikal; odgovor "1" je uspeh, drugi tekst je greška.
        /// </summary>
        private void buttonMarkica_Click(object sender, EventArgs e)
        {
            if (sifra.Equals("")) return;
            string mar;
            try
            {
                service.Url = fn.getWSDL();
                // The call sends the type "VP", an empty object and the found article code.
                mar = service.setMarkica(fn.getDeviceID(), "VP", "", sifra);
            }
            catch (Exception er)
            {
                fn.upisiLog("MarkiceIzlog: setMarkica ", er.ToString());
                // The exception message becomes the answer, so a failed call goes through the same
                // not-"1" branch and is shown to the user.
                mar = er.Message;
            }
            // Any answer other than exactly "1" counts as a failure, including " 1" with a space;
            // the article stays selected so the order can be retried.
            if (!mar.Equals("1"))
            {
                fn.pustiError();
                MessageBox.Show(mar, "Greška");
                return;
            }
            // The counter grows only on success. For example, two successes followed by a failure
            // leave "Ukupno: 2" on screen.
            brMarkica++;
            resetView();
            labelStatus.ForeColor = Color.Green;
            labelStatus.Text = "Markica poslata. Ukupno: " + brMarkica;
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
