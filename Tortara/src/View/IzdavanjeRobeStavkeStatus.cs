/*
 * Shows the rows of a caller's DataTable in a full-screen grid and lets the user pick one, or
 * choose the lock action instead. On load, the table's columns get fixed names and widths, and the
 * large red label shows the current row's Naziv text. Double-click or Enter on a row sends that
 * row's first column to the parent form's izaberiStavku and closes. The lock image sets the
 * parent's ipakZakljucaj flag and closes, and the X button only closes. The parent form and table
 * come from the constructor; the table is read on Load, once the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Tortara.View
{
    public class IzdavanjeRobeStavkeStatus : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonNazad;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label labelNazivDole;
        private System.Windows.Forms.PictureBox imageLockDokument;
        /// <summary>
        /// Set once in the constructor and read only by vratiNazad and imageLockDokument_Click,
        /// which both cast it.
        /// </summary>
        private System.Windows.Forms.Form parentForm;
        /// <summary>
        /// The caller's table, bound directly as the grid's data source, so grid edits and renames
        /// reach the caller's object.
        /// </summary>
        private System.Data.DataTable podaci;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            	if ( components != null )
					components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tortara.View.IzdavanjeRobeStavkeStatus));
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonNazad = new System.Windows.Forms.Button();
            this.dataGrid1 = new ListaSaEnterom();
            this.labelNazivDole = new System.Windows.Forms.Label();
            this.imageLockDokument = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelStatus.ForeColor = System.Drawing.Color.White;
            this.labelStatus.Location = new System.Drawing.Point(3, 2);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(208, 20);
            this.labelStatus.Text = "Razlike na izdavanju";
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
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.dataGrid1.Location = new System.Drawing.Point(5, 28);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(232, 224);
            this.dataGrid1.TabIndex = 21;
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.CurrentCellChanged += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            // 
            // labelNazivDole
            // 
            this.labelNazivDole.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelNazivDole.ForeColor = System.Drawing.Color.Red;
            this.labelNazivDole.Location = new System.Drawing.Point(5, 255);
            this.labelNazivDole.Name = "labelNazivDole";
            this.labelNazivDole.Size = new System.Drawing.Size(189, 62);
            // 
            // imageLockDokument
            // 
            this.imageLockDokument.Image = ((System.Drawing.Image)(resources.GetObject("imageLockDokument.Image")));
            this.imageLockDokument.Location = new System.Drawing.Point(197, 277);
            this.imageLockDokument.Name = "imageLockDokument";
            this.imageLockDokument.Size = new System.Drawing.Size(40, 40);
            this.imageLockDokument.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageLockDokument.Click += new System.EventHandler(this.imageLockDokument_Click);
            // 
            // IzdavanjeRobeStavkeStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.imageLockDokument);
            this.Controls.Add(this.labelNazivDole);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.dataGrid1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "IzdavanjeRobeStavkeStatus";
            this.Text = "IzdavanjeRobe";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.IzdavanjeRobeStavkeStatus_Load);
            this.ResumeLayout(false);

        }	
	    private System.ComponentModel.IContainer components = null;
	    /// <summary>
	    /// The arguments are stored before InitializeComponent, and Load runs later, so dt_ must be
	    /// non-null by the time the form is shown.
	    /// </summary>
	    public IzdavanjeRobeStavkeStatus(Form oIzdStavke, DataTable dt_)
        {
            parentForm = oIzdStavke;
            podaci = dt_;
            InitializeComponent();
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void IzdavanjeRobeStavkeStatus_Load(object sender, EventArgs e)
        {
            // Columns are renamed by position, so the table must have at least seven columns in
            // this order. This renames the caller's own DataTable object.
            podaci.Columns[0].ColumnName = "Šifra";
            podaci.Columns[1].ColumnName = "Barkod";
            podaci.Columns[2].ColumnName = "Naziv";
            podaci.Columns[3].ColumnName = "Treb";
            podaci.Columns[4].ColumnName = "Izlaz";
            podaci.Columns[5].ColumnName = " ";
            podaci.Columns[6].ColumnName = "JM";

            // Must equal the style's MappingName below, or the table style and its column widths
            // do not apply.
            podaci.TableName = "Stavke";

            Font fontice2 = new Font("Tahoma", 7, FontStyle.Regular);
            dataGrid1.Font = fontice2;
            dataGrid1.PreferredRowHeight = 12;
            dataGrid1.DataSource = podaci;

            System.Windows.Forms.DataGridTableStyle dtst = new System.Windows.Forms.DataGridTableStyle();
            dtst.MappingName = "Stavke";

            dataGrid1.TableStyles.Clear();
            dataGrid1.TableStyles.Add(dtst);

            this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Šifra"].Width = 68;
            this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Barkod"].Width = -1;
            this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Naziv"].Width = 180;
            this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Treb"].Width = 56;
            this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["Izlaz"].Width = 56;
            this.dataGrid1.TableStyles["Stavke"].GridColumnStyles[" "].Width = 22; 
            // Width 0 keeps JM out of view while it stays in the table.
            this.dataGrid1.TableStyles["Stavke"].GridColumnStyles["JM"].Width = 0;
            dataGrid1.Select(0);
            this.dataGrid1.CurrentRowIndex = 0;

            // Column 2 is Naziv. Row 0 is read directly, so the table is expected to hold at least
            // one row.
            this.labelNazivDole.Text = dataGrid1[0,2].ToString();
        }

        private void dataGrid1_DoubleClick(object sender, EventArgs e)
        {
            // The grid's row index is used directly as a DataTable row index, so the grid must
            // list rows in the table's own order; column 0 is the one renamed Šifra.
            int indeks = this.dataGrid1.CurrentRowIndex;
            vratiNazad(podaci.Rows[indeks][0].ToString());
        }

        private void dataGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int indeks =  this.dataGrid1.CurrentRowIndex;
            // A value of -1 means there is no current row. KeyChar 13 is the Enter key, and every
            // other key is ignored.
            if ( indeks > -1)
            		if (e.KeyChar == 13)
                	vratiNazad(podaci.Rows[indeks][0].ToString());
        }

		private void vratiNazad(string sifra)
		{
			// parentForm must be an IzdavanjeRobeStavke, or this cast throws.
			IzdavanjeRobeStavke forma1 = (IzdavanjeRobeStavke)parentForm;
            // The parent receives the code first, then this form closes, so the parent's selection
            // happens while this form is still open.
            forma1.izaberiStavku(sifra);
            this.Close();
		}

        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
        	int indeks = this.dataGrid1.CurrentRowIndex;
            // Highlights the whole current row, and the label below follows it.
            this.dataGrid1.Select(indeks);
            // Column index 2 is the column renamed Naziv on load, so the label follows the
            // selected row's name.
            this.labelNazivDole.Text = dataGrid1[indeks, 2].ToString();
        }

        private void imageLockDokument_Click(object sender, EventArgs e)
        {
            IzdavanjeRobeStavke forma1 = (IzdavanjeRobeStavke)parentForm;
                 
            // The flag is set before Close so the parent can see it once this form has closed.
            forma1.ipakZakljucaj = true;
            this.Close();
        }

    }
}
