namespace LorviTia
{
    partial class MainScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabUodate = new System.Windows.Forms.TabControl();
            this.tabPagePunjenje = new System.Windows.Forms.TabPage();
            this.tabPagePraznjenje = new System.Windows.Forms.TabPage();
            this.tabPageIzvestaj = new System.Windows.Forms.TabPage();
            this.tabPageOdrzavanje = new System.Windows.Forms.TabPage();
            this.tabPageAndroid = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelIPAdresa = new System.Windows.Forms.Label();
            this.textBoxIPAdresaServera = new System.Windows.Forms.TextBox();
            this.buttonSacuvaj = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxVrstaUredjaja1 = new System.Windows.Forms.ComboBox();
            this.buttonUspostaviVezu = new System.Windows.Forms.Button();
            this.panelTipPreuzimanja = new System.Windows.Forms.Panel();
            this.labelTipPreuzimanja = new System.Windows.Forms.Label();
            this.comboBoxTipPreuzimanja = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbLokacijaApp = new System.Windows.Forms.ComboBox();
            this.panelMPObj = new System.Windows.Forms.Panel();
            this.labelMPObj = new System.Windows.Forms.Label();
            this.comboBoxMPObj = new System.Windows.Forms.ComboBox();
            this.panelTerenskoTrebovanje = new System.Windows.Forms.Panel();
            this.labelKomercijalisti = new System.Windows.Forms.Label();
            this.comboBoxKomercijalista = new System.Windows.Forms.ComboBox();
            this.checkBoxSviKomitenti = new System.Windows.Forms.CheckBox();
            this.checkBoxSviArtikli = new System.Windows.Forms.CheckBox();
            this.buttonPosalji = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelPoruka1 = new System.Windows.Forms.Label();
            this.labelPoruka2 = new System.Windows.Forms.Label();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.labelUpis1 = new System.Windows.Forms.Label();
            this.progressBar11 = new System.Windows.Forms.ProgressBar();
            this.labelUpis2 = new System.Windows.Forms.Label();
            this.progressBar12 = new System.Windows.Forms.ProgressBar();
            this.labelUpis3 = new System.Windows.Forms.Label();
            this.progressBar13 = new System.Windows.Forms.ProgressBar();
            this.labelUpis4 = new System.Windows.Forms.Label();
            this.progressBar14 = new System.Windows.Forms.ProgressBar();
            this.labelArtikala1 = new System.Windows.Forms.Label();
            this.labelArtikala2 = new System.Windows.Forms.Label();
            this.buttonKraj = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonUspostaviVezu2 = new System.Windows.Forms.Button();
            this.labelPreuzimanje = new System.Windows.Forms.Label();
            this.comboBoxPreuzimanje = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbLokacijaApp2 = new System.Windows.Forms.ComboBox();
            this.labelNazivKopije = new System.Windows.Forms.Label();
            this.textBoxNazivKopije = new System.Windows.Forms.TextBox();
            this.buttonPreuzimanje = new System.Windows.Forms.Button();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.labelStatusPreuzimanja = new System.Windows.Forms.Label();
            this.labelPoruka21 = new System.Windows.Forms.Label();
            this.labelPoruka22 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.listBoxRezultat = new System.Windows.Forms.ListBox();
            this.labelVreme = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxDevice = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonIsprazniBazu = new System.Windows.Forms.Button();
            this.buttonKreiraj = new System.Windows.Forms.Button();
            this.buttonIndeksiraj = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonLagerPopis = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.a1 = new System.Windows.Forms.TextBox();
            this.a2 = new System.Windows.Forms.TextBox();
            this.a3 = new System.Windows.Forms.TextBox();
            this.a4 = new System.Windows.Forms.TextBox();
            this.buttonAndroid = new System.Windows.Forms.Button();
            this.progressBarAndroid = new System.Windows.Forms.ProgressBar();
            this.labelAndroid1 = new System.Windows.Forms.Label();
            this.labelAndroid2 = new System.Windows.Forms.Label();
            this.backgroundWorkerPrenos = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerPreuzimanje = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerAndroid = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker5 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabUodate.SuspendLayout();
            this.tabPagePunjenje.SuspendLayout();
            this.tabPagePraznjenje.SuspendLayout();
            this.tabPageIzvestaj.SuspendLayout();
            this.tabPageOdrzavanje.SuspendLayout();
            this.tabPageAndroid.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelTipPreuzimanja.SuspendLayout();
            this.panelMPObj.SuspendLayout();
            this.panelTerenskoTrebovanje.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabUodate
            // 
            this.tabUodate.Controls.Add(this.tabPagePunjenje);
            this.tabUodate.Controls.Add(this.tabPagePraznjenje);
            this.tabUodate.Controls.Add(this.tabPageIzvestaj);
            this.tabUodate.Controls.Add(this.tabPageOdrzavanje);
            this.tabUodate.Controls.Add(this.tabPageAndroid);
            this.tabUodate.Location = new System.Drawing.Point(0, 0);
            this.tabUodate.Name = "tabUodate";
            this.tabUodate.Size = new System.Drawing.Size(520, 440);
            this.tabUodate.SelectedIndex = 0;
            // 
            // tabPagePunjenje
            // 
            this.tabPagePunjenje.Controls.Add(this.pictureBox1);
            this.tabPagePunjenje.Controls.Add(this.panel1);
            this.tabPagePunjenje.Controls.Add(this.panel2);
            this.tabPagePunjenje.Controls.Add(this.panelTipPreuzimanja);
            this.tabPagePunjenje.Controls.Add(this.panelMPObj);
            this.tabPagePunjenje.Controls.Add(this.panelTerenskoTrebovanje);
            this.tabPagePunjenje.Controls.Add(this.buttonPosalji);
            this.tabPagePunjenje.Controls.Add(this.progressBar1);
            this.tabPagePunjenje.Controls.Add(this.labelPoruka1);
            this.tabPagePunjenje.Controls.Add(this.labelPoruka2);
            this.tabPagePunjenje.Controls.Add(this.panelProgress);
            this.tabPagePunjenje.Controls.Add(this.buttonKraj);
            this.tabPagePunjenje.Name = "tabPagePunjenje";
            this.tabPagePunjenje.Size = new System.Drawing.Size(512, 414);
            this.tabPagePunjenje.Text = "Punjenje uređaja";
            // 
            // tabPagePraznjenje
            // 
            this.tabPagePraznjenje.Controls.Add(this.pictureBox2);
            this.tabPagePraznjenje.Controls.Add(this.buttonUspostaviVezu2);
            this.tabPagePraznjenje.Controls.Add(this.labelPreuzimanje);
            this.tabPagePraznjenje.Controls.Add(this.comboBoxPreuzimanje);
            this.tabPagePraznjenje.Controls.Add(this.label6);
            this.tabPagePraznjenje.Controls.Add(this.cbLokacijaApp2);
            this.tabPagePraznjenje.Controls.Add(this.labelNazivKopije);
            this.tabPagePraznjenje.Controls.Add(this.textBoxNazivKopije);
            this.tabPagePraznjenje.Controls.Add(this.buttonPreuzimanje);
            this.tabPagePraznjenje.Controls.Add(this.progressBar2);
            this.tabPagePraznjenje.Controls.Add(this.labelStatusPreuzimanja);
            this.tabPagePraznjenje.Controls.Add(this.labelPoruka21);
            this.tabPagePraznjenje.Controls.Add(this.labelPoruka22);
            this.tabPagePraznjenje.Name = "tabPagePraznjenje";
            this.tabPagePraznjenje.Size = new System.Drawing.Size(512, 414);
            this.tabPagePraznjenje.Text = "Pražnjenje uređaja";
            // 
            // tabPageIzvestaj
            // 
            this.tabPageIzvestaj.Controls.Add(this.label4);
            this.tabPageIzvestaj.Controls.Add(this.listBoxRezultat);
            this.tabPageIzvestaj.Controls.Add(this.labelVreme);
            this.tabPageIzvestaj.Name = "tabPageIzvestaj";
            this.tabPageIzvestaj.Size = new System.Drawing.Size(512, 414);
            this.tabPageIzvestaj.Text = "Izveštaj";
            // 
            // tabPageOdrzavanje
            // 
            this.tabPageOdrzavanje.Controls.Add(this.label1);
            this.tabPageOdrzavanje.Controls.Add(this.comboBoxDevice);
            this.tabPageOdrzavanje.Controls.Add(this.label2);
            this.tabPageOdrzavanje.Controls.Add(this.buttonIsprazniBazu);
            this.tabPageOdrzavanje.Controls.Add(this.buttonKreiraj);
            this.tabPageOdrzavanje.Controls.Add(this.buttonIndeksiraj);
            this.tabPageOdrzavanje.Controls.Add(this.label3);
            this.tabPageOdrzavanje.Controls.Add(this.buttonLagerPopis);
            this.tabPageOdrzavanje.Controls.Add(this.buttonUpdate);
            this.tabPageOdrzavanje.Name = "tabPageOdrzavanje";
            this.tabPageOdrzavanje.Size = new System.Drawing.Size(512, 414);
            this.tabPageOdrzavanje.Text = "Održavanje";
            // 
            // tabPageAndroid
            // 
            this.tabPageAndroid.Controls.Add(this.label7);
            this.tabPageAndroid.Controls.Add(this.comboBox1);
            this.tabPageAndroid.Controls.Add(this.label8);
            this.tabPageAndroid.Controls.Add(this.a1);
            this.tabPageAndroid.Controls.Add(this.a2);
            this.tabPageAndroid.Controls.Add(this.a3);
            this.tabPageAndroid.Controls.Add(this.a4);
            this.tabPageAndroid.Controls.Add(this.buttonAndroid);
            this.tabPageAndroid.Controls.Add(this.progressBarAndroid);
            this.tabPageAndroid.Controls.Add(this.labelAndroid1);
            this.tabPageAndroid.Controls.Add(this.labelAndroid2);
            this.tabPageAndroid.Name = "tabPageAndroid";
            this.tabPageAndroid.Size = new System.Drawing.Size(512, 414);
            this.tabPageAndroid.Text = "Android";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(420, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 60);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelIPAdresa);
            this.panel1.Controls.Add(this.textBoxIPAdresaServera);
            this.panel1.Controls.Add(this.buttonSacuvaj);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 32);
            // 
            // labelIPAdresa
            // 
            this.labelIPAdresa.Location = new System.Drawing.Point(0, 6);
            this.labelIPAdresa.Name = "labelIPAdresa";
            this.labelIPAdresa.Size = new System.Drawing.Size(110, 20);
            this.labelIPAdresa.Text = "IP adresa servera:";
            // 
            // textBoxIPAdresaServera
            // 
            this.textBoxIPAdresaServera.Location = new System.Drawing.Point(115, 3);
            this.textBoxIPAdresaServera.Name = "textBoxIPAdresaServera";
            this.textBoxIPAdresaServera.Size = new System.Drawing.Size(170, 20);
            this.textBoxIPAdresaServera.TabIndex = 0;
            // 
            // buttonSacuvaj
            // 
            this.buttonSacuvaj.Location = new System.Drawing.Point(295, 1);
            this.buttonSacuvaj.Name = "buttonSacuvaj";
            this.buttonSacuvaj.Size = new System.Drawing.Size(90, 25);
            this.buttonSacuvaj.TabIndex = 1;
            this.buttonSacuvaj.Text = "Sačuvaj";
            this.buttonSacuvaj.Click += new System.EventHandler(this.buttonSacuvaj_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.comboBoxVrstaUredjaja1);
            this.panel2.Controls.Add(this.buttonUspostaviVezu);
            this.panel2.Location = new System.Drawing.Point(8, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 32);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(0, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.Text = "Vrsta uređaja:";
            // 
            // comboBoxVrstaUredjaja1
            // 
            this.comboBoxVrstaUredjaja1.Location = new System.Drawing.Point(115, 3);
            this.comboBoxVrstaUredjaja1.Name = "comboBoxVrstaUredjaja1";
            this.comboBoxVrstaUredjaja1.Size = new System.Drawing.Size(170, 21);
            this.comboBoxVrstaUredjaja1.TabIndex = 2;
            this.comboBoxVrstaUredjaja1.Items.AddRange(new object[] {
            "PDA (USB veza)",
            "ScanPal (bez USB veze)"});
            this.comboBoxVrstaUredjaja1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVrstaUredjaja1.SelectedIndex = 0;
            // 
            // buttonUspostaviVezu
            // 
            this.buttonUspostaviVezu.Location = new System.Drawing.Point(295, 1);
            this.buttonUspostaviVezu.Name = "buttonUspostaviVezu";
            this.buttonUspostaviVezu.Size = new System.Drawing.Size(100, 25);
            this.buttonUspostaviVezu.TabIndex = 3;
            this.buttonUspostaviVezu.Text = "Uspostavi vezu";
            this.buttonUspostaviVezu.Click += new System.EventHandler(this.buttonUspostaviVezu_Click);
            // 
            // panelTipPreuzimanja
            // 
            this.panelTipPreuzimanja.Controls.Add(this.labelTipPreuzimanja);
            this.panelTipPreuzimanja.Controls.Add(this.comboBoxTipPreuzimanja);
            this.panelTipPreuzimanja.Controls.Add(this.label5);
            this.panelTipPreuzimanja.Controls.Add(this.cbLokacijaApp);
            this.panelTipPreuzimanja.Location = new System.Drawing.Point(8, 84);
            this.panelTipPreuzimanja.Name = "panelTipPreuzimanja";
            this.panelTipPreuzimanja.Size = new System.Drawing.Size(496, 62);
            this.panelTipPreuzimanja.Visible = false;
            // 
            // labelTipPreuzimanja
            // 
            this.labelTipPreuzimanja.Location = new System.Drawing.Point(0, 6);
            this.labelTipPreuzimanja.Name = "labelTipPreuzimanja";
            this.labelTipPreuzimanja.Size = new System.Drawing.Size(110, 20);
            this.labelTipPreuzimanja.Text = "Tip preuzimanja:";
            // 
            // comboBoxTipPreuzimanja
            // 
            this.comboBoxTipPreuzimanja.Location = new System.Drawing.Point(115, 3);
            this.comboBoxTipPreuzimanja.Name = "comboBoxTipPreuzimanja";
            this.comboBoxTipPreuzimanja.Size = new System.Drawing.Size(200, 21);
            this.comboBoxTipPreuzimanja.TabIndex = 4;
            this.comboBoxTipPreuzimanja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipPreuzimanja.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipPreuzimanja_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(0, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.Text = "Lokacija aplikacije:";
            // 
            // cbLokacijaApp
            // 
            this.cbLokacijaApp.Location = new System.Drawing.Point(115, 33);
            this.cbLokacijaApp.Name = "cbLokacijaApp";
            this.cbLokacijaApp.Size = new System.Drawing.Size(200, 21);
            this.cbLokacijaApp.TabIndex = 5;
            this.cbLokacijaApp.Items.AddRange(new object[] {
            "SD kartica",
            "Flash memorija",
            "Memorija uredjaja",
            "DiskOnChip"});
            this.cbLokacijaApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // panelMPObj
            // 
            this.panelMPObj.Controls.Add(this.labelMPObj);
            this.panelMPObj.Controls.Add(this.comboBoxMPObj);
            this.panelMPObj.Location = new System.Drawing.Point(8, 150);
            this.panelMPObj.Name = "panelMPObj";
            this.panelMPObj.Size = new System.Drawing.Size(496, 32);
            this.panelMPObj.Visible = false;
            // 
            // labelMPObj
            // 
            this.labelMPObj.Location = new System.Drawing.Point(0, 6);
            this.labelMPObj.Name = "labelMPObj";
            this.labelMPObj.Size = new System.Drawing.Size(110, 20);
            this.labelMPObj.Text = "MP objekat:";
            // 
            // comboBoxMPObj
            // 
            this.comboBoxMPObj.Location = new System.Drawing.Point(115, 3);
            this.comboBoxMPObj.Name = "comboBoxMPObj";
            this.comboBoxMPObj.Size = new System.Drawing.Size(300, 21);
            this.comboBoxMPObj.TabIndex = 6;
            this.comboBoxMPObj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMPObj.SelectedIndexChanged += new System.EventHandler(this.comboBoxMPObj_SelectedIndexChanged);
            // 
            // panelTerenskoTrebovanje
            // 
            this.panelTerenskoTrebovanje.Controls.Add(this.labelKomercijalisti);
            this.panelTerenskoTrebovanje.Controls.Add(this.comboBoxKomercijalista);
            this.panelTerenskoTrebovanje.Controls.Add(this.checkBoxSviKomitenti);
            this.panelTerenskoTrebovanje.Controls.Add(this.checkBoxSviArtikli);
            this.panelTerenskoTrebovanje.Location = new System.Drawing.Point(8, 150);
            this.panelTerenskoTrebovanje.Name = "panelTerenskoTrebovanje";
            this.panelTerenskoTrebovanje.Size = new System.Drawing.Size(496, 60);
            this.panelTerenskoTrebovanje.Visible = false;
            // 
            // labelKomercijalisti
            // 
            this.labelKomercijalisti.Location = new System.Drawing.Point(0, 6);
            this.labelKomercijalisti.Name = "labelKomercijalisti";
            this.labelKomercijalisti.Size = new System.Drawing.Size(110, 20);
            this.labelKomercijalisti.Text = "Komercijalista:";
            // 
            // comboBoxKomercijalista
            // 
            this.comboBoxKomercijalista.Location = new System.Drawing.Point(115, 3);
            this.comboBoxKomercijalista.Name = "comboBoxKomercijalista";
            this.comboBoxKomercijalista.Size = new System.Drawing.Size(300, 21);
            this.comboBoxKomercijalista.TabIndex = 7;
            this.comboBoxKomercijalista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // checkBoxSviKomitenti
            // 
            this.checkBoxSviKomitenti.Location = new System.Drawing.Point(115, 32);
            this.checkBoxSviKomitenti.Name = "checkBoxSviKomitenti";
            this.checkBoxSviKomitenti.Size = new System.Drawing.Size(130, 22);
            this.checkBoxSviKomitenti.TabIndex = 8;
            this.checkBoxSviKomitenti.Text = "Svi komitenti";
            // 
            // checkBoxSviArtikli
            // 
            this.checkBoxSviArtikli.Location = new System.Drawing.Point(255, 32);
            this.checkBoxSviArtikli.Name = "checkBoxSviArtikli";
            this.checkBoxSviArtikli.Size = new System.Drawing.Size(130, 22);
            this.checkBoxSviArtikli.TabIndex = 9;
            this.checkBoxSviArtikli.Text = "Svi artikli";
            // 
            // buttonPosalji
            // 
            this.buttonPosalji.Location = new System.Drawing.Point(8, 216);
            this.buttonPosalji.Name = "buttonPosalji";
            this.buttonPosalji.Size = new System.Drawing.Size(150, 30);
            this.buttonPosalji.TabIndex = 10;
            this.buttonPosalji.Text = "Prenos u uredjaj";
            this.buttonPosalji.Enabled = false;
            this.buttonPosalji.Visible = false;
            this.buttonPosalji.Click += new System.EventHandler(this.buttonPosalji_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 256);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(496, 20);
            this.progressBar1.TabIndex = 11;
            this.progressBar1.Visible = false;
            // 
            // labelPoruka1
            // 
            this.labelPoruka1.Location = new System.Drawing.Point(8, 282);
            this.labelPoruka1.Name = "labelPoruka1";
            this.labelPoruka1.Size = new System.Drawing.Size(496, 20);
            this.labelPoruka1.Visible = false;
            // 
            // labelPoruka2
            // 
            this.labelPoruka2.Location = new System.Drawing.Point(8, 304);
            this.labelPoruka2.Name = "labelPoruka2";
            this.labelPoruka2.Size = new System.Drawing.Size(496, 20);
            this.labelPoruka2.Visible = false;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.labelUpis1);
            this.panelProgress.Controls.Add(this.progressBar11);
            this.panelProgress.Controls.Add(this.labelUpis2);
            this.panelProgress.Controls.Add(this.progressBar12);
            this.panelProgress.Controls.Add(this.labelUpis3);
            this.panelProgress.Controls.Add(this.progressBar13);
            this.panelProgress.Controls.Add(this.labelUpis4);
            this.panelProgress.Controls.Add(this.progressBar14);
            this.panelProgress.Controls.Add(this.labelArtikala1);
            this.panelProgress.Controls.Add(this.labelArtikala2);
            this.panelProgress.Location = new System.Drawing.Point(8, 216);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(496, 150);
            this.panelProgress.Visible = false;
            // 
            // labelUpis1
            // 
            this.labelUpis1.Location = new System.Drawing.Point(0, 0);
            this.labelUpis1.Name = "labelUpis1";
            this.labelUpis1.Size = new System.Drawing.Size(100, 20);
            this.labelUpis1.Text = "Upis 1";
            // 
            // progressBar11
            // 
            this.progressBar11.Location = new System.Drawing.Point(105, 0);
            this.progressBar11.Name = "progressBar11";
            this.progressBar11.Size = new System.Drawing.Size(380, 18);
            this.progressBar11.TabIndex = 12;
            // 
            // labelUpis2
            // 
            this.labelUpis2.Location = new System.Drawing.Point(0, 24);
            this.labelUpis2.Name = "labelUpis2";
            this.labelUpis2.Size = new System.Drawing.Size(100, 20);
            this.labelUpis2.Text = "Upis 2";
            // 
            // progressBar12
            // 
            this.progressBar12.Location = new System.Drawing.Point(105, 24);
            this.progressBar12.Name = "progressBar12";
            this.progressBar12.Size = new System.Drawing.Size(380, 18);
            this.progressBar12.TabIndex = 13;
            // 
            // labelUpis3
            // 
            this.labelUpis3.Location = new System.Drawing.Point(0, 48);
            this.labelUpis3.Name = "labelUpis3";
            this.labelUpis3.Size = new System.Drawing.Size(100, 20);
            this.labelUpis3.Text = "Upis 3";
            // 
            // progressBar13
            // 
            this.progressBar13.Location = new System.Drawing.Point(105, 48);
            this.progressBar13.Name = "progressBar13";
            this.progressBar13.Size = new System.Drawing.Size(380, 18);
            this.progressBar13.TabIndex = 14;
            // 
            // labelUpis4
            // 
            this.labelUpis4.Location = new System.Drawing.Point(0, 72);
            this.labelUpis4.Name = "labelUpis4";
            this.labelUpis4.Size = new System.Drawing.Size(100, 20);
            this.labelUpis4.Text = "Upis 4";
            // 
            // progressBar14
            // 
            this.progressBar14.Location = new System.Drawing.Point(105, 72);
            this.progressBar14.Name = "progressBar14";
            this.progressBar14.Size = new System.Drawing.Size(380, 18);
            this.progressBar14.TabIndex = 15;
            // 
            // labelArtikala1
            // 
            this.labelArtikala1.Location = new System.Drawing.Point(0, 100);
            this.labelArtikala1.Name = "labelArtikala1";
            this.labelArtikala1.Size = new System.Drawing.Size(100, 20);
            this.labelArtikala1.Text = "Artikala:";
            // 
            // labelArtikala2
            // 
            this.labelArtikala2.Location = new System.Drawing.Point(105, 100);
            this.labelArtikala2.Name = "labelArtikala2";
            this.labelArtikala2.Size = new System.Drawing.Size(200, 20);
            // 
            // buttonKraj
            // 
            this.buttonKraj.Location = new System.Drawing.Point(414, 376);
            this.buttonKraj.Name = "buttonKraj";
            this.buttonKraj.Size = new System.Drawing.Size(90, 30);
            this.buttonKraj.TabIndex = 16;
            this.buttonKraj.Text = "Kraj";
            this.buttonKraj.Click += new System.EventHandler(this.buttonKraj_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(420, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(80, 60);
            // 
            // buttonUspostaviVezu2
            // 
            this.buttonUspostaviVezu2.Location = new System.Drawing.Point(8, 8);
            this.buttonUspostaviVezu2.Name = "buttonUspostaviVezu2";
            this.buttonUspostaviVezu2.Size = new System.Drawing.Size(120, 25);
            this.buttonUspostaviVezu2.TabIndex = 17;
            this.buttonUspostaviVezu2.Text = "Uspostavi vezu";
            // 
            // labelPreuzimanje
            // 
            this.labelPreuzimanje.Location = new System.Drawing.Point(8, 44);
            this.labelPreuzimanje.Name = "labelPreuzimanje";
            this.labelPreuzimanje.Size = new System.Drawing.Size(110, 20);
            this.labelPreuzimanje.Text = "Preuzimanje:";
            // 
            // comboBoxPreuzimanje
            // 
            this.comboBoxPreuzimanje.Location = new System.Drawing.Point(123, 41);
            this.comboBoxPreuzimanje.Name = "comboBoxPreuzimanje";
            this.comboBoxPreuzimanje.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPreuzimanje.TabIndex = 18;
            this.comboBoxPreuzimanje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.Text = "Lokacija aplikacije:";
            // 
            // cbLokacijaApp2
            // 
            this.cbLokacijaApp2.Location = new System.Drawing.Point(123, 71);
            this.cbLokacijaApp2.Name = "cbLokacijaApp2";
            this.cbLokacijaApp2.Size = new System.Drawing.Size(200, 21);
            this.cbLokacijaApp2.TabIndex = 19;
            this.cbLokacijaApp2.Items.AddRange(new object[] {
            "Izaberite lokaciju",
            "SD kartica",
            "Flash memorija",
            "Memorija uredjaja",
            "DiskOnChip"});
            this.cbLokacijaApp2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLokacijaApp2.SelectedIndexChanged += new System.EventHandler(this.cbLokacijaApp2_SelectedIndexChanged);
            // 
            // labelNazivKopije
            // 
            this.labelNazivKopije.Location = new System.Drawing.Point(8, 104);
            this.labelNazivKopije.Name = "labelNazivKopije";
            this.labelNazivKopije.Size = new System.Drawing.Size(110, 20);
            this.labelNazivKopije.Text = "Naziv kopije:";
            // 
            // textBoxNazivKopije
            // 
            this.textBoxNazivKopije.Location = new System.Drawing.Point(123, 101);
            this.textBoxNazivKopije.Name = "textBoxNazivKopije";
            this.textBoxNazivKopije.Size = new System.Drawing.Size(200, 20);
            this.textBoxNazivKopije.TabIndex = 20;
            // 
            // buttonPreuzimanje
            // 
            this.buttonPreuzimanje.Location = new System.Drawing.Point(8, 134);
            this.buttonPreuzimanje.Name = "buttonPreuzimanje";
            this.buttonPreuzimanje.Size = new System.Drawing.Size(120, 25);
            this.buttonPreuzimanje.TabIndex = 21;
            this.buttonPreuzimanje.Text = "Preuzmi";
            this.buttonPreuzimanje.Enabled = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(8, 170);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(496, 20);
            this.progressBar2.TabIndex = 22;
            // 
            // labelStatusPreuzimanja
            // 
            this.labelStatusPreuzimanja.Location = new System.Drawing.Point(8, 196);
            this.labelStatusPreuzimanja.Name = "labelStatusPreuzimanja";
            this.labelStatusPreuzimanja.Size = new System.Drawing.Size(496, 20);
            // 
            // labelPoruka21
            // 
            this.labelPoruka21.Location = new System.Drawing.Point(8, 218);
            this.labelPoruka21.Name = "labelPoruka21";
            this.labelPoruka21.Size = new System.Drawing.Size(496, 20);
            // 
            // labelPoruka22
            // 
            this.labelPoruka22.Location = new System.Drawing.Point(8, 240);
            this.labelPoruka22.Name = "labelPoruka22";
            this.labelPoruka22.Size = new System.Drawing.Size(496, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 20);
            this.label4.Text = "Rezultat prenosa:";
            // 
            // listBoxRezultat
            // 
            this.listBoxRezultat.Location = new System.Drawing.Point(8, 30);
            this.listBoxRezultat.Name = "listBoxRezultat";
            this.listBoxRezultat.Size = new System.Drawing.Size(496, 340);
            this.listBoxRezultat.TabIndex = 23;
            // 
            // labelVreme
            // 
            this.labelVreme.Location = new System.Drawing.Point(8, 380);
            this.labelVreme.Name = "labelVreme";
            this.labelVreme.Size = new System.Drawing.Size(496, 20);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.Text = "Uređaj:";
            // 
            // comboBoxDevice
            // 
            this.comboBoxDevice.Location = new System.Drawing.Point(123, 8);
            this.comboBoxDevice.Name = "comboBoxDevice";
            this.comboBoxDevice.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDevice.TabIndex = 24;
            this.comboBoxDevice.Items.AddRange(new object[] {
            "PDA (SQL CE)",
            "Android (SQLite)"});
            this.comboBoxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(496, 20);
            this.label2.Text = "Radna baza uređaja iz foldera Command:";
            // 
            // buttonIsprazniBazu
            // 
            this.buttonIsprazniBazu.Location = new System.Drawing.Point(8, 70);
            this.buttonIsprazniBazu.Name = "buttonIsprazniBazu";
            this.buttonIsprazniBazu.Size = new System.Drawing.Size(150, 30);
            this.buttonIsprazniBazu.TabIndex = 25;
            this.buttonIsprazniBazu.Text = "Isprazni bazu";
            this.buttonIsprazniBazu.Click += new System.EventHandler(this.buttonIsprazniBazu_Click);
            // 
            // buttonKreiraj
            // 
            this.buttonKreiraj.Location = new System.Drawing.Point(8, 106);
            this.buttonKreiraj.Name = "buttonKreiraj";
            this.buttonKreiraj.Size = new System.Drawing.Size(150, 30);
            this.buttonKreiraj.TabIndex = 26;
            this.buttonKreiraj.Text = "Kreiraj bazu";
            this.buttonKreiraj.Click += new System.EventHandler(this.buttonKreiraj_Click);
            // 
            // buttonIndeksiraj
            // 
            this.buttonIndeksiraj.Location = new System.Drawing.Point(8, 142);
            this.buttonIndeksiraj.Name = "buttonIndeksiraj";
            this.buttonIndeksiraj.Size = new System.Drawing.Size(150, 30);
            this.buttonIndeksiraj.TabIndex = 27;
            this.buttonIndeksiraj.Text = "Indeksiraj";
            this.buttonIndeksiraj.Click += new System.EventHandler(this.buttonIndeksiraj_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(496, 20);
            this.label3.Text = "Ostalo:";
            // 
            // buttonLagerPopis
            // 
            this.buttonLagerPopis.Location = new System.Drawing.Point(8, 210);
            this.buttonLagerPopis.Name = "buttonLagerPopis";
            this.buttonLagerPopis.Size = new System.Drawing.Size(150, 30);
            this.buttonLagerPopis.TabIndex = 28;
            this.buttonLagerPopis.Text = "Lager popis";
            this.buttonLagerPopis.Click += new System.EventHandler(this.buttonLagerPopis_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(8, 246);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(150, 30);
            this.buttonUpdate.TabIndex = 29;
            this.buttonUpdate.Text = "Nova verzija";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.Text = "Android uređaj:";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(123, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 30;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.Text = "Parametri:";
            // 
            // a1
            // 
            this.a1.Location = new System.Drawing.Point(123, 38);
            this.a1.Name = "a1";
            this.a1.Size = new System.Drawing.Size(90, 20);
            this.a1.TabIndex = 31;
            // 
            // a2
            // 
            this.a2.Location = new System.Drawing.Point(218, 38);
            this.a2.Name = "a2";
            this.a2.Size = new System.Drawing.Size(90, 20);
            this.a2.TabIndex = 32;
            // 
            // a3
            // 
            this.a3.Location = new System.Drawing.Point(313, 38);
            this.a3.Name = "a3";
            this.a3.Size = new System.Drawing.Size(90, 20);
            this.a3.TabIndex = 33;
            // 
            // a4
            // 
            this.a4.Location = new System.Drawing.Point(408, 38);
            this.a4.Name = "a4";
            this.a4.Size = new System.Drawing.Size(90, 20);
            this.a4.TabIndex = 34;
            // 
            // buttonAndroid
            // 
            this.buttonAndroid.Location = new System.Drawing.Point(8, 70);
            this.buttonAndroid.Name = "buttonAndroid";
            this.buttonAndroid.Size = new System.Drawing.Size(150, 30);
            this.buttonAndroid.TabIndex = 35;
            this.buttonAndroid.Text = "Prenos na Android";
            // 
            // progressBarAndroid
            // 
            this.progressBarAndroid.Location = new System.Drawing.Point(8, 110);
            this.progressBarAndroid.Name = "progressBarAndroid";
            this.progressBarAndroid.Size = new System.Drawing.Size(496, 20);
            this.progressBarAndroid.TabIndex = 36;
            // 
            // labelAndroid1
            // 
            this.labelAndroid1.Location = new System.Drawing.Point(8, 136);
            this.labelAndroid1.Name = "labelAndroid1";
            this.labelAndroid1.Size = new System.Drawing.Size(496, 20);
            // 
            // labelAndroid2
            // 
            this.labelAndroid2.Location = new System.Drawing.Point(8, 158);
            this.labelAndroid2.Name = "labelAndroid2";
            this.labelAndroid2.Size = new System.Drawing.Size(496, 20);
            // 
            // backgroundWorkerPrenos
            // 
            this.backgroundWorkerPrenos.WorkerReportsProgress = true;
            this.backgroundWorkerPrenos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPrenos_DoWork);
            this.backgroundWorkerPrenos.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerPrenos_ProgressChanged);
            this.backgroundWorkerPrenos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPrenos_RunWorkerCompleted);
            // 
            // backgroundWorkerAndroid
            // 
            this.backgroundWorkerAndroid.WorkerReportsProgress = true;
            // 
            // backgroundWorker5
            // 
            this.backgroundWorker5.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker5_DoWork);
            // 
            // MainScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 440);
            this.Controls.Add(this.tabUodate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PDA Sync";
            this.Load += new System.EventHandler(this.MainScreen_Load);
            this.tabUodate.ResumeLayout(false);
            this.tabPagePunjenje.ResumeLayout(false);
            this.tabPagePraznjenje.ResumeLayout(false);
            this.tabPageIzvestaj.ResumeLayout(false);
            this.tabPageOdrzavanje.ResumeLayout(false);
            this.tabPageAndroid.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelTipPreuzimanja.ResumeLayout(false);
            this.panelMPObj.ResumeLayout(false);
            this.panelTerenskoTrebovanje.ResumeLayout(false);
            this.panelProgress.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
