/*
 * Lets the user tick entries from a flat list of pairs and hands the two-character prefix of each
 * ticked entry back to the form that opened it. The constructor builds one checkbox per pair below
 * the header. Both buttons run the same handler, which appends the prefixes to the parent's
 * sIzabraniMagacini string and closes the form. Which parent type it casts to depends on the
 * document code sifdok.
 */
namespace Tortara.View
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Tortara.Code;
    using Tortara.TortaraReference;

    public class IzdavanjePrijemMagaciniOnLine : Form
    {
        private IContainer components = null;
        private Funkcije fn;
        private Label label2;
        private TortaraService tortaraService;
        private ArrayList aLista;
        private Form parentForm;
        private ArrayList aListaMagacina;
        private string sifdok;
        private Button buttonNazad;
        private Button buttonZatvori;
        private string deviceScreen = String.Empty;
        private string sBrojDok = "";

        public IzdavanjePrijemMagaciniOnLine(Form parentForm, string deviceScreen, ArrayList aLista, string sifdok)
        {
            this.InitializeComponent();
            fn = new Funkcije();
            tortaraService = new TortaraService();

            this.deviceScreen = deviceScreen;
            aListaMagacina = aLista;
            this.parentForm = parentForm;
            this.sifdok = sifdok;

            int iPozicija = 80;
            // aLista is read as pairs, item i and item i + 1, so ["01", "A", "02", "B"] gives
            // checkboxes "01 A" at y 80 and "02 B" at y 130.
            for (int i = 0; i < aLista.Count; i += 2)
            {
                CheckBox check = new CheckBox();
                check.Name = "checkBox" + i;
                check.Location = new Point(5, iPozicija);
                check.Width = 400;
                check.Height = 40;
                check.Text = aLista[i] + " " + aLista[i + 1];
                Controls.Add(check);
                iPozicija += 50;
            }
            // Pushes the Nazad button below the last checkbox when the list runs past its designer
            // position of 263.
            buttonNazad.Top = Math.Max(buttonNazad.Top, iPozicija);
        }

        private void buttonZatvori_Click(object sender, EventArgs e)
        {
            // Walks every control on the form, so only checkboxes are considered and labels and
            // buttons are skipped.
            foreach (Control c in Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox check = (CheckBox)c;
                    if (check.Checked)
                    {
                        // For any sifdok other than 24, 0C, 1R or 20, ticked boxes change nothing
                        // and the form just closes.
                        if (sifdok.Equals("24") || sifdok.Equals("0C"))
                        {
                            IzdavanjeRobeDok240C parent = (IzdavanjeRobeDok240C)parentForm;
                            // Appends the first two characters of the checkbox text plus a space,
                            // so ticking "01 A" and "02 B" adds "01 02 " to whatever the parent
                            // already holds.
                            parent.sIzabraniMagacini += c.Text.Substring(0, 2) + " ";
                        }
                        else if (sifdok.Equals("1R"))
                        {
                            IzdavanjeRobeDok1R parent = (IzdavanjeRobeDok1R)parentForm;
                            parent.sIzabraniMagacini += c.Text.Substring(0, 2) + " ";
                        }
                        else if (sifdok.Equals("20"))
                        {
                            PrijemRobeVpOnLine parent = (PrijemRobeVpOnLine)parentForm;
                            parent.sIzabraniMagacini += c.Text.Substring(0, 2) + " ";
                        }
                    }
                }
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonNazad = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonNazad
            // 
            this.buttonNazad.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonNazad.Location = new System.Drawing.Point(3, 263);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(117, 54);
            this.buttonNazad.TabIndex = 7;
            this.buttonNazad.Text = "Nazad";
            this.buttonNazad.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Red;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(202, 36);
            this.label2.Text = "Izaberite jedan ili više magacina za kontrolu";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.BackColor = System.Drawing.Color.Red;
            this.buttonZatvori.ForeColor = System.Drawing.Color.White;
            this.buttonZatvori.Location = new System.Drawing.Point(211, 0);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(23, 20);
            this.buttonZatvori.TabIndex = 13;
            this.buttonZatvori.Text = "X";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // IzdavanjePrijemMagaciniOnLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonNazad);
            this.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "IzdavanjePrijemMagaciniOnLine";
            this.Text = "IzdavanjeRobeKorak1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
