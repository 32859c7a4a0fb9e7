/*
 * Shows a customer's card as a DataTable in a grid, with the customer name and two amounts colored
 * by sign, and lets the user email the card. Load renames and sizes the table's first five columns
 * and fills the labels from the strings passed to the constructor. The send button validates the
 * address, copies it into a field, and starts a worker thread running posaljiMail. That thread
 * steps through connecting, checking the link, calling sendKartica and reporting. Each step writes
 * porukaSlanje and marshals updateLabelStatus onto the UI thread through Invoke, then pauses one
 * second.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

using System.Threading;


using Tortara.Code;

namespace Tortara.View
{
    public class Analize_Kartica : Form
    {
        #region Atributi
        /// <summary>
        /// Dataset kartice
        /// </summary>
        private System.Data.DataTable dt;

        /// <summary>
        /// Sifra kupca
        /// </summary>
        private String sifraKupca;
        /// <summary>
        /// Naziv kupca
        /// </summary>
        private String nazivKupca;
        /// <summary>
        /// Saldo kupca
        /// </summary>
        private String saldoKupca;
        /// <summary>
        /// Ukupan dug kupca
        /// </summary>
        private String ukupanDug;

        #endregion

        #region Konstruktor
        /// <summary>
        /// Only stores its arguments. Parsing and table changes wait until Load, so bad amount
        /// strings or a table with fewer than five columns fail when the form is shown, not here.
        /// The table is held by reference, so the renames done in Load also change the caller's
        /// DataTable.
        /// </summary>
        public Analize_Kartica(String sifraKupca, String nazivKupca, String saldoKupca, String ukupanDug,System.Data.DataTable dt)
        {
            // Runs before the fields are assigned. That is fine because Load, which
            // InitializeComponent wires up, fires only once the form is shown, after the
            // assignments below.
            InitializeComponent();

            this.dt = dt;
            this.sifraKupca = sifraKupca;
            this.nazivKupca = nazivKupca;
            this.saldoKupca = saldoKupca;
            this.ukupanDug = ukupanDug;
            
        }
        #endregion
        #region Funkcije
        private void Analize_Kartica_Load(object sender, EventArgs e)
        {
            // These names must match the keys used for the column widths below. The indexers
            // require the table to have at least five columns.
            dt.Columns[0].ColumnName = "Dat";
            dt.Columns[1].ColumnName = "Val";
            dt.Columns[2].ColumnName = "R/U";
            dt.Columns[3].ColumnName = "Dug";
            dt.Columns[4].ColumnName = "Pot";

            // The table name must equal the style's MappingName, "Kartica", or the grid will not
            // apply that style.
            dt.TableName = "Kartica";
            Font mali = new Font("Tahoma", 6, FontStyle.Bold);
            dataGrid1.Font = mali;
            dataGrid1.PreferredRowHeight = 4;
            dataGrid1.DataSource = dt;

            DataGridTableStyle dataGridStyle = new DataGridTableStyle();
            dataGridStyle.MappingName = "Kartica";

            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(dataGridStyle);

            // These lookups assume the grid has built a column style for each bound column under
            // its new name. Together the widths add up to 254 pixels, more than the 228-pixel-wide
            // grid.
            dataGrid1.TableStyles["Kartica"].GridColumnStyles["Dat"].Width = 40;
            dataGrid1.TableStyles["Kartica"].GridColumnStyles["Val"].Width = 40;
            dataGrid1.TableStyles["Kartica"].GridColumnStyles["R/U"].Width = 30;
            dataGrid1.TableStyles["Kartica"].GridColumnStyles["Dug"].Width = 72;
            dataGrid1.TableStyles["Kartica"].GridColumnStyles["Pot"].Width = 72;
            

            labelKupac.Text = nazivKupca;
            // double.Parse uses the current culture and throws on non-numeric or null text. A
            // parsed 0 counts as green, and only negative values turn red. The label shows the
            // original string, not the parsed number, so the caller's formatting is kept.
            double saldo = double.Parse(saldoKupca);
            labelSaldo.ForeColor = saldo >= 0 ? Color.Green : Color.Red;
            labelSaldo.Text = "U valuti: " + saldoKupca;

            double ukupno = double.Parse(ukupanDug);
            labelUkupno.ForeColor = ukupno >= 0 ? Color.Green : Color.Red;
            labelUkupno.Text = "Ukupan dug: " + ukupanDug;

            textBoxEmail.Focus();
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            Close();
           
        }
        /// <summary>
        /// On an invalid address, it shows a message and selects the text for correction without
        /// starting a thread. On a valid one, it starts a background send and returns at once.
        /// </summary>
        private void buttonPosaljiKarticu_Click(object sender, EventArgs e)
        {
            // This local variable hides the fn field. The worker thread uses the field, not this
            // instance.
            Funkcije fn = new Funkcije();
            //provera validnosti email adrese
            if (!fn.validateEmail(textBoxEmail.Text))
            {
                MessageBox.Show("Email adresa: " + textBoxEmail.Text + " nije ispravna");
                textBoxEmail.SelectAll();
                textBoxEmail.Focus();
            }
            else
            {
                // Copied into a field on the UI thread, so the worker never reads the text box
                // itself.
                email = textBoxEmail.Text;
                labelStatusSlanja.Text = "";
                labelStatusSlanja.ForeColor = Color.Black;
                ThreadStart myThreadDelegate = new ThreadStart(posaljiMail);
                Thread t = new Thread(myThreadDelegate);
                t.Start();
            }
            
        }
        /// <summary>
        /// Each pass of i from 0 to 3 is one visible step. On success, messages appear about a
        /// second apart, and step 3 turns the label green. If the link check fails, it shows the
        /// failure and returns. If sending fails, setting i to 4 lets this pass display the
        /// failure, and the loop increment then ends the loop.
        /// </summary>
        private void posaljiMail()
        {
            for (int i = 0; i <= 3; i++)
            {
                if (i == 0)
                {
                    porukaSlanje = "Povezivanje na server";
                }
                if (i == 1)
                {
                    if (fn.proveraVeze())
                        porukaSlanje = "Priprema podataka . . .";
                    else
                    {
                        porukaSlanje = "Neuspelo povezivanje na server";
                        labelStatusSlanja.Invoke(new EventHandler(updateLabelStatus));
                        return;
                    }
                 }
                if (i == 2)
                {
                    // Failures while creating the service or sending are logged; a failed send
                    // shows its own message and step 3 does not report the email as sent.
                    try
                    {
                        // If creation or the Url assignment fails, the send below runs on whatever
                        // tortaraService already holds, which is null on the first send. Its
                        // exception then lands in the second catch.
                        tortaraService = new Tortara.TortaraReference.TortaraService();
                        tortaraService.Url = fn.getWSDL();
                    }
                    catch (System.Exception e)
                    {
                        fn.upisiLog("Neuspelo povezivanje na server: ", "Slanje kartice komitenta");
                        fn.posaljiLog();
                    }
                    try
                    {
                        // The constant "2" is passed as given. The device ID, the customer code
                        // from the constructor and the copied address go with it.
                        tortaraService.sendKartica(fn.getDeviceID(), sifraKupca, email, "2");

                    }
                    catch (System.Exception ec)
                    {
                        fn.upisiLog("Greska slanje kartice komitenta: ", ec.ToString());
                        fn.posaljiLog();
                        porukaSlanje = "Neuspelo slanje kartice";
                        // After this, the i == 3 check is skipped, the failure text is shown, and
                        // the loop increment makes i 5, which ends the loop.
                        i = 4;
                    }
                }
                if (i == 3)
                {
                    porukaSlanje = "Email poslat";
                }

                try
                {
                    // Invoke runs updateLabelStatus on the UI thread and blocks this thread until
                    // it finishes. If the form was closed meanwhile, the two caught exceptions end
                    // the thread silently.
                    labelStatusSlanja.Invoke(new EventHandler(updateLabelStatus));
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }

                // The one-second pause keeps each step on screen. A successful send therefore
                // takes at least four seconds to run through.
                Thread.Sleep(1000);
            }

        }
        /// <summary>
        /// Runs on the UI thread. Only the exact text "Email poslat" is shown in green; every other
        /// message, including the progress messages, is shown in red.
        /// </summary>
        private void updateLabelStatus(object sender, EventArgs e)
        {
            if (porukaSlanje.Equals("Email poslat"))
                labelStatusSlanja.ForeColor = Color.Green;
            else
                labelStatusSlanja.ForeColor = Color.Red;
            labelStatusSlanja.Text = porukaSlanje ?? string.Empty;
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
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
        /// Builds the controls for a 240 by 320 maximized form. The only event hookups are the two
        /// button clicks and Load, which makes Analize_Kartica_Load run when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.labelKupac = new System.Windows.Forms.Label();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.labelSaldo = new System.Windows.Forms.Label();
            this.labelUkupno = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.buttonPosaljiKarticu = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.labelStatusSlanja = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 20);
            this.label1.Text = "Kupac:";
            // 
            // labelKupac
            // 
            this.labelKupac.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelKupac.Location = new System.Drawing.Point(45, 0);
            this.labelKupac.Name = "labelKupac";
            this.labelKupac.Size = new System.Drawing.Size(186, 30);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 32);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(228, 146);
            this.dataGrid1.TabIndex = 3;
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(173, 181);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(58, 20);
            this.buttonZatvori.TabIndex = 4;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // labelSaldo
            // 
            this.labelSaldo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelSaldo.Location = new System.Drawing.Point(3, 181);
            this.labelSaldo.Name = "labelSaldo";
            this.labelSaldo.Size = new System.Drawing.Size(150, 20);
            this.labelSaldo.Text = "U Valuti:";
            // 
            // labelUkupno
            // 
            this.labelUkupno.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelUkupno.Location = new System.Drawing.Point(3, 195);
            this.labelUkupno.Name = "labelUkupno";
            this.labelUkupno.Size = new System.Drawing.Size(150, 20);
            this.labelUkupno.Text = "Ukupno:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(45, 208);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(125, 21);
            this.textBoxEmail.TabIndex = 7;
            // 
            // buttonPosaljiKarticu
            // 
            this.buttonPosaljiKarticu.Location = new System.Drawing.Point(173, 208);
            this.buttonPosaljiKarticu.Name = "buttonPosaljiKarticu";
            this.buttonPosaljiKarticu.Size = new System.Drawing.Size(58, 20);
            this.buttonPosaljiKarticu.TabIndex = 8;
            this.buttonPosaljiKarticu.Text = "Pošalji";
            this.buttonPosaljiKarticu.Click += new System.EventHandler(this.buttonPosaljiKarticu_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.Text = "Email:";
            // 
            // labelStatusSlanja
            // 
            this.labelStatusSlanja.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelStatusSlanja.Location = new System.Drawing.Point(3, 231);
            this.labelStatusSlanja.Name = "labelStatusSlanja";
            this.labelStatusSlanja.Size = new System.Drawing.Size(228, 16);
            // 
            // Analize_Kartica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.labelStatusSlanja);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonPosaljiKarticu);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.labelUkupno);
            this.Controls.Add(this.labelSaldo);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.labelKupac);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Analize_Kartica";
            this.Text = "Analize_Kartica";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Analize_Kartica_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelKupac;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Label labelSaldo;
        private System.Windows.Forms.Label labelUkupno;

        /// <summary>
        /// Never assigned in the code shown, so Dispose finds it null and only calls the base
        /// method.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The worker thread uses this instance for the link check, the service URL, the device ID
        /// and logging.
        /// </summary>
        private Code.Funkcije fn = new Code.Funkcije();
        /// <summary>
        /// Written by the worker thread and read by updateLabelStatus on the UI thread. Starts
        /// empty.
        /// </summary>
        private String porukaSlanje = "";


        // WS
        private Tortara.TortaraReference.TortaraService tortaraService;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Button buttonPosaljiKarticu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelStatusSlanja;
        /// <summary>
        /// Holds the address copied at click time and read by the worker for sendKartica.
        /// </summary>
        private string email = "";


        #endregion
       



    }
}
