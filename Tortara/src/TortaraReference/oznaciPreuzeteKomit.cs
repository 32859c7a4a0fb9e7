/*
 * Carries two string values, deviceidID and deviceid, as an XML-serializable message type for a
 * SOAP web service; each property only reads and writes its private backing field.
 */
namespace Tortara.TortaraReference {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The XmlType namespace applies to the type itself, while its child elements stay unqualified.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class oznaciPreuzeteKomit {
        
        private string deviceidIDField;
        
        private string deviceidField;
        
        /// <summary>
        /// Unqualified form writes this element without a namespace prefix.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceidID {
            get {
                return this.deviceidIDField;
            }
            set {
                this.deviceidIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
            }
        }
    }
}
