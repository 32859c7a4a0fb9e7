/*
 * Shows and edits the program's configuration keys one at a time. The key list fills a drop-down,
 * and choosing a key loads its current value through procitaj. Sačuvaj writes the edited text
 * through sacuvaj and then reads the key back, so the status line and the log show what is
 * actually stored. The soft input panel is raised only while the value box has focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace Tortara.View
{
    /// <summary>
    /// Podešavanja: pregled i izmena ključeva iz Tortara.exe.config koje program čita, preko
    /// Funkcije (getKeyValue/setKeyValue, za IP getIp/setIp).
    /// </summary>
    public class Podesavanja : Form
    {
        /// <summary>
        /// Ključevi iz appSettings koje program čita.
        /// </summary>
        public static readonly string[] kljucevi = new string[] {
            "IP", "ProveriServer", "ProveraLozinkom", "PromenaLozinke", "AutoLogin", "DBReset", "KorisnickoIme",
            "Poslovnica", "MpObjekat", "Magacin", "OnLineSyncDana", "TerTrebMinus", "%TolPrijem", "PrijemBezTreb",
            "PrijemRbrRucno", "AutoSlanje", "BezTastature", "IntTrebMarketOnLine", "JedinicnaCena",
            "KontrolaPoruMarkicaMag", "KontrolaPoruMinus", "KupacSelektorSvi", "KupciPoKomerc", "MarkiceOnLine",
            "MozeRabat", "Raf", "RobaSelektor", "ValuteNaDan" };

        private Panel panel1;
        private Label labelNaslov;
        private Button buttonNazad;
        private Label labelKljuc;
        private ComboBox comboBoxKljuc;
        private Label labelVrednost;
        private TextBox textBoxVrednost;
        private Button buttonSacuvaj;
        private Label labelStatus;
        private InputPanel inputPanel1;
        private System.ComponentModel.IContainer components = null;
        Code.Funkcije fn = new Code.Funkcije();

        public Podesavanja()
        {
            InitializeComponent();
            for (int i = 0; i < kljucevi.Length; i++)
                comboBoxKljuc.Items.Add(kljucevi[i]);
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
            this.buttonNazad = new System.Windows.Forms.Button();
            this.labelKljuc = new System.Windows.Forms.Label();
            this.comboBoxKljuc = new System.Windows.Forms.ComboBox();
            this.labelVrednost = new System.Windows.Forms.Label();
            this.textBoxVrednost = new System.Windows.Forms.TextBox();
            this.buttonSacuvaj = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelNaslov
            // 
            this.labelNaslov.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelNaslov.ForeColor = System.Drawing.Color.White;
            this.labelNaslov.Location = new System.Drawing.Point(3, 2);
            this.labelNaslov.Name = "labelNaslov";
            this.labelNaslov.Size = new System.Drawing.Size(208, 20);
            this.labelNaslov.Text = "Podešavanja";
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.Red;
            this.buttonNazad.ForeColor = System.Drawing.Color.White;
            this.buttonNazad.Location = new System.Drawing.Point(214, 2);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(23, 20);
            this.buttonNazad.TabIndex = 4;
            this.buttonNazad.Text = "X";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // labelKljuc
            // 
            this.labelKljuc.Location = new System.Drawing.Point(4, 32);
            this.labelKljuc.Name = "labelKljuc";
            this.labelKljuc.Size = new System.Drawing.Size(60, 20);
            this.labelKljuc.Text = "Opcija:";
            // 
            // comboBoxKljuc
            // 
            this.comboBoxKljuc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKljuc.Location = new System.Drawing.Point(70, 30);
            this.comboBoxKljuc.Name = "comboBoxKljuc";
            this.comboBoxKljuc.Size = new System.Drawing.Size(165, 22);
            this.comboBoxKljuc.TabIndex = 0;
            this.comboBoxKljuc.SelectedIndexChanged += new System.EventHandler(this.comboBoxKljuc_SelectedIndexChanged);
            // 
            // labelVrednost
            // 
            this.labelVrednost.Location = new System.Drawing.Point(4, 62);
            this.labelVrednost.Name = "labelVrednost";
            this.labelVrednost.Size = new System.Drawing.Size(60, 20);
            this.labelVrednost.Text = "Vrednost:";
            // 
            // textBoxVrednost
            // 
            this.textBoxVrednost.Location = new System.Drawing.Point(70, 60);
            this.textBoxVrednost.MaxLength = 50;
            this.textBoxVrednost.Name = "textBoxVrednost";
            this.textBoxVrednost.Size = new System.Drawing.Size(165, 21);
            this.textBoxVrednost.TabIndex = 1;
            this.textBoxVrednost.GotFocus += new System.EventHandler(this.textBoxVrednost_GotFocus);
            this.textBoxVrednost.LostFocus += new System.EventHandler(this.textBoxVrednost_LostFocus);
            this.textBoxVrednost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVrednost_KeyPress);
            // 
            // buttonSacuvaj
            // 
            this.buttonSacuvaj.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonSacuvaj.Location = new System.Drawing.Point(70, 90);
            this.buttonSacuvaj.Name = "buttonSacuvaj";
            this.buttonSacuvaj.Size = new System.Drawing.Size(100, 22);
            this.buttonSacuvaj.TabIndex = 2;
            this.buttonSacuvaj.Text = "Sačuvaj";
            this.buttonSacuvaj.Click += new System.EventHandler(this.buttonSacuvaj_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(4, 122);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(233, 40);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelStatus);
            this.panel1.Controls.Add(this.buttonSacuvaj);
            this.panel1.Controls.Add(this.textBoxVrednost);
            this.panel1.Controls.Add(this.labelVrednost);
            this.panel1.Controls.Add(this.comboBoxKljuc);
            this.panel1.Controls.Add(this.labelKljuc);
            this.panel1.Controls.Add(this.buttonNazad);
            this.panel1.Controls.Add(this.labelNaslov);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 199);
            // 
            // Podesavanja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Podesavanja";
            this.Text = "Podešavanja";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Podesavanja_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void Podesavanja_Load(object sender, EventArgs e)
        {
            // Selecting the first key here raises SelectedIndexChanged, which fills the value box
            // before the user touches the list.
            comboBoxKljuc.SelectedIndex = 0;
        }

        /// <summary>
        /// Vraća trenutnu vrednost ključa iz konfiguracije.
        /// </summary>
        public string procitaj(string kljuc)
        {
            if (kljuc.Equals("IP"))
                return fn.getIp();
            return fn.getKeyValue(kljuc);
        }

        /// <summary>
        /// Upisuje vrednost ključa u konfiguraciju. IP se upisuje kako je unet (setIp), ostali
        /// ključevi preko setKeyValue (velikim slovima). ProveriServer mora biti ceo broj sekundi,
        /// najmanje 0, jer ga Main čita sa int.Parse i u milisekundama daje timer1.Interval.
        /// </summary>
        public bool sacuvaj(string kljuc, string vrednost)
        {
            // Trimming happens before any check, so " 5 " is stored as "5".
            vrednost = vrednost.Trim();
            int sekundi;
            if (kljuc.Equals("ProveriServer"))
            {
                // The upper bound int.MaxValue / 1000 = 2147483 keeps the value times 1000 within
                // an int: 2147483 s gives 2147483000 ms, while 2147484 would overflow. Negative
                // and non-integer input returns false without writing anything.
                if (!(fn.IsInteger(vrednost) && int.TryParse(vrednost, out sekundi)
                    && sekundi >= 0 && sekundi <= int.MaxValue / 1000))
                    return false;
                // Main gasi proveru samo za tekst "0": broj se upisuje kako ga Main cita ("00" -> "0", "007" -> "7").
                vrednost = sekundi.ToString();
            }
            if (kljuc.Equals("IP"))
            {
                // Success is judged by reading the address back through getIp and comparing it
                // with the trimmed input.
                fn.setIp(vrednost);
                return fn.getIp().Equals(vrednost);
            }
            return fn.setKeyValue(kljuc, vrednost);
        }

        private void comboBoxKljuc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxKljuc.SelectedIndex < 0) return;
            // Switching keys discards any unsaved edit in the value box and clears the previous
            // status message.
            textBoxVrednost.Text = procitaj(comboBoxKljuc.SelectedItem.ToString());
            labelStatus.Text = "";
        }

        private void buttonSacuvaj_Click(object sender, EventArgs e)
        {
            if (comboBoxKljuc.SelectedIndex < 0) return;
            string kljuc = comboBoxKljuc.SelectedItem.ToString();
            if (sacuvaj(kljuc, textBoxVrednost.Text))
            {
                labelStatus.ForeColor = Color.Green;
                // The status and log show the value read back after saving, not the typed text, so
                // a normalisation such as "007" becoming "7" is visible.
                labelStatus.Text = "Sačuvano: " + kljuc + " = " + procitaj(kljuc);
                fn.upisiLog("Podesavanja: ", kljuc + " = " + procitaj(kljuc));
            }
            else
            {
                labelStatus.ForeColor = Color.Red;
                labelStatus.Text = "Vrednost za " + kljuc + " nije sačuvana!";
            }
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBoxVrednost_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) hides the soft keyboard and moves focus to Sačuvaj; it does not
            // save by itself.
            if (e.KeyChar == 13)
            {
                inputPanel1.Enabled = false;
                buttonSacuvaj.Focus();
            }
        }

        private void textBoxVrednost_GotFocus(object sender, EventArgs e)
        {
            // The input panel is shown only while the value box has focus; LostFocus hides it
            // again.
            inputPanel1.Enabled = true;
        }

        private void textBoxVrednost_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }
    }
}
