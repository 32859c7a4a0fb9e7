/*
 * Start screen of a Windows CE application that prepares the device and opens the Main form. On
 * load it deletes leftover update executables from the program directory. It then applies a
 * database reset requested through the DBReset key, or logs a normal start, and may go straight
 * into Main when an AutoLogin key is set. The login button and the auto-login path both open Main
 * modally, passing the device screen value found during load. An options combo box sets the reset
 * flag and opens synchronization or settings. It also starts an updater or flushes the resolver
 * cache through WinSock calls made by P/Invoke.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Tortara.Code;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using OpenNETCF.Windows.Forms;

namespace Tortara.View
{
    public class Login2 : Form
    {
        // Declare needed Win32 functions
        [DllImport("WinSock.dll", EntryPoint = "WSAStartup", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int WSAStartup(short wVersionRequested, ref WSADATA wsaData);

        // Constant defined for OS support 
        public const short WORD_VERSION = 36;

        /// <summary>
        /// Mirrors the native WSADATA layout that WSAStartup fills in. The field order and the
        /// inline string lengths of 257 and 129 set by ByValTStr define the memory the native side
        /// reads and writes, so they must stay as they are.
        /// </summary>
        public struct WSADATA
        {
            public short wVersion;
            public short wHighVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string szDescription;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
            public string szSystemStatus;
            [Obsolete]
            public int wMaxSockets;
            [Obsolete]
            public int wMAXUDPDG;
            public IntPtr dwVendorInfo;

        }

        // WsControl definition
        [DllImport("WinSock.dll", EntryPoint = "WsControl", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int WsControl(int protocol, int action, IntPtr requestInfo, IntPtr requestInfoLength, IntPtr responseInfo, IntPtr responseInfoLength);
        [DllImport("WinSock.dll", EntryPoint = "WSACleanup", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int WSACleanup();

        // Control commands
        private const int WSCNTL_AFD_FLUSH_RESOLVER_CACHE = 6;

        private DataTable dt;
        private OpenNETCF.ComponentModel.BackgroundWorker bgw;
        private int brPokusaja = 0;
        private string deviceScreen = String.Empty;
        private Button buttonPrijava;
        private Label labelNaslov;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private Funkcije fn = new Funkcije();        
        
        
        private Panel panel1;
        private bool ulogovan = false;
        private Label label1;
        private ComboBox comboBoxLoad;
        private Label labelParametri;
        private int i = 15;
        private PictureBox imageIzlaz;
        private string tipProjekta = "";
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Replaces the designer's title in label1 with a fixed title followed by the executing
        /// assembly's version.
        /// </summary>
        public Login2()
        {
            InitializeComponent();
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            label1.Text = "Belmevan Mobile " + version;
           
        }

        /// <summary>
        /// Opens Main modally with koncern "00" and magacin "PDA", the branch from nadjiFilFocus,
        /// the deviceScreen value set in Login_Load and the TipProjekta parameter. A failure while
        /// looking this device up in the PDA table is shown and logged, and the login still
        /// continues.
        /// </summary>
        private void buttonPrijava_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();
                
                var filijala = new Tortara.Command.Filijale();
                string fil = filijala.nadjiFilFocus();
                
                var pdaUredjaj = new Tortara.Command.Pda();
                string deviceID = fn.getDeviceID();
                
                string tipUredjaja = "";
                
                try
                {
                    tipUredjaja = pdaUredjaj.nadji(deviceID);
                }
                catch (Exception)
                {
                    MessageBox.Show("Tabela PDA uredjaja ne postoji!");
                    fn.upisiLog("Login: Tabela sa podacima od PDA uredjajima ne postoji", "");

                }

                string koncern = "00";
                string magacin = "PDA";


                
                DateTime s1 = DateTime.Now;
                string format = "dd.MM.yyyy HH:mm:ss";

                ulogovan = true;

                Tortara.Command.Parametri p = new Tortara.Command.Parametri();
                tipProjekta = p.nadjiPoNazivu("TipProjekta");

                // Reset before ShowDialog, because that call does not return until Main is closed.
                Cursor.Current = Cursors.Default;

                Form main = new Main(koncern, magacin, fil, deviceScreen, tipProjekta);
                main.ShowDialog();
               
        }

        /// <summary>
        /// These focus handlers show the software input panel while a text box has focus and hide
        /// it when focus leaves.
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

        /// <summary>
        /// Key code 13 is Enter: it hides the input panel and moves focus to the login button.
        /// </summary>
        private void textBoxLozinka_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                inputPanel1.Enabled = false;
                buttonPrijava.Focus();
              
            }
        }



        /// <summary>
        /// Closing this start form ends the whole application.
        /// </summary>
        private void Login_Closed(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Directory of the running executable, computed once when the form is created. Login_Load
        /// and the cleanup option look for TortaraNEW.exe and TortaraOLD.exe there.
        /// </summary>
        private string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);


        /// <summary>
        /// Runs once when the form loads. When DBReset is "D" it resets the database and reports
        /// the outcome. Otherwise it reads the device screen and logs the start time. In the reset
        /// branch deviceScreen stays String.Empty, and that empty value is what later reaches Main.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            try
            {
                // With path left empty these names become "\TortaraNEW.exe" and "\TortaraOLD.exe",
                // which on Windows CE point at the root of the file system.
                if (File.Exists(path + "\\TortaraNEW.exe")) File.Delete(path + "\\TortaraNEW.exe");
                if (File.Exists(path + "\\TortaraOLD.exe")) File.Delete(path + "\\TortaraOLD.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // "D" is the value the "Reset baze" option stores, so the reset takes effect on the
            // next start of the program.
            string DBReset = fn.getKeyValue("DBReset");
            if (DBReset.Equals("D"))
            {
                if (fn.resetDB()) {
                    DateTime s1 = DateTime.Now;
                    string format = "dd.MM.yyyy HH:mm:ss";
                    fn.upisiLog("Login: Korisnik resetovao bazu podataka u: ", s1.ToString(format));
                    MessageBox.Show("Baza podataka je resetovana. Izvršite inicijalno preuzimanje podataka");
                } else {
                    MessageBox.Show("Baza podataka nije kompletno resetovana. Log zabelezen");
                    fn.upisiLog("Login: Baza podataka neuspesno resetovana", "");
                }
            }
            else
            {
                deviceScreen = fn.deviceScreen();
                DateTime s1 = DateTime.Now;
                string format = "dd.MM.yyyy HH:mm:ss";
                fn.upisiLog("Program pokrenut: ", s1.ToString(format));
            }

            try
            {
                // An AutoLogin value containing "D" opens Main directly. Characters 1–2 become
                // koncern and 3–4 the branch, e.g. "D0102" gives "01" and "02", with magacin
                // "Demo" and project type "TerenskoTrebovanje". A value shorter than five
                // characters makes Substring throw, and the catch below discards that.
                string AutoLogin = fn.getKeyValue("AutoLogin");
                if (AutoLogin.Contains("D")) {
                    Form main = new Main(AutoLogin.Substring(1, 2), "Demo", AutoLogin.Substring(3, 2), deviceScreen, "TerenskoTrebovanje");
                    main.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Shows the device ID returned by getDeviceID on a double-click of the background panel.
        /// </summary>
        private void panel1_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show(fn.getDeviceID());
        }

        /// <summary>
        /// Dispatches on the selected item's text, so each case label must match an entry added to
        /// comboBoxLoad in InitializeComponent exactly, diacritics included.
        /// </summary>
        private void comboBoxLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxLoad.SelectedItem.ToString())
            {
                case "Sinhronizacija":
                    Form sinhro = new Sinhronizacija("00", "Sinhro", "00", "", 1);
                    sinhro.ShowDialog();
                    break;
                case "Reset baze":
                    DialogResult dialog = MessageBox.Show("Ova opcija prazni bazu podataka na uređaju. Da li ste sigurni?", "Resetovanje baze podataka", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dialog == DialogResult.Yes)
                    {
                        // Only stores the flag; Login_Load performs the reset when it finds "D" on
                        // the next start.
                        if (fn.setKeyValue("DBReset", "D"))
                        {
                            MessageBox.Show("Zatvorite program i pokrenite ponovo da bi se baza resetovala.");
                        }
                        else
                            MessageBox.Show("Trenutno nije moguće resetovanje baze !");
                    }
                    break;
                case "Nova verzija":
                    try
                    {
                        // Launches the named executable from the application's own directory, then
                        // exits at once. If Process.Start throws, the error is logged and shown
                        // instead and the application keeps running.
                        var path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                        Process.Start(Path.Combine(path, "TalleVia.exe"), "");
                        Application.Exit();
                    }
                    catch (Exception ex)
                    {
                        fn.upisiLog("Login:Update program ne postoji: ", ex.ToString());
                        MessageBox.Show("Update program ne postoji !");
                    }
                    break;

                case "Podešavanja":
                    Form podesavanja = new Podesavanja();
                    podesavanja.ShowDialog();
                    break;

                case "ID uređaja":
                    DateTime s1 = DateTime.Now;
                    int mes = s1.Month;
                    int day = s1.Day;
                    int codeDay = day + 22;
                    int month = mes + 11;
                    break;
                case "Obriši stare verzije":
                    try
                    {
                        // The same cleanup as in Login_Load, but the result is reported in a
                        // message box.
                        if (File.Exists(path + "\\TortaraNEW.exe"))
                        {
                            File.Delete(path + "\\TortaraNEW.exe");
                        }
                        if (File.Exists(path + "\\TortaraOLD.exe"))
                        {
                            File.Delete(path + "\\TortaraOLD.exe");
                        }
                        MessageBox.Show("Stare verzije uspešno obrisane");
                    }
                    catch (Exception ex)
                    {
                        fn.upisiLog("Neuspelo brisanje BK i TEMP verzija ", ex.ToString());
                        MessageBox.Show("Stare verzije NISU obrisane");
                    }
                    break;
                case "Clear cache(Honeywell)":
                    try
                    {
                        WSADATA wsaData;
                        wsaData = new WSADATA();
                        bool bRetVal = false;

                        // Windows Sockets version requested
                        wsaData.wHighVersion = 2;
                        wsaData.wVersion = 2;
                        // Initializes Windows Sockets and asks WsControl to flush the resolver
                        // cache; each call returns zero on success. WSACleanup runs only when
                        // WSAStartup succeeded, which keeps the two calls paired.
                        if (WSAStartup(WORD_VERSION, ref wsaData) == 0)
                        {
                            if (WsControl(-1, WSCNTL_AFD_FLUSH_RESOLVER_CACHE,
                              IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero) == 0)
                            {
                                MessageBox.Show("Success");
                            }
                            else
                            {
                                MessageBox.Show("Failed");
                            }
                            WSACleanup();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    break;
                default:
                    break;
            }
        }

        private void textBoxKIme_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the password box, Enter here only hides the input panel and leaves focus
            // where it is.
            if (e.KeyChar == 13)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Tapping the exit image ends the application.
        /// </summary>
        private void imageIzlaz_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Disposes the container that owns designer components such as the input panel, then the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, Closed, click, double-click and combo selection
        /// events. The combo item texts set here are the values comboBoxLoad_SelectedIndexChanged
        /// switches on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login2));
            this.buttonPrijava = new System.Windows.Forms.Button();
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
            // buttonPrijava
            // 
            this.buttonPrijava.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonPrijava.Location = new System.Drawing.Point(4, 52);
            this.buttonPrijava.Name = "buttonPrijava";
            this.buttonPrijava.Size = new System.Drawing.Size(297, 51);
            this.buttonPrijava.TabIndex = 2;
            this.buttonPrijava.Text = "Prijavi se";
            this.buttonPrijava.Click += new System.EventHandler(this.buttonPrijava_Click);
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
            this.panel1.Controls.Add(this.buttonPrijava);
            this.panel1.Controls.Add(this.labelNaslov);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 240);
            this.panel1.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            // 
            // imageIzlaz
            // 
            this.imageIzlaz.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.imageIzlaz.Image = ((System.Drawing.Image)(resources.GetObject("imageIzlaz.Image")));
            this.imageIzlaz.Location = new System.Drawing.Point(139, 189);
            this.imageIzlaz.Name = "imageIzlaz";
            this.imageIzlaz.Size = new System.Drawing.Size(48, 48);
            this.imageIzlaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageIzlaz.Click += new System.EventHandler(this.imageIzlaz_Click);
            // 
            // labelParametri
            // 
            this.labelParametri.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.labelParametri.Location = new System.Drawing.Point(4, 120);
            this.labelParametri.Name = "labelParametri";
            this.labelParametri.Size = new System.Drawing.Size(78, 20);
            this.labelParametri.Text = "Opcije:";
            // 
            // comboBoxLoad
            // 
            this.comboBoxLoad.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.comboBoxLoad.Items.Add("Nova verzija");
            this.comboBoxLoad.Items.Add("Podešavanja");
            this.comboBoxLoad.Items.Add("Sinhronizacija");
            this.comboBoxLoad.Items.Add("Reset baze");
            this.comboBoxLoad.Items.Add("ID uređaja");
            this.comboBoxLoad.Items.Add("Clear cache(Honeywell)");
            this.comboBoxLoad.Location = new System.Drawing.Point(88, 118);
            this.comboBoxLoad.Name = "comboBoxLoad";
            this.comboBoxLoad.Size = new System.Drawing.Size(213, 27);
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
            this.label1.Size = new System.Drawing.Size(297, 16);
            this.label1.Text = "BelmeVan InfoSys Mobile";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Login2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login2";
            this.Text = "Belmevan InfoSys";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Login_Load);
            this.Closed += new System.EventHandler(this.Login_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }



    }
}
