/*
 * Wraps remote SOAP operations as typed C# calls on a client class that gets its transport from
 * SoapHttpClientProtocol. Every operation takes the same path: the arguments are packed, in
 * declaration order, into an object array and passed by operation name to Invoke, which blocks, or
 * BeginInvoke, which does not. The base class then finds the attributed synchronous method of that
 * name to learn how to write the request and read the response. The blocking methods and the End
 * methods cast element 0 of the returned array, which holds the operation's return value, to
 * string or object[]. To get the result of an asynchronous call, pass its IAsyncResult to the End
 * method of the same operation on the same client instance.
 */
#pragma warning disable 1591

namespace TalleVia.TortaraReference {
    
    
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts setMasaJC without blocking. The six values must stay in this order because the
        /// base class matches array positions to the parameters of the attributed setMasaJC method,
        /// not to their names. The callback runs when the call completes, and asyncState comes back
        /// on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginsetMasaJC(string deviceid, string tip, string obj, string sifra, string masa, string jc, System.AsyncCallback callback, object asyncState) {
            object[] objArray = new object[6];
            objArray[0] = deviceid;
            objArray[1] = tip;
            objArray[2] = obj;
            objArray[3] = sifra;
            objArray[4] = masa;
            objArray[5] = jc;
            return this.BeginInvoke("setMasaJC", objArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setMasaJC([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tip, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string masa, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string jc) {
            // Blocks until the server answers. A SOAP fault or transport error surfaces as an
            // exception thrown by Invoke, not as a return value.
            object[] results = this.Invoke("setMasaJC", new object[] {
                        deviceid,
                        tip,
                        obj,
                        sifra,
                        masa,
                        jc});
            // Element 0 holds the value read from the unqualified return element. The string cast
            // throws if the response was deserialized to another type.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Queues getArtData with jc first, unlike the calls that lead with deviceid. This order
        /// mirrors the getArtData signature and must change whenever that signature does.
        /// </summary>
        public System.IAsyncResult BegingetArtData(string jc, string tip, string obj, string sifra, System.AsyncCallback callback, object asyncState) {
            object[] objArray = new object[4];
            objArray[0] = jc;
            objArray[1] = tip;
            objArray[2] = obj;
            objArray[3] = sifra;
            return this.BeginInvoke("getArtData", objArray, callback, asyncState);
        }

        /// <summary>
        /// sviArtikli is boxed into the object array and written as a boolean element. odSifre and
        /// doSifre are sent unchanged whether or not sviArtikli is set, so the client applies no
        /// range logic of its own.
        /// </summary>
        public System.IAsyncResult BegingetArtikli(string deviceid, string tip, string obj, bool sviArtikli, string odSifre, string doSifre, System.AsyncCallback callback, object asyncState) {
            object[] objArray = new object[6];
            objArray[0] = deviceid;
            objArray[1] = tip;
            objArray[2] = obj;
            objArray[3] = sviArtikli;
            objArray[4] = odSifre;
            objArray[5] = doSifre;
            return this.BeginInvoke("getArtikli", objArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getArtData([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string jc, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tip, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra) {
            // Sends four strings in the order jc, tip, obj, sifra. This is the same order as the
            // parameter list, and the base class relies on that match.
            object[] results = this.Invoke("getArtData", new object[] {
                        jc,
                        tip,
                        obj,
                        sifra});
            // The result is cast to object[]. Each item is whatever type the serializer produced
            // for a return element, so callers must inspect or cast the items themselves.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// A one-argument operation: only the device identifier goes into the request.
        /// </summary>
        public System.IAsyncResult BegingetLozinke(string deviceid, System.AsyncCallback callback, object asyncState) {
            object[] objArray = new object[1];
            objArray[0] = deviceid;
            return this.BeginInvoke("getLozinke", objArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getLozinke([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // Sends just deviceid and returns the server's array as received, with no filtering or
            // conversion on the client side.
            object[] results = this.Invoke("getLozinke", new object[] {
                        deviceid});
            return ((object[])(results[0]));
        }

        /// <summary>
        /// Same pattern as BegingetLozinke, under a different operation name. The name string must
        /// match the attributed method so the base class can find its serialization settings.
        /// </summary>
        public System.IAsyncResult BegingetMPObj(string deviceid, System.AsyncCallback callback, object asyncState) {
            object[] objArray = new object[1];
            objArray[0] = deviceid;
            return this.BeginInvoke("getMPObj", objArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getMPObj([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // Returns the array exactly as deserialized. An InvalidCastException here means the
            // response's return element was not read as an array.
            object[] results = this.Invoke("getMPObj", new object[] {
                        deviceid});
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Positions 3 and 4 hold the range bounds, and position 5 holds pib. Because all six are
        /// strings, swapping two of them still compiles but sends the values under the wrong
        /// elements.
        /// </summary>
        public System.IAsyncResult BegingetKomit(string deviceid, string filijala, string sarad, string odSifre, string doSifre, string pib, System.AsyncCallback callback, object asyncState) {
            object[] objArray = new object[6];
            objArray[0] = deviceid;
            objArray[1] = filijala;
            objArray[2] = sarad;
            objArray[3] = odSifre;
            objArray[4] = doSifre;
            objArray[5] = pib;
            return this.BeginInvoke("getKomit", objArray, callback, asyncState);
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getKomit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string filijala, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sarad, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odSifre, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doSifre, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pib) {
            // The argument order must match the getKomit parameter list: deviceid, filijala,
            // sarad, odSifre, doSifre, pib.
            object[] results = this.Invoke("getKomit", new object[] {
                        deviceid,
                        filijala,
                        sarad,
                        odSifre,
                        doSifre,
                        pib});
            // Casts the return to object[], the same way as the other get operations.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// spisak goes in as a single array element rather than being spread out, so the request
        /// still carries exactly two parameters. The serializer writes out its items later.
        /// </summary>
        public System.IAsyncResult BeginsetSpisak(string deviceid, object[] spisak, System.AsyncCallback callback, object asyncState) {
            object[] objArray = new object[2];
            objArray[0] = deviceid;
            objArray[1] = spisak;
            return this.BeginInvoke("setSpisak", objArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setSpisak([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("spisak", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] spisak) {
            // The XmlElement name on spisak makes each array item a separate spisak element
            // directly inside the request, with no wrapping element.
            object[] results = this.Invoke("setSpisak", new object[] {
                        deviceid,
                        spisak});
            // The server's reply to setSpisak is a string. No interpretation of it happens here,
            // so callers decide what counts as success.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Completes a call started by BeginsetSpisak, blocking if it has not finished yet. An
        /// error from the remote call is rethrown here, not in the Begin method.
        /// </summary>
        public string EndsetSpisak(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Wraps the whole popisnaLista array as the only parameter. Passing the array itself as
        /// the params argument would instead spread its items into separate parameters.
        /// </summary>
        public System.IAsyncResult BeginsetPopis(object[] popisnaLista, System.AsyncCallback callback, object asyncState) {
            object[] objArray = new object[1];
            objArray[0] = popisnaLista;
            return this.BeginInvoke("setPopis", objArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setPopis([System.Xml.Serialization.XmlElementAttribute("popisnaLista", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] popisnaLista) {
            // Sends the list as repeated popisnaLista elements, as set by the attribute on the
            // parameter, and returns the server's string reply.
            object[] results = this.Invoke("setPopis", new object[] {
                        popisnaLista});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Only accepts an IAsyncResult from BeginsetPopis. A result from another Begin call would
        /// be completed here but cast under the wrong assumption.
        /// </summary>
        public string EndsetPopis(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Queues setRaf with obj, sifra and raf in the order the attributed setRaf method declares
        /// them.
        /// </summary>
        public System.IAsyncResult BeginsetRaf(string obj, string sifra, string raf, System.AsyncCallback callback, object asyncState) {
            object[] objArray = new object[3];
            objArray[0] = obj;
            objArray[1] = sifra;
            objArray[2] = raf;
            return this.BeginInvoke("setRaf", objArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setRaf([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string raf) {
            // Blocks until the server stores or rejects the value. A rejection shows up as an
            // exception or in the returned string, depending on what the server sends.
            object[] results = this.Invoke("setRaf", new object[] {
                        obj,
                        sifra,
                        raf});
            // Returns the string from the unqualified return element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Finishes BeginsetRaf and casts element 0 to string, just like the blocking setRaf.
        /// </summary>
        public string EndsetRaf(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Finishes BegingetArtikli and yields the same object[] shape as the blocking getArtikli.
        /// </summary>
        public object[] EndgetArtikli(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Finishes BegingetArtData. Exceptions from the remote call surface here.
        /// </summary>
        public object[] EndgetArtData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Finishes BegingetLozinke and returns the deserialized array unchanged.
        /// </summary>
        public object[] EndgetLozinke(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Finishes BegingetMPObj and returns the deserialized array unchanged.
        /// </summary>
        public object[] EndgetMPObj(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Finishes BegingetKomit with the same cast as the blocking getKomit.
        /// </summary>
        public object[] EndgetKomit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getArtikli([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tip, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool sviArtikli, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odSifre, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doSifre) {
            // The bool sviArtikli is boxed into the array alongside the strings. The base class
            // writes it using the parameter's declared type.
            object[] results = this.Invoke("getArtikli", new object[] {
                        deviceid,
                        tip,
                        obj,
                        sviArtikli,
                        odSifre,
                        doSifre});
            // Casts the return to object[], so the item types depend on how the response was
            // deserialized.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Queues getBarKod with sifra and a range from odSifre to doSifre. The base class looks up
        /// the operation by this name on the client type, so the string must match an attributed
        /// method of that name.
        /// </summary>
        public System.IAsyncResult BegingetBarKod(string sifra, string odSifre, string doSifre, System.AsyncCallback callback, object asyncState) {
            object[] objArray = new object[3];
            objArray[0] = sifra;
            objArray[1] = odSifre;
            objArray[2] = doSifre;
            return this.BeginInvoke("getBarKod", objArray, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes BegingetBarKod and casts element 0 to object[]. The call blocks if the response
        /// has not arrived yet.
        /// </summary>
        public object[] EndgetBarKod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
    }
}

#pragma warning restore 1591
