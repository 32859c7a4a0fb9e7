/*
 * Downloads a list of debtors from a web service for a chosen number of days ahead, shows them in
 * a grid with a total of the negative balances, and opens a per-customer card for the selected
 * row. Each download runs on a new background thread that steps through six stages about one
 * second apart. At each stage it writes a shared status message, which prikaziStatus copies to the
 * label on the UI thread. Results go back to the UI thread through Invoke: the debtor table is
 * bound to dataGrid1, and the card table is handed to an Analize_Kartica dialog. The Kartica
 * button appears once the grid is clicked; it reads the current row's code, name and balance
 * before it starts the card download.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Tortara.Code;

namespace Tortara.View
{
    /// <summary>
    /// Fixed 240x320 screen, maximized on load, that owns both worker threads and the service proxy
    /// they use.
    /// </summary>
    public class Analize_Duznici : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Button buttonPreuzmi;
        private System.Windows.Forms.Label labelStatusPreuzimanja;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonKartica;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// numericUpDown1 keeps the default minimum of 0 and no decimal places, with a maximum of
        /// 90, so brojDana stays a whole number from 0 to 90. buttonKartica starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.buttonPreuzmi = new System.Windows.Forms.Button();
            this.labelStatusPreuzimanja = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonKartica = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.Blue;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(235, 20);
            this.label1.Text = "Dužnici iz robne evidencije";
            //
            // buttonZatvori
            //
            this.buttonZatvori.Location = new System.Drawing.Point(165, 216);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(72, 20);
            this.buttonZatvori.TabIndex = 2;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            //
            // buttonPreuzmi
            //
            this.buttonPreuzmi.Location = new System.Drawing.Point(179, 25);
            this.buttonPreuzmi.Name = "buttonPreuzmi";
            this.buttonPreuzmi.Size = new System.Drawing.Size(58, 20);
            this.buttonPreuzmi.TabIndex = 4;
            this.buttonPreuzmi.Text = "Preuzmi";
            this.buttonPreuzmi.Click += new System.EventHandler(this.buttonPreuzmi_Click);
            //
            // labelStatusPreuzimanja
            //
            this.labelStatusPreuzimanja.BackColor = System.Drawing.Color.Blue;
            this.labelStatusPreuzimanja.ForeColor = System.Drawing.Color.White;
            this.labelStatusPreuzimanja.Location = new System.Drawing.Point(3, 48);
            this.labelStatusPreuzimanja.Name = "labelStatusPreuzimanja";
            this.labelStatusPreuzimanja.Size = new System.Drawing.Size(234, 20);
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(2, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 20);
            this.label2.Text = "danas +";
            //
            // numericUpDown1
            //
            this.numericUpDown1.Location = new System.Drawing.Point(56, 25);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(52, 22);
            this.numericUpDown1.TabIndex = 11;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            //
            // dataGrid1
            //
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 73);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(234, 141);
            this.dataGrid1.TabIndex = 15;
            this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
            //
            // label4
            //
            this.label4.Location = new System.Drawing.Point(115, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 20);
            this.label4.Text = "dana";
            //
            // buttonKartica
            //
            this.buttonKartica.Location = new System.Drawing.Point(3, 216);
            this.buttonKartica.Name = "buttonKartica";
            this.buttonKartica.Size = new System.Drawing.Size(72, 20);
            this.buttonKartica.TabIndex = 19;
            this.buttonKartica.Text = "Kartica";
            this.buttonKartica.Visible = false;
            this.buttonKartica.Click += new System.EventHandler(this.buttonKartica_Click);
            //
            // Analize_Duznici
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonKartica);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelStatusPreuzimanja);
            this.Controls.Add(this.buttonPreuzmi);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Analize_Duznici";
            this.Text = "Analize";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Analize_Duznici_Load);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Passed as the second argument of getDuzniciRobno, so it selects whose debtors the server
        /// returns.
        /// </summary>
        private string lice;
        private string operater;
        private string filijala;
        /// <summary>
        /// Written by the worker threads and read on the UI thread by updateLabelStatus. A run that
        /// returns early leaves its last message here.
        /// </summary>
        private string porukaPreuzimanje = "";
        private string porukaSlanje = "";
        private string deviceScreen;
        /// <summary>
        /// Replaced at step 2 of every download. If building a new proxy throws, the instance from
        /// an earlier run stays in this field.
        /// </summary>
        private Tortara.TortaraReference.TortaraService tortaraService;

        /// <summary>
        /// Read only when the debtor thread reaches step 2, about two seconds after Preuzmi. A
        /// spinner change made before then still affects that download.
        /// </summary>
        private int brojDana = 0;
        /// <summary>
        /// sifraKupca, nazivKupca and saldoKupca are set on the UI thread before the card thread
        /// starts, and that thread reads them. sifraKupca selects the card on the server.
        /// </summary>
        private string sifraKupca = "";
        private string nazivKupca = "";
        private string saldoKupca = "";
        /// <summary>
        /// Debit and credit totals of the last card built. preuzmiKarticu resets both to zero at
        /// step 4.
        /// </summary>
        private double  sumd = 0;
        private double sump = 0;

        private Funkcije fn = new Funkcije();

        public Analize_Duznici(string lice,string operater,string filijala, string deviceScreen)
        {
            // The controls must exist before any handler can fire, so layout runs before the
            // parameters are stored.
            InitializeComponent();
            this.lice = lice;
            this.operater = operater;
            this.filijala = filijala;
            this.deviceScreen = deviceScreen;
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Analize_Duznici_Load(object sender, EventArgs e)
        {

        }

        private void buttonPreuzmi_Click(object sender, EventArgs e)
        {
            // Shown right away. The worker replaces this text once it reaches its first
            // prikaziStatus call, about a second later.
            this.labelStatusPreuzimanja.Text = "Status veze: na čekanju";
            this.labelStatusPreuzimanja.ForeColor = System.Drawing.Color.Black;

            // The download runs off the UI thread so the one-second pauses and the web call do not
            // freeze the form.
            System.Threading.ThreadStart threadStart1 = new System.Threading.ThreadStart(preuzmiDuznike);
            System.Threading.Thread thread1 = new System.Threading.Thread(threadStart1);

            thread1.Start();

            // The thread is already running, but this styling is not raced by it: the worker's
            // Invoke at step 4 can run only after this click handler returns and the UI thread is
            // free again.
            System.Drawing.Font font1 = new System.Drawing.Font("Tahoma", 6, System.Drawing.FontStyle.Bold);
            dataGrid1.Font = font1;
            dataGrid1.PreferredRowHeight = 4;


            // MappingName must equal the DataTable's TableName set at step 4 ("Duznici"). The
            // Invoke delegate looks the style up by that name. The style has no column styles of
            // its own, so the grid fills them in from the bound table's columns.
            DataGridTableStyle TableStyle = new DataGridTableStyle();
            TableStyle.MappingName = "Duznici";

            this.dataGrid1.TableStyles.Clear();
            this.dataGrid1.TableStyles.Add(TableStyle);
                      
        }

        private void preuzmiDuznike()
        {
            System.Collections.ArrayList li = new System.Collections.ArrayList();

            // Six stages, 0 to 5. After each stage the status is shown and the thread sleeps one
            // second, so a full run takes about six seconds plus the web call.
            for (int i = 0; i <= 5; i++)
            {
                if (i == 0)
                {
                    porukaPreuzimanje = "Povezivanje na server";
                }


                if (i == 1)
                {

                    // If the connection check fails, the thread returns here before prikaziStatus,
                    // so the label keeps the previous stage's text.
                    if (fn.proveraVeze())
                        porukaPreuzimanje = "Izračunavanje . . ." ;
                    else
                    {
                        porukaPreuzimanje = "Neuspelo povezivanje na server";                        
                        return;
                    }

                }


                if (i == 2)
                {
                    try
                    {
                        // A failure here is only logged. Execution falls through to the call
                        // below, which then uses whatever tortaraService holds.
                        tortaraService = new Tortara.TortaraReference.TortaraService();
                        tortaraService.Url = fn.getWSDL();
                    }
                    catch(Exception e)
                    {
                        fn.upisiLog("Neuspelo povezivanje na server: ","Preuzimanje Duznika");
                        fn.posaljiLog();
                    }

                    // If creating the service failed above, tortaraService is null or left over
                    // from an earlier run, and this call throws into the log; the failure is shown
                    // and the steps stop, so no empty list is reported as downloaded.
                    try
                    {
                        // The result is one flat array with three consecutive elements per debtor:
                        // code, name, amount. The literal "0" and brojDana are passed as the third
                        // and fourth arguments.
                        object[] lo = tortaraService.getDuzniciRobno(fn.getDeviceID(), lice, "0", brojDana);
                        li = new System.Collections.ArrayList(lo);
                    }
                    catch (Exception xex)
                    {
                        fn.upisiLog("Greska preuzimanje specifikacije duznika: ", xex.ToString());
                        fn.posaljiLog();
                        porukaPreuzimanje = "Neuspelo preuzimanje podataka";
                        prikaziStatus();
                        return;
                    }


                }

                if (i == 3)
                {
                    this.porukaPreuzimanje = "Sortiranje . . .";
                }

                if (i == 4)
                {

                    // All columns are strings, so the grid shows amounts exactly as formatted
                    // below, and sorting on them would be textual.
                    System.Data.DataTable table = new System.Data.DataTable();
                    System.Data.DataColumn column;
                    System.Data.DataRow row;

                    column = new System.Data.DataColumn();
                    column.DataType = System.Type.GetType("System.String");
                    column.ColumnName = "Sifra";
                    table.Columns.Add(column);

                    column = new System.Data.DataColumn();
                    column.DataType = System.Type.GetType("System.String");
                    column.ColumnName = "Naziv";
                    table.Columns.Add(column);

                    column = new System.Data.DataColumn();
                    column.DataType = System.Type.GetType("System.String");
                    column.ColumnName = "Dug";
                    table.Columns.Add(column);

                    table.TableName = "Duznici";

                    double ukupnoiznos = 0;

                    try
                    {

                        // Walks the flat list three elements at a time. If the count is not a
                        // multiple of 3, li[t + 1] or li[t + 2] throws. The catch below logs it,
                        // and the rows already added stay in the table without the total row.
                        for (int t = 0; t < li.Count; t = t + 3)
                        {

                            row = table.NewRow();

                            row[0] = li[t].ToString();
                            row[1] = li[t + 1].ToString();

                            row[2] = String.Format("{0:N}", li[t + 2]);
                            // Only negative amounts are summed. Example: amounts -1500.5, 200 and
                            // -99.5 give ukupnoiznos = -1600. double.Parse uses the current
                            // culture, so the server's decimal separator must match it or the
                            // catch below is reached.
                            ukupnoiznos += double.Parse(li[t + 2].ToString()) < 0 ? double.Parse(li[t + 2].ToString()) : 0;



                            table.Rows.Add(row);


                        }

                        //UKUPNO

                        row = table.NewRow();

                        // Total row with an empty code. buttonKartica_Click recognises it by this
                        // exact name text and starts no card download for it. With an empty list
                        // it is the only row and shows 0 formatted with {0:N}.
                        row[0] = "";
                        row[1] = "UKUPNO u Valuti";

                        row[2] = String.Format("{0:N}", ukupnoiznos);

                        table.Rows.Add(row);



                    }
                    catch (Exception e)
                    {
                        // The failure is logged but not sent, and execution continues, so whatever
                        // rows were built are still bound to the grid.
                        fn.upisiLog("Popunjavanje tabele duznika:", e.ToString());
                    }

                    try
                    {

                        // DataGrid may only be touched on the thread that created it. Invoke runs
                        // this block on the UI thread and blocks the worker until it finishes.
                        System.Threading.ThreadStart invokeInMainThread = delegate
                        {
                            dataGrid1.DataSource = table;

                            //Dodavanje stilova za kolone

                            dataGrid1.TableStyles["Duznici"].GridColumnStyles["Sifra"].Width = 0;
                            // The Sifra column width is set to 0 just above, so it takes no space
                            // but stays in the row. buttonKartica_Click reads the customer code
                            // from cell 0. Together the three widths fill the 234-pixel-wide grid.
                            dataGrid1.TableStyles["Duznici"].GridColumnStyles["Naziv"].Width = 170;
                            dataGrid1.TableStyles["Duznici"].GridColumnStyles["Dug"].Width = 92;



                        };

                        Invoke(invokeInMainThread);


                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.ToString());
                    }

                }

                if (i == 5)
                {
                    porukaPreuzimanje = "Podaci preuzeti";
                }

                // A false result means the form was closed or disposed, so the thread stops
                // instead of touching dead controls.
                if (!prikaziStatus())
                {
                    return;
                }
                // The pause keeps each stage message on screen for about a second.
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Shows porukaPreuzimanje on the UI thread; false once the form is closed, so the worker
        /// thread can stop.
        /// </summary>
        private bool prikaziStatus()
        {
            try
            {
                this.labelStatusPreuzimanja.Invoke(new System.EventHandler(updateLabelStatus));
                return true;
            }
            catch (ObjectDisposedException)
            {
                return false;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from prikaziStatus. A null message is shown as
        /// empty text.
        /// </summary>
        private void updateLabelStatus(object sender, EventArgs e)
        {
            if (porukaPreuzimanje.Equals("Podaci preuzeti"))
                this.labelStatusPreuzimanja.ForeColor = System.Drawing.Color.White;
            else
                this.labelStatusPreuzimanja.ForeColor = System.Drawing.Color.White;

            this.labelStatusPreuzimanja.Text = porukaPreuzimanje == null ? "" : porukaPreuzimanje;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 on a decimal rounds half to even. With zero decimal places the
                // spinner value is already whole. If the conversion throws, the spinner and
                // brojDana are both reset to 0.
                this.brojDana = Convert.ToInt32(numericUpDown1.Value);
            }
            catch (Exception x)
            {
                numericUpDown1.Value = 0;
                this.brojDana = 0;
            }
        }

        private void dataGrid1_DoubleClick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Once shown, the button stays visible, including after a new debtor download replaces the
        /// grid.
        /// </summary>
        private void dataGrid1_Click(object sender, EventArgs e)
        {
            this.buttonKartica.Visible = true;
        }

        private void buttonKartica_Click(object sender, EventArgs e)
        {
            // CurrentCell is read outside the try, so only failures in the cell reads below lead
            // to the warning box.
            int rowNum = this.dataGrid1.CurrentCell.RowNumber;

            try
            {
                // The DataGrid indexer takes [row, column]. Column 0 is the hidden Sifra column,
                // readable even at width 0.
                this.sifraKupca = dataGrid1[rowNum, 0].ToString();                
                this.nazivKupca = dataGrid1[rowNum, 1].ToString();
                this.saldoKupca = dataGrid1[rowNum, 2].ToString();


                // The total row has no customer behind it, so clicking it does nothing. Trim
                // tolerates padding around the name.
                if (!this.nazivKupca.Trim().Equals("UKUPNO u Valuti"))
                {
                    System.Threading.ThreadStart threadStart1 = new System.Threading.ThreadStart(preuzmiKarticu);
                    System.Threading.Thread thread1 = new System.Threading.Thread(threadStart1);

                    thread1.Start();


                }
            }
            catch (Exception x)
            {
                x.ToString();

                System.Windows.Forms.MessageBox.Show("Kliknite na kupca iz liste!",
                                            "Obaveštenje 108",
                                             System.Windows.Forms.MessageBoxButtons.OK,
                                             System.Windows.Forms.MessageBoxIcon.Warning,
                                             System.Windows.Forms.MessageBoxDefaultButton.Button1
                                            );
            }
        }

        private void preuzmiKarticu()
        {
            // Stays empty if getKomitKartica throws. In that case step 4 builds a card with only
            // the SUMA row of zeros and still opens the dialog.
            System.Collections.ArrayList li = new System.Collections.ArrayList();

            for (int i = 0; i <= 5; i++)
            {
                if (i == 0)
                {
                    porukaPreuzimanje = "Povezivanje na server";
                }


                if (i == 1)
                {

                    if (fn.proveraVeze())
                        porukaPreuzimanje = "Izračunavanje . . .";
                    else
                    {
                        porukaPreuzimanje = "Neuspelo povezivanje na server";
                        return;
                    }
                }



                if (i == 2)
                {
                    try
                    {
                        tortaraService = new Tortara.TortaraReference.TortaraService();
                        tortaraService.Url = fn.getWSDL();
                    }
                    catch (Exception e)
                    {
                        fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje Kartice");
                        fn.posaljiLog();
                    }

                    try
                    {


                        // Returns one flat array with eleven consecutive elements per card entry.
                        // Only elements 0, 1, 2, 3, 7 and 8 of each group are used below.
                        object[] lo = tortaraService.getKomitKartica(fn.getDeviceID(), sifraKupca);
                       
                        li = new System.Collections.ArrayList(lo);
                    }
                    catch (Exception xex)
                    {
                        fn.upisiLog("Greska preuzimanje kartice kupca: ", xex.ToString());
                        fn.posaljiLog();
                    }


                }

                if (i == 3)
                {
                    this.porukaPreuzimanje = "Sortiranje . . .";
                }

                if (i == 4)
                {

                    System.Data.DataTable table = new System.Data.DataTable();
                    System.Data.DataColumn column;
                    System.Data.DataRow row;

                    column = new System.Data.DataColumn();
                    column.DataType = System.Type.GetType("System.String");
                    column.ColumnName = "Dat";
                    table.Columns.Add(column);

                    column = new System.Data.DataColumn();
                    column.DataType = System.Type.GetType("System.String");
                    column.ColumnName = "Val";
                    table.Columns.Add(column);

                    column = new System.Data.DataColumn();
                    column.DataType = System.Type.GetType("System.String");
                    column.ColumnName = "R/U";
                    table.Columns.Add(column);

                    column = new System.Data.DataColumn();
                    column.DataType = System.Type.GetType("System.String");
                    column.ColumnName = "Dug";
                    table.Columns.Add(column);

                    column = new System.Data.DataColumn();
                    column.DataType = System.Type.GetType("System.String");
                    column.ColumnName = "Pot";
                    table.Columns.Add(column);

                    table.TableName = "Kartica";

                    this.sumd = 0;
                    this.sump = 0;

                    try
                    {

                        // Walks the list eleven elements at a time. A count that is not a multiple
                        // of 11 makes an index run past the end; the catch logs it, and the SUMA
                        // row is then missing from the dialog's table.
                        for (int t = 0; t < li.Count; t = t + 11)
                        {

                            row = table.NewRow();

                            row[0] = li[t].ToString();
                            row[1] = li[t+1].ToString();
                            // Marks the entry "R" if element 3 contains "02" or element 2 contains
                            // "14", otherwise "U".
                            row[2] = li[t + 3].ToString().Contains("02") || li[t + 2].ToString().Contains("14") ? "R" : "U";
                                                       
                            // Element 8 is the side flag and element 7 the amount. "D" fills Dug
                            // and adds to sumd, "P" fills Pot and adds to sump, and any other flag
                            // leaves both cells blank and sums nothing. Example: D 1000 and P 400
                            // give sumd 1000 and sump 400.
                            row[3] = li[t + 8].ToString().Trim().Equals("D") ? String.Format("{0:N}", Double.Parse(li[t + 7].ToString())) : "";


                            if (li[t + 8].ToString().Trim().Equals("D"))
                                this.sumd += Double.Parse(li[t + 7].ToString());

                            row[4] = li[t + 8].ToString().Trim().Equals("P") ? String.Format("{0:N}", Double.Parse(li[t + 7].ToString())) : "";

                            if (li[t + 8].ToString().Trim().Equals("P"))
                                this.sump += Double.Parse(li[t + 7].ToString());



                            table.Rows.Add(row);
                        }

                        // Closing row with both totals. With no entries, both columns show 0
                        // formatted with {0:N}.
                        row = table.NewRow();

                        row[0] = "";
                        row[1] = "SUMA";
                        row[2] = "";
                        row[3] = String.Format("{0:N}", this.sumd);
                        row[4] = String.Format("{0:N}", this.sump);                        

                        table.Rows.Add(row);


                    }
                    catch (Exception e)
                    {
                        fn.upisiLog("Popunjavanje tabele kartice komit:", e.ToString());
                    }


                    try
                    {

                        System.Threading.ThreadStart invokeInMainThread = delegate
                        {
                            // The balance text is passed as read from the grid; {0:N} has no
                            // effect on a string. The fourth value is sump - sumd, so with the
                            // example above it is -600.
                            Form analiza_kartica = new Analize_Kartica(this.sifraKupca,
                                                                       this.nazivKupca,
                                                                       String.Format("{0:N}", this.saldoKupca),
                                                                        String.Format("{0:N}", this.sump - this.sumd),
                                                                       table);
                            analiza_kartica.ShowDialog();

                        };

                        // ShowDialog is modal, so Invoke keeps this worker blocked until the
                        // dialog closes. The "Podaci preuzeti" status appears only after that.
                        Invoke(invokeInMainThread);

                    }
                    catch (Exception e)
                    {
                        fn.upisiLog("",e.ToString());
                        System.Windows.Forms.MessageBox.Show(e.ToString());
                    }
                }

                // Reached after the card dialog closes, or after a failure at step 4 that was only
                // logged.
                if (i == 5)
                {
                    porukaPreuzimanje = "Podaci preuzeti";
                }

                if (!prikaziStatus())
                {
                    return;
                }
                System.Threading.Thread.Sleep(1000);
            }
        }

       
    }
}
