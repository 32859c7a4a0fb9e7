/*
 * Shows a fixed, read-only help text about the program's sections and keys on a maximized form,
 * with a title label and an X button that closes it. The constructor builds the controls first and
 * only then fills the text box, because the box exists only after InitializeComponent has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tortara.View
{
    /// <summary>
    /// Uputstvo: kratko uputstvo za rad sa programom (samo za čitanje).
    /// </summary>
    public class Uputstvo : Form
    {
        private Label labelNaslov;
        private Button buttonNazad;
        private TextBox textBoxUputstvo;
        private System.ComponentModel.IContainer components = null;

        public Uputstvo()
        {
            InitializeComponent();
            // Paragraphs are separated with \r\n pairs because a multiline Windows TextBox breaks
            // lines only on CR LF. ReadOnly together with the vertical scrollbar lets the user
            // scroll text that is longer than the 290-pixel-high box.
            textBoxUputstvo.Text =
                "Prijava: korisničko ime i lozinka.\r\n\r\n" +
                "Velikoprodaja: izdavanje i prijem robe (OnLine), popis, trebovanje kupca i markice za izlog.\r\n\r\n" +
                "Maloprodaja: prijem robe (OnLine), nalog za proizvodnju, kontrola i poručivanje (On/Off), popis, trebovanje marketa, spisak robe.\r\n\r\n" +
                "Admin: sinhronizacija (podešavanje IP adrese servera, slanje i preuzimanje podataka), podešavanja, nova verzija, kraj rada.\r\n\r\n" +
                "Šifra ili barkod se unose skenerom ili tastaturom i potvrđuju tasterom Enter; Esc poništava unos.";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The positions are laid out for a 240x320 client area at 96 DPI, and AutoScaleMode.Dpi
        /// rescales them on screens with another density.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNaslov = new System.Windows.Forms.Label();
            this.buttonNazad = new System.Windows.Forms.Button();
            this.textBoxUputstvo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelNaslov
            // 
            this.labelNaslov.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelNaslov.ForeColor = System.Drawing.Color.White;
            this.labelNaslov.Location = new System.Drawing.Point(3, 2);
            this.labelNaslov.Name = "labelNaslov";
            this.labelNaslov.Size = new System.Drawing.Size(208, 20);
            this.labelNaslov.Text = "Uputstvo";
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.Red;
            this.buttonNazad.ForeColor = System.Drawing.Color.White;
            this.buttonNazad.Location = new System.Drawing.Point(214, 2);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(23, 20);
            this.buttonNazad.TabIndex = 1;
            this.buttonNazad.Text = "X";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // textBoxUputstvo
            // 
            this.textBoxUputstvo.Location = new System.Drawing.Point(3, 26);
            this.textBoxUputstvo.Multiline = true;
            this.textBoxUputstvo.Name = "textBoxUputstvo";
            this.textBoxUputstvo.ReadOnly = true;
            this.textBoxUputstvo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxUputstvo.Size = new System.Drawing.Size(234, 290);
            this.textBoxUputstvo.TabIndex = 0;
            // 
            // Uputstvo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.textBoxUputstvo);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelNaslov);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "Uputstvo";
            this.Text = "Uputstvo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
