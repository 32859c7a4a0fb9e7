namespace Tortara.View
{
    partial class Specifikacije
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxSpecifikacije = new System.Windows.Forms.ComboBox();
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonPreuzmi = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.buttonPozovi = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 20);
            this.label1.Text = "Specifikacija:";
            // 
            // comboBoxSpecifikacije
            // 
            this.comboBoxSpecifikacije.Items.Add("Izaberite >>>>");
            this.comboBoxSpecifikacije.Items.Add("Terenska trebovanja");
            this.comboBoxSpecifikacije.Items.Add("Terenska trebovanja detalji");
            this.comboBoxSpecifikacije.Items.Add("Realizacija po računima");
            this.comboBoxSpecifikacije.Items.Add("Istovarna mesta");
            this.comboBoxSpecifikacije.Items.Add("Izvod");
            this.comboBoxSpecifikacije.Items.Add("Kupci");
            this.comboBoxSpecifikacije.Items.Add("Tekući račun");
            this.comboBoxSpecifikacije.Location = new System.Drawing.Point(77, 8);
            this.comboBoxSpecifikacije.Name = "comboBoxSpecifikacije";
            this.comboBoxSpecifikacije.Size = new System.Drawing.Size(147, 22);
            this.comboBoxSpecifikacije.TabIndex = 1;
            this.comboBoxSpecifikacije.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpecifikacije_SelectedIndexChanged);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(152, 218);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(72, 20);
            this.buttonZatvori.TabIndex = 2;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(74, 2);
            this.dateTimePicker1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(82, 22);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(74, 25);
            this.dateTimePicker2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(82, 22);
            this.dateTimePicker2.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.Text = "Od dana:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.Text = "Do dana:";
            // 
            // buttonPreuzmi
            // 
            this.buttonPreuzmi.Location = new System.Drawing.Point(74, 49);
            this.buttonPreuzmi.Name = "buttonPreuzmi";
            this.buttonPreuzmi.Size = new System.Drawing.Size(82, 20);
            this.buttonPreuzmi.TabIndex = 9;
            this.buttonPreuzmi.Text = "Preuzmi";
            this.buttonPreuzmi.Click += new System.EventHandler(this.buttonPreuzmi_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.buttonPreuzmi);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Location = new System.Drawing.Point(3, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(221, 75);
            this.panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGrid1);
            this.panel2.Location = new System.Drawing.Point(3, 108);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(221, 107);
            this.panel2.Visible = false;
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.dataGrid1.Location = new System.Drawing.Point(5, 3);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(216, 101);
            this.dataGrid1.TabIndex = 0;
            // 
            // buttonPozovi
            // 
            this.buttonPozovi.Location = new System.Drawing.Point(3, 218);
            this.buttonPozovi.Name = "buttonPozovi";
            this.buttonPozovi.Size = new System.Drawing.Size(72, 20);
            this.buttonPozovi.TabIndex = 4;
            this.buttonPozovi.Text = "Pozovi";
            this.buttonPozovi.Visible = false;
            this.buttonPozovi.Click += new System.EventHandler(this.buttonPozovi_Click);
            // 
            // Specifikacije
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.buttonPozovi);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.comboBoxSpecifikacije);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "Specifikacije";
            this.Text = "Specifikacije";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Specifikacije_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxSpecifikacije;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonPreuzmi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Button buttonPozovi;
    }
}
