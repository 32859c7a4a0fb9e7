/*
 * A stock-taking entry form: a typed or scanned code is looked up through nadjiRobu, a pending
 * grid row is filled from the first matching article, and Enter on the quantity box (or on the
 * price box when the Cena checkbox is ticked) inserts that row at the top of the grid and stores
 * it through dps. Enter on a grid row removes that item through ObrisiPopisStavku and copies its
 * values back into the fields. The key handlers share dr, jm, uniqMark, rb and brStavki. The
 * barcode step must succeed first: it is the only place dr is created and the quantity box is
 * enabled. Closing the form closes both command objects' database connections.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using MeldaLix.Command;
using MeldaLix.Code;

namespace MeldaLix.View
{
	public class Popis2 : System.Windows.Forms.Form
	{
		#region Promenljive
		private System.Windows.Forms.Label labelSifra;
		private System.Windows.Forms.TextBox barkodTextBox;

		/// <summary>
		/// Incremented once per stored item before upisiStavku runs, so the first item is passed as
		/// 1; deletions do not decrease it.
		/// </summary>
		int rb = 0;

		/// <summary>
		/// Pending row created by a successful barcode lookup; it enters tableUGridu only when the
		/// quantity or price step confirms it.
		/// </summary>
		private System.Data.DataRow dr;
		private System.Data.DataTable tableUGridu;
		private System.Data.DataTable tableArtikal;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Label nazivArtLabel;
		private System.Windows.Forms.TextBox kolicinaTextBox;

		/// <summary>
		/// Count shown in labelStavki: starts at the loaded row count, goes up on each insert and
		/// down on each delete.
		/// </summary>
		int brStavki = 0;
		/// <summary>
		/// Unit of the current article; "KOM" requires a whole positive quantity, any other unit
		/// accepts decimals.
		/// </summary>
		string jm = "";
		private Tortara.Command.Artikli nadjiRobu = new Tortara.Command.Artikli();
		private MeldaLix.Command.DodajPopisStavku dps = new DodajPopisStavku();

		private System.Windows.Forms.Label labelStavki;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonZatvori;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxCena;
		private System.Windows.Forms.CheckBox checkBoxProdajnaCena;
		/// <summary>
		/// Per-item marker stored in column 4 and passed to delete and add calls; built from the
		/// current time to the second.
		/// </summary>
		string uniqMark = "";
		string naziv = "";

		public string odgovor = "";
		private System.Windows.Forms.Label labelRaf;
		private System.Windows.Forms.Button buttonESC;
		MeldaLix.Code.Funkcije fn = new Funkcije();
		#endregion

		#region Konstruktor
		public Popis2()
		{
			System.Windows.Forms.Cursor.Current = Cursors.Default;

			InitializeComponent();

			// Must run before the styling below: getPopis names the table "Roba" and renames the
			// columns that the GridColumnStyles lookups use.
			dataGrid1.DataSource = getPopis();
			
			DataGridTableStyle dGrid25Style = new DataGridTableStyle();
			dGrid25Style.MappingName = "Roba";

			dataGrid1.TableStyles.Clear();
			dataGrid1.TableStyles.Add(dGrid25Style);
			
			// Three layouts: width 480 or more, 320 to 479, and below 320; in every case Marker
			// gets width 0, which hides it.
			int rez = Screen.PrimaryScreen.Bounds.Width;
			if (rez >= 480)
			{
				dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 70;
				dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 180;
				dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 50;
				dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 70;
				dataGrid1.TableStyles["Roba"].GridColumnStyles["Marker"].Width = 0;
			}
			else
			{
				if (rez >= 320)
				{

					dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 40;
					dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 160;
					dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 35;
					dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 35;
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
		}
		#endregion

		#region Ucitavanje, zatvaranje forme

		private void Popis_Load(object sender, System.EventArgs e)
		{
			kolicinaTextBox.Enabled = false;
			textBoxCena.Enabled = false;
			barkodTextBox.Enabled = true;
			barkodTextBox.Visible = true;
			nazivArtLabel.Text = "";
			labelRaf.Text = "";
			barkodTextBox.Focus();
			labelStavki.Text = "Stavki " + brStavki.ToString();
			// Leaves 15 pixels of the screen width beside the grid.
			dataGrid1.Width = Screen.PrimaryScreen.Bounds.Width - 15;
		}

		/// <summary>
		/// Loads the saved items and renames the first five columns; if the table has fewer, the
		/// exception shows warning 17 and the table is returned with only some names set.
		/// </summary>
		private System.Data.DataTable getPopis()
		{
			NadjiPListu nadjiPListu = new NadjiPListu();
			tableUGridu = new System.Data.DataTable();

			tableUGridu = nadjiPListu.listaDataGrid();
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
			catch(Exception ex)
			{
				MessageBox.Show("Neuspela postavka zaglavlja: " + ex.ToString(), "Obavešenje 17", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
			
			return tableUGridu;
		}

		private void upisiStavku()
		{
			// Sends code (column 0), quantity (column 3), rb, uniqMark and price (column 2) of the
			// row just inserted.
			dps.add(dr[0].ToString(), dr[3].ToString(), rb, uniqMark, dr[2].ToString());
		}
		#endregion

		#region Brisanje stavke iz predatih
      
		/// <summary>
		/// Mono's DataGrid keeps Enter for itself, so its KeyPress never sees it; Enter on the
		/// grid is handed to dataGrid1_KeyPress here, as the device's grid does.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Keys other than Enter, and Enter outside the grid, take the normal route; returning
			// true marks Enter as handled.
			if (keyData != Keys.Enter || !dataGrid1.ContainsFocus)
				return base.ProcessCmdKey(ref msg, keyData);
			dataGrid1_KeyPress(dataGrid1, new System.Windows.Forms.KeyPressEventArgs((char)13));
			return true;
		}

		private void dataGrid1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 13)//Brisanje pritiskom na Enter
			{
				
				// With no current row the cell reads below throw, and the catch reports that there
				// is nothing to delete.
				int red = dataGrid1.CurrentCell.RowNumber;

				try
				{
					string sifra = dataGrid1[red,0].ToString();
					string naziv = dataGrid1[red,1].ToString();
					string cena = dataGrid1[red,2].ToString();
					string kol = dataGrid1[red,3].ToString();
					string marker = dataGrid1[red,4].ToString();
					ObrisiPopisStavku ops = new ObrisiPopisStavku();
					// Only a return value of 1 counts as success; anything else leaves the grid
					// unchanged and shows warning 18.
					int obrisi = ops.obrisi(sifra, kol, marker);

					if(obrisi == 1)
					{
						// AcceptChanges right after Delete removes the row from the table at once,
						// so later row indexes match what the grid shows.
						tableUGridu.Rows[red].Delete();
						tableUGridu.AcceptChanges();
						// The deleted item's code, name, quantity and price are put back, and the
						// whole code is selected (13 is the box's MaxLength), so a new scan
						// replaces it.
						barkodTextBox.Text = sifra;
						barkodTextBox.Enabled = true;
						kolicinaTextBox.Enabled = false;
						textBoxCena.Enabled = false;
						nazivArtLabel.Text = naziv;
						kolicinaTextBox.Text = kol;
						textBoxCena.Text = cena;
						barkodTextBox.Focus();
						barkodTextBox.SelectionStart = 0;
						barkodTextBox.SelectionLength = 13;

						brStavki -= 1;
						labelStavki.Text = "Stavki " + brStavki.ToString();
					}
					else
					{
						MessageBox.Show("Neuspelo brisanje stavke iz popisa !", "Obavešenje 18", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					}
				}
				catch(Exception ex)
				{
					ex.ToString();
					MessageBox.Show("Nemate šta da obrišete !", "Obavešenje 19", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					barkodTextBox.Focus();
				}
			}
		}

		#endregion

		#region Zatvaranje

		private void Popis_Closed(object sender, System.EventArgs e)
		{
			// Both command objects keep a connection open for the life of the form; it is released
			// only here.
			dps.db.conn.Close();
			nadjiRobu.db.conn.Close();
		}

		#endregion

		#region UNOS PODATAKA

		private void barkodTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			bool nonNumberEntered = false;
			// Backspace passes without any further checks.
			if(e.KeyChar == 8)        // Dozvoli backspace
                return;

			// proveravamo da li je unesena numericka vrednost za barkod
			if ( e.KeyChar < 48 | e.KeyChar > 57 )
				nonNumberEntered = true;

			// Digits skip this block and are typed normally; of the other keys only ESC and Enter
			// do anything, the rest are blocked.
			if (nonNumberEntered == true)
			{
				if(e.KeyChar == 27)     // ESC
				{
					barkodTextBox.Text = "";
					nazivArtLabel.Text = "";
					labelRaf.Text = "";
					kolicinaTextBox.Text = "";
					textBoxCena.Text = "";
				}
				else
				{
					if(e.KeyChar != (char)13)// Enter
					{
						//nije enter prekidamo dalju obradu
						e.Handled = true;
					}
					else
					{
						//enter

						string barkod = barkodTextBox.Text.ToString().Trim();

						tableArtikal = new System.Data.DataTable();
						tableArtikal = nadjiRobu.nadjiPoBarkoduPopis(barkod, checkBoxProdajnaCena.Checked);

						// No match: the code is selected so the next scan overwrites it, and no
						// row is prepared.
						if(tableArtikal.Rows.Count < 1)
						{
							barkodTextBox.Focus();
							barkodTextBox.SelectionStart = 0;
							barkodTextBox.SelectionLength = 13;
						}
						else
						{
							dr = tableUGridu.NewRow();

							dr[0] = tableArtikal.Rows[0]["ro_sifra"].ToString();
							dr[1] = tableArtikal.Rows[0]["ro_naziv"].ToString();
							// A null or empty price becomes "0"; the quantity starts as 0 until
							// the next step sets it.
							dr[2] = (tableArtikal.Rows[0]["ro_cena"] != null && !tableArtikal.Rows[0]["ro_cena"].ToString().Equals("")) ? tableArtikal.Rows[0]["ro_cena"].ToString() : "0";
							dr[3] = 0;
							jm = (tableArtikal.Rows[0]["ro_jm"] != null && !tableArtikal.Rows[0]["ro_jm"].ToString().Equals("")) ? tableArtikal.Rows[0]["ro_jm"].ToString() : "";

							uniqMark = DateTime.Now.ToString("ddMMyyyy.HH:mm:ss");
							dr[4] = uniqMark;

							// Label text joins trimmed code, trimmed name and unit with slashes,
							// e.g. "123/Milk/KOM".
							naziv = dr[0].ToString().Trim() + "/" + dr[1].ToString().Trim() + "/" + jm;
							labelRaf.Text = "Raf(" + tableArtikal.Rows[0]["ro_raf"].ToString() + ")";
							nazivArtLabel.Text = this.naziv;
							textBoxCena.Text = dr[2].ToString();
							barkodTextBox.Enabled = false;
							kolicinaTextBox.Enabled = true;
							kolicinaTextBox.Focus();
							// The box is emptied after each store, so this selection only matters
							// when text is left in it, such as a quantity restored by a deletion.
							if (kolicinaTextBox.Text.Length > 0)
							{
								kolicinaTextBox.SelectionStart = 0;
								kolicinaTextBox.SelectionLength = 7;
							}
						}
					}
				}
			}
		}

		private void kolicinaTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)//ENTER
			{
				// For "KOM", "2.5" fails IsNaturalNumber and is selected for retyping; for another
				// unit it passes IsNumber.
				if ((jm.Equals("KOM") && fn.IsNaturalNumber(kolicinaTextBox.Text.ToString())) || ((!jm.Equals("KOM") && fn.IsNumber(kolicinaTextBox.Text.ToString()))))
				{

					// At most six characters are accepted; a longer entry is cleared and the row
					// is not stored.
					if(kolicinaTextBox.Text.ToString().Length < 7)
					{

						// When the checkbox is ticked the row is completed in
						// textBoxCena_KeyPress; otherwise the price shown from the lookup is
						// stored as is.
						if(checkBoxProdajnaCena.Checked == true)
						{
							textBoxCena.Enabled = true;
							textBoxCena.Focus();
							textBoxCena.SelectAll();
						}
						else 
						{
							dr[3] = kolicinaTextBox.Text;
							dr[2] = textBoxCena.Text;

							// Index 0 puts the newest item on top; the counters change before
							// upisiStavku so rb already counts this item.
							tableUGridu.Rows.InsertAt(dr, 0);
							rb++;
							brStavki++;
							labelStavki.Text = "Stavki " + brStavki.ToString();

							upisiStavku();

							kolicinaTextBox.Enabled = false;
							kolicinaTextBox.Text = "";
							nazivArtLabel.Text = "";
							labelRaf.Text = "";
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
					kolicinaTextBox.SelectionStart = 0;
					kolicinaTextBox.SelectionLength = 7;
				}
			}
			else
			{
				if(e.KeyChar == 27)     // ESC
				{
					barkodTextBox.Text = "";
					nazivArtLabel.Text = "";
					labelRaf.Text = "";
					kolicinaTextBox.Text = "";
					kolicinaTextBox.Enabled = false;
					textBoxCena.Text = "";
					textBoxCena.Enabled = false;
					barkodTextBox.Enabled = true;
					barkodTextBox.Focus();
				}
			}
		}

		

		private void textBoxCena_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)//ENTER
			{
				// The price step re-checks the quantity length, but the quantity's number format
				// was already checked in the previous step.
				if ( fn.IsNumber(textBoxCena.Text.ToString()))
				{
					if(kolicinaTextBox.Text.ToString().Length < 7)
					{

						dr[3] = kolicinaTextBox.Text;
						dr[2] = textBoxCena.Text;

						tableUGridu.Rows.InsertAt(dr, 0);
						rb++;
						brStavki++;
						labelStavki.Text = "Stavki " + brStavki.ToString();

						upisiStavku();

						kolicinaTextBox.Enabled = false;
						kolicinaTextBox.Text = "";
						nazivArtLabel.Text = "";
						labelRaf.Text = "";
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
					textBoxCena.SelectionStart = 0;
					textBoxCena.SelectionLength = 7;
				}
			}
			else
			{
				if(e.KeyChar == 27)     // ESC
				{
					barkodTextBox.Text = "";
					nazivArtLabel.Text = "";
					labelRaf.Text = "";
					kolicinaTextBox.Text = "";
					kolicinaTextBox.Enabled = false;
					textBoxCena.Enabled = false;
					textBoxCena.Text = "";
					barkodTextBox.Enabled = true;
					barkodTextBox.Focus();
				}
			}
		}

		#endregion

		#region [ Code ]
		private void buttonZatvori_Click(object sender, System.EventArgs e)
		{
			this.Close();

		}

		private void buttonESC_Click(object sender, System.EventArgs e)
		{
			barkodTextBox.Text = "";
			nazivArtLabel.Text = "";
			labelRaf.Text = "";
			kolicinaTextBox.Text = "";
			kolicinaTextBox.Enabled = false;
			textBoxCena.Text = "";
			textBoxCena.Enabled = false;
			barkodTextBox.Enabled = true;
			barkodTextBox.Focus();
		}

		#endregion [ Code ]

		#region [ Designer code ]
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelSifra = new System.Windows.Forms.Label();
			this.barkodTextBox = new System.Windows.Forms.TextBox();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.nazivArtLabel = new System.Windows.Forms.Label();
			this.kolicinaTextBox = new System.Windows.Forms.TextBox();
			this.labelStavki = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonZatvori = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxCena = new System.Windows.Forms.TextBox();
			this.checkBoxProdajnaCena = new System.Windows.Forms.CheckBox();
			this.labelRaf = new System.Windows.Forms.Label();
			this.buttonESC = new System.Windows.Forms.Button();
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
			this.barkodTextBox.Size = new System.Drawing.Size(99, 23);
			this.barkodTextBox.TabIndex = 1;
			this.barkodTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barkodTextBox_KeyPress);
			// 
			// dataGrid1
			// 
			this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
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
			this.kolicinaTextBox.Location = new System.Drawing.Point(32, 75);
			this.kolicinaTextBox.Name = "kolicinaTextBox";
			this.kolicinaTextBox.Size = new System.Drawing.Size(55, 23);
			this.kolicinaTextBox.TabIndex = 5;
			this.kolicinaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kolicinaTextBox_KeyPress);
			// 
			// labelStavki
			// 
			this.labelStavki.ForeColor = System.Drawing.Color.Red;
			this.labelStavki.Location = new System.Drawing.Point(59, 248);
			this.labelStavki.Name = "labelStavki";
			this.labelStavki.Size = new System.Drawing.Size(98, 20);
			this.labelStavki.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
			this.buttonZatvori.Location = new System.Drawing.Point(163, 246);
			this.buttonZatvori.Name = "buttonZatvori";
			this.buttonZatvori.Size = new System.Drawing.Size(72, 20);
			this.buttonZatvori.TabIndex = 8;
			this.buttonZatvori.Text = "Zatvori";
			this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(119, 78);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 20);
			this.label1.Text = "Cena:";
			// 
			// textBoxCena
			// 
			this.textBoxCena.Location = new System.Drawing.Point(157, 75);
			this.textBoxCena.Name = "textBoxCena";
			this.textBoxCena.Size = new System.Drawing.Size(50, 23);
			this.textBoxCena.TabIndex = 15;
			this.textBoxCena.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCena_KeyPress);
			// 
			// checkBoxProdajnaCena
			// 
			this.checkBoxProdajnaCena.Location = new System.Drawing.Point(3, 246);
			this.checkBoxProdajnaCena.Name = "checkBoxProdajnaCena";
			this.checkBoxProdajnaCena.Size = new System.Drawing.Size(60, 20);
			this.checkBoxProdajnaCena.TabIndex = 17;
			this.checkBoxProdajnaCena.Text = "Cena";
			// 
			// labelRaf
			// 
			this.labelRaf.Location = new System.Drawing.Point(171, 5);
			this.labelRaf.Name = "labelRaf";
			this.labelRaf.Size = new System.Drawing.Size(64, 23);
			// 
			// buttonESC
			// 
			this.buttonESC.BackColor = System.Drawing.Color.Red;
			this.buttonESC.ForeColor = System.Drawing.Color.White;
			this.buttonESC.Location = new System.Drawing.Point(92, 76);
			this.buttonESC.Name = "buttonESC";
			this.buttonESC.Size = new System.Drawing.Size(24, 20);
			this.buttonESC.TabIndex = 23;
			this.buttonESC.Text = "X";
			this.buttonESC.Click += new System.EventHandler(this.buttonESC_Click);
			// 
			// Popis2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.buttonESC);
			this.Controls.Add(this.labelRaf);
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
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Popis2";
			this.Text = "Unos";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Popis_Load);
			this.Closed += new System.EventHandler(this.Popis_Closed);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
	}
}
