using System;
using System.Windows.Forms;

namespace Tortara.View
{
    public class KupacSelektor : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBoxKup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonPronadji;
        private System.Windows.Forms.DataGrid dataGrid1;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.ComboBox comboBoxMestoKupca;
        private System.Windows.Forms.Label labelKupac;
        private System.ComponentModel.IContainer components = null;

        public string naz;
        public string sif;
        public string pib;
        public string filijala;
        public string operater;
        public string lice;
        public string kupVal;
        public string dobVal;
        public string saldo;
        public string prljav;
        public string porukaSistema;
        public string sarad;

        private string deviceScreen = string.Empty;
        private System.Drawing.Font font = new System.Drawing.Font("Tahoma", 5, System.Drawing.FontStyle.Bold);
        private Tortara.Code.Funkcije fn;
        private string kupDob;
        private string mpobj;
        private string komitSifra = "";
        private System.Data.DataTable dt;
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxKup = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonPronadji = new System.Windows.Forms.Button();
            this.dataGrid1 = new ListaSaEnterom();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.comboBoxMestoKupca = new System.Windows.Forms.ComboBox();
            this.labelKupac = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxKup
            // 
            this.textBoxKup.Location = new System.Drawing.Point(114, 4);
            this.textBoxKup.Name = "textBoxKup";
            this.textBoxKup.Size = new System.Drawing.Size(111, 21);
            this.textBoxKup.TabIndex = 0;
            this.textBoxKup.GotFocus += new System.EventHandler(this.textBoxKup_GotFocus);
            this.textBoxKup.LostFocus += new System.EventHandler(this.textBoxKup_LostFocus);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 20);
            this.label1.Text = "Šifra / PIB / Naziv:";
            // 
            // buttonPronadji
            // 
            this.buttonPronadji.Location = new System.Drawing.Point(157, 27);
            this.buttonPronadji.Name = "buttonPronadji";
            this.buttonPronadji.Size = new System.Drawing.Size(68, 20);
            this.buttonPronadji.TabIndex = 3;
            this.buttonPronadji.Text = "Pronađi";
            this.buttonPronadji.Click += new System.EventHandler(this.buttonPronadji_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Location = new System.Drawing.Point(3, 97);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.PreferredRowHeight = 8;
            this.dataGrid1.Size = new System.Drawing.Size(222, 123);
            this.dataGrid1.TabIndex = 4;
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid1_KeyPress);
            this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(153, 226);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(72, 20);
            this.buttonZatvori.TabIndex = 6;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // comboBoxMestoKupca
            // 
            this.comboBoxMestoKupca.Location = new System.Drawing.Point(3, 27);
            this.comboBoxMestoKupca.Name = "comboBoxMestoKupca";
            this.comboBoxMestoKupca.Size = new System.Drawing.Size(144, 22);
            this.comboBoxMestoKupca.TabIndex = 8;
            // 
            // labelKupac
            // 
            this.labelKupac.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelKupac.Location = new System.Drawing.Point(3, 53);
            this.labelKupac.Name = "labelKupac";
            this.labelKupac.Size = new System.Drawing.Size(222, 41);
            // 
            // KupacSelektor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.labelKupac);
            this.Controls.Add(this.comboBoxMestoKupca);
            this.Controls.Add(this.buttonZatvori);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.buttonPronadji);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxKup);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KupacSelektor";
            this.Text = "KupacSelektor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.KupacSelektor_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.KupacSelektor_Closing);
            this.ResumeLayout(false);
        }

        public KupacSelektor(string fil, string op, string lice_, string deviceScreen,string kupDob_,string mpobj_)
        {
            this.filijala = fil;
            this.operater = op;
            this.lice = lice_;
            this.kupDob = kupDob_;
            this.mpobj = mpobj_;
            
            this.deviceScreen = deviceScreen;
            this.fn = new Tortara.Code.Funkcije();
            InitializeComponent();
        }

        private void buttonPronadji_Click(object sender, System.EventArgs e)
        {
            if (textBoxKup.Text.Length < 3 && comboBoxMestoKupca.SelectedItem.ToString().Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("Morate uneti bar 3 slova ili mesto kupca !", "Obaveštenje 07", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (sarad.Equals("") && mpobj.Equals(""))
                {
                    System.Windows.Forms.MessageBox.Show("Licu sa ID: " + lice + ", nije omogućeno da trebuje robu ", "Nepostojeci saradnik");
                    return;
                }

                Tortara.Command.Komitenti k = new Tortara.Command.Komitenti();
                dt = new System.Data.DataTable();
                if (mpobj.Equals(""))
                {
                    Tortara.Code.Funkcije fn = new Tortara.Code.Funkcije();
                    string komercDef = fn.getKeyValue("KupciPoKomerc");
                    dt = k.nadjiPIBNazivMesto(textBoxKup.Text, comboBoxMestoKupca.SelectedItem.ToString(), sarad, komercDef, false);
                    if (dt.Rows.Count < 1)
                    {
                        System.Windows.Forms.MessageBox.Show("Ne postoji ni jedan kupac za zadati kriterijum, pokušajte preko PIB-a !", "Obaveštenje 08", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        textBoxKup.Focus();
                        textBoxKup.Select(0, textBoxKup.Text.Length);
                        dt.Clear();
                    }
                }
                else
                {
                    dt = k.nadjiDobavljace(textBoxKup.Text, comboBoxMestoKupca.SelectedItem.ToString());
                    if (dt.Rows.Count < 1)
                    {
                        System.Windows.Forms.MessageBox.Show("Ne postoji ni jedan kupac za zadati kriterijum, pokušajte preko PIB-a !", "Obaveštenje 08", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        textBoxKup.Focus();
                        textBoxKup.Select(0, textBoxKup.Text.Length);
                        dt.Clear();
                    }
                }
                this.prikaziPodatke(dt);
            }
        }

        private void prikaziPodatke(System.Data.DataTable podaci)
        {

            podaci.Columns[0].ColumnName = "Šifra";
            podaci.Columns[1].ColumnName = "PIB";
            podaci.Columns[2].ColumnName = "Naziv";
            podaci.Columns[3].ColumnName = "Mesto";
            podaci.Columns[4].ColumnName = "Adresa";
            podaci.Columns[5].ColumnName = "Vlasnik";
            podaci.Columns[6].ColumnName = "Garant";
            podaci.Columns[7].ColumnName = "Telefon";
            
            podaci.TableName = "Komit";
            dataGrid1.DataSource = podaci;
            dataGrid1.Font = font;
            dataGrid1.PreferredRowHeight = 4;
            System.Windows.Forms.DataGridTableStyle dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            dataGridTableStyle1.MappingName = "Komit";
            this.dataGrid1.TableStyles.Clear();
            this.dataGrid1.TableStyles.Add(dataGridTableStyle1);            
            
            if (!deviceScreen.Substring(0, 3).Equals("320") && !deviceScreen.Substring(0, 3).Equals("240"))
            {
                font = new System.Drawing.Font("Tahoma", 6, System.Drawing.FontStyle.Bold);
                dataGrid1.Font = font;
                // postavljam za resolution 480
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Šifra"].Width = 65;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["PIB"].Width = 120;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Naziv"].Width = 180;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Mesto"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Adresa"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Vlasnik"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Garant"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Telefon"].Width = 0;
            }
            else if (deviceScreen.Substring(0, 3).Equals("320"))
            {
                // postavljam za resolution 320
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Šifra"].Width = 43;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["PIB"].Width = 70;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Naziv"].Width = 120;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Mesto"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Adresa"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Vlasnik"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Garant"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Telefon"].Width = 0;

            }
            else if (deviceScreen.Substring(0, 3).Equals("240"))
            {
                // postavljam za resolution 240
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Šifra"].Width = 35;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["PIB"].Width = 60;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Naziv"].Width = 100;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Mesto"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Adresa"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Vlasnik"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Garant"].Width = 0;
                dataGrid1.TableStyles["Komit"].GridColumnStyles["Telefon"].Width = 0;
            }



        }

        #region poziva se kada se aktivira grafika

        private void textBoxKup_GotFocus(object sender, System.EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        #endregion


        private void textBoxKup_LostFocus(object sender, System.EventArgs e)
        {
            inputPanel1.Enabled = false;
        }


        private void dataGrid1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                kupacIzbor();
            }
        }

        private void dataGrid1_DoubleClick(object sender, System.EventArgs e)
        {
            kupacIzbor();
        }

        private void kupacIzbor()
        {
            try
            {
                int red = dataGrid1.CurrentCell.RowNumber;
                
                if (kupDob.Equals("Kupac"))
                {
                    ///pre promene kupca proveravam da li ima nesto vec selektovano uz tu ponudu 
                    Tortara.Command.TerenskoTrebovanje tt = new Tortara.Command.TerenskoTrebovanje();
                    bool provera = tt.postojiZapocetoTrebovanje(dataGrid1[red, 0].ToString(), filijala, lice);
                    if (provera)
                    {
                        Tortara.Command.IzmeniDokument id = new Tortara.Command.IzmeniDokument();
                        int retVal = 0;
                        if (dataGrid1[red, 0].ToString() != "")
                        {
                            retVal = id.update(dataGrid1[red, 0].ToString(), "0D", "1");
                            fn.upisiLog("Terensko trebovanje, promenjena sifra kupca u: ", dataGrid1[red, 0].ToString());
                        }

                    }
                }
                else
                {
                    string staraSifra = komitSifra;
                    komitSifra = dataGrid1[red, 0].ToString();
                    Tortara.Command.MPTrebovanje mpTreb = new Tortara.Command.MPTrebovanje();
                    bool provera = mpTreb.postojiZapocetoMPTrebovanje(filijala, lice,komitSifra,mpobj);
                    if (provera)
                    {
                        DialogResult dr=MessageBox.Show("Promenom dobavljača brišu se stavke započetog trebovanja!", "Promena dobavljača", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        if (dr == DialogResult.OK)
                        {
                            Tortara.Command.IzmeniDokument id = new Tortara.Command.IzmeniDokument();
                            int retVal = 0;
                            if (dataGrid1[red, 0].ToString() != "")
                            {
                                retVal = id.update(dataGrid1[red, 0].ToString(), "1R", "1");
                            }
                            mpTreb.obrisiStavkeTrebovanja();
                        }
                        else
                        {
                            komitSifra = staraSifra;
                            MessageBox.Show("Promenom dobavljača obustavljena", "Promena dobavljača");
                        }
                    }
                }
                this.Close();
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Nemate šta da selektujete!", "Obaveštenje 09", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }

        private void buttonZatvori_Click(object sender, System.EventArgs e)
        {
            try
            {
                Tortara.Command.IzmeniDokument id = new Tortara.Command.IzmeniDokument();
                int retVal = 0;
                retVal = id.update("", "1R", "1");
                this.Close();
            }
            catch (System.Exception e1)
            {
                fn.upisiLog("Object dispose exp, KupacSelektor Zatvori", e1.ToString());
            }
        }

        private void KupacSelektor_Load(object sender, System.EventArgs e)
        {
            Tortara.Command.Saradnici s = new Tortara.Command.Saradnici();
            sarad = s.nadji(lice);

            Tortara.Command.Komitenti kom = new Tortara.Command.Komitenti();
            System.Collections.ArrayList ar_sel = kom.kupciMesta();
            comboBoxMestoKupca.Items.Clear();
            comboBoxMestoKupca.Items.Add("");
            for (int i = 0; i < ar_sel.Count; i++)
            {
                if (!ar_sel[i].ToString().Equals(""))
                    comboBoxMestoKupca.Items.Add(ar_sel[i]);
            }
            comboBoxMestoKupca.SelectedIndex = 0;
            #region Ako je definisano da se selektuju svi kupci
            try
            {
                if (fn.getKeyValue("KupacSelektorSvi").Equals("D"))
                {

                    Tortara.Command.Komitenti nadji = new Tortara.Command.Komitenti();
                    dt = new System.Data.DataTable();
                    string komercDef = fn.getKeyValue("KupciPoKomerc");
                    dt = nadji.nadjiPIBNazivMesto("", "", sarad, "",true);

                    if (dt.Rows.Count < 1)
                    {
                        System.Windows.Forms.MessageBox.Show("Ne postoji ni jedan kupac za zadati kriterijum, pokušajte preko PIB-a !", "Obaveštenje 08", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        textBoxKup.Focus();
                        textBoxKup.Select(0, textBoxKup.Text.Length);
                        dt.Clear();
                    }
                    this.prikaziPodatke(dt);
                }
            }
            catch (System.Exception ee)
            {
                fn.upisiLog("Neuspelo selektovanje svih kupaca u RobaSelektor", ee.ToString());
            }
            #endregion
        }

        private void KupacSelektor_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }

        public string GetKomitSifra()
        {
            return komitSifra;
        }

        private void dataGrid1_Click(object sender, EventArgs e)
        {
            try
            {
                int red = dataGrid1.CurrentCell.RowNumber;
                labelKupac.Text = dataGrid1[red, 2].ToString().Trim() + "/" + dataGrid1[red, 3].ToString().Trim() +
                    "/" + dataGrid1[red, 4].ToString().Trim() + "/" + dataGrid1[red, 7].ToString().Trim();
            }
            catch (System.Exception)
            {
            }
        }

 
    }
}
