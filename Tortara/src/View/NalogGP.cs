/*
 * Builds a GP order on a handheld form in four steps: scan a code, check it with the web service,
 * look the article up locally, then enter a quantity and, if "Prod.Cena" is checked, a price. Each
 * confirmed line is inserted at the top of the grid and saved through dodajNalogStavku.add.
 * Pressing Enter on a grid row deletes that line and loads its values back into the input fields.
 * The key handlers share dr, jm and uniqMark, so a barcode Enter must succeed before a quantity or
 * price Enter can save anything. Closing the form closes both command objects' connections.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using Tortara.Command;

namespace Tortara.View
{
    public partial class NalogGP : Form
    {
        /// <summary>
        /// brStavki mirrors the number of grid rows and is shown in labelStavki. It starts at the
        /// loaded row count, goes up by one on each insert and down by one on each successful
        /// delete.
        /// </summary>
        private int rb = 0, brStavki = 0;
        /// <summary>
        /// jm holds the unit of the last scanned article and decides how the quantity is validated.
        /// uniqMark is the time marker written to the Marker column and passed to add; obrisi later
        /// receives it together with the code and quantity.
        /// </summary>
        private string jm = "", uniqMark = "",naziv="";
        /// <summary>
        /// nadjiRobu looks articles up by code, and dodajNalogStavku saves and deletes order lines;
        /// the Closed handler closes both of their db.conn connections.
        /// </summary>
        private Tortara.Command.Artikli nadjiRobu = new Command.Artikli();
        private Tortara.Command.NaloziGP dodajNalogStavku = new NaloziGP();
        public string odgovor = "";
        /// <summary>
        /// dr is the pending row created by a successful scan. It stays detached from tableUGridu
        /// until the quantity (and price) are confirmed, and upisiStavku reads it afterwards.
        /// </summary>
        DataRow dr;
        DataTable tableUGridu;
        DataTable tableArtikal;
        Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();
        TortaraReference.TortaraService service;

        public NalogGP()
        {
            Cursor.Current = Cursors.Default;
            InitializeComponent();
            service = new TortaraReference.TortaraService();
            service.Url = fn.getWSDL();

            // The grid is bound before the style is added. The style's MappingName "Roba" matches
            // the TableName that getNalogGP sets, and the width lookups below find the columns by
            // the names getNalogGP assigns.
            dataGrid1.DataSource = getNalogGP();
            DataGridTableStyle ts = new DataGridTableStyle();
            ts.MappingName = "Roba";
            this.dataGrid1.TableStyles.Clear();
            this.dataGrid1.TableStyles.Add(ts);

            // A screen string that starts with "480" gets the wide column widths; any other value
            // gets the narrow set. Marker has width 0 in both cases, so it is kept in the data but
            // hidden.
            string ekran = fn.deviceScreen();
            if (ekran.Substring(0, 3).Equals("480"))
            {
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 70;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 180;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 50;
                dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 70;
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
        }

        /// <summary>
        /// The form opens at the scan step: only the code box is enabled and has focus.
        /// </summary>
        private void NalogGP_Load(object sender, EventArgs e)
        {
            kolicinaTextBox.Enabled = false;
            textBoxCena.Enabled = false;
            barkodTextBox.Enabled = true;
            barkodTextBox.Visible = true;
            nazivArtLabel.Text = "";
            barkodTextBox.Focus();
            labelStavki.Text = "Stavki: " + brStavki.ToString();
        }

        /// <summary>
        /// getNalogGP loads the saved lines and renames the columns by position, so column 0..4
        /// must be code, name, price, quantity and marker. brStavki is set before the renaming. If
        /// renaming fails, for example because there are fewer than five columns, a warning is
        /// shown and the table is still returned.
        /// </summary>
        private System.Data.DataTable getNalogGP()
        {
            Tortara.Command.NaloziGP listaRoba = new Command.NaloziGP();
            tableUGridu = new DataTable();
            tableUGridu = listaRoba.listaDataGrid();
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
            catch (Exception ex)
            {
                MessageBox.Show("Neuspela postavka zaglavlja: " + ex.ToString(), "Obavešenje 17", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            return tableUGridu;
        }

        /// <summary>
        /// upisiStavku saves the code, the quantity from dr[3], the constant 1, uniqMark and the
        /// price from dr[2]. It must run after the handlers overwrite dr[2] and dr[3] with the
        /// entered values.
        /// </summary>
        private void upisiStavku()
        {
            dodajNalogStavku.add(dr[0].ToString(), dr[3].ToString(), 1, uniqMark, dr[2].ToString());
        }

        /// <summary>
        /// Enter on the grid deletes the current row: its five cells are read by position and
        /// passed to obrisi, and only a result of 1 counts as success. The deleted values are then
        /// copied back into the fields with the code selected, so pressing Enter in the code box
        /// repeats the lookup and lets the line be entered again.
        /// </summary>
        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                int redniBroj = dataGrid1.CurrentCell.RowNumber;
                string sifi = "", naziv = "", cena = "", kolicina = "", markerStavke="";
                int s;
                try
                {
                    sifi = dataGrid1[redniBroj, 0].ToString();
                    naziv = dataGrid1[redniBroj, 1].ToString();
                    cena = dataGrid1[redniBroj, 2].ToString();
                    kolicina = dataGrid1[redniBroj, 3].ToString();
                    markerStavke = dataGrid1[redniBroj, 4].ToString();
                    s = dodajNalogStavku.obrisi(sifi, kolicina, markerStavke);
                    if (s == 1)
                    {
                        // Delete marks the row and AcceptChanges removes it from Rows. Without
                        // AcceptChanges the hidden row would stay in the table, and later grid row
                        // numbers would no longer match the indexes in tableUGridu.
                        tableUGridu.Rows[redniBroj].Delete();
                        tableUGridu.AcceptChanges();

                        barkodTextBox.Text = sifi;
                        barkodTextBox.Enabled = true;
                        kolicinaTextBox.Enabled = false;
                        textBoxCena.Enabled = false;
                        nazivArtLabel.Text = naziv;
                        kolicinaTextBox.Text = kolicina;
                        textBoxCena.Text = cena;
                        barkodTextBox.Focus();
                        // Selecting 13 characters covers the whole code, since the code box allows
                        // at most 13.
                        barkodTextBox.Select(0, 13);

                        brStavki--;
                        labelStavki.Text = "Stavki: " + brStavki.ToString();
                    }
                    else
                    {
                        MessageBox.Show("Neuspelo brisanje stavke iz naloga !", "Obavešenje 18", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }

                catch (Exception ex)
                {
                    // Every exception in the try block, whether it comes from reading cells or
                    // from obrisi, is reported here with the same message.
                    ex.ToString();
                    MessageBox.Show("Nemate šta da obrišete !", "Obavešenje 19", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    barkodTextBox.Focus();
                }
            }
        }

        private void NalogGP_Closed(object sender, EventArgs e)
        {
            dodajNalogStavku.db.conn.Close();
            nadjiRobu.db.conn.Close();
        }

        #region OBRADA BARKODOVA

        /// <summary>
        /// Backspace and digits pass into the code box. Escape clears the fields, Enter runs the
        /// lookup, and any other key is swallowed.
        /// </summary>
        private void barkodTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool fail = false;
            if (e.KeyChar == 8) return;
            if (e.KeyChar < '0' | e.KeyChar > '9') fail = true;
            if (fail)
            {
                if (e.KeyChar == 27)
                {
                    barkodTextBox.Text = "";
                    nazivArtLabel.Text = "";
                    kolicinaTextBox.Text = "";
                    textBoxCena.Text = "";

                }
                else
                    if (e.KeyChar != '\r')
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        bool dozvola;
                        try
                        {
                            // The service checks the code against the store key read by
                            // fn.getKeyValue("MpObjekat"). An exception or a false result stops
                            // the lookup before the local search and leaves the code selected.
                            dozvola = service.getSifraSirovine(fn.getKeyValue("MpObjekat"), barkodTextBox.Text.ToString().Trim());
                        }
                        catch (Exception ex)
                        {
                            fn.pustiError();
                            MessageBox.Show("Neuspela provera šifre: " + ex.Message, "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            barkodTextBox.Focus();
                            barkodTextBox.SelectAll();
                            return;
                        }
                        if (!dozvola)
                        {
                            fn.pustiError();
                            MessageBox.Show("Za artikal nije označena sirovina kojoj pripada", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            barkodTextBox.Focus();
                            barkodTextBox.SelectAll();
                            return;
                        }


                        string barkod = barkodTextBox.Text.ToString().Trim();
                        tableArtikal = new DataTable();
                        // The checkbox state is passed on to the lookup, and the lookup's column 2
                        // is used as the price.
                        tableArtikal = nadjiRobu.nadjiPoBarkoduPopis(barkod, checkBoxProdajnaCena.Checked);

                        // When nothing is found, no message is shown; the code is simply selected
                        // so it can be typed again.
                        if (tableArtikal.Rows.Count < 1)
                        {
                            barkodTextBox.Focus();
                            barkodTextBox.Select(0, 13);
                        }
                        else
                        {
                            dr = tableUGridu.NewRow();
                            dr[0] = tableArtikal.Rows[0]["ro_sifra"].ToString();
                            dr[1] = tableArtikal.Rows[0]["ro_naziv"].ToString();
                            // Column 2 of the lookup is put into both Cena and Kol for now; the
                            // quantity handler replaces Kol with the typed quantity.
                            dr[2] = tableArtikal.Rows[0][2].ToString();
                            dr[3] = tableArtikal.Rows[0][2].ToString();
                            jm = tableArtikal.Rows[0]["ro_jm"].ToString();
                            // The marker has one-second resolution, for example
                            // "05032024.14:07:09", so two scans within the same second get the
                            // same marker.
                            uniqMark=DateTime.Now.ToString("ddMMyyyy.HH:mm:ss");
                            dr[4] = uniqMark;

                            // Example: code "123", name "Brasno" and unit "KG" produce the label
                            // "123/Brasno/KG".
                            naziv = dr[0].ToString().Trim() + "/" + dr[1].ToString().Trim() + "/" + jm;

                            nazivArtLabel.Text = naziv;
                            textBoxCena.Text = dr[3].ToString();

                            barkodTextBox.Enabled = false;
                            kolicinaTextBox.Enabled = true;
                            kolicinaTextBox.Focus();

                            if (kolicinaTextBox.Text.Length > 0)
                            {
                                // Leftover quantity text is selected so that typing replaces it.
                                kolicinaTextBox.Select(0, 7);
                            }

                        }
                    }
            }
        }

        #endregion

        

       
        /// <summary>
        /// On Enter, the quantity is validated by unit: "KOM" needs a natural number, and any other
        /// unit accepts any number from fn.IsNumber. It must also be shorter than 7 characters, so
        /// "123456" passes and "1234567" is cleared. With the price box checked, focus moves to the
        /// price instead of saving; otherwise the line is saved here. Escape resets everything to
        /// the scan step.
        /// </summary>
        private void kolicinaTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if ((jm.Equals("KOM") && fn.IsNaturalNumber(kolicinaTextBox.Text.ToString())) || (!jm.Equals("KOM") && fn.IsNumber(kolicinaTextBox.Text.ToString())))
                {
                    if (kolicinaTextBox.Text.ToString().Length < 7)
                    {
                        if (checkBoxProdajnaCena.Checked)
                        {
                            textBoxCena.Enabled = true;
                            textBoxCena.Focus();
                            textBoxCena.SelectAll();
                        }
                        else
                        {
                            dr[3] = kolicinaTextBox.Text;
                            dr[2] = textBoxCena.Text;

                            // Newest lines go to index 0. After saving, the quantity box is
                            // disabled, so the same dr cannot be inserted a second time from here.
                            tableUGridu.Rows.InsertAt(dr, 0);
                            rb++;

                            brStavki++;
                            labelStavki.Text = "Stavki: " + brStavki.ToString();

                            upisiStavku();

                            kolicinaTextBox.Enabled = false;
                            kolicinaTextBox.Text = "";
                            nazivArtLabel.Text = "";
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
                    // An invalid quantity is left selected so it can be typed again.
                    kolicinaTextBox.Select(0, 7);
                }
            }
            else
            {
                if (e.KeyChar == 27)
                {
                    barkodTextBox.Text = "";
                    nazivArtLabel.Text = "";
                    kolicinaTextBox.Text = "";
                    kolicinaTextBox.Enabled = false;
                    textBoxCena.Text = "";
                    textBoxCena.Enabled = false;
                    barkodTextBox.Enabled = true;
                    barkodTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// The price step is reached only when "Prod.Cena" is checked. The price must pass
        /// fn.IsNumber, the quantity length limit is checked again, and then the line is saved just
        /// as in the quantity handler, with the price box also disabled afterwards.
        /// </summary>
        private void textBoxCena_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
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
                        labelStavki.Text = "Stavki: " + brStavki.ToString();

                        upisiStavku();

                        kolicinaTextBox.Enabled = false;
                        kolicinaTextBox.Text = "";
                        nazivArtLabel.Text = "";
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
            else
            {
                if (e.KeyChar == 27)
                {
                    barkodTextBox.Text = "";
                    nazivArtLabel.Text = "";
                    kolicinaTextBox.Text = "";
                    kolicinaTextBox.Enabled = false;
                    textBoxCena.Enabled = false;
                    textBoxCena.Text = "";
                    barkodTextBox.Enabled = true;
                    barkodTextBox.Focus();
                }
            }
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns to the scan step. Unlike the Escape key handlers, it leaves the price box's text
        /// and enabled state as they are.
        /// </summary>
        private void buttonESC_Click(object sender, EventArgs e)
        {
            barkodTextBox.Text = "";
            nazivArtLabel.Text = "";
            kolicinaTextBox.Text = "";
            kolicinaTextBox.Enabled = false;
            barkodTextBox.Enabled = true;
            barkodTextBox.Focus();
        }

        /// <summary>
        /// Two Yes answers are needed before obrisiListu runs. Only a true result clears the grid
        /// and closes the form; false changes nothing and shows no message, while an exception
        /// shows the failure message.
        /// </summary>
        private void buttonObrisi_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Obrisati nalog gp? ", "Obaveštenje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            {
                DialogResult dr1 = MessageBox.Show("Definitivno sigurni ? ", "Obaveštenje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr1 == DialogResult.Yes)
                {
                    try
                    {
                        if (dodajNalogStavku.obrisiListu())
                        {
                            MessageBox.Show("NalogGP obrisan");
                            tableUGridu.Clear();
                            this.Close();
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Operacija brisanja nije uspela", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
    }
}
