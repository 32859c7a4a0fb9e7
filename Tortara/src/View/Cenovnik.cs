/*
 * Loads a price list from the web service when the form opens, and lets the user ask the service
 * to e-mail it. The service URL is set from fn.getWSDL() before each call, and both calls pass the
 * device ID. The list arrives as a flat sequence that Cenovnik_Load cuts into rows of four text
 * columns. Server failures in either path are logged and reported as a connection error.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Tortara.View
{
    /// <summary>
    /// Cenovnik: cenovnik sa servera (getCenovnik; četiri vrednosti po artiklu: šifra, naziv, JM,
    /// cena) i slanje cenovnika na e-mail (sendCenovnik).
    /// </summary>
    public class Cenovnik : Form
    {
        private Label labelNaslov;
        private Button buttonNazad;
        private DataGrid dataGrid1;
        private Label labelEmail;
        private TextBox textBoxEmail;
        private Button buttonPosalji;
        private System.ComponentModel.IContainer components = null;
        Code.Funkcije fn = new Code.Funkcije();
        TortaraReference.TortaraService service = new TortaraReference.TortaraService();

        public Cenovnik()
        {
            InitializeComponent();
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
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.buttonPosalji = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNaslov
            // 
            this.labelNaslov.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelNaslov.ForeColor = System.Drawing.Color.White;
            this.labelNaslov.Location = new System.Drawing.Point(3, 2);
            this.labelNaslov.Name = "labelNaslov";
            this.labelNaslov.Size = new System.Drawing.Size(208, 20);
            this.labelNaslov.Text = "Cenovnik";
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.Red;
            this.buttonNazad.ForeColor = System.Drawing.Color.White;
            this.buttonNazad.Location = new System.Drawing.Point(214, 2);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(23, 20);
            this.buttonNazad.TabIndex = 3;
            this.buttonNazad.Text = "X";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 26);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(234, 236);
            this.dataGrid1.TabIndex = 0;
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(3, 270);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(45, 20);
            this.labelEmail.Text = "E-mail:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(50, 268);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(187, 21);
            this.textBoxEmail.TabIndex = 1;
            // 
            // buttonPosalji
            // 
            this.buttonPosalji.Location = new System.Drawing.Point(70, 294);
            this.buttonPosalji.Name = "buttonPosalji";
            this.buttonPosalji.Size = new System.Drawing.Size(100, 22);
            this.buttonPosalji.TabIndex = 2;
            this.buttonPosalji.Text = "Pošalji";
            this.buttonPosalji.Click += new System.EventHandler(this.buttonPosalji_Click);
            // 
            // Cenovnik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonPosalji);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelNaslov);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "Cenovnik";
            this.Text = "Cenovnik";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Cenovnik_Load);
            this.ResumeLayout(false);
        }

        private void Cenovnik_Load(object sender, EventArgs e)
        {
            // The wait cursor is reset after the try/catch, so it is restored whether the service
            // call succeeds or fails.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                service.Url = fn.getWSDL();
                ArrayList aLista = new ArrayList(service.getCenovnik(fn.getDeviceID()));
                DataTable table = new DataTable();
                table.Columns.Add("Šifra", typeof(string));
                table.Columns.Add("Naziv", typeof(string));
                table.Columns.Add("JM", typeof(string));
                table.Columns.Add("Cena", typeof(string));
                // Items are taken four at a time, and the condition i + 3 < Count drops an
                // incomplete final group; for example, 10 items give rows from indexes 0–3 and
                // 4–7, and items 8 and 9 are not shown.
                for (int i = 0; i + 3 < aLista.Count; i += 4)
                    table.Rows.Add(aLista[i].ToString(), aLista[i + 1].ToString(), aLista[i + 2].ToString(), aLista[i + 3].ToString());
                dataGrid1.DataSource = table;
            }
            catch (Exception ex)
            {
                fn.upisiLog("Cenovnik: ", ex.ToString());
                MessageBox.Show("Neuspelo povezivanje na server");
            }
            Cursor.Current = Cursors.Default;
        }

        private void buttonPosalji_Click(object sender, EventArgs e)
        {
            // An address that fails validation stops here, before any server call.
            if (!fn.validateEmail(textBoxEmail.Text.Trim()))
            {
                MessageBox.Show("E-mail adresa nije ispravna.");
                return;
            }
            try
            {
                service.Url = fn.getWSDL();
                bool poslato = service.sendCenovnik(fn.getDeviceID(), textBoxEmail.Text.Trim());
                // The service's boolean result picks the message; an exception gives the
                // connection-error message below instead.
                MessageBox.Show(poslato ? "Cenovnik je poslat." : "Cenovnik NIJE poslat.");
            }
            catch (Exception ex)
            {
                fn.upisiLog("Cenovnik slanje: ", ex.ToString());
                MessageBox.Show("Neuspelo povezivanje na server");
            }
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
