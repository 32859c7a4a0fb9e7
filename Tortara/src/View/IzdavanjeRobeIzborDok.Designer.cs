namespace Tortara.View
{
    public partial class IzdavanjeRobeIzborDok : System.Windows.Forms.Form
    {

        private System.Windows.Forms.Button buttonMPTrebovanje;
        private System.Windows.Forms.Button buttonVPProfaktura;
        private System.Windows.Forms.Button buttonPredracun;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Label label2;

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
            this.buttonMPTrebovanje = new System.Windows.Forms.Button();
            this.buttonVPProfaktura = new System.Windows.Forms.Button();
            this.buttonPredracun = new System.Windows.Forms.Button();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonMPTrebovanje
            // 
            this.buttonMPTrebovanje.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.buttonMPTrebovanje.Location = new System.Drawing.Point(3, 52);
            this.buttonMPTrebovanje.Name = "buttonMPTrebovanje";
            this.buttonMPTrebovanje.Size = new System.Drawing.Size(234, 47);
            this.buttonMPTrebovanje.TabIndex = 1;
            this.buttonMPTrebovanje.Text = "MP Trebovanje";
            this.buttonMPTrebovanje.Click += new System.EventHandler(this.buttonMPTrebovanje_Click);
            // 
            // buttonVPProfaktura
            // 
            this.buttonVPProfaktura.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.buttonVPProfaktura.Location = new System.Drawing.Point(3, 116);
            this.buttonVPProfaktura.Name = "buttonVPProfaktura";
            this.buttonVPProfaktura.Size = new System.Drawing.Size(234, 47);
            this.buttonVPProfaktura.TabIndex = 2;
            this.buttonVPProfaktura.Text = "VP Profaktura";
            this.buttonVPProfaktura.Click += new System.EventHandler(this.buttonVPProfaktura_Click);
            // 
            // buttonPredracun
            // 
            this.buttonPredracun.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.buttonPredracun.Location = new System.Drawing.Point(3, 181);
            this.buttonPredracun.Name = "buttonPredracun";
            this.buttonPredracun.Size = new System.Drawing.Size(234, 47);
            this.buttonPredracun.TabIndex = 3;
            this.buttonPredracun.Text = "Predračun";
            this.buttonPredracun.Click += new System.EventHandler(this.buttonPredracun_Click);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonZatvori.Location = new System.Drawing.Point(120, 263);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(117, 54);
            this.buttonZatvori.TabIndex = 7;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Red;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(234, 36);
            this.label2.Text = "Kontrola IZDAVANJA ROBE Izaberite dokument za kontrolu";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // IzdavanjeRobeIzborDok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.buttonPredracun);
            this.Controls.Add(this.buttonVPProfaktura);
            this.Controls.Add(this.buttonMPTrebovanje);
            this.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "IzdavanjeRobeIzborDok";
            this.Text = "IzdavanjeRobeKorak1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
