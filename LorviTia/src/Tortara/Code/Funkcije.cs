/*
 * Helper methods that read and write small files in the Settings folder under the working
 * directory, query settings.xml by XPath, play a sound, and build the web service WSDL address.
 * getWSDL and getWSDLVP take the host from the first line of ip.txt and ipvp.txt, through getIp
 * and getIpVP.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using LorviTia.ADOX;
using System.Data.SqlServerCe;

namespace Tortara.Code
{
    public class Funkcije
    {
        public Funkcije()
        {
        }

        /// <summary>
        /// Loads settings.xml from the working directory and returns the text of every node
        /// matching node, each followed by a space; e.g. two matches "a" and "b" give "a b ". Any
        /// failure, such as a missing file or a bad XPath, returns "".
        /// </summary>
        public string getFromXML(string valueFromNode, string node)
        {
            try
            {
                String attributesWithValues = "";

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load("settings.xml");

                XPathNavigator rootNode = xmlDoc.CreateNavigator();

                /* SELECT ONE NODE */
                attributesWithValues += GetStringValues(valueFromNode, rootNode, node);

                return attributesWithValues;
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static String GetStringValues(String description, XPathNavigator navigator, String xpath)
        {
            StringBuilder stringValues = new StringBuilder();

            // Select evaluates xpath relative to navigator; no match gives an empty string.
            XPathNodeIterator nodes = navigator.Select(xpath);

            while (nodes.MoveNext())
                stringValues.Append(String.Format("{0} ", nodes.Current.Value));

            return stringValues.ToString();
        }

        public string getIp()
        {
            // Only the first line of the file is returned. An empty file yields null and a missing
            // file throws.
            TextReader tr = new StreamReader(".\\Settings\\ip.txt");
            string ret = tr.ReadLine();
            tr.Close();
            return ret;
        }

        public string getIpVP()
        {
            TextReader tr = new StreamReader(".\\Settings\\ipvp.txt");
            string ret = tr.ReadLine();
            tr.Close();
            return ret;
        }

        public string virtualDeviceID()
        {
            TextReader tr = new StreamReader(".\\Settings\\deviceID.txt");
            string ret = tr.ReadLine();
            tr.Close();
            return ret;
        }

        public string lokacijaApp()
        {
            TextReader tr = new StreamReader(".\\Settings\\lokacijaApp.txt");
            string ret = tr.ReadLine();
            tr.Close();
            return ret;
        }

        public void setLokacijaApp(string lokacija)
        {
            // A StreamWriter made from only a path overwrites the file, so only the new location
            // remains.
            TextWriter tw = new StreamWriter(".\\Settings\\lokacijaApp.txt");
            tw.WriteLine(lokacija);
            tw.Close();
        }

        public void setIp(string ip)
        {
            // false means the file is overwritten rather than appended to.
            TextWriter tw = new StreamWriter(".\\Settings\\ip.txt", false);
            tw.WriteLine(ip);
            tw.Close();
        }

        //Logovanje gresaka Mobilne aplikacije na strani aplikacije
        public void upisiLog(string opis, string error)
        {
            // If the file is missing it is first created with a blank line. Each entry then adds a
            // blank separator line, then opis and error joined with no space.
            StreamWriter sw;
            // Ako je fajl  za pisanje logova nepostojeci pravim ga
            if (!File.Exists(".\\Settings\\obavestenja.txt"))
            {
                sw = File.CreateText(".\\Settings\\obavestenja.txt");
                sw.WriteLine(); sw.Close();
            }
            //log fajl postoji, pisem na kraj greske
            sw = File.AppendText(".\\Settings\\obavestenja.txt");
            sw.WriteLine(); sw.WriteLine(opis + error);
            sw.Close();

        }


        // Pustanje zvuka za odgovor  iz servisa
        public void pustiAplauz()
        {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                player.SoundLocation = ".\\Settings\\applause.wav";
                // Play starts playback on another thread and returns at once.
                player.Play();               
        }

        //vraca link ka web servisu
        public string getWSDL()
        {
            string ip = getIp();
            int length = ip.IndexOf(":");
            if (length < 1) ip = ip + ":8080";
                   string ret = "http://" + ip + "/Tortara/TortaraService?WSDL";
            return ret;
        }

        //vraca link ka web servisu VP
        public string getWSDLVP()
        {
            // Same rule as getWSDL, but the host comes from ipvp.txt; the service path is
            // identical.
            string ip = getIpVP();
            int length = ip.IndexOf(":");
            if (length < 1) ip = ip + ":8080";
             string ret = "http://" + ip + "/Tortara/TortaraService?WSDL";
            return ret;
        }



    }
}
