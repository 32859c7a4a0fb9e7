/*
 * Prepares the per-device working databases and writes transferred rows into them for MainScreen.
 * Each list is flat, holding a row's values one after another, so each writer steps through it by
 * the column count and binds the values in column order. The SQL Server CE writers use cfConn and
 * report on backgroundWorkerPrenos. The Android writers share upisiTabeluA on the sqlite
 * connection and report on backgroundWorkerAndroid. Progress is reported only while parametri is
 * empty. Failures are not thrown: they are added to greska, and where they are caught here they
 * are also logged through fn.upisiLog.
 */
using System;
using System.Collections;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using LorviTia.Command;

namespace LorviTia
{
    public partial class MainScreen : System.Windows.Forms.Form
    {
        #region [Priprema radne baze]
        /// <summary>
        /// Pravi radnu kopiju TortaraBK&lt;deviceID&gt;.sdf iz sablona (kao konstruktor; kopirajNaUredjaj
        /// je brise posle svake isporuke), prazni je i brise njene indekse.
        /// </summary>
        private bool pripremaBaze()
        {
            // The third argument allows overwriting, so a leftover working copy is replaced by the
            // template. The copy's name is the file DBConnect opens for "bk" + deviceID.
            File.Copy(@".\Command\TortaraBK.sdf", @".\Command\TortaraBK" + deviceID + ".sdf", true);
            // Both steps run before their results are combined, so indexes are still dropped when
            // emptying failed; the result is true only if both steps succeed.
            bool ispraznjena = ind.isprazni("bk" + deviceID);
            bool obrisani = ind.obrisi("bk" + deviceID);
            return ispraznjena && obrisani;
        }

        /// <summary>
        /// Prazni radnu kopiju belmevanbk&lt;deviceID&gt;.sqlite, brise njene indekse i vakumira je.
        /// </summary>
        private bool pripremaBazeA()
        {
            // No template copy is made here, so belmevanbk<deviceID>.sqlite, the file
            // DBConnectAndroid opens for "bk" + deviceID, must already exist.
            bool ispraznjena = ind.isprazniA("bk" + deviceID);
            bool obrisani = ind.obrisiA("bk" + deviceID);
            return ispraznjena && obrisani;
        }
        #endregion

        #region [Kopiranje Android baze]
        /// <summary>
        /// Android par metode kopirajNaUredjaj: od radne kopije pravi belmevan&lt;deviceID&gt;.sqlite,
        /// indeksira je i ostavlja u .\Update\ i u folderu iz parametri[5].
        /// </summary>
        private void kopirajNaAndroid()
        {
            olp.obrisiAndroid(deviceID);
            // The finished database is a copy of the working one under the device's own name;
            // overwriting is allowed.
            File.Copy(".\\Command\\belmevanbk" + deviceID + ".sqlite", ".\\Command\\belmevan" + deviceID + ".sqlite", true);
            // Only after ind.kreirajA returns true is the result placed in .\Update\ and in the
            // folder named by parametri[5], and both files removed from .\Command. On false, the
            // files stay and a message is shown.
            if (ind.kreirajA(deviceID))
            {
                File.Copy(".\\Command\\belmevan" + deviceID + ".sqlite", ".\\Update\\belmevan" + deviceID + ".sqlite", true);
                File.Copy(".\\Command\\belmevan" + deviceID + ".sqlite", parametri[5] + "\\belmevan" + deviceID + ".sqlite", true);
                File.Delete(".\\Command\\belmevan" + deviceID + ".sqlite");
                File.Delete(".\\Command\\belmevanbk" + deviceID + ".sqlite");
            }
            else
                MessageBox.Show("Neuspelo indeksiranje baze belmevan" + deviceID + ".sqlite", "Obaveštenje");
        }
        #endregion

        #region [Upis trebovanja u radnu kopiju]
        private void upisiTerenskaTrebovanjaStavke()
        {
            // The count divides the flat list by its values per row; for example, 38 entries at 19
            // values per row read as 2.
            poruka1 = "Upis stavki trebovanja " + aTrebovanjaS.Count / 19;
            if (parametri.Count < 1) backgroundWorkerPrenos.ReportProgress(progress);
            // The writer's answer is compared with "1"; any other answer only adds an error to
            // greska.
            if (!new DodajTerenskoTrebovanje(deviceID).addS(aTrebovanjaS).Equals("1"))
                greska.Add("Neuspeo upis stavki terenskih trebovanja");
        }

