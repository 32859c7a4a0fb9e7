#pragma warning disable 1591

namespace Tortara.TortaraReference {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The empty first argument sends an empty SOAPAction; Wrapped puts the parameters inside
        /// one element named after the operation, and Literal with Unqualified form writes them as
        /// plain child elements with no namespace prefix, so the server must expect that exact
        /// shape.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getSpecUslovi([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifkom) {
            // Invoke finds this method by the name string and serializes the array against its
            // parameters by position, so the string must match the method name and the array order
            // must match the parameter order; renaming or reordering either breaks the request.
            object[] results = this.Invoke("getSpecUslovi", new object[] {
                        deviceid,
                        sifkom});
            // Invoke returns the reply's out values with the return value first; the cast yields
            // null if the service returned nothing, and throws InvalidCastException if the element
            // deserialized to a non-array type.
            return ((object[])(results[0]));
        }

        /// <summary>
        /// Starts the same request without blocking; the returned IAsyncResult must later be passed
        /// to EndgetSpecUslovi to get the result and to surface any fault.
        /// </summary>
        public System.IAsyncResult BegingetSpecUslovi(string deviceid, string sifkom, System.AsyncCallback callback, object asyncState) {
            // The name and argument order here follow the same rule as the blocking call, since
            // BeginInvoke also resolves the method by name.
            return this.BeginInvoke("getSpecUslovi", new object[] {
                        deviceid,
                        sifkom}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call started by BegingetSpecUslovi finishes if it has not yet done so,
        /// so calling it from the callback does not wait.
        /// </summary>
        public object[] EndgetSpecUslovi(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any SOAP fault or transport error raised during the asynchronous
            // call, so errors appear here rather than in Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking call: element zero is the operation's return value.
            return ((object[])(results[0]));
        }

        /// <summary>
        /// Sends seven string parameters and expects a single string back, using the same
        /// document-literal wrapped binding as the other operations.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postaviPredPr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kol, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lista, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string komit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brrac, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dok) {
            // All seven values travel as strings, so any numeric content such as a quantity must
            // already be formatted by the caller in the form the server parses.
            object[] results = this.Invoke("postaviPredPr", new object[] {
                        sifra,
                        kol,
                        lista,
                        komit,
                        obj,
                        brrac,
                        dok});
            // A null reply gives a null string; a non-string reply throws InvalidCastException.
            return ((string)(results[0]));
        }

        /// <summary>
        /// The seven values must be given in the same order as in postaviPredPr, followed by the
        /// callback and state object passed back through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginpostaviPredPr(string sifra, string kol, string lista, string komit, string obj, string brrac, string dok, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("postaviPredPr", new object[] {
                        sifra,
                        kol,
                        lista,
                        komit,
                        obj,
                        brrac,
                        dok}, callback, asyncState);
        }

        /// <summary>
        /// Pairs only with an IAsyncResult from BeginpostaviPredPr; passing one from another Begin
        /// call lets EndInvoke unpack a reply of the wrong shape.
        /// </summary>
        public string EndpostaviPredPr(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes three strings and returns the reply as an untyped object array whose item types
        /// depend on what the serializer could map.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getPredPr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string komit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dok) {
            // The three values are sent in parameter order, which is a different order from the
            // one they take in postaviPredPr.
            object[] results = this.Invoke("getPredPr", new object[] {
                        komit,
                        obj,
                        dok});
            return ((object[])(results[0]));
        }

        /// <summary>
        /// Asynchronous form of getPredPr; the result is read with EndgetPredPr.
        /// </summary>
        public System.IAsyncResult BegingetPredPr(string komit, string obj, string dok, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPredPr", new object[] {
                        komit,
                        obj,
                        dok}, callback, asyncState);
        }

        /// <summary>
        /// Returns the same object array that getPredPr returns, or rethrows the call's failure.
        /// </summary>
        public object[] EndgetPredPr(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }

        /// <summary>
        /// The three array parameters carry explicit element names, so each array is written as a
        /// run of repeated elements with that name, one per item, rather than inside a wrapping
        /// array element.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setMPTrebovanje([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("dokument", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] dokument, [System.Xml.Serialization.XmlElementAttribute("stavke", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] stavke, [System.Xml.Serialization.XmlElementAttribute("brStavki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] brStavki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice) {
            // Arrays are placed in the argument list whole; the serializer expands them into
            // repeated elements, and a null or empty array contributes no elements.
            object[] results = this.Invoke("setMPTrebovanje", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        lice});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Asynchronous form of setMPTrebovanje with the same array parameters in the same order.
        /// </summary>
        public System.IAsyncResult BeginsetMPTrebovanje(string deviceid, object[] dokument, object[] stavke, object[] brStavki, string lice, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setMPTrebovanje", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        lice}, callback, asyncState);
        }

        /// <summary>
        /// Unpacks the string reply of setMPTrebovanje in the same way as the blocking call.
        /// </summary>
        public string EndsetMPTrebovanje(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes a device id and one search string and returns an object array, following the same
        /// pattern as getSpecUslovi.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getArtikliIzlog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifraBarkod) {
            // The two values go out in the same order as the method parameters.
            object[] results = this.Invoke("getArtikliIzlog", new object[] {
                        deviceid,
                        sifraBarkod});
            return ((object[])(results[0]));
        }

        public System.IAsyncResult BegingetArtikliIzlog(string deviceid, string sifraBarkod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtikliIzlog", new object[] {
                        deviceid,
                        sifraBarkod}, callback, asyncState);
        }

        /// <summary>
        /// Finishes the call begun by BegingetArtikliIzlog and returns its array or rethrows its
        /// error.
        /// </summary>
        public object[] EndgetArtikliIzlog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }

        /// <summary>
        /// Same two-string request and object-array reply shape as getSpecUslovi, sent under a
        /// different operation name.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getKomitGarancije([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifkom) {
            object[] results = this.Invoke("getKomitGarancije", new object[] {
                        deviceid,
                        sifkom});
            return ((object[])(results[0]));
        }

        /// <summary>
        /// Asynchronous form; the result comes back through EndgetKomitGarancije.
        /// </summary>
        public System.IAsyncResult BegingetKomitGarancije(string deviceid, string sifkom, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getKomitGarancije", new object[] {
                        deviceid,
                        sifkom}, callback, asyncState);
        }

        public object[] EndgetKomitGarancije(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }

        /// <summary>
        /// Unlike setMPTrebovanje, the document, items and count go out as single strings, so the
        /// caller must have already encoded them into text; the extra last string is passed through
        /// unchanged.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setTrebovanjeAndroid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dokument, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stavke, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brStavki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string mozeMinus) {
            // Six values in parameter order; a null string is still sent in its position.
            object[] results = this.Invoke("setTrebovanjeAndroid", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        lice,
                        mozeMinus});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Asynchronous form of setTrebovanjeAndroid taking the same six strings in the same order.
        /// </summary>
        public System.IAsyncResult BeginsetTrebovanjeAndroid(string deviceid, string dokument, string stavke, string brStavki, string lice, string mozeMinus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTrebovanjeAndroid", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        lice,
                        mozeMinus}, callback, asyncState);
        }

        /// <summary>
        /// Unpacks the string reply of setTrebovanjeAndroid, or rethrows its failure.
        /// </summary>
        public string EndsetTrebovanjeAndroid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Sends only the device id and returns the server's string reply.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testConnection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // Because this goes through the same Invoke path, a transport or SOAP fault surfaces
            // as an exception rather than as a return value.
            object[] results = this.Invoke("testConnection", new object[] {
                        deviceid});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Asynchronous form of testConnection; pass the returned IAsyncResult to
        /// EndtestConnection.
        /// </summary>
        public System.IAsyncResult BegintestConnection(string deviceid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("testConnection", new object[] {
                        deviceid}, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply of the call begun by BegintestConnection, or rethrows the error
        /// that ended it.
        /// </summary>
        public string EndtestConnection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
