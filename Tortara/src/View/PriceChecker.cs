/*
 * Looks up an article by the code typed into the barcode box and shows its codes, name, unit,
 * price and quantity in labels. The box takes only digits, backspace, Escape and Enter. Enter
 * passes the trimmed text to nadjiRobu.nadjiPriceChecker and fills the labels from the first
 * returned row. Escape and the Reset button clear the box and labels. After each action the box
 * text is selected so the next entry overwrites it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Tortara.View
{
    public partial class PriceChecker : Form
    {
        private Command.Artikli nadjiRobu = new Tortara.Command.Artikli();
        private Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();
        public PriceChecker()
        {
            InitializeComponent();
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBoxBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Set only when the key is outside '0'..'9'; only such keys go on to the Escape and
            // Enter checks.
            bool DaLiJeuBroju = false;
            // Backspace (8) passes through unchanged so the entry can be edited.
            if (e.KeyChar == 8)
                return;
            if ((e.KeyChar < 48) | (e.KeyChar > 57))
                DaLiJeuBroju = true;

            if (DaLiJeuBroju)
            {
                if (e.KeyChar == (char)(Keys.Escape))
                {

                    this.textBoxBarkod.Text = "";
                    this.labelSifra.Text = "";
                    this.labelNaziv.Text = "";
                    this.labelJM.Text = "";
                    this.labelCena.Text = "";
                    this.labelKolicina.Text = "";

                    this.textBoxBarkod.Focus();
                    // Selecting 13 characters, the box's MaxLength, highlights the whole entry so
                    // the next keystrokes replace it.
                    this.textBoxBarkod.Select(0, 13);


                }
                else if (e.KeyChar == (char)(Keys.Enter))
                {

                    string Barkod;

                    Barkod = this.textBoxBarkod.Text.ToString().Trim();


                    tableArtikal = new DataTable();

                    tableArtikal = nadjiRobu.nadjiPriceChecker(Barkod);

                    // With no match, the labels are cleared so the previous article's data does
                    // not stay on screen.
                    if (tableArtikal.Rows.Count < 1)
                    {
                        this.labelSifra.Text = "";
                        this.labelNaziv.Text = "";
                        this.labelJM.Text = "";
                        this.labelCena.Text = "";
                        this.labelKolicina.Text = "";

                        this.textBoxBarkod.Focus();
                        this.textBoxBarkod.Select(0, 13);

                    }
                    else
                    {
                        // Column positions follow the query result: 0 and 5 are joined with a
                        // slash, 1 is the name, 2 the unit, 3 the price and 4 the quantity; rows
                        // after the first are ignored.
                        this.labelSifra.Text = tableArtikal.Rows[0][0].ToString() + "/" + tableArtikal.Rows[0][5].ToString();
                        this.labelNaziv.Text = tableArtikal.Rows[0][1].ToString();
                        this.labelJM.Text = tableArtikal.Rows[0][2].ToString();
                        this.labelCena.Text = tableArtikal.Rows[0][3].ToString();
                        this.labelKolicina.Text = tableArtikal.Rows[0][4].ToString() ;

                        this.textBoxBarkod.Focus();
                        this.textBoxBarkod.Select(0, 13);

                    }



                }
                else
                {
                    // Any other non-digit key is swallowed, so typing cannot put anything but
                    // digits in the box.
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Performs the same reset as pressing Escape in the barcode box.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            this.textBoxBarkod.Text = "";
            this.labelSifra.Text = "";
            this.labelNaziv.Text = "";
            this.labelJM.Text = "";
            this.labelCena.Text = "";
            this.labelKolicina.Text = "";

            this.textBoxBarkod.Focus();
            this.textBoxBarkod.Select(0, 13);
        }

        private void PriceChecker_Load(object sender, EventArgs e)
        {
          // Shown each time the form loads, before focus moves to the barcode box.
          MessageBox.Show ("Provera cena je OffLine, svi podaci su ažurni zaključno sa poslednjim punjenjem uređaja!","Obaveštenje");
          this.textBoxBarkod.Focus();

        }

    }
}
