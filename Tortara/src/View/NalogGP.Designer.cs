namespace Tortara.View
{
    partial class NalogGP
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonESC = new System.Windows.Forms.Button();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.labelStavki = new System.Windows.Forms.Label();
            this.kolicinaTextBox = new System.Windows.Forms.TextBox();
            this.nazivArtLabel = new System.Windows.Forms.Label();
            this.dataGrid1 = new ListaSaEnterom();
            this.labelSifra = new System.Windows.Forms.Label();
            this.textBoxCena = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonObrisi = new System.Windows.Forms.Button();
            this.checkBoxProdajnaCena = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.barkodTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonESC
            // 
            this.buttonESC.BackColor = System.Drawing.Color.Red;
            this.buttonESC.ForeColor = System.Drawing.Color.Black;
            this.buttonESC.Location = new System.Drawing.Point(105, 94);
            this.buttonESC.Name = "buttonESC";
            this.buttonESC.Size = new System.Drawing.Size(21, 20);
            this.buttonESC.TabIndex = 42;
            this.buttonESC.Text = "X";
            this.buttonESC.Click += new System.EventHandler(this.buttonESC_Click);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(173, 265);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(62, 20);
            this.buttonZatvori.TabIndex = 39;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(1, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 20);
            this.label2.Text = "Kol:";
            // 
            // labelStavki
            // 
            this.labelStavki.Location = new System.Drawing.Point(168, 24);
            this.labelStavki.Name = "labelStavki";
            this.labelStavki.Size = new System.Drawing.Size(68, 20);
            // 
            // kolicinaTextBox
            // 
            this.kolicinaTextBox.Location = new System.Drawing.Point(39, 94);
            this.kolicinaTextBox.Name = "kolicinaTextBox";
            this.kolicinaTextBox.Size = new System.Drawing.Size(64, 21);
            this.kolicinaTextBox.TabIndex = 38;
            this.kolicinaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kolicinaTextBox_KeyPress);
            // 
            // nazivArtLabel
            // 
            this.nazivArtLabel.ForeColor = System.Drawing.Color.Red;
            this.nazivArtLabel.Location = new System.Drawing.Point(1, 47);
            this.nazivArtLabel.Name = "nazivArtLabel";
            this.nazivArtLabel.Size = new System.Drawing.Size(230, 41);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Location = new System.Drawing.Point(3, 123);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(233, 136);
            this.dataGrid1.TabIndex = 37;
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            // 
            // labelSifra
            // 
            this.labelSifra.Location = new System.Drawing.Point(1, 24);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(63, 23);
            this.labelSifra.Text = "Šifra/BC:";
            // 
            // textBoxCena
            // 
            this.textBoxCena.Location = new System.Drawing.Point(168, 94);
            this.textBoxCena.Name = "textBoxCena";
            this.textBoxCena.Size = new System.Drawing.Size(67, 21);
            this.textBoxCena.TabIndex = 40;
            this.textBoxCena.Visible = false;
            this.textBoxCena.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCena_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(125, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 20);
            this.label1.Text = "Cena:";
            this.label1.Visible = false;
            // 
            // buttonObrisi
            // 
            this.buttonObrisi.ForeColor = System.Drawing.Color.Red;
            this.buttonObrisi.Location = new System.Drawing.Point(94, 265);
            this.buttonObrisi.Name = "buttonObrisi";
            this.buttonObrisi.Size = new System.Drawing.Size(45, 20);
            this.buttonObrisi.TabIndex = 43;
            this.buttonObrisi.Text = "Obriši";
            this.buttonObrisi.Visible = false;
            this.buttonObrisi.Click += new System.EventHandler(this.buttonObrisi_Click);
            // 
            // checkBoxProdajnaCena
            // 
            this.checkBoxProdajnaCena.Location = new System.Drawing.Point(4, 265);
            this.checkBoxProdajnaCena.Name = "checkBoxProdajnaCena";
            this.checkBoxProdajnaCena.Size = new System.Drawing.Size(84, 20);
            this.checkBoxProdajnaCena.TabIndex = 41;
            this.checkBoxProdajnaCena.Text = "Prod.Cena";
            this.checkBoxProdajnaCena.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 128, 255);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(236, 20);
            this.label3.Text = "NALOG GP (MP -> Proizvodnja)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // barkodTextBox
            // 
            this.barkodTextBox.Location = new System.Drawing.Point(58, 22);
            this.barkodTextBox.MaxLength = 13;
            this.barkodTextBox.Name = "barkodTextBox";
            this.barkodTextBox.Size = new System.Drawing.Size(109, 21);
            this.barkodTextBox.TabIndex = 36;
            this.barkodTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barkodTextBox_KeyPress);
            // 
            // NalogGP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonObrisi);
            this.Controls.Add(this.buttonESC);
            this.Controls.Add(this.checkBoxProdajnaCena);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCena);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelStavki);
            this.Controls.Add(this.kolicinaTextBox);
            this.Controls.Add(this.nazivArtLabel);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.barkodTextBox);
            this.Controls.Add(this.labelSifra);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "NalogGP";
            this.Text = "NalogGP";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.NalogGP_Load);
            this.Closed += new System.EventHandler(this.NalogGP_Closed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonESC;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelStavki;
        private System.Windows.Forms.TextBox kolicinaTextBox;
        private System.Windows.Forms.Label nazivArtLabel;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.TextBox textBoxCena;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonObrisi;
        private System.Windows.Forms.CheckBox checkBoxProdajnaCena;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox barkodTextBox;
    }
}
