/*
 * Looks up articles by part of their name and hands the chosen article's code back to a
 * KontrolaPorucivanje form. Pressing Enter or the find button sends obj and the typed text to the
 * web service. The flat result is reshaped into a five-column "Roba" table and bound to the grid,
 * with column widths chosen by deviceScreen. A tap on a row shows its name, and a double tap sends
 * its code to frmKontrola and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

using Tortara.Code;
using Tortara.Command;

namespace Tortara.View
{
    public partial class KontrolaPorucivanjePoNazivu : Form
    {
        #region Variables
        /// <summary>
        /// Screen descriptor from the caller; its first three characters pick the grid column
        /// widths.
        /// </summary>
        string deviceScreen = string.Empty;
        DataTable dt, tableUGridu = null;
        Artikli nadjiArt = new Artikli();
        public System.Collections.ArrayList selectedRow = new System.Collections.ArrayList();
        public System.Collections.ArrayList selectedSifra = new System.Collections.ArrayList();
        System.Drawing.Font font;
        TortaraReference.TortaraService service;
        Funkcije fn = new Funkcije();
        /// <summary>
        /// Receives the chosen code on double tap; the caller must assign it, because this form
        /// never does.
        /// </summary>
        public KontrolaPorucivanje frmKontrola;
        string kolonaKol = "";
        /// <summary>
        /// Passed unchanged as the first argument of every getArtikalPoNazivu call.
        /// </summary>
        string obj;
        #endregion

        #region Constructor
        public KontrolaPorucivanjePoNazivu(string deviceScreen, string obj)
        {
            InitializeComponent();
            service = new TortaraReference.TortaraService();
            service.Url = fn.getWSDL();
            textBoxNaziv.Focus();
            this.deviceScreen = deviceScreen;
            this.obj = obj;            
        }
        #endregion

        #region Events

        private void textBoxNaziv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return, so it starts the same search as the button.
            if (e.KeyChar == '\r')
            {
                pokreniPretragu();
            }
        }
        private void buttonPronadji_Click(object sender, EventArgs e)
        {
            pokreniPretragu();
        }
        /// <summary>
        /// The shown name is cleared first so an old selection never sits beside new results. Text
        /// shorter than three characters never reaches the service, and it is selected so it can be
        /// retyped.
        /// </summary>
        void pokreniPretragu()
        {
            labelIzabranArtikal.Text = "";
            if (textBoxNaziv.Text.Length < 3)
            {
                MessageBox.Show("Morate uneti bar 3 slova!", "Obaveštenje 24", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                textBoxNaziv.Focus();
                textBoxNaziv.Select(0, textBoxNaziv.Text.Length);
                return;
            }
            try
            {
                DataTable dt1 = new DataTable();
                System.Collections.ArrayList result = new System.Collections.ArrayList();

                // A service failure returns before the grid is touched, so the previous results
                // stay bound.
                try
                {
                    result.AddRange(service.getArtikalPoNazivu(obj, textBoxNaziv.Text.ToString()));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Centralna baza nije dostupna:\n" + ex.ToString(), "Obaveštenje 04", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                dt1.Columns.Add("Šifra", typeof(string));
                dt1.Columns.Add("Naziv", typeof(string));
                dt1.Columns.Add("Kol", typeof(string));
                dt1.Columns.Add("JM", typeof(string));
                dt1.Columns.Add("Cena", typeof(string));

                dt1.TableName = "Roba";

                // The service returns five items per article: code, name, unit, quantity, price.
                // Items 3 and 2 are swapped to match the column order. For 10 items the loop runs
                // at i = 0 and 5, giving two rows; a count not divisible by five throws into the
                // outer catch.
                for (int i = 0; i < result.Count; i=i+5)
                    dt1.Rows.Add(new object[] { result[i], result[i+1], result[i+3], result[i+2], result[i+4]});               

                // With no matches the grid keeps its previous data source; only the new empty
                // table is cleared.
                if (dt1.Rows.Count < 1)
                {
                    MessageBox.Show("Ne postoji ni jedan artikal za zadati kriterijum!", "Obavestenje 25", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    textBoxNaziv.Focus();
                    textBoxNaziv.Select(0, textBoxNaziv.Text.Length);
                    dt1.Clear();
                }
                else if (dt1.Rows.Count == 1 && dt1.Rows[0].ToString().Equals("0"))
                {
                    MessageBox.Show("Neuspela selekrcija artikala iz baze. Pokušajte ponovo", "Obavestenje 25-1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    textBoxNaziv.Focus();
                    textBoxNaziv.Select(0, textBoxNaziv.Text.Length);
                    dt1.Clear();
                }
                else
                {
                    // font is created in Load, so it exists before a user can search.
                    dataGrid1.Font = font;
                    dataGrid1.PreferredRowHeight = 7;
                    dataGrid1.DataSource = dt1;
                    DataGridTableStyle dgTab = new DataGridTableStyle();
                    // The mapping name must equal dt1.TableName, because the widths below look the
                    // style up as "Roba".
                    dgTab.MappingName = dt1.TableName;
                    dataGrid1.TableStyles.Clear();
                    dataGrid1.TableStyles.Add(dgTab);

                    //GUSTOST DPI
                    if (!deviceScreen.Substring(0, 3).Equals("240"))
                    {
                        // A deviceScreen not starting with "240" gets widths totaling 350, while
                        // the "240" branch totals 210. deviceScreen needs at least three
                        // characters, or Substring throws into the outer catch.
                        dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 50;
                        dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 170;

                        dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 50;
                        dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 40;
                        dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 40;

                    }
                    else
                    {
                        dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 35;
                        dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 90;
                        dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 20;
                        dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 30;
                        dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 35;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure while building or styling the table is logged through
                // fn.upisiLog and reported instead of propagating.
                fn.upisiLog("Neuspelo selektovanje robe: ", ex.ToString());
                MessageBox.Show("Neuspelo selektovanje stavke. Pokušajte ponovo ", "Obaveštenje 111", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
        }

        private void textBoxNaziv_GotFocus(object sender, EventArgs e)
        {
            // The soft keyboard is enabled only while the search box has focus.
            inputPanel1.Enabled = true;
        }

        private void textBoxNaziv_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RobaSelektor_Load(object sender, EventArgs e)
        {
            font = new System.Drawing.Font("Tahoma", 7, System.Drawing.FontStyle.Regular);
            // the search box takes the focus the constructor's Focus() asks for, before the form is shown
            ActiveControl = textBoxNaziv;
        }

        private void dataGrid1_DoubleClick(object sender, EventArgs e)
        {        
            // Before the first successful search there is no data source, so taps on the empty
            // grid do nothing.
            if (dataGrid1.DataSource == null)
                return;
            int rowno = dataGrid1.CurrentCell.RowNumber;
            // Column 0 is Šifra, which goes back to the ordering form.
            frmKontrola.postaviSifruIzPretrage(dataGrid1[rowno, 0].ToString());
            this.Close();
        }
        private void dataGrid1_Click(object sender, EventArgs e)
        {
            if (dataGrid1.DataSource == null)
                return;
            int rowno = dataGrid1.CurrentCell.RowNumber;
            // Column 1 is Naziv, shown as a preview without closing the form.
            labelIzabranArtikal.Text = dataGrid1[rowno, 1].ToString();          
        }
        #endregion
    }
}
