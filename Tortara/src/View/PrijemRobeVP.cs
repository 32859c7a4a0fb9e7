/*
 * Lists the ordered VP requisitions in a grid and opens a modal item form for the one the user
 * picks. The constructor stores the operator, branch and person values, builds the controls, then
 * loads every requisition through PorucenoTrebovanje, rewrites the third column as day.month text
 * and binds the table to the grid. Column widths come from the first three characters of the
 * screen string passed in. A double-click or the Enter key fetches that requisition's items for
 * the stored branch and shows them in PrijemRobeStaroVPStavke, passing the same operator, person
 * and screen values on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Tortara.Command;

namespace Tortara.View
{
    public class PrijemRobeVP : System.Windows.Forms.Form
    {
        #region properties

        /// <summary>
        /// Passed unchanged to the item form; filijala also scopes the item query.
        /// </summary>
        public string filijala, operater, lice;
        PorucenoTrebovanje poruVP = new PorucenoTrebovanje();
        DataTable dt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelOperater;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Button buttonZatvori;
        /// <summary>
        /// Must hold at least three characters, because prikaziPodatke takes Substring(0, 3) and
        /// would throw on a shorter string.
        /// </summary>
        private string deviceScreen = string.Empty;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PrijemRobeVP(string lice_, string op, string fil, string deviceScreen)
        {
            filijala = fil;
            operater = op;
            lice = lice_;
            this.deviceScreen = deviceScreen;
            // Controls must exist before the label text is set and the grid is filled, so
            // InitializeComponent runs first and loading happens inside the constructor, before
            // the form is shown.
            InitializeComponent();

            labelOperater.Text = "Operater: " + operater;

            pronadjiPruVPTreb();
        }

        private void pronadjiPruVPTreb()
        {
            dt = new DataTable();
            dt = poruVP.nadjiSve();

            // With no rows the user is told to synchronise, then the empty table still flows on:
            // the loop is skipped and the grid is bound with no rows.
            if (dt.Rows.Count < 1)
            {
                MessageBox.Show("Ne postoji ni jedno poručeno trebovanje. Uradite sinhronizaciju i pokušajte ponovo !", "Obaveštenje 20", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                dt.Clear();
            }

            string datum = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // For a DateTime, invariant text is month/day/year time; cutting at the last slash
                // keeps month/day, and swapping the two parts gives day.month, so the year and
                // time are dropped.
                datum = Convert.ToString(dt.Rows[i][2], System.Globalization.CultureInfo.InvariantCulture);

                // Text with no slash gives -1 and Substring throws, and one slash leaves no second
                // part to index, so the value needs at least two slashes.
                int broj_crta = datum.LastIndexOf("/");
                datum = datum.Substring(0, broj_crta);
                string[] podaci = datum.Split('/');
                datum = podaci[1] + "." + podaci[0];               
                dt.Rows[i][2] = datum;
            }
            prikaziPodatke(dt);
        }

        private void prikaziPodatke(DataTable podaci)
        {
            // Columns are renamed by position, so the query must return at least four columns in
            // this order; the new names are the keys used for the width lookups below.
            podaci.Columns[0].ColumnName = "Broj";
            podaci.Columns[1].ColumnName = "Dobavljač";
            podaci.Columns[2].ColumnName = "Datum";
            podaci.Columns[3].ColumnName = "Iznos";

            // The table name has to equal the style's MappingName for the grid to apply the style
            // and its column styles.
            podaci.TableName = "VPTreb";

            System.Drawing.Font tableFont = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.dataGrid1.Font = tableFont;
            this.dataGrid1.PreferredRowHeight = 8;
            this.dataGrid1.DataSource = podaci;

            DataGridTableStyle dgStyle = new DataGridTableStyle();
            dgStyle.MappingName = "VPTreb";

            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(dgStyle);

            // Screens whose string starts with 240 get widths summing to 200, which fits the
            // 222-pixel grid; the others get 350 in total.
            if (!deviceScreen.Substring(0, 3).Equals("240"))
            {
                dataGrid1.TableStyles["VPTreb"].GridColumnStyles["Broj"].Width = 70;
                dataGrid1.TableStyles["VPTreb"].GridColumnStyles["Dobavljač"].Width = 170;
                dataGrid1.TableStyles["VPTreb"].GridColumnStyles["Datum"].Width = 30;
                dataGrid1.TableStyles["VPTreb"].GridColumnStyles["Iznos"].Width = 80;                
            }
            else
            {
                dataGrid1.TableStyles["VPTreb"].GridColumnStyles["Broj"].Width = 40;
                dataGrid1.TableStyles["VPTreb"].GridColumnStyles["Dobavljač"].Width = 85;
                dataGrid1.TableStyles["VPTreb"].GridColumnStyles["Datum"].Width = 40;
                dataGrid1.TableStyles["VPTreb"].GridColumnStyles["Iznos"].Width = 35;
            }

        }


        #region Events

        private void dataGrid1_DoubleClick(object sender, EventArgs e)
        {
            prikaziStavke();

        }

        private void dataGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                prikaziStavke();
            }
        }

        private void prikaziStavke()
        {
            try
            {
                // The grid indexer takes row then column, so columns 0 and 1 give the requisition
                // number and supplier of the selected row.
                int rowIndex = dataGrid1.CurrentCell.RowNumber;
                dt = new DataTable();
                string sifra = dataGrid1[rowIndex, 0].ToString();
                string po = dataGrid1[rowIndex, 1].ToString();
                
                // Items are looked up by requisition number and this form's branch, and the item
                // form is shown modally, so this grid waits until it closes.
                dt = poruVP.stavke(sifra, filijala);
                Form forma = new PrijemRobeStaroVPStavke(dt, sifra, po.Trim(), filijala, operater, lice, deviceScreen);
                forma.ShowDialog();

            }
            catch (Exception e)
            {
                // Any failure, including having no current row, is shown as the full exception
                // text rather than being thrown.
                MessageBox.Show(e.ToString());
            }
        }
        #endregion
        
        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PrijemRobeVP_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.labelOperater = new System.Windows.Forms.Label();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 20);
            this.label1.Text = "Pregled poručenih VP Trebovanja";
            // 
            // labelOperater
            // 
            this.labelOperater.Location = new System.Drawing.Point(0, 248);
            this.labelOperater.Name = "labelOperater";
            this.labelOperater.Size = new System.Drawing.Size(166, 20);
            this.labelOperater.Text = "Operater:";
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 45);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(222, 200);
            this.dataGrid1.TabIndex = 2;
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid1_KeyDown);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(175, 248);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(50, 18);
            this.buttonZatvori.TabIndex = 5;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // PrijemRobeVP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.labelOperater);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrijemRobeVP";
            this.Text = "Belmevan :: Prijem robe u VP";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PrijemRobeVP_Load);
            this.ResumeLayout(false);

        }
    }
}
