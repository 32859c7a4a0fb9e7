/*
 * Turns calls on the TortaraService client into SOAP document-literal requests and turns the
 * replies back into values. Each operation has a blocking method that passes its arguments to
 * Invoke, and a Begin/End pair that does the same through BeginInvoke and EndInvoke. The string
 * given to Invoke or BeginInvoke is the operation name, which the base class matches to the method
 * of that name carrying SoapDocumentMethodAttribute. So the attributes on the blocking method also
 * decide the wire format of its asynchronous pair. Arguments travel as an object array in
 * parameter order, and each reply is an object array whose first slot holds the return value.
 */
#pragma warning disable 1591

namespace TalleVia.TortaraReference {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BegingetPrezentacijeStavke(string deviceid, string siffil, System.AsyncCallback callback, object asyncState) {
            // Starts the request without blocking. The returned IAsyncResult must be handed to
            // EndgetPrezentacijeStavke to get the items, and the callback, if one is given, runs
            // once the reply arrives. The name string has to match the attributed method name that
            // the base class looks up, or the call fails before anything is sent.
            return this.BeginInvoke("getPrezentacijeStavke", new object[] {
                        deviceid,
                        siffil}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetPrezentacijeStavke(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished yet. It rethrows any failure of the
            // request, including a SOAP fault, here rather than in the Begin call.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            // The first slot is the deserialized return element; the cast expects the object array
            // the operation declares.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokStavkeKontrolaPrijemaVp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objekat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string magacini) {
            // Blocks until the reply arrives. The values fill the operation's parameters by
            // position, so they become unqualified child elements brojDok, objekat and magacini
            // inside a wrapper element named after the operation. Reordering this array without
            // reordering the parameter list would send each value under another element name.
            object[] results = this.Invoke("getDokStavkeKontrolaPrijemaVp", new object[] {
                        brojDok,
                        objekat,
                        magacini});
            // Only the first slot is read because the method has no out or ref parameters; the
            // element named return lands in results[0].
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDokStavkeKontrolaPrijemaVp(string brojDok, string objekat, string magacini, System.AsyncCallback callback, object asyncState) {
            // Shares the operation name with the blocking method above, so its attributes and its
            // parameter order also shape this asynchronous request.
            return this.BeginInvoke("getDokStavkeKontrolaPrijemaVp", new object[] {
                        brojDok,
                        objekat,
                        magacini}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetDokStavkeKontrolaPrijemaVp(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BegingetDokStavkeKontrolaPrijemaVp; a server
            // fault surfaces as an exception from this call.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            // Same unwrapping as the blocking method: results[0] is the returned array.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setPrimljenoMPTreb([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("stavke", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] stavke) {
            // Because of the XmlElementAttribute on stavke, each array item is written as its own
            // repeated stavke element, with no enclosing array element. An empty array therefore
            // adds no stavke elements at all.
            object[] results = this.Invoke("setPrimljenoMPTreb", new object[] {
                        deviceid,
                        stavke});
            // A reference cast to string; if results[0] is null, null is returned rather than an
            // exception being thrown.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPrimljenoMPTreb(string deviceid, object[] stavke, System.AsyncCallback callback, object asyncState) {
            // The stavke array is serialized when the request is sent, using the same element
            // rules as setPrimljenoMPTreb.
            return this.BeginInvoke("setPrimljenoMPTreb", new object[] {
                        deviceid,
                        stavke}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetPrimljenoMPTreb(System.IAsyncResult asyncResult) {
            // Blocks until the setPrimljenoMPTreb request started by the Begin call completes,
            // then unwraps its reply.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            // Returns the string reply; a null value passes through unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int getPrimljenoIzdatoStavkiZaDok([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok) {
            // The single argument becomes the brojDok child element of the request wrapper.
            object[] results = this.Invoke("getPrimljenoIzdatoStavkiZaDok", new object[] {
                        brojDok});
            // Casting to int unboxes the value, so a null in results[0] throws
            // NullReferenceException instead of yielding zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPrimljenoIzdatoStavkiZaDok(string brojDok, System.AsyncCallback callback, object asyncState) {
            // Same operation and wire format as the blocking getPrimljenoIzdatoStavkiZaDok, since
            // the name string points at that method.
            return this.BeginInvoke("getPrimljenoIzdatoStavkiZaDok", new object[] {
                        brojDok}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetPrimljenoIzdatoStavkiZaDok(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any failure from the request.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            // Unboxing here has the same rule as the blocking version: a null result throws rather
            // than becoming zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDuzniciRobno([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifkom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int dodana) {
            // Four values fill the parameters by position. dodana is an int, so it is written as
            // an XML integer, while the other three are sent as strings.
            object[] results = this.Invoke("getDuzniciRobno", new object[] {
                        deviceid,
                        lice,
                        sifkom,
                        dodana});
            // The returned element is deserialized as an object array, and the cast exposes it
            // with that type.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDuzniciRobno(string deviceid, string lice, string sifkom, int dodana, System.AsyncCallback callback, object asyncState) {
            // The argument order, including the int dodana in last place, must match
            // getDuzniciRobno for the request to be built correctly.
            return this.BeginInvoke("getDuzniciRobno", new object[] {
                        deviceid,
                        lice,
                        sifkom,
                        dodana}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetDuzniciRobno(System.IAsyncResult asyncResult) {
            // Completes the getDuzniciRobno call begun above; faults surface here.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            // The first slot is the returned array.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getSpecifikacije([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dokument, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice) {
            // odDana and doDana go out as plain strings, so the caller must supply whatever format
            // the server expects; nothing here parses or checks them.
            object[] results = this.Invoke("getSpecifikacije", new object[] {
                        deviceid,
                        dokument,
                        odDana,
                        doDana,
                        lice});
            // The object array stored in results[0] is returned as is, under the element named
            // return.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSpecifikacije(string deviceid, string dokument, string odDana, string doDana, string lice, System.AsyncCallback callback, object asyncState) {
            // Passes the same five values in the same order as getSpecifikacije, whose attributes
            // define this request.
            return this.BeginInvoke("getSpecifikacije", new object[] {
                        deviceid,
                        dokument,
                        odDana,
                        doDana,
                        lice}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetSpecifikacije(System.IAsyncResult asyncResult) {
            // Waits for and completes the getSpecifikacije call; any fault is thrown from this
            // line.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            // Unwraps the returned array from the first slot.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getKomitKartica([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string km_sifra) {
            // km_sifra keeps its underscore as the element name, because the serializer uses
            // parameter names unchanged when the attribute gives no name.
            object[] results = this.Invoke("getKomitKartica", new object[] {
                        deviceid,
                        km_sifra});
            // The single return element comes back as an object array.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetKomitKartica(string deviceid, string km_sifra, System.AsyncCallback callback, object asyncState) {
            // Builds the same request as getKomitKartica, with deviceid first and km_sifra second.
            return this.BeginInvoke("getKomitKartica", new object[] {
                        deviceid,
                        km_sifra}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetKomitKartica(System.IAsyncResult asyncResult) {
            // Completes the asynchronous getKomitKartica call and rethrows any failure.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            // Returns the array held in the first slot of the reply.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokStavkeKontrolaPrijemaMp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objekat) {
            // Unlike the Vp variant, this operation takes only brojDok and objekat, with no
            // magacini element.
            object[] results = this.Invoke("getDokStavkeKontrolaPrijemaMp", new object[] {
                        brojDok,
                        objekat});
            // The reply's return element, deserialized as an object array, is in the first slot.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDokStavkeKontrolaPrijemaMp(string brojDok, string objekat, System.AsyncCallback callback, object asyncState) {
            // Sends two arguments, matching getDokStavkeKontrolaPrijemaMp rather than the
            // three-argument Vp operation.
            return this.BeginInvoke("getDokStavkeKontrolaPrijemaMp", new object[] {
                        brojDok,
                        objekat}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetDokStavkeKontrolaPrijemaMp(System.IAsyncResult asyncResult) {
            // Pairs with BegingetDokStavkeKontrolaPrijemaMp; a mismatched IAsyncResult from
            // another Begin method cannot be completed here.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            // Returns the deserialized array from results[0].
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokKontrolaPrijemaVp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string poslovnica, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dana) {
            // dana is a string parameter, so any count or date it carries is passed through as
            // text without checking.
            object[] results = this.Invoke("getDokKontrolaPrijemaVp", new object[] {
                        poslovnica,
                        dana});
            // The returned list arrives as an object array in the first slot.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDokKontrolaPrijemaVp(string poslovnica, string dana, System.AsyncCallback callback, object asyncState) {
            // Starts the same two-argument request as getDokKontrolaPrijemaVp.
            return this.BeginInvoke("getDokKontrolaPrijemaVp", new object[] {
                        poslovnica,
                        dana}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetDokKontrolaPrijemaVp(System.IAsyncResult asyncResult) {
            // Blocks until the getDokKontrolaPrijemaVp reply is in, then continues with the reply
            // array.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            // Extracts the returned array.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setZatvoriDokomentKontrola([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok) {
            // The operation name string must match this method's name exactly, spelling included,
            // since Invoke finds the method by that name.
            object[] results = this.Invoke("setZatvoriDokomentKontrola", new object[] {
                        brojDok});
            // The string reply is returned directly; null passes through the reference cast.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetZatvoriDokomentKontrola(string brojDok, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name, and the same spelling, as the blocking method so that
            // the base class finds its attributes.
            return this.BeginInvoke("setZatvoriDokomentKontrola", new object[] {
                        brojDok}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetZatvoriDokomentKontrola(System.IAsyncResult asyncResult) {
            // Completes the asynchronous close request and rethrows any fault it produced.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            // Returns the reply string from the first slot of the results.
            return ((string)(results[0]));
        }

    }
}

#pragma warning restore 1591
