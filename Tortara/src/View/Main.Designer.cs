namespace Tortara.View
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.labelOperater = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuVP = new System.Windows.Forms.MenuItem();
            this.vpIzdavanjeRobe = new System.Windows.Forms.MenuItem();
            this.vpPrijemRobe = new System.Windows.Forms.MenuItem();
            this.menuVPPopis = new System.Windows.Forms.MenuItem();
            this.menuTrebovanjeKupca = new System.Windows.Forms.MenuItem();
            this.menuItemMarkiceIzlog = new System.Windows.Forms.MenuItem();
            this.menuMP = new System.Windows.Forms.MenuItem();
            this.menuPrijemOnLine = new System.Windows.Forms.MenuItem();
            this.menuItemMPPrijemZaCentralu = new System.Windows.Forms.MenuItem();
            this.menuItemNalogGp = new System.Windows.Forms.MenuItem();
            this.menuMPKontrola = new System.Windows.Forms.MenuItem();
            this.menuMPKontrolaOFF = new System.Windows.Forms.MenuItem();
            this.menuMPPopis = new System.Windows.Forms.MenuItem();
            this.menuMPTrebovanje = new System.Windows.Forms.MenuItem();
            this.menuItemSpisak = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.adminSinhro = new System.Windows.Forms.MenuItem();
            this.adminPodesavanja = new System.Windows.Forms.MenuItem();
            this.menuItemAnalize = new System.Windows.Forms.MenuItem();
            this.menuItemSpecifikacije = new System.Windows.Forms.MenuItem();
            this.menuItemDuznici = new System.Windows.Forms.MenuItem();
            this.menuItemProdUsl = new System.Windows.Forms.MenuItem();
            this.menuItemSpecUsl = new System.Windows.Forms.MenuItem();
            this.menuItemCenovnik = new System.Windows.Forms.MenuItem();
            this.menuItemObavestenja = new System.Windows.Forms.MenuItem();
            this.menuItemNovaVerzija = new System.Windows.Forms.MenuItem();
            this.adminIzlaz = new System.Windows.Forms.MenuItem();
            this.labelR1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelIp = new System.Windows.Forms.Label();
            this.imageIzlaz = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelHeaderStatusMreze = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelOperater
            // 
            this.labelOperater.BackColor = System.Drawing.Color.Transparent;
            this.labelOperater.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelOperater.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelOperater.Location = new System.Drawing.Point(3, 100);
            this.labelOperater.Name = "labelOperater";
            this.labelOperater.Size = new System.Drawing.Size(208, 16);
            this.labelOperater.Text = "Operater";
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuVP);
            this.mainMenu1.MenuItems.Add(this.menuMP);
            this.mainMenu1.MenuItems.Add(this.menuItem8);
            // 
            // menuVP
            // 
            this.menuVP.MenuItems.Add(this.vpIzdavanjeRobe);
            this.menuVP.MenuItems.Add(this.vpPrijemRobe);
            this.menuVP.MenuItems.Add(this.menuVPPopis);
            this.menuVP.MenuItems.Add(this.menuTrebovanjeKupca);
            this.menuVP.MenuItems.Add(this.menuItemMarkiceIzlog);
            this.menuVP.Text = "Velikoprodaja";
            // 
            // vpIzdavanjeRobe
            // 
            this.vpIzdavanjeRobe.Text = "Izdavanje robe(OnLine)";
            this.vpIzdavanjeRobe.Click += new System.EventHandler(this.vpIzdavanjeEobe_Click);
            // 
            // vpPrijemRobe
            // 
            this.vpPrijemRobe.Text = "Prijem robe(OnLine)";
            this.vpPrijemRobe.Click += new System.EventHandler(this.vpPrijemRobe_Click);
            // 
            // menuVPPopis
            // 
            this.menuVPPopis.Text = "Popis";
            this.menuVPPopis.Click += new System.EventHandler(this.menuVPPopis_Click);
            // 
            // menuTrebovanjeKupca
            // 
            this.menuTrebovanjeKupca.Text = "Trebovanje kupca (izlog)";
            this.menuTrebovanjeKupca.Click += new System.EventHandler(this.menuTrebovanjeKupca_Click);
            // 
            // menuItemMarkiceIzlog
            // 
            this.menuItemMarkiceIzlog.Text = "Markice (izlog)";
            this.menuItemMarkiceIzlog.Click += new System.EventHandler(this.menuItemMarkiceIzlog_Click);
            // 
            // menuMP
            // 
            this.menuMP.MenuItems.Add(this.menuPrijemOnLine);
            this.menuMP.MenuItems.Add(this.menuItemMPPrijemZaCentralu);
            this.menuMP.MenuItems.Add(this.menuItemNalogGp);
            this.menuMP.MenuItems.Add(this.menuMPKontrola);
            this.menuMP.MenuItems.Add(this.menuMPKontrolaOFF);
            this.menuMP.MenuItems.Add(this.menuMPPopis);
            this.menuMP.MenuItems.Add(this.menuMPTrebovanje);
            this.menuMP.MenuItems.Add(this.menuItemSpisak);
            this.menuMP.Text = "Maloprodaja";
            // 
            // menuPrijemOnLine
            // 
            this.menuPrijemOnLine.Text = "Prijem robe(OnLine)";
            this.menuPrijemOnLine.Click += new System.EventHandler(this.menuPrijemOnLine_Click);
            // 
            // menuItemMPPrijemZaCentralu
            // 
            this.menuItemMPPrijemZaCentralu.Text = "Prijem robe mp->centrala***";
            this.menuItemMPPrijemZaCentralu.Click += new System.EventHandler(this.menuItemMPPrijemZaCentralu_Click);
            // 
            // menuItemNalogGp
            // 
            this.menuItemNalogGp.Text = "NalogGP (MP -> Proizvodnja)";
            this.menuItemNalogGp.Click += new System.EventHandler(this.menuItemNalogGp_Click);
            // 
            // menuMPKontrola
            // 
            this.menuMPKontrola.Text = "Kontrola i poručivanje(On)";
            this.menuMPKontrola.Click += new System.EventHandler(this.menuMPKontrola_Click);
            // 
            // menuMPKontrolaOFF
            // 
            this.menuMPKontrolaOFF.Text = "Kontrola i poručivanje(Off)";
            this.menuMPKontrolaOFF.Click += new System.EventHandler(this.menuMPKontrolaOFF_Click);
            // 
            // menuMPPopis
            // 
            this.menuMPPopis.Text = "Popis";
            this.menuMPPopis.Click += new System.EventHandler(this.menuMPPopis_Click);
            // 
            // menuMPTrebovanje
            // 
            this.menuMPTrebovanje.Text = "Trebovanje marketa";
            this.menuMPTrebovanje.Click += new System.EventHandler(this.menuMPTrebovanje_Click);
            // 
            // menuItemSpisak
            // 
            this.menuItemSpisak.Text = "Spisak robe";
            this.menuItemSpisak.Click += new System.EventHandler(this.menuItemSpisak_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.MenuItems.Add(this.adminSinhro);
            this.menuItem8.MenuItems.Add(this.adminPodesavanja);
            this.menuItem8.MenuItems.Add(this.menuItemAnalize);
            this.menuItem8.MenuItems.Add(this.menuItemObavestenja);
            this.menuItem8.MenuItems.Add(this.menuItemNovaVerzija);
            this.menuItem8.MenuItems.Add(this.adminIzlaz);
            this.menuItem8.Text = "Admin";
            // 
            // adminSinhro
            // 
            this.adminSinhro.Text = "Sinhronizacija";
            this.adminSinhro.Click += new System.EventHandler(this.adminSinhro_Click);
            // 
            // adminPodesavanja
            // 
            this.adminPodesavanja.Text = "Podešavanja";
            this.adminPodesavanja.Click += new System.EventHandler(this.adminPodesavanja_Click);
            // 
            // menuItemAnalize
            // 
            this.menuItemAnalize.Enabled = false;
            this.menuItemAnalize.MenuItems.Add(this.menuItemSpecifikacije);
            this.menuItemAnalize.MenuItems.Add(this.menuItemDuznici);
            this.menuItemAnalize.MenuItems.Add(this.menuItemProdUsl);
            this.menuItemAnalize.MenuItems.Add(this.menuItemSpecUsl);
            this.menuItemAnalize.MenuItems.Add(this.menuItemCenovnik);
            this.menuItemAnalize.Text = "Analize";
            // 
            // menuItemSpecifikacije
            // 
            this.menuItemSpecifikacije.Text = "Specifikacije";
            this.menuItemSpecifikacije.Click += new System.EventHandler(this.menuItemSpecifikacije_Click);
            // 
            // menuItemDuznici
            // 
            this.menuItemDuznici.Text = "Dužnici";
            this.menuItemDuznici.Click += new System.EventHandler(this.menuItemDuznici_Click);
            // 
            // menuItemProdUsl
            // 
            this.menuItemProdUsl.Text = "Prodajni uslovi";
            this.menuItemProdUsl.Click += new System.EventHandler(this.menuItemProdUsl_Click);
            // 
            // menuItemSpecUsl
            // 
            this.menuItemSpecUsl.Text = "Specijalni uslovi";
            this.menuItemSpecUsl.Click += new System.EventHandler(this.menuItemSpecUsl_Click);
            // 
            // menuItemCenovnik
            // 
            this.menuItemCenovnik.Text = "Cenovnik";
            this.menuItemCenovnik.Click += new System.EventHandler(this.menuItemCenovnik_Click);
            // 
            // menuItemObavestenja
            // 
            this.menuItemObavestenja.Enabled = false;
            this.menuItemObavestenja.Text = "Obaveštenja";
            this.menuItemObavestenja.Click += new System.EventHandler(this.menuItemObavestenja_Click);
            // 
            // menuItemNovaVerzija
            // 
            this.menuItemNovaVerzija.Text = "Nova verzija";
            this.menuItemNovaVerzija.Click += new System.EventHandler(this.menuItemNovaVerzija_Click);
            // 
            // adminIzlaz
            // 
            this.adminIzlaz.Text = "Kraj rada";
            this.adminIzlaz.Click += new System.EventHandler(this.adminIzlaz_Click);
            // 
            // labelR1
            // 
            this.labelR1.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelR1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelR1.ForeColor = System.Drawing.Color.White;
            this.labelR1.Location = new System.Drawing.Point(0, 3);
            this.labelR1.Name = "labelR1";
            this.labelR1.Size = new System.Drawing.Size(212, 60);
            this.labelR1.Text = "BelmeVan InfoSys Mobile Verzija 3.1.0.2 www.belmevan.example";
            this.labelR1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelIp);
            this.panel1.Controls.Add(this.imageIzlaz);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.labelHeaderStatusMreze);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.labelOperater);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 254);
            // 
            // labelIp
            // 
            this.labelIp.BackColor = System.Drawing.Color.Transparent;
            this.labelIp.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelIp.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelIp.Location = new System.Drawing.Point(3, 149);
            this.labelIp.Name = "labelIp";
            this.labelIp.Size = new System.Drawing.Size(208, 16);
            // 
            // imageIzlaz
            // 
            this.imageIzlaz.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.imageIzlaz.Image = ((System.Drawing.Image)(resources.GetObject("imageIzlaz.Image")));
            this.imageIzlaz.Location = new System.Drawing.Point(186, 203);
            this.imageIzlaz.Name = "imageIzlaz";
            this.imageIzlaz.Size = new System.Drawing.Size(48, 48);
            this.imageIzlaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageIzlaz.Click += new System.EventHandler(this.imageIzlaz_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label2.Location = new System.Drawing.Point(133, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 16);
            this.label2.Text = "Provera. . .";
            // 
            // labelHeaderStatusMreze
            // 
            this.labelHeaderStatusMreze.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderStatusMreze.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelHeaderStatusMreze.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelHeaderStatusMreze.Location = new System.Drawing.Point(3, 123);
            this.labelHeaderStatusMreze.Name = "labelHeaderStatusMreze";
            this.labelHeaderStatusMreze.Size = new System.Drawing.Size(131, 16);
            this.labelHeaderStatusMreze.Text = "Veza sa serverom:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.labelR1);
            this.panel3.Location = new System.Drawing.Point(2, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(232, 87);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.RoyalBlue;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 19);
            this.label1.Text = "060/1234-567";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.Text = "Belmevan :: Tortara";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            this.Closed += new System.EventHandler(this.Main_Closed);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelOperater;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuVP;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem adminSinhro;
        private System.Windows.Forms.MenuItem adminIzlaz;
        private System.Windows.Forms.Label labelR1;
        private System.Windows.Forms.MenuItem menuItemObavestenja;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.MenuItem adminPodesavanja;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuItem menuItemNovaVerzija;
        private System.Windows.Forms.MenuItem menuItemSpecifikacije;
        private System.Windows.Forms.MenuItem menuMP;
        private System.Windows.Forms.MenuItem menuVPPopis;
        private System.Windows.Forms.MenuItem menuMPPopis;
        private System.Windows.Forms.MenuItem menuMPKontrola;
        private System.Windows.Forms.MenuItem menuMPTrebovanje;
        private System.Windows.Forms.MenuItem menuItemAnalize;
        private System.Windows.Forms.MenuItem menuItemProdUsl;
        private System.Windows.Forms.MenuItem menuItemSpecUsl;
        private System.Windows.Forms.MenuItem menuItemSpisak;
        private System.Windows.Forms.MenuItem menuItemDuznici;
        private System.Windows.Forms.MenuItem menuItemCenovnik;
        private System.Windows.Forms.MenuItem menuMPKontrolaOFF;
        private System.Windows.Forms.MenuItem vpIzdavanjeRobe;
        private System.Windows.Forms.MenuItem menuPrijemOnLine;
        private System.Windows.Forms.MenuItem vpPrijemRobe;
        private System.Windows.Forms.Label labelHeaderStatusMreze;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox imageIzlaz;
        private System.Windows.Forms.Label labelIp;
        private System.Windows.Forms.MenuItem menuItemMPPrijemZaCentralu;
        private System.Windows.Forms.MenuItem menuItemNalogGp;
        private System.Windows.Forms.MenuItem menuTrebovanjeKupca;
        private System.Windows.Forms.MenuItem menuItemMarkiceIzlog;
        private System.Collections.ArrayList aLista;
        private System.Data.DataTable table;
        private OpenNETCF.ComponentModel.BackgroundWorker backgroundWorker;
        private Main thisForm;
    }
}
