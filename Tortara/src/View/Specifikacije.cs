/*
 * Shows one of several reports on a single form. The user picks a report in the combo box, sets a
 * date range and presses Preuzmi. The click handler connects to the web service at the address
 * from fn.getWSDL and maps the chosen text to a report key. It fetches the data as a flat list,
 * where each record takes a fixed number of consecutive items, rebuilds it into a DataTable with
 * that report's columns and often a totals row, and binds it to dataGrid1. panel1 (the date range
 * and Preuzmi) appears only once a real report is chosen, and panel2 (the grid) only after a
 * report has been drawn.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Tortara.Code;

namespace Tortara.View
{
    public partial class Specifikacije : Form
    {
        #region definicija promenljivih
        /// <summary>
        /// Proxy for the web service; each press of Preuzmi replaces it with a new instance.
        /// </summary>
        TortaraReference.TortaraService tortaraService;

        /// <summary>
        /// Shared helper that supplies the service address and the device ID and writes the log.
        /// </summary>
        Funkcije fn = new Funkcije();

        /// <summary>
        /// Strings passed in by the caller and kept for the life of the form; lice is sent with
        /// every report request and used to look up customers.
        /// </summary>
        string lice, operater, filijala, deviceScreen;
        #endregion
        #region Konstruktor
        /// <summary>
        /// The caller must supply the four strings; only lice is read later in this class.
        /// </summary>
        public Specifikacije(string lice_,string operater_,string filijala_,string deviceScreen_)
        {
            // Must run first, because the lines below use controls that InitializeComponent
            // creates.
            InitializeComponent();

            // The designer sets both pickers to a custom format, so these patterns decide what the
            // user sees (day.month.year); the handler sends the values to the server in a
            // different pattern.
            dateTimePicker1.CustomFormat = "dd.MM.yyyy";
            dateTimePicker2.CustomFormat = "dd.MM.yyyy";

            // Selects the "Izaberite" prompt item, so SelectedIndexChanged runs and panel1 starts
            // hidden.
            comboBoxSpecifikacije.SelectedIndex = 0;

            lice = lice_;
            operater = operater_;
            filijala = filijala_;
            deviceScreen = deviceScreen_;
        }
        #endregion

        /// <summary>
        /// Keeps the panels in step with the combo box, so results from an earlier report never
        /// stay on screen under a new choice.
        /// </summary>
        private void comboBoxSpecifikacije_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides any earlier grid on every change of selection; a new grid appears only after
            // Preuzmi succeeds.
            panel2.Visible = false;
            // The prompt item is the only entry containing "Izaberite", so the date panel and
            // Preuzmi are hidden until a real report is chosen.
            if (comboBoxSpecifikacije.SelectedItem.ToString().Contains("Izaberite"))
            {
                panel1.Visible = false;
            }
            else
                panel1.Visible = true;
        }

        /// <summary>
        /// Closes the form; the designer removes the control box, so this button is the form's
        /// close control.
        /// </summary>
        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Fetches and draws the selected report. Three steps run in order: create the service
        /// proxy, turn the combo text into a key, then run the branch for that key. If the proxy
        /// cannot be created, the user gets a message and no branch runs.
        /// </summary>
        private void buttonPreuzmi_Click(object sender, EventArgs e)
        {
            // Set to "1" only after the proxy is created and its URL is set; it gates every fetch
            // below.
            string fOk = "";

            // The picker values are sent as four-digit year, month and day, regardless of the
            // pattern shown in the pickers.
            string fromDate = dateTimePicker1.Value.ToString("yyyy-MM-dd");
            string toDate = dateTimePicker2.Value.ToString("yyyy-MM-dd");

            // spec receives the flat result list for every report except 0DI; putnike receives the
            // 0DI list.
            ArrayList spec = new ArrayList();
            ArrayList putnike = new ArrayList();

            try
            {
                // Builds a new proxy on each click and points it at the address from fn.getWSDL.
                tortaraService = new TortaraReference.TortaraService();
                tortaraService.Url = fn.getWSDL();
                fOk = "1";
            }
            catch (Exception ex)
            {
                // On failure fOk stays unset, so the else at the end shows the connection message.
                fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje specifikacija"); fn.posaljiLog();
            }

            String spe = "";
            String key = "";
            // The combo box text picks the report, so these case labels must match the items added
            // in the designer exactly.
            spe = comboBoxSpecifikacije.SelectedItem.ToString();
            switch (spe)
            {
                case "Terenska trebovanja":
                    key = "0D";
                    break;
                case "Izvod":
                    key = "30";
                    break;
                case "Kupci":
                    key = "Kupci";
                    break;
                case "Tekući račun":
                    key = "TR";
                    break;
                case "Terenska trebovanja detalji":
                    key = "TRD";
                    break;
                case "Realizacija po računima":
                    key = "IF";
                    break;
                case "Istovarna mesta":
                    key = "0DI";
                    break;
                // The prompt item hides panel1, so Preuzmi is not reachable while it is selected.
                default:
                    MessageBox.Show("Analiza ne postoji!");
                    break;
            }
            if (fOk.Equals("1"))
            {
                // The customer list is read through the Komitenti and Saradnici command objects,
                // not through getSpecifikacije. It still needs the proxy step above to succeed.
                if (key.Equals("Kupci"))
                {
                    try
                    {
                        Command.Komitenti k = new Tortara.Command.Komitenti();
                        Command.Saradnici sar = new Tortara.Command.Saradnici();

                        // The lookup with lice runs first, and its result is passed to
                        // nadjiKupceZaSarad. The list that comes back is read as four items per
                        // customer: name, phone, place and address.
                        spec = k.nadjiKupceZaSarad(sar.nadji(lice));

                        // Unbinds and repaints the grid before it is rebuilt, so the old table
                        // does not show while the new one is made.
                        dataGrid1.DataSource = null;
                        dataGrid1.Refresh();

                        if (spec.Count >= 3)
                        {
                            DataTable dT = new DataTable();

                            dT.Columns.Add("Kupac", typeof(string));
                            dT.Columns.Add("Telefon", typeof(string));
                            dT.Columns.Add("Mesto", typeof(string));
                            dT.Columns.Add("Adresa", typeof(string));

                            dT.Rows.Clear();

                            // Steps through the list four items at a time; record n starts at
                            // index 4n.
                            for (int i = 0; i < spec.Count; i += 4)
                            {
                                dT.Rows.Add(new object[] { spec[i].ToString(),
                                                                        spec[i+1].ToString(),
                                                                        spec[i+2].ToString(),
                                                                        spec[i+3].ToString()});
                            }

                            // All report branches use this small font so that several columns fit
                            // on the narrow screen.
                            Font fnt = new Font("Tahoma", 5, FontStyle.Regular);

                            dataGrid1.Font = fnt;
                            dataGrid1.PreferredRowHeight = 25;

                            // A fresh table style replaces any style left from an earlier report;
                            // without the Clear, the old column styles would remain on the grid.
                            DataGridTableStyle tableSpec = new DataGridTableStyle();

                            dataGrid1.TableStyles.Clear();
                            dataGrid1.TableStyles.Add(tableSpec);

                            // Each width is a percentage of the grid width, using integer
                            // division. For example, at the designer width of 216, 50 percent
                            // gives 108 and 20 percent gives 43 (43.2 rounded down).
                            DataGridCustomColumns.DataGridCustomTextBoxColumn cs1 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Kupac", MappingName = "Kupac", Width = dataGrid1.Width * 50 / 100, AlternatingBackColor = Color.LightBlue };
                            tableSpec.GridColumnStyles.Add(cs1);

                            DataGridCustomColumns.DataGridCustomTextBoxColumn cs2 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Telefon", MappingName = "Telefon", Width = dataGrid1.Width * 20 / 100, AlternatingBackColor = Color.LightBlue };
                            tableSpec.GridColumnStyles.Add(cs2);

                            DataGridCustomColumns.DataGridCustomTextBoxColumn cs3 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Mesto", MappingName = "Mesto", Width = dataGrid1.Width * 40 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                            tableSpec.GridColumnStyles.Add(cs3);

                            DataGridCustomColumns.DataGridCustomTextBoxColumn cs4 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Adresa", MappingName = "Adresa", Width = dataGrid1.Width * 50 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                            tableSpec.GridColumnStyles.Add(cs4);

                            // The style applies only when its MappingName matches the bound
                            // table's name, so it is copied from the table itself.
                            tableSpec.MappingName = dT.TableName;

                            dataGrid1.DataSource = dT;

                            panel2.Visible = true;

                            dataGrid1.Refresh();
                        }
                        else
                        {
                            // When there is no data, both panels are hidden, so the user has to
                            // pick a report again.
                            MessageBox.Show("Nema podataka za prikaz !");
                            panel1.Visible = false;
                            panel2.Visible = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the customer lookup or table build is logged and nothing
                        // is drawn.
                        fn.upisiLog("Greska preuzimanje komitenta: ", ex.ToString()); fn.posaljiLog();
                    }
                }
                else
                {
                    try
                    {
                        // Sends the device ID, report key, date range and lice, and copies the
                        // returned array into spec. On an exception, spec stays empty and the
                        // branch below shows "Nema podataka".
                        object[] operationResult = tortaraService.getSpecifikacije(fn.getDeviceID(), key, fromDate, toDate, lice);
                        spec = new ArrayList(operationResult);
                    }
                    catch (Exception ex)
                    {
                        fn.upisiLog("Greska preuzimanje specifikacije trebovanja: ", ex.ToString()); fn.posaljiLog();
                    }
                }
                #region 0D Terenska Trebovanja ili IF Realizacija po računima
                // Both report keys use the same six-item record: traveller, count, stock value,
                // discount, discount percent and total.
                if (key.Equals("0D") || key.Equals("IF"))
                {
                    dataGrid1.DataSource = null;
                    dataGrid1.Refresh();

                    // Draws only if at least one full six-item record arrived.
                    if (spec.Count >= 6)
                    {
                        DataTable dT = new DataTable();

                        dT.Columns.Add("Putnik", typeof(string));
                        dT.Columns.Add("Br", typeof(string));
                        dT.Columns.Add("MagVred", typeof(string));
                        dT.Columns.Add("Rabat", typeof(string));
                        dT.Columns.Add("Rab%", typeof(string));
                        dT.Columns.Add("Ukupno", typeof(string));

                        // Running totals for the summary row; the count is summed as a double as
                        // well.
                        double d1 = 0, d2 = 0, d3 = 0, d4 = 0, d5 = 0;

                        dT.Rows.Clear();

                        for (int i = 0; i < spec.Count; i += 6)
                        {
                            // The numbers are parsed with the current culture, so the server's
                            // number text must match the device's decimal separator.
                            double am2 = double.Parse(spec[i + 2].ToString());
                            double rab = double.Parse(spec[i + 3].ToString());
                            double rabP = double.Parse(spec[i + 4].ToString());
                            double ukupno = double.Parse(spec[i + 5].ToString());

                            char[] delimiterChars = { ' ' };
                            // Only the text before the first space of the traveller field is
                            // shown.
                            string[] putnici = spec[i].ToString().Split(delimiterChars);

                            // "0,0.00" adds group separators and two decimals. For example, 1234.5
                            // becomes 1,234.50 under a culture that uses a comma for grouping and
                            // a point for decimals.
                            dT.Rows.Add(new object[] { putnici[0], 
                                                                    spec[i+1].ToString(),
                                                                    am2.ToString("0,0.00"),
                                                                    rab.ToString("0,0.00"),
                                                                    rabP.ToString("0,0.00"),
                                                                    ukupno.ToString("0,0.00")});

                            d1 += double.Parse(spec[i + 1].ToString());
                            d2 += double.Parse(spec[i + 2].ToString());
                            d3 += double.Parse(spec[i + 3].ToString());
                            d4 += double.Parse(spec[i + 4].ToString());
                            d5 += double.Parse(spec[i + 5].ToString());

                        }
                        // The "Saldo" row is added only when there is more than one record. Its
                        // discount percent is the total discount divided by the total stock value,
                        // times 100; for example, 50 over 1000 gives 5.00.
                        if (spec.Count > 6)
                            dT.Rows.Add(new object[] { "Saldo", d1, 
                                                                        d2.ToString("0,0.00"),
                                                                        d3.ToString("0,0.00"),
                                                                        (d3/d2*100).ToString("0,0.00"),
                                                                        d5.ToString("0,0.00")});

                        Font fnt = new Font("Tahoma", 5, FontStyle.Regular);

                        dataGrid1.Font = fnt;
                        // Rows here are 5 high, while the customer list uses 25.
                        dataGrid1.PreferredRowHeight = 5;

                        DataGridTableStyle tableSpec = new DataGridTableStyle();

                        dataGrid1.TableStyles.Clear();
                        dataGrid1.TableStyles.Add(tableSpec);

                        DataGridCustomColumns.DataGridCustomTextBoxColumn cs1 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Putnik", MappingName = "Putnik", Width = dataGrid1.Width * 20 / 100, AlternatingBackColor = Color.LightBlue };
                        tableSpec.GridColumnStyles.Add(cs1);

                        DataGridCustomColumns.DataGridCustomTextBoxColumn cs2 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Br", MappingName = "Br", Width = dataGrid1.Width * 8 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                        tableSpec.GridColumnStyles.Add(cs2);

                        DataGridCustomColumns.DataGridCustomTextBoxColumn cs3 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "MagVred", MappingName = "MagVred", Width = dataGrid1.Width * 22 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                        tableSpec.GridColumnStyles.Add(cs3);

                        DataGridCustomColumns.DataGridCustomTextBoxColumn cs4 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Rabat", MappingName = "Rabat", Width = dataGrid1.Width * 20 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                        tableSpec.GridColumnStyles.Add(cs4);

                        DataGridCustomColumns.DataGridCustomTextBoxColumn cs5 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Rab%", MappingName = "Rab%", Width = dataGrid1.Width * 15 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                        tableSpec.GridColumnStyles.Add(cs5);

                        DataGridCustomColumns.DataGridCustomTextBoxColumn cs6 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Ukupno", MappingName = "Ukupno", Width = dataGrid1.Width * 20 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                        tableSpec.GridColumnStyles.Add(cs6);

                        tableSpec.MappingName = dT.TableName;

                        dataGrid1.DataSource = dT;

                        panel2.Visible = true;

                        dataGrid1.Refresh();
                    }
                    else
                    {
                        MessageBox.Show("Nema podataka za prikaz !");
                    }
                }
                #endregion
                #region TRD Terenska Trebovanja detalji
                // Each record has three items: customer, amount and a date string, which is shown
                // as day.month.
                if (key.Equals("TRD"))
                {

                    dataGrid1.DataSource = null;
                    dataGrid1.Refresh();

                    // Three items make one full record, so at least one row is drawn.
                    if (spec.Count >= 3)
                    {
                        DataTable dT = new DataTable();

                        dT.Columns.Add("Kupac", typeof(string));
                        dT.Columns.Add("Iznos", typeof(string));
                        dT.Columns.Add("Dat ", typeof(string));

                        dT.Rows.Clear();
                        string datum;
                        
                        for (int i = 0; i < spec.Count; i += 3)
                        {
                            double am1 = double.Parse(spec[i + 1].ToString());
                            // This reads a date string laid out as year-month-day: characters 8–9
                            // are the day and 5–6 the month, which gives "dd.MM". Shorter strings
                            // make Substring throw, and no try block here catches that.
                            datum = spec[i + 2].ToString().Substring(8, 2) + "." + spec[i + 2].ToString().Substring(5, 2);

                            // Leading and trailing spaces are trimmed from the customer name.
                            dT.Rows.Add(new object[] { spec[i].ToString().Trim(), 
                                                                    am1.ToString("0,0.00"),
                                                                    datum});

                        }

                        Font fnt = new Font("Tahoma", 5, FontStyle.Regular);

                        dataGrid1.Font = fnt;
                        dataGrid1.PreferredRowHeight = 5;

                        DataGridTableStyle tableSpec = new DataGridTableStyle();

                        dataGrid1.TableStyles.Clear();
                        dataGrid1.TableStyles.Add(tableSpec);

                        DataGridCustomColumns.DataGridCustomTextBoxColumn cs1 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Kupac", MappingName = "Kupac", Width = dataGrid1.Width * 52 / 100, Alignment = HorizontalAlignment.Left, AlternatingBackColor = Color.LightBlue };
                        tableSpec.GridColumnStyles.Add(cs1);

                        DataGridCustomColumns.DataGridCustomTextBoxColumn cs2 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Iznos", MappingName = "Iznos", Width = dataGrid1.Width * 18 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                        tableSpec.GridColumnStyles.Add(cs2);

                        // The column name "Dat " ends with a space, and the MappingName must match
                        // it exactly.
                        DataGridCustomColumns.DataGridCustomTextBoxColumn cs3 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Dat ", MappingName = "Dat ", Width = dataGrid1.Width * 13 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                        tableSpec.GridColumnStyles.Add(cs3);

                        tableSpec.MappingName = dT.TableName;

                        dataGrid1.DataSource = dT;

                        panel2.Visible = true;

                        dataGrid1.Refresh();
                    }
                    else
                    {
                        MessageBox.Show("Nema podataka za prikaz !");
                    }
                }
                #endregion
                #region 30 Izvod
                else
                    if (key.Equals("30"))
                    {
                        dataGrid1.DataSource = null;
                        dataGrid1.Refresh();

                        if (spec.Count >= 3)
                        {
                            DataTable dT = new DataTable();

                            dT.Columns.Add("Kupac", typeof(string));
                            dT.Columns.Add("Datum", typeof(string));
                            dT.Columns.Add("Uplata", typeof(string));

                            double d3 = 0;

                            dT.Rows.Clear();

                            for (int i = 0; i < spec.Count; i += 3)
                            {
                                double am3 = double.Parse(spec[i + 2].ToString());

                                // The date is reduced to day.month with the same character offsets
                                // as in the detail report.
                                dT.Rows.Add(new object[] { spec[i].ToString(), spec[i + 1].ToString().Substring(8, 2) + "." + spec[i + 1].ToString().Substring(5, 2), 
                                                                        am3.ToString("0,0.00")});
                                d3 += double.Parse(spec[i + 2].ToString());
                            }
                            // The total row is added even when there is only one record, unlike
                            // the request and invoice reports.
                            dT.Rows.Add(new object[] { "Saldo", "", d3.ToString("0,0.00")});

                            Font fnt = new Font("Tahoma", 5, FontStyle.Regular);

                            dataGrid1.Font = fnt;
                            
                            dataGrid1.PreferredRowHeight = 5;

                            DataGridTableStyle tableSpec = new DataGridTableStyle();

                            dataGrid1.TableStyles.Clear();
                            dataGrid1.TableStyles.Add(tableSpec);

                            DataGridCustomColumns.DataGridCustomTextBoxColumn cs1 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Kupac", MappingName = "Kupac", Width = dataGrid1.Width * 50 / 100, AlternatingBackColor = Color.LightBlue };
                            tableSpec.GridColumnStyles.Add(cs1);

                            DataGridCustomColumns.DataGridCustomTextBoxColumn cs2 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Datum", MappingName = "Datum", Width = dataGrid1.Width * 15 / 100, AlternatingBackColor = Color.LightBlue };
                            tableSpec.GridColumnStyles.Add(cs2);

                            DataGridCustomColumns.DataGridCustomTextBoxColumn cs3 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Uplata", MappingName = "Uplata", Width = dataGrid1.Width * 25 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                            tableSpec.GridColumnStyles.Add(cs3);

                            tableSpec.MappingName = dT.TableName;

                            dataGrid1.DataSource = dT;

                            panel2.Visible = true;
                            
                            dataGrid1.Refresh();
                        }
                        else
                        {
                            MessageBox.Show("Nema podataka za prikaz !");
                            panel1.Visible = false;
                            panel2.Visible = false;
                        }
                    }
                #endregion
                #region TR
                else
                    if (key.Equals("TR"))
                    {
                        dataGrid1.DataSource = null;
                        dataGrid1.Refresh();

                        if (spec.Count >= 3)
                        {
                            DataTable dT = new DataTable();

                            dT.Columns.Add("Banka", typeof(string));
                            dT.Columns.Add("Duguje", typeof(string));
                            dT.Columns.Add("Potrazuje", typeof(string));
                            dT.Columns.Add("Saldo", typeof(string));

                            double d3 = 0;

                            dT.Rows.Clear();

                            for (int i = 0; i < spec.Count; i += 6)
                            {
                                double am3 = double.Parse(spec[i + 2].ToString());
                                double am4 = double.Parse(spec[i + 5].ToString());

                                // The per-row balance is debit minus credit; for example, 500 and
                                // 200 give 300. The balances add up to the final "Saldo".
                                dT.Rows.Add(new object[] { spec[i].ToString(), am3.ToString("0,0.00"), 
                                                                        am4.ToString("0,0.00"), (am3-am4).ToString("0,0.00")});
                                d3 += am3-am4;
                            }

                            dT.Rows.Add(new object[] { "Saldo", "", "", d3.ToString("0,0.00")});
                            // This branch binds the table without building column styles of its
                            // own, so widths and alignment are not set here.
                            Font fnt = new Font("Tahoma", 5, FontStyle.Regular);

                            dataGrid1.Font = fnt;
                            
                            dataGrid1.PreferredRowHeight = 5;

                            dataGrid1.DataSource = dT;

                            panel2.Visible = true;
                            
                            dataGrid1.Refresh();
                        }
                        else
                        {
                            MessageBox.Show("Nema podataka za prikaz !");
                            panel1.Visible = false;
                            panel2.Visible = false;
                        }
                    }
                #endregion
                #region 0DI
                else
                    if (key.Equals("0DI"))
                    {
                        dataGrid1.DataSource = null;
                        dataGrid1.Refresh();
                        
                        try
                        {

                            object[] operationResult = tortaraService.getSpecifikacije(fn.getDeviceID(), "0DI", fromDate, toDate, lice);
                            putnike = new ArrayList(operationResult);

                        }
                        catch (Exception ex)
                        {
                            // If the request fails, putnike stays empty and the user sees "Nema
                            // podataka".
                            fn.upisiLog("Greska preuzimanje specifikacije trebovanja: ", ex.ToString()); fn.posaljiLog();
                        }

                        if (putnike.Count >= 3)
                        {

                            DataTable dT = new DataTable();

                            dT.Columns.Add("Putnik", typeof(string));
                            dT.Columns.Add("Ukupno", typeof(string));
                            dT.Columns.Add("I.M.", typeof(string));

                            int sta = 0;
                            int sta1 = 0;

                            dT.Rows.Clear();

                            // Three items per traveller: name, a total and an unloading-point
                            // count, shown as they arrive.
                            for (int i = 0; i < putnike.Count; i += 3)
                            {
                                dT.Rows.Add(new object[] { putnike[i],
                                                                        putnike[i+1],
                                                                        putnike[i+2] });

                                // Each value must parse as a 16-bit integer, or this throws. The
                                // sums are kept in int, so the totals can exceed a single value's
                                // range.
                                sta += short.Parse(putnike[i + 1].ToString());
                                sta1 += short.Parse(putnike[i + 2].ToString());
                            }

                            // The "Ukupno" row always closes the table and holds both sums.
                            dT.Rows.Add(new object[] { "Ukupno",
                                                                        sta.ToString(),
                                                                        sta1.ToString() });

                            Font fnt = new Font("Tahoma", 5, FontStyle.Regular);

                            dataGrid1.Font = fnt;
                            dataGrid1.PreferredRowHeight = 5;

                            DataGridTableStyle tableSpec = new DataGridTableStyle();

                            dataGrid1.TableStyles.Clear();
                            dataGrid1.TableStyles.Add(tableSpec);

                            DataGridCustomColumns.DataGridCustomTextBoxColumn cls1 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Putnik", MappingName = "Putnik", Width = dataGrid1.Width * 45 / 100, AlternatingBackColor = Color.LightBlue };
                            tableSpec.GridColumnStyles.Add(cls1);

                            DataGridCustomColumns.DataGridCustomTextBoxColumn cls2 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "Ukupno", MappingName = "Ukupno", Width = dataGrid1.Width * 20 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                            tableSpec.GridColumnStyles.Add(cls2);

                            DataGridCustomColumns.DataGridCustomTextBoxColumn cls3 = new DataGridCustomColumns.DataGridCustomTextBoxColumn { Owner = dataGrid1, HeaderText = "I.M.", MappingName = "I.M.", Width = dataGrid1.Width * 20 / 100, Alignment = HorizontalAlignment.Center, AlternatingBackColor = Color.LightBlue };
                            tableSpec.GridColumnStyles.Add(cls3);

                            tableSpec.MappingName = dT.TableName;

                            dataGrid1.DataSource = dT;

                            panel2.Visible = true;

                            dataGrid1.Refresh();
                            // Moves the selection to the last row, which is the "Ukupno" totals
                            // row.
                            dataGrid1.Select((dT.Rows.Count)-1);
                        }
                        else
                        {
                            MessageBox.Show("Nema podataka za prikaz !");
                        }
                    }
                #endregion
            }
            else
                MessageBox.Show("Neuspelo povezivanje na centralni server");
        }

        /// <summary>
        /// Bound to the form's Load event in the designer; no setup runs here.
        /// </summary>
        private void Specifikacije_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Repaints the grid without changing what is bound to it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dataGrid1.Refresh();
        }

        /// <summary>
        /// Bound to the Pozovi button, which the designer creates hidden; a click does nothing.
        /// </summary>
        private void buttonPozovi_Click(object sender, EventArgs e)
        {

        }
    }
}
