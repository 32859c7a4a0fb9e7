/*
 * Records a stock-count list on a Windows CE handheld. The user types or scans an article code,
 * the article is looked up, a quantity is entered, and the line is shown at the top of the grid
 * and saved through Popisi. Two key handlers pass shared fields between them:
 * barkodTextBox_KeyPress fills dr, jm and uniqMark, and kolicinaTextBox_KeyPress reads them.
 * Because of this, a quantity can only be saved after a successful lookup, and the two text boxes'
 * Enabled flags make that order hold. Pressing Enter on a grid row deletes that line through
 * Popisi.obrisi, matching it by code, quantity and marker.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using Tortara.Command;
using Tortara.Code;
using System.Runtime.InteropServices;

namespace Tortara.View
{
    public partial class Popis : Form
    {
        //podaci za kreiranje obrtnice
        string operater= "";
        string filijala = "";
        /// <summary>
        /// The first three characters choose the grid column widths in the constructor, so the
        /// string must be at least three characters long or Substring throws.
        /// </summary>
        string deviceScreen = string.Empty;


        public string odgovor = "";
        /// <summary>
        /// List number sent with each saved line. It is read from numericUpDownLista at save time.
        /// </summary>
        int rb = 0;
        /// <summary>
        /// Row count shown in labelStavki. getPopis sets it from the loaded list, each save adds
        /// one and each successful delete subtracts one.
        /// </summary>
        int brStavki = 0;

        //DataRow za DataGrid
        DataRow dr;
        /// <summary>
        /// Data source of the grid. Saved rows are inserted at index 0, so the newest entry is on
        /// top.
        /// </summary>
        DataTable tableUGridu;
        /// <summary>
        /// Unit of the article found last. When it is "KOM", the quantity must pass
        /// IsNaturalNumber; any other unit uses IsNumber.
        /// </summary>
        string jm = "";
        DataTable tableArtikal;
        /// <summary>
        /// Timestamp of the save with one-second resolution, in ddMMyyyy.HH:mm:ss format. It is
        /// stored in the hidden Marker column and sent to dodajStavku, and the delete handler later
        /// reads it back for obrisi.
        /// </summary>
        string uniqMark = "";
        string naziv = "";

        //instanca naredbi
        Artikli nadjiRobu = new Artikli();
        Popisi dps = new Popisi();
        Parametri param = new Parametri();
        Funkcije fn = new Funkcije();

        /// <summary>
        /// Native Windows CE memory queries. UpdateMemoryDisplay is their only caller.
        /// </summary>
        [DllImport("CoreDll.dll")]
        public static extern void GlobalMemoryStatus(ref MEMORYSTATUS lpBuffer);

        [DllImport("CoreDll.dll")]
        public static extern int GetSystemMemoryDivision(
              ref uint lpdwStorePages, ref uint lpdwRamPages, ref uint lpdwPageSize);

        /// <summary>
        /// Passed by reference to GlobalMemoryStatus. The fields are laid out in the same order as
        /// the native structure.
        /// </summary>
        public struct MEMORYSTATUS
        {
            public uint dwLength;
            public uint dwMemoryLoad;
            public uint dwTotalPhys;
            public uint dwAvailPhys;
            public uint dwTotalPageFile;
            public uint dwAvailPageFile;
            public uint dwTotalVirtual;
            public uint dwAvailVirtual;
        }

        public Popis(string lice,string user, string fil, string deviceScreen)
        {
            // InitializeComponent must run before the grid is configured. getPopis also sets
            // brStavki here, and Popis_Load later displays that count.
            InitializeComponent();

            //prihvatanje podataka iz glavne forme
            operater = user;
            filijala = fil;
            this.deviceScreen = deviceScreen;

            //Ucitaj dataGrid
            Font fnt = new Font("Tahoma", 7, FontStyle.Regular);
            dataGrid1.Font = fnt;
            dataGrid1.PreferredRowHeight = 4;
            dataGrid1.DataSource = getPopis();

            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // This name must match the TableName that getPopis gives the table. The width lookups
            // by column name below depend on column styles having been created for the bound
            // columns.
            tableStyle.MappingName = "Roba";

            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(tableStyle);

            // Example: "320x240" gives Naziv a width of 120. A width of 0 hides Marker while
            // keeping it as grid column 4, which the delete handler reads. Any other prefix keeps
            // the default widths.
            if (deviceScreen.Substring(0, 3).Equals("480"))
            {
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 80;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 175;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 45;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 50;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Marker"].Width = 0;
            }
            if (deviceScreen.Substring(0, 3).Equals("320"))
            {
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 45;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 120;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 40;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 40;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Marker"].Width = 0;
            }
            if (deviceScreen.Substring(0, 3).Equals("240"))
            {
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 40;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 85;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 35;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 35;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Marker"].Width = 0;
            }

            //U numericUpdateLista upisi maksimalni broj liste
            Popisi pp = new Popisi();
            // Starts at the value maxLista returns, so new lines continue the latest list. A
            // result of 0 becomes 1.
            numericUpDownLista.Value = pp.maxLista();
            if (numericUpDownLista.Value == 0) numericUpDownLista.Value = 1;
        }

        private void Popis_Load(object sender, EventArgs e)
        {
            // Quantity stays locked until an article has been found.
            kolicinaTextBox.Enabled = false;

            barkodTextBox.Enabled = true;
            barkodTextBox.Visible = true;

            nazivArtLabel.Text = "";
			labelRaf.Text = "";
            barkodTextBox.Focus();

            labelStavki.Text = brStavki.ToString();
        }

        /// <summary>
        /// Backspace and digits pass through. Of the other keys, Esc clears the fields, Enter looks
        /// up the code, and everything else is suppressed.
        /// </summary>
        private void barkodTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool resenje = false;
            if (e.KeyChar == 8) return;

            if (e.KeyChar < 48 || e.KeyChar > 57) resenje = true;
            if (resenje == true)
            {
                // Esc clears the text but leaves the Enabled states alone. Barcode entry is
                // already active in this state.
                if (e.KeyChar == 27)
                {
                    barkodTextBox.Text = "";
                    nazivArtLabel.Text = "";
                    labelRaf.Text = "";
                    kolicinaTextBox.Text = "";
                    labelRaf.Text = "";
                }
                else if (e.KeyChar != 13)
                {
                    e.Handled = true;
                }
                else
                {
                    string sifra = barkodTextBox.Text.ToString().Trim();
                    tableArtikal = new DataTable();
                    tableArtikal = nadjiRobu.nadjiPoBarkoduPopis(sifra);
                    // Not found: the whole code is selected so the next scan replaces it. The 13
                    // matches MaxLength.
                    if (tableArtikal.Rows.Count < 1)
                    {
                        barkodTextBox.Focus();
                        barkodTextBox.Select(0, 13);
                    }
                    else
                    {
                        /*Popuni po jedan red u DataRow - odnosno sve kolone datog reda*/
                        dr = tableUGridu.NewRow();
                        dr[0] = tableArtikal.Rows[0][0].ToString(); //roba.sifra
                        dr[1] = tableArtikal.Rows[0][1].ToString(); //roba.naziv
                        dr[2] = tableArtikal.Rows[0][2].ToString(); // jm
                        jm = dr[2].ToString();
                        // Column 3 briefly holds the price for the label text.
                        // kolicinaTextBox_KeyPress overwrites it with the quantity.
                        dr[3] = tableArtikal.Rows[0][3].ToString(); //cena u MP
                        uniqMark = DateTime.Now.ToString("ddMMyyyy.HH:mm:ss"); //kvazi unikatni broj za svaki red
                        dr[4] = uniqMark;

                        naziv = (dr[1].ToString().Trim() + " / " + dr[2].ToString() + " / " + dr[3].ToString() + " din");
                        nazivArtLabel.Text = naziv;
						// Column 12 of the lookup result is shown in labelRaf.
						labelRaf.Text = tableArtikal.Rows[0][12].ToString();

                        // Switches input to quantity. barkodTextBox stays disabled until the line
                        // is saved or cancelled.
                        barkodTextBox.Enabled = false;
                        kolicinaTextBox.Enabled = true;
                        kolicinaTextBox.Focus();

                        if (kolicinaTextBox.Text.Length > 0)
                        {
                            kolicinaTextBox.Select(0, 7);
                        }
                    }
                }
            }
        }

        private void kolicinaTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Example: with jm "KOM", the text must pass IsNaturalNumber. On failure, the else
                // branch selects the text for retyping.
                if ((jm.Equals("KOM") && fn.IsNaturalNumber(kolicinaTextBox.Text.ToString())) || (!jm.Equals("KOM") && fn.IsNumber(kolicinaTextBox.Text.ToString()))) //proverava da li je kolicina ispravna JM - KOM
                {
                    // MaxLength is 7 but only up to six characters are accepted. For example,
                    // "1234567" is cleared, pustiError is called, and any exception it throws is
                    // ignored.
                    if (kolicinaTextBox.Text.ToString().Length > 6)
                    {
                        try
                        {
                            kolicinaTextBox.Text = "";
                            fn.pustiError();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else
                    {
                        //kolona kolicina
                        dr[3] = kolicinaTextBox.Text;

                        /*Upisi jedan red u DataTable, koristi se za prikaz u grid-u i brisanje artikla iz popisa*/
                        tableUGridu.Rows.InsertAt(dr, 0);

                        //odredi broj popisne liste
                        try
                        {
                            // Read at save time, so changing the list number only affects lines
                            // saved afterwards.
                            rb = (int)numericUpDownLista.Value;
                        }
                        catch (Exception ex)
                        {
                            fn.upisiLog("Popis: ", "neuspelo postavljanje brojaca popisne liste");
                            rb = 1;
                        }
                        

                        //povecanje brStavki 
                        brStavki++;
                        labelStavki.Text = brStavki.ToString();

                        // Writes to l1, which the designer sets to invisible.
                        UpdateMemoryDisplay();

                        //Upisi red u tabelu popisa
                        upisiStavku();

                        // Returns to barcode mode for the next article.
                        kolicinaTextBox.Enabled = false;
                        kolicinaTextBox.Text = "";
                        nazivArtLabel.Text = "";
                        labelRaf.Text = "";
                        barkodTextBox.Enabled = true;
                        barkodTextBox.Text = "";
                        barkodTextBox.Focus();
                    }
                }
                else
                {
                     // Selects up to MaxLength characters so the wrong quantity can be retyped.
                     kolicinaTextBox.Select(0, 7);
                }
            }
             else if(e.KeyChar==27)
             {
                 // Esc cancels the current article without saving and unlocks barcode entry.
                 barkodTextBox.Text = "";
                 nazivArtLabel.Text = "";
                 labelRaf.Text = "";
                 kolicinaTextBox.Text = "";
                 kolicinaTextBox.Enabled = false;
                 barkodTextBox.Enabled = true;
                 barkodTextBox.Focus();
             }
        }

        //Popunjavanje i iscrtavanje liste u datagrid-u
        private DataTable getPopis()
        {
            // Loads the stored list and renames its first five columns. The constructor's width
            // code and the delete handler rely on these names and this order. If the table has
            // fewer than five columns, the exception is caught and reported in a message box.
            Popisi dps = new Popisi();
            tableUGridu = new DataTable();

            tableUGridu = dps.listaDataGrid();
            brStavki = tableUGridu.Rows.Count;

            /* Postavljanje naslova kolona */
            try
            {
                tableUGridu.Columns[0].ColumnName = "Šifra";
                tableUGridu.Columns[1].ColumnName = "Naziv";
                tableUGridu.Columns[2].ColumnName = "JM";
                tableUGridu.Columns[3].ColumnName = "Kol";
                tableUGridu.Columns[4].ColumnName = "Marker";
                tableUGridu.TableName = "Roba";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Neuspela postavka zaglavlja: " + ex.ToString(), "Obavešenje 17", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return tableUGridu;
        }
        //upis sledece stavke u popis
        private void upisiStavku()
        {
            // Sends the code, the quantity from column 3, the list number and the marker of the
            // line just saved.
            dps.dodajStavku(dr[0].ToString(), dr[3].ToString(), rb, uniqMark);
        }

        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter deletes the current grid row. obrisi must return 1 before the row leaves the
            // grid. When there is no current row or a cell read fails, the catch reports that
            // there is nothing to delete.
            if (e.KeyChar == 13)
            {
                /* Brisanje selektovanog reda. Selektuje se trenutni red u gridu. */
                int curRow = dataGrid1.CurrentCell.RowNumber;
                try
                {
                    string sifra = dataGrid1[curRow, 0].ToString();
                    string naziv = dataGrid1[curRow, 1].ToString();
                    string jed = dataGrid1[curRow, 2].ToString();
                    string kolic = dataGrid1[curRow, 3].ToString();
                    string mark = dataGrid1[curRow, 4].ToString();
                    Popisi dps = new Popisi();
                    int obrisano = dps.obrisi(sifra, kolic, mark);
                    if (obrisano == 1)
                    {
                        // The grid row number indexes the table's default view, which is the
                        // order the grid shows.
                        tableUGridu.DefaultView[curRow].Row.Delete();
                        // Rows loaded unchanged only become Deleted after Delete; AcceptChanges
                        // removes them from the table entirely.
                        tableUGridu.AcceptChanges();

                        // Puts the deleted line's code, name and quantity back into the input
                        // fields and selects the code, ready to be rescanned.
                        barkodTextBox.Text = sifra;
                        barkodTextBox.Enabled = true;
                        kolicinaTextBox.Enabled = false;
                        nazivArtLabel.Text = naziv;
                        kolicinaTextBox.Text = kolic;

                        barkodTextBox.Focus();
                        barkodTextBox.Select(0, 13);

                        brStavki--;
                        labelStavki.Text = brStavki.ToString();
                    }
                    else
                    {
                        MessageBox.Show("Neuspelo brisanje stavke iz popisa !", "Obavešenje 18", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    MessageBox.Show("Nemate šta da obrišete !", "Obavešenje 19", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    barkodTextBox.Focus();
                }
            }
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            // Closes the connections of the two field instances. Errors are ignored, so the form
            // closes either way.
            try
            {
                dps.db.conn.Close();
                nadjiRobu.db.conn.Close();
            }
            catch (Exception ex){}
            this.Close();
        } //zatvaranje

        private void dataGrid1_DoubleClick(object sender, EventArgs e)
        {
            /* Izbaci poruku za selektovan red. Selektuje se trenutni red u gridu. */
            try
            {
                // Reads the same columns as the delete handler but only displays code, name and
                // quantity.
                int curRow = dataGrid1.CurrentCell.RowNumber;
                string sifra = dataGrid1[curRow, 0].ToString();
                string naziv = dataGrid1[curRow, 1].ToString();
                string jed = dataGrid1[curRow, 2].ToString();
                string kolic = dataGrid1[curRow, 3].ToString();
                string mark = dataGrid1[curRow, 4].ToString();

                MessageBox.Show("Sifra: " + sifra + ", Naziv: " + naziv + ", Kol: " + kolic);
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspelo pokazivanje prozora sa artiklom u listi za popis: ", ex.ToString());
            }
        }

        private void buttonESC_Click(object sender, EventArgs e)
        {
            // Same reset as Esc in the quantity box.
            barkodTextBox.Text = "";
            nazivArtLabel.Text = "";
            labelRaf.Text = "";
            kolicinaTextBox.Text = "";
            kolicinaTextBox.Enabled = false;
            barkodTextBox.Enabled = true;
            barkodTextBox.Focus();
        }

        private void numericUpDownLista_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A value of 0 is replaced by 1, so lists are numbered from 1. Setting the value
                // raises this event once more, and with 1 nothing further changes.
                int broj = (int)numericUpDownLista.Value;
                if (broj == 0) numericUpDownLista.Value = 1;
            }
            catch (Exception ex)
            {
                numericUpDownLista.Value = 1;
            }
        }

        private void buttonSuma_Click(object sender, EventArgs e)
        {
            //podesavanje kursora
            Cursor.Current = Cursors.WaitCursor;
            //prikaz cekaj
            Cursor.Show();

            Popisi pp = new Popisi();
            // sumaPopis returns the total as text. double.Parse reads it with the current culture,
            // and {0:N} formats it with group separators.
            string suma = pp.sumaPopis();

            // The cursor is restored before the message box so the wait cursor does not stay up
            // while the dialog is open.
            Cursor.Current = Cursors.Default;
            MessageBox.Show("Vrednost popisane robe: " + string.Format("{0:N}", double.Parse(suma)));
            barkodTextBox.Focus();
        }

        /******Racunanje memorije****/
        public void UpdateMemoryDisplay()
        {
            uint storePage = 0;
            uint ramPage = 0;
            uint pageSize = 0;

            // Get division of space
            int result = GetSystemMemoryDivision(ref storePage, ref ramPage, ref pageSize);

            // Get current system memory status
            MEMORYSTATUS mstat = new MEMORYSTATUS();
            GlobalMemoryStatus(ref mstat);

            StringBuilder sb = new StringBuilder();
            sb.Append("M.Load: " + mstat.dwMemoryLoad.ToString() + "\n");
            sb.Append("T.Physical: " + mstat.dwTotalPhys.ToString() + "\n");
            sb.Append("A.Physical: " + mstat.dwAvailPhys.ToString() + "\n");
            sb.Append("T.Pg.File: " + mstat.dwTotalPageFile.ToString() + "\n");
            sb.Append("A.Pg.File: " + mstat.dwAvailPageFile.ToString() + "\n");
            sb.Append("T.Vir: " + mstat.dwTotalVirtual.ToString() + "\n");
            sb.Append("A.V: " + mstat.dwAvailVirtual.ToString() + "\n");
            l1.Text = sb.ToString();
        }

        /*brisanje cele popisne liste*/
        private void buttonObrisi_Click(object sender, EventArgs e)
        {
            // Two confirmations are needed before the whole list is deleted.
            DialogResult dr = MessageBox.Show("Obrisati popisnu listu ? ", "Obaveštenje", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if(dr==DialogResult.Yes)
            {
                DialogResult dr1 = MessageBox.Show("Definitivno sigurni ? ", "Obaveštenje", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr1 == DialogResult.Yes)
                {
                    try
                    {
                        Popisi pp = new Popisi();
                        // On success the grid table is emptied and the form closes. If obrisiListu
                        // returns false, nothing is shown and the form stays open.
                        if (pp.obrisiListu())
                        {
                            MessageBox.Show("Popisna lista obrisana");
                            tableUGridu.Clear();
                            Close();
                        }
                    }
                    catch (Exception ex)
                    {
                         MessageBox.Show("Operacija brisanja nije uspela", "Obaveštenje", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
    }
}
