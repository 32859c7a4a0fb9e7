/*
 * Lets the user pick one of three document types, downloads the documents of that type that need
 * checking from the web service, and opens a list form for them as a dialog. Each button handler
 * stores a document code and a label in sifDokZaPreuzimanje and dokZaPreuzimanje, disables all
 * four buttons, and calls preuzmiDokumenta. preuzmiDokumenta reads those fields, builds table from
 * the service's flat array, and enables the buttons again when it finishes. Code "1R" gives five
 * values per document and opens IzdavanjeRobeDok1R; "24" and "0C" give seven values and open
 * IzdavanjeRobeDok240C. All of this runs on the UI thread.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Tortara.Code;
using Tortara.TortaraReference;

#endregion

namespace Tortara.View {
    public partial class IzdavanjeRobeIzborDok : Form {
        private string porukaPreuzimanje = "";
        private int i = 0;
        /// <summary>
        /// Supplies the service URL, the OnLineSyncDana setting and the log writer.
        /// </summary>
        private Funkcije fn;
        /// <summary>
        /// Passed unchanged to the document list forms.
        /// </summary>
        private string deviceScreen = string.Empty;
        private TortaraService tortaraService;
        /// <summary>
        /// Set by a button handler before preuzmiDokumenta runs. It is sent to the service and
        /// picks the table layout and the form to open.
        /// </summary>
        private string sifDokZaPreuzimanje = "";
        /// <summary>
        /// Becomes the table name and appears in log entries and messages.
        /// </summary>
        private string dokZaPreuzimanje = "";

        /// <summary>
        /// Flat copy of the service result, read in groups of five or seven.
        /// </summary>
        private ArrayList aLista;
        private DataTable table;

        public IzdavanjeRobeIzborDok(string deviceScreen) {
            InitializeComponent();
            this.fn = new Funkcije();
            this.tortaraService = new TortaraService();
            this.deviceScreen = deviceScreen;
        }

        private void buttonMPTrebovanje_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;

            Cursor.Show();
            this.sifDokZaPreuzimanje = "1R";
            this.dokZaPreuzimanje = "MP Trebovanje";
            // All four buttons stay disabled until preuzmiDokumenta re-enables them, on every path.
            this.buttonMPTrebovanje.Enabled = false;
            this.buttonPredracun.Enabled = false;
            this.buttonVPProfaktura.Enabled = false;
            this.buttonZatvori.Enabled = false;

            // Blocks the UI thread for one second before the download starts; the form does not
            // repaint during that time.
            Thread.Sleep(1000);

            this.preuzmiDokumenta();
            Cursor.Current = Cursors.Default;
        }

        private void buttonVPProfaktura_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;

            Cursor.Show();
            // '24' and '0C' share the seven-column layout and the IzdavanjeRobeDok240C form.
            this.sifDokZaPreuzimanje = "24";
            this.dokZaPreuzimanje = "VP Profaktura";
            this.buttonMPTrebovanje.Enabled = false;
            this.buttonPredracun.Enabled = false;
            this.buttonVPProfaktura.Enabled = false;
            this.buttonZatvori.Enabled = false;

            Thread.Sleep(1000);

            this.preuzmiDokumenta();
            Cursor.Current = Cursors.Default;
        }

        private void buttonPredracun_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;

            Cursor.Show();
            this.sifDokZaPreuzimanje = "0C";
            this.dokZaPreuzimanje = "VP Predracun";
            this.buttonMPTrebovanje.Enabled = false;
            this.buttonPredracun.Enabled = false;
            this.buttonVPProfaktura.Enabled = false;
            this.buttonZatvori.Enabled = false;

            Thread.Sleep(1000);
            this.preuzmiDokumenta();
            Cursor.Current = Cursors.Default;
        }

        private void buttonZatvori_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Must run after a button handler has set sifDokZaPreuzimanje and dokZaPreuzimanje,
        /// because both are read here. Each failure shows a message and returns early with the
        /// buttons enabled again.
        /// </summary>
        private void preuzmiDokumenta() {
            try {
                tortaraService.Url = fn.getWSDL();
            } catch (Exception ex) {
                // If getting the URL throws, the failure is logged with the document label and the
                // service is not called.
                this.fn.upisiLog("Neuspelo povezivanje na server: ", "Preuzimanje " + this.dokZaPreuzimanje);
                MessageBox.Show("Neuspelo povezivanje na server");
                this.buttonMPTrebovanje.Enabled = true;
                this.buttonPredracun.Enabled = true;
                this.buttonVPProfaktura.Enabled = true;
                this.buttonZatvori.Enabled = true;
                return;
            }

            try {
                // The second argument is the OnLineSyncDana setting, passed as it is read.
                object[] data = this.tortaraService.getDokKontrolaIzlaza(this.sifDokZaPreuzimanje, fn.getKeyValue("OnLineSyncDana"));
                aLista = new ArrayList(data);

                // An empty result, or one with a single item, ends here with a notice.
                if (aLista.Count < 2) {
                    Cursor.Current = Cursors.Default;
                    this.buttonMPTrebovanje.Enabled = true;
                    this.buttonPredracun.Enabled = true;
                    this.buttonVPProfaktura.Enabled = true;
                    this.buttonZatvori.Enabled = true;
                    MessageBox.Show("Nema dokumenata za kontrolu", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return;
                }

                table = new DataTable();
                DataColumn dc;

                if (sifDokZaPreuzimanje.Equals("1R")) {
                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Obj";
                    table.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Datum";
                    table.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Broj";
                    table.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Iznos";
                    table.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Stavki";
                    table.Columns.Add(dc);

                    table.TableName = this.dokZaPreuzimanje;

                    // Each document is five items in a row: Obj, Datum, Broj, Iznos, Stavki, so 10
                    // items give 2 rows. A count that is not a multiple of five makes the last row
                    // read past the end; the exception reaches the catch below, which shows its
                    // text and enables the buttons again.
                    for (int i = 0; i < aLista.Count; i = i + 5) {
                        DataRow row = table.NewRow();

                        row[0] = aLista[i].ToString();
                        row[1] = aLista[i + 1].ToString();
                        row[2] = aLista[i + 2].ToString();
                        row[3] = aLista[i + 3].ToString();
                        row[4] = aLista[i + 4].ToString();

                        table.Rows.Add(row);
                    }
                } else if (sifDokZaPreuzimanje.Equals("24") || sifDokZaPreuzimanje.Equals("0C")) {
                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Komit";
                    table.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Naziv";
                    table.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Obj";
                    table.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Datum";
                    table.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Broj";
                    table.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Iznos";
                    table.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Stavki";
                    table.Columns.Add(dc);

                    table.TableName = this.dokZaPreuzimanje;

                    // Seven items per document: Komit, Naziv, Obj, Datum, Broj, Iznos, Stavki, so
                    // 14 items give 2 rows. A count that is not a multiple of seven fails in the
                    // same way.
                    for (int i = 0; i < aLista.Count; i = i + 7) {
                        DataRow row = table.NewRow();

                        row[0] = aLista[i].ToString();
                        row[1] = aLista[i + 1].ToString();
                        row[2] = aLista[i + 2].ToString();
                        row[3] = aLista[i + 3].ToString();
                        row[4] = aLista[i + 4].ToString();
                        row[5] = aLista[i + 5].ToString();
                        row[6] = aLista[i + 6].ToString();

                        table.Rows.Add(row);
                    }
                }


                this.Invoke(new ThreadStart(delegate {
                }));
            } catch (Exception ex) {
                // Any service or table-building failure is shown as the full exception text.
                MessageBox.Show(ex.ToString());
                this.buttonMPTrebovanje.Enabled = true;
                this.buttonPredracun.Enabled = true;
                this.buttonVPProfaktura.Enabled = true;
                this.buttonZatvori.Enabled = true;
                return;
            }


            Cursor.Current = Cursors.Default;

            if (aLista.Count > 1) {
                if (this.sifDokZaPreuzimanje.Equals("1R")) {
                    // The child form receives the built table with the screen setting, label and
                    // code. ShowDialog blocks until that form closes, so the buttons below are
                    // enabled only after it closes.
                    IzdavanjeRobeDok1R frmDok1R = new IzdavanjeRobeDok1R(this.table, this.deviceScreen,
                        this.dokZaPreuzimanje, this.sifDokZaPreuzimanje);

                    frmDok1R.ShowDialog();
                } else if (this.sifDokZaPreuzimanje.Equals("24") || this.sifDokZaPreuzimanje.Equals("0C")) {
                    IzdavanjeRobeDok240C frmDok24 = new IzdavanjeRobeDok240C(this.table, this.deviceScreen,
                        this.dokZaPreuzimanje, this.sifDokZaPreuzimanje);

                    frmDok24.ShowDialog();
                }
            } else {
                MessageBox.Show("Za dokument " + this.dokZaPreuzimanje + " nema stavki.");
            }

            this.buttonMPTrebovanje.Enabled = true;
            this.buttonPredracun.Enabled = true;
            this.buttonVPProfaktura.Enabled = true;
            this.buttonZatvori.Enabled = true;
        }
    }
}