        private void upisiPoruVPTrebStavke()
        {
            poruka1 = "Upis stavki por. VP trebovanja " + aPoruVPTrebStavke.Count / 12;
            if (parametri.Count < 1) backgroundWorkerPrenos.ReportProgress(progress);
            if (!new DodajPorucenoTrebStav(deviceID).add(aPoruVPTrebStavke).Equals("1"))
                greska.Add("Neuspeo upis stavki porucenih vp trebovanja");
        }

        private void upisiPoruMPTreb()
        {
            poruka1 = "Upis por. MP trebovanja " + aPoruMPTreb.Count / 9;
            if (parametri.Count < 1) backgroundWorkerPrenos.ReportProgress(progress);
            if (!new DodajPorucenoMPTreb(deviceID).add(aPoruMPTreb).Equals("1"))
                greska.Add("Neuspeo upis porucenih mp trebovanja");
        }

        private void upisiPoruMPTrebStavke()
        {
            poruka1 = "Upis stavki por. MP trebovanja " + aPoruMPTrebStavke.Count / 12;
            if (parametri.Count < 1) backgroundWorkerPrenos.ReportProgress(progress);
            if (!new DodajPorucenoMPTrebStav(deviceID).add(aPoruMPTrebStavke).Equals("1"))
                greska.Add("Neuspeo upis stavki porucenih mp trebovanja");
        }

        /// <summary>
        /// Upisuje zaglavlja porucenih VP trebovanja u rob_dok, 18 vrednosti po redu, redom kolona
        /// iz preuzmiPoruVPTreb.
        /// </summary>
        private void upisiPoruVPTreb()
        {
            try
            {
                // cfConn is closed both after the loop and in finally, which also covers a failure
                // partway through.
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis por. VP trebovanja " + aPoruVPTreb.Count / 18;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                // One pass per row. aPoruVPTreb must hold a multiple of 18 values; otherwise
                // reading i + j past the end throws and lands in the catch.
                for (int i = 0; i < aPoruVPTreb.Count; i = i + 18)
                {
                    // The ? markers are filled in the order the parameters are added, so value j
                    // of a row goes to column j of this list.
                    string sql = "INSERT INTO rob_dok(rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, rd_prenos, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, rd_datvdok) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    SqlCeCommand cmd = cfConn.CreateCommand();
                    // Every value is passed as its ToString text, whatever the column type.
                    for (int j = 0; j < 18; j++)
                        cmd.Parameters.Add("@sql" + (j + 1), aPoruVPTreb[i + j].ToString());
                    cmd.CommandText = sql;
                    // No transaction is used here, so rows inserted before a failing one stay in
                    // the working copy.
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1) backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception e)
            {
                fn.upisiLog("Neuspeo upis porucenih vp trebovanja: ", e.ToString());
                greska.Add("Neuspeo upis porucenih vp trebovanja");
            }
            finally { try { cfConn.Close(); } catch (Exception) { } }
        }
        #endregion

        #region [Upis u Android bazu]
        /// <summary>
        /// Zajednicki upis za Android tabele: lista je ravna, korak vrednosti po redu, sve u jednoj
        /// transakciji na konekciji sqlite, kao upisi u MainScreen.UpisAndroid.cs.
        /// </summary>
        private void upisiTabeluA(ArrayList lista, int korak, string insert, string opis)
        {
            try
            {
                sqlite.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis " + opis + " " + (lista.Count / korak).ToString();
                    Thread.Sleep(1);
                    backgroundWorkerAndroid.ReportProgress(progress);
                }
                // All rows of one table go in a single transaction; Commit is reached only when
                // every insert has succeeded.
                sqliteTransaction = sqlite.BeginTransaction();
                // lista must hold a multiple of korak values; a short last row throws and is
                // handled by the catch.
                for (int i = 0; i < lista.Count; i += korak)
                {
                    sqliteCommand = sqlite.CreateCommand();
                    for (int j = 0; j < korak; j++)
                        sqliteCommand.Parameters.AddWithValue("@sql" + (j + 1), lista[i + j].ToString());
                    sqliteCommand.CommandText = insert;
                    sqliteCommand.ExecuteNonQuery();
                    if (parametri.Count < 1) backgroundWorkerAndroid.ReportProgress(progress);
                }
                sqliteTransaction.Commit();
                sqlite.Close();
            }
            catch (Exception exc)
            {
                // The full exception goes to the log; greska gets the short message built with
                // opis.
                fn.upisiLog("Neuspeo upis " + opis + ": ", exc.ToString());
                greska.Add("Neuspeo upis " + opis);
            }
            finally
            {
                try { sqlite.Close(); }
                catch (Exception) { }
            }
        }

