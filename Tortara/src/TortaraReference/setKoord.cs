/*
 * Request wrapper with four strings, sifra, red, stub and sprat, each serialized as an unqualified
 * child element named after its property. All four are kept as text, so the serializer does no
 * numeric checks or conversions on them.
 */
namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    public class setKoord {
        
        /// <summary>
        /// A null value here causes the serializer to leave the element out of the request.
        /// </summary>
        private string sifraField;
        
        /// <summary>
        /// red, stub and sprat are plain strings. Numeric-looking input is sent exactly as typed,
        /// including any leading zeros or spaces.
        /// </summary>
        private string redField;
        
        private string stubField;
        
        private string spratField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifra {
            get {
                return this.sifraField;
            }
            set {
                this.sifraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string red {
            get {
                return this.redField;
            }
            set {
                this.redField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stub {
            get {
                return this.stubField;
            }
            set {
                this.stubField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sprat {
            get {
                return this.spratField;
            }
            set {
                this.spratField = value;
            }
        }
    }
}
