/*
 * Request wrapper with five strings that XmlSerializer writes as unqualified child elements named
 * after the properties. The elements are emitted in the order the properties are declared. Every
 * property is a plain get/set over its field, with no checks.
 */
namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    public class getSpecifikacije {
        
        /// <summary>
        /// Each of these fields starts out null, and any field still null at serialization time is
        /// left out of the message.
        /// </summary>
        private string deviceidField;
        
        private string dokumentField;
        
        /// <summary>
        /// This is sent as free text. The serializer applies no date or number format, so whatever
        /// string the caller puts here goes out unchanged.
        /// </summary>
        private string odDanaField;
        
        /// <summary>
        /// Same as odDana: nothing here checks that this value forms a valid range with odDana.
        /// </summary>
        private string doDanaField;
        
        /// <summary>
        /// This is an ordinary string element; it is omitted when null.
        /// </summary>
        private string liceField;
        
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
        public string odDana {
            get {
                return this.odDanaField;
            }
            set {
                this.odDanaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doDana {
            get {
                return this.doDanaField;
            }
            set {
                this.doDanaField = value;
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
    }
}
