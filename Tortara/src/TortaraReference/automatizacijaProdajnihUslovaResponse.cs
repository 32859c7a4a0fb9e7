namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    public class automatizacijaProdajnihUslovaResponse {
    }
}
