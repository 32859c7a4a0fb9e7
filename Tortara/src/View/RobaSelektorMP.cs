/*
 * Lets the user pick quantities of one supplier's articles and adds them to the requisition table
 * of the owning TrebovanjeMP form. On load, articles are fetched by the first five characters of
 * the supplier text and bound to the grid. Clicking a row opens the quantity panel. The step
 * buttons, digit keys and text box all edit one quantity per article, kept in the flat
 * pomocnaLista buffer. Nothing reaches the owner's tableUGridu or the mp command object until
 * Nazad, which adds each quantity to an existing row with the same code or inserts a new row, then
 * closes the form.
 */
using Tortara.Code;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Tortara.View
{
  public class RobaSelektorMP : Form
  {
    /// <summary>
    /// Command object that stores each committed item, either as a new requisition line or as an
    /// updated quantity.
    /// </summary>
    private Command.MPTrebovanje mp = new Command.MPTrebovanje();
    /// <summary>
    /// Screen descriptor from the caller; prikaziPodatke compares its first three characters to
    /// "320" and "240", so it needs at least three characters.
    /// </summary>
    private string deviceScreen = string.Empty;
    /// <summary>
    /// Owner form whose tableUGridu receives the committed rows.
    /// </summary>
    public TrebovanjeMP formTrebovanje;
    private Funkcije fn = new Funkcije();
    private Command.Artikli nadjiArt = new Command.Artikli();
    private DataTable dt;
    /// <summary>
    /// Grid row of the current selection, set on each grid click and read by every quantity handler
    /// to find the article code in column 0; it stays 0 until the first click.
    /// </summary>
    private int red;
    /// <summary>
    /// Flat buffer with seven slots per touched article: 0 code, 1 name, 2 quantity, 3 price, then
    /// grid columns 7, 5 and 6 in slots 4, 5 and 6. Every loop steps by 7, so entries must be added
    /// whole. Slot 2 starts as the string "0" and becomes a boxed int after the first edit, which
    /// is why readers go through ToString.
    /// </summary>
    public ArrayList pomocnaLista = new ArrayList();
    private ArrayList valutaRabat;
    /// <summary>
    /// Value shown as "Zbir": quantity times unit price for the selected article.
    /// </summary>
    private double medjuzbir = 0.0;
    /// <summary>
    /// Small bold font given to the grid in prikaziPodatke.
    /// </summary>
    private Font font = new Font("Tahoma", 5f, FontStyle.Bold);
    private string filijala_;
    private string lice_;
    /// <summary>
    /// Trimmed supplier text; its first five characters are the lookup key on load, so a shorter
    /// value makes Substring throw.
    /// </summary>
    private string dob;
    private DataGrid dataGrid1;
    private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
    private System.ComponentModel.IContainer components = null;
    private Button buttonZatvori;
    private Panel panel1;
    private TextBox textBoxKolicina;
    private Button buttonMinus;
    private Button buttonPlusDeset;
    private Button buttonPlus;
    private Label labelCena;
    private Label labelKP;
    private Label labelTP;
    private Label labelMedjusuma;
    private Button buttonPlusSto;
    private Button buttonMinusDeset;
    private Button button0;
    private Button button9;
    private Button button8;
    private Button button7;
    private Button button6;
    private Button button5;
    private Button button4;
    private Button button3;
    private Button button2;
    private Button button1;
    private Button buttonX;
    private Label labelDobavljac;
    private Label labelVPKol;
    private Label labelNazivArtikla;

    /// <summary>
    /// Stores the supplier, branch and person; filijala and lice are passed unchanged to every new
    /// requisition item in popuniIstrebovano.
    /// </summary>
    public RobaSelektorMP(TrebovanjeMP formTrebovanje, string deviceScreen, string filijala, string lice, string dobavljac)
    {
      this.InitializeComponent();
      this.filijala_ = filijala;
      this.lice_ = lice;
      this.dob = dobavljac.Trim();
      this.labelDobavljac.Text = this.dob;
      this.formTrebovanje = formTrebovanje;
      this.deviceScreen = deviceScreen;
    }

    /// <summary>
    /// Merges the buffer into the owner form and the mp command object, then closes;
    /// popuniIstrebovano is called only from here.
    /// </summary>
    private void buttonZatvori_Click(object sender, EventArgs e)
    {
      this.popuniIstrebovano();
      this.Close();
    }

    /// <summary>
    /// Walks the buffer seven slots at a time. Entries with quantity "0" are skipped before
    /// postojiStavka runs, so an article opened but left at zero never touches the owner table; the
    /// &amp;&amp; order matters because postojiStavka also changes matching rows. Only when no row
    /// with the code exists is a new row added and a new item sent to mp, with slot 5 as the first
    /// argument and slot 6 used for both the TP cell and the fifth argument.
    /// </summary>
    private void popuniIstrebovano()
    {
      for (int index = 0; index < this.pomocnaLista.Count; index += 7)
      {
        if (!this.pomocnaLista[index + 2].ToString().Equals("0") && !this.postojiStavka(this.pomocnaLista[index].ToString(), this.pomocnaLista[index + 2].ToString()))
        {
          DataRow row = this.formTrebovanje.tableUGridu.NewRow();
          row["Šifra"] = (object) this.pomocnaLista[index].ToString();
          row["Naziv"] = (object) this.pomocnaLista[index + 1].ToString();
          row["Kol"] = (object) this.pomocnaLista[index + 2].ToString();
          row["Cena"] = (object) this.pomocnaLista[index + 3].ToString();
          row["TP"] = (object) this.pomocnaLista[index + 6].ToString();
          this.formTrebovanje.tableUGridu.Rows.Add(row);
          this.mp.dodajTrebovanjeStavku(this.pomocnaLista[index + 5].ToString(), this.pomocnaLista[index].ToString(), this.pomocnaLista[index + 2].ToString(), this.pomocnaLista[index + 3].ToString(), this.pomocnaLista[index + 6].ToString(), this.filijala_, this.lice_);
        }
      }
    }

    /// <summary>
    /// Returns whether tableUGridu has a row whose first column equals sifra, and adds kol to each
    /// such row: with a count of "4" read from column index 2 and kol "3", "7" is written to Kol
    /// and sent to izmeniTrebovanje. The reply must parse as an int; otherwise a message reports
    /// the failed update. The loop does not stop at the first match.
    /// </summary>
    private bool postojiStavka(string sifra, string kol)
    {
      bool flag = false;
      for (int index = 0; index < this.formTrebovanje.tableUGridu.Rows.Count; ++index)
      {
        if (sifra.Equals(this.formTrebovanje.tableUGridu.Rows[index][0].ToString()))
        {
          flag = true;
          string str = (int.Parse(this.formTrebovanje.tableUGridu.Rows[index][2].ToString()) + int.Parse(kol)).ToString();
          this.formTrebovanje.tableUGridu.Rows[index]["Kol"] = (object) str;
          string s = this.mp.izmeniTrebovanje(sifra, str);
          try
          {
            int.Parse(s);
          }
          catch (Exception ex)
          {
            int num = (int) MessageBox.Show("Neuspelo azuriranje stavke, vec ima istrebovano");
          }
        }
      }
      return flag;
    }

    /// <summary>
    /// Handles a row tap: remembers the row, loads or creates its buffer entry through
    /// ispitajListu, and shows the saved quantity. When the text changes, TextChanged recomputes
    /// Zbir for the new row. Any exception, such as a tap with no current cell, is swallowed.
    /// </summary>
    private void dataGrid1_Click(object sender, EventArgs e)
    {
      try
      {
        this.red = this.dataGrid1.CurrentCell.RowNumber;
        this.dataGrid1.Select(this.red);
        this.textBoxKolicina.Text = this.ispitajListu(this.red, this.dataGrid1[this.red, 0].ToString()).ToString();
        // The quantity panel starts hidden and stays visible after the first selection.
        if (!this.panel1.Visible)
          this.panel1.Visible = true;
        this.labelNazivArtikla.Text = this.dataGrid1[this.red, 1].ToString().Trim();
      }
      catch (Exception ex)
      {
        ex.ToString();
      }
    }

    /// <summary>
    /// Binds the article table to the grid under readable column names, which the width settings
    /// look up by name. A non-empty table must have at least 13 columns in this fixed order; an
    /// empty table clears the grid and shows a message instead.
    /// </summary>
    private void prikaziPodatke(DataTable dt)
    {
      if (dt.Rows.Count > 0)
      {
        dt.Columns[0].ColumnName = "Šifra";
        dt.Columns[1].ColumnName = "Naziv";
        dt.Columns[2].ColumnName = "JM";
        dt.Columns[3].ColumnName = "Cena";
        dt.Columns[4].ColumnName = "Kol";
        dt.Columns[5].ColumnName = "Mag";
        dt.Columns[6].ColumnName = "Tar";
        dt.Columns[7].ColumnName = "TP";
        dt.Columns[8].ColumnName = "Dob";
        dt.Columns[9].ColumnName = "Tip";
        dt.Columns[10].ColumnName = "Proi";
        dt.Columns[11].ColumnName = "KP";
        dt.Columns[12].ColumnName = "VPKol";
        dt.TableName = "Roba";
        this.dataGrid1.Font = this.font;
        this.dataGrid1.PreferredRowHeight = 4;
        this.dataGrid1.DataSource = (object) dt;
        DataGridTableStyle gridTableStyle = new DataGridTableStyle();
        gridTableStyle.MappingName = "Roba";
        this.dataGrid1.TableStyles.Clear();
        this.dataGrid1.TableStyles.Add(gridTableStyle);
        // Each of the three branches sets the same widths, showing only Naziv, Cena and Kol and
        // hiding the other columns with width 0.
        if (!this.deviceScreen.Substring(0, 3).Equals("320") && !this.deviceScreen.Substring(0, 3).Equals("240"))
        {
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 140;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 50;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 30;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Mag"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tar"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Dob"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tip"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Proi"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["KP"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["VPKol"].Width = 0;
        }
        else if (this.deviceScreen.Substring(0, 3).Equals("320"))
        {
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 140;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 50;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 30;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Mag"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tar"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Dob"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tip"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Proi"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["KP"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["VPKol"].Width = 0;
        }
        else
        {
          if (!this.deviceScreen.Substring(0, 3).Equals("240"))
            return;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Šifra"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Naziv"].Width = 140;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["JM"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Cena"].Width = 50;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Kol"].Width = 30;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Mag"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tar"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["TP"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Dob"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Tip"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["Proi"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["KP"].Width = 0;
          this.dataGrid1.TableStyles["Roba"].GridColumnStyles["VPKol"].Width = 0;
        }
      }
      else
      {
        this.dataGrid1.DataSource = (object) null;
        int num = (int) MessageBox.Show("Nema artikala za izabrani kriterijum");
      }
    }

    /// <summary>
    /// Lowers the quantity by one unless the result would go below zero, then writes it into the
    /// selected article's buffer entry.
    /// </summary>
    private void buttonMinus_Click(object sender, EventArgs e)
    {
      int num = int.Parse(this.textBoxKolicina.Text);
      if (num - 1 < 0)
        return;
      this.textBoxKolicina.Text = (num - 1).ToString();
      this.azurirajListu(this.dataGrid1[this.red, 0].ToString(), int.Parse(this.textBoxKolicina.Text));
    }

    /// <summary>
    /// Same as buttonMinus_Click with a step of ten: from 7, the result would be -3, so nothing
    /// changes.
    /// </summary>
    private void buttonMinusDeset_Click(object sender, EventArgs e)
    {
      int num = int.Parse(this.textBoxKolicina.Text);
      if (num - 10 < 0)
        return;
      this.textBoxKolicina.Text = (num - 10).ToString();
      this.azurirajListu(this.dataGrid1[this.red, 0].ToString(), int.Parse(this.textBoxKolicina.Text));
    }

    /// <summary>
    /// Raises the quantity by one and stores it for the selected article.
    /// </summary>
    private void buttonPlus_Click(object sender, EventArgs e)
    {
      this.textBoxKolicina.Text = (int.Parse(this.textBoxKolicina.Text) + 1).ToString();
      this.azurirajListu(this.dataGrid1[this.red, 0].ToString(), int.Parse(this.textBoxKolicina.Text));
    }

    private void buttonPlusDeset_Click(object sender, EventArgs e)
    {
      this.textBoxKolicina.Text = (int.Parse(this.textBoxKolicina.Text) + 10).ToString();
      this.azurirajListu(this.dataGrid1[this.red, 0].ToString(), int.Parse(this.textBoxKolicina.Text));
    }

    /// <summary>
    /// Raises the quantity by a hundred, e.g. 20 becomes 120, and stores it for the selected
    /// article.
    /// </summary>
    private void buttonPlusSto_Click(object sender, EventArgs e)
    {
      this.textBoxKolicina.Text = (int.Parse(this.textBoxKolicina.Text) + 100).ToString();
      this.azurirajListu(this.dataGrid1[this.red, 0].ToString(), int.Parse(this.textBoxKolicina.Text));
    }

    /// <summary>
    /// Loads the supplier's articles before the form is shown, keyed on the first five characters
    /// of dob.
    /// </summary>
    private void RobaSelektorMP_Load(object sender, EventArgs e)
    {
      this.dt = this.nadjiArt.nadjiPoDobavljacu(this.dob.Substring(0, 5));
      this.prikaziPodatke(this.dt);
    }

    /// <summary>
    /// Returns the buffered quantity for sifra, or 0 if the article has no entry, and fills the
    /// price, VPKol, KP and TP labels from grid row red. An article with no entry gets a new
    /// seven-slot block with quantity "0", so later edits in azurirajListu find it. For an existing
    /// entry, the Zbir shown here uses the text box value from before the caller replaces it.
    /// </summary>
    private int ispitajListu(int red, string sifra)
    {
      int num1 = 0;
      bool flag = false;
      for (int index = 0; index < this.pomocnaLista.Count; index += 7)
      {
        if (this.pomocnaLista[index].ToString().Equals(sifra))
        {
          num1 = int.Parse(this.pomocnaLista[index + 2].ToString());
          flag = true;
          break;
        }
      }
      this.labelCena.Text = "Cena: " + this.dataGrid1[red, 3].ToString();
      this.labelVPKol.Text = "VPKol:" + this.dataGrid1[red, 12].ToString();
      try
      {
        // Drops the last four characters of the KP and TP values: "12.0000" shows as "12", and
        // "0.0000" becomes "0", shown as "1gr". A value shorter than four characters makes
        // Substring throw, and the catch shows the raw values.
        this.labelKP.Text = "KP: " + (this.dataGrid1[red, 11].ToString().Substring(0, this.dataGrid1[red, 11].ToString().Length - 4).Equals("0") ? "1gr" : this.dataGrid1[red, 11].ToString().Substring(0, this.dataGrid1[red, 11].ToString().Length - 4));
        this.labelTP.Text = "TP: " + (this.dataGrid1[red, 7].ToString().Substring(0, this.dataGrid1[red, 7].ToString().Length - 4).Equals("0") ? "1gr" : this.dataGrid1[red, 7].ToString().Substring(0, this.dataGrid1[red, 7].ToString().Length - 4));
      }
      catch (Exception ex)
      {
        this.labelKP.Text = "KP: " + this.dataGrid1[red, 11].ToString();
        this.labelTP.Text = "TP: " + this.dataGrid1[red, 7].ToString();
      }
      if (!flag)
      {
        this.pomocnaLista.Add((object) this.dataGrid1[red, 0].ToString());
        this.pomocnaLista.Add((object) this.dataGrid1[red, 1].ToString());
        this.pomocnaLista.Add((object) "0");
        this.pomocnaLista.Add((object) this.dataGrid1[red, 3].ToString());
        this.pomocnaLista.Add((object) this.dataGrid1[red, 7].ToString());
        // Slots 4 to 6 take grid columns 7, 5 and 6, in that order.
        this.pomocnaLista.Add((object) this.dataGrid1[red, 5].ToString());
        this.pomocnaLista.Add((object) this.dataGrid1[red, 6].ToString());
        this.textBoxKolicina.Text = "0";
        this.medjuzbir = 0.0;
        this.labelMedjusuma.Text = "Zbir: " + string.Format("{0:N}", (object) this.medjuzbir);
      }
      else
      {
        try
        {
          this.medjuzbir = double.Parse(this.textBoxKolicina.Text) * double.Parse(this.dataGrid1[red, 3].ToString());
          this.labelMedjusuma.Text = "Zbir: " + (object) this.medjuzbir;
        }
        catch (Exception ex)
        {
          this.labelMedjusuma.Text = "*****";
        }
      }
      return num1;
    }

    /// <summary>
    /// Replaces slot 2 of the entry matching sifra with kol as a boxed int. It then recomputes Zbir
    /// as the text box quantity times the price in column 3 of the current row, e.g. 3 × 12.5 =
    /// 37.5. An unknown code changes nothing; a quantity or price that does not parse shows
    /// "*****".
    /// </summary>
    private void azurirajListu(string sifra, int kol)
    {
      for (int index = 0; index < this.pomocnaLista.Count; index += 7)
      {
        if (this.pomocnaLista[index].ToString().Equals(sifra))
        {
          this.pomocnaLista.RemoveAt(index + 2);
          this.pomocnaLista.Insert(index + 2, (object) kol);
          try
          {
            this.medjuzbir = double.Parse(this.textBoxKolicina.Text) * double.Parse(this.dataGrid1[this.red, 3].ToString());
            this.labelMedjusuma.Text = "Zbir: " + (object) this.medjuzbir;
          }
          catch (Exception ex)
          {
            this.labelMedjusuma.Text = "*****";
          }
        }
      }
    }

    /// <summary>
    /// Every change to the text box, whether typed or set by the buttons, flows into the buffer
    /// here. Empty or non-numeric text throws in int.Parse, and the error is only logged through
    /// fn.upisiLog, leaving the buffer unchanged.
    /// </summary>
    private void textBoxKolicina_TextChanged(object sender, EventArgs e)
    {
      try
      {
        this.azurirajListu(this.dataGrid1[this.red, 0].ToString(), int.Parse(this.textBoxKolicina.Text));
      }
      catch (Exception ex)
      {
        this.fn.upisiLog("Greska pri unosu kolicine u RobaSelektorMP", ex.ToString());
      }
    }

    /// <summary>
    /// Digit keys replace a lone "0" and otherwise append: "0" then 5 gives "5", then 3 gives "53".
    /// Each change reaches the buffer through TextChanged.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      if (this.textBoxKolicina.Text.Equals("0"))
        this.textBoxKolicina.Text = "1";
      else
        this.textBoxKolicina.Text += "1";
    }

    private void button2_Click(object sender, EventArgs e)
    {
      if (this.textBoxKolicina.Text.Equals("0"))
        this.textBoxKolicina.Text = "2";
      else
        this.textBoxKolicina.Text += "2";
    }

    private void button3_Click(object sender, EventArgs e)
    {
      if (this.textBoxKolicina.Text.Equals("0"))
        this.textBoxKolicina.Text = "3";
      else
        this.textBoxKolicina.Text += "3";
    }

    private void button4_Click(object sender, EventArgs e)
    {
      if (this.textBoxKolicina.Text.Equals("0"))
        this.textBoxKolicina.Text = "4";
      else
        this.textBoxKolicina.Text += "4";
    }

    private void button5_Click(object sender, EventArgs e)
    {
      if (this.textBoxKolicina.Text.Equals("0"))
        this.textBoxKolicina.Text = "5";
      else
        this.textBoxKolicina.Text += "5";
    }

    private void button6_Click(object sender, EventArgs e)
    {
      if (this.textBoxKolicina.Text.Equals("0"))
        this.textBoxKolicina.Text = "6";
      else
        this.textBoxKolicina.Text += "6";
    }

    private void button7_Click(object sender, EventArgs e)
    {
      if (this.textBoxKolicina.Text.Equals("0"))
        this.textBoxKolicina.Text = "7";
      else
        this.textBoxKolicina.Text += "7";
    }

    private void button8_Click(object sender, EventArgs e)
    {
      if (this.textBoxKolicina.Text.Equals("0"))
        this.textBoxKolicina.Text = "8";
      else
        this.textBoxKolicina.Text += "8";
    }

    private void button9_Click(object sender, EventArgs e)
    {
      if (this.textBoxKolicina.Text.Equals("0"))
        this.textBoxKolicina.Text = "9";
      else
        this.textBoxKolicina.Text += "9";
    }

    /// <summary>
    /// A lone "0" stays "0"; any other text gets a zero appended, so 5 becomes 50.
    /// </summary>
    private void button0_Click(object sender, EventArgs e)
    {
      if (this.textBoxKolicina.Text.Equals("0"))
        this.textBoxKolicina.Text = "0";
      else
        this.textBoxKolicina.Text += "0";
    }

    /// <summary>
    /// Resets the text to "0"; through TextChanged this sets the selected article's buffered
    /// quantity to 0, so popuniIstrebovano skips it.
    /// </summary>
    private void buttonX_Click(object sender, EventArgs e)
    {
      this.textBoxKolicina.Text = "0";
    }

    /// <summary>
    /// Disposes the designer container, which owns inputPanel1, before the base form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls; dataGrid1 is created as Lista, which the field type requires to derive
    /// from DataGrid. The quantity panel stays hidden until a grid row is clicked. The TextChanged
    /// handler is attached after the text box gets "0", so that first assignment does not touch the
    /// buffer.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.dataGrid1 = new Lista();
      this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
      this.buttonZatvori = new Button();
      this.panel1 = new Panel();
      this.labelVPKol = new Label();
      this.buttonX = new Button();
      this.button0 = new Button();
      this.button9 = new Button();
      this.button8 = new Button();
      this.button7 = new Button();
      this.button6 = new Button();
      this.button5 = new Button();
      this.button4 = new Button();
      this.button3 = new Button();
      this.button2 = new Button();
      this.button1 = new Button();
      this.buttonMinusDeset = new Button();
      this.buttonPlusSto = new Button();
      this.labelMedjusuma = new Label();
      this.labelKP = new Label();
      this.labelTP = new Label();
      this.labelCena = new Label();
      this.buttonMinus = new Button();
      this.buttonPlusDeset = new Button();
      this.buttonPlus = new Button();
      this.textBoxKolicina = new TextBox();
      this.labelDobavljac = new Label();
      this.labelNazivArtikla = new Label();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      this.dataGrid1.BackgroundColor = Color.FromArgb(128, 128, 128);
      this.dataGrid1.Location = new Point(3, 72);
      this.dataGrid1.Name = "dataGrid1";
      this.dataGrid1.Size = new Size(223, 105);
      this.dataGrid1.TabIndex = 0;
      this.dataGrid1.Click += new EventHandler(this.dataGrid1_Click);
      this.buttonZatvori.Location = new Point(3, 37);
      this.buttonZatvori.Name = "buttonZatvori";
      this.buttonZatvori.Size = new Size(54, 23);
      this.buttonZatvori.TabIndex = 5;
      this.buttonZatvori.Text = "Nazad";
      this.buttonZatvori.Click += new EventHandler(this.buttonZatvori_Click);
      this.panel1.Controls.Add((Control) this.labelVPKol);
      this.panel1.Controls.Add((Control) this.buttonX);
      this.panel1.Controls.Add((Control) this.button0);
      this.panel1.Controls.Add((Control) this.button9);
      this.panel1.Controls.Add((Control) this.button8);
      this.panel1.Controls.Add((Control) this.button7);
      this.panel1.Controls.Add((Control) this.button6);
      this.panel1.Controls.Add((Control) this.button5);
      this.panel1.Controls.Add((Control) this.button4);
      this.panel1.Controls.Add((Control) this.button3);
      this.panel1.Controls.Add((Control) this.button2);
      this.panel1.Controls.Add((Control) this.button1);
      this.panel1.Controls.Add((Control) this.buttonMinusDeset);
      this.panel1.Controls.Add((Control) this.buttonPlusSto);
      this.panel1.Controls.Add((Control) this.labelMedjusuma);
      this.panel1.Controls.Add((Control) this.labelKP);
      this.panel1.Controls.Add((Control) this.labelTP);
      this.panel1.Controls.Add((Control) this.labelCena);
      this.panel1.Controls.Add((Control) this.buttonMinus);
      this.panel1.Controls.Add((Control) this.buttonPlusDeset);
      this.panel1.Controls.Add((Control) this.buttonPlus);
      this.panel1.Controls.Add((Control) this.textBoxKolicina);
      this.panel1.Location = new Point(3, 177);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(222, 62);
      this.panel1.Visible = false;
      this.labelVPKol.Font = new Font("Tahoma", 8f, FontStyle.Regular);
      this.labelVPKol.Location = new Point(144, 28);
      this.labelVPKol.Name = "labelVPKol";
      this.labelVPKol.Size = new Size(75, 30);
      this.labelVPKol.Text = "VPKol:";
      this.buttonX.BackColor = Color.Red;
      this.buttonX.Location = new Point(206, 3);
      this.buttonX.Name = "buttonX";
      this.buttonX.Size = new Size(15, 18);
      this.buttonX.TabIndex = 47;
      this.buttonX.Text = "X";
      this.buttonX.Click += new EventHandler(this.buttonX_Click);
      this.button0.Location = new Point(190, 3);
      this.button0.Name = "button0";
      this.button0.Size = new Size(15, 18);
      this.button0.TabIndex = 40;
      this.button0.Text = "0";
      this.button0.Click += new EventHandler(this.button0_Click);
      this.button9.Location = new Point(174, 3);
      this.button9.Name = "button9";
      this.button9.Size = new Size(15, 18);
      this.button9.TabIndex = 39;
      this.button9.Text = "9";
      this.button9.Click += new EventHandler(this.button9_Click);
      this.button8.Location = new Point(158, 3);
      this.button8.Name = "button8";
      this.button8.Size = new Size(15, 18);
      this.button8.TabIndex = 38;
      this.button8.Text = "8";
      this.button8.Click += new EventHandler(this.button8_Click);
      this.button7.Location = new Point(142, 3);
      this.button7.Name = "button7";
      this.button7.Size = new Size(15, 18);
      this.button7.TabIndex = 37;
      this.button7.Text = "7";
      this.button7.Click += new EventHandler(this.button7_Click);
      this.button6.Location = new Point(126, 3);
      this.button6.Name = "button6";
      this.button6.Size = new Size(15, 18);
      this.button6.TabIndex = 36;
      this.button6.Text = "6";
      this.button6.Click += new EventHandler(this.button6_Click);
      this.button5.Location = new Point(110, 3);
      this.button5.Name = "button5";
      this.button5.Size = new Size(15, 18);
      this.button5.TabIndex = 35;
      this.button5.Text = "5";
      this.button5.Click += new EventHandler(this.button5_Click);
      this.button4.Location = new Point(94, 3);
      this.button4.Name = "button4";
      this.button4.Size = new Size(15, 18);
      this.button4.TabIndex = 34;
      this.button4.Text = "4";
      this.button4.Click += new EventHandler(this.button4_Click);
      this.button3.Location = new Point(78, 3);
      this.button3.Name = "button3";
      this.button3.Size = new Size(15, 18);
      this.button3.TabIndex = 33;
      this.button3.Text = "3";
      this.button3.Click += new EventHandler(this.button3_Click);
      this.button2.Location = new Point(62, 3);
      this.button2.Name = "button2";
      this.button2.Size = new Size(15, 18);
      this.button2.TabIndex = 32;
      this.button2.Tag = (object) "2";
      this.button2.Text = "2";
      this.button2.Click += new EventHandler(this.button2_Click);
      this.button1.Location = new Point(46, 3);
      this.button1.Name = "button1";
      this.button1.Size = new Size(15, 18);
      this.button1.TabIndex = 31;
      this.button1.Text = "1";
      this.button1.Click += new EventHandler(this.button1_Click);
      this.buttonMinusDeset.Location = new Point(4, 65);
      this.buttonMinusDeset.Name = "buttonMinusDeset";
      this.buttonMinusDeset.Size = new Size(34, 20);
      this.buttonMinusDeset.TabIndex = 12;
      this.buttonMinusDeset.Text = "-10";
      this.buttonMinusDeset.Click += new EventHandler(this.buttonMinusDeset_Click);
      this.buttonPlusSto.Location = new Point(179, 65);
      this.buttonPlusSto.Name = "buttonPlusSto";
      this.buttonPlusSto.Size = new Size(40, 20);
      this.buttonPlusSto.TabIndex = 6;
      this.buttonPlusSto.Text = "+100";
      this.buttonPlusSto.Click += new EventHandler(this.buttonPlusSto_Click);
      this.labelMedjusuma.Font = new Font("Tahoma", 8f, FontStyle.Regular);
      this.labelMedjusuma.ForeColor = Color.Red;
      this.labelMedjusuma.Location = new Point(4, 44);
      this.labelMedjusuma.Name = "labelMedjusuma";
      this.labelMedjusuma.Size = new Size(89, 15);
      this.labelMedjusuma.Text = "Zbir:";
      this.labelKP.Font = new Font("Tahoma", 8f, FontStyle.Regular);
      this.labelKP.Location = new Point(96, 28);
      this.labelKP.Name = "labelKP";
      this.labelKP.Size = new Size(47, 15);
      this.labelKP.Text = "KP:";
      this.labelTP.Font = new Font("Tahoma", 8f, FontStyle.Regular);
      this.labelTP.Location = new Point(95, 44);
      this.labelTP.Name = "labelTP";
      this.labelTP.Size = new Size(48, 15);
      this.labelTP.Text = "TP:";
      this.labelCena.Font = new Font("Tahoma", 8f, FontStyle.Regular);
      this.labelCena.ForeColor = Color.Red;
      this.labelCena.Location = new Point(3, 28);
      this.labelCena.Name = "labelCena";
      this.labelCena.Size = new Size(90, 15);
      this.labelCena.Text = "Cena:";
      this.buttonMinus.Location = new Point(39, 65);
      this.buttonMinus.Name = "buttonMinus";
      this.buttonMinus.Size = new Size(34, 20);
      this.buttonMinus.TabIndex = 3;
      this.buttonMinus.Text = "-1";
      this.buttonMinus.Click += new EventHandler(this.buttonMinus_Click);
      this.buttonPlusDeset.Location = new Point(144, 65);
      this.buttonPlusDeset.Name = "buttonPlusDeset";
      this.buttonPlusDeset.Size = new Size(34, 20);
      this.buttonPlusDeset.TabIndex = 2;
      this.buttonPlusDeset.Text = "+10";
      this.buttonPlusDeset.Click += new EventHandler(this.buttonPlusDeset_Click);
      this.buttonPlus.Location = new Point(109, 65);
      this.buttonPlus.Name = "buttonPlus";
      this.buttonPlus.Size = new Size(34, 20);
      this.buttonPlus.TabIndex = 1;
      this.buttonPlus.Text = "+1";
      this.buttonPlus.Click += new EventHandler(this.buttonPlus_Click);
      this.textBoxKolicina.Location = new Point(2, 2);
      this.textBoxKolicina.Name = "textBoxKolicina";
      this.textBoxKolicina.Size = new Size(42, 21);
      this.textBoxKolicina.TabIndex = 0;
      this.textBoxKolicina.Text = "0";
      this.textBoxKolicina.TextChanged += new EventHandler(this.textBoxKolicina_TextChanged);
      this.labelDobavljac.Font = new Font("Tahoma", 8f, FontStyle.Bold);
      this.labelDobavljac.ForeColor = Color.Red;
      this.labelDobavljac.Location = new Point(3, 0);
      this.labelDobavljac.Name = "labelDobavljac";
      this.labelDobavljac.Size = new Size(222, 34);
      this.labelDobavljac.Text = "label1";
      this.labelNazivArtikla.Font = new Font("Tahoma", 8f, FontStyle.Bold);
      this.labelNazivArtikla.Location = new Point(62, 40);
      this.labelNazivArtikla.Name = "labelNazivArtikla";
      this.labelNazivArtikla.Size = new Size(163, 29);
      this.AutoScaleDimensions = new SizeF(96f, 96f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new Size(240, 320);
      this.Controls.Add((Control) this.labelNazivArtikla);
      this.Controls.Add((Control) this.labelDobavljac);
      this.Controls.Add((Control) this.panel1);
      this.Controls.Add((Control) this.buttonZatvori);
      this.Controls.Add((Control) this.dataGrid1);
      this.Location = new Point(0, 0);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RobaSelektorMP";
      this.Text = "RobaSelektor";
      this.WindowState = FormWindowState.Maximized;
      this.Load += new EventHandler(this.RobaSelektorMP_Load);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
