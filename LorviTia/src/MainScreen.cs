/*
 * Holds the fields of the main sync form. The fields are the controls that InitializeComponent
 * creates and lays out across five tab pages, plus shared state for a session: an OpenNETCF RAPI
 * handle, a TortaraService proxy, lists of sync methods and timing values. They also include
 * Advantage, SQL CE and SQLite connection, command and transaction objects, and line arrays. Every
 * field is per form instance, so all event handlers and background workers of one MainScreen read
 * and write the same connections and lists.
 */
using System.Windows.Forms;
using OpenNETCF.Desktop.Communication;
using System.Data.SqlServerCe;
using Tortara.TortaraReference;
using System;
using System.Collections;
using System.Data.SQLite;
using LorviTia.Command;
using Advantage.Data.Provider;
using Tortara.Code;

namespace LorviTia
{
    /// <summary>
    /// Glavna forma programa.
    /// </summary>
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Reports progress; InitializeComponent wires its DoWork, ProgressChanged and
        /// RunWorkerCompleted handlers.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerPrenos;
        System.Windows.Forms.TabPage tabPageIzvestaj;
        System.Windows.Forms.TabPage tabPagePunjenje;
        /// <summary>
        /// Starts both disabled and hidden, so it has to be enabled and shown before its Click
        /// handler can run.
        /// </summary>
        System.Windows.Forms.Button buttonPosalji;
        System.Windows.Forms.Label labelIPAdresa;
        System.Windows.Forms.TextBox textBoxIPAdresaServera;
        System.Windows.Forms.Button buttonSacuvaj;
        System.Windows.Forms.Button buttonUspostaviVezu;
        System.Windows.Forms.Label labelTipPreuzimanja;
        System.Windows.Forms.Button buttonKraj;
        /// <summary>
        /// Is a DropDownList with no items set at design time, so its items have to be added at run
        /// time before SelectedIndexChanged fires.
        /// </summary>
        System.Windows.Forms.ComboBox comboBoxTipPreuzimanja;
        System.Windows.Forms.ProgressBar progressBar1;
        System.Windows.Forms.CheckBox checkBoxSviKomitenti;
        System.Windows.Forms.CheckBox checkBoxSviArtikli;
        System.Windows.Forms.ComboBox comboBoxKomercijalista;
        System.Windows.Forms.Label labelKomercijalisti;
        System.Windows.Forms.Label labelPoruka1;
        /// <summary>
        /// panelMPObj and panelTerenskoTrebovanje share location (8,150) and both start hidden, so
        /// showing both at once would overlap them.
        /// </summary>
        System.Windows.Forms.ComboBox comboBoxMPObj;
        System.Windows.Forms.Label labelMPObj;
        System.Windows.Forms.TabPage tabPageOdrzavanje;
        System.Windows.Forms.Label labelPoruka2;

        private RAPI myRapi;
        private Tortara.TortaraReference.TortaraService tortaraService;
        ArrayList metodeZaSinhroPC;
        ArrayList metodeZaSinhroPCPDA;
        ArrayList metodeZaSinhroPCAndroid;
        ArrayList metodeZaPreuzimanje;
        /// <summary>
        /// Starts at the default DateTime value until assigned; trajanje starts as a zero TimeSpan.
        /// </summary>
        DateTime startTime = new DateTime();
        DateTime endTime = new DateTime();
        TimeSpan trajanje;

        AdsConnection odbcConn;
        /// <summary>
        /// Created together with the form, while odbcConn and reader stay null until assigned.
        /// </summary>
        AdsCommand command = new AdsCommand();
        AdsDataReader reader;

        SqlCeConnection cfConn;

        DateTime datumVreme;
        string posao = "";

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.Panel panelTipPreuzimanja;
        private System.Windows.Forms.Panel panelTerenskoTrebovanje;
        private System.Windows.Forms.Panel panelMPObj;
        /// <summary>
        /// Holds the five tab pages in this order: Punjenje, Praznjenje, Izvestaj, Odrzavanje,
        /// Android.
        /// </summary>
        private System.Windows.Forms.TabControl tabUodate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox listBoxRezultat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonLagerPopis;
        private System.Windows.Forms.Button buttonIndeksiraj;
        private System.Windows.Forms.Button buttonKreiraj;
        private System.Windows.Forms.Button buttonIsprazniBazu;
        private System.Windows.Forms.TabPage tabPagePraznjenje;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labelPoruka22;
        private System.Windows.Forms.Label labelStatusPreuzimanja;
        private System.Windows.Forms.Label labelPoruka21;
        private System.Windows.Forms.Label labelNazivKopije;
        private System.Windows.Forms.TextBox textBoxNazivKopije;
        private System.Windows.Forms.Button buttonUspostaviVezu2;
        private System.Windows.Forms.Button buttonPreuzimanje;
        private ProgressBar progressBar2;
        private System.ComponentModel.BackgroundWorker backgroundWorkerPreuzimanje;
        private ComboBox comboBoxPreuzimanje;
        private Label labelPreuzimanje;
        private System.ComponentModel.BackgroundWorker backgroundWorkerAndroid;
        private ComboBox comboBoxDevice;
        private Label label1;
        private TabPage tabPageAndroid;
        private ProgressBar progressBarAndroid;
        private Label labelAndroid2;
        private Label labelAndroid1;
        private Button buttonAndroid;
        private TextBox a4;
        private TextBox a3;
        private TextBox a2;
        private TextBox a1;
        private Label label5;
        private ComboBox cbLokacijaApp;
        /// <summary>
        /// Its first item is the prompt "Izaberite lokaciju", so its indices are one higher than in
        /// cbLokacijaApp: "Flash memorija" is index 1 there but index 2 here.
        /// </summary>
        private ComboBox cbLokacijaApp2;
        private Label label6;
        private Label label7;
        private Label label8;
        private ComboBox comboBox1;
        private Panel panel1;
        private Panel panel2;
        private Label labelUpis4;
        private Label labelUpis3;
        private Label labelUpis2;
        private Label labelUpis1;
        private ProgressBar progressBar14;
        private ProgressBar progressBar13;
        private ProgressBar progressBar12;
        private ProgressBar progressBar11;
        /// <summary>
        /// Sits at the same point (8,216) as buttonPosalji and starts hidden; it holds four
        /// labelled progress bars plus an article-count label.
        /// </summary>
        private Panel panelProgress;
        private Label label9;
        /// <summary>
        /// Offers two device kinds and is preselected to index 0, "PDA (USB veza)".
        /// </summary>
        private ComboBox comboBoxVrstaUredjaja1;
        private System.Data.SQLite.SQLiteConnection sqlite;

        Command.DBConnectAndroid dbAndroid;

        SQLiteCommand sqliteCommand;
        SQLiteTransaction sqliteTransaction;
        SqlCeTransaction ceTransaction;
        /// <summary>
        /// Created together with the form.
        /// </summary>
        private Tortara.Code.Funkcije oFn = new Tortara.Code.Funkcije();
        string[] lines1;
        string[] lines2;
        string[] lines3;
        string[] lines4;
        ArrayList lista_neispravnih;
        private System.Windows.Forms.Label labelVreme;
        /// <summary>
        /// Created with the components container, so Dispose(true) releases it along with the
        /// container.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.ComponentModel.BackgroundWorker backgroundWorker4;
        /// <summary>
        /// Of backgroundWorker1 to backgroundWorker5, InitializeComponent wires a DoWork handler
        /// only for this one.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker5;
        private System.Windows.Forms.Label labelArtikala1;
        private System.Windows.Forms.Label labelArtikala2;
        private Button buttonUpdate;
    }
}
