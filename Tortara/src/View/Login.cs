/*
 * Runs the sign-in screen of a Windows CE forms app. The constructor may sign in at once when the
 * stored "AutoLogin" key is "D". Otherwise Login_Load deletes leftover executables, runs a pending
 * database reset or reads the screen type, and prefills the remembered user name. prijava then
 * checks the typed name and password and opens Main as a modal dialog. The fn helper holds the key
 * values, the log and the device ID. deviceScreen, tipProjekta and brPokusaja are fields filled or
 * counted by these steps, and the options combo reaches the declared WinSock calls for the cache
 * flush.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace Tortara.View
{
    /// <summary>
    /// Forma za prijavu
    /// </summary>
    public class Login : Form
    {
        /// <summary>
        /// Control code for the WsControl call that flushes the resolver cache.
        /// </summary>
        private const int WSCNTL_AFD_FLUSH_RESOLVER_CACHE = 0x0006;
        /// <summary>
        /// Declares WinSock startup. The only caller treats a zero return as success and only then
        /// calls WsControl and WSACleanup.
        /// </summary>
        [DllImport("WinSock.dll", EntryPoint = "WSAStartup", CharSet = CharSet.Auto, SetLastError=true)]
        private static extern int WSAStartup(short wVersionRequested, ref WSADATA wsaData);
        /// <summary>
        /// Declares WinSock's control entry point with two integers and four pointers. The single
        /// caller passes a target value, the control code and four null pointers.
        /// </summary>
        [DllImport("WinSock.dll", EntryPoint = "WsControl", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int WsControl(int a, int b, IntPtr c, IntPtr d,
IntPtr e, IntPtr f);
        /// <summary>
        /// Declares WinSock cleanup, called once after each successful WSAStartup.
        /// </summary>
        [DllImport("WinSock.dll", EntryPoint = "WSACleanup", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int WSACleanup();

        /// <summary>
        /// Layout matches the native WSADATA that WSAStartup fills in. Field order and the fixed
        /// string sizes must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct WSADATA
        {
            public short wVersion;
            public short wHighVersion;
            /// <summary>
            /// SizeConst reserves a fixed inline buffer of 257 characters, the extra one for the
            /// terminator, so the struct has the size the native call writes into.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256 + 1)]
            public string szDescription;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128 + 1)]
            public string szSystemStatus;
            /// <summary>
            /// The obsolete fields are kept because removing them would shift dwVendorInfo to a
            /// wrong offset within the marshalled layout.
            /// </summary>
            [Obsolete]
            public Int32 wMaxSockets;
            [Obsolete]
            public Int32 wMAXUDPDG;
            public IntPtr dwVendorInfo;
        }
        /// <summary>
        /// Version word passed to WSAStartup.
        /// </summary>
        public const Int16 WORD_VERSION = 0x24;//36

        private TextBox textBoxKIme;
        private TextBox textBoxLozinka;
        private Button buttonPrijava;
        private Button buttonPonisti;
        private Label labelKIme;
        private Label labelLozinka;
        private Label labelNaslov;
        /// <summary>
        /// On-screen keyboard, switched on and off by the focus and Enter-key handlers below.
        /// </summary>
        private InputPanel inputPanel1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Never reset, so failed attempts add up over the whole life of the form, even after a
        /// successful sign-in returns from Main.
        /// </summary>
        int brPokusaja = 0;
        /// <summary>
        /// Filled in Login_Load only when no database reset is pending, and passed to Main.
        /// </summary>
        string deviceScreen = string.Empty;
        /// <summary>
        /// Shared helper used for key values, the log, the device ID and the database reset.
        /// </summary>
        Code.Funkcije fn = new Code.Funkcije();
        /// <summary>
        /// Set to true once a sign-in reaches Main.
        /// </summary>
        bool ulogovan = false;

        private Panel panel1;
        private Label label1;
        private ComboBox comboBoxLoad;
        private Label labelParametri;
        private PictureBox imageIzlaz;

        int i = 15;
        System.Data.DataTable dt;
        /// <summary>
        /// Read from the parameters table just before Main is created.
        /// </summary>
        string tipProjekta = "";
        /// <summary>
        /// Folder of the running executable, used to find the leftover NEW and OLD executables.
        /// </summary>
        private string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        OpenNETCF.ComponentModel.BackgroundWorker bgw;

        /// <summary>
        /// Looks up the branch that currently has focus, which Main requires.
        /// </summary>
        Command.Filijale nf = new Tortara.Command.Filijale();

        /// <summary>
        /// Kreira formu za prijavu
        /// </summary>
        public Login()
        {
            // Must run first, because the lines below use label1 and inputPanel1, which it
            // creates.
            InitializeComponent();

            string ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            label1.Text = "Belmevan Mobile " + ver;
            
            // Auto-login skips the credential check and signs in as the fixed worker "00"/"PDA".
            // It runs from the constructor, so Main opens before this form is shown.
            if (fn.getKeyValue("AutoLogin").Equals("D"))
            {
                // The keyboard is turned off because nobody types on this path.
                inputPanel1.Enabled = false;
                string radnik = "";
                string imeRadnika = "";
                radnik = "00";
                imeRadnika = "PDA";
                //Proveravam da li ni jedna filijala nema fokus
                string filFokus = nf.nadjiFilFocus();
                // Without a focused branch the constructor returns early and the normal sign-in
                // form is shown instead.
                if (filFokus.Equals(""))
                {
                    MessageBox.Show("Ni jedna poslovnica nema fokus !", "Obvaveštenje 14");
                    fn.upisiLog("Login: Ni jedna poslovnica nema fokus", "");
                    return;
                }

                // Timestamps use day.month.year with a 24-hour clock, the same format as the
                // manual sign-in.
                DateTime tn = DateTime.Now;
                String s = "dd.MM.yyyy HH:mm:ss";
                fn.upisiLog("Ulogovan: ", tn.ToString(s));
                fn.upisiLog("Korisnik: ", radnik + " " + imeRadnika);
                fn.upisiLog("Uredjaj: ", fn.getDeviceID());
                ulogovan = true;
                Command.Parametri pr = new Command.Parametri();
                tipProjekta = pr.nadjiPoNazivu("TipProjekta");
                Cursor.Current = Cursors.Default;
                // Login_Load has not run yet at this point, so deviceScreen is still the empty
                // string when it is passed to Main here.
                Form newForm = new Main(radnik, imeRadnika, filFokus, deviceScreen, tipProjekta);
                // ShowDialog blocks inside the constructor, so this form finishes construction
                // only after Main closes.
                newForm.ShowDialog();
            }
        }  
        
        #region kod za bez Visual Designera
        protected override void Dispose(bool disposing)
        {
            // components holds the InputPanel, so it is disposed together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, places them in panel1 at fixed pixel positions for a
        /// 240-pixel-wide screen, and attaches all focus, key and click handlers. Layout is
        /// suspended while this happens and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.textBoxKIme = new System.Windows.Forms.TextBox();
            this.textBoxLozinka = new System.Windows.Forms.TextBox();
            this.buttonPrijava = new System.Windows.Forms.Button();
            this.buttonPonisti = new System.Windows.Forms.Button();
            this.labelKIme = new System.Windows.Forms.Label();
            this.labelLozinka = new System.Windows.Forms.Label();
            this.labelNaslov = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageIzlaz = new System.Windows.Forms.PictureBox();
            this.labelParametri = new System.Windows.Forms.Label();
            this.comboBoxLoad = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxKIme
            // 
            this.textBoxKIme.Location = new System.Drawing.Point(100, 41);
            this.textBoxKIme.MaxLength = 20;
            this.textBoxKIme.Name = "textBoxKIme";
            this.textBoxKIme.Size = new System.Drawing.Size(117, 21);
            this.textBoxKIme.TabIndex = 0;
            this.textBoxKIme.GotFocus += new System.EventHandler(this.textBoxKIme_GotFocus);
            this.textBoxKIme.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKIme_KeyPress);
            this.textBoxKIme.LostFocus += new System.EventHandler(this.textBoxKIme_LostFocus);
            // 
            // textBoxLozinka
            // 
            this.textBoxLozinka.Location = new System.Drawing.Point(100, 65);
            this.textBoxLozinka.MaxLength = 20;
            this.textBoxLozinka.Name = "textBoxLozinka";
            this.textBoxLozinka.PasswordChar = '*';
            this.textBoxLozinka.Size = new System.Drawing.Size(117, 21);
            this.textBoxLozinka.TabIndex = 1;
            this.textBoxLozinka.GotFocus += new System.EventHandler(this.textBoxLozinka_GotFocus);
            this.textBoxLozinka.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLozinka_KeyPress);
            this.textBoxLozinka.LostFocus += new System.EventHandler(this.textBoxLozinka_LostFocus);
            // 
            // buttonPrijava
            // 
            this.buttonPrijava.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonPrijava.Location = new System.Drawing.Point(28, 90);
            this.buttonPrijava.Name = "buttonPrijava";
            this.buttonPrijava.Size = new System.Drawing.Size(81, 22);
            this.buttonPrijava.TabIndex = 2;
            this.buttonPrijava.Text = "Prijava";
            this.buttonPrijava.Click += new System.EventHandler(this.buttonPrijava_Click);
            // 
            // buttonPonisti
            // 
            this.buttonPonisti.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonPonisti.Location = new System.Drawing.Point(130, 90);
            this.buttonPonisti.Name = "buttonPonisti";
            this.buttonPonisti.Size = new System.Drawing.Size(81, 22);
            this.buttonPonisti.TabIndex = 3;
            this.buttonPonisti.Text = "Poništi";
            this.buttonPonisti.Click += new System.EventHandler(this.buttonPonisti_Click);
            // 
            // labelKIme
            // 
            this.labelKIme.Location = new System.Drawing.Point(4, 42);
            this.labelKIme.Name = "labelKIme";
            this.labelKIme.Size = new System.Drawing.Size(94, 20);
            this.labelKIme.Text = "Korisničko ime:";
            // 
            // labelLozinka
            // 
            this.labelLozinka.Location = new System.Drawing.Point(4, 65);
            this.labelLozinka.Name = "labelLozinka";
            this.labelLozinka.Size = new System.Drawing.Size(65, 20);
            this.labelLozinka.Text = "Lozinka:";
            // 
            // labelNaslov
            // 
            this.labelNaslov.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelNaslov.Location = new System.Drawing.Point(4, 19);
            this.labelNaslov.Name = "labelNaslov";
            this.labelNaslov.Size = new System.Drawing.Size(162, 19);
            this.labelNaslov.Text = "Prijava na sistem";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.imageIzlaz);
            this.panel1.Controls.Add(this.labelParametri);
            this.panel1.Controls.Add(this.comboBoxLoad);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBoxLozinka);
            this.panel1.Controls.Add(this.buttonPonisti);
            this.panel1.Controls.Add(this.textBoxKIme);
            this.panel1.Controls.Add(this.buttonPrijava);
            this.panel1.Controls.Add(this.labelLozinka);
            this.panel1.Controls.Add(this.labelKIme);
            this.panel1.Controls.Add(this.labelNaslov);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 199);
            this.panel1.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            // 
            // imageIzlaz
            // 
            this.imageIzlaz.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.imageIzlaz.Image = ((System.Drawing.Image)(resources.GetObject("imageIzlaz.Image")));
            this.imageIzlaz.Location = new System.Drawing.Point(97, 146);
            this.imageIzlaz.Name = "imageIzlaz";
            this.imageIzlaz.Size = new System.Drawing.Size(48, 48);
            this.imageIzlaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageIzlaz.Click += new System.EventHandler(this.imageIzlaz_Click);
            // 
            // labelParametri
            // 
            this.labelParametri.Location = new System.Drawing.Point(4, 120);
            this.labelParametri.Name = "labelParametri";
            this.labelParametri.Size = new System.Drawing.Size(49, 20);
            this.labelParametri.Text = "Opcije:";
            // 
            // comboBoxLoad
            // 
            this.comboBoxLoad.Items.Add("Nova verzija");
            this.comboBoxLoad.Items.Add("Podešavanja");
            this.comboBoxLoad.Items.Add("Sinhronizacija");
            this.comboBoxLoad.Items.Add("Reset baze");
            this.comboBoxLoad.Items.Add("ID uređaja");
            this.comboBoxLoad.Items.Add("Clear cache(Honeywell)");
            this.comboBoxLoad.Location = new System.Drawing.Point(59, 118);
            this.comboBoxLoad.Name = "comboBoxLoad";
            this.comboBoxLoad.Size = new System.Drawing.Size(152, 22);
            this.comboBoxLoad.TabIndex = 28;
            this.comboBoxLoad.SelectedIndexChanged += new System.EventHandler(this.comboBoxLoad_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.RoyalBlue;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 16);
            this.label1.Text = "BelmeVan InfoSys Mobile";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.Text = "Belmevan InfoSys";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Login_Load);
            this.Closed += new System.EventHandler(this.Login_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The button only delegates to prijava, which holds the whole sign-in flow.
        /// </summary>
        private void buttonPrijava_Click(object sender, EventArgs e)
        {
            prijava();
        }

        /// <summary>
        /// Checks the inputs, asks Korisnici for the user, and then either reports an empty
        /// database, counts a failure or opens Main. The failure count lives in brPokusaja, and
        /// everything runs inside one try block.
        /// </summary>
        private void prijava()
        {
            try
            {
                // When AutoLogin is "D", empty name and password boxes are allowed through to the
                // lookup.
                string kIme = textBoxKIme.Text;
                string pass = textBoxLozinka.Text;
                //Proverava da li je unesen  username
                if (kIme.Length < 1 && !fn.getKeyValue("AutoLogin").Equals("D"))
                {
                    MessageBox.Show("Niste uneli korisnicko ime", "Obavešenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // An empty name is reported and focused. An empty password only moves focus,
                    // with no message.
                    textBoxKIme.Focus();
                }
                else if (pass.Length < 1 && !fn.getKeyValue("AutoLogin").Equals("D"))
                    textBoxLozinka.Focus();
                else
                {
                    // The wait cursor covers the database lookup and is reset on every branch that
                    // reports back to the user.
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();

                    // The name is stored in lower case before the credentials are checked, so
                    // Login_Load prefills it on the next start even if this attempt fails.
                    fn.setKeyValue("KorisnickoIme", kIme.ToLower());

                    Command.Korisnici k = new Tortara.Command.Korisnici();
                    // Only index 0 (the user code) and index 3 (the display name) of the returned
                    // list are read.
                    System.Collections.ArrayList korisnik = k.nadjiPoUNamePass(kIme, pass);

                    // A first column of "0" means the user table is empty. "00" means no match for
                    // the name and password. Anything else is taken as the user's code.
                    if (korisnik[0].ToString().Equals("0"))
                    {
                        MessageBox.Show("Baza podataka je prazna. Izvrsite preuzimanje podataka");

                        fn.upisiSifruSaradnikaZaUpdate("Kupci");

                        // After an empty database is reported, no sign-in takes place and the form
                        // stays open for the user to load data.
                        Cursor.Current = Cursors.Default;
                    }
                    else if (korisnik[0].ToString().Equals("00") && !fn.getKeyValue("AutoLogin").Equals("D")) // korisnik nije ok
                    {
                        // brPokusaja counts failed attempts. The app exits only when a failure
                        // arrives with the counter already above 3, so four failures are counted
                        // and the fifth one exits.
                        if (brPokusaja > 3)
                        {
                            // This exit path runs once brPokusaja has reached 4, after the
                            // preceding failures were each counted.
                            MessageBox.Show("3 puta ste uneli pogresno korisnicko ime i/ili lozinku, program ce se zatvoriti !", "Obavešenje 12", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            fn.upisiLog("Login: 3 puta pogresno uneti podaci za prijavu", "");
                            Application.Exit();
                        }
                        else
                        {
                            // The counter is increased before the message, so the first failure
                            // turns 0 into 1 and shows "Pokušaj 1".
                            brPokusaja++;
                            // Only the password is cleared. The name stays for the next attempt.
                            textBoxLozinka.Text = "";
                            textBoxLozinka.Focus();
                            MessageBox.Show("Korisnicko ime i/ili lozinka nisu ispravni.\nPokušaj " + brPokusaja, "Obavešenje 13", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    else // korsink je prijavljen u OK
                    {
                        //Proveravam da li ni jedna filijala nema fokus
                        string filFokus = nf.nadjiFilFocus();
                        // Main needs a branch with focus. With none, sign-in stops here even
                        // though the credentials matched.
                        if (filFokus.Equals(""))
                        {
                            MessageBox.Show("Ni jedna poslovnica nema fokus !", "Obvaveštenje 14");
                            // The missing branch focus is logged as well as shown.
                            fn.upisiLog("Login: Ni jedna poslovnica nema fokus", "");
                        }
                        else
                        {
                            string radnik = "";
                            string imeRadnika = "";

                            // With AutoLogin set to "D", a "00" no-match result also lands in this
                            // branch, so radnik becomes "00".
                            radnik = korisnik[0].ToString().Trim();
                            // The display name is converted with asciiUtf8 before it is logged and
                            // passed to Main.
                            imeRadnika = fn.asciiUtf8(korisnik[3].ToString().Trim());
                            DateTime tn = DateTime.Now;
                            String s = "dd.MM.yyyy HH:mm:ss";
                            // Each sign-in writes three log lines: the time, the user code with
                            // name, and the device ID.
                            fn.upisiLog("Ulogovan: ", tn.ToString(s));
                            fn.upisiLog("Korisnik: ", radnik + " " + imeRadnika);
                            fn.upisiLog("Uredjaj: ", fn.getDeviceID());
                            ulogovan = true;
                            Command.Parametri pr = new Command.Parametri();
                            // The project type is read at each sign-in and handed to Main together
                            // with the branch and screen type.
                            tipProjekta = pr.nadjiPoNazivu("TipProjekta");
                            Cursor.Current = Cursors.Default;
                            // ShowDialog blocks until Main closes, and control then returns to
                            // this form.
                            Form newForm = new Main(radnik, imeRadnika, filFokus, deviceScreen, tipProjekta);
                            newForm.ShowDialog();
                        }
                    }
                }
            }//try
            catch (Exception e)
            {
                // Any exception during sign-in is shown in full and the cursor is reset, so the
                // form stays usable.
                MessageBox.Show("Exceprion kod prijave: " + e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // After the error is shown the cursor is reset, and the input boxes keep their
                // contents.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears both boxes. Focusing the name box fires its GotFocus handler, which turns the
        /// keyboard back on.
        /// </summary>
        private void buttonPonisti_Click(object sender, EventArgs e)
        {
            textBoxKIme.Text = "";
            textBoxLozinka.Text = "";
            textBoxKIme.Focus();
        }

        /// <summary>
        /// The on-screen keyboard is shown only while one of the two text boxes has focus.
        /// </summary>
        private void textBoxKIme_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        private void textBoxKIme_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        private void textBoxLozinka_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        private void textBoxLozinka_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        private void textBoxLozinka_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) in the password box hides the keyboard and moves focus to the
            // sign-in button. It does not sign in.
            if (e.KeyChar == 13)
            {
                // The keyboard is hidden first so it does not cover the sign-in button that
                // receives focus.
                inputPanel1.Enabled = false;
                buttonPrijava.Focus();
            }
        }

        /// <summary>
        /// Gasi formu
        /// </summary>
        private void Login_Closed(object sender, EventArgs e)
        {
            // Closing this form ends the whole application, including any dialogs still open.
            Application.Exit();
        }

        /// <summary>
        /// Runs after the constructor. It deletes leftover executables, then either performs the
        /// pending database reset or reads the screen type, and finally prefills the last user
        /// name.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            try
            {
                // Leftover TortaraNEW.exe and TortaraOLD.exe files are deleted on each start. A
                // failure here is reported, and loading continues.
                if (System.IO.File.Exists(path + "\\TortaraNEW.exe")) System.IO.File.Delete(path + "\\TortaraNEW.exe");
                // Each file is checked before deleting, so a missing file is not an error.
                if (System.IO.File.Exists(path + "\\TortaraOLD.exe")) System.IO.File.Delete(path + "\\TortaraOLD.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // "D" here is the flag set by the "Reset baze" option in the options combo.
            string dbReset = fn.getKeyValue("DBReset");

            // When the reset flag is set, the database is reset instead of reading the screen
            // type. deviceScreen then stays empty for this run.
            if (dbReset.Equals("D"))
            {
                // resetDB reports success as a boolean. Both outcomes are logged and shown, and
                // loading continues either way.
                if (fn.resetDB())
                {
                    DateTime dt = DateTime.Now;
                    String t = "dd.MM.yyyy HH:mm:ss";
                    string vreme = dt.ToString(t);
                    fn.upisiLog("Login: Korisnik resetovao bazu podataka u: ", vreme);
                    MessageBox.Show("Baza podataka je resetovana. Izvršite inicijalno preuzimanje podataka");
                }
                else
                {
                    MessageBox.Show("Baza podataka nije kompletno resetovana. Log zabelezen");
                    fn.upisiLog("Login: Baza podataka neuspesno resetovana", "");
                }
            }
            else
            {
                // Read once per start and kept for every later Main that this form opens.
                deviceScreen = fn.deviceScreen();
                DateTime dt = DateTime.Now;
                String t = "dd.MM.yyyy HH:mm:ss";
                string vreme = dt.ToString(t);
                fn.upisiLog("Program pokrenut: ", vreme);
            }

            try
            {
                // This is the lower-case name that prijava stored before its last credential
                // check.
                string korisnickoIme = fn.getKeyValue("KorisnickoIme");
                // A name remembered from the previous sign-in is prefilled.
                if (!korisnickoIme.Equals(""))
                {
                    textBoxKIme.Text = korisnickoIme.ToLower();
                    textBoxLozinka.Focus();
                }
            }
            catch (Exception ex) { }

            // This focus call runs after the prefill branch, so the name box ends up focused
            // either way.
            textBoxKIme.Focus();
            // The keyboard is enabled explicitly because the name box may already hold focus, in
            // which case GotFocus would not fire again.
            inputPanel1.Enabled = true;
        }

        private void panel1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the panel background shows the device ID returned by fn.
            MessageBox.Show(fn.getDeviceID());
        }

        /// <summary>
        /// Each option runs as a modal dialog, a confirmation or a direct action. Most cases return
        /// right after handling their item.
        /// </summary>
        private void comboBoxLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // The switch compares the item text, so renaming an entry in InitializeComponent
            // without changing its case label makes that option fall to default and do nothing.
            switch (comboBoxLoad.SelectedItem.ToString())
            {
                
                case "Sinhronizacija":
                    // Opens synchronization as a modal dialog with fixed arguments, so no sign-in
                    // is needed first.
                    Form synFormx = new Sinhronizacija("00", "Sinhro", "00", "", 1);
                    synFormx.ShowDialog();
                    break;
                case "Reset baze":
                    DialogResult result;
                    // "Yes" is the default button, so confirming only takes a single press.
                    result = MessageBox.Show("Ova opcija prazni bazu podataka na uređaju. Da li ste sigurni?", "Resetovanje baze podataka", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    { 
                        // The reset is only flagged here. Login_Load performs it on the next
                        // start, when the "DBReset" key reads "D".
                        if (fn.setKeyValue("DBReset", "D"))
                            MessageBox.Show("Zatvorite program i pokrenite ponovo da bi se baza resetovala.");
                        else
                            MessageBox.Show("Trenutno nije moguće resetovanje baze !");
                    }
                    // Nothing is reset yet on this path. Restarting the app is what triggers it.
                    return;
                    
                case "Nova verzija":
                    try
                    {
                        // This local path holds the same folder as the field of the same name,
                        // scoped to this try block.
                        string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                        // Starts the updater executable in the app folder with no arguments. If it
                        // cannot be started, the exception is logged and reported, and the app
                        // keeps running.
                        System.Diagnostics.Process.Start(System.IO.Path.Combine(path, "TalleVia.exe"), "");

                        // The updater is started before the app exits, so the running executable
                        // is not in use while it is replaced.
                        Application.Exit();
                    }
                    catch (Exception ex)
                    {
                        fn.upisiLog("Login:Update program ne postoji: ", ex.ToString());
                        MessageBox.Show("Update program ne postoji !");
                    }
                    return;
                case "Podešavanja":
                    // Opens the settings form as a modal dialog over the sign-in screen.
                    Form newFormA = new Podesavanja();
                    newFormA.ShowDialog();
                    return;
                case "ID uređaja":
                    DateTime dt = DateTime.Now;
                    int mesec = dt.Month;
                    int dan = dt.Day;
                    // The device ID is shown only when the password box holds day+22 followed by
                    // month+11, joined as text. For example, on 5 March that is "27" + "14" =
                    // "2714".
                    int z1 = dan + 22;
                    int z2 = mesec + 11;
                    // Starting with "" makes each + join text. Without it, z1 + z2 would be added
                    // first, for example 27 + 14 = 41.
                    if (textBoxLozinka.Text.Equals("" + z1 + z2))
                    {
                        MessageBox.Show(fn.getDeviceID());
                        return;
                    }
                    // On a mismatch nothing else happens, and the password box keeps its text.
                    MessageBox.Show("Unesite ispravnu lozinku");
                    return;
                // Deletes the same two leftover files that Login_Load removes, then reports
                // success or logs the exception.
                case "Obriši stare verzije":
                    try
                    {
                        if (System.IO.File.Exists(path + "\\TortaraNEW.exe"))
                        {
                            System.IO.File.Delete(path + "\\TortaraNEW.exe");
                        }
                        if (System.IO.File.Exists(path + "\\TortaraOLD.exe"))
                        {
                            System.IO.File.Delete(path + "\\TortaraOLD.exe");
                        }
                        MessageBox.Show("Stare verzije uspešno obrisane");
                    }
                    catch (Exception ex)
                    {
                        fn.upisiLog("Neuspelo brisanje BK i TEMP verzija ", ex.ToString());
                        MessageBox.Show("Stare verzije NISU obrisane");
                    }
                    return;
                case "Clear cache(Honeywell)":
                    try
                    {
                        // WSAStartup fills this struct on success. The versions set below are only
                        // its starting contents.
                        WSADATA wsaData;
                        wsaData = new WSADATA();

                        wsaData.wHighVersion = 2;
                        wsaData.wVersion = 2;

                        // WSAStartup must succeed before WsControl is called, and WSACleanup runs
                        // only on that path, so each startup is paired with exactly one cleanup.
                        if (WSAStartup(WORD_VERSION, ref wsaData) == 0)
                        {
                            // The resolver cache flush goes through WinSock's control entry point
                            // with all buffer pointers empty. Only a zero return is reported as
                            // success.
                            if (WsControl(unchecked((int)0xffffffff), WSCNTL_AFD_FLUSH_RESOLVER_CACHE, new
                                IntPtr(), new IntPtr(), new IntPtr(), new IntPtr()) == 0)
                            {
                                MessageBox.Show("Success");
                            }
                            else
                            {
                                MessageBox.Show("Failed");
                            }
                            // Called whether the flush succeeded or failed, as long as startup
                            // returned zero.
                            WSACleanup();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions raised by the native calls, such as a missing entry point,
                        // are shown in full instead of ending the app.
                        MessageBox.Show(ex.ToString());
                    }
                    return;
                // Any item text with no matching case ends here without any action.
                default:
                    return;
            }
        }

        private void textBoxKIme_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the name box moves on to the password box.
            if (e.KeyChar == 13)
            {
                // The keyboard is hidden before focus moves, and the password box's GotFocus
                // handler then turns it back on.
                inputPanel1.Enabled = false;
                textBoxLozinka.Focus();
            }
        }


        private void imageIzlaz_Click(object sender, EventArgs e)
        {
            // Tapping the exit image ends the application directly, without any confirmation.
            Application.Exit();
        }

    }
}
