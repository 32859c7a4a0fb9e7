/*
 * Records received quantities against a VP requisition. The constructor binds the requisition
 * lines to a grid and shows how many already have a quantity. Enter in the code box runs
 * nadjiStavku, which finds the line and enables the quantity box. Enter there runs upisiKolicinu:
 * it writes the quantity to vbr_prom through upisiVP, copies it into the bound table, recounts and
 * resets the inputs, then asks neupisanoVP whether any line is still unfilled. redUTabeli carries
 * the found line between the two Enter presses.
 */
namespace Tortara.View
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing;

    /// <summary>
    /// Prijem robe u VP po poručenom trebovanju (dokument '20'): prikazuje stavke trebovanja, a za
    /// unetu šifru/barkod upisuje primljenu količinu (vp_marza, sa vp_lice) na VP trebovanje.
    /// </summary>
    public class PrijemRobeStaroVPStavke : Form
    {
        public string filijala;
        public string operater;
        public string lice;
        private string deviceScreen = string.Empty;
        private string brojTreb = "";
        /// <summary>
        /// Index of the line found by the last lookup, or -1 when there is none; upisiKolicinu does
        /// nothing while it is -1.
        /// </summary>
        private int redUTabeli = -1;
        /// <summary>
        /// This is also the grid's DataSource, so writing column 3 here updates the displayed
        /// received value.
        /// </summary>
        private DataTable tabelaTrebovano;
        private Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();
        private Label label1, labelBrTreb, labelDobavljac, labelSifra, labelNaziv, labelKol, labelStavki, labelOperater;
        private TextBox textBoxBarkod, textBoxKolicina;
        private DataGrid dataGrid1;
        private Button buttonZatvori;

        /// <summary>
        /// dt: stavke trebovanja (šifra, naziv, trebovano, primljeno), kako ih daje PorucenoTrebovanje.stavke.
        /// </summary>
        public PrijemRobeStaroVPStavke(DataTable dt, string brTreb, string dobavljac, string fil, string op, string lice_, string deviceScreen)
        {
            this.tabelaTrebovano = dt;
            this.brojTreb = brTreb;
            this.filijala = fil;
            this.operater = op;
            this.lice = lice_;
            this.deviceScreen = deviceScreen;
            // Controls are created in InitializeComponent, so it must run before the labels and
            // the grid are filled.
            this.InitializeComponent();
            this.labelBrTreb.Text = brTreb;
            this.labelDobavljac.Text = dobavljac;
            this.labelOperater.Text = "Operater: " + op;
            this.dataGrid1.DataSource = dt;
            this.prebrojPrimljene();
        }

        /// <summary>
        /// Enter u polju šifre traži stavku, Enter u polju količine je upisuje; Escape briše unos.
        /// </summary>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The sender decides the step: Enter in the code box looks up a line, while Enter in
            // the other wired box (the quantity box) writes the quantity; Escape in either box
            // clears everything.
            if (e.KeyCode == Keys.Escape)
                this.resetView();
            else if (e.KeyCode == Keys.Enter && sender == this.textBoxBarkod)
                this.nadjiStavku(this.textBoxBarkod.Text.Trim());
            else if (e.KeyCode == Keys.Enter)
                this.upisiKolicinu(this.textBoxKolicina.Text.Trim());
        }

        /// <summary>
        /// Traži stavku po šifri, a zatim po barkodu artikla; nepoznata šifra se odbija.
        /// </summary>
        private void nadjiStavku(string unos)
        {
            this.redUTabeli = this.redSaSifrom(unos);
            if (this.redUTabeli < 0)
            {
                // The barcode lookup runs only when no code matches directly; only the first
                // article returned is used, and its code must itself be on the requisition, or the
                // line is still not found.
                DataTable artikli = new Tortara.Command.Artikli().nadjiPoBarkodu(unos);
                if (artikli.Rows.Count > 0)
                    this.redUTabeli = this.redSaSifrom(artikli.Rows[0][0].ToString().Trim());
            }
            if (this.redUTabeli < 0)
            {
                MessageBox.Show("Artikal ne postoji na trebovanju i kao takav se ne može primiti !", "Obaveštenje 21", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.resetView();
                return;
            }
            this.dataGrid1.CurrentRowIndex = this.redUTabeli;
            // Shows columns 1 and 2 of the line (name and ordered quantity in the constructor's
            // table layout), for example "Torta / 4".
            this.labelNaziv.Text = this.tabelaTrebovano.Rows[this.redUTabeli][1].ToString().Trim() + " / " + this.tabelaTrebovano.Rows[this.redUTabeli][2].ToString().Trim();
            this.textBoxKolicina.Enabled = true;
            this.textBoxKolicina.Focus();
        }

        private int redSaSifrom(string sifra)
        {
            // This is a linear scan, so with duplicate codes the first row wins. The table value
            // is trimmed, and the input is compared exactly and case-sensitively.
            for (int i = 0; i < this.tabelaTrebovano.Rows.Count; i++)
                if (this.tabelaTrebovano.Rows[i][0].ToString().Trim().Equals(sifra))
                    return i;
            return -1;
        }

        /// <summary>
        /// Upisuje primljenu količinu nađene stavke u bazu i u tabelu; javlja kad su sve stavke primljene.
        /// </summary>
        private void upisiKolicinu(string kolicina)
        {
            // Guards an Enter in the quantity box when no line is selected.
            if (this.redUTabeli < 0) return;
            if (!fn.IsNumber(kolicina))
            {
                MessageBox.Show("Uneta količina nije broj !", "Obaveštenje 23", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.textBoxKolicina.Text = "";
                this.textBoxKolicina.Focus();
                return;
            }
            // A result below 1 means no vbr_prom row matched this document, branch and code; the
            // line stays selected so the quantity can be entered again.
            if (this.upisiVP(this.tabelaTrebovano.Rows[this.redUTabeli][0].ToString().Trim(), kolicina) < 1)
            {
                MessageBox.Show("Neuspelo azuriranje primljene količine !", "Obaveštenje 22", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            this.tabelaTrebovano.Rows[this.redUTabeli][3] = kolicina;
            this.prebrojPrimljene();
            this.resetView();
            // Completion is counted over the matching vbr_prom rows in the database, not over the
            // local table.
            if (this.neupisanoVP() == 0)
                MessageBox.Show("Uspešno primljene sve količine !", "Obaveštenje 98", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        private void prebrojPrimljene()
        {
            int primljeno = 0;
            // A line counts as received when column 3 is not blank after trimming; for example, 5
            // lines with 2 filled show "Prim.Stav: 2/5".
            foreach (DataRow red in this.tabelaTrebovano.Rows)
                if (!red[3].ToString().Trim().Equals(""))
                    primljeno++;
            this.labelStavki.Text = "Prim.Stav: " + primljeno + "/" + this.tabelaTrebovano.Rows.Count;
        }

        private void resetView()
        {
            this.redUTabeli = -1;
            this.textBoxBarkod.Text = "";
            this.textBoxKolicina.Text = "";
            this.textBoxKolicina.Enabled = false;
            this.labelNaziv.Text = "";
            this.textBoxBarkod.Focus();
        }

        /// <summary>
        /// Upisuje primljenu količinu stavke VP trebovanja; vraća broj izmenjenih redova.
        /// </summary>
        private int upisiVP(string sifra, string kolicina)
        {
            Tortara.Command.DBConnect db = new Tortara.Command.DBConnect();
            db.conn.Open();
            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "UPDATE vbr_prom SET vp_marza = @kolicina, vp_lice = @lice WHERE vp_sifdok = '20' AND vp_brojdok = @brojDok AND vp_sifposl = @filijala AND vp_sifra = @sifra";
                cmd.Parameters.AddWithValue("@kolicina", kolicina);
                // A null lice or filijala is sent as an empty string. The finally block closes the
                // connection even when the command throws, and the exception then reaches the key
                // handler.
                cmd.Parameters.AddWithValue("@lice", this.lice ?? "");
                cmd.Parameters.AddWithValue("@brojDok", this.brojTreb);
                cmd.Parameters.AddWithValue("@filijala", this.filijala ?? "");
                cmd.Parameters.AddWithValue("@sifra", sifra);
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                db.conn.Close();
            }
        }

        /// <summary>
        /// Broj stavki VP trebovanja bez primljene količine.
        /// </summary>
        private int neupisanoVP()
        {
            Tortara.Command.DBConnect db = new Tortara.Command.DBConnect();
            db.conn.Open();
            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = db.conn.CreateCommand();
                // Lines whose vp_marza is null or empty count as not received, which is the column
                // the update writes.
                cmd.CommandText = "SELECT COUNT(*) FROM vbr_prom WHERE vp_sifdok = '20' AND vp_brojdok = @brojDok AND vp_sifposl = @filijala AND (vp_marza is null OR vp_marza = '')";
                cmd.Parameters.AddWithValue("@brojDok", this.brojTreb);
                cmd.Parameters.AddWithValue("@filijala", this.filijala ?? "");
                System.Data.SqlServerCe.SqlCeDataReader rdr = cmd.ExecuteReader();
                return rdr.Read() ? Convert.ToInt32(rdr[0]) : 0;
            }
            finally
            {
                db.conn.Close();
            }
        }

        /// <summary>
        /// The quantity box starts disabled, and both text boxes feed textBox_KeyDown; Zatvori
        /// closes the form through an inline delegate.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label { Location = new Point(3, 0), Size = new Size(71, 20), Text = "Trebovanje:" };
            this.labelBrTreb = new Label { ForeColor = Color.Red, Location = new Point(72, 0), Size = new Size(50, 20) };
            this.labelDobavljac = new Label { ForeColor = Color.Red, Location = new Point(122, 0), Size = new Size(113, 20) };
            this.labelSifra = new Label { Location = new Point(3, 23), Size = new Size(86, 20), Text = "Šifra/Barkod:" };
            this.textBoxBarkod = new TextBox { Location = new Point(95, 20), Size = new Size(114, 21), TabIndex = 1 };
            this.textBoxBarkod.KeyDown += new KeyEventHandler(this.textBox_KeyDown);
            this.labelNaziv = new Label { Font = new Font("Tahoma", 8F, FontStyle.Regular), ForeColor = Color.Red, Location = new Point(3, 44), Size = new Size(127, 32) };
            this.labelKol = new Label { Location = new Point(130, 47), Size = new Size(28, 18), Text = "Kol:" };
            this.textBoxKolicina = new TextBox { Enabled = false, Location = new Point(164, 44), Size = new Size(45, 21), TabIndex = 2 };
            this.textBoxKolicina.KeyDown += new KeyEventHandler(this.textBox_KeyDown);
            this.labelStavki = new Label { Location = new Point(3, 78), Size = new Size(225, 17) };
            this.dataGrid1 = new DataGrid { BackgroundColor = Color.FromArgb(128, 128, 128), Font = new Font("Tahoma", 8F, FontStyle.Regular), Location = new Point(3, 97), Size = new Size(225, 140), TabIndex = 3 };
            this.buttonZatvori = new Button { Location = new Point(159, 244), Size = new Size(72, 20), TabIndex = 4, Text = "Zatvori" };
            this.buttonZatvori.Click += delegate { this.Close(); };
            this.labelOperater = new Label { Location = new Point(0, 270), Size = new Size(235, 20) };
            this.SuspendLayout();
            this.Controls.AddRange(new Control[] { this.label1, this.labelBrTreb, this.labelDobavljac, this.labelSifra, this.textBoxBarkod, this.labelNaziv, this.labelKol, this.textBoxKolicina, this.labelStavki, this.dataGrid1, this.buttonZatvori, this.labelOperater });
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 320);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrijemRobeStaroVPStavke";
            this.Text = "Belmevan :: Prijem robe u VP";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
