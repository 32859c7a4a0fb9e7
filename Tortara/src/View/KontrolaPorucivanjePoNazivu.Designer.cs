namespace Tortara.View
{
    partial class KontrolaPorucivanjePoNazivu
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
            this.components = new System.ComponentModel.Container();
            this.dataGrid1 = new Lista();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNaziv = new System.Windows.Forms.TextBox();
            this.buttonPronadji = new System.Windows.Forms.Button();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.labelIzabranArtikal = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 82);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(215, 136);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 20);
            this.label1.Text = "Deo naziva artikla:";
            // 
            // textBoxNaziv
            // 
            this.textBoxNaziv.Location = new System.Drawing.Point(3, 26);
            this.textBoxNaziv.Name = "textBoxNaziv";
            this.textBoxNaziv.Size = new System.Drawing.Size(215, 21);
            this.textBoxNaziv.TabIndex = 2;
            this.textBoxNaziv.GotFocus += new System.EventHandler(this.textBoxNaziv_GotFocus);
            this.textBoxNaziv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNaziv_KeyPress);
            this.textBoxNaziv.LostFocus += new System.EventHandler(this.textBoxNaziv_LostFocus);
            // 
            // buttonPronadji
            // 
            this.buttonPronadji.Location = new System.Drawing.Point(163, 52);
            this.buttonPronadji.Name = "buttonPronadji";
            this.buttonPronadji.Size = new System.Drawing.Size(55, 26);
            this.buttonPronadji.TabIndex = 3;
            this.buttonPronadji.Text = "Pronađi";
            this.buttonPronadji.Click += new System.EventHandler(this.buttonPronadji_Click);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(146, 222);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(72, 20);
            this.buttonZatvori.TabIndex = 5;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // labelIzabranArtikal
            // 
            this.labelIzabranArtikal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelIzabranArtikal.Location = new System.Drawing.Point(3, 50);
            this.labelIzabranArtikal.Name = "labelIzabranArtikal";
            this.labelIzabranArtikal.Size = new System.Drawing.Size(154, 29);
            // 
            // KontrolaPorucivanjePoNazivu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.labelIzabranArtikal);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.buttonPronadji);
            this.Controls.Add(this.textBoxNaziv);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGrid1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KontrolaPorucivanjePoNazivu";
            this.Text = "RobaSelektor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.RobaSelektor_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNaziv;
        private System.Windows.Forms.Button buttonPronadji;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Label labelIzabranArtikal;
    }
}
