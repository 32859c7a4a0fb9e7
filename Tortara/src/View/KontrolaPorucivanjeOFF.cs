/*
 * Shows the details of one article looked up by the code or barcode typed into the box. The key
 * handler lets only digits in, treats Escape as clear-or-close, and on Enter calls
 * Artikli.nadjiPoBarkoduKontrola. It copies the first returned row into a list, then into the
 * value labels of panelPodaci, which it shows. On load the stored "JedinicnaCena" setting decides
 * whether the J.C. selector is visible. Closing checks for unsent markice and can open
 * Sinhronizacija before the form closes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Tortara.TortaraReference;
using Tortara.Baza;
using System.Data.SqlServerCe;
using System.Data;
using Tortara.Command;
using Tortara.Code;
using Tortara.Model;

namespace Tortara.View
{
    public partial class KontrolaPorucivanjeOFF : Form
    {
        private TortaraService service;
        private string operater = "";
        private string filijala = "";
        private string deviceScreen = string.Empty;
        private string tip = "";
        private string obj = "";
        private string lice = "";

        private String def_masa = "";
        private String def_jc = "";
        /// <summary>
        /// Set only in the Load handler, always to "D" or "N".
        /// </summary>
        private string jc = "";
        Funkcije fn = new Funkcije();

        Artikli artikli = new Artikli();

        /// <summary>
        /// The user name is shown in labelOperater; lice, operater and filijala are later passed to
        /// Sinhronizacija when closing.
        /// </summary>
        public KontrolaPorucivanjeOFF(string oplice, string user, string fil, string deviceScreen)
        {
            InitializeComponent();
            this.operater = user;
            this.filijala = fil;
            this.lice = oplice;
            this.deviceScreen = deviceScreen;
            this.labelOperater.Text = operater == null ? "" : operater;

        }

        /// <summary>
        /// Character 8 (backspace) returns before any check, so the box still deletes normally.
        /// </summary>
        private void textBoxBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool greska = false;
            //BRISANJE TEKSTA PR
            if ((Int32)(e.KeyChar) == 8)
                return;

            // Escape (27) and Enter (13) also fall outside '0'..'9', so they are flagged here and
            // told apart in the branches below.
            if (e.KeyChar < '0' | e.KeyChar > '9')
                greska = true;

            if (greska)
            {
                // With an empty box Escape closes the form; otherwise it clears the text and hides
                // the panel, so a second Escape closes.
                if ((Int32)(e.KeyChar) == 27) //Close - Escape
                {
                    if (textBoxBarkod.Text.Equals(""))
                    {
                        this.Close();
                    }
                    else
                    {
                        textBoxBarkod.Text = "";
                        panelPodaci.Visible = false;
                    }
                }
                else if (!((Int32)(e.KeyChar) == 13))
                {
                    // Marking the key handled keeps letters and other non-digit characters out of
                    // the box.
                    e.Handled = true;
                }
                else
                {
                    String barkod = textBoxBarkod.Text.ToString().Trim();

                    ArrayList rows = new ArrayList();
                    try
                    {
                        // Only the first row is read, and its columns are taken by position 0 to 9
                        // in the order noted beside each line.
                        DataTable dt = artikli.nadjiPoBarkoduKontrola(barkod);
                        if (dt != null)
                            if (dt.Rows.Count > 0)
                            {
                                rows.Add(dt.Rows[0][0].ToString());//SIFRA ARTIKLA
                                rows.Add(dt.Rows[0][1].ToString());//NAZIV
                                rows.Add(dt.Rows[0][2].ToString());//JM
                                rows.Add(dt.Rows[0][3].ToString());//KOL-PAK
                                rows.Add(dt.Rows[0][4].ToString());//TIP-PAK
                                rows.Add(dt.Rows[0][5].ToString());//ZALIHA
                                rows.Add(dt.Rows[0][6].ToString());//CENA
                                rows.Add(dt.Rows[0][7].ToString());//POPUSTTABELA
                                rows.Add(dt.Rows[0][8].ToString());//KATEGORIJA
                                rows.Add(dt.Rows[0][9].ToString());//POPUST
                            }
                            else
                            {
                                // No matching row leaves rows empty, which resets the view below.
                                MessageBox.Show("Nema podataka za trazeni artikal", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                    }
                    catch (Exception exc)
                    {
                         // The full exception text is shown, and the view is reset when nothing
                         // was collected.
                         MessageBox.Show("Neuspelo ucitavanje podataka o artiklu:\n" + exc, "Obaveštenje 04", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                    // Selecting the whole old code lets the next scan or typed code replace it at
                    // once.
                    if (rows.Count == 0)
                    {
                        resetView();
                        textBoxBarkod.Select(0, textBoxBarkod.Text.Length);
                    }
                    else
                    {
                        labelSifArt2.Text = rows[0].ToString().Trim();
                        labelNaziv2.Text = rows[1].ToString().Trim();
                        labelJM2.Text = rows[2].ToString().Trim();
                        // For unit "KOM" the last four characters are cut from KP and TP, so a
                        // value of length 7 keeps its first 3 characters. A value shorter than
                        // four characters makes Substring throw, and the catch shows it uncut.
                        if (rows[2].ToString().Trim().Equals("KOM"))
                        {
                            try
                            {
                                labelKP2.Text = rows[3].ToString().Trim().Substring(0, rows[3].ToString().Trim().Length - 4);
                                labelTP2.Text = rows[4].ToString().Trim().Substring(0, rows[4].ToString().Trim().Length - 4);
                            }
                            catch (Exception exc)
                            {
                                labelKP2.Text = rows[3].ToString().Trim();
                                labelTP2.Text = rows[4].ToString().Trim();
                            }
                        }
                        else
                        {
                            labelKP2.Text = rows[3].ToString().Trim();
                            labelTP2.Text = rows[4].ToString().Trim();
                        }

                        // The J.C. selector is set back to "K" for each article found.
                        comboBoxJC.SelectedItem = "K";
                        
                        // Stock gets the same four-character cut, but only when the untrimmed unit
                        // equals "KOM", and no catch surrounds this Substring.
                        if (rows[2].ToString().Equals("KOM"))
                        {
                            labelZaliha2.Text = rows[5].ToString().Substring(0, rows[5].ToString().Length - 4);
                        }
                        else
                        {
                            labelZaliha2.Text = rows[5].ToString();
                        }
                        labelCena2.Text = rows[6].ToString();
                        
                        panelPodaci.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clears every value label and hides the panel. It selects and focuses the code box so
        /// typing replaces the old code. Used by the ESC button, the key-down handler and a failed
        /// lookup.
        /// </summary>
        private void resetView()
        {

            labelSifArt2.Text = "";
            labelNaziv2.Text = "";
            labelJM2.Text = "";
            labelKP2.Text = "";
            labelTP2.Text = "";
            labelZaliha2.Text = "";
            labelCena2.Text = "";
            textBoxBarkod.Select(0, textBoxBarkod.Text.Length);
            panelPodaci.Visible = false;
            textBoxBarkod.Focus();

        }


        /// <summary>
        /// Escape, F4 or Back each clear the shown article.
        /// </summary>
        private void buttonMarkica_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F4 || e.KeyCode == Keys.Back)
            {
                resetView();
            }

        }

        /// <summary>
        /// Counts unsent markice through Markice.neposlateMarkice. If there are any and the user
        /// answers Yes, Sinhronizacija runs modally in mode 1 first. The form closes whatever the
        /// answer.
        /// </summary>
        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            Markice mr = new Markice();
            int broj = mr.neposlateMarkice();
            if (broj > 0)
            {
                DialogResult dr = MessageBox.Show("Imate nasnimljene markice na uređaju, želite da ih pošaljete ?", "Obaveštenje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    Form frm = new Sinhronizacija(lice, operater, filijala, "Slanje Markica", 1);
                    frm.ShowDialog();
                }
            }
            this.Close();
        }

        /// <summary>
        /// Only the value "D" shows the J.C. panel; any other value, or an exception while reading,
        /// hides it and stores "N".
        /// </summary>
        private void KontrolaPorucivanje_Load(object sender, EventArgs e)
        {
            try
            {
                jc = fn.getKeyValue("JedinicnaCena");
                if (jc.Equals("D"))
                {
                    panel1.Visible = true;
                    jc = "D";
                }
                else
                {
                    panel1.Visible = false;
                    jc = "N";

                }
             }
            catch (Exception exc)
            {
                panel1.Visible = false;
                jc = "N";

            }
        }

        /// <summary>
        /// Unlike Escape in the box, this keeps the code text and only selects it.
        /// </summary>
        private void buttonEsc_Click(object sender, EventArgs e)
        {
            resetView();
        }
    }
}
