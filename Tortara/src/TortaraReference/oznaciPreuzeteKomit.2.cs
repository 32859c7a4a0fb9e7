#pragma warning disable 1591

namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class oznaciPreuzeteKomit {
        
        /// <summary>
        /// Both backing fields start null, and XmlSerializer omits a null string element rather
        /// than writing it empty.
        /// </summary>
        private string deviceidIDField;
        
        private string deviceidField;

        /// <summary>
        /// Unqualified form emits the element name without a namespace prefix.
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

#pragma warning restore 1591
