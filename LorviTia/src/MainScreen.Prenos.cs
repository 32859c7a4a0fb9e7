/*
 * Builds a handheld database from downloaded data and delivers it, as the work of a
 * BackgroundWorker on this form. DoWork first calls pozoviMetod for each name in metodeZaSinhroPC,
 * then pozoviMetodPunjenje for each name in metodeZaSinhroPCPDA, and last kopirajNaUredjaj, which
 * indexes the .sdf and copies it to folders or over RAPI. The steps share state through form
 * fields: greska collects error texts and any entry stops the run, poruka1, poruka2 and progress
 * feed ProgressChanged, and the flattened record lists (aSifFil, aLozinke and others) are written
 * row by row through the shared cfConn connection. Button handlers empty, recreate or index the
 * database, using the .sdf files when comboBoxDevice index is 0 and the .sqlite files otherwise.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using OpenNETCF.Desktop;
using OpenNETCF.Desktop.Communication;
using LorviTia.Command;
using Tortara.Code;
using System.Data.SQLite;

namespace LorviTia
{
	public partial class MainScreen : System.Windows.Forms.Form
	{
        #region [Kopiranje na uredjaj]   

        /// <summary>
        /// Rebuilds the working database from the TortaraBK template for this deviceID, indexes it
        /// and delivers it either to folders (when parametri has entries) or to the handheld over
        /// RAPI.
        /// </summary>
        private void kopirajNaUredjaj()
        {
            olp.obrisi(deviceID);
            File.Copy(".\\Command\\TortaraBK" + deviceID + ".sdf", ".\\Command\\Tortara" + deviceID + ".sdf", true);
            // Indexing must succeed before any delivery. When kreiraj returns false nothing is
            // copied and both the working copy and the TortaraBK file stay in .\Command.
            if (ind.kreiraj(deviceID))
            {
                // A non-empty parametri selects folder delivery instead of the USB path. The
                // upisi* methods use the same test to decide whether to report progress.
                if (parametri.Count > 0)
                {
                    // parametri[5] is read as the destination folder, so this branch needs at
                    // least six entries. There is no try here: a failed copy throws out of the
                    // method, and the two deletes below are then skipped.
                    File.Copy(".\\Command\\Tortara" + deviceID + ".sdf", ".\\Update\\Tortara" + deviceID + ".sdf", true);
                    File.Copy(".\\Command\\Tortara" + deviceID + ".sdf", parametri[5] + "\\Tortara" + deviceID + ".sdf", true);
                    // Both local files are removed only after both copies have returned.
                    File.Delete(".\\Command\\Tortara" + deviceID + ".sdf");
                    File.Delete(".\\Command\\TortaraBK" + deviceID + ".sdf");
                }
                else
                {
                    #region [Kopiranje baze preko USB-a]
                    // Connect is attempted only when a device is detected. The Connected test
                    // below covers both the case with no device and a connect that did not
                    // succeed.
                    if (myRapi.DevicePresent)
                    {
                        myRapi.Connect();
                    }
                    if (myRapi.Connected)
                    {
                        // SelectedItem is compared by reference through the object cast, so a
                        // branch matches only when the combo item is the same string instance as
                        // the literal.
                        if (cbLokacijaApp.SelectedItem == (object)"SD kartica")
                        {
                            try
                            {
                                // The file name on the device is always Tortara.sdf, whatever the
                                // deviceID. Local files are deleted only after the copy returns
                                // without an exception.
                                myRapi.CopyFileToDevice(@".\Command\Tortara" + deviceID + ".sdf", @"\Storage Card\Backup\Command\Tortara.sdf", true);
                                File.Delete(".\\Command\\Tortara" + deviceID + ".sdf");
                                File.Delete(".\\Command\\TortaraBK" + deviceID + ".sdf");
                            }
                            catch (Exception e)
                            {
                                fn.upisiLog("Neuspeo upis baze na memorijsku katrticu: ", e.ToString());
                                greska.Add("Neuspeo upus baze na memorijsku katrticu");
                                MessageBox.Show("Podaci preuzeti. Neuspeo upis baze na memorijsku katrticu! Napuni uređaj podacima" + e.ToString());
                                Application.Exit();
                            }
                        }
                        // This is a separate if, not an else-if, so after the SD branch the Flash,
                        // Memorija uredjaja and DiskOnChip chain is still tested. Only one item
                        // can be selected, so at most one copy runs.
                        if (cbLokacijaApp.SelectedItem == (object)"Flash memorija")
                        {
                            try
                            {
                                myRapi.CopyFileToDevice(@".\Command\Tortara" + deviceID + ".sdf", @"\FlashDisk\Backup\Command\Tortara.sdf", true);
                                File.Delete(".\\Command\\Tortara" + deviceID + ".sdf");
                                File.Delete(".\\Command\\TortaraBK" + deviceID + ".sdf");
                            }
                            catch (Exception e)
                            {
                                fn.upisiLog("Neuspeo upis baze na memorijsku katrticu: ", e.ToString());
                                greska.Add("Neuspeo upus baze na memorijsku katrticu");
                                MessageBox.Show("Podaci preuzeti. Neuspeo upis baze na memorijsku katrticu! Napuni uređaj podacima" + e.ToString());
                                Application.Exit();
                            }
                        }                           
                        else if (cbLokacijaApp.SelectedItem == (object)"Memorija uredjaja")
                        {
                            try
                            {
                                // The target path has no leading backslash or volume name, unlike
                                // the other three locations.
                                myRapi.CopyFileToDevice(@".\Command\Tortara" + deviceID + ".sdf", @"Backup\Command\Tortara.sdf", true);
                                File.Delete(".\\Command\\Tortara" + deviceID + ".sdf");
                                File.Delete(".\\Command\\TortaraBK" + deviceID + ".sdf");
                            }
                            catch (Exception e)
                            {
                                fn.upisiLog("Neuspeo upis baye u memoriju uredjaja: ", e.ToString());
                                greska.Add("Neuspeo upus baze u memoriju uredjaja");
                                MessageBox.Show("Podaci preuzeti. Neuspeo upis baze u memoriju uredjaja! Napuni uređaj podacima" + e.ToString());
                                Application.Exit();
                            }
                        }
                        else if (cbLokacijaApp.SelectedItem == (object)"DiskOnChip")
                        {
                            try
                            {
                                // Same pattern as the other locations: the local files are deleted
                                // only when the copy returns without an exception.
                                myRapi.CopyFileToDevice(@".\Command\Tortara" + deviceID + ".sdf", @"\DiskOnChip\Backup\Command\Tortara.sdf", true);
                                File.Delete(".\\Command\\Tortara" + deviceID + ".sdf");
                                File.Delete(".\\Command\\TortaraBK" + deviceID + ".sdf");
                            }
                            catch (Exception e)
                            {
                                fn.upisiLog("Neuspeo upis baye u memoriju uredjaja: ", e.ToString());
                                greska.Add("Neuspeo upus baze u memoriju uredjaja");
                                MessageBox.Show("Podaci preuzeti. Neuspeo upis baze u memoriju uredjaja! Napuni uređaj podacima" + e.ToString());
                                Application.Exit();
                            }
                        }
                        // Reached after every branch, including the catch blocks, because
                        // Application.Exit returns to its caller and does not end this method.
                        myRapi.Disconnect();
                    }
                    else
                    {
                        // On this path the local .sdf and TortaraBK files are kept, and nothing is
                        // added to greska.
                        MessageBox.Show("Uredjaj nije prikljucen ili je veza prekinuta", "Obaveštenje");
                    }
                    #endregion
                }
            }
            else
                MessageBox.Show("Neuspelo indeksiranje baze tortara" + deviceID + ".sdf", "Obaveštenje");
        }
        
        #endregion

        #region [Punjenje baze - trenutna baza]      
        /// <summary>
        /// Runs on the worker thread and reports progress as one step per method name. With 5 fetch
        /// names and 3 fill names, fetching reports 0 to 4, filling reports 5 to 7, the copy step
        /// reports 9 and completion reports 10, which equals the Maximum that ProgressChanged sets.
        /// </summary>
        public void backgroundWorkerPrenos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.UseWaitCursor = true;
            // Both counts are taken once at the start; ProgressChanged reads them later to size
            // the bar.
            brProlaza1 = metodeZaSinhroPC.Count;
            brProlaza2 = metodeZaSinhroPCPDA.Count;
            poruka1 = "Priprema podataka";
            backgroundWorkerPrenos.ReportProgress(0);
            System.Threading.Thread.Sleep(500);
            for (int i = 0; i < brProlaza1; i++)
            {
                System.Threading.Thread.Sleep(1);
                backgroundWorkerPrenos.ReportProgress(i);
                // Each fetch method runs with en-US as both the current culture and the UI
                // culture, which fixes number and date formatting for this thread. The culture is
                // set again on every pass.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                pozoviMetod(metodeZaSinhroPC[i].ToString());
            }
            // An error in any fetch method skips the whole fill and copy phase.
            if (greska.Count < 1)
            {
                for (int i = 0; i < brProlaza2; i++)
                {
                    System.Threading.Thread.Sleep(1);
                    // progress is a shared field: the upisi* methods report this same value while
                    // they insert rows, so the bar stays on the step of the current fill method.
                    progress = brProlaza1 + i;                    
                    backgroundWorkerPrenos.ReportProgress(progress);
                    pozoviMetodPunjenje(metodeZaSinhroPCPDA[i].ToString());
                    // greska is checked after every fill method, so the first failure stops the
                    // run. Rows inserted by earlier methods stay in the database until
                    // pripremaBaze runs.
                    if (greska.Count > 0)
                    {
                        pripremaBaze();
                        MessageBox.Show("Došlo je do greške prilikom upisa u bazu. Pogledajte log fajl", "Obavestenje");
                        Application.Exit();
                        return;
                    }
                }
                #region [Kopiranje na uredjaj]
                endTime = DateTime.Now;
                trajanje = endTime - startTime;
                // Seconds are computed as Minutes * 60 + Seconds, so the Hours part is not
                // included. For example, 2 min 5 s gives 125.
                fn.upisiLog("Trajanje upisa podataka u bazu: " + (trajanje.Minutes * 60 + trajanje.Seconds) + " sekundi","");
                
                poruka1 = "Prenos u uredjaj";
                poruka2 = "";
                // Step brProlaza1 + brProlaza2 is never reported. The bar jumps from the last fill
                // step to the copy step.
                backgroundWorkerPrenos.ReportProgress(brProlaza1 + brProlaza2 + 1);
                kopirajNaUredjaj();
                endTime = DateTime.Now;
                trajanje = endTime - startTime;
                // Measured from the same startTime, so this duration includes the insert time
                // logged above.
                fn.upisiLog("Trajanje upisa i kopiranja na uredjaj "+ deviceID + ": " + (trajanje.Minutes * 60 + trajanje.Seconds) + " sekundi", "");
                poruka1 = "Prenos uspešno završen"; 	
                poruka2 = "";
                // This final report sets the bar to its Maximum.
                backgroundWorkerPrenos.ReportProgress(brProlaza1 + brProlaza2 + 2);
                #endregion
            }
            else
            {
                MessageBox.Show("Došlo je do greške prilikom iščitanja podataka. Pogledajte log fajl", "Obavestenje");
                Application.Exit();
            }
        }
        #endregion
     
        #region [Progres bar]
        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. The Maximum is set again each time,
        /// so the counts read in DoWork define the range before Value is assigned.
        /// </summary>
        public void backgroundWorkerPrenos_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Maximum = brProlaza1 + brProlaza2 + 2;
            progressBar1.Value = e.ProgressPercentage;           
            labelPoruka1.Text = poruka1;
            labelPoruka2.Text = poruka2;
        }
        #endregion

        #region [Zavrsetak operacije]
        /// <summary>
        /// The result counts and the form reset happen only when greska is empty. The tab switch at
        /// the end runs in either case.
        /// </summary>
        public void backgroundWorkerPrenos_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.UseWaitCursor = false;
            if (greska.Count < 1)
            {
                endTime = DateTime.Now;
                trajanje = endTime - startTime;
                comboBoxTipPreuzimanja.SelectedIndex = 0;
                // Each list holds records flattened field by field, so the count is divided by the
                // number of fields per record. aSifFil uses 3, matching the stride in
                // upisiFilijale, and 170 entries in aArtikli would show as 10 articles.
                if (aSifFil.Count > 0) listBoxRezultat.Items.Add("Preuzeto filijala : "+(aSifFil.Count/3));
                if (aPda.Count > 0) listBoxRezultat.Items.Add("Preuzeto pda : " + (aPda.Count / 3));          
                if (aLozinke.Count > 0) listBoxRezultat.Items.Add("Preuzeto lozinki : " + (aLozinke.Count / 5));          
                if (aArtikli.Count > 0) listBoxRezultat.Items.Add("Preuzeto artikala : " + (aArtikli.Count / 17));
                if (aBarKod.Count > 0) listBoxRezultat.Items.Add("Preuzeto barkodova: " + (aBarKod.Count / 3));
                if (aKomit.Count > 0) listBoxRezultat.Items.Add("Preuzeto komitenata : " + (aKomit.Count / 11));
                if (aMPObjekt.Count > 0) listBoxRezultat.Items.Add("Preuzeto objekata komitenata : " + (aMPObjekt.Count / 5));
                if (aSifTip.Count > 0) listBoxRezultat.Items.Add("Preuzeto tipova : " + (aSifTip.Count / 2));
                if (aSifProi.Count > 0) listBoxRezultat.Items.Add("Preuzeto proizvodjaca : " + (aSifProi.Count / 2));
                if (aPoruVPTreb.Count > 0) listBoxRezultat.Items.Add("Preuzeto por. VP trebovanja : " + (aPoruVPTreb.Count / 18));
                if (aPoruMPTreb.Count > 0) listBoxRezultat.Items.Add("Preuzeto por. MP trebovanja : " + (aPoruMPTreb.Count / 9));
                if (aTrebovanja.Count > 0) listBoxRezultat.Items.Add("Preuzeto terenskih trebovanja : " + (aTrebovanja.Count / 20));
                if (aSarad.Count > 0) listBoxRezultat.Items.Add("Preuzeto saradnika : " + (aSarad.Count / 3));
                if (aProdUsl.Count > 0) listBoxRezultat.Items.Add("Preuzeto prod.usl. : " + (aProdUsl.Count / 6));
                if (aSpecUsl.Count > 0) listBoxRezultat.Items.Add("Preuzeto spec.usl. : " + (aSpecUsl.Count / 5));
                listBoxRezultat.Items.Add("- - - - - - - - - - - - - - - - - - - - - - - -");                    
                // Uses the same minutes-and-seconds sum as DoWork, which leaves hours out.
                listBoxRezultat.Items.Add("Proteklo vreme: " + (trajanje.Minutes * 60 + trajanje.Seconds) + " sekundi");               
                #region [MP update] 
                // The panels are hidden but enabled again, so they work the next time they are
                // shown.
                panelMPObj.Visible = false;
                panelTerenskoTrebovanje.Visible = false;
                panelTipPreuzimanja.Visible = false;
                panelMPObj.Enabled = true;
                panelTerenskoTrebovanje.Enabled = true;
                panelTipPreuzimanja.Enabled = true;
                buttonPosalji.Visible = false;                   
                progressBar1.Visible = false;
                labelPoruka1.Visible = false;
                labelPoruka2.Visible = false;
                buttonUspostaviVezu.Enabled = true;
                buttonSacuvaj.Enabled = true;
                fn.pustiAplauz();
                #endregion
            }
            tabUodate.SelectedIndex = 2;
        }       
        #endregion

        #region [Pozivanje metoda za preuzimanje podataka]    
        /// <summary>
        /// Metode za preuzimanje podataka u zavisnosti od izabranog tipa preuzimanja
        /// </summary>
        private void pozoviMetod(string metod)
        {
            // pom stays empty unless the name carries a two-character suffix. Only
            // preuzmiArtikleMP and preuzmiPoruMPTreb use one.
            string pom = "";
            #region preuzimanje artikala u zavisnosti od izabranog MP objekta
            if (metod.Contains("preuzmiArtikleMP"))
            {
                // The last two characters are split off as an argument. For example,
                // "preuzmiArtikleMP05" gives pom "05" and metod "preuzmiArtikleMP", which then
                // matches the switch.
                pom = metod.Substring(metod.Length - 2, 2);
                metod = metod.Substring(0, metod.Length - 2);
            }
            #endregion
            #region preuzimanje porucenih MP trebovanja iz magacina robe
            // This test sees the name after the first strip. A stripped "preuzmiArtikleMP" does
            // not contain this text, so a name is never cut twice.
            if (metod.Contains("preuzmiPoruMPTreb"))
            {
                pom = metod.Substring(metod.Length - 2, 2);
                metod = metod.Substring(0, metod.Length - 2);
            }
            #endregion
            // poruka1 is set before each call so that the next progress report shows the current
            // step. A name that matches no case is ignored without any error.
            switch (metod)
            {
                case "preuzmiSysini":
                    poruka1 = "Preuzimanje sysini";
                    preuzmiSysini();
                    break;
                case "preuzmiFilijale":
                    poruka1 = "Preuzimanje filijala";
                    preuzmiFilijale();
                    break;
                case "preuzmiLozinke":
                    poruka1 = "Preuzimanje lozinki";
                    preuzmiLozinke();
                    break;
                case "preuzmiArtikleVP":
                    poruka1 = "Preuzimanje artikala VP";
                    // The VP article fetch takes no object code, so an empty string is passed. The
                    // checkbox decides whether all articles are fetched.
                    preuzmiArtikle("VP","",checkBoxSviArtikli.Checked);              
                    break;
                case "preuzmiBarkodove":
                    poruka1 = "Preuzimanje barkodova";
                    preuzmiBarkodove();                  
                    break;
                case "preuzmiArtikleMP":
                    poruka1 = "Preuzimanje artikala MP";
                    preuzmiArtikle("MP", pom, checkBoxSviArtikli.Checked);
                    break;
                case "preuzmiKomitente":
                    poruka1 = "Preuzimanje komitenata";
                    preuzmiKomitente();
                    break;
                case "preuzmiPoruVPTreb":
                    poruka1 = "Preuzimanje porucenih VP trebovanja";
                    preuzmiPoruVPTreb();
                    break;
                case "preuzmiPoruMPTreb":
                    poruka1 = "Preuzimanje porucenih MP trebovanja";
                    preuzmiPoruMPTreb(pom);
                    break;
                case "preuzmiSaradnike":
                    poruka1 = "Preuzimanje saradnika";
                    preuzmiSaradnike();
                    break;
                case "preuzmiSifarnikProizvodjaca":
                    poruka1 = "Preuzimanje sifarnika proizvodjaca";
                    preuzmiSifarnikProizvodjaca();
                    break;
                case "preuzmiSifarnikTipova":
                    poruka1 = "Preuzimanje sifarnika tipova";
                    preuzmiSifarnikTipova();
                    break;
                case "preuzmiProdajneUslove":
                    poruka1 = "Preuzimanje prodajnih uslova";
                    preuzmiProdajneUslove();
                    break;
                case "preuzmiSpecijalneUslove":
                    poruka1 = "Preuzimanje specijalnih uslova";
                    preuzmiSpecijalneUslove();
                    break;
                case "preuzmiPrezentacije":
                    poruka1 = "Preuzimanje prezentacija";
                    preuzmiPrezentacije();
                    break;
                case "preuzmiMPObjekt":
                    poruka1 = "Preuzimanje objekata kupaca";
                    preuzmiMPObjekt();
                    break;
                case "preuzmiPda":
                    poruka1 = "Preuzimanje sifarnika PDA";
                    preuzmiPda();
                    break;
                case "preuzmiTerenskaTrebovanja":
                    poruka1 = "Preuzimanje arhive trebovanja";
                    preuzmiTerenskaTrebovanja();
                    break;
                case "preuzmiSifMPOB":
                    poruka1 = "Preuzimanje sifarnika mp objekata";
                    preuzmiSifMPOB();
                    break;
                case "preuzmiVPZalihu":
                    poruka1 = "Preuzimanje VP zalihe";
                    preuzmiVPZalihu();
                    break;
                case "preuzmiMPTrebovanja":
                    poruka1 = "Preuzimanje MP trebovanja";
                    preuzmiMPTrebovanja();
                    break;
                case "preuzmiStrukturuPoslovnica":
                    poruka1 = "Preuzimanje strukture poslovnica";
                    preuzmiStrukturuPoslovanica();
                    break;
            }
        }

        /// <summary>
        /// Metode za upis u bazu u zavisnosti od izabranog tipa preuzimanja
        /// </summary>
        private void pozoviMetodPunjenje(string metod)
        {
            // Receives each name from metodeZaSinhroPCPDA. An unknown name does nothing and adds
            // nothing to greska, so DoWork simply moves on to the next step.
            switch (metod)
            {
                case "upisiFilijale":
                    upisiFilijale();
                    break;
                case "upisiLozinke":
                    upisiLozinke();
                    break;
                case "upisiPda":
                    upisiPda();
                    break;
                case "upisiArtikle":
                    upisiArtikle();
                    break;
                case "upisiBarkodove":
                    upisiBarkodove();
                    break;
                case "upisiKomitente":
                    upisiKomitente();
                    break;
                case "upisiSaradnike":
                    upisiSaradnike();
                    break;
                case "upisiMPObjekt":
                    upisiMPObjekt();
                    break;
                case "upisiMPObjekte":
                    upisiMPObjekte();
                    break;
                case "upisiSifarnikProizvodjaca":
                    upisiSifarnikProizvodjaca();
                    break;
                case "upisiSifarnikTipova":
                    upisiSifarnikTipova();
                    break;
                case "upisiProdajneUslove":
                    upisiProdajneUslove();
                    break;
                case "upisiSpecijalneUslove":
                    upisiSpecijalneUslove();
                    break;
                case "upisiPrezentacije":
                    upisiPrezentacije();
                    break;
                case "upisiPrezentacijeStavke":
                    upisiPrezentacijeStavke();
                    break;
                case "upisiTerenskaTrebovanja":
                    upisiTerenskaTrebovanja();
                    break;
                case "upisiTerenskaTrebovanjaStavke":
                    upisiTerenskaTrebovanjaStavke();
                    break;
                case "upisiPoruMPTreb":
                    upisiPoruMPTreb();
                    break;
                case "upisiPoruMPTrebStavke":
                    upisiPoruMPTrebStavke();
                    break;
                case "upisiPoruVPTreb":
                    upisiPoruVPTreb();
                    break;
                case "upisiPoruVPTrebStavke":
                    upisiPoruVPTrebStavke();
                    break;
                case "upisiVPZalihu":
                    upisiVPZalihu();
                    break;
                case "upisiSysini":
                    upisiSysini();
                    break;
            }
        }
        private void pozoviMetodPunjenjeA(string metod)
        {
            // Dispatches to the A-suffixed writers. upisiSysini has no A variant and is the same
            // method called by pozoviMetodPunjenje.
            switch (metod)
            {
                #region [Novi uredjaj]
                case "upisiSysini":
                    upisiSysini();
                    break;
                case "upisiFilijaleA":
                    upisiFilijaleA();
                    break;
                case "upisiLozinkeA":
                    upisiLozinkeA();
                    break;
                case "upisiPdaA":
                    upisiPdaA();
                    break;
                case "upisiArtikleA":
                    upisiArtikleA();
                    break;
                case "upisiBarkodoveA":
                    upisiBarkodoveA();
                    break;
                case "upisiKomitenteA":
                    upisiKomitenteA();
                    break;
                case "upisiSaradnikeA":
                    upisiSaradnikeA();
                    break;
                case "upisiMPObjektA":
                    upisiMPObjektA();
                    break;
                case "upisiMPObjekteA":
                    upisiMPObjekteA();
                    break;
                case "upisiSifarnikProizvodjacaA":
                    upisiSifarnikProizvodjacaA();
                    break;
                case "upisiSifarnikTipovaA":
                    upisiSifarnikTipovaA();
                    break;
                case "upisiProdajneUsloveA":
                    upisiProdajneUsloveA();
                    break;
                case "upisiSpecijalneUsloveA":
                    upisiSpecijalneUsloveA();
                    break;
                case "upisiPrezentacijeA":
                    upisiPrezentacijeA();
                    break;
                case "upisiPrezentacijeStavkeA":
                    upisiPrezentacijeStavkeA();
                    break;
                case "upisiTerenskaTrebovanjaA":
                    upisiTerenskaTrebovanjaA();
                    break;
                case "upisiTerenskaTrebovanjaStavkeA":
                    upisiTerenskaTrebovanjaStavkeA();
                    break;
                #endregion
                case "upisiMPTrebovanjaA":
                    upisiMPTrebovanjaA();
                    break;
                case "upisiMPTrebovanjaStavkeA":
                    upisiMPTrebovanjaStavkeA();
                    break;
                case "upisiStrukturuPoslovnicaA":
                    upisiStrukturuPoslovnicaA();
                    break;
            }
        }
	    #endregion

        #region [Button]
		private void buttonKraj_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void buttonIsprazniBazu_Click(object sender, System.EventArgs e)
		{
			// Index 0 empties the database through pripremaBaze and any other index through
			// pripremaBazeA. A message is shown only when the chosen method returns true.
			if(comboBoxDevice.SelectedIndex == 0)
			{
				if(pripremaBaze())
				{
					MessageBox.Show("Baza ispraznjena i obrisani indeksi");
				}
			}
			else
			{
				if(pripremaBazeA())
				{
					MessageBox.Show("Baza ispraznjena, obrisani indeksi i vakumirana");
				}
			}
		}

		/// <summary>
		/// Each branch overwrites the working file with its bk template for this deviceID and then
		/// indexes it with a new Indeksiraj instance.
		/// </summary>
		private void buttonKreiraj_Click(object sender, System.EventArgs e)
		{
			if(comboBoxDevice.SelectedIndex == 0)
			{
				try
				{
					// Recreates the .sdf working copy from its TortaraBK template before indexing,
					// replacing any existing file.
					File.Copy(".\\Command\\TortaraBK" + deviceID + ".sdf", ".\\Command\\Tortara" + deviceID + ".sdf", true);
					Indeksiraj IND = new Indeksiraj();
					if(IND.kreiraj(deviceID))					
						MessageBox.Show("Baza uspesno kreirana i indeksirana!","Obavestenje");
					else
						MessageBox.Show("Fajl Tortara.sdf se koristi i ne moze da se kreira !!!","Obavestenje");
				}
				catch(Exception)
				{
				}
			}
			else
			{
				try
				{
					// The Android path uses the belmevanbk template and the kreirajA indexer
					// instead of the .sdf pair.
					File.Copy(".\\Command\\belmevanbk" + deviceID + ".sqlite", ".\\Command\\belmevan" + deviceID + ".sqlite", true);
					Indeksiraj IND = new Indeksiraj();
					if(IND.kreirajA(deviceID))					
						MessageBox.Show("Baza uspesno kreirana i indeksirana!","Obavestenje");
					else
						MessageBox.Show("Fajl belmevan.sqlite se koristi i ne moze da se kreira !!!","Obavestenje");

				}
				catch(Exception)
				{
				}
			}
		}

		private void buttonIndeksiraj_Click(object sender, System.EventArgs e)
		{
			Indeksiraj IND = new Indeksiraj();
			// Kao Isprazni i Kreiraj: indeks 0 (PDA) indeksira .sdf, ostali (Android) .sqlite.
			if(comboBoxDevice.SelectedIndex == 0 ? IND.kreiraj(deviceID) : IND.kreirajA(deviceID))
				MessageBox.Show("Indeksi uspesno kreirani!","Obavestenje");
			else
				MessageBox.Show("Neuspelo indeksiranje baze, pogledaj log fajl!!!","Obavestenje");
		}

		private void buttonLagerPopis_Click(object sender, System.EventArgs e)
		{
		}
        /// <summary>
        /// Returns the current date moved by dana days, in yyyy-MM-dd form, so -1 gives yesterday.
        /// It also leaves the result in the shared datumVreme field. If AddDays goes out of range,
        /// it returns an empty string and datumVreme keeps the current time.
        /// </summary>
        public string dbDatumDanas(int dana)
        {
            string datum = "";
            datumVreme = DateTime.Now;
            try
            {
                datumVreme = datumVreme.AddDays(dana);
                datum = String.Format("{0:yyyy-MM-dd}", datumVreme);
            }
            catch (Exception) { }
            return datum;
        }

        /// <summary>
        /// Splits the chosen item text into two fields. For an item "07abcY1", with length 7,
        /// stalnoSaVP is the second-to-last character "Y" and izabranMPObjekat is the first two
        /// characters "07".
        /// </summary>
        private void comboBoxMPObj_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                izabranMPObjekat = comboBoxMPObj.SelectedItem.ToString();
                int len = izabranMPObjekat.Length;
                stalnoSaVP = izabranMPObjekat.Substring(len - 2, 1);
                izabranMPObjekat = izabranMPObjekat.Substring(0, 2);
            }
            catch (Exception)
            {
                panelMPObj.Visible = false;
                panelTerenskoTrebovanje.Visible = false;
                panelTipPreuzimanja.Visible = false;
                buttonPosalji.Visible = false;
            }
        }
        #endregion

        #region [ UPIS PREUZETIH PODATAKA U BAZU NA DESKTOPU (ZA BLUETOOTH UREDJAJE) ]

        #region [Tabela filijale]
        /// <summary>
        /// Inserts aSifFil as rows of three fields: code, name and a flag stored as "1" only when
        /// the text is "True". An entry count that is not a multiple of three makes the last read
        /// go past the end, and the catch records that as an error.
        /// </summary>
        private void upisiFilijale()
        {
            try
            {
                // cfConn is a connection shared by all upisi* methods. Each method opens it and
                // must close it again, so the next method can call Open.
                cfConn.Open();
                
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis filijala " + aSifFil.Count / 3;
                    System.Threading.Thread.Sleep(1);
                    // Progress is reported only when parametri is empty. The value stays the
                    // current step, so these calls refresh the labels without moving the bar.
                    backgroundWorkerPrenos.ReportProgress(progress);
                }

                for (int i = 0; i < aSifFil.Count; i = i + 3)
                {
                    // The ? placeholders are positional, so the order of the Parameters.Add calls
                    // must match the column list.
                    string sql = "INSERT INTO sif_fil(sf_sifra, sf_naziv, sf_focus) values (?, ?, ?)";

                    SqlCeCommand cfCmd = cfConn.CreateCommand();
                    cfCmd.Parameters.Add("@sql1", aSifFil[i].ToString());
                    cfCmd.Parameters.Add("@sql2", aSifFil[i + 1].ToString());
                    cfCmd.Parameters.Add("@sql3", ((aSifFil[i + 2].ToString() == "True") ? "1" : "0"));
                    cfCmd.CommandText = sql;
                    cfCmd.ExecuteNonQuery();
                    if (parametri.Count < 1) backgroundWorkerPrenos.ReportProgress(progress);
                }
                
                cfConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("Neuspeo upis sifarnika filijala", e.ToString());
                greska.Add("Neuspeo upis sifarnika filijala");
            }
            finally { try { cfConn.Close(); } catch (Exception) { } }
        }
        #endregion

        #region [Tabela lozinki]
        /// <summary>
        /// Inserts aLozinke as rows of five fields in the column order lice, username, lozinka,
        /// nivo, ime. It uses the same open, report, insert and close sequence as upisiFilijale.
        /// </summary>
        private void upisiLozinke()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis lozinki " + aLozinke.Count / 5;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aLozinke.Count; i = i + 5)
                {
                    // Values are passed as positional parameters, so a field containing quotes
                    // needs no escaping.
                    string sql = "INSERT INTO lozinke(lice, username, lozinka, nivo, ime) values (?, ?, ?, ?, ?)";
                    SqlCeCommand cfCmd = cfConn.CreateCommand();
                    cfCmd.Parameters.Add("@sql1", aLozinke[i].ToString());
                    cfCmd.Parameters.Add("@sql2", aLozinke[i + 1].ToString());
                    cfCmd.Parameters.Add("@sql3", aLozinke[i + 2].ToString());
                    cfCmd.Parameters.Add("@sql4", aLozinke[i + 3].ToString());
                    cfCmd.Parameters.Add("@sql5", aLozinke[i + 4].ToString());
                    cfCmd.CommandText = sql;
                    cfCmd.ExecuteNonQuery();
                    if (parametri.Count < 1) backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("Neuspeo upis lozinki: ", e.ToString());
                greska.Add("Neuspeo upis lozinki");
            }
            finally { try { cfConn.Close(); } catch (Exception) { } }     
        }
        #endregion

        #region [Tabela pda]
        /// <summary>
        /// Inserts aPda as rows of three fields (sp_sifra, sp_naziv, sp_id). On failure it logs,
        /// adds to greska and closes cfConn in finally.
        /// </summary>
        private void upisiPda()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis sif_pda " + aPda.Count / 3;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                
                for (int i = 0; i < aPda.Count; i = i + 3)
                {
                    string sql = "INSERT INTO sif_pda(sp_sifra, sp_naziv, sp_id) values (?, ?, ?)";

                    SqlCeCommand cfCmd = cfConn.CreateCommand();
                    cfCmd.Parameters.Add("@sql1", aPda[i].ToString());
                    cfCmd.Parameters.Add("@sql2", aPda[i + 1].ToString());
                    cfCmd.Parameters.Add("@sql3", aPda[i + 2].ToString());
                    cfCmd.CommandText = sql;                    
                    cfCmd.ExecuteNonQuery();
                    if (parametri.Count < 1) backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("Neuspeo upis sifarnika pda: ", e.ToString());
                greska.Add("Neuspeo upis sifarnika pda");
            }
            finally { try { cfConn.Close(); } catch (Exception) { } }
        }
        #endregion

        #region [Tabela saradnika]
        private void upisiSaradnike()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis saradnika " + aSarad.Count / 3;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aSarad.Count; i = i + 3)
                {
                    string sql = "Insert into sarad(sr_sifra, sr_naziv, sr_lice) values (@sql1, @sql2, @sql3)";
                    SqlCeCommand cfCmd = cfConn.CreateCommand();
                    cfCmd.Parameters.Add("@sql1", aSarad[i].ToString());
                    cfCmd.Parameters.Add("@sql2", aSarad[i + 1].ToString());
                    cfCmd.Parameters.Add("@sql3", aSarad[i + 2].ToString());
                    cfCmd.CommandText = sql;
                    // Each row runs as its own command, so a failure partway through leaves the
                    // earlier rows in sarad.
                    cfCmd.ExecuteNonQuery();
                    if (parametri.Count < 1) backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("Neuspeo upis saradnika: ", e.ToString());
                greska.Add("Neuspeo upis saradnika");
            }
            finally { try { cfConn.Close(); } catch (Exception) { } }
        }
        #endregion

        #endregion
    }
}
