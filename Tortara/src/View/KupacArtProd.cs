/*
 * Shows one customer's purchase history for one article. The constructor only stores the codes and
 * fills the two labels. On Load, the form calls getKomitArt with the device ID, customer code and
 * article code, then reshapes the flat result into a three-column DataTable bound to the grid. A
 * failed call is logged and reported, and the grid is left unbound.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Tortara.View
{
    /// <summary>
    /// Prodaja artikla kupcu: istorija kupovine izabranog artikla za kupca sa servera
    /// (getKomitArt; tri vrednosti po redu: datum, količina, cena).
    /// </summary>
    public class KupacArtProd : Form
    {
        private Label labelNaslov;
        private Button buttonNazad;
        private Label labelKupac;
        private Label labelArtikal;
        private DataGrid dataGrid1;
        private System.ComponentModel.IContainer components = null;

        private string filijala, deviceScreen, sifKup, sifraArt;
        Code.Funkcije fn = new Code.Funkcije();
        /// <summary>
        /// The service starts with its default URL; Load sets Url from fn.getWSDL() before calling.
        /// </summary>
        TortaraReference.TortaraService service = new TortaraReference.TortaraService();

        public KupacArtProd(string fil, string deviceScreen_, string sifKup_, string nazKup, string sifraArt_, string nazivArt)
        {
            InitializeComponent();
            filijala = fil;
            deviceScreen = deviceScreen_;
            sifKup = sifKup_;
            sifraArt = sifraArt_;
            labelKupac.Text = "Kupac: " + sifKup + " " + nazKup;
            labelArtikal.Text = "Artikal: " + sifraArt + " " + nazivArt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelNaslov = new System.Windows.Forms.Label();
            this.buttonNazad = new System.Windows.Forms.Button();
            this.labelKupac = new System.Windows.Forms.Label();
            this.labelArtikal = new System.Windows.Forms.Label();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.SuspendLayout();
            // 
            // labelNaslov
            // 
            this.labelNaslov.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelNaslov.ForeColor = System.Drawing.Color.White;
            this.labelNaslov.Location = new System.Drawing.Point(3, 2);
            this.labelNaslov.Name = "labelNaslov";
            this.labelNaslov.Size = new System.Drawing.Size(208, 20);
            this.labelNaslov.Text = "Prodaja artikla kupcu";
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.Red;
            this.buttonNazad.ForeColor = System.Drawing.Color.White;
            this.buttonNazad.Location = new System.Drawing.Point(214, 2);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(23, 20);
            this.buttonNazad.TabIndex = 1;
            this.buttonNazad.Text = "X";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // labelKupac
            // 
            this.labelKupac.Location = new System.Drawing.Point(3, 26);
            this.labelKupac.Name = "labelKupac";
            this.labelKupac.Size = new System.Drawing.Size(234, 18);
            // 
            // labelArtikal
            // 
            this.labelArtikal.ForeColor = System.Drawing.Color.Red;
            this.labelArtikal.Location = new System.Drawing.Point(3, 46);
            this.labelArtikal.Name = "labelArtikal";
            this.labelArtikal.Size = new System.Drawing.Size(234, 30);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 80);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(234, 236);
            this.dataGrid1.TabIndex = 0;
            // 
            // KupacArtProd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.labelArtikal);
            this.Controls.Add(this.labelKupac);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelNaslov);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "KupacArtProd";
            this.Text = "KupacArtProd";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.KupacArtProd_Load);
            this.ResumeLayout(false);
        }

        private void KupacArtProd_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                service.Url = fn.getWSDL();
                // The returned array is copied into an ArrayList so it can be walked by index in
                // groups of three.
                ArrayList aLista = new ArrayList(service.getKomitArt(fn.getDeviceID(), sifKup, sifraArt));
                DataTable table = new DataTable();
                table.Columns.Add("Datum", typeof(string));
                table.Columns.Add("Kol", typeof(string));
                table.Columns.Add("Cena", typeof(string));
                // Only complete triples are read. For example, 7 values give rows from items 0–2
                // and 3–5, and the 7th value is dropped.
                for (int i = 0; i + 2 < aLista.Count; i += 3)
                    table.Rows.Add(aLista[i].ToString(), aLista[i + 1].ToString(), aLista[i + 2].ToString());
                // An empty table is still bound, so the grid shows its column headers alongside
                // the message.
                dataGrid1.DataSource = table;
                if (table.Rows.Count == 0)
                    MessageBox.Show("Kupac nije kupovao ovaj artikal.");
            }
            catch (Exception ex)
            {
                fn.upisiLog("KupacArtProd: ", ex.ToString());
                MessageBox.Show("Neuspelo povezivanje na server");
            }
            // The catch does not rethrow, so the cursor is reset after both success and failure.
            Cursor.Current = Cursors.Default;
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
