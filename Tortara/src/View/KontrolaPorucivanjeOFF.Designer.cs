namespace Tortara.View
{
    partial class KontrolaPorucivanjeOFF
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
            this.labelOperater = new System.Windows.Forms.Label();
            this.labelSifra = new System.Windows.Forms.Label();
            this.textBoxBarkod = new System.Windows.Forms.TextBox();
            this.panelPodaci = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxJC = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonEsc = new System.Windows.Forms.Button();
            this.labelCena2 = new System.Windows.Forms.Label();
            this.labelZaliha2 = new System.Windows.Forms.Label();
            this.labelTP2 = new System.Windows.Forms.Label();
            this.labelKP2 = new System.Windows.Forms.Label();
            this.labelJM2 = new System.Windows.Forms.Label();
            this.labelNaziv2 = new System.Windows.Forms.Label();
            this.labelSifArt2 = new System.Windows.Forms.Label();
            this.labelCena = new System.Windows.Forms.Label();
            this.labelZaliha = new System.Windows.Forms.Label();
            this.labelTP = new System.Windows.Forms.Label();
            this.labelKP = new System.Windows.Forms.Label();
            this.labelJM = new System.Windows.Forms.Label();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.labelSifArt = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.panelPodaci.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelOperater
            // 
            this.labelOperater.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelOperater.Location = new System.Drawing.Point(3, 232);
            this.labelOperater.Name = "labelOperater";
            this.labelOperater.Size = new System.Drawing.Size(139, 17);
            this.labelOperater.Text = "Operater";
            // 
            // labelSifra
            // 
            this.labelSifra.Location = new System.Drawing.Point(3, 7);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(85, 20);
            this.labelSifra.Text = "Šifra/Barkod:";
            // 
            // textBoxBarkod
            // 
            this.textBoxBarkod.Location = new System.Drawing.Point(79, 5);
            this.textBoxBarkod.MaxLength = 13;
            this.textBoxBarkod.Name = "textBoxBarkod";
            this.textBoxBarkod.Size = new System.Drawing.Size(138, 21);
            this.textBoxBarkod.TabIndex = 2;
            this.textBoxBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBarkod_KeyPress);
            // 
            // panelPodaci
            // 
            this.panelPodaci.Controls.Add(this.panel1);
            this.panelPodaci.Controls.Add(this.buttonEsc);
            this.panelPodaci.Controls.Add(this.labelCena2);
            this.panelPodaci.Controls.Add(this.labelZaliha2);
            this.panelPodaci.Controls.Add(this.labelTP2);
            this.panelPodaci.Controls.Add(this.labelKP2);
            this.panelPodaci.Controls.Add(this.labelJM2);
            this.panelPodaci.Controls.Add(this.labelNaziv2);
            this.panelPodaci.Controls.Add(this.labelSifArt2);
            this.panelPodaci.Controls.Add(this.labelCena);
            this.panelPodaci.Controls.Add(this.labelZaliha);
            this.panelPodaci.Controls.Add(this.labelTP);
            this.panelPodaci.Controls.Add(this.labelKP);
            this.panelPodaci.Controls.Add(this.labelJM);
            this.panelPodaci.Controls.Add(this.labelNaziv);
            this.panelPodaci.Controls.Add(this.labelSifArt);
            this.panelPodaci.Location = new System.Drawing.Point(0, 30);
            this.panelPodaci.Name = "panelPodaci";
            this.panelPodaci.Size = new System.Drawing.Size(220, 196);
            this.panelPodaci.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBoxJC);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(4, 123);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(212, 24);
            this.panel1.Visible = false;
            // 
            // comboBoxJC
            // 
            this.comboBoxJC.Items.Add("K");
            this.comboBoxJC.Items.Add("L");
            this.comboBoxJC.Items.Add("N");
            this.comboBoxJC.Location = new System.Drawing.Point(24, 1);
            this.comboBoxJC.Name = "comboBoxJC";
            this.comboBoxJC.Size = new System.Drawing.Size(48, 22);
            this.comboBoxJC.TabIndex = 40;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(1, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 20);
            this.label3.Text = "J.C.";
            // 
            // buttonEsc
            // 
            this.buttonEsc.BackColor = System.Drawing.Color.Red;
            this.buttonEsc.ForeColor = System.Drawing.Color.White;
            this.buttonEsc.Location = new System.Drawing.Point(179, 148);
            this.buttonEsc.Name = "buttonEsc";
            this.buttonEsc.Size = new System.Drawing.Size(38, 20);
            this.buttonEsc.TabIndex = 17;
            this.buttonEsc.Text = "ESC";
            this.buttonEsc.Click += new System.EventHandler(this.buttonEsc_Click);
            // 
            // labelCena2
            // 
            this.labelCena2.BackColor = System.Drawing.Color.White;
            this.labelCena2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelCena2.ForeColor = System.Drawing.Color.Red;
            this.labelCena2.Location = new System.Drawing.Point(51, 143);
            this.labelCena2.Name = "labelCena2";
            this.labelCena2.Size = new System.Drawing.Size(70, 26);
            // 
            // labelZaliha2
            // 
            this.labelZaliha2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelZaliha2.Location = new System.Drawing.Point(50, 100);
            this.labelZaliha2.Name = "labelZaliha2";
            this.labelZaliha2.Size = new System.Drawing.Size(66, 20);
            // 
            // labelTP2
            // 
            this.labelTP2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelTP2.Location = new System.Drawing.Point(179, 79);
            this.labelTP2.Name = "labelTP2";
            this.labelTP2.Size = new System.Drawing.Size(35, 20);
            // 
            // labelKP2
            // 
            this.labelKP2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelKP2.Location = new System.Drawing.Point(119, 79);
            this.labelKP2.Name = "labelKP2";
            this.labelKP2.Size = new System.Drawing.Size(35, 20);
            // 
            // labelJM2
            // 
            this.labelJM2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelJM2.Location = new System.Drawing.Point(51, 79);
            this.labelJM2.Name = "labelJM2";
            this.labelJM2.Size = new System.Drawing.Size(40, 20);
            // 
            // labelNaziv2
            // 
            this.labelNaziv2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelNaziv2.Location = new System.Drawing.Point(51, 23);
            this.labelNaziv2.Name = "labelNaziv2";
            this.labelNaziv2.Size = new System.Drawing.Size(164, 56);
            // 
            // labelSifArt2
            // 
            this.labelSifArt2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelSifArt2.Location = new System.Drawing.Point(51, 3);
            this.labelSifArt2.Name = "labelSifArt2";
            this.labelSifArt2.Size = new System.Drawing.Size(137, 20);
            // 
            // labelCena
            // 
            this.labelCena.Location = new System.Drawing.Point(3, 148);
            this.labelCena.Name = "labelCena";
            this.labelCena.Size = new System.Drawing.Size(42, 20);
            this.labelCena.Text = "Cena:";
            // 
            // labelZaliha
            // 
            this.labelZaliha.Location = new System.Drawing.Point(3, 104);
            this.labelZaliha.Name = "labelZaliha";
            this.labelZaliha.Size = new System.Drawing.Size(22, 20);
            this.labelZaliha.Text = "Zl:";
            // 
            // labelTP
            // 
            this.labelTP.Location = new System.Drawing.Point(153, 79);
            this.labelTP.Name = "labelTP";
            this.labelTP.Size = new System.Drawing.Size(25, 20);
            this.labelTP.Text = "TP:";
            // 
            // labelKP
            // 
            this.labelKP.Location = new System.Drawing.Point(94, 79);
            this.labelKP.Name = "labelKP";
            this.labelKP.Size = new System.Drawing.Size(25, 20);
            this.labelKP.Text = "KP:";
            // 
            // labelJM
            // 
            this.labelJM.Location = new System.Drawing.Point(3, 79);
            this.labelJM.Name = "labelJM";
            this.labelJM.Size = new System.Drawing.Size(25, 20);
            this.labelJM.Text = "JM:";
            // 
            // labelNaziv
            // 
            this.labelNaziv.Location = new System.Drawing.Point(3, 23);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(76, 20);
            this.labelNaziv.Text = "Naziv:";
            // 
            // labelSifArt
            // 
            this.labelSifArt.Location = new System.Drawing.Point(3, 3);
            this.labelSifArt.Name = "labelSifArt";
            this.labelSifArt.Size = new System.Drawing.Size(76, 20);
            this.labelSifArt.Text = "Šifra:";
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(148, 232);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(69, 17);
            this.buttonZatvori.TabIndex = 5;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // KontrolaPorucivanjeOFF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.panelPodaci);
            this.Controls.Add(this.textBoxBarkod);
            this.Controls.Add(this.labelSifra);
            this.Controls.Add(this.labelOperater);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KontrolaPorucivanjeOFF";
            this.Text = "Kontrola artikala i poručivanje";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.KontrolaPorucivanje_Load);
            this.panelPodaci.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelOperater;
        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.TextBox textBoxBarkod;
        private System.Windows.Forms.Panel panelPodaci;
        private System.Windows.Forms.Label labelCena;
        private System.Windows.Forms.Label labelZaliha;
        private System.Windows.Forms.Label labelTP;
        private System.Windows.Forms.Label labelKP;
        private System.Windows.Forms.Label labelJM;
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.Label labelSifArt;
        private System.Windows.Forms.Label labelCena2;
        private System.Windows.Forms.Label labelZaliha2;
        private System.Windows.Forms.Label labelTP2;
        private System.Windows.Forms.Label labelKP2;
        private System.Windows.Forms.Label labelJM2;
        private System.Windows.Forms.Label labelNaziv2;
        private System.Windows.Forms.Label labelSifArt2;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Button buttonEsc;
        private System.Windows.Forms.ComboBox comboBoxJC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
    }
}
