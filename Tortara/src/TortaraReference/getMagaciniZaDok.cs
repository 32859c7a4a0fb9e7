/*
 * Request wrapper with a single string, brojDok, which XmlSerializer writes as an unqualified
 * child element in the service's namespace.
 */
namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    public class getMagaciniZaDok {
        
        /// <summary>
        /// If this is left null, the serializer leaves the element out rather than sending an empty
        /// one.
        /// </summary>
        private string brojDokField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brojDok {
            get {
                return this.brojDokField;
            }
            set {
                this.brojDokField = value;
            }
        }
    }
}
