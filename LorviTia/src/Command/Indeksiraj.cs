/*
 * Creates, drops and clears the indexed lookup tables of a local database, in two parallel sets of
 * methods. The unsuffixed methods use a SQL Server CE connection from DBConnect, and the ones
 * ending in A use a DbCommand from DBConnectAndroid. Every method builds a new connection from
 * deviceID, opens it and runs a fixed list of SQL statements through one reused command object. It
 * closes the connection in finally and returns a success flag held in an instance field. Index
 * creation, index dropping and row deletion are independent operations. Because a plain CREATE
 * INDEX fails when an index of that name already exists, creating again on the same database
 * reports failure unless the drops ran in between.
 */
using System;
using System.Data.SqlServerCe;

using Tortara.Code;

using System.Data.Common;
using System.Data.SQLite;


namespace LorviTia.Command
{
    /// <summary>
    /// Keeps its connection wrappers, the current statement text and the three result flags as
    /// instance fields. Each public method overwrites the fields it uses on every call, so the
    /// values describe only the most recent call.
    /// </summary>
    public class Indeksiraj
    {
        /// <summary>
        /// Wrapper used by kreiraj, obrisi and isprazni. Each of those calls replaces it with a new
        /// instance, and only its conn member is used.
        /// </summary>
        DBConnect db;
        /// <summary>
        /// Wrapper used by the methods ending in A, replaced on each of their calls in the same way
        /// as db.
        /// </summary>
        DBConnectAndroid dbA;
        /// <summary>
        /// Holds the statement about to run and is copied straight into CommandText. No method
        /// reads it for any other purpose, so it has no meaning between calls.
        /// </summary>
        string sql;
        /// <summary>
        /// Result of the last index-creation call. It is set true before the first statement and
        /// cleared by any single failure, so it ends true only when all fourteen CREATE INDEX
        /// statements succeeded.
        /// </summary>
        private bool prosloKreiranje = false;
        /// <summary>
        /// Result of the last index-drop call. It becomes true once every DROP attempt has run,
        /// whatever each drop did, and false only when an exception escapes outside the
        /// per-statement blocks.
        /// </summary>
        private bool prosloBrisanje = false;
        /// <summary>
        /// Result of the last table-clearing call. It is true only if every DELETE in that method's
        /// sequence ran without throwing.
        /// </summary>
        private bool prosloPraznjenje = false;
        /// <summary>
        /// Logging helper. Every failure this class records goes through its upisiLog method.
        /// </summary>
        Funkcije fn = new Funkcije();



