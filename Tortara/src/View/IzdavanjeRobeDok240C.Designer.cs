namespace Tortara.View
{
    partial class IzdavanjeRobeDok240C
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null; 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IzdavanjeRobeDok240C));
            this.buttonStavke = new System.Windows.Forms.Button();
            this.labelDetaljiDokumenta1 = new System.Windows.Forms.Label();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.dataGrid1 = new ListaSaEnterom();
            this.labelDetaljiDokumenta0 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.imageOsvezi = new System.Windows.Forms.PictureBox();
            this.imagePretraga = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxDobavljac = new System.Windows.Forms.TextBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();
            // 
            // buttonStavke
            // 
            this.buttonStavke.Location = new System.Drawing.Point(162, 297);
            this.buttonStavke.Name = "buttonStavke";
            this.buttonStavke.Size = new System.Drawing.Size(72, 20);
            this.buttonStavke.TabIndex = 13;
            this.buttonStavke.Text = "Stavke";
            this.buttonStavke.Click += new System.EventHandler(this.buttonStavke_Click);
            // 
            // labelDetaljiDokumenta1
            // 
            this.labelDetaljiDokumenta1.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelDetaljiDokumenta1.ForeColor = System.Drawing.Color.White;
            this.labelDetaljiDokumenta1.Location = new System.Drawing.Point(3, 42);
            this.labelDetaljiDokumenta1.Name = "labelDetaljiDokumenta1";
            this.labelDetaljiDokumenta1.Size = new System.Drawing.Size(231, 49);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.BackColor = System.Drawing.Color.Red;
            this.buttonZatvori.ForeColor = System.Drawing.Color.White;
            this.buttonZatvori.Location = new System.Drawing.Point(211, 0);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(23, 20);
            this.buttonZatvori.TabIndex = 12;
            this.buttonZatvori.Text = "X";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.Location = new System.Drawing.Point(3, 117);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(231, 177);
            this.dataGrid1.TabIndex = 11;
            this.dataGrid1.CurrentCellChanged += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
            // 
            // labelDetaljiDokumenta0
            // 
            this.labelDetaljiDokumenta0.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelDetaljiDokumenta0.ForeColor = System.Drawing.Color.White;
            this.labelDetaljiDokumenta0.Location = new System.Drawing.Point(3, 22);
            this.labelDetaljiDokumenta0.Name = "labelDetaljiDokumenta0";
            this.labelDetaljiDokumenta0.Size = new System.Drawing.Size(231, 20);
            this.labelDetaljiDokumenta0.Text = "Pregled...";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Red;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 20);
            this.label2.Text = "Kontrola IZDAVANJA ROBE";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // imageOsvezi
            // 
            this.imageOsvezi.Image = ((System.Drawing.Image)(resources.GetObject("imageOsvezi.Image")));
            this.imageOsvezi.Location = new System.Drawing.Point(211, 94);
            this.imageOsvezi.Name = "imageOsvezi";
            this.imageOsvezi.Size = new System.Drawing.Size(23, 21);
            this.imageOsvezi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageOsvezi.Click += new System.EventHandler(this.imageOsvezi_Click);
            // 
            // imagePretraga
            // 
            this.imagePretraga.Image = ((System.Drawing.Image)(resources.GetObject("imagePretraga.Image")));
            this.imagePretraga.Location = new System.Drawing.Point(183, 94);
            this.imagePretraga.Name = "imagePretraga";
            this.imagePretraga.Size = new System.Drawing.Size(23, 21);
            this.imagePretraga.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imagePretraga.Click += new System.EventHandler(this.imagePretraga_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.Text = "Kup:";
            // 
            // textBoxDobavljac
            // 
            this.textBoxDobavljac.Location = new System.Drawing.Point(38, 94);
            this.textBoxDobavljac.Name = "textBoxDobavljac";
            this.textBoxDobavljac.Size = new System.Drawing.Size(142, 21);
            this.textBoxDobavljac.TabIndex = 19;
            this.textBoxDobavljac.TextChanged += new System.EventHandler(this.textBoxDobavljac_TextChanged);
            this.textBoxDobavljac.GotFocus += new System.EventHandler(this.textBoxDobavljac_GotFocus);
            this.textBoxDobavljac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDobavljac_KeyDown);
            this.textBoxDobavljac.LostFocus += new System.EventHandler(this.textBoxDobavljac_LostFocus);
            // 
            // IzdavanjeRobeDok240C
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.imageOsvezi);
            this.Controls.Add(this.imagePretraga);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxDobavljac);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonStavke);
            this.Controls.Add(this.labelDetaljiDokumenta1);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.labelDetaljiDokumenta0);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "IzdavanjeRobeDok240C";
            this.Text = "IzdavanjeRobeKorak240C";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.izdavanjeRobeDok240C_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonStavke;
        private System.Windows.Forms.Label labelDetaljiDokumenta1;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label labelDetaljiDokumenta0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox imageOsvezi;
        private System.Windows.Forms.PictureBox imagePretraga;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxDobavljac;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
    }
}
