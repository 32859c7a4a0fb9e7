/*
 * Builds a one-time info screen that shows the running assembly version, the server address from
 * fn.getIp() and the device ID from fn.getDeviceID(). The constructor fills it once, and the X
 * button closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tortara.View
{
    /// <summary>
    /// Kontakt: podaci za podršku — program, verzija, adresa i ID uređaja koji podrška traži.
    /// </summary>
    public class Kontakt : Form
    {
        private Label labelNaslov;
        private Button buttonNazad;
        private Label labelPodaci;
        private System.ComponentModel.IContainer components = null;
        Code.Funkcije fn = new Code.Funkcije();

        public Kontakt()
        {
            InitializeComponent();
            string ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The text is built only here, so the server or device ID will not refresh while this
            // form stays open.
            labelPodaci.Text = "BelmeVan InfoSys Mobile\r\nVerzija " + ver + "\r\nwww.belmevan.example\r\n\r\nServer: " + fn.getIp() +
                "\r\nID uređaja: " + fn.getDeviceID();
        }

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
            this.labelNaslov = new System.Windows.Forms.Label();
            this.buttonNazad = new System.Windows.Forms.Button();
            this.labelPodaci = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelNaslov
            // 
            this.labelNaslov.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelNaslov.ForeColor = System.Drawing.Color.White;
            this.labelNaslov.Location = new System.Drawing.Point(3, 2);
            this.labelNaslov.Name = "labelNaslov";
            this.labelNaslov.Size = new System.Drawing.Size(208, 20);
            this.labelNaslov.Text = "Kontakt";
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.Red;
            this.buttonNazad.ForeColor = System.Drawing.Color.White;
            this.buttonNazad.Location = new System.Drawing.Point(214, 2);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(23, 20);
            this.buttonNazad.TabIndex = 0;
            this.buttonNazad.Text = "X";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // labelPodaci
            // 
            this.labelPodaci.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelPodaci.Location = new System.Drawing.Point(3, 30);
            this.labelPodaci.Name = "labelPodaci";
            this.labelPodaci.Size = new System.Drawing.Size(234, 200);
            // 
            // Kontakt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.labelPodaci);
            this.Controls.Add(this.buttonNazad);
            this.Controls.Add(this.labelNaslov);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "Kontakt";
            this.Text = "Kontakt";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private void buttonNazad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