        /// <summary>
        /// Creates fourteen indexes on the SQL Server CE database for deviceID and returns true
        /// only if all of them were created. Each statement sits in its own try, so a failure is
        /// logged and the remaining statements still run. For example, if km_pib already exists,
        /// its CREATE INDEX throws and the flag drops to false. The eight statements after it still
        /// execute, so the other indexes are created, and the method returns false.
        /// </summary>
        public bool kreiraj(string deviceID)
        {
            try
            {
                // A new DBConnect is built for every call. If its constructor or Open throws, no
                // statement runs and the outer catch logs the error and returns false.
                db = new DBConnect(deviceID);
                db.conn.Open();

                // One command object serves every statement, and only its CommandText changes
                // between executions.
                SqlCeCommand command = db.conn.CreateCommand();

                // Set before any statement so that each failing block only has to clear it. Once
                // false, nothing in the call sets it back to true.
                prosloKreiranje = true;
                try
                {
                    // **********************
                    // Indeksiranje tabele ROBA
                    // ******************
                    sql = "CREATE INDEX ro_sifra ON roba (ro_sifra)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    // The same label is logged for every index, so only the exception text tells
                    // the entries apart.
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    
                    prosloKreiranje = false;
                }
                
                
                // Second index on roba, over the name column. It is attempted even when the
                // ro_sifra statement failed.
                try
                {
                    // ******************
                    // Kreiranje indeksa
                    // ******************
                    sql = "CREATE INDEX ro_naziv ON roba (ro_naziv)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele BARKOD
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX bc_barkod ON bar_kod (bc_barkod)";

                    // There is no existence check in this statement, so it throws if bc_barkod is
                    // still present from an earlier creation.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }


                // ******************************
                // Indeksiranje tabele KOMIT
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX km_sifra ON komit (km_sifra)";

                    // komit gets three separate single-column indexes, on km_sifra, km_naziv and
                    // km_pib, and each is dropped later by its own name.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX km_naziv ON komit (km_naziv)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX km_pib ON komit (km_pib)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele LOZINKE
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX lice ON lozinke (lice)";

                    // These index names equal their column names. obrisi drops them as
                    // lozinke.lice and lozinke.username, so renaming one means changing both
                    // statements.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX username ON lozinke (username)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele MPOBJEKT
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX mp_sifkom ON mpobjekt (mo_sifkom)";

                    // The index is named mp_sifkom but covers column mo_sifkom. The drop
                    // statements refer to the index name, so the column name appears only here.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele ROB_DOK
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX rd ON rob_dok (rd_sifdok, rd_brojdok)";

                    // Composite index on (rd_sifdok, rd_brojdok). Because column order decides
                    // which prefix the index can match, it serves filters on rd_sifdok alone or on
                    // both columns, but not on rd_brojdok alone.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele VBR_PROM
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX vp ON vbr_prom (vp_sifdok, vp_brojdok)";

                    // Same two-column layout as rd, for vbr_prom with vp_sifdok as the leading
                    // column.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }
                
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX sr_sifra ON sarad (sr_sifra, sr_naziv)";

                    // Although the index is named after sr_sifra, it covers sr_sifra followed by
                    // sr_naziv, and it is dropped as sarad.sr_sifra.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele Sif_Proi
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX sp_sifra ON sif_proi (sp_sifra, sp_naziv)";

                    // Two-column index on sif_proi with sp_sifra leading, following the same
                    // pattern as the sarad index.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX sf_sifra ON sif_fil (sf_sifra)";

                    // Last index in the list, a single-column index on sif_fil. A failure here
                    // still clears the flag even when all thirteen earlier statements succeeded.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // On the normal path the connection closes here. The finally block calls Close
                // again inside its own try, which discards any exception, so the connection is
                // also released when the outer catch ran.
                db.conn.Close();

            }
            catch (Exception ex)
            {
                // Reached only for exceptions outside the per-index blocks, such as building
                // DBConnect, opening the connection, creating the command or the Close just above.
                fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                prosloKreiranje = false;
                prosloKreiranje = false;
            }
            finally
            {
                // Runs on both paths. If db is still null because the very first construction
                // failed, the resulting exception is caught and discarded here, so the method
                // still returns the flag.
                try { db.conn.Close(); }
                catch (Exception ex) { ex.ToString(); }
            }

            return prosloKreiranje;
        }



        /// <summary>
        /// Drops the fourteen indexes that kreiraj creates, naming each one in SQL Server CE's
        /// table.index form. Every DROP has an empty catch, so a missing index is not an error. On
        /// a database with none of the indexes, all fourteen statements throw, nothing is logged,
        /// and the method still returns true. Only a failure to build the connection, open it or
        /// create the command makes it return false.
        /// </summary>
        public bool obrisi(string deviceID)
        {
            try
            {
                // Each call opens its own connection rather than reusing the one from kreiraj, so
                // the two methods can be called in any order on the same instance.
                db = new DBConnect(deviceID);
                db.conn.Open();

                SqlCeCommand command = db.conn.CreateCommand();

                try
                {
                    // The part after the dot must match the name given in kreiraj, not the column
                    // name. Because the catch is empty, a mismatch would leave that index in place
                    // without any log entry.
                    sql = "DROP INDEX roba.ro_sifra";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                 
                }

                try
                {
                    sql = "DROP INDEX roba.ro_naziv";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                
                }

                
                try
                {
                    sql = "DROP INDEX bar_kod.bc_barkod";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    
                }


                
                try
                {
                    // Each of the three komit indexes is dropped separately, so one failing drop
                    // does not stop the other two.
                    sql = "DROP INDEX komit.km_sifra";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    
                }

                try
                {
                    sql = "DROP INDEX komit.km_naziv";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    
                }

                try
                {
                    sql = "DROP INDEX komit.km_pib";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    
                }


                // lozinke
                try
                {
                    sql = "DROP INDEX lozinke.lice";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    
                }

                try
                {
                    sql = "DROP INDEX lozinke.username";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    
                }

                // mpobjekt
                try
                {
                    // Dropped by the index name mp_sifkom, not by the column mo_sifkom that it
                    // covers.
                    sql = "DROP INDEX mpobjekt.mp_sifkom";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    
                }

                // rob_dok
                try
                {
                    // rd and the vp below are composite indexes, and a single DROP removes the
                    // index over both of its columns.
                    sql = "DROP INDEX rob_dok.rd";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    
                }

                // vbr_prom
                try
                {
                    sql = "DROP INDEX vbr_prom.vp";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                   
                }

                // sarad
                try
                {
                    // Dropping sr_sifra removes the two-column index on sarad, so both sr_sifra
                    // and sr_naziv lose index support.
                    sql = "DROP INDEX sarad.sr_sifra";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                
                }
                

                try
                {
                    sql = "DROP INDEX sif_proi.sp_sifra";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    
                }

                try
                {
                    sql = "DROP INDEX sif_fil.sf_sifra";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    
                }

                // Set only after every drop attempt has run, so true means the connection worked,
                // not that any index was actually removed.
                prosloBrisanje = true;
                db.conn.Close();

            }
            catch (Exception ex)
            {
                // Reached when the connection or command could not be created or the Close above
                // threw. None of the individual drops lead here.
                fn.upisiLog("Greska brisanje indeksa: " + ex.ToString(), "");
                prosloBrisanje = false;
            }
            finally
            {
                // Same pattern as in kreiraj: close again and discard any exception so the return
                // value is not replaced.
                try { db.conn.Close(); }
                catch (Exception ex) { ex.ToString(); }
            }

            return prosloBrisanje;
        }

        /// <summary>
        /// Empties nineteen tables on the SQL Server CE database by running DELETE FROM on each in
        /// a fixed order, and returns true only if every delete succeeded. All deletes share one
        /// try and no transaction is opened, so each delete stands on its own and the first failure
        /// stops the sequence. For example, if the delete on roba threw, bar_kod through rob_dok
        /// would already be empty, sarad and every table after it would keep their rows, and the
        /// method would return false. Table definitions and indexes remain.
        /// </summary>
        public bool isprazni(string deviceID)
        {
            try
            {
                // Unlike kreiraj and obrisi, this method has no catch around connection setup. If
                // DBConnect or Open throws, the finally block runs and the exception then reaches
                // the caller instead of producing false.
                db = new DBConnect(deviceID);
                db.conn.Open();

                SqlCeCommand command = db.conn.CreateCommand();

                try
                {
                    // Statements run strictly in this order, which decides which tables are
                    // already empty when a later delete fails.
                    sql = "DELETE FROM bar_kod";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM komit";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM lozinke";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM mpobjekt";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    // popis and predpr are cleared here but not in isprazniA, which also skips
                    // sif_mpob, markice and spisak and clears sysini instead.
                    sql = "DELETE FROM popis";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();


                    sql = "DELETE FROM predpr";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();


                    sql = "DELETE FROM prod_usl";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM rob_dok";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM roba";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM sarad";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM sif_fil";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    // sif_mpob, like popis, predpr and the last two tables, has no index in
                    // kreiraj and is touched only by this method.
                    sql = "DELETE FROM sif_mpob";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM sif_pda";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM sif_proi";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM sif_tip";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM spec_usl";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM vbr_prom";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();


                    // markice and spisak are cleared last, so they keep their rows whenever any
                    // earlier delete fails.
                    sql = "DELETE FROM markice";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();


                    sql = "DELETE FROM spisak";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    // Reached only after the final delete, so true means all nineteen statements
                    // ran.
                    prosloPraznjenje = true;

                }
                catch (Exception ex)
                {
                    // Unlike the index methods, this call passes the label as the first argument
                    // and the exception text as the second.
                    fn.upisiLog("Neuspelo brisanje podataka iz tabele: ", ex.ToString());
                    prosloPraznjenje = false;
                }

                // Normal-path close. On failure of any delete, execution also comes here after the
                // catch, because the inner catch does not rethrow.
                db.conn.Close();
            }
            finally
            {
                // If setup failed, this Close runs before the exception leaves the method. An
                // exception from Close itself is discarded, so it does not replace the original
                // one.
                try { db.conn.Close(); }
                catch (Exception ex) { ex.ToString(); }
            }

            // When a delete failed, the flag is false and the rows already deleted stay deleted.
            return prosloPraznjenje;
        }

        //indeksiranje
        public bool kreirajA(string deviceID)
        {
            // Runs the same fourteen CREATE INDEX statements as kreiraj, in the same order and
            // with the same per-statement recovery, but against the DBConnectAndroid database. As
            // obrisiA shows, indexes there are addressed by name alone, so the fourteen names must
            // stay distinct across all tables.
            try
            {
                // A new DBConnectAndroid per call. Failures here skip every statement and return
                // false through the outer catch.
                dbA = new DBConnectAndroid(deviceID);
                dbA.conn.Open();

                // Only CommandText and ExecuteNonQuery are used on this DbCommand, so the
                // statement text is the only thing shared with the SQL Server CE variant.
                DbCommand command = dbA.conn.CreateCommand();

                // Set before the first statement and cleared by any failing block, exactly as in
                // kreiraj.
                prosloKreiranje = true;
                try
                {
                    // ******************
                    // Indeksiranje tabele ROBA
                    // ******************
                    sql = "CREATE INDEX ro_sifra ON roba (ro_sifra)";
                   
                    command.CommandText = sql;
                    command.ExecuteNonQuery();


                }
                catch (Exception ex)
                {
                    // Uses the same label as kreiraj, so log entries from the two databases can
                    // only be told apart by the exception text.
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");

                    prosloKreiranje = false;
                }


                try
                {
                    // ******************
                    // Kreiranje indeksa
                    // ******************
                    sql = "CREATE INDEX ro_naziv ON roba (ro_naziv)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele BARKOD
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX bc_barkod ON bar_kod (bc_barkod)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }


                // ******************************
                // Indeksiranje tabele KOMIT
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX km_sifra ON komit (km_sifra)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX km_naziv ON komit (km_naziv)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX km_pib ON komit (km_pib)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele LOZINKE
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX lice ON lozinke (lice)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX username ON lozinke (username)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele MPOBJEKT
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX mp_sifkom ON mpobjekt (mo_sifkom)";

                    // Same index and column pair as in kreiraj, dropped in obrisiA as plain
                    // mp_sifkom.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele ROB_DOK
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX rd ON rob_dok (rd_sifdok, rd_brojdok)";

                    // Composite index on rob_dok with the same leading column as in kreiraj, so
                    // queries behave the same on both databases.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele VBR_PROM
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX vp ON vbr_prom (vp_sifdok, vp_brojdok)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX sr_sifra ON sarad (sr_sifra, sr_naziv)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // ******************************
                // Indeksiranje tabele Sif_Proi
                // ******************************
                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX sp_sifra ON sif_proi (sp_sifra, sp_naziv)";

                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                try
                {
                    // ******************
                    // Kreiranje Indeksa
                    // ******************
                    sql = "CREATE INDEX sf_sifra ON sif_fil (sf_sifra)";

                    // Last of the fourteen. A failure here alone is enough to make the method
                    // return false.
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                    prosloKreiranje = false;
                }

                // Normal-path close, repeated in finally inside a try that discards any exception.
                dbA.conn.Close();

            }
            catch (Exception ex)
            {
                // Reached when the connection, the command or the Close above throws, not for
                // individual index failures.
                fn.upisiLog("Greska Indeksiranja: " + ex.ToString(), "");
                prosloKreiranje = false;
                prosloKreiranje = false;
            }
            finally
            {
                // If dbA is still null after a failed first construction, the exception is
                // swallowed here and the flag is returned.
                try { dbA.conn.Close(); }
                catch (Exception ex) { ex.ToString(); }
            }

            return prosloKreiranje;
        }
        /// <summary>
        /// Mirrors obrisi for the DBConnectAndroid database and adds a VACUUM after the last drop.
        /// As in obrisi, a true result only says the connection worked, because every drop and the
        /// VACUUM swallow their own failures without logging.
        /// </summary>
        public bool obrisiA(string deviceID)
        {
            try
            {
                // Opens its own connection, so it does not depend on kreirajA having run first.
                dbA = new DBConnectAndroid(deviceID);
                dbA.conn.Open();

                DbCommand command = dbA.conn.CreateCommand();

                try
                {
                    // SQLite names the index alone, not table.index. Any failure is
                    // silently ignored, so the log does not show whether the index was actually
                    // dropped.
                    sql = "DROP INDEX ro_sifra";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                try
                {
                    sql = "DROP INDEX ro_naziv";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }


                try
                {
                    sql = "DROP INDEX bc_barkod";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }



                try
                {
                    sql = "DROP INDEX km_sifra";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                try
                {
                    sql = "DROP INDEX km_naziv";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                try
                {
                    sql = "DROP INDEX km_pib";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }


                // lozinke
                try
                {
                    sql = "DROP INDEX lice";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                try
                {
                    sql = "DROP INDEX username";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                // mpobjekt
                try
                {
                    sql = "DROP INDEX mp_sifkom";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                // rob_dok
                try
                {
                    // rd names the composite index on rob_dok, and dropping it removes the index
                    // over both columns.
                    sql = "DROP INDEX rd";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                // vbr_prom
                try
                {
                    sql = "DROP INDEX vp";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                // sarad
                try
                {
                    sql = "DROP INDEX sr_sifra";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }


                try
                {
                    sql = "DROP INDEX sp_sifra";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                try
                {
                    // Last drop before compaction. Any of the fourteen may have failed without
                    // affecting what follows.
                    sql = "DROP INDEX sf_sifra";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }
                
                try
                {
                    // VACUUM rebuilds the SQLite database file and releases the space freed by the
                    // dropped indexes. Running it after all the drops lets it include their pages,
                    // and its failure is ignored like theirs. CommandText is set directly here, so
                    // the sql field still holds the last DROP statement.
                    command.CommandText = "VACUUM;";
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }
                // Set once the drops and VACUUM have all been attempted, whatever their individual
                // outcomes.
                prosloBrisanje = true;
                dbA.conn.Close();

            }
            catch (Exception ex)
            {
                // Only connection, command or Close failures are logged. Failures of the
                // individual drops are never recorded.
                fn.upisiLog("Greska brisanje indeksa: " + ex.ToString(), "");
                prosloBrisanje = false;
            }
            finally
            {
                // Swallows any exception from the second Close, including one from a null dbA, so
                // the flag is always returned.
                try { dbA.conn.Close(); }
                catch (Exception ex) { ex.ToString(); }
            }

            return prosloBrisanje;
        }
        /// <summary>
        /// Clears fifteen tables on the DBConnectAndroid database with the same single-try behavior
        /// as isprazni. The first failing DELETE ends the sequence, tables emptied before it stay
        /// empty, and false is returned. Connection failures likewise reach the caller after the
        /// finally block has run.
        /// </summary>
        public bool isprazniA(string deviceID)
        {
            try
            {
                dbA = new DBConnectAndroid(deviceID);
                dbA.conn.Open();

                DbCommand command = dbA.conn.CreateCommand();

                try
                {
                    // Same opening order as isprazni, so a failure at the same table leaves the
                    // same set of tables emptied.
                    sql = "DELETE FROM bar_kod";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM komit";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM lozinke";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM mpobjekt";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();


                    // popis sits between mpobjekt and prod_usl in isprazni but is not cleared in
                    // this variant.
                    sql = "DELETE FROM prod_usl";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM rob_dok";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM roba";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM sarad";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM sif_fil";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();


                    // sif_mpob, cleared before sif_pda in isprazni, has no delete in this variant.
                    sql = "DELETE FROM sif_pda";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM sif_proi";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM sif_tip";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM spec_usl";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    sql = "DELETE FROM vbr_prom";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();


                    // sysini is cleared only in this variant, and last, so it keeps its rows
                    // whenever any earlier delete fails.
                    sql = "DELETE FROM sysini";
                    command.CommandText = sql;
                    command.ExecuteNonQuery();

                    // Reached only after sysini is emptied, so true means all fifteen deletes ran.
                    prosloPraznjenje = true;

                }
                catch (Exception ex)
                {
                    // Same argument layout as in isprazni: label first, exception text second.
                    fn.upisiLog("Neuspelo brisanje podataka iz tabele: ", ex.ToString());
                    prosloPraznjenje = false;
                }

                // Runs after a caught delete failure as well, since the inner catch does not
                // rethrow.
                dbA.conn.Close();
            }
            finally
            {
                // On a setup failure this Close runs before the exception propagates, and any
                // exception it throws itself is discarded.
                try { dbA.conn.Close(); }
                catch (Exception ex) { ex.ToString(); }
            }

            // False here means at least one table was left with its rows, while the tables before
            // it in the list were already emptied.
            return prosloPraznjenje;
        }


        

    }
}
