/*
 * Lets the logged-in operator change their own password in the device's lozinke table. The
 * constructor receives the person key lice and a display name. The Sačuvaj handler checks the new
 * password against its repeat, verifies the old one through Korisnici.nadjiPoUNamePass, then
 * updates the row keyed by lice and logs the change. A successful update closes the form, and any
 * exception is logged and shown in a message box.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using Tortara.Command;

namespace Tortara.View
{
    /// <summary>
    /// Operater: promena lozinke prijavljenog operatera u tabeli lozinke na uređaju. Stara lozinka
    /// se proverava kao u Login-u (Korisnici.nadjiPoUNamePass).
    /// </summary>
    public class Operater : Form
    {
        private Label labelNaslov;
        private Button buttonNazad;
        private Label labelOperater;
        private Label labelStara;
        private TextBox textBoxStara;
        private Label labelNova;
        private TextBox textBoxNova;
        private Label labelPonovo;
        private TextBox textBoxPonovo;
        private Button buttonSacuvaj;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Person key that the password row is updated by; it is also compared with the first value
        /// returned by the old-password lookup.
        /// </summary>
        private string lice = "";
        Code.Funkcije fn = new Code.Funkcije();

        public Operater(string lice_, string operater)
        {
            InitializeComponent();
            lice = lice_;
            labelOperater.Text = "Operater: " + operater;
        }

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
            this.labelOperater = new System.Windows.Forms.Label();
            this.labelStara = new System.Windows.Forms.Label();
            this.textBoxStara = new System.Windows.Forms.TextBox();
            this.labelNova = new System.Windows.Forms.Label();
            this.textBoxNova = new System.Windows.Forms.TextBox();
            this.labelPonovo = new System.Windows.Forms.Label();
            this.textBoxPonovo = new System.Windows.Forms.TextBox();
            this.buttonSacuvaj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNaslov
            // 
            this.labelNaslov.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelNaslov.ForeColor = System.Drawing.Color.White;
            this.labelNaslov.Location = new System.Drawing.Point(3, 2);
            this.labelNaslov.Name = "labelNaslov";
            this.labelNaslov.Size = new System.Drawing.Size(208, 20);
            this.labelNaslov.Text = "Promena lozinke";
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
            // labelOperater
            // 
            this.labelOperater.Location = new System.Drawing.Point(3, 28);
            this.labelOperater.Name = "labelOperater";
            this.labelOperater.Size = new System.Drawing.Size(234, 20);
            // 
            // labelStara
            // 
            this.labelStara.Location = new System.Drawing.Point(3, 56);
            this.labelStara.Name = "labelStara";
            this.labelStara.Size = new System.Drawing.Size(95, 20);
            this.labelStara.Text = "Stara lozinka:";
            // 
            // textBoxStara
            // 
            this.textBoxStara.Location = new System.Drawing.Point(100, 54);
            this.textBoxStara.MaxLength = 20;
            this.textBoxStara.Name = "textBoxStara";
            this.textBoxStara.PasswordChar = '*';
            this.textBoxStara.Size = new System.Drawing.Size(117, 21);
            this.textBoxStara.TabIndex = 0;
            // 
            // labelNova
            // 
            this.labelNova.Location = new System.Drawing.Point(3, 82);
            this.labelNova.Name = "labelNova";
            this.labelNova.Size = new System.Drawing.Size(95, 20);
            this.labelNova.Text = "Nova lozinka:";
            // 
            // textBoxNova
            // 
            this.textBoxNova.Location = new System.Drawing.Point(100, 80);
            this.textBoxNova.MaxLength = 20;
            this.textBoxNova.Name = "textBoxNova";
            this.textBoxNova.PasswordChar = '*';
            this.textBoxNova.Size = new System.Drawing.Size(117, 21);
            this.textBoxNova.TabIndex = 1;
            // 
            // labelPonovo
            // 
            this.labelPonovo.Location = new System.Drawing.Point(3, 108);
            this.labelPonovo.Name = "labelPonovo";
            this.labelPonovo.Size = new System.Drawing.Size(95, 20);
            this.labelPonovo.Text = "Ponovo:";
            // 
            // textBoxPonovo
            // 
            this.textBoxPonovo.Location = new System.Drawing.Point(100, 106);
            this.textBoxPonovo.MaxLength = 20;
            this.textBoxPonovo.Name = "textBoxPonovo";
            this.textBoxPonovo.PasswordChar = '*';
            this.textBoxPonovo.Size = new System.Drawing.Size(117, 21);
            this.textBoxPonovo.TabIndex = 2;
            // 
            // buttonSacuvaj
            // 
            this.buttonSacuvaj.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonSacuvaj.Location = new System.Drawing.Point(70, 136);
            this.buttonSacuvaj.Name = "buttonSacuvaj";
            this.buttonSacuvaj.Size = new System.Drawing.Size(100, 22);
            this.buttonSacuvaj.TabIndex = 3;
            this.buttonSacuvaj.Text = "Sačuvaj";
            this.buttonSacuvaj.Click += new System.EventHandler(this.buttonSacuvaj_Click);
            // 
            // Operater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonSacuvaj);
            this.Controls.Add(this.textBoxPonovo);
            this.Controls.Add(this.labelPonovo);
            this.Controls.Add(this.textBoxNova);
            this.Controls.Add(this.labelNova);
            this.Controls.Add(this.textBoxStara);
            this.Controls.Add(this.labelStara);
            this.Controls.Add(this.labelOperater);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelNaslov);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "Operater";
            this.Text = "Operater";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Menja lozinku operatera kada je stara lozinka ispravna za ovog operatera.
        /// </summary>
        private void buttonSacuvaj_Click(object sender, EventArgs e)
        {
            // An empty new password, or one that differs from the repeat field, stops here before
            // any database access; for example "abc" against "abd" is rejected.
            if (textBoxNova.Text.Length < 1 || !textBoxNova.Text.Equals(textBoxPonovo.Text))
            {
                MessageBox.Show("Nova lozinka nije dobro ponovljena.", "Obaveštenje");
                return;
            }
            try
            {
                Korisnici k = new Korisnici();
                // The user name comes from the KorisnickoIme config key, lowercased, not from the
                // operater name passed to the constructor; the old password is accepted only if
                // the lookup's first value equals lice after trimming both.
                ArrayList korisnik = k.nadjiPoUNamePass(fn.getKeyValue("KorisnickoIme").ToLower(), textBoxStara.Text);
                if (!korisnik[0].ToString().Trim().Equals(lice.Trim()))
                {
                    MessageBox.Show("Stara lozinka nije ispravna.", "Obaveštenje");
                    return;
                }
                DBConnect db = new DBConnect();
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "UPDATE lozinke SET lozinka = @lozinka WHERE lice = @lice";
                cmd.Parameters.AddWithValue("@lozinka", textBoxNova.Text);
                cmd.Parameters.AddWithValue("@lice", lice);
                // k2 is the number of rows updated; 0 means no lozinke row has this lice, and then
                // the form stays open.
                int k2 = cmd.ExecuteNonQuery();
                db.conn.Close();
                fn.upisiLog("Operater: promena lozinke za ", lice);
                MessageBox.Show(k2 > 0 ? "Lozinka je promenjena." : "Lozinka NIJE promenjena.", "Obaveštenje");
                if (k2 > 0) this.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Operater: promena lozinke ", ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
