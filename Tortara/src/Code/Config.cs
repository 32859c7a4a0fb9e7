using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Tortara.Code
{
    /// <summary>
    /// Reads and writes the program's settings file (Tortara.exe.config in the program folder) by
    /// XPath, e.g. "//appSettings//add[@key='IP']". The value attribute of the found node is used.
    /// </summary>
    public class Config
    {
        public string cfgFile = "Tortara.exe.config";

        private string putanja()
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            return Path.Combine(path, cfgFile);
        }

        /// <summary>
        /// Returns the value attribute of the node, or "" when the file, the node or the attribute
        /// is missing.
        /// </summary>
        public string GetValue(string xpath)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(putanja());
                XmlNode node = doc.SelectSingleNode(xpath);
                if (node != null && node.Attributes["value"] != null)
                    return node.Attributes["value"].Value;
            }
            catch (Exception e)
            {
                e.ToString();
            }
            return "";
        }

        /// <summary>
        /// Sets the value attribute of the node and saves the file. Returns false when the node is
        /// missing or the file can't be read or written.
        /// </summary>
        public bool SetValue(string xpath, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(putanja());
                XmlElement node = doc.SelectSingleNode(xpath) as XmlElement;
                if (node == null)
                    return false;
                node.SetAttribute("value", value);
                doc.Save(putanja());
                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
    }
}
