/*
 * Copies flat lists of field values into tables of a SQL Server Compact database through the
 * shared connection cfConn, one table per method. Each method reads its list in fixed strides, one
 * row per stride (17 fields for roba, 3 for bar_kod, 20 for a rob_dok request, and so on), and
 * binds every field as a command parameter. Every method opens cfConn itself and closes it again
 * in finally, so the connection must be closed on entry: opening an open connection throws and
 * ends in the catch. Only upisiArtikle, upisiVPZalihu and upisiBarkodove wrap their writes in a
 * transaction, and upisiVPZalihu updates rows instead of inserting them. Failures are not
 * rethrown: each method writes the exception to fn.upisiLog and appends a short message to greska,
 * which is the only sign of failure left for the caller.
 */
using System;
using System.Web.Services;
using System.Windows.Forms;
using System.Resources;
using Tortara.Code;
using System.Data.SqlServerCe;
namespace LorviTia
{
    public partial class MainScreen : System.Windows.Forms.Form
    {
        #region Insertovanje
        /// <summary>
        /// Inserts one roba row for every 17 consecutive elements of aArtikli, with element i+k
        /// going to the (k+1)-th column of the column list, so whatever fills aArtikli must keep
        /// that field order. All inserts run inside one transaction that is committed only after
        /// the last group.
        /// </summary>
        private void upisiArtikle()
        {
           
            // Both counters are reset to zero here, and nothing else in this method changes them.
            brojUpisa = 0;
            procenatUpisa= 0;
            try { 
            cfConn.Open();
            ceTransaction = cfConn.BeginTransaction();
            // The status text and progress reports are produced only when parametri is empty;
            // otherwise the method writes without reporting.
            if (parametri.Count < 1)
                {
                // Integer division gives the row count, e.g. 340 elements / 17 = 20 rows. A
                // trailing partial group is dropped from the number: 345 elements still show 20.
                poruka1 = "Upis artikala " + aArtikli.Count / 17;
                System.Threading.Thread.Sleep(1);
                // The value passed is the field progress, which this method never changes, so only
                // poruka1, set just before, differs between reports.
                backgroundWorkerPrenos.ReportProgress(progress);
                }
            // The loop step equals the fields per row. If Count is not a multiple of 17, the last
            // group reads past the end: with Count 35, i=34 reads index 35 and throws
            // ArgumentOutOfRangeException, which jumps to catch before Commit.
            for (int i = 0; i < aArtikli.Count; i = i + 17)
            {
                // The statement uses positional ? markers, so SQL Server Compact binds the
                // parameters in the order they are added. The @sql names do not choose the
                // columns, and the 17 Add calls must stay in column order.
                string sql = "INSERT INTO roba(ro_sifra, ro_naziv, ro_jm, ro_cena, ro_magacin,ro_siftar, ro_tp, ro_pak, ro_kol, ro_koord, ro_dob, ro_tip, ro_sifproi, ro_prodval, ro_prodrab, ro_dinamik, ro_raf) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                // A new command is created for each row. Each value goes through ToString, so a
                // null element throws NullReferenceException and ends the whole batch in the
                // catch.
                SqlCeCommand cmd = cfConn.CreateCommand();
                cmd.Parameters.Add("@sql1", aArtikli[i].ToString());
                cmd.Parameters.Add("@sql2", aArtikli[i+1].ToString());
                cmd.Parameters.Add("@sql3", aArtikli[i + 2].ToString());
                cmd.Parameters.Add("@sql4", aArtikli[i + 3].ToString());
                cmd.Parameters.Add("@sql5", aArtikli[i + 4].ToString());
                cmd.Parameters.Add("@sql6", aArtikli[i + 5].ToString());
                cmd.Parameters.Add("@sql7", aArtikli[i + 6].ToString());
                cmd.Parameters.Add("@sql8", aArtikli[i + 7].ToString());
                cmd.Parameters.Add("@sql9", aArtikli[i + 8].ToString());
                cmd.Parameters.Add("@sql10", aArtikli[i + 9].ToString());
                cmd.Parameters.Add("@sql11", aArtikli[i + 10].ToString());
                cmd.Parameters.Add("@sql12", aArtikli[i + 11].ToString());
                cmd.Parameters.Add("@sql13", aArtikli[i + 12].ToString());
                cmd.Parameters.Add("@sql14", aArtikli[i + 13].ToString());
                cmd.Parameters.Add("@sql15", aArtikli[i + 14].ToString());
                cmd.Parameters.Add("@sql16", aArtikli[i + 15].ToString());
                cmd.Parameters.Add("@sql17", aArtikli[i + 16].ToString());
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                // One progress report is raised per inserted row, again only when parametri is
                // empty.
                if (parametri.Count < 1)
                {
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
            }
            // Commit is reached only after every group has been inserted. The Close after it is
            // repeated in finally, so the connection is closed on the error path too.
            ceTransaction.Commit();
            cfConn.Close();
            }
            catch (Exception ex)
            {
                // The log gets the full exception text, while greska gets only a fixed short
                // message that the caller can check or show.
                fn.upisiLog("Neuspeo upis artikala: ", ex.ToString());
                greska.Add("Neuspeo upis artikala");
            }
            finally
            {
                // Close runs on both the success and the failure path. A second Close after the
                // one in try is harmless, and any exception from Close is swallowed so it cannot
                // replace the error already handled above.
                try
                {
                    cfConn.Close();
                }
                catch(Exception ex1) { }
            }
        }

        /// <summary>
        /// Sets ro_vpkol in roba from aZaliha, read as triples in which element i is the ro_sifra
        /// to match and element i+2 is the quantity. It first resets ro_vpkol to '0' in every row,
        /// so articles missing from aZaliha end with 0 instead of keeping an older quantity. The
        /// reset and all the updates run in one transaction.
        /// </summary>
        private void upisiVPZalihu()
        {
            // count adds up the rows that the per-article updates change. It is kept outside try
            // so the catch can still report how far the loop got.
            int count = 0;
            int r;
            string sify = "";
            try
            {
                cfConn.Open();
                ceTransaction = cfConn.BeginTransaction();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis vp zalihe " + aZaliha.Count / 3;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                // The reset must run before the loop. Run after it, it would zero the quantities
                // just written.
                string sql = "UPDATE roba set ro_vpkol = '0'";
                SqlCeCommand cmd = cfConn.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                // A single command object is reused for the whole loop instead of creating one per
                // row.
                for (int i = 0; i < aZaliha.Count; i = i + 3)
                {
                    sql = "UPDATE roba set ro_vpkol = @kol where ro_sifra = @sifra";
                    // Clearing is needed because the command is reused. Without it, each pass
                    // would add another @kol and @sifra alongside the previous pair.
                    cmd.Parameters.Clear();
                    // Convert.ToString turns a null element into an empty string instead of
                    // throwing, as ToString would.
                    cmd.Parameters.Add("@kol", Convert.ToString(aZaliha[i + 2]));
                    cmd.Parameters.Add("@sifra", Convert.ToString(aZaliha[i]));
                    cmd.CommandText = sql;
                    // ExecuteNonQuery returns the number of rows matched. A code not in roba adds
                    // 0 and a code present twice adds 2. For triples with codes A, B and C where
                    // only A and C exist, count ends at 2.
                    r = cmd.ExecuteNonQuery();
                    count = count + r;
                }
                sify = count.ToString();
                ceTransaction.Commit();
                cfConn.Close();

            }
            catch (Exception ex)
            {
                // On failure, the log gets the number of rows updated so far plus the exception.
                // Because the transaction is not committed, none of those updates are kept,
                // including the reset to 0. greska gets a short message for the caller.
                sify = count.ToString() + ex.ToString();
                fn.upisiLog(sify, "");
                greska.Add("Neuspeo upis vp zalihe");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Inserts one bar_kod row for every three elements of aBarKod, in the order barcode,
        /// article code, quantity, inside one transaction. The statement uses ? markers, so the
        /// three Add calls must stay in column order.
        /// </summary>
        private void upisiBarkodove()
        {
            try
            {
                cfConn.Open();
                ceTransaction = cfConn.BeginTransaction();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis barkodova " + aBarKod.Count / 3;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                // If Count is not a multiple of 3, the last group throws on its missing element,
                // so the catch runs and Commit is never reached.
                for (int i = 0; i < aBarKod.Count; i = i + 3)
                {
                    string sql = "INSERT INTO bar_kod(bc_barkod, bc_sifart, bc_kol) values (?, ?, ?)";
                    SqlCeCommand cmd = cfConn.CreateCommand();
                    cmd.Parameters.Add("@sql1", aBarKod[i].ToString());
                    cmd.Parameters.Add("@sql2", aBarKod[i+1].ToString());
                    cmd.Parameters.Add("@sql3", aBarKod[i + 2].ToString());
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                ceTransaction.Commit();
                cfConn.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspeo upis barkodova: ", ex.ToString());
                greska.Add("Neuspeo upis barkodova");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }

        /// <summary>
        /// Inserts one komit row for every 11 elements of aKomit. There is no transaction here, so
        /// each insert stands alone: a failure in group n leaves groups 0 to n-1 in the table.
        /// </summary>
        private void upisiKomitente()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    // Integer division again: 110 elements show as 10 komitenata.
                    poruka1 = "Upis komitenata " + aKomit.Count / 11;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aKomit.Count; i = i + 11)
                {
                    // This statement uses named markers. km_kupval and km_dobval are always
                    // written as the literal '0', whatever the list holds, and km_garan1 takes
                    // element i+10.
                    string sql = "Insert into komit (km_pib, km_sifra, km_fil, km_naziv, km_mesto, km_adresa, km_telefon, km_sarad, km_kupval, km_dobval, km_garan1) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, '0', '0', @sql11)";
                    SqlCeCommand cmd = cfConn.CreateCommand();
                    cmd.Parameters.Add("@sql1", aKomit[i].ToString());
                    cmd.Parameters.Add("@sql2", aKomit[i + 1].ToString());
                    cmd.Parameters.Add("@sql3", aKomit[i + 2].ToString());
                    cmd.Parameters.Add("@sql4", aKomit[i + 3].ToString());
                    cmd.Parameters.Add("@sql5", aKomit[i + 4].ToString());
                    cmd.Parameters.Add("@sql6", aKomit[i + 5].ToString());
                    cmd.Parameters.Add("@sql7", aKomit[i + 6].ToString());
                    cmd.Parameters.Add("@sql8", aKomit[i + 7].ToString());
                    cmd.Parameters.Add("@sql9", aKomit[i + 8].ToString());
                    cmd.Parameters.Add("@sql10", aKomit[i + 9].ToString());
                    cmd.Parameters.Add("@sql11", aKomit[i + 10].ToString());
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspeo upis komitenata: ", ex.ToString());
                greska.Add("Neuspeo upis komitenata");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }

        /// <summary>
        /// Inserts one mpobjekt row for every five elements of aMPObjekt, starting with mo_sifkom
        /// and mo_sifobj. It follows the same pattern as upisiKomitente, with no transaction and
        /// rows kept up to a failure.
        /// </summary>
        private void upisiMPObjekt()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis objekata komitenata " + aMPObjekt.Count / 5;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aMPObjekt.Count; i = i + 5)
                {
                    string sql = "Insert into mpobjekt (mo_sifkom, mo_sifobj, mo_adresa, mo_telefon, mo_mesto) values (@sql1, @sql2, @sql3, @sql4, @sql5)";
                    SqlCeCommand cmd = cfConn.CreateCommand();
                    cmd.Parameters.Add("@sql1", aMPObjekt[i].ToString());
                    cmd.Parameters.Add("@sql2", aMPObjekt[i + 1].ToString());
                    cmd.Parameters.Add("@sql3", aMPObjekt[i + 2].ToString());
                    cmd.Parameters.Add("@sql4", aMPObjekt[i + 3].ToString());
                    cmd.Parameters.Add("@sql5", aMPObjekt[i + 4].ToString());
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspeo upis objekata komitenata: ", ex.ToString());
                greska.Add("Neuspeo upis objekata komitenata");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }

        /// <summary>
        /// Inserts one sif_mpob row for every three elements of aMPObjekti. Its name and its list
        /// differ from upisiMPObjekt by one letter, but it writes a different table.
        /// </summary>
        private void upisiMPObjekte()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis objekata " + aMPObjekti.Count / 3;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aMPObjekti.Count; i = i + 3)
                {
                    string sql = "Insert into sif_mpob (sm_sifra, sm_naziv, sm_vponl) values (@sql1, @sql2, @sql3)";
                    SqlCeCommand cmd = cfConn.CreateCommand();
                    cmd.Parameters.Add("@sql1", aMPObjekti[i].ToString());
                    cmd.Parameters.Add("@sql2", aMPObjekti[i + 1].ToString());
                    cmd.Parameters.Add("@sql3", aMPObjekti[i + 2].ToString());
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspeo upis mp objekata: ", ex.ToString());
                greska.Add("Neuspeo upis mp objekata");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }

        /// <summary>
        /// Inserts one sif_proi row for each pair (sp_sifra, sp_naziv) of aSifProi. With 7 elements
        /// the message shows 3 and three rows are inserted; then i=6 reads index 7, throws, and the
        /// failure is logged while those three rows stay.
        /// </summary>
        private void upisiSifarnikProizvodjaca()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis sif_proi " + aSifProi.Count / 2;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aSifProi.Count; i = i + 2)
                {
                    string sql = "Insert into sif_proi (sp_sifra, sp_naziv) values (@sql1, @sql2)";
                    SqlCeCommand cmd = cfConn.CreateCommand();
                    cmd.Parameters.Add("@sql1", aSifProi[i].ToString());
                    cmd.Parameters.Add("@sql2", aSifProi[i + 1].ToString());
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspeo upis sif_proi: ", ex.ToString());
                greska.Add("Neuspeo upis sif_proi");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }

        /// <summary>
        /// Inserts one sif_tip row for each pair (st_sifra, st_naziv) of aSifTip, in the same way
        /// as upisiSifarnikProizvodjaca.
        /// </summary>
        private void upisiSifarnikTipova()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis sif_tip " + aSifTip.Count / 2;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aSifTip.Count; i = i + 2)
                {
                    string sql = "Insert into sif_tip (st_sifra, st_naziv) values (@sql1, @sql2)";
                    SqlCeCommand cmd = cfConn.CreateCommand();
                    cmd.Parameters.Add("@sql1", aSifTip[i].ToString());
                    cmd.Parameters.Add("@sql2", aSifTip[i + 1].ToString());
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspeo upis sif_tip: ", ex.ToString());
                greska.Add("Neuspeo upis sif_tip");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }
        /// <summary>
        /// Inserts one prod_usl row for every six elements of aProdUsl. Only the fifth field is
        /// transformed before binding.
        /// </summary>
        private void upisiProdajneUslove()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis pro_usl " + aProdUsl.Count / 6;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aProdUsl.Count; i = i + 6)
                {
                    string sql = "Insert into prod_usl (pu_sifkom, pu_siftip, pu_rabat, pu_valuta, pu_podtip, pu_zadrzi) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6)";
                    SqlCeCommand cmd = cfConn.CreateCommand();
                    cmd.Parameters.Add("@sql1", aProdUsl[i].ToString());
                    cmd.Parameters.Add("@sql2", aProdUsl[i + 1].ToString());
                    cmd.Parameters.Add("@sql3", aProdUsl[i + 2].ToString());
                    cmd.Parameters.Add("@sql4", aProdUsl[i + 3].ToString());
                    // The fifth field becomes "1" only when its text is exactly "True", which is
                    // what a boolean true prints. "true", "1" or any other text becomes "0",
                    // because the string comparison is ordinal and case-sensitive.
                    cmd.Parameters.Add("@sql5", (aProdUsl[i + 4].ToString() == "True") ? "1" : "0");
                    cmd.Parameters.Add("@sql6", aProdUsl[i + 5].ToString());
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspeo upis prodajnih uslova: ", ex.ToString());
                greska.Add("Neuspeo upis prodajnih uslova");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }

        /// <summary>
        /// Inserts one spec_usl row for every five elements of aSpecUsl: article code, customer
        /// code, supplier, rebate, margin.
        /// </summary>
        private void upisiSpecijalneUslove()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 = "Upis spec_usl " + aSpecUsl.Count / 5;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aSpecUsl.Count; i = i + 5)
                {
                    string sql = "Insert into spec_usl (su_sifart, su_sifkup, su_dob, su_rabat, su_marza) values (@sql1, @sql2, @sql3, @sql4, @sql5)";
                    SqlCeCommand cmd = cfConn.CreateCommand();
                    cmd.Parameters.Add("@sql1", aSpecUsl[i].ToString());
                    cmd.Parameters.Add("@sql2", aSpecUsl[i + 1].ToString());
                    cmd.Parameters.Add("@sql3", aSpecUsl[i + 2].ToString());
                    cmd.Parameters.Add("@sql4", aSpecUsl[i + 3].ToString());
                    cmd.Parameters.Add("@sql5", aSpecUsl[i + 4].ToString());
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspeo upis specijalnih uslova: ", ex.ToString());
                greska.Add("Neuspeo upis specijalnih uslova");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }

        /// <summary>
        /// Inserts one rob_dok row for every 12 elements of aPrezentacije. upisiTerenskaTrebovanja
        /// writes the same table with a different set of 20 columns, so columns missing from this
        /// list are left to the table's own defaults.
        /// </summary>
        private void upisiPrezentacije()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    poruka1 ="Upis prezentacija "+ aPrezentacije.Count/12;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                // A Count that is not a multiple of 12 throws on the last group. There is no
                // transaction, so the documents already inserted stay.
                for (int i = 0; i < aPrezentacije.Count; i = i + 12)
                {
                    string sql = "Insert into rob_dok(rd_sifdok, rd_brojdok, rd_kom, rd_siffil, rd_datvdok, rd_rabat, rd_datum, rd_valuta, rd_napomen, rd_lice, rd_vreme, rd_dan) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11, @sql12)";

                    SqlCeCommand cmd = cfConn.CreateCommand();
                    cmd.Parameters.Add("@sql1", aPrezentacije[i].ToString());
                    cmd.Parameters.Add("@sql2", aPrezentacije[i + 1].ToString());
                    cmd.Parameters.Add("@sql3", aPrezentacije[i + 2].ToString());
                    cmd.Parameters.Add("@sql4", aPrezentacije[i + 3].ToString());
                    cmd.Parameters.Add("@sql5", aPrezentacije[i + 4].ToString());
                    cmd.Parameters.Add("@sql6", aPrezentacije[i + 5].ToString());
                    cmd.Parameters.Add("@sql7", aPrezentacije[i + 6].ToString());
                    cmd.Parameters.Add("@sql8", aPrezentacije[i + 7].ToString());
                    cmd.Parameters.Add("@sql9", aPrezentacije[i + 8].ToString());
                    cmd.Parameters.Add("@sql10", aPrezentacije[i + 9].ToString());
                    cmd.Parameters.Add("@sql11", aPrezentacije[i + 10].ToString());
                    cmd.Parameters.Add("@sql12", aPrezentacije[i + 11].ToString());

                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspeo upis dokumenta prezentacija: ", ex.ToString());
                greska.Add("Neuspeo upis dokumenta prezentacija");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }
        /// <summary>
        /// Reads aPrezentacijeStavke in groups of 10 but writes 11 vbr_prom columns. The eleventh
        /// value does not come from the list.
        /// </summary>
        private void upisiPrezentacijeStavke()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    // For example, 50 elements show as 5 stavki.
                    poruka1 = "Upis stavki prezentacija " + aPrezentacijeStavke.Count/10;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aPrezentacijeStavke.Count; i = i + 10)
                {
                    string sql = "Insert into vbr_prom(vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_rabat, vp_marza, vp_lice, vp_vreme, vp_dan, vp_magcena) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11)";
                    SqlCeCommand cmd = cfConn.CreateCommand();
                    cmd.Parameters.Add("@sql1", aPrezentacijeStavke[i].ToString());
                    cmd.Parameters.Add("@sql2", aPrezentacijeStavke[i + 1].ToString());
                    cmd.Parameters.Add("@sql3", aPrezentacijeStavke[i + 2].ToString());
                    cmd.Parameters.Add("@sql4", aPrezentacijeStavke[i + 3].ToString());
                    cmd.Parameters.Add("@sql5", aPrezentacijeStavke[i + 4].ToString());
                    cmd.Parameters.Add("@sql6", aPrezentacijeStavke[i + 5].ToString());
                    cmd.Parameters.Add("@sql7", aPrezentacijeStavke[i + 6].ToString());
                    cmd.Parameters.Add("@sql8", aPrezentacijeStavke[i + 7].ToString());
                    cmd.Parameters.Add("@sql9", aPrezentacijeStavke[i + 8].ToString());
                    cmd.Parameters.Add("@sql10", aPrezentacijeStavke[i + 9].ToString());
                    // vp_magcena is not part of the input, so every inserted row gets "0.00".
                    cmd.Parameters.Add("@sql11", "0.00");
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception ex)
            {
                fn.upisiLog("Neuspeo upis stavki prezentacije: ", ex.ToString());
                greska.Add("Neuspeo upis stavki prezentacije");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }
        /// <summary>
        /// Inserts one rob_dok row for every 20 elements of aTrebovanja, without a transaction,
        /// following the same open, insert, report, close pattern as the other methods.
        /// </summary>
        private void upisiTerenskaTrebovanja()
        {
            try
            {
                cfConn.Open();
                if (parametri.Count < 1)
                {
                    // For example, 60 elements show as 3 trebovanja, and a partial group is
                    // dropped from the count.
                    poruka1 = "Upis trebovanja " + aTrebovanja.Count / 20;
                    System.Threading.Thread.Sleep(1);
                    backgroundWorkerPrenos.ReportProgress(progress);
                }
                for (int i = 0; i < aTrebovanja.Count; i = i + 20)
                {
                    string sql = "Insert into rob_dok(rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, rd_prenos, rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, rd_datvdok, rd_rabat) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11, @sql12, @sql13, @sql14, @sql15, @sql16, @sql17, @sql18, @sql19, @sql20)";

                    SqlCeCommand cmd = cfConn.CreateCommand();
                    // Element i+k goes to the (k+1)-th column of the list above. For example, i+2
                    // fills rd_status and i+19 fills rd_rabat, so the source must keep this order.
                    cmd.Parameters.Add("@sql1", aTrebovanja[i].ToString());
                    cmd.Parameters.Add("@sql2", aTrebovanja[i + 1].ToString());
                    cmd.Parameters.Add("@sql3", aTrebovanja[i + 2].ToString());
                    cmd.Parameters.Add("@sql4", aTrebovanja[i + 3].ToString());
                    cmd.Parameters.Add("@sql5", aTrebovanja[i + 4].ToString());
                    cmd.Parameters.Add("@sql6", aTrebovanja[i + 5].ToString());
                    cmd.Parameters.Add("@sql7", aTrebovanja[i + 6].ToString());
                    cmd.Parameters.Add("@sql8", aTrebovanja[i + 7].ToString());
                    cmd.Parameters.Add("@sql9", aTrebovanja[i + 8].ToString());
                    cmd.Parameters.Add("@sql10", aTrebovanja[i + 9].ToString());
                    cmd.Parameters.Add("@sql11", aTrebovanja[i + 10].ToString());
                    cmd.Parameters.Add("@sql12", aTrebovanja[i + 11].ToString());
                    cmd.Parameters.Add("@sql13", aTrebovanja[i + 12].ToString());
                    cmd.Parameters.Add("@sql14", aTrebovanja[i + 13].ToString());
                    cmd.Parameters.Add("@sql15", aTrebovanja[i + 14].ToString());
                    cmd.Parameters.Add("@sql16", aTrebovanja[i + 15].ToString());
                    cmd.Parameters.Add("@sql17", aTrebovanja[i + 16].ToString());
                    cmd.Parameters.Add("@sql18", aTrebovanja[i + 17].ToString());
                    cmd.Parameters.Add("@sql19", aTrebovanja[i + 18].ToString());
                    cmd.Parameters.Add("@sql20", aTrebovanja[i + 19].ToString());

                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (parametri.Count < 1)
                        backgroundWorkerPrenos.ReportProgress(progress);
                }
                cfConn.Close();
            }
            catch (Exception ex)
            {
                // As in every method here, the full exception goes to the log and a fixed message
                // goes to greska, and finally then closes the connection.
                fn.upisiLog("Neuspeo upis dokumenta terensko trebovanje: ", ex.ToString());
                greska.Add("Neuspeo upis dokumenta terensko trebovanje");
            }
            finally
            {
                try
                {
                    cfConn.Close();
                }
                catch (Exception ex1) { }
            }
        }



        #endregion
    }
}
