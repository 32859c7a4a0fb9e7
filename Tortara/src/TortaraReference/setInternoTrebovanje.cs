/*
 * Request wrapper pairing a deviceid string with an array of items. The serializer writes the
 * items as repeated stavke elements next to deviceid.
 */
namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    public class setInternoTrebovanje {
        
        private string deviceidField;
        
        /// <summary>
        /// Because of the named XmlElement attribute, each array item becomes its own stavke
        /// element with no wrapping element, and a null array writes none. Since the items are
        /// typed as object, the serializer records each item's runtime type. Item types it was not
        /// told about make serialization fail.
        /// </summary>
        private object[] stavkeField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("stavke", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] stavke {
            get {
                return this.stavkeField;
            }
            set {
                this.stavkeField = value;
            }
        }
    }
}
