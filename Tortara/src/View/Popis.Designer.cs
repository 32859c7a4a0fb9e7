namespace Tortara.View
{
    partial class Popis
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
            this.labelSifra = new System.Windows.Forms.Label();
            this.barkodTextBox = new System.Windows.Forms.TextBox();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.nazivArtLabel = new System.Windows.Forms.Label();
            this.labelKolicina = new System.Windows.Forms.Label();
            this.kolicinaTextBox = new System.Windows.Forms.TextBox();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.labelStavki = new System.Windows.Forms.Label();
            this.labelStav = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonObrisi = new System.Windows.Forms.Button();
            this.l1 = new System.Windows.Forms.Label();
            this.buttonSuma = new System.Windows.Forms.Button();
            this.numericUpDownLista = new System.Windows.Forms.NumericUpDown();
            this.buttonESC = new System.Windows.Forms.Button();
            this.labelRaf = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSifra
            // 
            this.labelSifra.Location = new System.Drawing.Point(0, 4);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(78, 20);
            this.labelSifra.Text = "Šifra/Barkod:";
            // 
            // barkodTextBox
            // 
            this.barkodTextBox.Location = new System.Drawing.Point(84, 3);
            this.barkodTextBox.MaxLength = 13;
            this.barkodTextBox.Name = "barkodTextBox";
            this.barkodTextBox.Size = new System.Drawing.Size(104, 21);
            this.barkodTextBox.TabIndex = 1;
            this.barkodTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barkodTextBox_KeyPress);
            // 
            // labelNaziv
            // 
            this.labelNaziv.Location = new System.Drawing.Point(0, 24);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(44, 20);
            this.labelNaziv.Text = "Naziv:";
            // 
            // nazivArtLabel
            // 
            this.nazivArtLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.nazivArtLabel.ForeColor = System.Drawing.Color.Red;
            this.nazivArtLabel.Location = new System.Drawing.Point(50, 26);
            this.nazivArtLabel.Name = "nazivArtLabel";
            this.nazivArtLabel.Size = new System.Drawing.Size(167, 45);
            // 
            // labelKolicina
            // 
            this.labelKolicina.Location = new System.Drawing.Point(3, 75);
            this.labelKolicina.Name = "labelKolicina";
            this.labelKolicina.Size = new System.Drawing.Size(50, 20);
            this.labelKolicina.Text = "Količina:";
            // 
            // kolicinaTextBox
            // 
            this.kolicinaTextBox.Location = new System.Drawing.Point(54, 73);
            this.kolicinaTextBox.MaxLength = 7;
            this.kolicinaTextBox.Name = "kolicinaTextBox";
            this.kolicinaTextBox.Size = new System.Drawing.Size(60, 21);
            this.kolicinaTextBox.TabIndex = 5;
            this.kolicinaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kolicinaTextBox_KeyPress);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Location = new System.Drawing.Point(2, 99);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(215, 159);
            this.dataGrid1.TabIndex = 6;
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            // 
            // labelStavki
            // 
            this.labelStavki.Location = new System.Drawing.Point(188, 75);
            this.labelStavki.Name = "labelStavki";
            this.labelStavki.Size = new System.Drawing.Size(29, 20);
            this.labelStavki.Text = "0";
            // 
            // labelStav
            // 
            this.labelStav.Location = new System.Drawing.Point(144, 75);
            this.labelStav.Name = "labelStav";
            this.labelStav.Size = new System.Drawing.Size(44, 20);
            this.labelStav.Text = "Stavki:";
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(164, 261);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(53, 20);
            this.buttonZatvori.TabIndex = 11;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelRaf);
            this.panel1.Controls.Add(this.buttonObrisi);
            this.panel1.Controls.Add(this.l1);
            this.panel1.Controls.Add(this.buttonSuma);
            this.panel1.Controls.Add(this.numericUpDownLista);
            this.panel1.Controls.Add(this.buttonESC);
            this.panel1.Controls.Add(this.buttonZatvori);
            this.panel1.Controls.Add(this.labelSifra);
            this.panel1.Controls.Add(this.labelStav);
            this.panel1.Controls.Add(this.barkodTextBox);
            this.panel1.Controls.Add(this.labelStavki);
            this.panel1.Controls.Add(this.labelNaziv);
            this.panel1.Controls.Add(this.dataGrid1);
            this.panel1.Controls.Add(this.nazivArtLabel);
            this.panel1.Controls.Add(this.kolicinaTextBox);
            this.panel1.Controls.Add(this.labelKolicina);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 294);
            // 
            // buttonObrisi
            // 
            this.buttonObrisi.ForeColor = System.Drawing.Color.Red;
            this.buttonObrisi.Location = new System.Drawing.Point(6, 261);
            this.buttonObrisi.Name = "buttonObrisi";
            this.buttonObrisi.Size = new System.Drawing.Size(79, 20);
            this.buttonObrisi.TabIndex = 46;
            this.buttonObrisi.Text = "Obriši listu";
            this.buttonObrisi.Click += new System.EventHandler(this.buttonObrisi_Click);
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(3, 286);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(214, 12);
            this.l1.Text = "label1";
            this.l1.Visible = false;
            // 
            // buttonSuma
            // 
            this.buttonSuma.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.buttonSuma.Location = new System.Drawing.Point(112, 261);
            this.buttonSuma.Name = "buttonSuma";
            this.buttonSuma.Size = new System.Drawing.Size(46, 20);
            this.buttonSuma.TabIndex = 39;
            this.buttonSuma.Text = "Suma";
            this.buttonSuma.Click += new System.EventHandler(this.buttonSuma_Click);
            // 
            // numericUpDownLista
            // 
            this.numericUpDownLista.Location = new System.Drawing.Point(3, 52);
            this.numericUpDownLista.Name = "numericUpDownLista";
            this.numericUpDownLista.Size = new System.Drawing.Size(41, 22);
            this.numericUpDownLista.TabIndex = 25;
            this.numericUpDownLista.ValueChanged += new System.EventHandler(this.numericUpDownLista_ValueChanged);
            // 
            // buttonESC
            // 
            this.buttonESC.BackColor = System.Drawing.Color.Red;
            this.buttonESC.ForeColor = System.Drawing.Color.Black;
            this.buttonESC.Location = new System.Drawing.Point(121, 73);
            this.buttonESC.Name = "buttonESC";
            this.buttonESC.Size = new System.Drawing.Size(21, 20);
            this.buttonESC.TabIndex = 18;
            this.buttonESC.Text = "X";
            this.buttonESC.Click += new System.EventHandler(this.buttonESC_Click);
            // 
            // labelRaf
            // 
            this.labelRaf.Location = new System.Drawing.Point(188, 3);
            this.labelRaf.Name = "labelRaf";
            this.labelRaf.Size = new System.Drawing.Size(49, 20);
            // 
            // Popis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Popis";
            this.Text = "Belmevan :: Popis";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Popis_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.TextBox barkodTextBox;
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.Label nazivArtLabel;
        private System.Windows.Forms.Label labelKolicina;
        private System.Windows.Forms.TextBox kolicinaTextBox;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label labelStavki;
        private System.Windows.Forms.Label labelStav;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonESC;
        private System.Windows.Forms.NumericUpDown numericUpDownLista;
        private System.Windows.Forms.Button buttonSuma;
        private System.Windows.Forms.Label l1;
        private System.Windows.Forms.Button buttonObrisi;
        private System.Windows.Forms.Label labelRaf;
    }
}
