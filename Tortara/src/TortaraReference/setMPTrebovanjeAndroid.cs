/*
 * Request wrapper with eight strings that XmlSerializer writes as unqualified child elements, in
 * declaration order, in the service namespace. Every value, including the ones that look numeric,
 * is carried as text. Formatting and consistency between fields are therefore left to whoever
 * fills the object.
 */
namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    public class setMPTrebovanjeAndroid {
        
        /// <summary>
        /// Any of these fields left null is omitted from the request, not sent empty.
        /// </summary>
        private string deviceidField;
        
        private string dokumentField;
        
        /// <summary>
        /// stavke is a single string here, unlike the object array used by setInternoTrebovanje, so
        /// any item structure must already be encoded in the text.
        /// </summary>
        private string stavkeField;
        
        /// <summary>
        /// brStavki is text, and nothing here checks it against the content of stavke.
        /// </summary>
        private string brStavkiField;
        
        /// <summary>
        /// iznos is also text, so the decimal separator and the number of digits depend entirely on
        /// how the caller formatted it.
        /// </summary>
        private string iznosField;
        
        private string liceField;
        
        /// <summary>
        /// This is passed through as a plain string with no interpretation.
        /// </summary>
        private string initPredlogField;
        
        /// <summary>
        /// The email text is stored exactly as given, with no validation in this class.
        /// </summary>
        private string emailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dokument {
            get {
                return this.dokumentField;
            }
            set {
                this.dokumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stavke {
            get {
                return this.stavkeField;
            }
            set {
                this.stavkeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brStavki {
            get {
                return this.brStavkiField;
            }
            set {
                this.brStavkiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string iznos {
            get {
                return this.iznosField;
            }
            set {
                this.iznosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lice {
            get {
                return this.liceField;
            }
            set {
                this.liceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string initPredlog {
            get {
                return this.initPredlogField;
            }
            set {
                this.initPredlogField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
}
