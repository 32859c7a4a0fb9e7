/*
 * Lists documents from a table passed in, lets the user pick one, and fetches that document's
 * warehouses and items from the web service before opening an items dialog. selektovanRed is the
 * single place that turns a grid row into shared state (red, brojDokumenta, brDokHeader,
 * brojStavki), and preuzmiMagacine and preuzmiStavke read that state in this order.
 * preuzmiMagacine sets sIzabraniMagacini, which preuzmiStavke sends with its request. The grid is
 * bound either to podaci or to a filtered copy of it, so grid row indices and podaci indices can
 * differ; ukloniRed maps between them by the Broj column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tortara.Code;
using Tortara.TortaraReference;
using System.Collections;
using System.Data;

namespace Tortara.View
{
    public partial class PrijemRobeVpOnLine : Form
    {
        public PrijemRobeVpOnLine(DataTable dt_, string deviceScreen, string dokument, string sifdok)
        {
            InitializeComponent();
            thisForm = this;
            // Stavke stays hidden until selektovanRed has run for a row.
            buttonStavke.Visible = false;
            this.deviceScreen = deviceScreen;
            podaci = dt_;
            labelDetaljiDokumenta0.Text = dokument;
            fn = new Funkcije();
            tortaraService = new TortaraService();
            dokumentHeader = dokument;
            this.sifdok = sifdok;
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void PrijemRobeVpOnLine_Load(object sender, EventArgs e)
        {
            System.Drawing.Font _font = new System.Drawing.Font("Tahoma", 6, System.Drawing.FontStyle.Regular);
            dataGrid1.Font = _font;
            dataGrid1.PreferredRowHeight = 10;
            // Columns are renamed by position, so dt_ must supply them in the order Komit, Naziv,
            // Datum, Broj, Iznos, Stavki. The rest of the form also reads cells by these indices,
            // for example 3 for Broj and 5 for Stavki.
            podaci.Columns[0].ColumnName = "Komit";
            podaci.Columns[1].ColumnName = "Naziv";
            podaci.Columns[2].ColumnName = "Datum";
            podaci.Columns[3].ColumnName = "Broj";
            podaci.Columns[4].ColumnName = "Iznos";
            podaci.Columns[5].ColumnName = "Stavki";
            // The table name and the style's MappingName are both dokumentHeader so that the grid
            // applies this style; the TableStyles[dokumentHeader] lookups below depend on that
            // match.
            podaci.TableName = dokumentHeader;
            dataGrid1.DataSource = podaci;

            DataGridTableStyle tabelStyle = new DataGridTableStyle();
            tabelStyle.MappingName = dokumentHeader;
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(tabelStyle);

            _font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            dataGrid1.Font = _font;
            dataGrid1.PreferredRowHeight = 12;
            dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Komit"].Width = 70;
            dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Naziv"].Width = -1;
            dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Datum"].Width = 110;
            dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Broj"].Width = 100;
            dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Iznos"].Width = 90;
            // A width of 0 keeps Stavki out of view, while selektovanRed still reads it as column
            // 5.
            dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Stavki"].Width = 0;

            // deviceScreen needs at least three characters for Substring. When its first three
            // contain "240", narrower widths replace the ones set above.
            if (deviceScreen.Substring(0, 3).Contains("240"))
            {
                _font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
                dataGrid1.Font = _font;
                dataGrid1.PreferredRowHeight = 12;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Komit"].Width = 40;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Naziv"].Width = -1;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Datum"].Width = 70;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Broj"].Width = 70;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Iznos"].Width = 60;
                dataGrid1.TableStyles[dokumentHeader].GridColumnStyles["Stavki"].Width = 0;
            }
            buttonStavke.Focus();
        }
        

        private void dataGrid1_Click(object sender, EventArgs e)
        {
            // RowNumber indexes whichever table the grid is bound to at the moment, podaci or the
            // filtered copy.
            red = dataGrid1.CurrentCell.RowNumber;
            selektovanRed(red);
        }
        private void selektovanRed(int red)
        {
            this.red = red; // Stavke opens the row selected here (a click, the filter or a closing)
            // Cells are read by column index from the bound table: 0 Komit, 1 Naziv, 2 Datum, 3
            // Broj, 4 Iznos, 5 Stavki.
            sKomitSifra = dataGrid1[red, 0].ToString();
            sKomitNaziv = dataGrid1[red, 1].ToString();

            // Broj needs at least two characters and is split after the second one. For Broj
            // "2400125" and sifdok "K", brDokHeader becomes "24 00125" for the labels, and
            // brojDokumenta becomes "24K00125", the number passed to both web service calls.
            string s1 = dataGrid1[red, 3].ToString().Substring(0, 2);
            string s2 = dataGrid1[red, 3].ToString().Substring(2);
            brDokHeader = s1 + " " + s2;
            brojDokumenta = s1 + sifdok + s2;
            string iznos = dataGrid1[red, 4].ToString();
            string datum = dataGrid1[red, 2].ToString();
            brojStavki = dataGrid1[red, 5].ToString();

            labelDetaljiDokumenta0.Text = dokumentHeader + ": " + brDokHeader;
            labelDetaljiDokumenta1.Text = "(" + sKomitSifra + ") " + sKomitNaziv;
            buttonStavke.Visible = true;
            dataGrid1.Select(red);
            dataGrid1.Focus();
        }
        private void buttonStavke_Click(object sender, EventArgs e)
        {
            // The selection is cleared first so that a value from an earlier document cannot reach
            // preuzmiStavke.
            sIzabraniMagacini = "";
            preuzmiMagacine();

            // An empty brDokHeader means no row has been chosen yet. The item fetch runs whatever
            // preuzmiMagacine returned.
            if (!brDokHeader.Equals(string.Empty))
            {
                Cursor.Current = Cursors.WaitCursor; Cursor.Show();
                dataGrid1.Focus();
                // Both buttons stay disabled during the fetch; preuzmiStavke turns them back on
                // along each path by which it returns.
                buttonStavke.Enabled = false;
                buttonZatvori.Enabled = false;
                System.Threading.Thread.Sleep(1000);
                preuzmiStavke();
                Cursor.Current = Cursors.Default;
            }
        }
        private void preuzmiMagacine()
        {
            try
            {
                // The service address is taken from fn.getWSDL before each call, and a failure
                // here ends the method before any request.
                tortaraService.Url = fn.getWSDL();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje ");
                MessageBox.Show("Neuspelo povezivanje na server");
                return;
            }
            try
            {
                object[] rezultat = tortaraService.getMagaciniZaDok(brojDokumenta);
                aLista = new ArrayList(rezultat);
                // If the result is empty, no warehouse is chosen and sIzabraniMagacini stays
                // empty. If it has exactly two elements, the first is taken without asking. Any
                // other count (one, or three or more) opens IzdavanjePrijemMagaciniOnLine, which
                // is given this form, whose sIzabraniMagacini is public.
                if (aLista.Count < 1)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Nema magacina za prikaz", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return;
                }
                else if (aLista.Count == 2)
                {
                    sIzabraniMagacini = aLista[0].ToString();
                }
                else
                {
                    IzdavanjePrijemMagaciniOnLine prijemMagacini = new IzdavanjePrijemMagaciniOnLine(thisForm, deviceScreen, aLista, sifdok);
                    prijemMagacini.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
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
                fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje " + dokumentHeader);
                MessageBox.Show("Neuspelo povezivanje na server");
                buttonZatvori.Enabled = true;
                buttonStavke.Enabled = true;
                return;
            }
            try
            {
                // The reply is a flat array with eight values per item, which the loop below cuts
                // into rows.
                object[] rezultat = tortaraService.getDokStavkeKontrolaPrijemaVp(brojDokumenta, objekat, sIzabraniMagacini);
                aLista = new ArrayList(rezultat);

                table = new System.Data.DataTable();
                DataColumn dataColumn1 = new DataColumn();
                dataColumn1.DataType = System.Type.GetType("System.String");
                dataColumn1.ColumnName = "Šifra";
                table.Columns.Add(dataColumn1);

                DataColumn dataColumn5 = new DataColumn();
                dataColumn5.DataType = System.Type.GetType("System.String");
                dataColumn5.ColumnName = "Barkod";
                table.Columns.Add(dataColumn5);

                DataColumn dataColumn2 = new DataColumn();
                dataColumn2.DataType = System.Type.GetType("System.String");
                dataColumn2.ColumnName = "TP";
                table.Columns.Add(dataColumn2);

                DataColumn dataColumn3 = new DataColumn();
                dataColumn3.DataType = System.Type.GetType("System.String");
                dataColumn3.ColumnName = "Naziv";
                table.Columns.Add(dataColumn3);

                DataColumn dataColumn8 = new DataColumn();
                dataColumn8.DataType = System.Type.GetType("System.String");
                dataColumn8.ColumnName = "Treb";
                table.Columns.Add(dataColumn8);

                DataColumn dataColumn9 = new DataColumn();
                dataColumn9.DataType = System.Type.GetType("System.String");
                dataColumn9.ColumnName = "Prim";
                table.Columns.Add(dataColumn9);

                DataColumn dataColumn11 = new DataColumn();
                dataColumn11.DataType = System.Type.GetType("System.String");
                dataColumn11.ColumnName = "OK";
                table.Columns.Add(dataColumn11);

                DataColumn dataColumn10 = new DataColumn();
                dataColumn10.DataType = System.Type.GetType("System.String");
                dataColumn10.ColumnName = "JM";
                table.Columns.Add(dataColumn10);

                table.TableName = dokumentHeader;
                DataRow dataRow;
                // Each step of 8 consumes one item. Values 0 to 5 go in order to Šifra through
                // Prim, but the last two are swapped: for the second item (i = 8), element 14 goes
                // to JM and element 15 to OK. A count that is not a multiple of 8 makes aLista[i +
                // k] throw, and the catch below logs it and re-enables the buttons.
                for (int i = 0; i < aLista.Count; i = i + 8)
                {

                    dataRow = table.NewRow();
                    dataRow[0] = aLista[i].ToString();
                    dataRow[1] = aLista[i + 1].ToString();
                    dataRow[2] = aLista[i + 2].ToString();
                    dataRow[3] = aLista[i + 3].ToString();
                    dataRow[4] = aLista[i + 4].ToString();
                    dataRow[5] = aLista[i + 5].ToString();
                    dataRow[6] = aLista[i + 7].ToString();
                    dataRow[7] = aLista[i + 6].ToString();
                    table.Rows.Add(dataRow);
                }
            }
            catch (Exception ex)
            {
                fn.upisiLog("Greska preuzimanje stavki " + dokumentHeader, ex.ToString());
                MessageBox.Show(ex.ToString());
                buttonZatvori.Enabled = true;
                buttonStavke.Enabled = true;
                return;
            }
            Cursor.Current = Cursors.Default;
            // The items dialog opens only when the reply held data and a row is selected; it
            // receives this form and the row index red. If podaci has no rows left once the dialog
            // returns, this form closes too.
            if (aLista.Count > 1 && red > -1)
            {
                PrijemRobeVpStavkeOnLine prijemStavke = new PrijemRobeVpStavkeOnLine(thisForm, red, table, deviceScreen, dokumentHeader, brojDokumenta, objekat, brojStavki);
                prijemStavke.ShowDialog();

                if (podaci.Rows.Count == 0)
                    this.Close();
            }
            buttonStavke.Enabled = true;
            buttonZatvori.Enabled = true;
        }

        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Selecting the current row keeps the whole row highlighted whenever the current cell
            // moves, including by the arrow keys.
            dataGrid1.Select(dataGrid1.CurrentRowIndex);
        }

        public void ukloniRed(int idReda)
        {
            // idReda is the row in the grid, which may show the filtered copy: the closed document's
            // row in podaci is the one with its Broj.
            string broj = dataGrid1[idReda, 3].ToString();
            // A filter is active, so it is cleared and the full list is shown again, as the refresh image does.
            if (textBoxDobavljac.Text.Trim().Length > 0)
                imageOsvezi_Click(this, EventArgs.Empty);
            // The loop keeps the last podaci row whose Broj matches. If none matches, idReda keeps
            // the grid index.
            for (int i = 0; i < podaci.Rows.Count; i++)
                if (podaci.Rows[i][3].ToString().Equals(broj))
                    idReda = i;
            // DataRow.Delete removes at once a row added since the last AcceptChanges, but an
            // accepted row is only marked Deleted and still counts in Rows.Count.
            podaci.Rows[idReda].Delete();
            dataGrid1.Refresh();

            // When the row leaves Rows.Count, the selection moves on. With 5 rows, removing index
            // 2 leaves 4 and selects index 2, the row that came after it. Removing index 4 leaves
            // 4, so the next branch selects index 3. Removing the only row leaves none, and red
            // goes back to -1 so that nothing is opened.
            if (podaci.Rows.Count > idReda)
            {
                dataGrid1.Select(idReda);
                selektovanRed(idReda);
            }
            else if (podaci.Rows.Count < idReda + 1 && idReda > 0)
            {
                dataGrid1.Select(idReda - 1);
                selektovanRed(idReda - 1);
            }
            else if (podaci.Rows.Count == 0)
                red = -1;
        }

        private void textBoxDobavljac_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxDobavljac_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                inputPanel1.Enabled = false;
                // Filtering needs more than two non-space characters; shorter text is selected so
                // that the next keystrokes replace it.
                if (textBoxDobavljac.Text.Trim().Length > 2)
                    filtrirajListu();
                else
                    textBoxDobavljac.SelectAll();
            }
        }
        private void filtrirajListu()
        {
            string s = "";
            // The text is split on spaces, and every word must appear in Naziv. Each word is
            // uppercased but Naziv is not, so only uppercase text in Naziv can match. Empty words
            // from repeated spaces match any row.
            string[] s1 = textBoxDobavljac.Text.Split(new char[] { ' ' });
            // The search stops at the first row whose Naziv holds every word and keeps that row's
            // Komit in s. A row that fails any word resets s and the search moves on.
            for (int i = 0; i < podaci.Rows.Count; i++)
            {
                for (int j = 0; j < s1.Length; j++)
                {
                    if (podaci.Rows[i][1].ToString().Contains(s1[j].ToUpper()))
                    {
                        s = podaci.Rows[i][0].ToString();
                    }
                    else
                    {
                        s = "";
                        break;
                    }
                }
                if (s != "")
                {
                    break;
                }
            }
            if (!s.Equals(""))
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // Filtering works on a copy so that podaci keeps every row. The copy keeps only
                // rows with the found Komit, so it lists all documents of that one supplier, not
                // of every supplier whose name matches. For words MLEK and DOR with a first hit at
                // Komit 1050, the grid shows each row with Komit 1050. The loop walks backwards so
                // that removing a row does not shift the rows still to be checked.
                DataTable filtered_dt = podaci.Copy();
                for (int i = filtered_dt.Rows.Count - 1; i >= 0; i--)
                    if (!filtered_dt.Rows[i][0].ToString().Equals(s))
                    {
                        filtered_dt.Rows[i].Delete();
                        Console.WriteLine("podaci " + podaci.Rows.Count);
                    }
                dataGrid1.DataSource = filtered_dt;
                if (filtered_dt.Rows.Count > 0)
                    selektovanRed(0);
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Nema dokumenta za traženog dobavljača", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                textBoxDobavljac.SelectAll();
            }
        }

        private void imagePretraga_Click(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
            // Same rule as Enter in the supplier box: more than two non-space characters filter,
            // and anything shorter is selected for retyping.
            if (textBoxDobavljac.Text.Trim().Length > 2)
                filtrirajListu();
            else
                textBoxDobavljac.SelectAll();
        }

        private void imageOsvezi_Click(object sender, EventArgs e)
        {
            textBoxDobavljac.Text = "";
            inputPanel1.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();
            // Rebinding podaci restores the full list, since filtering only changed a copy. red
            // and the labels keep the last selection.
            dataGrid1.DataSource = podaci;
            Cursor.Current = Cursors.Default;
        }

        private void textBoxDobavljac_GotFocus(object sender, EventArgs e)
        {
            // The soft input panel is shown only while the supplier box has focus; Enter and the
            // search image hide it as well.
            inputPanel1.Enabled = true;
        }

        private void textBoxDobavljac_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) repeats the steps of the Stavke button for the highlighted row.
            if (e.KeyChar == (char)13)
            {
                // The arrow keys move the highlight without a click: Enter opens the highlighted row.
                if (red > -1) selektovanRed(dataGrid1.CurrentRowIndex);
                // If no row has been chosen yet, brDokHeader is still empty, so the warehouse
                // lookup runs but no items are fetched.
                sIzabraniMagacini = "";
                preuzmiMagacine();

                if (!brDokHeader.Equals(string.Empty))
                {
                    Cursor.Current = Cursors.WaitCursor; Cursor.Show();
                    dataGrid1.Focus();
                    buttonStavke.Enabled = false;
                    buttonZatvori.Enabled = false;
                    System.Threading.Thread.Sleep(1000);
                    preuzmiStavke();
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}
