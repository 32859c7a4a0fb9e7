/*
 * Holds three values that XmlSerializer writes as one element in the web service's XML namespace,
 * or reads back from it. Each public property only wraps its private field, and each maps to an
 * unqualified child element with the same name as the property.
 */
namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    public class automatizacijaProdajnihUslova {
        
        private string sifraProizvodjacaField;
        
        /// <summary>
        /// This is a plain double, not a nullable one. If it is never assigned, it is still
        /// serialized as 0, so the receiver cannot tell an unset value from a real zero.
        /// </summary>
        private double procenaRabataField;
        
        /// <summary>
        /// The same holds for this int: it is written as 0 when no value has been assigned.
        /// </summary>
        private int valutaDanaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifraProizvodjaca {
            get {
                return this.sifraProizvodjacaField;
            }
            set {
                this.sifraProizvodjacaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double procenaRabata {
            get {
                return this.procenaRabataField;
            }
            set {
                this.procenaRabataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int valutaDana {
            get {
                return this.valutaDanaField;
            }
            set {
                this.valutaDanaField = value;
            }
        }
    }
}
