/*
 * Shows the text of Settings\obavestenja.txt, from the folder of the running assembly, in a
 * read-only scrolling text box, with a button that closes the form. The constructor builds the
 * controls, keeps deviceScreen and sets the service URL from getWSDL. The file is then read in the
 * Load handler, so the text is filled in when the form first loads and not when it is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tortara.Code;
using Tortara.TortaraReference;

namespace Tortara.View
{
    /// <summary>
    /// Form that shows the status notices from the local notices file as read-only text.
    /// </summary>
    public class Obavestenja : Form
    {
        private TextBox textBoxStatus;
        private Label label1;
        private Button buttonZatvori;
        private Timer timer1;
        public string Message = "";
        Funkcije fn = new Funkcije();
        private string deviceScreen = string.Empty;
        private TortaraService tortaraService = new TortaraService();
        private IContainer components = null;

        public Obavestenja(string deviceScreen)
        {
            InitializeComponent();
            this.deviceScreen = deviceScreen;
            // The service URL comes from getWSDL when the form is built.
            tortaraService.Url = fn.getWSDL();
        }

        private void Obavestenja_Load(object sender, EventArgs e)
        {
            // CodeBase gives the path of the running assembly, so this is the folder the program
            // was started from.
            string executableLocation = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // When the file is missing, an empty log entry is written and the text box stays
            // empty.
            if (!System.IO.File.Exists(executableLocation + "\\Settings\\obavestenja.txt"))
            {
                fn.upisiLog("", "");
                return;
            }
            System.IO.StreamReader sr = System.IO.File.OpenText(executableLocation + "\\Settings\\obavestenja.txt");
            string S2 = null;
            while ((S2 = sr.ReadLine()) != null)
            {
                // ReadLine drops line endings, so the lines of the file are joined with no
                // separator between them.
                textBoxStatus.Text += S2;
            }
            sr.Close();
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// InitializeComponent never assigns components, so here only the base disposal does any
        /// work.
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
        /// Controls are sized for a 240 by 320 client area. The Load handler is attached here, and
        /// that is what makes the file get read.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxStatus.Location = new System.Drawing.Point(4, 29);
            this.textBoxStatus.MaxLength = 1000000;
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxStatus.Size = new System.Drawing.Size(231, 226);
            this.textBoxStatus.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 20);
            this.label1.Text = "Statusna poruka";
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(177, 261);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(58, 23);
            this.buttonZatvori.TabIndex = 2;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // Obavestenja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxStatus);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Obavestenja";
            this.Text = "Obavestenja";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Obavestenja_Load);
            this.ResumeLayout(false);

        }
    }
}
