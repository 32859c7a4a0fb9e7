#pragma warning disable 1591

namespace Tortara.TortaraReference {
    
    
    // Operations the programs call that the other parts of this proxy did not hold. The first
    // group was moved from TalleVia's copy of the proxy (namespace renamed); the second group is
    // written in the same generated form, with the parameters and return types their callers use.
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokKontrolaPrijemaVp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string poslovnica, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dana) {
            // Invoke blocks until the reply arrives or the Timeout inherited from
            // SoapHttpClientProtocol elapses, so a UI caller is frozen for the whole round trip. A
            // SOAP fault surfaces as a SoapException and a transport failure as a WebException.
            // Because the parameters use the Unqualified form, poslovnica and dana are written as
            // unprefixed child elements inside a getDokKontrolaPrijemaVp wrapper element.
            object[] results = this.Invoke("getDokKontrolaPrijemaVp", new object[] {
                        poslovnica,
                        dana});
            // Slot 0 is the return value, the only out value this operation has. The return is
            // declared as an array under XmlElement "return", so every repeated return element in
            // the reply becomes one item here. Each item's runtime type follows the reply's
            // xsi:type, so callers must cast items to the concrete types they expect.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDokKontrolaPrijemaVp(string poslovnica, string dana, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke finds the operation's serialization metadata by this name, so the string
            // must match the attributed synchronous method exactly. The array must also follow
            // that method's parameter order. The call returns at once; asyncState comes back
            // through the returned IAsyncResult.
            return this.BeginInvoke("getDokKontrolaPrijemaVp", new object[] {
                        poslovnica,
                        dana}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetDokKontrolaPrijemaVp(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any fault or transport
            // error from it, so exceptions on the asynchronous path appear here, not at Begin.
            // Pass it the IAsyncResult returned by BegingetDokKontrolaPrijemaVp.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokStavkeKontrolaPrijemaMp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objekat) {
            // brojDok and objekat are sent in that order. The elements are not marked nullable, so
            // a null string argument is left out of the request entirely; the service then sees a
            // missing element rather than an empty one.
            object[] results = this.Invoke("getDokStavkeKontrolaPrijemaMp", new object[] {
                        brojDok,
                        objekat});
            // As with the document list, all return elements of the reply are gathered into this
            // array, typed by their xsi:type attributes.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDokStavkeKontrolaPrijemaMp(string brojDok, string objekat, System.AsyncCallback callback, object asyncState) {
            // The name string and the two-item argument order must match
            // getDokStavkeKontrolaPrijemaMp, which supplies the serialization metadata.
            return this.BeginInvoke("getDokStavkeKontrolaPrijemaMp", new object[] {
                        brojDok,
                        objekat}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetDokStavkeKontrolaPrijemaMp(System.IAsyncResult asyncResult) {
            // Any fault from the asynchronous call is thrown here. Slot 0 holds the gathered
            // return items.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokStavkeKontrolaPrijemaVp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objekat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string magacini) {
            // Compared with the Mp variant, the request has a third child element, magacini, after
            // objekat. All three values are plain text chosen by the caller.
            object[] results = this.Invoke("getDokStavkeKontrolaPrijemaVp", new object[] {
                        brojDok,
                        objekat,
                        magacini});
            // Slot 0 holds the array of return items, as in the other document queries.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDokStavkeKontrolaPrijemaVp(string brojDok, string objekat, string magacini, System.AsyncCallback callback, object asyncState) {
            // The three values must stay in the order brojDok, objekat, magacini, because the
            // request elements are bound by position to the synchronous method's parameters.
            return this.BeginInvoke("getDokStavkeKontrolaPrijemaVp", new object[] {
                        brojDok,
                        objekat,
                        magacini}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetDokStavkeKontrolaPrijemaVp(System.IAsyncResult asyncResult) {
            // Completes BegingetDokStavkeKontrolaPrijemaVp and rethrows any error that occurred
            // during it.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setInternoTrebovanje([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("stavke", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] stavke) {
            // stavke is an object[] marked XmlElement("stavke"). Each item is therefore written as
            // its own stavke element directly under the wrapper, with no enclosing list element.
            // For example, three items produce a deviceid element followed by three stavke
            // siblings. Every item's runtime type must be known to the serializer; otherwise
            // serialization throws before anything is sent.
            object[] results = this.Invoke("setInternoTrebovanje", new object[] {
                        deviceid,
                        stavke});
            // The reply is a single string return element; what its text means is defined by the
            // service.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetInternoTrebovanje(string deviceid, object[] stavke, System.AsyncCallback callback, object asyncState) {
            // The stavke array is flattened the same way as in the blocking call, because
            // serialization uses that method's attributes.
            return this.BeginInvoke("setInternoTrebovanje", new object[] {
                        deviceid,
                        stavke}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetInternoTrebovanje(System.IAsyncResult asyncResult) {
            // Slot 0 is the reply string; a fault raised during the asynchronous call is thrown
            // from EndInvoke instead.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setMarkicaOffLine([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("markice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] markice) {
            // Each markice item becomes a separate markice element after deviceid. An empty array
            // sends only deviceid, and a null array sends no markice element at all.
            object[] results = this.Invoke("setMarkicaOffLine", new object[] {
                        deviceid,
                        markice});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetMarkicaOffLine(string deviceid, object[] markice, System.AsyncCallback callback, object asyncState) {
            // The argument order deviceid, markice must match setMarkicaOffLine, whose metadata
            // BeginInvoke looks up by this name.
            return this.BeginInvoke("setMarkicaOffLine", new object[] {
                        deviceid,
                        markice}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetMarkicaOffLine(System.IAsyncResult asyncResult) {
            // Returns the reply string of the offline markice upload, or rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setPredprInternoMagacin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kolicina) {
            // Unlike most operations here, this one sends no deviceid, only sifra and kolicina.
            // kolicina goes out as the exact text the caller formatted, so any decimal separator
            // is the caller's choice.
            object[] results = this.Invoke("setPredprInternoMagacin", new object[] {
                        sifra,
                        kolicina});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPredprInternoMagacin(string sifra, string kolicina, System.AsyncCallback callback, object asyncState) {
            // Two-item argument array in the same order as setPredprInternoMagacin's parameters.
            return this.BeginInvoke("setPredprInternoMagacin", new object[] {
                        sifra,
                        kolicina}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetPredprInternoMagacin(System.IAsyncResult asyncResult) {
            // Ends the call begun by BeginsetPredprInternoMagacin; slot 0 is the string result.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setPrimljenoMPTreb([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("stavke", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] stavke) {
            // The request has the same shape as setInternoTrebovanje, deviceid plus flattened
            // stavke elements; only the operation name differs, so the service tells the two apart
            // by the wrapper element.
            object[] results = this.Invoke("setPrimljenoMPTreb", new object[] {
                        deviceid,
                        stavke});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPrimljenoMPTreb(string deviceid, object[] stavke, System.AsyncCallback callback, object asyncState) {
            // Arguments are bound by position to setPrimljenoMPTreb's parameters.
            return this.BeginInvoke("setPrimljenoMPTreb", new object[] {
                        deviceid,
                        stavke}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetPrimljenoMPTreb(System.IAsyncResult asyncResult) {
            // Slot 0 holds the string returned for the received items.
            object[] results = ((object[])(this.EndInvoke(asyncResult)));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setMasaJC([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tip, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string masa, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string jc) {
            // Six strings are sent in the fixed order deviceid, tip, obj, sifra, masa, jc. masa
            // and jc are text, so their number format is whatever the caller produced.
            object[] results = this.Invoke("setMasaJC", new object[] {
                        deviceid,
                        tip,
                        obj,
                        sifra,
                        masa,
                        jc});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This Begin method fills the argument array by index rather than with an initializer.
        /// Slots 0 to 5 must line up with setMasaJC's parameters, because serialization follows
        /// that method's metadata. For example, swapping slots 4 and 5 would send jc's value inside
        /// the masa element.
        /// </summary>
        public System.IAsyncResult BeginsetMasaJC(string deviceid, string tip, string obj, string sifra, string masa, string jc, System.AsyncCallback callback, object asyncState) {
            // The length must equal setMasaJC's six parameters.
            object[] objArray = new object[6];
            objArray[0] = deviceid;
            objArray[1] = tip;
            objArray[2] = obj;
            objArray[3] = sifra;
            objArray[4] = masa;
            objArray[5] = jc;
            // The operation name must equal the synchronous method's name so the base class finds
            // its SOAP attributes.
            return this.BeginInvoke("setMasaJC", objArray, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetMasaJC(System.IAsyncResult asyncResult) {
            // Completes the asynchronous setMasaJC and returns its reply string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setMarkica([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tip, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra) {
            // Sends the same first four fields as setMasaJC (deviceid, tip, obj, sifra), without
            // masa and jc.
            object[] results = this.Invoke("setMarkica", new object[] {
                        deviceid,
                        tip,
                        obj,
                        sifra});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetMarkica(string deviceid, string tip, string obj, string sifra, System.AsyncCallback callback, object asyncState) {
            // Four-item argument array in setMarkica's parameter order.
            return this.BeginInvoke("setMarkica", new object[] {
                        deviceid,
                        tip,
                        obj,
                        sifra}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetMarkica(System.IAsyncResult asyncResult) {
            // Rethrows any error from the asynchronous setMarkica; otherwise returns slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setKoord([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string red, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stub, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sprat) {
            // All four values are strings. For example, setKoord("A1", "3", "12", "2") sends sifra
            // A1, red 3, stub 12 and sprat 2 as unprefixed child elements in that order.
            object[] results = this.Invoke("setKoord", new object[] {
                        sifra,
                        red,
                        stub,
                        sprat});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetKoord(string sifra, string red, string stub, string sprat, System.AsyncCallback callback, object asyncState) {
            // The order sifra, red, stub, sprat must match setKoord, or the values land in the
            // wrong elements.
            return this.BeginInvoke("setKoord", new object[] {
                        sifra,
                        red,
                        stub,
                        sprat}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetKoord(System.IAsyncResult asyncResult) {
            // Returns the string reply of the asynchronous setKoord call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setIzdataKolKontrolaPrijemaMp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kolicina, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int red_na_prijemu) {
            // red_na_prijemu is an int, which the serializer writes as plain invariant digits such
            // as 7, independent of the current culture. kolicina, by contrast, is sent exactly as
            // the caller formatted it.
            object[] results = this.Invoke("setIzdataKolKontrolaPrijemaMp", new object[] {
                        brojDok,
                        sifra,
                        kolicina,
                        red_na_prijemu});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetIzdataKolKontrolaPrijemaMp(string brojDok, string sifra, string kolicina, int red_na_prijemu, System.AsyncCallback callback, object asyncState) {
            // The int is boxed into the argument array and still serialized as an integer, because
            // the element type comes from setIzdataKolKontrolaPrijemaMp's signature.
            return this.BeginInvoke("setIzdataKolKontrolaPrijemaMp", new object[] {
                        brojDok,
                        sifra,
                        kolicina,
                        red_na_prijemu}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetIzdataKolKontrolaPrijemaMp(System.IAsyncResult asyncResult) {
            // Slot 0 is the string result of recording the Mp quantity.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setIzdataKolKontrolaPrijemaVp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kolicina) {
            // Takes the same three strings as setIzdataKolKontrolaIzlaza, with no row number
            // unlike the Mp variant; only the wrapper element name tells the service which
            // operation is meant.
            object[] results = this.Invoke("setIzdataKolKontrolaPrijemaVp", new object[] {
                        brojDok,
                        sifra,
                        kolicina});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetIzdataKolKontrolaPrijemaVp(string brojDok, string sifra, string kolicina, System.AsyncCallback callback, object asyncState) {
            // Three-item argument array matching setIzdataKolKontrolaPrijemaVp's parameter order.
            return this.BeginInvoke("setIzdataKolKontrolaPrijemaVp", new object[] {
                        brojDok,
                        sifra,
                        kolicina}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetIzdataKolKontrolaPrijemaVp(System.IAsyncResult asyncResult) {
            // Ends the asynchronous Vp quantity call, rethrowing its fault if one occurred.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pridruziBarkodKol([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barkod, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kolicina) {
            // Sends deviceid, sifra, barkod and kolicina in that order; all four are strings, so
            // the quantity text is passed through unchanged.
            object[] results = this.Invoke("pridruziBarkodKol", new object[] {
                        deviceid,
                        sifra,
                        barkod,
                        kolicina});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpridruziBarkodKol(string deviceid, string sifra, string barkod, string kolicina, System.AsyncCallback callback, object asyncState) {
            // Argument order must match pridruziBarkodKol for the elements to be named correctly.
            return this.BeginInvoke("pridruziBarkodKol", new object[] {
                        deviceid,
                        sifra,
                        barkod,
                        kolicina}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndpridruziBarkodKol(System.IAsyncResult asyncResult) {
            // Returns the string reply of the asynchronous pridruziBarkodKol.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setSpisak2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("spisak", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] spisak) {
            // spisak is flattened into repeated spisak elements after deviceid, the same pattern
            // as markice and stavke.
            object[] results = this.Invoke("setSpisak2", new object[] {
                        deviceid,
                        spisak});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetSpisak2(string deviceid, object[] spisak, System.AsyncCallback callback, object asyncState) {
            // The operation name and the two-item order must match setSpisak2.
            return this.BeginInvoke("setSpisak2", new object[] {
                        deviceid,
                        spisak}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetSpisak2(System.IAsyncResult asyncResult) {
            // Slot 0 is the string reply to the uploaded list.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setPrimljenoVPTreb([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("stavke", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] stavke) {
            // The message shape is deviceid plus one stavke element per item, identical to
            // setPrimljenoMPTreb except for the operation name.
            object[] results = this.Invoke("setPrimljenoVPTreb", new object[] {
                        deviceid,
                        stavke});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPrimljenoVPTreb(string deviceid, object[] stavke, System.AsyncCallback callback, object asyncState) {
            // Arguments are bound by position to setPrimljenoVPTreb's parameters.
            return this.BeginInvoke("setPrimljenoVPTreb", new object[] {
                        deviceid,
                        stavke}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetPrimljenoVPTreb(System.IAsyncResult asyncResult) {
            // Returns the reply string, or rethrows the asynchronous call's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getProdUsl([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odSifre, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doSifre, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pib) {
            // Sends four strings (deviceid, odSifre, doSifre, pib); their meaning and validation
            // are left to the service. The reply is a list, so the result is the array of return
            // items.
            object[] results = this.Invoke("getProdUsl", new object[] {
                        deviceid,
                        odSifre,
                        doSifre,
                        pib});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProdUsl(string deviceid, string odSifre, string doSifre, string pib, System.AsyncCallback callback, object asyncState) {
            // The four values keep getProdUsl's parameter order.
            return this.BeginInvoke("getProdUsl", new object[] {
                        deviceid,
                        odSifre,
                        doSifre,
                        pib}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetProdUsl(System.IAsyncResult asyncResult) {
            // Slot 0 holds the return items, each typed by its xsi:type in the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getVPArtIzmene([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // The request has only a deviceid element; the reply's return elements are gathered
            // into an array.
            object[] results = this.Invoke("getVPArtIzmene", new object[] {
                        deviceid});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVPArtIzmene(string deviceid, System.AsyncCallback callback, object asyncState) {
            // A one-item argument array holding deviceid.
            return this.BeginInvoke("getVPArtIzmene", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetVPArtIzmene(System.IAsyncResult asyncResult) {
            // Returns the return items of getVPArtIzmene, or throws its fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getKomitValuta([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifkom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string valDana) {
            // Sends deviceid, sifkom and valDana as strings; the result is the array of return
            // items in the reply.
            object[] results = this.Invoke("getKomitValuta", new object[] {
                        deviceid,
                        sifkom,
                        valDana});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetKomitValuta(string deviceid, string sifkom, string valDana, System.AsyncCallback callback, object asyncState) {
            // Argument order must match getKomitValuta: deviceid, sifkom, valDana.
            return this.BeginInvoke("getKomitValuta", new object[] {
                        deviceid,
                        sifkom,
                        valDana}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetKomitValuta(System.IAsyncResult asyncResult) {
            // Ends the asynchronous getKomitValuta; slot 0 is the array of returned items.
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
    }
}

#pragma warning restore 1591
