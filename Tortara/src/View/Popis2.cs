/*
 * Drives an inventory-count entry screen. A code or barcode typed in the top box is looked up with
 * Artikli, and the article's name, unit and shelf are shown. After a quantity (and, with the price
 * checkbox ticked, a price) is confirmed with Enter, the row goes to the top of the grid and is
 * written through Popisi.add. Pressing Enter on a grid row asks Popisi.obrisi to remove that
 * entry; on success the form drops it from the grid and puts its values back into the input
 * fields. The pending row dr, the marker uniqMark, the unit jm and the counter brStavki are shared
 * between handlers, so nadjiRobu has to run before either commit handler uses dr.
 */
namespace Tortara.View
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Tortara.Command;
    using Tortara.Code;

    public class Popis2 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.TextBox barkodTextBox;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label nazivArtLabel;
        private System.Windows.Forms.TextBox kolicinaTextBox;
        private System.Windows.Forms.Label labelStavki;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCena;

        /// <summary>
        /// Row being entered, created detached by nadjiRobu from the grid table's schema; its
        /// columns by position are code, name, price, quantity and marker. The commit handlers fill
        /// price and quantity, insert it into tableUGridu and leave it for upisiStavku.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Table bound to the grid; getPopis names it "Roba" and renames its columns, and the table
        /// style and column widths in the constructor find it by those names.
        /// </summary>
        private DataTable tableUGridu;
        /// <summary>
        /// Result of the latest lookup; nadjiRobu reads just its first row.
        /// </summary>
        private DataTable tableArtikal;
        private int rb = 0;

        /// <summary>
        /// Number of rows in the list: set from the loaded table, raised on each commit, lowered on
        /// each successful delete, and shown in labelStavki.
        /// </summary>
        private int brStavki = 0;

        /// <summary>
        /// Unit of the current article, read from ro_jm; when it equals "KOM" the quantity has to
        /// pass IsNaturalNumber, for any other unit IsNumber.
        /// </summary>
        private string jm = "";
        /// <summary>
        /// Timestamp marker of the current row: day, month, four-digit year, a dot, then hours,
        /// minutes and seconds. It is stored in column 4, sent to add, and later passed back to
        /// obrisi with the code and quantity to pick out the entry; two rows made within the same
        /// second get equal markers.
        /// </summary>
        private string uniqMark = "";


        /// <summary>
        /// Used for article lookups; its connection is closed in Popis_Closed.
        /// </summary>
        private Artikli nadjiArtikli = new Artikli();

        /// <summary>
        /// Writes and deletes list entries; its connection is closed in Popis_Closed.
        /// </summary>
        private Popisi dps = new Popisi();

		private Funkcije fn = new Funkcije();

        public String odgovor = "";

        /// <summary>
        /// Text shown for the current article, built as code/name/unit with code and name trimmed.
        /// </summary>
        private string naziv = "";
        private System.Windows.Forms.CheckBox checkBoxProdajnaCena;
        private System.Windows.Forms.Button buttonESC;
        private System.Windows.Forms.Button buttonObrisi;
		private System.Windows.Forms.Label labelRaf;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Binds the grid to the stored list and sets column widths for the screen size; Enter and
        /// Escape in the barcode box are handled through KeyDown.
        /// </summary>
        public Popis2()
        {
            Cursor.Current = Cursors.Default;

            InitializeComponent();

            this.barkodTextBox.KeyDown += new KeyEventHandler(this.barkodTextBox_KeyDown);
            this.barkodTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barkodTextBox_KeyPress);

            this.barkodTextBox.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.barkodTextBox_KeyPress);

            //---------- data grid
            this.dataGrid1.DataSource = this.getPopis();
            // The style's MappingName equals the TableName set in getPopis, so the grid applies it
            // to the bound table and the column styles read by name below can be found; if the
            // names in getPopis change, these lookups must change with them.
            DataGridTableStyle custStyle = new DataGridTableStyle();
            custStyle.MappingName = "Roba";

            this.dataGrid1.TableStyles.Clear();
            this.dataGrid1.TableStyles.Add(custStyle);

            // proveri velicinu ekrana i u zavisnosti od toga promeni velicine kolona

            Tortara.Code.Funkcije fja = new Tortara.Code.Funkcije();
            // Substring(0, 3) below needs at least three characters from deviceScreen, otherwise
            // it throws.
            string screen = fja.deviceScreen();

            // A screen string starting with "480" gets the wider set of widths; any other value
            // gets the narrow set.
            if(screen.Substring(0,3).Equals("480"))
            {
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 70;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 180;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 50;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 70;

                // Width 0 hides the marker column while its cell stays readable by the grid delete
                // handler.
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Marker"].Width = 0;

            }
            else
            {
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 40;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 85;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 35;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 35;

                dataGrid1.TableStyles["Roba"].GridColumnStyles["Marker"].Width = 0;
            }
            //----------------------------


        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Puts the form in its waiting state: quantity and price locked, barcode box enabled and
        /// focused, and the loaded row count shown.
        /// </summary>
        private void Popis_Load(object sender, System.EventArgs e)
        {
            this.kolicinaTextBox.Enabled = false;
            this.textBoxCena.Enabled = false;
            this.barkodTextBox.Enabled = true;
            this.barkodTextBox.Visible = true;

            this.nazivArtLabel.Text = "";
			this.labelRaf.Text = "";
            this.barkodTextBox.Focus();
            this.labelStavki.Text = brStavki.ToString();

        }

       

        /// <summary>
        /// Loads the list through Popisi.listaDataGrid, counts its rows into brStavki and renames
        /// the five columns by position. If the table has fewer than five columns, the rename
        /// throws partway and a warning is shown. The table is then returned with the names set so
        /// far and without the name "Roba".
        /// </summary>
        private System.Data.DataTable getPopis()
        {
            Tortara.Command.Popisi popisData = new Tortara.Command.Popisi();
            tableUGridu = new DataTable();

            tableUGridu = popisData.listaDataGrid();
            brStavki = tableUGridu.Rows.Count;

            try
            {

                tableUGridu.Columns[0].ColumnName = "Šifra";
                tableUGridu.Columns[1].ColumnName = "Naziv";
                tableUGridu.Columns[2].ColumnName = "Cena";
                tableUGridu.Columns[3].ColumnName = "Kol";
                tableUGridu.Columns[4].ColumnName = "Marker";

                tableUGridu.TableName = "Roba";
            }
            catch (Exception e)
            {
                MessageBox.Show("Neuspela postavka zaglavlja: " + e.ToString(), "Obavešenje 17",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return tableUGridu;
            }

            return tableUGridu;
        }

        /// <summary>
        /// Persists the row just committed: code, quantity, the constant 1, the marker and the
        /// price go to Popisi.add as strings. It reads dr and uniqMark, so it must run after a
        /// commit handler has filled dr and before the next nadjiRobu replaces them.
        /// </summary>
        private void upisiStavku()
        {

            dps.add(dr[0].ToString(), dr[3].ToString(), 1, uniqMark, dr[2].ToString());

        }

        /// <summary>
        /// On Enter, reads the five cells of the current grid row and asks Popisi.obrisi to remove
        /// the matching entry; a return of 1 counts as success, and any other value shows a warning
        /// and leaves the grid as is. On success the same index i is deleted from tableUGridu,
        /// which relies on grid rows being in table order. The removed values are copied back into
        /// the fields with the barcode box enabled and selected, so Enter there looks the article
        /// up again for re-entry.
        /// </summary>
        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {

                int i = dataGrid1.CurrentCell.RowNumber;
                try
                {
                    string sifra = dataGrid1[i, 0].ToString();
                    string naziv = dataGrid1[i, 1].ToString();
                    string cena = dataGrid1[i, 2].ToString();
                    string kol = dataGrid1[i, 3].ToString();
                    string marker = dataGrid1[i, 4].ToString();

                    
                    int e1 = dps.obrisi(sifra, kol, marker);

                    if (e1 == 1)
                    {
                        // obrisi row i osvezi grid
                        tableUGridu.Rows[i].Delete();
                        // AcceptChanges removes the deleted row from Rows instead of leaving it in
                        // the Deleted state.
                        tableUGridu.AcceptChanges();

                        barkodTextBox.Text = sifra;
                        barkodTextBox.Enabled = true;
                        kolicinaTextBox.Enabled = false;
                        textBoxCena.Enabled = false;
                        nazivArtLabel.Text = naziv;
                        kolicinaTextBox.Text = kol;
                        textBoxCena.Text = cena;
                        barkodTextBox.Focus();
                        // Selecting 13 characters covers the box's MaxLength, so the next scan or
                        // keystroke replaces the whole code.
                        barkodTextBox.Select(0, 13);
                        
                        brStavki--;
                        labelStavki.Text = brStavki.ToString();
                        
                    }
                    else
                    {
                        MessageBox.Show("Neuspelo brisanje stavke iz popisa !", "Obavešenje 18",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    }
                }
                catch (Exception e2)
                {
                    e2.ToString();
                    // An empty grid or missing current cell makes the reads above throw, and this
                    // message is shown instead.
                    MessageBox.Show("Nemate šta da obrišete !", "Obavešenje 19",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning,
                   MessageBoxDefaultButton.Button1);
                    
                    barkodTextBox.Focus();
                }

            }
        }

        /// <summary>
        /// Closes the database connections held by dps and nadjiArtikli when the form closes.
        /// </summary>
        private void Popis_Closed(object sender, System.EventArgs e)
        {

            dps.db.conn.Close(); // zatvori konekciju
            nadjiArtikli.db.conn.Close(); // zatvori konekciju

        }

        private void barkodTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// On Enter, checks the quantity against the unit rule in jm and requires at most six
        /// characters: a longer value is cleared, and an invalid one is selected so it can be
        /// retyped. With the price checkbox ticked, the price box is unlocked and its own Enter
        /// commits. Otherwise the row is committed here with the price that nadjiRobu placed in
        /// textBoxCena. Escape (27) discards the current article and returns to the barcode box.
        /// </summary>
        private void kolicinaTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(e.KeyChar == 13)
            {
                if ((jm.Equals("KOM") && fn.IsNaturalNumber(kolicinaTextBox.Text.ToString())) || (!jm.Equals("KOM") && fn.IsNumber(kolicinaTextBox.Text.ToString())))
                {
                    if (kolicinaTextBox.Text.ToString().Length < 7)
                    {
                        // proveri da li je cek line za checkbox FPC
                        if (this.checkBoxProdajnaCena.Checked)
                        {
                            // ako je checked onda otkljucaj TextBoxCena
                            this.textBoxCena.Enabled = true;
                            textBoxCena.Focus();
                            textBoxCena.SelectAll();
                        }
                        else
                        {

                            dr[3] = kolicinaTextBox.Text;
                            dr[2] = textBoxCena.Text;

                            // Index 0 puts the newest entry at the top of the grid, so rows added
                            // in this session are listed newest first.
                            tableUGridu.Rows.InsertAt(dr, 0);
                            rb++;
                            brStavki++;
                            labelStavki.Text = brStavki.ToString();

                            upisiStavku();

                            //resetuj start
                            kolicinaTextBox.Enabled = false;
                            kolicinaTextBox.Text = "";
                            nazivArtLabel.Text = "";
                            this.labelRaf.Text = "";
                            textBoxCena.Text = "";

                            barkodTextBox.Enabled = true;
                            barkodTextBox.Text = "";
                            barkodTextBox.Focus();

                        }

                    }
                    else
                    {
                        kolicinaTextBox.Text = "";
                    }
                }
                else
                {
                    // Seven characters span any accepted six-character quantity, so typing
                    // replaces the rejected value.
                    kolicinaTextBox.Select(0, 7);
                }
            }
            else if(e.KeyChar == 27)
            {
                barkodTextBox.Text = "";
                nazivArtLabel.Text = "";
                this.labelRaf.Text = "";
                kolicinaTextBox.Text = "";
                kolicinaTextBox.Enabled = false;
                textBoxCena.Text = "";
                textBoxCena.Enabled = false;
                barkodTextBox.Enabled = true;
                barkodTextBox.Focus();
            }


        }

        /// <summary>
        /// Second step when the price checkbox is ticked. On Enter the price must pass IsNumber,
        /// and the quantity is checked again for at most six characters. The handler then runs the
        /// same commit and reset as the quantity handler, this time also locking the price box.
        /// Escape clears and locks both boxes.
        /// </summary>
        private void textBoxCena_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (fn.IsNumber(textBoxCena.Text.ToString()))
                {
                    if (kolicinaTextBox.Text.ToString().Length < 7)
                    {
                        dr[3] = kolicinaTextBox.Text;
                        dr[2] = textBoxCena.Text;

                        tableUGridu.Rows.InsertAt(dr, 0);
                        rb++;
                        brStavki++;
                        labelStavki.Text = brStavki.ToString();

                        upisiStavku();

                        //resetuj start
                        kolicinaTextBox.Enabled = false;
                        kolicinaTextBox.Text = "";
                        nazivArtLabel.Text = "";
                        this.labelRaf.Text = "";
                        textBoxCena.Text = "";
                        textBoxCena.Enabled = false;

                        barkodTextBox.Enabled = true;
                        barkodTextBox.Text = "";
                        barkodTextBox.Focus();


                    }
                    else
                    {
                        kolicinaTextBox.Text = "";
                    }
                }
                else
                {
                    kolicinaTextBox.Select(0, 7);
                }
            }
            else if (e.KeyChar == 27)
            {
                barkodTextBox.Text = "";
                nazivArtLabel.Text = "";
                this.labelRaf.Text = "";
                kolicinaTextBox.Text = "";
                kolicinaTextBox.Enabled = false;
                textBoxCena.Enabled = false;
                textBoxCena.Text = "";
                barkodTextBox.Enabled = true;
                barkodTextBox.Focus();
            }
        }

        private void buttonZatvori_Click(object sender, System.EventArgs e)
        {
            // Closing raises Closed, which closes both connections.
            this.Close();
        }

     
        /// <summary>
        /// Cancels the current article like Escape in the barcode box; the price box text and
        /// enabled state are not touched here.
        /// </summary>
        private void buttonESC_Click(object sender, EventArgs e)
        {
            barkodTextBox.Text = "";
            nazivArtLabel.Text = "";
            this.labelRaf.Text = "";
            kolicinaTextBox.Text = "";
            this.labelRaf.Text = "";
            kolicinaTextBox.Enabled = false;
            barkodTextBox.Enabled = true;
            barkodTextBox.Focus();
        }

        /// <summary>
        /// Deletes the whole list after two Yes answers, using a new Popisi instance. When
        /// obrisiListu returns true, the grid table is cleared and the form closed. A false result
        /// leaves everything as it was without a message, and an exception shows a failure message.
        /// </summary>
        private void buttonObrisi_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Obrisati popisnu listu ? ",
                        "Obaveštenje", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (MessageBox.Show("Definitivno sigurni ? ",
                        "Obaveštenje", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        Popisi dps = new Popisi();

                        if (dps.obrisiListu())
                        {
                            MessageBox.Show("Popisna lista obrisana");
                            tableUGridu.Clear();
                            this.Close();
                        }
                    }
                    catch (System.Exception )
                    {

                        MessageBox.Show("Operacija brisanja nije uspela", "Obaveštenje",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1);

                    }

                }
            }
        }


        /// <summary>
        /// Enter starts the lookup; Escape clears the article and quantity and keeps focus in the
        /// barcode box.
        /// </summary>
        private void barkodTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.nadjiRobu();

            }
            else if (e.KeyCode == Keys.Escape)
            {

                barkodTextBox.Text = "";
                nazivArtLabel.Text = "";
                this.labelRaf.Text = "";
                kolicinaTextBox.Text = "";
                this.labelRaf.Text = "";
                kolicinaTextBox.Enabled = false;
                barkodTextBox.Enabled = true;
                barkodTextBox.Focus();
            }
        }


        
        /// <summary>
        /// Looks up the trimmed code, passing the price checkbox state as the second argument. No
        /// match selects the text so the next scan overwrites it. A match builds a new detached row
        /// from tableUGridu, copies code and name, and puts lookup column 2 into both the price and
        /// quantity slots; the quantity slot is overwritten at commit. It then stamps the marker,
        /// shows name, shelf and that value in the price box, and moves focus to quantity.
        /// </summary>
        private void nadjiRobu()
        {
            // uzmi polje sa ekrana

            string barkodSifra = barkodTextBox.Text.ToString().Trim();
			

            tableArtikal = new DataTable();

			tableArtikal = nadjiArtikli.nadjiPoBarkoduPopis(barkodSifra, this.checkBoxProdajnaCena.Checked);

            if (tableArtikal.Rows.Count < 1)
            {

                barkodTextBox.Focus();
                barkodTextBox.Select(0, 13);

            }
            else
            {
                // ako ima prebaci ga u tabelu DG

                dr = tableUGridu.NewRow();


                dr[0] = tableArtikal.Rows[0]["ro_sifra"].ToString();
                dr[1] = tableArtikal.Rows[0]["ro_naziv"].ToString();
                dr[2] = tableArtikal.Rows[0][2].ToString();
                dr[3] = tableArtikal.Rows[0][2].ToString();
                jm = tableArtikal.Rows[0]["ro_jm"].ToString();

                uniqMark = DateTime.Now.ToString("ddMMyyyy.HH:mm:ss");

                dr[4] = uniqMark;

                naziv = dr[0].ToString().Trim()
                    + "/" + dr[1].ToString().Trim()
                    + "/" + jm;



                nazivArtLabel.Text = naziv;
				labelRaf.Text = "Raf(" + tableArtikal.Rows[0]["ro_raf"].ToString() + ")";

                textBoxCena.Text = dr[3].ToString();

                barkodTextBox.Enabled = false;
                kolicinaTextBox.Enabled = true;
                kolicinaTextBox.Focus();

                // After a grid delete, the quantity box still holds the removed quantity, so it is
                // selected here and can be confirmed or overtyped.
                if (kolicinaTextBox.Text.Length > 0)
                {
                    kolicinaTextBox.Select(0, 7);
                }

            }

        }

        /// <summary>
        /// Disposes the container's components when called from code with disposing true, then the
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
        /// Builds the controls for a 240 by 320 client area. The grid is created as ListaSaEnterom
        /// while its field is typed DataGrid, and the grid, quantity, price, button, Load and
        /// Closed handlers are wired here. The barcode box's MaxLength of 13 is the length the
        /// Select(0, 13) calls rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSifra = new System.Windows.Forms.Label();
            this.barkodTextBox = new System.Windows.Forms.TextBox();
            this.dataGrid1 = new ListaSaEnterom();
            this.nazivArtLabel = new System.Windows.Forms.Label();
            this.kolicinaTextBox = new System.Windows.Forms.TextBox();
            this.labelStavki = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCena = new System.Windows.Forms.TextBox();
            this.checkBoxProdajnaCena = new System.Windows.Forms.CheckBox();
            this.buttonESC = new System.Windows.Forms.Button();
            this.buttonObrisi = new System.Windows.Forms.Button();
			this.labelRaf = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelSifra
            // 
            this.labelSifra.Location = new System.Drawing.Point(0, 5);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(63, 23);
            this.labelSifra.Text = "Šifra/BC:";
            // 
            // barkodTextBox
            // 
            this.barkodTextBox.Location = new System.Drawing.Point(66, 3);
            this.barkodTextBox.MaxLength = 13;
            this.barkodTextBox.Name = "barkodTextBox";
            this.barkodTextBox.Size = new System.Drawing.Size(109, 21);
            this.barkodTextBox.TabIndex = 1;
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(2, 104);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(233, 136);
            this.dataGrid1.TabIndex = 2;
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            // 
            // nazivArtLabel
            // 
            this.nazivArtLabel.ForeColor = System.Drawing.Color.Red;
            this.nazivArtLabel.Location = new System.Drawing.Point(0, 28);
            this.nazivArtLabel.Name = "nazivArtLabel";
            this.nazivArtLabel.Size = new System.Drawing.Size(230, 41);
            this.nazivArtLabel.Text = "nazivArtLabel";
            // 
            // kolicinaTextBox
            // 
            this.kolicinaTextBox.Location = new System.Drawing.Point(38, 75);
            this.kolicinaTextBox.Name = "kolicinaTextBox";
            this.kolicinaTextBox.Size = new System.Drawing.Size(64, 21);
            this.kolicinaTextBox.TabIndex = 5;
            this.kolicinaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kolicinaTextBox_KeyPress);
            // 
            // labelStavki
            // 
            this.labelStavki.Location = new System.Drawing.Point(204, 5);
            this.labelStavki.Name = "labelStavki";
            this.labelStavki.Size = new System.Drawing.Size(31, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 20);
            this.label2.Text = "Kol:";
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(172, 246);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(62, 20);
            this.buttonZatvori.TabIndex = 8;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(124, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 20);
            this.label1.Text = "Cena:";
            // 
            // textBoxCena
            // 
            this.textBoxCena.Location = new System.Drawing.Point(167, 75);
            this.textBoxCena.Name = "textBoxCena";
            this.textBoxCena.Size = new System.Drawing.Size(67, 21);
            this.textBoxCena.TabIndex = 15;
            this.textBoxCena.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCena_KeyPress);
            // 
            // checkBoxProdajnaCena
            // 
            this.checkBoxProdajnaCena.Location = new System.Drawing.Point(3, 246);
            this.checkBoxProdajnaCena.Name = "checkBoxProdajnaCena";
            this.checkBoxProdajnaCena.Size = new System.Drawing.Size(84, 20);
            this.checkBoxProdajnaCena.TabIndex = 17;
            this.checkBoxProdajnaCena.Text = "Prod.Cena";
            // 
            // buttonESC
            // 
            this.buttonESC.BackColor = System.Drawing.Color.Red;
            this.buttonESC.ForeColor = System.Drawing.Color.Black;
            this.buttonESC.Location = new System.Drawing.Point(104, 75);
            this.buttonESC.Name = "buttonESC";
            this.buttonESC.Size = new System.Drawing.Size(21, 20);
            this.buttonESC.TabIndex = 23;
            this.buttonESC.Text = "X";
            this.buttonESC.Click += new System.EventHandler(this.buttonESC_Click);
            // 
            // buttonObrisi
            // 
            this.buttonObrisi.ForeColor = System.Drawing.Color.Red;
            this.buttonObrisi.Location = new System.Drawing.Point(93, 246);
            this.buttonObrisi.Name = "buttonObrisi";
            this.buttonObrisi.Size = new System.Drawing.Size(45, 20);
            this.buttonObrisi.TabIndex = 29;
            this.buttonObrisi.Text = "Obriši";
            this.buttonObrisi.Click += new System.EventHandler(this.buttonObrisi_Click);
            // 
            // labelRaf
            // 
			this.labelRaf.Location = new System.Drawing.Point(177, 5);
            this.labelRaf.Name = "labelRaf";
            this.labelRaf.Size = new System.Drawing.Size(58, 19);
            // 
            // Popis2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
			this.Controls.Add(this.labelRaf);
            this.Controls.Add(this.buttonObrisi);
            this.Controls.Add(this.buttonESC);
            this.Controls.Add(this.checkBoxProdajnaCena);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCena);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelStavki);
            this.Controls.Add(this.kolicinaTextBox);
            this.Controls.Add(this.nazivArtLabel);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.barkodTextBox);
            this.Controls.Add(this.labelSifra);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Popis2";
            this.Text = "Belmevan :: Popis";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Popis_Load);
            this.Closed += new System.EventHandler(this.Popis_Closed);
            this.ResumeLayout(false);
        }
        #endregion

        
    }
}
