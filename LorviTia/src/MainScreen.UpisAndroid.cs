/*
 * Loads flat value lists into SQLite tables, one method per table. Each method reads its list in
 * fixed-width groups and inserts one row per group, all inside a single transaction committed at
 * the end. The methods share the sqlite connection, the sqliteCommand and sqliteTransaction
 * fields, and the progress fields parametri, poruka1 and progress, so their calls must not
 * overlap. A failure is written to the log through fn.upisiLog and added to greska instead of
 * being thrown. Each method opens and closes the connection itself. The last handler enables or
 * disables buttonPreuzimanje from the selection in cbLokacijaApp2.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Threading;
using System.Net.Mail;
using Tortara.Code;

using System.Data.SQLite;
using OpenNETCF.Desktop.Communication;
using Advantage.Data.Provider;

namespace LorviTia
{
    public partial class MainScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes aProdUsl into prod_usl, reading the list as consecutive groups of six entries,
        /// one group per row, in the column order of the insert. The load either commits once at
        /// the end or, on any exception, is logged and recorded in greska without a commit.
        /// </summary>
        private void upisiProdajneUsloveA()
        {
            try
            {
                // The connection is opened here and closed both at the end of the try and in
                // finally, so sqlite is left closed on every path and the next loader can open it
                // again.
                sqlite.Open();
                // Progress is reported only when parametri is empty; with one or more entries in
                // parametri the method inserts silently.
                if (parametri.Count < 1)
                {
                    // The row count is the list length divided by the row width, using integer
                    // division: 18 entries give "Upis prod_usl 3", and 20 entries also give 3
                    // because the two leftover entries do not form a row.
                    poruka1 = "Upis prod_usl " + (aProdUsl.Count / 6).ToString();
                    // Thread.Sleep(1) suspends the worker thread for a moment before the progress
                    // report is raised.
                    Thread.Sleep(1);
                    backgroundWorkerAndroid.ReportProgress(progress);
                }
                sqliteCommand = sqlite.CreateCommand();
                // One transaction covers every insert of this call, so the rows are committed
                // together at the end rather than one by one.
                sqliteTransaction = sqlite.BeginTransaction();
                string insert;

                // The step of six must match the six placeholders. If the list length is not a
                // multiple of six, aProdUsl[i + k] runs past the end on the last group, which
                // throws, skips the commit and goes to the catch.
                for (int i = 0; i < aProdUsl.Count; i += 6) //sifkom, siftip, rabat, valuta, podtip, zadrzi
                {


                    insert = "Insert into prod_usl (pu_sifkom, pu_siftip, pu_rabat, pu_valuta, pu_podtip, pu_zadrzi) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6)";
                    // A new command is created for each row, so the six parameters are bound fresh
                    // each time and never pile up across iterations.
                    sqliteCommand = sqlite.CreateCommand();
                    // Each entry passes through ToString(), so every column receives its value as
                    // text. A null entry throws here and ends the load through the catch.
                    sqliteCommand.Parameters.AddWithValue("@sql1", aProdUsl[i].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql2", aProdUsl[i + 1].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql3", aProdUsl[i + 2].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql4", aProdUsl[i + 3].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql5", aProdUsl[i + 4].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql6", aProdUsl[i + 5].ToString());
                    // The command text is the same for every row; only the bound parameter values
                    // change.
                    sqliteCommand.CommandText = insert;
                    // ExecuteNonQuery inserts one row. An error raised by SQLite here ends the
                    // whole loop, and the rows already inserted in this call are never committed.
                    sqliteCommand.ExecuteNonQuery();
                    // The same progress value is reported after every row; this method never
                    // changes progress itself.
                    if ( parametri.Count < 1)backgroundWorkerAndroid.ReportProgress(progress);


                }
                // Commit is reached only when every group was inserted without an exception.
                sqliteTransaction.Commit();
                // Closing on the success path releases the connection before finally runs its own
                // guarded Close.
                sqlite.Close();

            }
            catch (Exception exc)
            {
                // The full exception text goes to the log, while greska receives only a short
                // message. The method returns normally, so the caller learns of the failure only
                // through greska.
                fn.upisiLog("Neuspeo upis prodajnih uslova: ", exc.ToString());
                greska.Add("Neuspeo upis prodajnih uslova");
            }
            finally
            {

                try
                {
                    // On success this repeats the Close from the try block; on failure it is the
                    // only Close. Any exception it raises is discarded, so finally never throws.
                    sqlite.Close();
                }
                catch (Exception)
                {

                }


            }
        }

        /// <summary>
        /// Same pattern as upisiProdajneUsloveA, but for spec_usl. It reads rows of five entries
        /// from aSpecUsl, in the order su_sifart, su_sifkup, su_dob, su_rabat, su_marza.
        /// </summary>
        private void upisiSpecijalneUsloveA()
        {
            try
            {
                sqlite.Open();
                if (parametri.Count < 1)
                {
                    // Five entries per row: a list of 25 entries reports 5 rows.
                    poruka1 = "Upis aSpecUsl " + (aSpecUsl.Count / 5).ToString();
                    Thread.Sleep(1);
                    backgroundWorkerAndroid.ReportProgress(progress);
                }
                sqliteCommand = sqlite.CreateCommand();
                // The transaction begins after the progress report and before the loop, so every
                // spec_usl row of this call shares it.
                sqliteTransaction = sqlite.BeginTransaction();
                string insert;

                // The stride of five and the five placeholders must change together if a column is
                // added or removed.
                for (int i = 0; i < aSpecUsl.Count; i += 5)//su_sifart, su_sifkup, su_dob, su_rabat, su_marza
                {


                    insert = "Insert into spec_usl (su_sifart, su_sifkup, su_dob, su_rabat, su_marza) values (@sql1, @sql2, @sql3, @sql4, @sql5)";
                    sqliteCommand = sqlite.CreateCommand();
                    sqliteCommand.Parameters.AddWithValue("@sql1", aSpecUsl[i].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql2", aSpecUsl[i + 1].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql3", aSpecUsl[i + 2].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql4", aSpecUsl[i + 3].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql5", aSpecUsl[i + 4].ToString());
                    sqliteCommand.CommandText = insert;
                    sqliteCommand.ExecuteNonQuery();
                    if ( parametri.Count < 1) backgroundWorkerAndroid.ReportProgress(progress);


                }
                sqliteTransaction.Commit();
                sqlite.Close();

            }
            catch (Exception exc)
            {
                fn.upisiLog("Neuspeo upis specijalnih uslova: ", exc.ToString());
                // greska collects the short messages from every loader in this file, so after a
                // full run it can hold several failures at once.
                greska.Add("Neuspeo upis specijalnih uslova");
            }
            finally
            {

                try
                {
                    sqlite.Close();
                }
                catch (Exception)
                {

                }


            }
        }

        /// <summary>
        /// Loads aPrezentacije into rob_dok in rows of twelve entries. upisiTerenskaTrebovanjaA and
        /// upisiMPTrebovanjaA also fill rob_dok with a wider column set. Columns not named in this
        /// insert are left to the table's defaults.
        /// </summary>
        private void upisiPrezentacijeA()
        {
            try
            {
                sqlite.Open();
                if (parametri.Count < 1)
                {
                    // Twelve entries per row: 36 entries report 3 rows.
                    poruka1 = "Upis prezentacija " + (aPrezentacije.Count / 12).ToString();
                    Thread.Sleep(1);
                    backgroundWorkerAndroid.ReportProgress(progress);
                }
                sqliteCommand = sqlite.CreateCommand();
                sqliteTransaction = sqlite.BeginTransaction();
                string insert;

                // The trailing column comment, the insert text and the indexes i to i + 11 must
                // keep the same order, because values are bound only by their position in the
                // list.
                for (int i = 0; i < aPrezentacije.Count; i += 12)//rd_sifdok, rd_brojdok, rd_kom, rd_siffil, rd_datvdok, rd_rabat, rd_datum, rd_valuta, rd_napomen, rd_lice, rd_vreme, rd_dan
                {
                    insert = "Insert into rob_dok(rd_sifdok, rd_brojdok, rd_kom, rd_siffil, rd_datvdok, rd_rabat, rd_datum, rd_valuta, rd_napomen, rd_lice, rd_vreme, rd_dan) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11, @sql12)";
                    sqliteCommand = sqlite.CreateCommand();
                    sqliteCommand.Parameters.AddWithValue("@sql1", aPrezentacije[i].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql2", aPrezentacije[i + 1].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql3", aPrezentacije[i + 2].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql4", aPrezentacije[i + 3].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql5", aPrezentacije[i + 4].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql6", aPrezentacije[i + 5].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql7", aPrezentacije[i + 6].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql8", aPrezentacije[i + 7].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql9", aPrezentacije[i + 8].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql10", aPrezentacije[i + 9].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql11", aPrezentacije[i + 10].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql12", aPrezentacije[i + 11].ToString());
                    sqliteCommand.CommandText = insert;
                    // A failing row aborts the rest of this load and the commit that follows the
                    // loop.
                    sqliteCommand.ExecuteNonQuery();
                    if ( parametri.Count < 1) backgroundWorkerAndroid.ReportProgress(progress);


                }
                sqliteTransaction.Commit();
                sqlite.Close();

            }
            catch (Exception exc)
            {
                fn.upisiLog("Neuspeo upis dokumenta prezentacija: ", exc.ToString());
                greska.Add("Neuspeo upis dokumenta prezentacija");
            }
            finally
            {

                try
                {
                    sqlite.Close();
                }
                catch (Exception)
                {

                }


            }
        }

        /// <summary>
        /// Loads aPrezentacijeStavke into vbr_prom in rows of ten entries, while the insert has
        /// eleven columns. vp_magcena is not taken from the list; it receives a constant.
        /// </summary>
        private void upisiPrezentacijeStavkeA()
        {
            try
            {
                sqlite.Open();
                if (parametri.Count < 1)
                {
                    // Ten entries per row: 40 entries report 4 rows.
                    poruka1 = "Upis stavki prezentacija " + (aPrezentacijeStavke.Count / 10).ToString();
                    Thread.Sleep(1);
                    backgroundWorkerAndroid.ReportProgress(progress);
                }
                sqliteCommand = sqlite.CreateCommand();
                sqliteTransaction = sqlite.BeginTransaction();
                string insert;

                for (int i = 0; i < aPrezentacijeStavke.Count; i += 10) //vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_rabat, vp_marza, vp_lice, vp_vreme, vp_dan
                {
                    // The insert names eleven columns while the stride is ten. The extra @sql11 is
                    // bound from a constant below, not read from the list.
                    insert = "Insert into vbr_prom(vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_rabat, vp_marza, vp_lice, vp_vreme, vp_dan, vp_magcena) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11)";
                    sqliteCommand = sqlite.CreateCommand();
                    sqliteCommand.Parameters.AddWithValue("@sql1", aPrezentacijeStavke[i].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql2", aPrezentacijeStavke[i + 1].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql3", aPrezentacijeStavke[i + 2].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql4", aPrezentacijeStavke[i + 3].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql5", aPrezentacijeStavke[i + 4].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql6", aPrezentacijeStavke[i + 5].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql7", aPrezentacijeStavke[i + 6].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql8", aPrezentacijeStavke[i + 7].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql9", aPrezentacijeStavke[i + 8].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql10", aPrezentacijeStavke[i + 9].ToString());
                    // vp_magcena is bound to the text "0.00" for every row of this load.
                    sqliteCommand.Parameters.AddWithValue("@sql11", "0.00");
                    sqliteCommand.CommandText = insert;
                    sqliteCommand.ExecuteNonQuery();
                    if ( parametri.Count < 1) backgroundWorkerAndroid.ReportProgress(progress);


                }
                // This single commit covers all rows from aPrezentacijeStavke, including their
                // constant vp_magcena values.
                sqliteTransaction.Commit();
                sqlite.Close();

            }
            catch (Exception exc)
            {
                fn.upisiLog("Neuspeo upis stavki prezentacije: ", exc.ToString());
                greska.Add("Neuspeo upis stavki prezentacije");
            }
            finally
            {

                try
                {
                    sqlite.Close();
                }
                catch (Exception)
                {

                }


            }
        }

        /// <summary>
        /// Loads aTrebovanja into rob_dok using the full twenty-column layout, one row per twenty
        /// entries. upisiMPTrebovanjaA writes the same columns into the same table from aMPTreb.
        /// </summary>
        private void upisiTerenskaTrebovanjaA()
        {
            try
            {
                sqlite.Open();
                if (parametri.Count < 1)
                {
                    // Twenty entries per row: 60 entries report 3 rows. 59 entries report 2, and
                    // the loop then fails on the incomplete third group when it reads index 59.
                    poruka1 = "Upis trebovanja " + (aTrebovanja.Count / 20).ToString();
                    Thread.Sleep(1);
                    backgroundWorkerAndroid.ReportProgress(progress);
                }
                sqliteCommand = sqlite.CreateCommand();
                sqliteTransaction = sqlite.BeginTransaction();
                string insert;


                for (int i = 0; i < aTrebovanja.Count; i += 20) //rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, rd_prenos, rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, rd_datvdok, rd_rabat
                {
                    // Parameters @sql1 to @sql20 map to aTrebovanja[i] through aTrebovanja[i +
                    // 19], in the order of this column list.
                    insert = "Insert into rob_dok(rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, rd_prenos, rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, rd_datvdok, rd_rabat) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11, @sql12, @sql13, @sql14, @sql15, @sql16, @sql17, @sql18, @sql19, @sql20)";
                    sqliteCommand = sqlite.CreateCommand();
                    sqliteCommand.Parameters.AddWithValue("@sql1", aTrebovanja[i].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql2", aTrebovanja[i + 1].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql3", aTrebovanja[i + 2].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql4", aTrebovanja[i + 3].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql5", aTrebovanja[i + 4].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql6", aTrebovanja[i + 5].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql7", aTrebovanja[i + 6].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql8", aTrebovanja[i + 7].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql9", aTrebovanja[i + 8].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql10", aTrebovanja[i + 9].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql11", aTrebovanja[i + 10].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql12", aTrebovanja[i + 11].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql13", aTrebovanja[i + 12].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql14", aTrebovanja[i + 13].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql15", aTrebovanja[i + 14].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql16", aTrebovanja[i + 15].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql17", aTrebovanja[i + 16].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql18", aTrebovanja[i + 17].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql19", aTrebovanja[i + 18].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql20", aTrebovanja[i + 19].ToString());
                    sqliteCommand.CommandText = insert;
                    sqliteCommand.ExecuteNonQuery();
                    if ( parametri.Count < 1) backgroundWorkerAndroid.ReportProgress(progress);


                }
                // The commit follows the last full group of twenty; it is never reached after a
                // short final group.
                sqliteTransaction.Commit();
                sqlite.Close();

            }
            catch (Exception exc)
            {
                fn.upisiLog("Neuspeo upis dokumenta terensko trebovanje: ", exc.ToString());
                greska.Add("Neuspeo upis dokumenta terensko trebovanje");
            }
            finally
            {

                try
                {
                    sqlite.Close();
                }
                catch (Exception)
                {

                }


            }
        }

        /// <summary>
        /// Loads aTrebovanjaS into vbr_prom in rows of nineteen entries, each bound by position to
        /// the nineteen columns of the insert.
        /// </summary>
        private void upisiTerenskaTrebovanjaStavkeA()
        {
            try
            {
                sqlite.Open();
                if (parametri.Count < 1)
                {
                    // Nineteen entries per row: 38 entries report 2 rows.
                    poruka1 = "Upis stavki trebovanja " + (aTrebovanjaS.Count / 19).ToString();
                    Thread.Sleep(1);
                    backgroundWorkerAndroid.ReportProgress(progress);
                }
                sqliteCommand = sqlite.CreateCommand();
                sqliteTransaction = sqlite.BeginTransaction();
                string insert;

                // The stride here is nineteen, not the twenty used by the matching rob_dok load,
                // because these vbr_prom rows carry a different column set.
                for (int i = 0; i < aTrebovanjaS.Count; i += 19) //vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc
                {
                    insert = "Insert into vbr_prom(vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11, @sql12, @sql13, @sql14, @sql15, @sql16, @sql17, @sql18, @sql19)";
                    sqliteCommand = sqlite.CreateCommand();
                    sqliteCommand.Parameters.AddWithValue("@sql1", aTrebovanjaS[i].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql2", aTrebovanjaS[i + 1].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql3", aTrebovanjaS[i + 2].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql4", aTrebovanjaS[i + 3].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql5", aTrebovanjaS[i + 4].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql6", aTrebovanjaS[i + 5].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql7", aTrebovanjaS[i + 6].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql8", aTrebovanjaS[i + 7].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql9", aTrebovanjaS[i + 8].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql10", aTrebovanjaS[i + 9].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql11", aTrebovanjaS[i + 10].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql12", aTrebovanjaS[i + 11].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql13", aTrebovanjaS[i + 12].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql14", aTrebovanjaS[i + 13].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql15", aTrebovanjaS[i + 14].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql16", aTrebovanjaS[i + 15].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql17", aTrebovanjaS[i + 16].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql18", aTrebovanjaS[i + 17].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql19", aTrebovanjaS[i + 18].ToString());
                    sqliteCommand.CommandText = insert;
                    // Each row is written within the transaction begun before the loop; nothing
                    // from this load is committed until the loop completes.
                    sqliteCommand.ExecuteNonQuery();
                    if ( parametri.Count < 1) backgroundWorkerAndroid.ReportProgress(progress);


                }
                sqliteTransaction.Commit();
                sqlite.Close();

            }
            catch (Exception exc)
            {
                fn.upisiLog("Neuspeo upis stavki terenskih trebovanja: ", exc.ToString());
                greska.Add("Neuspeo upis stavki terenskih trebovanja");
            }
            finally
            {

                try
                {
                    sqlite.Close();
                }
                catch (Exception)
                {

                }


            }
        }

        /// <summary>
        /// Uses the same twenty-column rob_dok insert as upisiTerenskaTrebovanjaA, fed from
        /// aMPTreb. Its progress label and log message are its own, so failures of the two loads
        /// can be told apart.
        /// </summary>
        private void upisiMPTrebovanjaA()
        {
            try
            {
                sqlite.Open();
                if (parametri.Count < 1)
                {
                    // Twenty entries per row: 100 entries report 5 rows.
                    poruka1 = "Upis mp trebovanja " + (aMPTreb.Count / 20).ToString();
                    Thread.Sleep(1);
                    backgroundWorkerAndroid.ReportProgress(progress);
                }
                sqliteCommand = sqlite.CreateCommand();
                sqliteTransaction = sqlite.BeginTransaction();
                string insert;


                for (int i = 0; i < aMPTreb.Count; i += 20) //rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, rd_prenos, rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, rd_datvdok, rd_rabat
                {
                    // The column list and the placeholders are identical to the ones in
                    // upisiTerenskaTrebovanjaA. A change to one insert has to be mirrored in the
                    // other to keep both loads consistent.
                    insert = "Insert into rob_dok(rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta, rd_vreme, rd_dan, rd_prenos, rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, rd_datvdok, rd_rabat) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11, @sql12, @sql13, @sql14, @sql15, @sql16, @sql17, @sql18, @sql19, @sql20)";
                    sqliteCommand = sqlite.CreateCommand();
                    sqliteCommand.Parameters.AddWithValue("@sql1", aMPTreb[i].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql2", aMPTreb[i + 1].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql3", aMPTreb[i + 2].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql4", aMPTreb[i + 3].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql5", aMPTreb[i + 4].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql6", aMPTreb[i + 5].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql7", aMPTreb[i + 6].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql8", aMPTreb[i + 7].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql9", aMPTreb[i + 8].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql10", aMPTreb[i + 9].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql11", aMPTreb[i + 10].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql12", aMPTreb[i + 11].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql13", aMPTreb[i + 12].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql14", aMPTreb[i + 13].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql15", aMPTreb[i + 14].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql16", aMPTreb[i + 15].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql17", aMPTreb[i + 16].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql18", aMPTreb[i + 17].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql19", aMPTreb[i + 18].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql20", aMPTreb[i + 19].ToString());
                    sqliteCommand.CommandText = insert;
                    sqliteCommand.ExecuteNonQuery();
                    if ( parametri.Count < 1) backgroundWorkerAndroid.ReportProgress(progress);


                }
                sqliteTransaction.Commit();
                sqlite.Close();

            }
            catch (Exception exc)
            {
                fn.upisiLog("Neuspeo upis dokumenta mp trebovanje: ", exc.ToString());
                greska.Add("Neuspeo upis dokumenta mp trebovanje");
            }
            finally
            {

                try
                {
                    sqlite.Close();
                }
                catch (Exception)
                {

                }


            }
        }

        /// <summary>
        /// Loads aMPTrebS into vbr_prom using the widest row, twenty-three entries. These are the
        /// nineteen columns of upisiTerenskaTrebovanjaStavkeA plus vp_masa, vp_tak, vp_nabcena and
        /// vp_vred.
        /// </summary>
        private void upisiMPTrebovanjaStavkeA()
        {
            try
            {
                sqlite.Open();
                if (parametri.Count < 1)
                {
                    // Twenty-three entries per row: 46 entries report 2 rows.
                    poruka1 = "Upis stavki mp trebovanja " + (aMPTrebS.Count / 23).ToString();
                    Thread.Sleep(1);
                    backgroundWorkerAndroid.ReportProgress(progress);
                }
                sqliteCommand = sqlite.CreateCommand();
                sqliteTransaction = sqlite.BeginTransaction();
                string insert;

                // Indexes i to i + 22 are read on each pass, so every group is complete only when
                // the list length is a multiple of 23.
                for (int i = 0; i < aMPTrebS.Count; i += 23) //vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc, vp_masa, vp_tak, vp_nabcena, vp_vred
                {
                    insert = "Insert into vbr_prom(vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena, vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc, vp_masa, vp_tak, vp_nabcena, vp_vred) values (@sql1, @sql2, @sql3, @sql4, @sql5, @sql6, @sql7, @sql8, @sql9, @sql10, @sql11, @sql12, @sql13, @sql14, @sql15, @sql16, @sql17, @sql18, @sql19, @sql20, @sql21, @sql22, @sql23)";
                    sqliteCommand = sqlite.CreateCommand();
                    sqliteCommand.Parameters.AddWithValue("@sql1", aMPTrebS[i].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql2", aMPTrebS[i + 1].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql3", aMPTrebS[i + 2].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql4", aMPTrebS[i + 3].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql5", aMPTrebS[i + 4].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql6", aMPTrebS[i + 5].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql7", aMPTrebS[i + 6].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql8", aMPTrebS[i + 7].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql9", aMPTrebS[i + 8].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql10", aMPTrebS[i + 9].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql11", aMPTrebS[i + 10].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql12", aMPTrebS[i + 11].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql13", aMPTrebS[i + 12].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql14", aMPTrebS[i + 13].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql15", aMPTrebS[i + 14].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql16", aMPTrebS[i + 15].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql17", aMPTrebS[i + 16].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql18", aMPTrebS[i + 17].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql19", aMPTrebS[i + 18].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql20", aMPTrebS[i + 19].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql21", aMPTrebS[i + 20].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql22", aMPTrebS[i + 21].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql23", aMPTrebS[i + 22].ToString());
                    sqliteCommand.CommandText = insert;
                    sqliteCommand.ExecuteNonQuery();
                    if ( parametri.Count < 1) backgroundWorkerAndroid.ReportProgress(progress);


                }
                // The commit runs only when all groups of twenty-three were inserted.
                sqliteTransaction.Commit();
                sqlite.Close();

            }
            catch (Exception exc)
            {
                fn.upisiLog("Neuspeo upis stavki terenskih trebovanja: ", exc.ToString());
                greska.Add("Neuspeo upis stavki terenskih trebovanja");
            }
            finally
            {

                try
                {
                    sqlite.Close();
                }
                catch (Exception)
                {

                }


            }
        }

        /// <summary>
        /// Loads aStrukPosl into struk_posl in rows of three entries, bound to sp_posl, sp_tip and
        /// sp_email.
        /// </summary>
        private void upisiStrukturuPoslovnicaA()
        {
            try
            {
                sqlite.Open();
                if (parametri.Count < 1)
                {
                    // Three entries per row: 9 entries report 3 rows.
                    poruka1 = "Upis sif_tip " + (aStrukPosl.Count / 3).ToString();
                    Thread.Sleep(1);
                    backgroundWorkerAndroid.ReportProgress(progress);
                }
                sqliteCommand = sqlite.CreateCommand();
                sqliteTransaction = sqlite.BeginTransaction();
                string insert;


                // No trailing comment lists the columns here. aStrukPosl[i], [i + 1] and [i + 2]
                // bind to sp_posl, sp_tip and sp_email in that order.
                for (int i = 0; i < aStrukPosl.Count; i += 3)
                {


                    insert = "Insert into struk_posl (sp_posl, sp_tip, sp_email) values (@sql1, @sql2, @sql3)";
                    sqliteCommand = sqlite.CreateCommand();
                    sqliteCommand.Parameters.AddWithValue("@sql1", aStrukPosl[i].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql2", aStrukPosl[i + 1].ToString());
                    sqliteCommand.Parameters.AddWithValue("@sql3", aStrukPosl[i + 2].ToString());
                    sqliteCommand.CommandText = insert;
                    // A failure on any row ends the loop and leaves the earlier struk_posl rows of
                    // this call uncommitted.
                    sqliteCommand.ExecuteNonQuery();
                    if ( parametri.Count < 1)backgroundWorkerAndroid.ReportProgress(progress);


                }
                sqliteTransaction.Commit();
                sqlite.Close();

            }
            catch (Exception exc)
            {
                fn.upisiLog("Neuspeo upis strukture poslovnica: ", exc.ToString());
                greska.Add("Neuspeo upis strukture poslovnica");
            }
            finally
            {

                try
                {
                    sqlite.Close();
                }
                catch (Exception)
                {

                }


            }
        }

        /// <summary>
        /// Keeps buttonPreuzimanje enabled only when cbLokacijaApp2 has a selection other than
        /// index 0. Index 0 disables the button, and any other index enables it, including -1 when
        /// nothing is selected.
        /// </summary>
        private void cbLokacijaApp2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbLokacijaApp2.SelectedIndex == 0) buttonPreuzimanje.Enabled = false;
            else buttonPreuzimanje.Enabled = true;
        }
        
    }

}
