/*
 * Shows one requisition: the constructor fills the header labels from the caller's arguments, and
 * Load reads the items by brojTreb through TerenskoTrebovanje and binds them to the grid. A load
 * failure is logged and reported, and the form stays open with an empty grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Tortara.Command;

namespace Tortara.View
{
    /// <summary>
    /// Stavke jednog terenskog trebovanja (pregled iz Trebovanja): zaglavlje i stavke sa uređaja
    /// (TerenskoTrebovanje.stavkeTrebovanjaPrikaz).
    /// </summary>
    public class TrebovanjeStavke : Form
    {
        private Label labelNaslov;
        private Button buttonNazad;
        private Label labelKupac;
        private Label labelDatumIznos;
        private DataGrid dataGrid1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// brojTreb is the key read in Load; status only affects the title.
        /// </summary>
        private string brojTreb, deviceScreen, status;
        Code.Funkcije fn = new Code.Funkcije();

        public TrebovanjeStavke(string brojTreb_, string kupac, string datum, string iznos, string deviceScreen_, string status_)
        {
            InitializeComponent();
            brojTreb = brojTreb_;
            deviceScreen = deviceScreen_;
            status = status_;
            // Status "2" je zaključeno trebovanje.
            labelNaslov.Text = "Trebovanje " + brojTreb + (status.Equals("2") ? " (zaključeno)" : "");
            labelKupac.Text = "Kupac: " + kupac;
            labelDatumIznos.Text = "Datum: " + datum + "   Iznos: " + iznos;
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
            this.labelDatumIznos = new System.Windows.Forms.Label();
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
            this.labelKupac.Size = new System.Drawing.Size(234, 30);
            // 
            // labelDatumIznos
            // 
            this.labelDatumIznos.Location = new System.Drawing.Point(3, 58);
            this.labelDatumIznos.Name = "labelDatumIznos";
            this.labelDatumIznos.Size = new System.Drawing.Size(234, 18);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 80);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(234, 236);
            this.dataGrid1.TabIndex = 0;
            // 
            // TrebovanjeStavke
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.labelDatumIznos);
            this.Controls.Add(this.labelKupac);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelNaslov);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "TrebovanjeStavke";
            this.Text = "TrebovanjeStavke";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TrebovanjeStavke_Load);
            this.ResumeLayout(false);
        }

        private void TrebovanjeStavke_Load(object sender, EventArgs e)
        {
            try
            {
                TerenskoTrebovanje tt = new TerenskoTrebovanje();
                DataTable dt = tt.stavkeTrebovanjaPrikaz(brojTreb);
                string[] nazivi = new string[] { "Šifra", "Naziv", "Kol", "Cena", "Rabat", "Pon" };
                // Renaming stops at the shorter of the two lengths; with five columns, "Pon" goes
                // unused, and any columns past six keep their own names.
                for (int i = 0; i < dt.Columns.Count && i < nazivi.Length; i++)
                    dt.Columns[i].ColumnName = nazivi[i];
                dataGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                fn.upisiLog("TrebovanjeStavke: ", ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
