namespace Tortara.View
{
    partial class PriceChecker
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
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.textBoxBarkod = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelKolicina = new System.Windows.Forms.Label();
            this.labelCena = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelJM = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelSifra = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonReset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(153, 208);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(72, 20);
            this.buttonZatvori.TabIndex = 0;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 20);
            this.label1.Text = "Šifra/Barkod:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 20);
            this.label2.Text = "Naziv:";
            // 
            // labelNaziv
            // 
            this.labelNaziv.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelNaziv.Location = new System.Drawing.Point(3, 69);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(222, 56);
            // 
            // textBoxBarkod
            // 
            this.textBoxBarkod.Location = new System.Drawing.Point(92, 4);
            this.textBoxBarkod.MaxLength = 13;
            this.textBoxBarkod.Name = "textBoxBarkod";
            this.textBoxBarkod.Size = new System.Drawing.Size(133, 21);
            this.textBoxBarkod.TabIndex = 4;
            this.textBoxBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBarkod_KeyPress);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 20);
            this.label3.Text = "Količina:";
            // 
            // labelKolicina
            // 
            this.labelKolicina.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelKolicina.Location = new System.Drawing.Point(61, 178);
            this.labelKolicina.Name = "labelKolicina";
            this.labelKolicina.Size = new System.Drawing.Size(133, 20);
            // 
            // labelCena
            // 
            this.labelCena.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelCena.Location = new System.Drawing.Point(61, 154);
            this.labelCena.Name = "labelCena";
            this.labelCena.Size = new System.Drawing.Size(133, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 20);
            this.label5.Text = "Cena:";
            // 
            // labelJM
            // 
            this.labelJM.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelJM.Location = new System.Drawing.Point(61, 130);
            this.labelJM.Name = "labelJM";
            this.labelJM.Size = new System.Drawing.Size(133, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 20);
            this.label7.Text = "JM:";
            // 
            // labelSifra
            // 
            this.labelSifra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelSifra.Location = new System.Drawing.Point(61, 28);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(164, 20);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 20);
            this.label10.Text = "Šifra/BC:";
            // 
            // buttonReset
            // 
            this.buttonReset.BackColor = System.Drawing.Color.White;
            this.buttonReset.ForeColor = System.Drawing.Color.Red;
            this.buttonReset.Location = new System.Drawing.Point(3, 208);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(72, 20);
            this.buttonReset.TabIndex = 19;
            this.buttonReset.Text = "Reset";
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // PriceChecker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.labelSifra);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.labelJM);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelCena);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelKolicina);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxBarkod);
            this.Controls.Add(this.labelNaziv);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonZatvori);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "PriceChecker";
            this.Text = "PriceChecker";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PriceChecker_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.TextBox textBoxBarkod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelKolicina;
        private System.Windows.Forms.Label labelCena;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelJM;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonReset;
        private System.Data.DataTable tableArtikal;
    }
}
