/*
 * Runs TalleVia.exe under mono as a separate process in a temporary copy of a device program
 * folder, with its UpdateHost setting aimed at a local HttpListener. The listener answers every
 * request with "served " plus the last path segment. The tests then poll the files TalleVia
 * writes. Given a host and a number, it replaces Command\Tortara.sdf and keeps the old file. Given
 * no arguments, it fetches Tortara.exe and its config from the setting. Each test has its own
 * folder and port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

// TalleVia runs as Tortara starts it, from a device program folder, against a loopback HTTP server.
public class UpdateFormTests : IDisposable {
    readonly string dir = Path.Combine(Path.GetTempPath(), "talle" + Guid.NewGuid().ToString("N"));
    readonly HttpListener http = new HttpListener();
    readonly int port;
    Process talleVia;

    public UpdateFormTests() {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        Directory.CreateDirectory(Path.Combine(dir, "Command"));
        string bin = Path.GetDirectoryName(typeof(UpdateFormTests).Assembly.Location);
        foreach (string f in new[] { "TalleVia.exe", "TortaraReference.dll", "OpenNETCF.dll" })
            File.Copy(Path.Combine(bin, f), Path.Combine(dir, f));
        File.WriteAllText(Path.Combine(dir, "TalleVia.exe.config"),
            "<configuration><appSettings><add key=\"UpdateHost\" value=\"127.0.0.1:" + port + "\" /></appSettings></configuration>");
        http.Prefixes.Add("http://127.0.0.1:" + port + "/");
        http.Start();
        // A background thread does not keep the test process alive after the listener closes.
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve() {
        while (http.IsListening) {
            HttpListenerContext c;
            // GetContext throws once Dispose closes the listener, which ends the thread.
            try { c = http.GetContext(); } catch { return; }
            string path = c.Request.Url.AbsolutePath;
            // The body names the requested file: "/Tortara7.sdf" yields "served Tortara7.sdf", so
            // the tests can tell which URL was fetched.
            byte[] body = Encoding.ASCII.GetBytes("served " + path.Substring(path.LastIndexOf('/') + 1));
            c.Response.ContentLength64 = body.Length;
            c.Response.OutputStream.Write(body, 0, body.Length);
            c.Response.Close();
        }
    }

    void Start(string args) {
        ProcessStartInfo psi = new ProcessStartInfo("mono", "TalleVia.exe " + args);
        psi.WorkingDirectory = dir;
        psi.UseShellExecute = false;
        // MONO_IOMAP=all lets mono resolve Windows-style paths with backslashes or different case
        // inside TalleVia.
        psi.EnvironmentVariables["MONO_IOMAP"] = "all";
        talleVia = Process.Start(psi);
    }

    /// <summary>
    /// Polls every 100 ms, up to 300 times (about 30 seconds). IOException is ignored while the
    /// file is still being written, and the last text read is returned so a timeout shows what was
    /// there.
    /// </summary>
    static string WaitForText(string file, string expected) {
        string text = null;
        for (int i = 0; i < 300 && text != expected; i++) {
            Thread.Sleep(100);
            try { text = File.Exists(file) ? File.ReadAllText(file) : null; } catch (IOException) { }
        }
        return text;
    }

    [Fact]
    public void DatabaseDownloadReplacesTheDeviceDatabase() {
        File.WriteAllText(Path.Combine(dir, "Command", "Tortara.sdf"), "old");
        // Arguments are host:port and 7, so the download comes from /Tortara7.sdf. The old
        // database must be kept as TortaraOLD.sdf and no Tortara7.sdf left behind.
        Start("127.0.0.1:" + port + " 7");
        Assert.Equal("served Tortara7.sdf", WaitForText(Path.Combine(dir, "Command", "Tortara.sdf"), "served Tortara7.sdf"));
        Assert.Equal("old", File.ReadAllText(Path.Combine(dir, "Command", "TortaraOLD.sdf")));
        Assert.False(File.Exists(Path.Combine(dir, "Command", "Tortara7.sdf")));
    }

    [Fact]
    public void ProgramUpdateFetchesProgramAndConfigFromTheSetting() {
        File.WriteAllText(Path.Combine(dir, "Tortara.exe"), "old");
        Start("");
        // The backup appears first; both downloaded files are then read without further waiting.
        Assert.Equal("old", WaitForText(Path.Combine(dir, "TortaraOLD.exe"), "old"));
        Assert.Equal("served Tortara.exe", File.ReadAllText(Path.Combine(dir, "Tortara.exe")));
        Assert.Equal("served Tortara.exe.config", File.ReadAllText(Path.Combine(dir, "Tortara.exe.config")));
    }

    public void Dispose() {
        // A running TalleVia is killed so the folder can be deleted; a delete that still fails is
        // ignored.
        if (talleVia != null && !talleVia.HasExited) talleVia.Kill();
        http.Close();
        try { Directory.Delete(dir, true); } catch (IOException) { }
    }
}
