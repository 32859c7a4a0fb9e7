/*
 * Reads and updates documents of type '1R' in a local SQL Server CE database, where rob_dok holds
 * document headers and vbr_prom holds their lines. nadjiSve and stavke return open documents and
 * their lines as DataTables, update writes a checked quantity to one line, and sveUpisano counts
 * the lines still without one. slanjePrimljenihKol and oznaciPrenos collect entered lines and
 * document numbers from documents not yet marked in rd_prenos, and obrisiPMPTreb deletes all '1R'
 * data. Each database method opens a fresh DBConnect and runs its SQL through the shared insCmd
 * and rdr fields, so one instance must not serve two calls at once.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;

#endregion

namespace Tortara.Command {
    public class PorucenoTrebovanjeMP {
        /// <summary>
        /// Replaced with a new DBConnect at the start of each database method, so it refers only to
        /// the latest call's connection.
        /// </summary>
        public DBConnect db; //konekcija sa bazom
        /// <summary>
        /// Created again from the current connection in each method and shared with rdr across
        /// methods.
        /// </summary>
        private SqlCeCommand insCmd;
        private SqlCeDataReader rdr;
        private string sql; //sql upit za bazu
        private string status = "";
        /// <summary>
        /// Rebuilt by slanjePrimljenihKol and oznaciPrenos and returned directly; a later call
        /// assigns a new list, so a list a caller already holds keeps its contents.
        /// </summary>
        private ArrayList primljeneStavke;
        /// <summary>
        /// Replaced by nadjiSve and stavke on each call; the table returned earlier stays with its
        /// caller.
        /// </summary>
        private DataTable dt;

        public PorucenoTrebovanjeMP() {
        }

        /// <summary>
        /// Returns one row per open '1R' document: number, km_naziv, date as day.month, rd_iznos
        /// and rd_sifmpob, newest number first. The five columns are added with empty names, so
        /// they are filled and read by position 0 to 4. A document with no matching komit row is
        /// left out by the join in the WHERE clause.
        /// </summary>
        public DataTable nadjiSve() {
            db = new DBConnect();
            this.db.conn.Open();

            dt = new DataTable();

            DataColumn dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "";
            dt.Columns.Add(dc);

            this.insCmd = this.db.conn.CreateCommand();
            // Only headers whose rd_prenos is null or empty are listed; these are the same open
            // documents that slanjePrimljenihKol and oznaciPrenos read.
            string sql = "SELECT rd_brojdok, km_naziv, rd_datum, rd_iznos, rd_sifmpob " +
                "FROM   rob_dok, komit " +
                "WHERE  rd_sifdok = '1R' " +
                "AND rd_kom = km_sifra " +
                "AND (rd_prenos is null or rd_prenos = '') " +
                "ORDER BY rd_brojdok DESC";
            this.insCmd.CommandText = sql;

            rdr = insCmd.ExecuteReader();

            while (rdr.Read()) {
                // Rows with a null document number are skipped.
                if (rdr["rd_brojdok"] != System.DBNull.Value) {
                    DataRow row = dt.NewRow();

                    row[0] = rdr["rd_brojdok"].ToString();
                    row[1] = rdr["km_naziv"].ToString();
                    // If rd_datum holds a DateTime, the invariant culture writes it as
                    // month/day/year with '/' separators, which is the order srediDatum expects.
                    row[2] = this.srediDatum(Convert.ToString(rdr["rd_datum"], CultureInfo.InvariantCulture));
                    row[3] = rdr["rd_iznos"].ToString();
                    row[4] = rdr["rd_sifmpob"].ToString();

                    dt.Rows.Add(row);
                }
            }

            this.db.conn.Close();
            GC.Collect();
            return dt;
        }

        /// <summary>
        /// Swaps the first two '/' parts into "day.month." and drops the rest, padding each part to
        /// two digits: parts "3" and "7" give "07.03.". A string without any '/' throws
        /// IndexOutOfRangeException at serSplit[1].
        /// </summary>
        private string srediDatum(string _datum) {
            string[] serSplit = _datum.Split('/');
            _datum = serSplit[1].PadLeft(2, '0') + "." + serSplit[0].PadLeft(2, '0') + ".";

            return _datum;
        }

        /// <summary>
        /// Returns the lines of one '1R' document for the given vp_sifposl, joined with roba for
        /// ro_naziv and ordered by vp_sifra. The adapter names the four columns itself, so callers
        /// should read them by position. Null arguments are sent as empty strings.
        /// </summary>
        public DataTable stavke(string brDok, string filijala) {
            db = new DBConnect();
            this.db.conn.Open();
            this.insCmd = this.db.conn.CreateCommand();
            // The quantity depends on ro_jm. For 'KOM', SUBSTRING cuts trailing characters off
            // vp_kol, for 'KG' vp_kol is returned unchanged, and any other unit yields NULL
            // because the CASE has no ELSE. A vp_marza of '0' or '.000' is shown as empty.
            string sql = "SELECT vp_sifra, ro_naziv, CASE(ro_jm) WHEN 'KOM' THEN " +
                "(Substring(vp_kol,0, len(vp_kol)-3)) WHEN 'KG' THEN vp_kol END, CASE (vp_marza) WHEN '0' THEN '' " +
                "WHEN '.000' THEN '' ELSE vp_marza END " +
                "FROM vbr_prom, roba " +
                "WHERE vp_sifdok = '1R' AND vp_brojdok = @brDok" +
                " AND vp_sifposl = @filijala AND vp_sifra = ro_sifra ORDER by vp_sifra";
            this.insCmd.CommandText = sql;
            this.insCmd.Parameters.AddWithValue("@brDok", brDok ?? string.Empty);
            this.insCmd.Parameters.AddWithValue("@filijala", filijala ?? string.Empty);
            this.dt = new DataTable();
            SqlCeDataAdapter da = new SqlCeDataAdapter(insCmd);
            da.Fill(this.dt);

            this.db.conn.Close();
            GC.Collect();
            return dt;
        }

        /// <summary>
        /// Writes kolicina into vp_marza and lice into vp_lice for the one line matching document,
        /// vp_sifposl and vp_sifra. It returns the UPDATE's row count, which is 0 when no line
        /// matched. Before that it reads the document's largest vp_akc, so a line that has no
        /// vp_akc yet receives that value plus 0.01.
        /// </summary>
        public int update(string sifra, string kolicina, string brojDok, string filijala, string lice) {
            db = new DBConnect();
            this.db.conn.Open();
            this.insCmd = this.db.conn.CreateCommand();

            double akcVrednost = 0;
            string akcQry =
                "SELECT max(vp_akc) FROM vbr_prom WHERE " +
                "vp_sifdok = '1R' AND vp_brojdok = @brojDok" +
                " AND vp_sifposl = @filijala ";
            this.insCmd.CommandText = akcQry;
            // These two parameters stay in insCmd.Parameters and are reused by the UPDATE below,
            // which adds only the other three. Creating a new command between the two statements
            // would leave the UPDATE without them.
            this.insCmd.Parameters.AddWithValue("@brojDok", brojDok ?? string.Empty);
            this.insCmd.Parameters.AddWithValue("@filijala", filijala ?? string.Empty);
            this.rdr = this.insCmd.ExecuteReader();

            while (this.rdr.Read()) {
                // A blank or '.00' maximum, or no non-null value at all, leaves akcVrednost at 0.
                // double.Parse uses the current culture, so the stored text must use its decimal
                // separator.
                if (rdr[0] != System.DBNull.Value) {
                    string provera = rdr[0].ToString().Trim();
                    if (!rdr[0].ToString().Trim().Equals("")
                        && !rdr[0].ToString().Trim().Equals(".00")) {
                        akcVrednost = double.Parse(rdr[0].ToString().Trim());
                    } else {
                        akcVrednost = 0;
                    }
                }
            }

            int k = 0;
            // With no earlier value this is "0.01". ToString uses the current culture's decimal
            // separator, and the result goes into the SQL text as a literal.
            string akcVrednostUpis = (akcVrednost + 0.01).ToString();

            // vp_akc is set only when it is still null or in an empty-like state ('.00', '' or
            // '0.00'); otherwise the existing value is kept. A null vp_akc is compared as ''.
            sql = "UPDATE vbr_prom set vp_marza = @kolicina, vp_lice = @lice" +
                ", vp_akc = CASE COALESCE(vp_akc, '') WHEN '.00' THEN '" + akcVrednostUpis
                + "' WHEN '' THEN '" + akcVrednostUpis + "' WHEN '0.00' THEN '" + akcVrednostUpis + "' " +
                "ELSE vp_akc END " +
                "WHERE vp_sifdok = '1R' AND vp_brojdok = @brojDok" +
                " AND vp_sifposl = @filijala AND vp_sifra = @sifra";
            this.insCmd.CommandText = sql;
            this.insCmd.Parameters.AddWithValue("@kolicina", kolicina ?? string.Empty);
            this.insCmd.Parameters.AddWithValue("@lice", lice ?? string.Empty);
            this.insCmd.Parameters.AddWithValue("@sifra", sifra ?? string.Empty);
            k = this.insCmd.ExecuteNonQuery();

            this.db.conn.Close();
            GC.Collect();
            return k;
        }

        /// <summary>
        /// Counts lines on the document whose checked quantity is still missing. For example,
        /// 2 null lines and 3 '0' lines return 5.
        /// </summary>
        public int sveUpisano(string brojDok, string filijala) {
            db = new DBConnect();
            this.db.conn.Open();
            this.insCmd = this.db.conn.CreateCommand();
            int count = 0;
            // '.000' and '0' count as missing, which are the same values stavke shows as empty.
            string sql = "SELECT Count(*) FROM vbr_prom WHERE " +
                "(vp_marza is null OR vp_marza = '0' OR vp_marza = '' OR vp_marza = '.000') " +
                "AND vp_sifdok = '1R' AND vp_brojdok = @brojDok" + 
                " AND vp_sifposl = @filijala "; 

            this.insCmd.CommandText = sql;
            this.insCmd.Parameters.AddWithValue("@brojDok", brojDok ?? string.Empty);
            this.insCmd.Parameters.AddWithValue("@filijala", filijala ?? string.Empty);
            this.rdr = insCmd.ExecuteReader();

            while (rdr.Read()) {
                if (rdr[0] != System.DBNull.Value) {
                    // COUNT(*) includes rows whose vp_marza is null.
                    count = (int)rdr[0];
                }
            }
            this.db.conn.Close();
            GC.Collect();
            // 0 both when every line has a quantity and when the document has no lines at all.
            return count;
        }

        /// <summary>
        /// Collects every line with vp_marza above '0' from all open '1R' documents as a flat
        /// ArrayList of seven values per line, in SELECT order from vp_brojdok to vp_akc. Readers
        /// step through it in groups of seven, so two lines give 14 items.
        /// </summary>
        public ArrayList slanjePrimljenihKol() {
            this.db = new DBConnect();
            this.db.conn.Open();
            this.insCmd = this.db.conn.CreateCommand();
            string element = "";

            this.primljeneStavke = new ArrayList();
            try {
                // The GROUP BY over every selected column collapses rows that are identical in all
                // seven values into one.
                sql = "SELECT vp_brojdok, vp_sifra, vp_kol, vp_marza, vp_sifposl, vp_lice, vp_akc " +
                    "FROM vbr_prom, rob_dok WHERE rd_sifdok = vp_sifdok AND rd_brojdok = vp_brojdok AND " +
                    "rd_siffil = vp_sifposl AND vp_sifdok = '1R' " +
                    "AND (rd_prenos is null or rd_prenos = '') " +
                    "AND vp_marza > '0' GROUP BY vp_brojdok, vp_sifra, vp_kol, vp_marza, vp_sifposl, vp_lice, vp_akc";

                this.insCmd.CommandText = sql;
                this.rdr = this.insCmd.ExecuteReader();

                while (this.rdr.Read()) {
                    if (rdr["vp_brojdok"] != System.DBNull.Value) {
                        this.primljeneStavke.Add(rdr["vp_brojdok"]);
                        this.primljeneStavke.Add(rdr["vp_sifra"]);
                        this.primljeneStavke.Add(rdr["vp_kol"]);
                        this.primljeneStavke.Add(rdr["vp_marza"]);
                        this.primljeneStavke.Add(rdr["vp_sifposl"]);
                        this.primljeneStavke.Add(rdr["vp_lice"]);
                        this.primljeneStavke.Add(rdr["vp_akc"]);
                    }
                }
            } catch (Exception ex) {
                // A failure while reading is kept only in element. The method still closes the
                // connection and returns whatever was added before the error, which may be an
                // empty list.
                element = ex.ToString();
            }
            this.db.conn.Close();
            GC.Collect();
            return this.primljeneStavke;
        }

        /// <summary>
        /// Returns each distinct vp_brojdok that slanjePrimljenihKol's filter would include, one
        /// item per document. It only reads: nothing in this method writes rd_prenos.
        /// </summary>
        public ArrayList oznaciPrenos() {
            this.db = new DBConnect();
            this.db.conn.Open();
            this.insCmd = this.db.conn.CreateCommand();

            this.primljeneStavke = new ArrayList();
            try {
                sql =
                    "SELECT vp_brojdok FROM vbr_prom, rob_dok WHERE " +
                    "rd_sifdok = vp_sifdok AND rd_brojdok = vp_brojdok AND " +
                    "rd_siffil = vp_sifposl AND vp_sifdok = '1R' " +
                    "AND (rd_prenos is null or rd_prenos = '') " +
                    "AND vp_marza > '0' GROUP BY vp_brojdok";

                this.insCmd.CommandText = sql;
                this.rdr = this.insCmd.ExecuteReader();

                while (this.rdr.Read()) {
                    if (rdr["vp_brojdok"] != System.DBNull.Value) {
                        this.primljeneStavke.Add(rdr["vp_brojdok"]);
                    }
                }
                this.db.conn.Close();
                GC.Collect();
            } catch(Exception ex) {
                ex.ToString();
            } finally {
                try {
                    // Closes the connection on the exception path too; on success Close runs a
                    // second time after the one inside try.
                    this.db.conn.Close();
                } catch(Exception ex) {
                    ex.ToString();
                }
            }
            return this.primljeneStavke;
        }

        /// <summary>
        /// Deletes every '1R' line from vbr_prom and then every '1R' header from rob_dok, whatever
        /// their rd_prenos. It returns "1" on success and the exception text otherwise. The two
        /// deletes are not in a transaction, so if the second fails the lines are already gone
        /// while the headers remain.
        /// </summary>
        public string obrisiPMPTreb() {
            this.db = new DBConnect();
            this.db.conn.Open();
            this.insCmd = this.db.conn.CreateCommand();

            string status = string.Empty; ;
            try {
                sql = "DELETE from vbr_prom WHERE vp_sifdok = '1R'";
                insCmd.CommandText = sql;
                insCmd.ExecuteNonQuery();

                sql = "DELETE from rob_dok WHERE rd_sifdok = '1R'";
                insCmd.CommandText = sql;
                insCmd.ExecuteNonQuery();

                status = "1";
                this.db.conn.Close();
                GC.Collect();
            } catch(Exception ex) {
                status = ex.ToString();
            } finally {
                try {
                    this.db.conn.Close();
                } catch(Exception ex) {
                    ex.ToString();
                }
            }
            return status;
        }
    }
}
