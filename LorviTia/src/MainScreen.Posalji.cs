/*
 * Builds and runs one data transfer job for a handheld or Android device, chosen by job name from
 * a combo box or from the first run parameter. Each job fills metodeZaSinhroPC with names of
 * download steps, and a second list with names of write steps: metodeZaSinhroPCPDA for handheld
 * jobs, metodeZaSinhroPCAndroid for Android jobs. Each job also sets fields such as saradnik and
 * the article checkbox before any step runs. When run parameters are present, the job runs at once
 * on the calling thread: every download through pozoviMetod, then, only if greska is empty, every
 * write step, a copy to the device and Application.Exit. Without parameters, the job starts
 * backgroundWorkerPrenos or backgroundWorkerAndroid asynchronously and returns.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using LorviTia.Command;
using LorviTia.WS;
using OpenNETCF.Desktop.Communication;
using System.Threading;
using System.Globalization;
using Advantage.Data.Provider;

namespace LorviTia
{
    public partial class MainScreen : Form
    {
      
        /// <summary>
        /// lokacija decides where the job name comes from: "local" reads the combo box, and any
        /// other value reads parametri[0]. Every job reads parametri.Count to choose between
        /// running immediately and starting a background worker, so parametri must not be null
        /// here.
        /// </summary>
        public void posalji(string lokacija)
        {
            // Database preparation runs first for every job name, including an unknown one. It
            // picks the Android or the handheld variant from the android flag, not from the job
            // name chosen below.
            if(android)pripremaBazeA();else 
            pripremaBaze();
            
            // a holds the job name the switch matches. The match is exact and case-sensitive, so a
            // value such as "popis vp" falls to the default message.
            string a = "";
            // Equals is called on lokacija, so a null lokacija throws here. On the "local" path an
            // item must be selected, because ToString on a null SelectedItem throws.
            if (lokacija.Equals("local"))
                a = comboBoxTipPreuzimanja.SelectedItem.ToString();
            else
                a = parametri[0].ToString();

            switch (a) // sa combo boxa cita koji proces se zelri
            {
                // Handheld inventory job for the VP article set: five downloads and five writes.
                // Each list runs front to back, so preuzmiFilijale, preuzmiLozinke and preuzmiPda
                // run before the article and barcode steps.
                case "Popis VP":// za popisivanje VP 
                    {
                        // The lists are replaced on every call, so names queued by an earlier job
                        // never carry over into this one.
                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCPDA = new ArrayList();

                      

                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");
                        // The checkbox is forced on for this job whatever the user had ticked. It
                        // stays on afterwards, because nothing in this method clears it.
                        checkBoxSviArtikli.Checked = true;
                        metodeZaSinhroPC.Add("preuzmiArtikleVP");
                        metodeZaSinhroPC.Add("preuzmiBarkodove");

                        metodeZaSinhroPCPDA.Add("upisiFilijale");
                        metodeZaSinhroPCPDA.Add("upisiLozinke");
                        metodeZaSinhroPCPDA.Add("upisiPda");
                        metodeZaSinhroPCPDA.Add("upisiArtikle");
                        metodeZaSinhroPCPDA.Add("upisiBarkodove");
                        // Records the job name under the key TipProjekta for deviceID through pod.
                        // The call is made on both paths and before any download, so it happens
                        // even when a download later fails.
                        pod.update("TipProjekta", "Popis VP", deviceID);

                        // A non-empty parametri marks an unattended run: the steps run here on the
                        // calling thread and the program exits at the end. An empty one starts
                        // backgroundWorkerPrenos instead; RunWorkerAsync throws
                        // InvalidOperationException if that worker is still busy from an earlier
                        // start.
                        if (parametri.Count > 0)
                        {
                            // The counts are taken after both lists are complete, and they bound
                            // the two loops below.
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCPDA.Count;

                            // The culture changes only on this path and only on the current
                            // thread. Formatting and parsing done by the steps on this thread then
                            // follow en-US rules, e.g. 1.5 rather than 1,5 for a decimal, whatever
                            // the machine's regional settings.
                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            // Each name goes to pozoviMetod in list order. The loop has no early
                            // exit, and greska is checked only after every queued download has
                            // been called.
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            // Write steps, the copy and the exit happen only when greska has no
                            // entries. Otherwise the case reaches break and posalji returns with
                            // the application still running, and none of the write steps has been
                            // called.
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)//u  pda
                                    pozoviMetodPunjenje(metodeZaSinhroPCPDA[i].ToString());
                                // kopirajNaUredjaj follows all write steps, and Application.Exit
                                // comes last. Exit does not end this method, which still runs on
                                // to break and returns.
                                kopirajNaUredjaj();
                                Application.Exit();
                            }
                        }
                        else
                            backgroundWorkerPrenos.RunWorkerAsync();
                        break;
                    }

                // Same as Popis VP, except that the article step carries a store code in its name,
                // so pozoviMetod receives a different method name for each store.
                case "Popis MP":// za popisivanje MP
                    {

                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCPDA = new ArrayList();

                       

                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");
                        checkBoxSviArtikli.Checked = true;
                        // The store code comes from parametri[1] on an unattended run, or from the
                        // first two characters of the selected store item. For example, an item
                        // text "07: ..." yields "preuzmiArtikleMP07". No selection, or an item
                        // shorter than two characters, throws here.
                        if (parametri.Count > 0)
                            metodeZaSinhroPC.Add("preuzmiArtikleMP" + parametri[1]);
                        else
                            metodeZaSinhroPC.Add("preuzmiArtikleMP" + comboBoxMPObj.SelectedItem.ToString().Substring(0, 2));
                        metodeZaSinhroPC.Add("preuzmiBarkodove");

                        metodeZaSinhroPCPDA.Add("upisiFilijale");
                        metodeZaSinhroPCPDA.Add("upisiLozinke");
                        metodeZaSinhroPCPDA.Add("upisiPda");
                        metodeZaSinhroPCPDA.Add("upisiArtikle");
                        metodeZaSinhroPCPDA.Add("upisiBarkodove");
                        pod.update("TipProjekta", "Popis MP", deviceID);
                        // Same unattended flow as Popis VP: culture switch, all downloads, greska
                        // check, then writes, copy and exit.
                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCPDA.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)//u  pda
                                    pozoviMetodPunjenje(metodeZaSinhroPCPDA[i].ToString());
                                kopirajNaUredjaj();
                                Application.Exit();
                            }
                        }
                        else
                           backgroundWorkerPrenos.RunWorkerAsync();
                        break;
                    }

                // Receiving job that adds komitent and VP requisition steps. The write list has
                // eight entries against seven downloads, so the two lists are not paired by index,
                // and each loop uses its own count.
                case "Prijem VP"://za prijem vp trebovanja
                    {
                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCPDA = new ArrayList();

                      

                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");
                        checkBoxSviArtikli.Checked = true;
                        metodeZaSinhroPC.Add("preuzmiArtikleVP");//poruke o artiklima za VP
                        metodeZaSinhroPC.Add("preuzmiBarkodove");

                        // saradnik is set while the lists are built, and no step runs until this
                        // case body has finished building them. Any step that reads saradnik
                        // therefore sees "Dobavljaci" for this job.
                        saradnik = "Dobavljaci";// dobavljaci
                        metodeZaSinhroPC.Add("preuzmiKomitente");
                        metodeZaSinhroPC.Add("preuzmiPoruVPTreb");

                        metodeZaSinhroPCPDA.Add("upisiFilijale");
                        metodeZaSinhroPCPDA.Add("upisiLozinke");
                        metodeZaSinhroPCPDA.Add("upisiPda");
                        metodeZaSinhroPCPDA.Add("upisiArtikle");
                        metodeZaSinhroPCPDA.Add("upisiBarkodove");
                        metodeZaSinhroPCPDA.Add("upisiKomitente");
                        metodeZaSinhroPCPDA.Add("upisiPoruVPTreb");
                        metodeZaSinhroPCPDA.Add("upisiPoruVPTrebStavke");
                        pod.update("TipProjekta", "Prijem VP", deviceID);
                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCPDA.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)//u  pda
                                    pozoviMetodPunjenje(metodeZaSinhroPCPDA[i].ToString());
                                kopirajNaUredjaj();
                                Application.Exit();
                            }
                        }
                        else
                           backgroundWorkerPrenos.RunWorkerAsync();
                        break;

                    }
                // Receiving job for one store. Unlike Popis MP, it reads the store from the combo
                // box on both paths, so an unattended run must first select the matching item.
                case "Prijem MP"://za prijem mp trebovanja
                    {
                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCPDA = new ArrayList();

                      

                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");

                        saradnik = "Dobavljaci";
                        // On an unattended run preuzmiSifMPOB is called directly at this point
                        // rather than queued. It therefore runs before every queued download and
                        // before the combo box lookup below.
                        if (parametri.Count > 0)
                            preuzmiSifMPOB();
                        // FindString matches the start of an item's text, so parametri[1] "07"
                        // selects the first item beginning with "07:". With no match it returns
                        // -1, the selection clears, SelectedItem below is null and ToString
                        // throws.
                        if (parametri.Count > 0) comboBoxMPObj.SelectedIndex = comboBoxMPObj.FindString(parametri[1] + ":");
                   
                            checkBoxSviArtikli.Checked = true;// svi artikli za MP trebovanje
                        

                        // The article step and the requisition step take the same two-character
                        // code from the same selected item, so both name the same store.
                        metodeZaSinhroPC.Add("preuzmiArtikleMP" + comboBoxMPObj.SelectedItem.ToString().Substring(0, 2));//artikli za mp 
                        metodeZaSinhroPC.Add("preuzmiBarkodove");// barkodovi za sve

                        metodeZaSinhroPC.Add("preuzmiKomitente");// dobavljaci
                        metodeZaSinhroPC.Add("preuzmiPoruMPTreb" + comboBoxMPObj.SelectedItem.ToString().Substring(0, 2));

                        metodeZaSinhroPCPDA.Add("upisiFilijale");
                        metodeZaSinhroPCPDA.Add("upisiLozinke");
                        metodeZaSinhroPCPDA.Add("upisiPda");
                        metodeZaSinhroPCPDA.Add("upisiArtikle");
                        metodeZaSinhroPCPDA.Add("upisiBarkodove");

                        metodeZaSinhroPCPDA.Add("upisiKomitente");
                        metodeZaSinhroPCPDA.Add("upisiPoruMPTreb");
                        metodeZaSinhroPCPDA.Add("upisiPoruMPTrebStavke");
                        pod.update("TipProjekta", "Prijem MP", deviceID);

                        // The counts are read only on this path; the interactive run goes straight
                        // to RunWorkerAsync and does not assign them here.
                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCPDA.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)//u  pda
                                    pozoviMetodPunjenje(metodeZaSinhroPCPDA[i].ToString());
                                kopirajNaUredjaj();
                                Application.Exit();
                            }
                        }
                        else
                           backgroundWorkerPrenos.RunWorkerAsync();
                        break;

                    }
                // Field requisition job. The unattended path reads fixed positions, parametri[1]
                // for saradnik and parametri[4] for the checkbox, so it needs at least five
                // parameters.
                case "Terensko trebovanje":// za trebovanje
                    {
                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCPDA = new ArrayList();

                       


                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");
                        if (parametri.Count > 0)
                        {
                            // preuzmiSaradnike is queued only on the unattended path, while
                            // upisiSaradnike is added to the write list on both paths.
                            metodeZaSinhroPC.Add("preuzmiSaradnike");

                            // Only the exact string "D" ticks the checkbox; "d", "Y" or an empty
                            // value leave it unticked.
                            if (parametri[4].ToString().Equals("D"))
                                checkBoxSviArtikli.Checked = true;
                            else
                                checkBoxSviArtikli.Checked = false;
                                // This assignment sits outside the if/else despite its indent, so
                                // it runs whether parametri[4] is "D" or not.
                                saradnik = parametri[1].ToString();
                        }
                        else
                        {
                            // The first five characters of the selected item become saradnik. No
                            // selection, or an item shorter than five characters, throws here.
                            saradnik = comboBoxKomercijalista.SelectedItem.ToString().Substring(0, 5);// komercijalista
                            checkBoxSviArtikli.Checked = true;//svi artikli u dalekovodu
                        }

                        metodeZaSinhroPC.Add("preuzmiArtikleVP");//poruke o artiklima za VP
                        metodeZaSinhroPC.Add("preuzmiBarkodove");// ov u sintezu je cio set
                        // This check runs on both paths, after saradnik was set. A ticked
                        // checkBoxSviKomitenti replaces parametri[1] or the combo value with
                        // "Kupci" for every step that reads saradnik, including preuzmiSaradnike
                        // queued earlier, since no step has run yet.
                        if (checkBoxSviKomitenti.Checked)
                            saradnik = "Kupci";
                        metodeZaSinhroPC.Add("preuzmiKomitente");
                         
                        // These six downloads have same-named write steps below.
                        // upisiTerenskaTrebovanjaStavke has no matching download name, and
                        // upisiSaradnike has one only on the unattended path.
                        metodeZaSinhroPC.Add("preuzmiMPObjekt");
                        metodeZaSinhroPC.Add("preuzmiSifarnikProizvodjaca");
                        metodeZaSinhroPC.Add("preuzmiSifarnikTipova");
                        metodeZaSinhroPC.Add("preuzmiProdajneUslove");
                        metodeZaSinhroPC.Add("preuzmiSpecijalneUslove");
                        metodeZaSinhroPC.Add("preuzmiTerenskaTrebovanja");

                        metodeZaSinhroPCPDA.Add("upisiFilijale");
                        metodeZaSinhroPCPDA.Add("upisiLozinke");
                        metodeZaSinhroPCPDA.Add("upisiPda");
                        metodeZaSinhroPCPDA.Add("upisiArtikle");
                        metodeZaSinhroPCPDA.Add("upisiBarkodove");

                        metodeZaSinhroPCPDA.Add("upisiKomitente");
                        metodeZaSinhroPCPDA.Add("upisiMPObjekt");
                        metodeZaSinhroPCPDA.Add("upisiSaradnike");
                        metodeZaSinhroPCPDA.Add("upisiSifarnikProizvodjaca");
                        metodeZaSinhroPCPDA.Add("upisiSifarnikTipova");
                        metodeZaSinhroPCPDA.Add("upisiProdajneUslove");
                        metodeZaSinhroPCPDA.Add("upisiSpecijalneUslove");
                        metodeZaSinhroPCPDA.Add("upisiTerenskaTrebovanja");
                        metodeZaSinhroPCPDA.Add("upisiTerenskaTrebovanjaStavke");

                        pod.update("TipProjekta", "Terensko trebovanje", deviceID);
                        // As in the other handheld jobs, a failed download leaves all ten write
                        // steps and the copy unrun on this path.
                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCPDA.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)//u  pda
                                    pozoviMetodPunjenje(metodeZaSinhroPCPDA[i].ToString());
                                kopirajNaUredjaj();
                                Application.Exit();
                            }
                        }
                        else
                          backgroundWorkerPrenos.RunWorkerAsync();
                        break;

                    }
                // Store requisition job. The two branches differ only in where the store code
                // comes from and in the extra preuzmiSifMPOB step queued on the unattended path.
                case "Trebovanje MP"://za trebovanje MP
                    {
                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCPDA = new ArrayList();
                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");
                        if (!(parametri.Count > 0))
                        {
                            metodeZaSinhroPC.Add("preuzmiArtikleMP" + comboBoxMPObj.SelectedItem.ToString().Substring(0, 2));//artikli   
                            metodeZaSinhroPC.Add("preuzmiBarkodove");//barkodovi
                            saradnik = "Dobavljaci";
                            metodeZaSinhroPC.Add("preuzmiKomitente");// dobavljaci
                        }

                        else
                        {
                            metodeZaSinhroPC.Add("preuzmiArtikleMP" + parametri[1].ToString());//artikli   
                            metodeZaSinhroPC.Add("preuzmiBarkodove");//barkodovi
                            saradnik = "Dobavljaci";
                            metodeZaSinhroPC.Add("preuzmiKomitente");// dobavljaci
                            // Here preuzmiSifMPOB is queued and runs through pozoviMetod after
                            // preuzmiKomitente. Prijem MP and the Android store jobs instead call
                            // it directly while the lists are built.
                            metodeZaSinhroPC.Add("preuzmiSifMPOB");
                        }

                        // Added after either branch, so the VP stock step is always the last
                        // download.
                        metodeZaSinhroPC.Add("preuzmiVPZalihu");

                        metodeZaSinhroPCPDA.Add("upisiFilijale");
                        metodeZaSinhroPCPDA.Add("upisiLozinke");
                        metodeZaSinhroPCPDA.Add("upisiPda");
                        metodeZaSinhroPCPDA.Add("upisiArtikle");
                        metodeZaSinhroPCPDA.Add("upisiBarkodove");
                        metodeZaSinhroPCPDA.Add("upisiKomitente");
                        // The write list has nine entries in a fixed order on both paths, against
                        // seven downloads on the interactive path and eight on the unattended one.
                        metodeZaSinhroPCPDA.Add("upisiMPObjekte");
                        metodeZaSinhroPCPDA.Add("upisiSaradnike");
                        metodeZaSinhroPCPDA.Add("upisiVPZalihu");
                        pod.update("TipProjekta", "Trebovanje MP", deviceID);
                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCPDA.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)//u  pda
                                    pozoviMetodPunjenje(metodeZaSinhroPCPDA[i].ToString());
                                kopirajNaUredjaj();
                                Application.Exit();
                            }
                        }
                        else
                          backgroundWorkerPrenos.RunWorkerAsync();
                        break;
                    }
                // Customer requisition job, with the same five downloads and writes as Popis VP.
                // saradnik is not assigned in this case, so it keeps whatever value an earlier
                // call left in the field.
                case "Trebovanje Kupca":// za trebovanje
                    {
                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCPDA = new ArrayList();

                      



                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");
                        
                        checkBoxSviArtikli.Checked = true;

                        metodeZaSinhroPC.Add("preuzmiArtikleVP");//poruke o artiklima za VP
                        metodeZaSinhroPC.Add("preuzmiBarkodove");// ov u sintezu je cio set


                        metodeZaSinhroPCPDA.Add("upisiFilijale");
                        metodeZaSinhroPCPDA.Add("upisiLozinke");
                        metodeZaSinhroPCPDA.Add("upisiPda");
                        metodeZaSinhroPCPDA.Add("upisiArtikle");
                        metodeZaSinhroPCPDA.Add("upisiBarkodove");

                        pod.update("TipProjekta", "Trebovanje Kupca", deviceID);

                        // Same flow as the other handheld jobs; only the job name stored through
                        // pod distinguishes this run from Popis VP.
                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCPDA.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)//u  pda
                                    pozoviMetodPunjenje(metodeZaSinhroPCPDA[i].ToString());
                                kopirajNaUredjaj();
                                Application.Exit();
                            }
                        }
                        else
                          backgroundWorkerPrenos.RunWorkerAsync();
                        break;

                    }
                // An unknown or empty job name only shows the message: no lists are built,
                // pod.update is not called, no worker starts and an unattended run does not exit
                // here. Its place before the Android cases has no effect, because a C# switch
                // matches by label, not by position.
                default:
                    MessageBox.Show("Morate izabrati jedan od tipova za preuzimanje");
                   break;
                // This job reads parametri[4] and parametri[1] only on an unattended run, which
                // needs at least five parameters.
                case "Terensko trebovanje Android":// za trebovanje
                 {
                        
                        // Each Android job creates its own DBConnectAndroid named "bk" plus
                        // deviceID, e.g. "bk12" for deviceID 12, and keeps its conn in sqlite
                        // before any step is queued. No Android job calls pod.update, so
                        // TipProjekta is not written for these runs.
                        dbAndroid = new DBConnectAndroid("bk" + deviceID);
                        sqlite = dbAndroid.conn;                        
                        
                        // Android jobs fill metodeZaSinhroPCAndroid; metodeZaSinhroPCPDA is left
                        // as it was and is not used in these cases.
                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCAndroid = new ArrayList();

                       // Every Android job starts both lists with the Sysini step, ahead of the
                       // steps it shares with the handheld jobs.
                       metodeZaSinhroPC.Add("preuzmiSysini");
                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");
                        // The || short-circuits: with no parameters the checkbox is ticked and
                        // parametri[4] is never read, so the interactive run works with an empty
                        // parametri.
                        if (parametri.Count == 0 || parametri[4].ToString().Equals("D"))
                            checkBoxSviArtikli.Checked = true;
                        else          
                            checkBoxSviArtikli.Checked = false;
                        

                        metodeZaSinhroPC.Add("preuzmiArtikleVP");//poruke o artiklima za VP
                        metodeZaSinhroPC.Add("preuzmiBarkodove");// ov u sintezu je cio set
                        metodeZaSinhroPC.Add("preuzmiSaradnike");
                        // Unlike the handheld Terensko trebovanje, checkBoxSviKomitenti is not
                        // consulted here, so saradnik is parametri[1] or the first five characters
                        // of the selected item.
                        if (parametri.Count > 0)
                            saradnik = parametri[1].ToString();
                        else
                            saradnik = comboBoxKomercijalista.SelectedItem.ToString().Substring(0, 5);
                        metodeZaSinhroPC.Add("preuzmiKomitente");
                        metodeZaSinhroPC.Add("preuzmiMPObjekt");
                        metodeZaSinhroPC.Add("preuzmiSifarnikProizvodjaca");
                        metodeZaSinhroPC.Add("preuzmiSifarnikTipova");
                        metodeZaSinhroPC.Add("preuzmiProdajneUslove");
                        metodeZaSinhroPC.Add("preuzmiSpecijalneUslove");
                        metodeZaSinhroPC.Add("preuzmiPrezentacije");
                        metodeZaSinhroPC.Add("preuzmiTerenskaTrebovanja");
                        metodeZaSinhroPC.Add("preuzmiStrukturuPoslovnica");


                        // Write steps carry an A suffix and run through pozoviMetodPunjenjeA. This
                        // list has 18 entries against 16 downloads; the extra two are the
                        // Prezentacije and TerenskaTrebovanja Stavke steps.
                        metodeZaSinhroPCAndroid.Add("upisiSysini");
                        metodeZaSinhroPCAndroid.Add("upisiFilijaleA");
                        metodeZaSinhroPCAndroid.Add("upisiLozinkeA");
                        metodeZaSinhroPCAndroid.Add("upisiPdaA");
                        metodeZaSinhroPCAndroid.Add("upisiArtikleA");
                        metodeZaSinhroPCAndroid.Add("upisiBarkodoveA");
                   
                        metodeZaSinhroPCAndroid.Add("upisiKomitenteA");
                        metodeZaSinhroPCAndroid.Add("upisiMPObjektA");
                        metodeZaSinhroPCAndroid.Add("upisiSaradnikeA");
                        metodeZaSinhroPCAndroid.Add("upisiSifarnikProizvodjacaA");
                        metodeZaSinhroPCAndroid.Add("upisiSifarnikTipovaA");
                        metodeZaSinhroPCAndroid.Add("upisiProdajneUsloveA");
                        metodeZaSinhroPCAndroid.Add("upisiSpecijalneUsloveA");
                        metodeZaSinhroPCAndroid.Add("upisiPrezentacijeA");
                        metodeZaSinhroPCAndroid.Add("upisiPrezentacijeStavkeA");
                        metodeZaSinhroPCAndroid.Add("upisiTerenskaTrebovanjaA");
                        metodeZaSinhroPCAndroid.Add("upisiTerenskaTrebovanjaStavkeA");
                        metodeZaSinhroPCAndroid.Add("upisiStrukturuPoslovnicaA");

                        // Same unattended flow as the handheld jobs, but writes go through
                        // pozoviMetodPunjenjeA, the copy through kopirajNaAndroid, and the
                        // interactive run starts backgroundWorkerAndroid.
                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCAndroid.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)
                                    pozoviMetodPunjenjeA(metodeZaSinhroPCAndroid[i].ToString());
                                kopirajNaAndroid();
                                Application.Exit();
                            }
                        }
                        else
                            backgroundWorkerAndroid.RunWorkerAsync();
                        break;

                    }
                // This job reads parametri[4] only on an unattended run, which needs at least
                // five parameters.
                case "MP trebovanje Android":// za trebovanje MP
                    {

                        dbAndroid = new DBConnectAndroid("bk" + deviceID);
                        sqlite = dbAndroid.conn;

                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCAndroid = new ArrayList();

                        metodeZaSinhroPC.Add("preuzmiSysini");
                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");
                        
                        if (parametri.Count == 0 || parametri[4].ToString().Equals("D"))
                            checkBoxSviArtikli.Checked = true;
                        else
                            checkBoxSviArtikli.Checked = false;

                        // The four base write steps are added before the branch, matching the four
                        // base downloads above; the branch then appends the rest to both lists.
                        metodeZaSinhroPCAndroid.Add("upisiSysini");
                        metodeZaSinhroPCAndroid.Add("upisiFilijaleA");
                        metodeZaSinhroPCAndroid.Add("upisiLozinkeA");
                        metodeZaSinhroPCAndroid.Add("upisiPdaA");
                        

                        // Both branches queue the same steps and differ only in the store code:
                        // parametri[1] here, or the first two characters of the selected combo
                        // item in the else branch.
                        if (parametri.Count > 0)
                        {
                            metodeZaSinhroPC.Add("preuzmiArtikleMP" + parametri[1].ToString());//artikli   
                            metodeZaSinhroPC.Add("preuzmiBarkodove");//barkodovi
                            saradnik = "Dobavljaci";
                            metodeZaSinhroPC.Add("preuzmiKomitente");// dobavljaci
                            // preuzmiSifMPOB is called directly while the lists are built, in both
                            // branches, so it runs before every queued download, preuzmiSysini
                            // included.
                            preuzmiSifMPOB();
                            metodeZaSinhroPC.Add("preuzmiSifarnikProizvodjaca");
                            metodeZaSinhroPC.Add("preuzmiSifarnikTipova");
                            metodeZaSinhroPC.Add("preuzmiMPTrebovanja");

                            metodeZaSinhroPCAndroid.Add("upisiArtikleA");
                            metodeZaSinhroPCAndroid.Add("upisiBarkodoveA");
                            metodeZaSinhroPCAndroid.Add("upisiKomitenteA");
                            metodeZaSinhroPCAndroid.Add("upisiMPObjekteA");
                            metodeZaSinhroPCAndroid.Add("upisiSifarnikProizvodjacaA");
                            metodeZaSinhroPCAndroid.Add("upisiSifarnikTipovaA");
                            metodeZaSinhroPCAndroid.Add("upisiMPTrebovanjaA");
                            metodeZaSinhroPCAndroid.Add("upisiMPTrebovanjaStavkeA");

                        }
                        else
                        {
                            // No selection in comboBoxMPObj, or an item shorter than two
                            // characters, throws here before the worker is started.
                            metodeZaSinhroPC.Add("preuzmiArtikleMP" + comboBoxMPObj.SelectedItem.ToString().Substring(0, 2));//artikli   
                            metodeZaSinhroPC.Add("preuzmiBarkodove");//barkodovi
                            saradnik = "Dobavljaci";
                            metodeZaSinhroPC.Add("preuzmiKomitente");// dobavljaci                            
                            preuzmiSifMPOB();
                            metodeZaSinhroPC.Add("preuzmiSifarnikProizvodjaca");
                            metodeZaSinhroPC.Add("preuzmiSifarnikTipova");
                            metodeZaSinhroPC.Add("preuzmiMPTrebovanja");

                            metodeZaSinhroPCAndroid.Add("upisiArtikleA");
                            metodeZaSinhroPCAndroid.Add("upisiBarkodoveA");
                            metodeZaSinhroPCAndroid.Add("upisiKomitenteA");
                            metodeZaSinhroPCAndroid.Add("upisiMPObjekteA");
                            metodeZaSinhroPCAndroid.Add("upisiSifarnikProizvodjacaA");
                            metodeZaSinhroPCAndroid.Add("upisiSifarnikTipovaA");
                            metodeZaSinhroPCAndroid.Add("upisiMPTrebovanjaA");
                            metodeZaSinhroPCAndroid.Add("upisiMPTrebovanjaStavkeA");
                        }

                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCAndroid.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)
                                    pozoviMetodPunjenjeA(metodeZaSinhroPCAndroid[i].ToString());
                                kopirajNaAndroid();
                                Application.Exit();
                            }
                        }
                        else
                            backgroundWorkerAndroid.RunWorkerAsync();
                        break;
                    }

                    // Queues only the four base downloads and their four A writes; no article,
                    // barcode, checkbox or saradnik setup happens for this job.
                    case "Analize Android":
                    {

                        dbAndroid = new DBConnectAndroid("bk" + deviceID);
                        sqlite = dbAndroid.conn;

                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCAndroid = new ArrayList();

                        metodeZaSinhroPC.Add("preuzmiSysini");
                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");

                        metodeZaSinhroPCAndroid.Add("upisiSysini");
                        metodeZaSinhroPCAndroid.Add("upisiFilijaleA");
                        metodeZaSinhroPCAndroid.Add("upisiLozinkeA");
                        metodeZaSinhroPCAndroid.Add("upisiPdaA");

                        // With parameters, the four downloads run, then the four writes if greska
                        // is empty, then the copy and exit.
                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCAndroid.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)
                                    pozoviMetodPunjenjeA(metodeZaSinhroPCAndroid[i].ToString());
                                kopirajNaAndroid();
                                Application.Exit();
                            }
                        }
                        else
                            backgroundWorkerAndroid.RunWorkerAsync();
                        break;

                    }
                case "PopisMP Android"://za popisivanje MP
                    {
                        
                        dbAndroid = new DBConnectAndroid("bk" + deviceID);
                        sqlite = dbAndroid.conn;
                        
                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCAndroid = new ArrayList();

                        metodeZaSinhroPC.Add("preuzmiSysini");
                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");

                      

                        if (parametri.Count > 0)
                        {
                            // Called directly on the unattended run only, before the store code is
                            // taken from parametri[1].
                            preuzmiSifMPOB();

                        }
                        checkBoxSviArtikli.Checked = true;

                        // Always selects the first store, so the interactive run ignores any user
                        // choice. It throws if the combo box holds no items.
                        comboBoxMPObj.SelectedIndex = 0;

                        // The unattended run takes the store code from parametri[1], as "Popis MP" does.
                        if (parametri.Count > 0)
                            metodeZaSinhroPC.Add("preuzmiArtikleMP" + parametri[1]);
                        else
                            metodeZaSinhroPC.Add("preuzmiArtikleMP" + comboBoxMPObj.SelectedItem.ToString().Substring(0, 2));
                        metodeZaSinhroPC.Add("preuzmiBarkodove");

                        // Six write steps against six downloads, in the same order as the download
                        // list.
                        metodeZaSinhroPCAndroid.Add("upisiSysini");
                        metodeZaSinhroPCAndroid.Add("upisiFilijaleA");
                        metodeZaSinhroPCAndroid.Add("upisiLozinkeA");
                        metodeZaSinhroPCAndroid.Add("upisiPdaA");
                        metodeZaSinhroPCAndroid.Add("upisiArtikleA");
                        metodeZaSinhroPCAndroid.Add("upisiBarkodoveA");

                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCAndroid.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)
                                    pozoviMetodPunjenjeA(metodeZaSinhroPCAndroid[i].ToString());
                                kopirajNaAndroid();
                                Application.Exit();
                            }
                        }
                        else
                            backgroundWorkerAndroid.RunWorkerAsync();
                        break;
                    }
                // Android form of Popis VP: the same article and barcode steps, with the Sysini
                // step first, A-suffixed writes and no store code.
                case "PopisVP Android":// za popisivanje VP
                    {

                        dbAndroid = new DBConnectAndroid("bk" + deviceID);
                        sqlite = dbAndroid.conn;

                        metodeZaSinhroPC = new ArrayList();
                        metodeZaSinhroPCAndroid = new ArrayList();

                        metodeZaSinhroPC.Add("preuzmiSysini");
                        metodeZaSinhroPC.Add("preuzmiFilijale");
                        metodeZaSinhroPC.Add("preuzmiLozinke");
                        metodeZaSinhroPC.Add("preuzmiPda");

                        checkBoxSviArtikli.Checked = true;
                        metodeZaSinhroPC.Add("preuzmiArtikleVP");
                        metodeZaSinhroPC.Add("preuzmiBarkodove");

                        metodeZaSinhroPCAndroid.Add("upisiSysini");
                        metodeZaSinhroPCAndroid.Add("upisiFilijaleA");
                        metodeZaSinhroPCAndroid.Add("upisiLozinkeA");
                        metodeZaSinhroPCAndroid.Add("upisiPdaA");
                        metodeZaSinhroPCAndroid.Add("upisiArtikleA");
                        metodeZaSinhroPCAndroid.Add("upisiBarkodoveA");


                        // Steps run here in list order only when parameters are present; otherwise
                        // backgroundWorkerAndroid is started and posalji returns at once.
                        if (parametri.Count > 0)
                        {
                            brProlaza1 = metodeZaSinhroPC.Count;
                            brProlaza2 = metodeZaSinhroPCAndroid.Count;

                            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                            for (int i = 0; i < brProlaza1; i++)
                                pozoviMetod(metodeZaSinhroPC[i].ToString());
                            if (greska.Count < 1)
                            {
                                for (int i = 0; i < brProlaza2; i++)
                                    pozoviMetodPunjenjeA(metodeZaSinhroPCAndroid[i].ToString());
                                // The copy to the Android device runs only after every write step,
                                // and Application.Exit is reached only when greska was empty after
                                // the downloads.
                                kopirajNaAndroid();
                                Application.Exit();
                            }
                        }
                        else
                            backgroundWorkerAndroid.RunWorkerAsync();
                        break;
                    }
            }
        }
    }
}
