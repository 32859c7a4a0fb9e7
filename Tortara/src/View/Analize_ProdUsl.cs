/*
 * Shows a customer's name and a grid of sales conditions for a customer code typed into the text
 * box, read from the local SQL Server Compact database. Pressing Enter with a non-blank code opens
 * the connection, runs a name query and a conditions query with the same trimmed code, and closes
 * the connection in finally. A failure is written to the log and shown in a message box, and the
 * grid keeps its previous contents.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using Tortara.Command;

namespace Tortara.View
{
    /// <summary>
    /// Analize - prodajni uslovi: rabat i valuta po robnom tipu za izabranog kupca, iz tabele
    /// prod_usl na uređaju (puni je Sinhronizacija).
    /// </summary>
    public class Analize_ProdUsl : Form
    {
        private Label labelNaslov;
        private Button buttonNazad;
        private Label labelKupac;
        private TextBox textBoxKupac;
        private Label labelNazivKupca;
        private DataGrid dataGrid1;
        private System.ComponentModel.IContainer components = null;

        private string lice = "", operater = "", deviceScreen = "";
        Code.Funkcije fn = new Code.Funkcije();

        public Analize_ProdUsl(string lice_, string operater_, string deviceScreen_)
        {
            InitializeComponent();
            lice = lice_;
            operater = operater_;
            deviceScreen = deviceScreen_;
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
            this.textBoxKupac = new System.Windows.Forms.TextBox();
            this.labelNazivKupca = new System.Windows.Forms.Label();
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
            this.labelNaslov.Text = "Prodajni uslovi";
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.Red;
            this.buttonNazad.ForeColor = System.Drawing.Color.White;
            this.buttonNazad.Location = new System.Drawing.Point(214, 2);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(23, 20);
            this.buttonNazad.TabIndex = 2;
            this.buttonNazad.Text = "X";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // labelKupac
            // 
            this.labelKupac.Location = new System.Drawing.Point(3, 30);
            this.labelKupac.Name = "labelKupac";
            this.labelKupac.Size = new System.Drawing.Size(90, 20);
            this.labelKupac.Text = "Šifra kupca:";
            // 
            // textBoxKupac
            // 
            this.textBoxKupac.Location = new System.Drawing.Point(95, 28);
            this.textBoxKupac.MaxLength = 13;
            this.textBoxKupac.Name = "textBoxKupac";
            this.textBoxKupac.Size = new System.Drawing.Size(114, 21);
            this.textBoxKupac.TabIndex = 0;
            this.textBoxKupac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxKupac_KeyDown);
            // 
            // labelNazivKupca
            // 
            this.labelNazivKupca.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelNazivKupca.ForeColor = System.Drawing.Color.Red;
            this.labelNazivKupca.Location = new System.Drawing.Point(3, 54);
            this.labelNazivKupca.Name = "labelNazivKupca";
            this.labelNazivKupca.Size = new System.Drawing.Size(234, 20);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 78);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(234, 238);
            this.dataGrid1.TabIndex = 1;
            // 
            // Analize_ProdUsl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.labelNazivKupca);
            this.Controls.Add(this.textBoxKupac);
            this.Controls.Add(this.labelKupac);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelNaslov);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "Analize_ProdUsl";
            this.Text = "Prodajni uslovi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Enter u polju kupca prikazuje njegove prodajne uslove.
        /// </summary>
        private void textBoxKupac_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys, and a blank or whitespace-only code, return before any connection is
            // made; the code is trimmed, so " 123 " is looked up as "123".
            if (e.KeyCode != Keys.Enter || textBoxKupac.Text.Trim().Equals(""))
                return;
            DBConnect db = new DBConnect();
            try
            {
                db.conn.Open();
                SqlCeCommand cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT km_naziv FROM komit WHERE km_sifra = @sifkom";
                cmd.Parameters.AddWithValue("@sifkom", textBoxKupac.Text.Trim());
                SqlCeDataReader rdr = cmd.ExecuteReader();
                // An unknown code only changes the label text; the conditions query below still
                // runs, and a code with no prod_usl rows gives an empty grid.
                labelNazivKupca.Text = rdr.Read() ? rdr["km_naziv"].ToString().Trim() : "Kupac ne postoji !";

                cmd = db.conn.CreateCommand();
                cmd.CommandText = "SELECT pu_siftip, pu_podtip, pu_rabat, pu_valuta FROM prod_usl WHERE pu_sifkom = @sifkom ORDER BY pu_siftip";
                cmd.Parameters.AddWithValue("@sifkom", textBoxKupac.Text.Trim());
                DataTable dt = new DataTable();
                SqlCeDataAdapter da = new SqlCeDataAdapter(cmd);
                da.Fill(dt);
                // Columns are renamed by position, so these four lines depend on the column order
                // of the SELECT above.
                dt.Columns[0].ColumnName = "Tip";
                dt.Columns[1].ColumnName = "Podtip";
                dt.Columns[2].ColumnName = "Rabat";
                dt.Columns[3].ColumnName = "Valuta";
                dataGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                fn.upisiLog("Analize_ProdUsl: ", ex.ToString());
                MessageBox.Show(ex.Message);
            }
            finally
            {
                db.conn.Close();
            }
            // Selecting the text after every lookup, whether it succeeded or failed, lets the next
            // typed code replace the old one.
            textBoxKupac.SelectAll();
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