        private void upisiSysini()
        {
            // Each caller passes its list, the values per row (the number of columns named), the
            // insert statement, and the text used in progress and error messages.
            upisiTabeluA(aSysini, 11, "Insert into sysini (fr_naziv, fr_adresa, fr_mesto, fr_tel, fr_pib, fr_sifpro, fr_banka, fr_email, fr_matbr, fr_pdv, fr_ulozak) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11)", "sysini");
        }

        private void upisiFilijaleA()
        {
            // Kao upisiFilijale: sf_focus je "1" samo za tekst "True".
            ArrayList filijale = new ArrayList(aSifFil);
            // Every third value, starting at index 2, is a row's sf_focus: "True" becomes "1" and
            // anything else "0", so the row "5", "X", "True" is written with "1". The change is
            // made on a copy, so aSifFil keeps its original text.
            for (int i = 2; i < filijale.Count; i += 3) filijale[i] = (filijale[i].ToString() == "True") ? "1" : "0";
            upisiTabeluA(filijale, 3, "Insert into sif_fil (sf_sifra, sf_naziv, sf_focus) values (@sql1, @sql2, @sql3)", "sifarnika filijala");
        }

        private void upisiLozinkeA()
        {
            upisiTabeluA(aLozinke, 5, "Insert into lozinke (lice, username, lozinka, nivo, ime) values (@sql1, @sql2, @sql3, @sql4, @sql5)", "lozinki");
        }

        private void upisiPdaA()
        {
            upisiTabeluA(aPda, 3, "Insert into sif_pda (sp_sifra, sp_naziv, sp_id) values (@sql1, @sql2, @sql3)", "sifarnika pda");
        }

        private void upisiArtikleA()
        {
            // 17 values per row in the insert's column order; 34 values are reported as "Upis
            // artikala 2".
            upisiTabeluA(aArtikli, 17, "Insert into roba (ro_sifra, ro_naziv, ro_jm, ro_cena, ro_magacin, ro_siftar, ro_tp, ro_pak, ro_kol, ro_koord, ro_dob, ro_tip, ro_sifproi, ro_prodval, ro_prodrab, ro_dinamik, ro_raf) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11, @sql12, @sql13, @sql14, @sql15, @sql16, @sql17)", "artikala");
        }

        private void upisiBarkodoveA()
        {
            upisiTabeluA(aBarKod, 3, "Insert into bar_kod (bc_barkod, bc_sifart, bc_kol) values (@sql1, @sql2, @sql3)", "barkodova");
        }

        private void upisiKomitenteA()
        {
            // Kao upisiKomitente: km_kupval i km_dobval su uvek '0'.
            upisiTabeluA(aKomit, 11, "Insert into komit (km_pib, km_sifra, km_fil, km_naziv, km_mesto, km_adresa, km_telefon, km_sarad, km_kupval, km_dobval, km_garan1) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, '0', '0', @sql11)", "komitenata");
        }

        private void upisiSaradnikeA()
        {
            upisiTabeluA(aSarad, 3, "Insert into sarad (sr_sifra, sr_naziv, sr_lice) values (@sql1, @sql2, @sql3)", "saradnika");
        }

        private void upisiMPObjektA()
        {
            upisiTabeluA(aMPObjekt, 5, "Insert into mpobjekt (mo_sifkom, mo_sifobj, mo_adresa, mo_telefon, mo_mesto) values (@sql1, @sql2, @sql3, @sql4, @sql5)", "objekata komitenata");
        }

        private void upisiMPObjekteA()
        {
            upisiTabeluA(aMPObjekti, 3, "Insert into sif_mpob (sm_sifra, sm_naziv, sm_vponl) values (@sql1, @sql2, @sql3)", "mp objekata");
        }

        private void upisiSifarnikProizvodjacaA()
        {
            // Code and name lookups take 2 values per row.
            upisiTabeluA(aSifProi, 2, "Insert into sif_proi (sp_sifra, sp_naziv) values (@sql1, @sql2)", "sif_proi");
        }

        private void upisiSifarnikTipovaA()
        {
            upisiTabeluA(aSifTip, 2, "Insert into sif_tip (st_sifra, st_naziv) values (@sql1, @sql2)", "sif_tip");
        }
        #endregion
    }
}
