/*
 * Tests the Popis2 count screen. Each test copies the empty device database over
 * Command\Tortara.sdf, next to the DBConnect assembly, seeds it with one article and one barcode,
 * and opens the form. The test then drives the form by setting its private text boxes and calling
 * its private KeyPress handlers through reflection. Sql opens its own connection for each
 * statement, so the checks read only what the handlers wrote to the file. Tests run one at a time
 * because they all share that one database file.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Tortara.Command;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// MeldaLix's count screen on a device database made from the schema, driven through its own key handlers.
public class Popis2Tests : IDisposable {
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own shown form over a
    /// freshly copied database.
    /// </summary>
    readonly MeldaLix.View.Popis2 form;

    public Popis2Tests() {
        string command = Path.Combine(Path.GetDirectoryName(typeof(DBConnect).Assembly.Location), "Command");
        // Overwriting with the empty copy resets the data between tests; it has to come before the
        // inserts and before the form is built.
        File.Copy(Path.Combine(command, "Tortara.empty.sdf"), Path.Combine(command, "Tortara.sdf"), true);
        Sql("INSERT INTO roba (ro_sifra, ro_naziv, ro_jm, ro_cena, ro_prodval, ro_raf) VALUES ('1001', 'Mleko', 'KOM', '95', '80', 'R7')");
        // Maps barcode 8600001 to article 1001, so scanning either code should find the same
        // article.
        Sql("INSERT INTO bar_kod (bc_barkod, bc_sifart, bc_kol) VALUES ('8600001', '1001', '1')");
        form = new MeldaLix.View.Popis2();
        form.Show();
    }

    /// <summary>
    /// Returns the first column of the first row; the finally closes the connection even when the
    /// statement throws.
    /// </summary>
    static object Sql(string sql) {
        DBConnect db = new DBConnect();
        db.conn.Open();
        try {
            SqlCeCommand cmd = db.conn.CreateCommand();
            cmd.CommandText = sql;
            return cmd.ExecuteScalar();
        } finally {
            db.conn.Close();
        }
    }

    /// <summary>
    /// GetField returns null for an unknown name, so a misspelt field name fails with
    /// NullReferenceException rather than returning a default.
    /// </summary>
    T Field<T>(string name) {
        return (T)typeof(MeldaLix.View.Popis2).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// Passes the form as sender, as the designer wiring does, and returns the event args so a
    /// caller can check Handled.
    /// </summary>
    KeyPressEventArgs Key(string handler, char key) {
        KeyPressEventArgs e = new KeyPressEventArgs(key);
        typeof(MeldaLix.View.Popis2).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
        return e;
    }

    /// <summary>
    /// Mimics a scanner: the whole code lands in the box, then Enter.
    /// </summary>
    void Scan(string code) {
        Field<TextBox>("barkodTextBox").Text = code;
        Key("barkodTextBox_KeyPress", '\r');
    }

    [Fact]
    public void ScannedCodeShowsTheArticleAndAQuantitySavesALine() {
        Scan("8600001");
        Assert.Equal("1001/Mleko/KOM", Field<Label>("nazivArtLabel").Text);
        Assert.Equal("Raf(R7)", Field<Label>("labelRaf").Text);

        // A quantity with a fractional part is expected to be refused: after Enter with 2.5 the
        // popis table stays empty.
        Field<TextBox>("kolicinaTextBox").Text = "2.5";
        Key("kolicinaTextBox_KeyPress", '\r');
        Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM popis")));

        Field<TextBox>("kolicinaTextBox").Text = "3";
        Key("kolicinaTextBox_KeyPress", '\r');
        Assert.Equal(3.0, Convert.ToDouble(Sql("SELECT pl_kol FROM popis WHERE pl_sifra = '1001'")));
        DataTable grid = (DataTable)Field<DataGrid>("dataGrid1").DataSource;
        Assert.Equal("1001", grid.Rows[0][0].ToString());
        Assert.Equal("Stavki 1", Field<Label>("labelStavki").Text);
    }

    /// <summary>
    /// Letters are refused as they are typed (Handled is set); an unknown code shows no article and
    /// leaves the barcode box enabled for the next scan.
    /// </summary>
    [Fact]
    public void UnknownCodeAndLettersAreRefused() {
        Assert.True(Key("barkodTextBox_KeyPress", 'a').Handled);
        Scan("999");
        Assert.Equal("", Field<Label>("nazivArtLabel").Text);
        Assert.True(Field<TextBox>("barkodTextBox").Enabled);
    }

    [Fact]
    public void EnterOnALineDeletesItAndPutsItsValuesBack() {
        Scan("1001");
        Field<TextBox>("kolicinaTextBox").Text = "4";
        Key("kolicinaTextBox_KeyPress", '\r');
        // Enter on the grid's current row deletes that line from popis and puts its code and
        // quantity back into the boxes, so the count drops to 0.
        Key("dataGrid1_KeyPress", '\r');
        Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM popis")));
        Assert.Equal("1001", Field<TextBox>("barkodTextBox").Text);
        Assert.Equal("4", Field<TextBox>("kolicinaTextBox").Text);
        Assert.Equal("Stavki 0", Field<Label>("labelStavki").Text);
    }

    /// <summary>
    /// Only the form is released; the database file stays until the next constructor overwrites it.
    /// </summary>
    public void Dispose() {
        form.Dispose();
    }
}
