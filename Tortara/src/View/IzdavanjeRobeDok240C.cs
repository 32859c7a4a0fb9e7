/*
 * Lists outgoing-goods documents in a grid, lets the user narrow the list to one customer, and
 * opens the items of the chosen document through a web service. The constructor stores the
 * document table, and Load renames its columns, binds it and sizes the columns for the screen. A
 * click or Enter in the grid goes through selektovanRed, which fills the shared fields red,
 * brojDokumenta, objekat and brojStavki. The Stavke button and Enter then call preuzmiMagacine
 * followed by preuzmiStavke, and the second opens the items form modally. The public ukloniRed
 * deletes a document row from podaci and moves the selection to a neighbouring row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Tortara.Code;
using System.Collections;

namespace Tortara.View
{
    public partial class IzdavanjeRobeDok240C : Form
    {
        public string filijala;
        public string operater;
        public string lice;
        private string deviceScreen = string.Empty;
        /// <summary>
        /// The document list passed to the constructor; it has at least seven columns, which Load
        /// renames by position.
        /// </summary>
        private DataTable podaci;
        private Funkcije fn;
        private DataTable table;
        /// <summary>
        /// Holds the result of whichever service call ran last: warehouses in preuzmiMagacine, flat
        /// item fields in preuzmiStavke.
        /// </summary>
        private ArrayList aLista;        
        private TortaraReference.TortaraService tortaraService;        
        /// <summary>
        /// Stays empty until selektovanRed runs, and both Stavke and Enter check it before loading
        /// items.
        /// </summary>
        private string brDokHeader = string.Empty;
        private string dokumentHeader = "";
        private string sifdok = "";
        private string objekat, komitSifra, komitNaziv;
        private string brojDokumenta = "",brojStavki="";
        /// <summary>
        /// Grid row of the selected document; -1 means none has been chosen yet.
        /// </summary>
        private int red = -1;
        /// <summary>
        /// Refers to this form and is handed to the warehouse and item dialogs.
        /// </summary>
        IzdavanjeRobeDok240C thisForm;
        /// <summary>
        /// Warehouse selection sent to getDokStavkeKontrolaIzlaza; it is cleared before each new
        /// load.
        /// </summary>
        public string sIzabraniMagacini = "";

        /// <summary>
        /// The dt_ argument becomes podaci and is only bound in Load. dokument is both the heading
        /// and the table name that the grid style maps to.
        /// </summary>
        public IzdavanjeRobeDok240C(DataTable dt_, string deviceScreen, string dokument, string sifdok)
        {
            InitializeComponent();
            thisForm = this;           
            // dugme za stavke je sakriveno dok se ne izabere dokument
            this.buttonStavke.Visible = false;
            this.deviceScreen = deviceScreen;
            podaci = dt_;
            labelDetaljiDokumenta0.Text = dokument; // naslov na formi
            fn = new Funkcije();
            tortaraService = new TortaraReference.TortaraService();            
            dokumentHeader = dokument;   // naslov dokumenta
            this.sifdok = sifdok;
        }

       
        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void izdavanjeRobeDok240C_Load(object sender, EventArgs e)
        {
            // A small font and a 12-pixel row height make more rows fit on the small screen.
            System.Drawing.Font stavkeFont = new System.Drawing.Font("Tahoma", 7.0F,
                                           System.Drawing.FontStyle.Regular);
            dataGrid1.Font = stavkeFont;            
            dataGrid1.PreferredRowHeight = 12;
            // promena naslova kolona u grid-u
            podaci.Columns[0].ColumnName = "Komit";
            podaci.Columns[1].ColumnName = "Naziv";
            podaci.Columns[2].ColumnName = "Obj";
            podaci.Columns[3].ColumnName = "Datum";
            podaci.Columns[4].ColumnName = "Broj";
            podaci.Columns[5].ColumnName = "Iznos";
            podaci.Columns[6].ColumnName = "Stavki";
            // The table name has to equal the style's MappingName below, or the widths set by name
            // would not apply to this table.
            podaci.TableName = dokumentHeader;

            dataGrid1.DataSource = podaci;

            System.Windows.Forms.DataGridTableStyle ts1 = new System.Windows.Forms.DataGridTableStyle();
            // Set the MappingName to the name of the table that contains the data.
            ts1.MappingName = dokumentHeader;
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(ts1);

            // deviceScreen needs at least three characters, or Substring throws. The narrow widths
            // add up to 205 pixels for a 231-pixel grid, and the wide ones to 375.
            if (deviceScreen.Substring(0, 3).Contains("240"))
            {
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Komit"].Width = 30;
                // A width of 0 hides Naziv but keeps it in the data, so selektovanRed can still
                // read column 1.
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Naziv"].Width = 0;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Obj"].Width = 20;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Datum"].Width = 50;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Broj"].Width = 50;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Iznos"].Width = 55;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Stavki"].Width = 0;
            }
            else
            {
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Komit"].Width = 65;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Naziv"].Width = 0;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Obj"].Width = 30;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Datum"].Width = 100;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Broj"].Width = 95;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Iznos"].Width = 85;
                this.dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Stavki"].Width = 0;
            }
            this.buttonStavke.Focus();
        }

        private void dataGrid1_Click(object sender, EventArgs e)
        {
            // The clicked cell's row number is passed on, so any click in a row selects the whole
            // document.
            red = this.dataGrid1.CurrentCell.RowNumber;
            selektovanRed(red);
        }
        // selekcija reda
        void selektovanRed(int red)
        {
            this.red = red; // Stavke opens the row selected here (a click, the filter or a closing)
            // Reads the grid, not podaci, so indices refer to whichever table is bound, which may
            // be the filtered copy.
            komitSifra = this.dataGrid1[red, 0].ToString();
            komitNaziv = this.dataGrid1[red, 1].ToString();
            objekat = this.dataGrid1[red, 2].ToString();
            string datum = this.dataGrid1[red, 3].ToString();
            // Broj is split after its first two characters and needs at least two, or Substring
            // throws. For example "AB123" gives brDokHeader "AB 123" and brojDokumenta "AB", then
            // sifdok, then "123".
            string slovo = this.dataGrid1[red, 4].ToString().Substring(0, 2);
            string broj = this.dataGrid1[red, 4].ToString().Substring(2);
            string iznos = this.dataGrid1[red, 5].ToString();
            brDokHeader = slovo+" "+broj;
            brojDokumenta = slovo + sifdok + broj;
            brojStavki = this.dataGrid1[red, 6].ToString();
            labelDetaljiDokumenta0.Text = dokumentHeader+": " + brDokHeader;
            labelDetaljiDokumenta1.Text = komitSifra + " "+komitNaziv;
            this.buttonStavke.Visible = true;
            
            dataGrid1.Select(red);
            dataGrid1.CurrentRowIndex = red;
            this.dataGrid1.Focus();
        }


        private void buttonStavke_Click(object sender, EventArgs e)
        {
            sIzabraniMagacini = "";

            // The warehouses are queried before the check below, so this also runs when no
            // document has been selected and brojDokumenta is still empty.
            preuzmiMagacine();
            if (!brDokHeader.Equals(string.Empty))
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                Cursor.Show();
                this.dataGrid1.Focus();
                // Both buttons stay disabled while items load, and preuzmiStavke enables them
                // again on each of its return paths.
                buttonStavke.Enabled = false;                
                this.buttonZatvori.Enabled = false;
                System.Threading.Thread.Sleep(300);
                preuzmiStavke();
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                
            }            
        }

        /// <summary>
        ///Preuzimanje magacina, ukoliko postoji vise od jednog
        ///prikazuju se.
        /// </summary>
        private void preuzmiMagacine()
        {
            try
            {
                // The service URL is set again from fn.getWSDL on each call. If that fails the
                // user is told and no warehouse query is made.
                tortaraService.Url = fn.getWSDL();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje ");
                System.Windows.Forms.MessageBox.Show("Neuspelo povezivanje na server");
                return;
            }

            try
            {
                object[] magacini = tortaraService.getMagaciniZaDok(brojDokumenta);                
                aLista = new ArrayList(magacini);
                // An empty answer stops here and leaves sIzabraniMagacini empty, but the caller
                // still goes on to load items.
                if (aLista.Count < 1)
                {
                    Cursor.Current = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("Nema magacina za prikaz", "Obaveštenje",
                         System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.None,
                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                // With exactly two entries the first one is taken without asking. Any other count
                // of one or more opens the warehouse dialog modally, with this form passed in.
                if (aLista.Count == 2) // ako ima samo jedan magacin preuzimaju se stavke
                {
                    sIzabraniMagacini = aLista[0].ToString();
                }
                else
                {
                    IzdavanjePrijemMagaciniOnLine magacini_ = new IzdavanjePrijemMagaciniOnLine(thisForm, this.deviceScreen, aLista, sifdok);
                    magacini_.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        private void preuzmiStavke()
        {
            try
            {
                tortaraService.Url = fn.getWSDL();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje "+dokumentHeader);
                System.Windows.Forms.MessageBox.Show("Neuspelo povezivanje na server");
                this.buttonZatvori.Enabled = true;
                buttonStavke.Enabled = true;
                return;
            }

            // preuzimanje stavki
            try
            {
                // The result is one flat array with seven fields per item, as the loop below reads
                // it.
                object[] stavke = tortaraService.getDokStavkeKontrolaIzlaza(brojDokumenta, this.objekat,
                         this.sIzabraniMagacini);
                aLista = new ArrayList(stavke);
                table = new System.Data.DataTable();
                DataColumn column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Šifra";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Barkod";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Naziv";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Treb";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Izlaz";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "OK";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "JM";
                table.Columns.Add(column);

                table.TableName = dokumentHeader;                    

                DataRow row;                
                // Each pass reads one item's seven fields. The sixth and seventh fields are
                // swapped so that OK takes the seventh and JM the sixth; the second item, for
                // example, uses fields 7 to 13. An array whose length is not a multiple of seven
                // throws at the last record and ends in the catch.
                for (int i = 0; i < aLista.Count; i += 7)
                {
                    row = table.NewRow();
                    row[0] = aLista[i].ToString();
                    row[1] = aLista[i + 1].ToString();
                    row[2] = aLista[i + 2].ToString();
                    row[3] = aLista[i + 3].ToString();
                    row[4] = aLista[i + 4].ToString();
                    row[5] = aLista[i + 6].ToString();
                    row[6] = aLista[i + 5].ToString();
                    table.Rows.Add(row);

                }
            }
            catch (Exception ex)
            {
                fn.upisiLog("Greska preuzimanje stavki "+dokumentHeader, ex.ToString());
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                this.buttonZatvori.Enabled = true;
                buttonStavke.Enabled = true;
                return;
            }
            Cursor.Current = Cursors.Default;
            // The items form opens only when the service returned more than one value and a row
            // has been selected.
            if (aLista.Count > 1 && red > -1)
            {              
                IzdavanjeRobeStavke stavke = new IzdavanjeRobeStavke(thisForm, red, table, this.deviceScreen, dokumentHeader,
                  brojDokumenta, objekat, brojStavki, sIzabraniMagacini);
                stavke.ShowDialog();
                // If podaci has no rows left once the items dialog closes, this form closes as
                // well.
                if(this.podaci.Rows.Count==0)
                    this.Close();
            }
            buttonStavke.Enabled = true;
            this.buttonZatvori.Enabled = true;
        }

        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Selects the whole row the current cell moved to, so arrow keys highlight entire
            // documents.
            this.dataGrid1.Select(this.dataGrid1.CurrentRowIndex);
            this.dataGrid1.CurrentRowIndex = this.dataGrid1.CurrentRowIndex;            
        }

        //uklanjanje reda iz liste dokumenata
        public void ukloniRed(int idReda)
        {
            // idReda is the row in the grid, which may show the filtered copy: the closed document's
            // row in podaci is the one with its Broj.
            string broj = this.dataGrid1[idReda, 4].ToString();
            // A filter is active, so it is cleared and the full list is shown again, as the refresh image does.
            if (textBoxDobavljac.Text.Trim().Length > 0)
                imageOsvezi_Click(this, EventArgs.Empty);
            // Looks for podaci's row with the same Broj. If none matches, the grid index is kept,
            // and if several match, the last one wins.
            for (int i = 0; i < this.podaci.Rows.Count; i++)
                if (this.podaci.Rows[i][4].ToString().Equals(broj))
                    idReda = i;
            // Rows.Count is read again after the delete, so the choice of the next selection below
            // depends on the count it then reports.
            this.podaci.Rows[idReda].Delete();
            this.dataGrid1.Refresh();
            // If rows remain past the deleted index, the same index is selected again, which is
            // now the next document. If fewer remain, the previous row is selected.
            if (this.podaci.Rows.Count > idReda)
            {
                this.dataGrid1.Select(idReda);
                this.selektovanRed(idReda);
            }
            else if (this.podaci.Rows.Count < idReda + 1 && this.podaci.Rows.Count > 0)
            {
                this.dataGrid1.Select(idReda - 1);
                this.selektovanRed(idReda - 1);
            }
            else if (this.podaci.Rows.Count == 0)
            {
                red = -1;
            }
        }

        private void textBoxDobavljac_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the customer box hides the soft keyboard and filters the list, but only when at
        /// least three non-blank characters are typed.
        /// </summary>
        private void textBoxDobavljac_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.inputPanel1.Enabled = false;
                if (this.textBoxDobavljac.Text.Trim().Length > 2)
                    this.filtrirajListu();
                else
                    this.textBoxDobavljac.SelectAll();
            }
        }

        private void filtrirajListu()
        {
            string grupaId = "";
            // Words are split on single spaces. Consecutive spaces give empty words, which
            // Contains always matches.
            string[] reciTxt = this.textBoxDobavljac.Text.Split(' ');

            // The first row whose Naziv contains every typed word, upper-cased, supplies the Komit
            // code. The match is case-sensitive, so "mlek doo" finds a name holding "MLEK" and
            // "DOO", and later rows with other codes are never looked at.
            for (int red = 0; red < podaci.Rows.Count; red++)
            {
                for (int i = 0; i < reciTxt.Length; i++)
                {
                    if (podaci.Rows[red][1].ToString().Contains(reciTxt[i].ToUpper()))
                    {
                        grupaId = podaci.Rows[red][0].ToString();
                    }
                    else
                    {
                        grupaId = "";
                        break;
                    }
                }
                if (grupaId != "")
                {
                    break;
                }
            }

            if (!grupaId.Equals(""))
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // The filter works on a copy, so podaci keeps every document and the refresh image
                // can bind it again.
                DataTable kopija = this.podaci.Copy();
                // Runs from the end so that indices stay valid if a deleted row leaves the
                // collection.
                for (int i = kopija.Rows.Count - 1; i >= 0; i--)
                {
                    if (!kopija.Rows[i][0].ToString().Equals(grupaId))
                    {
                        kopija.Rows[i].Delete();
                        Console.WriteLine("podaci " + podaci.Rows.Count);
                    }
                }
                this.dataGrid1.DataSource = kopija;
                if (kopija.Rows.Count > 0)
                    this.selektovanRed(0);
                Cursor.Current = Cursors.Default;
            }
            else
            {
                // No row's Naziv held all the words. The text is selected so the user can type
                // over it.
                MessageBox.Show("Nema dokumenta za traženog dobavljača", "Obaveštenje",

                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Asterisk,
                System.Windows.Forms.MessageBoxDefaultButton.Button1);
                this.textBoxDobavljac.SelectAll();
            }
        }

        private void imagePretraga_Click(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = false;
            if (this.textBoxDobavljac.Text.Trim().Length > 2)
                this.filtrirajListu();
            else
                this.textBoxDobavljac.SelectAll();
        }

        private void imageOsvezi_Click(object sender, EventArgs e)
        {
            // Clearing the text and binding podaci again drops any filter and shows the full list.
            // ukloniRed also calls this when a filter is set.
            this.textBoxDobavljac.Text = "";
            this.inputPanel1.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();
            this.dataGrid1.DataSource = this.podaci;
            Cursor.Current = Cursors.Default;
        }

        private void textBoxDobavljac_GotFocus(object sender, EventArgs e)
        {
            // The soft keyboard appears only while the customer box has focus; the Enter and
            // search handlers hide it as well.
            this.inputPanel1.Enabled = true;
        }

        private void textBoxDobavljac_LostFocus(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = false;
        }

        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is character 13. It loads items just as the Stavke button does, but its
            // warehouse handling differs.
            if (e.KeyChar == (char)13)
            {                
                // The arrow keys move the highlight without a click: Enter opens the highlighted row.
                if (red > -1) selektovanRed(dataGrid1.CurrentRowIndex);
                this.sIzabraniMagacini = "";
               
                // A stored "Magacin" value from fn.getKeyValue is used directly. Only when that
                // value is empty are the warehouses queried.
                if (fn.getKeyValue("Magacin").Equals(""))
                    preuzmiMagacine();
                else
                    this.sIzabraniMagacini = fn.getKeyValue("Magacin"); 

              
                if (!brDokHeader.Equals(string.Empty))
                {                
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Cursor.Show();
                    this.dataGrid1.Focus();
                    buttonStavke.Enabled = false;
                    this.buttonZatvori.Enabled = false;
                    // This pause is longer than the button's 300 ms, and the wait cursor stays up
                    // through it before the items load.
                    System.Threading.Thread.Sleep(1000);
                    preuzmiStavke();
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
   
            }
        }
    }
}
