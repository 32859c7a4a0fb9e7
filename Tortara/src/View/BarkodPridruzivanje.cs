/*
 * Lets the user attach a scanned barcode to one item of a document by picking a row in a grid. The
 * caller passes its own form, a DataTable of items and the barcode. On load the table's columns
 * are renamed by position and bound to the grid with a fixed style, and moving the selection shows
 * the current item's existing codes under the grid. Double-click or Enter on a row checks the
 * hidden unit column and, unless it is KG, gives the item code, barcode and name to the parent's
 * pridruziBarkod and closes the form, while the X button closes it without attaching anything.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Tortara.Code;
using Tortara.TortaraReference;

namespace Tortara.View
{
    /// <summary>
    /// Shows the document items so the user can pick the one the scanned barcode should be attached
    /// to, then passes the choice back to the parent.
    /// </summary>
    public class BarkodPridruzivanje : Form
    {
        private Label labelStatus;
        private Button buttonNazad;
        private System.ComponentModel.IContainer components = null;
        private DataGrid dataGrid1;
        private Label labelNazivDole;
        private Funkcije fn = new Funkcije();

        /// <summary>
        /// The calling form; upisiBarkod casts it back to IzdavanjeRobeStavke to report the chosen
        /// item.
        /// </summary>
        Form parentForm;
        private DataTable podaci;
        /// <summary>
        /// The scanned barcode, shown in the prompt and passed unchanged with whichever item is
        /// picked.
        /// </summary>
        string barkod;
        private TortaraService tortaraService;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the grid's double-click, key press and current-cell events
        /// and the form's Load handler, which does the data binding.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonNazad = new System.Windows.Forms.Button();
            this.dataGrid1 = new ListaSaEnterom();
            this.labelNazivDole = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelStatus.ForeColor = System.Drawing.Color.White;
            this.labelStatus.Location = new System.Drawing.Point(3, 2);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(208, 33);
            this.labelStatus.Text = "Izaberite artikal za pridruživanje barkoda ";
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.Red;
            this.buttonNazad.ForeColor = System.Drawing.Color.White;
            this.buttonNazad.Location = new System.Drawing.Point(214, 2);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(23, 20);
            this.buttonNazad.TabIndex = 23;
            this.buttonNazad.Text = "X";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(5, 38);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(232, 213);
            this.dataGrid1.TabIndex = 21;
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.CurrentCellChanged += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            // 
            // labelNazivDole
            // 
            this.labelNazivDole.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelNazivDole.ForeColor = System.Drawing.Color.Red;
            this.labelNazivDole.Location = new System.Drawing.Point(3, 254);
            this.labelNazivDole.Name = "labelNazivDole";
            this.labelNazivDole.Size = new System.Drawing.Size(229, 66);
            // 
            // BarkodPridruzivanje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.labelNazivDole);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.dataGrid1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "BarkodPridruzivanje";
            this.Text = "IzdavanjeRobe";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.IzdavanjeRobeStavkeStatus_Load);
            this.ResumeLayout(false);
        }
        public BarkodPridruzivanje(Form oIzdStavke, DataTable dt_, string barkod)
        {
            parentForm = oIzdStavke;
            this.barkod = barkod;
            this.podaci = dt_;
            tortaraService = new TortaraService();
            // Must run before the next line, because labelStatus is created inside
            // InitializeComponent.
            InitializeComponent();
            // The scanned barcode is appended to the prompt text.
            labelStatus.Text += barkod;
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void IzdavanjeRobeStavkeStatus_Load(object sender, EventArgs e)
        {
            // Columns are renamed by position, so the table needs at least seven columns in this
            // order. This renames the caller's own DataTable instance.
            podaci.Columns[0].ColumnName = "Šifra";
            podaci.Columns[1].ColumnName = "Barkod";
            podaci.Columns[2].ColumnName = "Naziv";
            podaci.Columns[3].ColumnName = "Treb";
            podaci.Columns[4].ColumnName = "Izlaz";
            podaci.Columns[5].ColumnName = " ";
            podaci.Columns[6].ColumnName = "JM";
            podaci.TableName = "Stavke";

            System.Drawing.Font f = new System.Drawing.Font("Tahoma", 7, FontStyle.Regular);
            dataGrid1.Font = f;
            dataGrid1.PreferredRowHeight = 12;
            // The grid is bound before the table style is added, so the style applies to the
            // renamed table.
            dataGrid1.DataSource = podaci;

            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // MappingName must equal the TableName set above for the grid to use this style.
            tableStyle.MappingName = "Stavke";

            // The column style lookups below use the names set at the top of this method, so a
            // renamed column must be changed in both places.
            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(tableStyle);

            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 68;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Barkod"].Width = -1;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 180;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 56;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["Izlaz"].Width = 56;
            dataGrid1.TableStyles["Stavke"].GridColumnStyles[" "].Width = 22;
            // Width 0 hides the unit column, but the indexer still reads it as column 6.
            dataGrid1.TableStyles["Stavke"].GridColumnStyles["JM"].Width = 0;

            // Assumes at least one row. With an empty table, reading row 0 below throws.
            dataGrid1.Select(0);
            // Row 0 is made current and selected before the label is filled, so the first item
            // starts highlighted.
            dataGrid1.CurrentRowIndex = 0;
            int iRow = dataGrid1.CurrentRowIndex;
            dataGrid1.Select(iRow);
            labelNazivDole.Text = "Postojeći kodovi: " + dataGrid1[iRow, 1].ToString();
        }

        private void dataGrid1_DoubleClick(object sender, EventArgs e)
        {
            // Column indexes follow the renamed order: 0 is the item code, 2 the name and 6 the
            // unit.
            int i = dataGrid1.CurrentRowIndex;
            // Items measured in KG may not get a barcode. The comparison is exact and
            // case-sensitive.
            if (dataGrid1[i, 6].ToString().Equals("KG"))
            {
                MessageBox.Show("Za KG artikle nije dozvoljeno pridruživanje barkoda !", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
                upisiBarkod(dataGrid1[i, 0].ToString(), dataGrid1[i, 2].ToString());
        }

        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iCurRow = dataGrid1.CurrentRowIndex;
            // -1 means no current row, so Enter is ignored then.
            if (iCurRow > -1)
            {
                // Every other key is ignored and leaves the form open.
                if (e.KeyChar == 13) //enter
                {
                    if (dataGrid1[iCurRow, 6].ToString().Equals("KG"))
                        MessageBox.Show("Za KG artikle nije dozvoljeno pridruživanje barkoda !", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    else
                        upisiBarkod(dataGrid1[iCurRow, 0].ToString(), dataGrid1[iCurRow, 2].ToString());
                }
            }
        }
        private void upisiBarkod(string sifra, string naziv)
        {
            // The parent must be an IzdavanjeRobeStavke or the cast throws.
            IzdavanjeRobeStavke iRS = (IzdavanjeRobeStavke)parentForm;
            // The parent is called before Close, so it gets the item code, the barcode and the
            // name while this form is still open.
            iRS.pridruziBarkod(sifra, barkod, naziv);
            Close();
        }

        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Runs on every cell move, which keeps the highlighted row and the label below the
            // grid in step with the current row.
            int iRow = dataGrid1.CurrentRowIndex;
            dataGrid1.Select(iRow);
            // Column 1 holds the barcodes the current item already has.
            labelNazivDole.Text = "Postojeći kodovi: " + dataGrid1[iRow, 1].ToString();
        }

    }
}
