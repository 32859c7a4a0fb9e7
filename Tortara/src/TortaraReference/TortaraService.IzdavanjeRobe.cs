#pragma warning disable 1591

namespace Tortara.TortaraReference {
    
    
    // The service's operation setIzdataKolKontrolaIzlaza (its wrapper types are in the XmlInclude
    // list), called by the issue-control screen IzdavanjeRobeStavke: the issued quantity of one line
    // of a document, in the same generated form as setIzdataKolKontrolaPrijemaVp.
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setIzdataKolKontrolaIzlaza([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kolicina) {
            object[] results = this.Invoke("setIzdataKolKontrolaIzlaza", new object[] {
                        brojDok,
                        sifra,
                        kolicina});
            return ((string)(results[0]));
        }
    }
}
