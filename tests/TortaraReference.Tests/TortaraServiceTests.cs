/*
 * Checks that the generated SOAP client sends upisiLog as a wrapped request and reads its
 * unqualified return element. One request goes to a one-shot HTTP listener on a free loopback
 * port.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Tortara.TortaraReference;
using Xunit;

// The SOAP client against a loopback listener that answers as the back end does:
// SOAP 1.1 document/literal wrapped, namespace http://server/, an unqualified return element.
public class TortaraServiceTests {
    [Fact]
    public void UpisiLogIsSentWrappedAndReadsTheReturnElement() {
        // Binding port 0 and stopping again yields a port that is free at that moment for
        // HttpListener to take.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        HttpListener http = new HttpListener();
        http.Prefixes.Add("http://127.0.0.1:" + port + "/");
        http.Start();
        string request = null;
        // The thread answers exactly one request and keeps its body for the later check.
        Thread server = new Thread(() => {
            HttpListenerContext c = http.GetContext();
            request = new StreamReader(c.Request.InputStream).ReadToEnd();
            byte[] body = Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\"?><S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" +
                "<ns2:upisiLogResponse xmlns:ns2=\"http://server/\"><return>1</return></ns2:upisiLogResponse></S:Body></S:Envelope>");
            c.Response.ContentType = "text/xml; charset=utf-8";
            c.Response.OutputStream.Write(body, 0, body.Length);
            c.Response.Close();
        });
        server.Start();
        try {
            TortaraService service = new TortaraService();
            service.Url = "http://127.0.0.1:" + port + "/Tortara/TortaraService?WSDL";
            Assert.Equal("1", service.upisiLog("DEV1", "Program pokrenut#"));
            // Joining first makes sure request has been set before it is inspected.
            server.Join();
            Assert.Contains("<upisiLog xmlns=\"http://server/\"><deviceid xmlns=\"\">DEV1</deviceid>", request);
        } finally {
            http.Close();
        }
    }
}
