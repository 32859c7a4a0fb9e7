// Stand-in for the back end that the programs call: the TortaraService SOAP 1.1 service (document/literal wrapped, namespace
// http://server/, path /Tortara/TortaraService) and its web root served over plain HTTP GET, on 127.0.0.1.
// This file is the HTTP and SOAP plumbing; the operations are in Operacije.cs, the ERP database in Erp.cs.
// Start: mono TortaraServer.exe [port] [-erp folder] [-www folder] [-lorvitia path-to-LorviTia.exe]
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace TortaraServer
{
    public class Server
    {
        public const string Putanja = "/Tortara/TortaraService";
        static readonly string Folder = Path.GetDirectoryName(typeof(Server).Assembly.Location);

        readonly HttpListener listener = new HttpListener();
        readonly Operacije operacije;
        public readonly string WebRoot;

        public static void Main(string[] args)
        {
            int port = 8080;
            string erp = null, www = null, lorvitia = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "-erp") erp = args[++i];
                else if (args[i] == "-www") www = args[++i];
                else if (args[i] == "-lorvitia") lorvitia = args[++i];
                else port = int.Parse(args[i]);
            }
            Server s = new Server(port, erp, www, lorvitia);
            s.Start();
            Console.WriteLine("TortaraService: http://127.0.0.1:" + port + Putanja + "  ERP: " + s.operacije.Erp.Folder + "  web root: " + s.WebRoot);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <param name="erpFolder">the ERP folder (default: the one LorviTia's settings.xml names, else ../erp/ads)</param>
        /// <param name="webRoot">files served by GET (default www in the server's folder)</param>
        /// <param name="lorviTia">LorviTia.exe for pripremaPodataka (default ../LorviTia/LorviTia.exe)</param>
        public Server(int port, string erpFolder = null, string webRoot = null, string lorviTia = null)
        {
            WebRoot = Path.GetFullPath(webRoot ?? Path.Combine(Folder, "www"));
            Directory.CreateDirectory(WebRoot);
            lorviTia = Path.GetFullPath(lorviTia ?? Path.Combine(Folder, "../LorviTia/LorviTia.exe"));
            Erp erp = new Erp(Path.GetFullPath(erpFolder ?? ErpLorviTia(lorviTia) ?? Path.Combine(Folder, "../erp/ads")));
            erp.Pripremi(Path.Combine(Folder, "erp"));
            operacije = new Operacije(erp, WebRoot, lorviTia);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>The folder LorviTia reads: its settings.xml's maticna + /ads (Data Source = maticna/ads/maticna.add).</summary>
        static string ErpLorviTia(string lorviTia)
        {
            string dir = Path.GetDirectoryName(lorviTia), f = Path.Combine(dir, "settings.xml");
            if (!File.Exists(f)) return null;
            XmlDocument d = new XmlDocument();
            d.Load(f);
            XmlNode m = d.SelectSingleNode("//settings/server/maticna");
            return m == null ? null : Path.Combine(dir, m.InnerText.Trim(), "ads");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try { HttpListenerContext c = listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Obradi(c)); }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { listener.Close(); }

        void Obradi(HttpListenerContext c)
        {
            try
            {
                if (c.Request.HttpMethod == "POST" && c.Request.Url.AbsolutePath == Putanja) Soap(c);
                else if (c.Request.HttpMethod == "GET") Fajl(c);
                else Posalji(c, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
            }
            catch (Exception e) { Console.WriteLine(e); }
            finally { c.Response.Close(); }
        }

        /// <summary>GET: a file under the web root (Tortara&lt;id&gt;.sdf, download/Tortara/Update/...).</summary>
        void Fajl(HttpListenerContext c)
        {
            string rel = Uri.UnescapeDataString(c.Request.Url.AbsolutePath).TrimStart('/');
            string put = Path.GetFullPath(Path.Combine(WebRoot, rel));
            if (rel.Split('/').Contains("..") || !put.StartsWith(WebRoot) || !File.Exists(put))
                Posalji(c, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
            else
                Posalji(c, 200, "application/octet-stream", File.ReadAllBytes(put));
        }

        void Soap(HttpListenerContext c)
        {
            string op = null;
            try
            {
                XmlDocument zahtev = new XmlDocument();
                zahtev.Load(c.Request.InputStream);
                XmlElement body = zahtev.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/").OfType<XmlElement>().First();
                XmlElement omot = body.ChildNodes.OfType<XmlElement>().First();
                op = omot.LocalName;
                // The operation is chosen only by the local name of the body's first element. Its
                // namespace and any SOAPAction header are never checked, so a wrapper in any
                // namespace reaches the public method of that name on Operacije.
                MethodInfo m = typeof(Operacije).GetMethod(op, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m == null) throw new Exception("Nepoznata operacija: " + op);
                object rezultat;
                try { rezultat = m.Invoke(operacije, Argumenti(m, omot.ChildNodes.OfType<XmlElement>().ToList())); }
                catch (TargetInvocationException e) { throw e.InnerException; }
                Posalji(c, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(Omot(Odgovor(op, rezultat))));
            }
            catch (Exception e)
            {
                Console.WriteLine((op ?? "SOAP") + ": " + e);
                Posalji(c, 500, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(Omot(
                    "<S:Fault><faultcode>S:Server</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring><detail/></S:Fault>")));
            }
        }

        /// <summary>Binds the request elements to the operation's parameters by name (a list parameter takes every element of its name).</summary>
        static object[] Argumenti(MethodInfo m, List<XmlElement> deca)
        {
            ParameterInfo[] ps = m.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                // Parameters are matched by local name alone, with no namespace check. Request
                // elements that match no parameter are dropped without a fault.
                List<string> v = deca.Where(e => e.LocalName == ps[i].Name).Select(Tekst).ToList();
                Type t = ps[i].ParameterType;
                if (t == typeof(string[])) args[i] = v.Where(x => x != null).ToArray();
                else if (v.Count == 0 || v[0] == null) args[i] = t.IsValueType ? Activator.CreateInstance(t) : null;
                else if (t == typeof(int)) args[i] = int.Parse(v[0], CultureInfo.InvariantCulture);
                else if (t == typeof(bool)) args[i] = XmlConvert.ToBoolean(v[0].Trim());
                else args[i] = v[0];
            }
            return args;
        }

        static string Tekst(XmlElement e)
        {
            return e.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true" ? null : e.InnerText;
        }

        /// <summary>The reply: opResponse with unqualified return elements, list items typed with xsi:type.</summary>
        static string Odgovor(string op, object r)
        {
            // Only byte[], lists, bool and scalars converted with Convert.ToString are written. A
            // null result gives an empty response element.
            StringBuilder sb = new StringBuilder("<ns2:" + op + "Response xmlns:ns2=\"http://server/\">");
            if (r is byte[]) sb.Append("<return>" + Convert.ToBase64String((byte[])r) + "</return>");
            else if (r is IEnumerable && !(r is string))
                foreach (object o in (IEnumerable)r)
                    sb.Append("<return xsi:type=\"xs:string\">" + SecurityElement.Escape(Convert.ToString(o, CultureInfo.InvariantCulture)) + "</return>");
            else if (r is bool) sb.Append("<return>" + ((bool)r ? "true" : "false") + "</return>");
            else if (r != null) sb.Append("<return>" + SecurityElement.Escape(Convert.ToString(r, CultureInfo.InvariantCulture)) + "</return>");
            return sb.Append("</ns2:" + op + "Response>").ToString();
        }

        static string Omot(string telo)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\""
                + " xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><S:Body>"
                + telo + "</S:Body></S:Envelope>";
        }

        static void Posalji(HttpListenerContext c, int status, string tip, byte[] b)
        {
            c.Response.StatusCode = status;
            c.Response.ContentType = tip;
            c.Response.ContentLength64 = b.Length;
            c.Response.OutputStream.Write(b, 0, b.Length);
        }
    }
}
