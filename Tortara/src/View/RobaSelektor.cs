/*
 * A Windows CE form for searching articles by part of their name, showing the matches in a grid
 * and letting the user pick several rows. Enter in the text box or the Pronađi button runs
 * pokreniPretragu, which asks Artikli.nadjiPoNazivu for a table, renames its columns and sizes
 * them for the screen given to the constructor. Clicking a grid row toggles it in two public
 * parallel lists, selectedRow and selectedSifra, that outside code can read. The grid font is
 * created in the Load handler and applied on each successful search.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Tortara.Code;
using Tortara.Command;

namespace Tortara.View
{
	public class RobaSelektor : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components = null;
        private String deviceScreen = String.Empty;
        private System.Windows.Forms.DataGrid dataGrid1;
        private DataTable tableUGridu = null;
        /// <summary>
        /// selectedRow and selectedSifra are kept parallel: entry j of one belongs to entry j of
        /// the other. Both are cleared on each search and changed together in dataGrid1_Click.
        /// </summary>
        public System.Collections.ArrayList selectedRow = new System.Collections.ArrayList();
        public System.Collections.ArrayList selectedSifra = new System.Collections.ArrayList();
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNaziv;
        private System.Windows.Forms.Button buttonPronadji;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.CheckBox checkBoxPoDelovima;
        /// <summary>
        /// Holds the latest search result. It stays null until the first search, which
        /// dataGrid1_Click checks before doing anything.
        /// </summary>
        private DataTable dt;
        private Font font;//Za izmenu fonta u datagridu sa artiklima
        Artikli nadjiArt = new Artikli();
        private Funkcije fn = new Funkcije();
        /// <summary>
        /// Passed unchanged from the constructor into every nadjiPoNazivu call.
        /// </summary>
        private String kolonaKol = "";

		public RobaSelektor(String deviceScreen, String kolona)
		{
			
            InitializeComponent();
            textBoxNaziv.Focus();
            kolonaKol = kolona;
            this.deviceScreen = deviceScreen;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

       

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGrid1 = new Lista();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNaziv = new System.Windows.Forms.TextBox();
            this.buttonPronadji = new System.Windows.Forms.Button();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.checkBoxPoDelovima = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 92);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(232, 187);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 20);
            this.label1.Text = "Deo naziva artikla:";
            // 
            // textBoxNaziv
            // 
            this.textBoxNaziv.Location = new System.Drawing.Point(114, 36);
            this.textBoxNaziv.Name = "textBoxNaziv";
            this.textBoxNaziv.Size = new System.Drawing.Size(121, 21);
            this.textBoxNaziv.TabIndex = 2;
            this.textBoxNaziv.GotFocus += new System.EventHandler(this.textBoxNaziv_GotFocus);
            this.textBoxNaziv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNaziv_KeyPress);
            this.textBoxNaziv.LostFocus += new System.EventHandler(this.textBoxNaziv_LostFocus);
            // 
            // buttonPronadji
            // 
            this.buttonPronadji.Location = new System.Drawing.Point(151, 63);
            this.buttonPronadji.Name = "buttonPronadji";
            this.buttonPronadji.Size = new System.Drawing.Size(84, 26);
            this.buttonPronadji.TabIndex = 3;
            this.buttonPronadji.Text = "Pronađi";
            this.buttonPronadji.Click += new System.EventHandler(this.buttonPronadji_Click);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(163, 285);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(72, 20);
            this.buttonZatvori.TabIndex = 5;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // checkBoxPoDelovima
            // 
            this.checkBoxPoDelovima.Location = new System.Drawing.Point(3, 69);
            this.checkBoxPoDelovima.Name = "checkBoxPoDelovima";
            this.checkBoxPoDelovima.Size = new System.Drawing.Size(127, 20);
            this.checkBoxPoDelovima.TabIndex = 7;
            this.checkBoxPoDelovima.Text = "Po delovima reči";
            // 
            // RobaSelektor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.checkBoxPoDelovima);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.buttonPronadji);
            this.Controls.Add(this.textBoxNaziv);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGrid1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RobaSelektor";
            this.Text = "RobaSelektor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.RobaSelektor_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void textBoxNaziv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is carriage return, so pressing Enter runs the same search as the
            // button.
            if ((int)e.KeyChar == 13)
            {
                pokreniPretragu();
            }
        }

        private void buttonPronadji_Click(object sender, EventArgs e)
        {
            pokreniPretragu();
        }
        private void pokreniPretragu()
        {
            // The length is counted before trimming. Under three characters shows a notice and
            // selects the text for retyping, with no query.
            if (textBoxNaziv.Text.Length < 3)
            {
                MessageBox.Show("Morate uneti bar 3 slova!", "Obaveštenje 24", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                textBoxNaziv.Focus();
                textBoxNaziv.Select(0, textBoxNaziv.Text.Length);
            }
            else
            {

                try
                {
                    bool provera = checkBoxPoDelovima.Checked;
                    dt = new DataTable();
                    // Both lists are emptied before the query so they never hold row numbers from
                    // the previous result.
                    selectedRow.Clear();
                    selectedSifra.Clear();
                    // The trimmed text and the "Po delovima reči" checkbox state go to the query
                    // together with the column passed to the constructor.
                    dt = nadjiArt.nadjiPoNazivu(textBoxNaziv.Text.Trim(), provera,kolonaKol);

                    if (dt.Rows.Count < 1)
                    {
                        MessageBox.Show("Ne postoji ni jedan artikal za zadati kriterijum!", "Obavestenje 25", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        textBoxNaziv.Focus();
                        textBoxNaziv.Select(0, textBoxNaziv.Text.Length);
                        dt.Clear();
                    }
                    else if (dt.Rows.Count == 1 && dt.Rows[0].ToString().Equals("0"))
                    {
                        MessageBox.Show("Neuspela selekrcija artikala iz baze. Pokušajte ponovo", "Obavestenje 25-1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        textBoxNaziv.Focus();
                        textBoxNaziv.Select(0, textBoxNaziv.Text.Length);
                        dt.Clear();
                    }
                    else
                    {
                        // Columns are renamed by position, so the result must have at least six
                        // columns. The width lines below look up column styles by these new names.
                        dt.Columns[0].ColumnName = "Šifra";
                        dt.Columns[1].ColumnName = "Naziv";
                        dt.Columns[2].ColumnName = "JM";
                        dt.Columns[3].ColumnName = "TP";
                        dt.Columns[4].ColumnName = "Cena";
                        dt.Columns[5].ColumnName = "Zl";
                        dt.TableName = "Roba";

                        dataGrid1.Font = font;//Postavljam font u datagrid sa artiklima
                        dataGrid1.PreferredRowHeight = 8;

                       
                        dataGrid1.DataSource = dt;
                        // The style's MappingName matches dt.TableName "Roba", which ties the
                        // style to this table. Styles from an earlier search are cleared first.
                        DataGridTableStyle style = new DataGridTableStyle();
                        style.MappingName = "Roba";
                        dataGrid1.TableStyles.Clear();
                        dataGrid1.TableStyles.Add(style);

                        // Only the first three characters of deviceScreen are compared. For
                        // example, "240x320" takes the else branch and shows all six columns
                        // narrow. Any other prefix hides Šifra and TP with width 0 and widens
                        // Naziv to 220.
                        if (!deviceScreen.Substring(0, 3).Equals("240"))
                        {
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 00;
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 220;
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 40;
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 50;
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["Zl"].Width = 40;
                        }
                        else
                        {
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 35;
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 90;
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 30;
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 20;
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 35;
                            dataGrid1.TableStyles["Roba"].GridColumnStyles["Zl"].Width = 60;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the query, renaming or styling ends up here. The selection
                    // lists have already been emptied by then.
                    fn.upisiLog("Neuspelo selektovanje robe: ", ex.ToString());
                    MessageBox.Show("Neuspelo selektovanje stavke. Pokušajte ponovo ", "Obaveštenje 111", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void textBoxNaziv_GotFocus(object sender, EventArgs e)
        {
            // The on-screen keyboard is shown only while the search box has focus. The LostFocus
            // handler below hides it again.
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
            checkBoxPoDelovima.Checked = false;
            // Created here and applied to the grid on every successful search.
            font = new Font("Tahoma", 7, FontStyle.Regular);//Postavljanje fonta u datagridu sa artiklima
            // the search box takes the focus the constructor's Focus() asks for, before the form is shown
            ActiveControl = textBoxNaziv;
        }

        private void dataGrid1_Click(object sender, EventArgs e)
        {
            // Before the first search dt is null and clicks are ignored.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    bool brisi = false;


                    try
                    {
                        // A click that does not land on a row can throw here. It is caught below
                        // and only logged.
                        int RowNumber = dataGrid1.CurrentCell.RowNumber;
                        for (int j = 0; j < selectedRow.Count; j++)
                        {
                            // The ArrayList holds boxed ints, so both sides are compared as
                            // strings.
                            if (selectedRow[j].ToString().Equals(RowNumber + ""))
                            {
                                dataGrid1.UnSelect(int.Parse(selectedRow[j].ToString()));
                                selectedRow.RemoveAt(j);
                                selectedSifra.RemoveAt(j);
                                brisi = true;
                            }
                        }
                        // Example: selectedRow is [2, 5]. Clicking row 5 unselects it and drops 5
                        // and its code. Clicking row 7 appends 7 and the value in column 0 (Šifra)
                        // of that row.
                        if (!brisi)
                        {
                            selectedRow.Add(RowNumber);
                            selectedSifra.Add(dataGrid1[RowNumber, 0].ToString());
                        }

                        // Every row still in the list is selected again so the grid highlight
                        // matches selectedRow.
                        for (int j = 0; j < selectedRow.Count; j++)
                        {
                            dataGrid1.Select(int.Parse(selectedRow[j].ToString()));
                        }


                    }
                    catch (Exception ex)
                    {
                        // Nothing is shown to the user; the selection lists stay as they were
                        // before the click.
                        fn.upisiLog("RobaSelektor: ", "Kliknuto van liste artikala: " + ex.ToString());
                    }
                }
            }
        }

	}
}
