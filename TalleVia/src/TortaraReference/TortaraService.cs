/*
 * Calls a remote SOAP web service over HTTP, giving each operation a blocking method plus a
 * Begin/End pair that hand the operation name and an ordered argument array to the inherited
 * SoapHttpClientProtocol machinery. Each method then takes the first element of the returned
 * array. The attributes on each blocking method set the document/literal wrapped message shape,
 * and the Begin/End variants reuse that shape by naming the same operation. The class-level
 * XmlInclude list tells the XML serializer which extra types may appear where values are typed as
 * object, as in the object[] parameters and results. The only state the calls share is the
 * inherited endpoint and connection settings, with the endpoint set in the constructor.
 */
namespace TalleVia.TortaraReference {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TortaraPortBinding", Namespace="http://server/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisakResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikli))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaOffLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodatakaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodataka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getLozinke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaMP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPTrebStake))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtIzmene))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFileResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruMPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTrebResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazarPoSatu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPoslateSMSPorukeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPoslateSMSPoruke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IOException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(findNoImageResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(findNoImage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruMPTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMasaJCResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMasaJC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifProi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokumentStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getCenovnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifFilijala))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tipProjektaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tipProjekta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testKonverzijeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testKonverzije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerenskaTrebovanja))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendCenovnikResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendCenovnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationLogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaMpResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testConnectionResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitGarancije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setRafResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setRaf))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikliSifarnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPreuzeteKomitResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPreuzeteKomit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaVpResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getRangPoUplati))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPartnerKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTimeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPArtDataForVPtrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaVP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPProdajaMag))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getProdUslovi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verifikujTrebovanjaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verifikujTrebovanja))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifFil))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtikliRang))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredprInternoMagacinResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredprInternoMagacin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitenti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaIzlazaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruVPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFinDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazarRobnoZbirno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPArtikliRang))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTekuciRacuni))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoVPTrebResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoVPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSarad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifPda))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaOffLineResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrezentacijeStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinkeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zTestResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zTest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalPoNazivu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDateResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getProdUsl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifMPObjekata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getRangPoPrometu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getLozinkeUnPass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitValuta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getNBS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDuzniciRobno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruVPTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPProdajaMagDatum))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dbDatumDanasResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dbDatumDanas))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifMagacina))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecUslovi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifDob))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPProdajaMag))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSifPdaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSifPda))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLogAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLogAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitPodvaluta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitArt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrezentacije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecifikacijaDokumenata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setInternoTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getBarKod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSMSPoruke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecUsl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtKartMP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisak))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalDetalji))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(automatizacijaProdajnihUslova))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrimljenoIzdatoStavkiZaDokResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrimljenoIzdatoStavkiZaDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecifikacije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifTip))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(automatizacijaProdajnihUslovaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setInternoTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMagaciniZaDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setZatvoriDokomentKontrolaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setZatvoriDokomentKontrola))]
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public TortaraService() {
            // Sets the default endpoint. Each call, blocking or Begin/End, posts to whatever Url
            // holds when the call starts, so assigning Url after construction redirects later
            // calls without building a new proxy.
            this.Url = "http://192.168.1.100:8080/Tortara/TortaraService";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)]
        public byte[] getFile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceID) {
            // Invoke finds this method's SOAP attributes by the name string, so the string must
            // match the C# method name exactly, and renaming one without the other breaks the
            // call. The single deviceID becomes the only child of the request wrapper element. A
            // SOAP fault from the server is thrown as a SoapException and transport errors also
            // surface as exceptions, so the return line is reached only on a successful reply.
            object[] results = this.Invoke("getFile", new object[] {
                        deviceID});
            // The reply's single return value sits at index 0. Because the result element is
            // declared nullable base64Binary, a nil element arrives as null, which callers must
            // check before touching the bytes. Otherwise the base64 text is already decoded into
            // raw bytes at this point.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFile(string deviceID, System.AsyncCallback callback, object asyncState) {
            // Starts the same getFile exchange without blocking. Serialization follows the
            // attributes on getFile, found through the shared operation name, so this overload
            // needs none of its own. callback runs when the reply arrives, and asyncState is
            // handed back through the returned IAsyncResult.
            return this.BeginInvoke("getFile", new object[] {
                        deviceID}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndgetFile(System.IAsyncResult asyncResult) {
            // Takes the IAsyncResult returned by BegingetFile. EndInvoke blocks if the exchange is
            // still running and rethrows any fault or transport error captured while it ran, so
            // errors from the asynchronous path surface here rather than in BegingetFile.
            object[] results = this.EndInvoke(asyncResult);
            // Unwraps index 0 exactly as getFile does, so a nil result also arrives here as null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getDate() {
            // With no arguments, the request carries only the empty operation wrapper element.
            // Whatever text the server puts in its return element comes back unchanged, and the
            // proxy never turns it into a DateTime.
            object[] results = this.Invoke("getDate", new object[0]);
            // A nil return element casts to null here. The format of the text is set entirely by
            // the server, so callers that parse it must handle text they do not expect.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDate(System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of getDate that shares its operation name and therefore its
            // message shape. Each Begin call should be paired with EndgetDate to collect the
            // result or the error.
            return this.BeginInvoke("getDate", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetDate(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BegingetDate. A fault raised during the
            // asynchronous exchange is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reply text unchanged, or null when the return element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getTime() {
            // Same shape as getDate: no parameters, and a single text result read unchanged from
            // the reply's first value.
            object[] results = this.Invoke("getTime", new object[0]);
            // A nil or missing return element gives null, so callers should check before parsing
            // the time text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTime(System.AsyncCallback callback, object asyncState) {
            // Starts getTime without blocking, using the attributes of the synchronous getTime
            // through the shared operation name.
            return this.BeginInvoke("getTime", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetTime(System.IAsyncResult asyncResult) {
            // Completes a BegingetTime call, blocking until the reply arrives and rethrowing any
            // error it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 cast as getTime, including null for a nil result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setTrebovanjeAndroid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dokument, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stavke, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brStavki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string mozeMinus) {
            // Every argument, including brStavki and mozeMinus, travels as plain text, and the
            // proxy neither validates nor converts any of them. The array order must follow the
            // parameter order, because Invoke pairs values with parameter metadata by position.
            // For example, swapping stavke and brStavki here would send each value under the
            // other's element name with no error on the client. A null string is left out of the
            // request rather than sent as an empty element.
            object[] results = this.Invoke("setTrebovanjeAndroid", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        lice,
                        mozeMinus});
            // The reply text is returned as received. The proxy gives it no meaning, so any
            // success or error marker inside it has to be checked by the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTrebovanjeAndroid(string deviceid, string dokument, string stavke, string brStavki, string lice, string mozeMinus, System.AsyncCallback callback, object asyncState) {
            // Builds the same six-value argument array as setTrebovanjeAndroid, in the same order,
            // so the asynchronous request is identical on the wire to the blocking one.
            return this.BeginInvoke("setTrebovanjeAndroid", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        lice,
                        mozeMinus}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetTrebovanjeAndroid(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginsetTrebovanjeAndroid. A SOAP fault or
            // transport failure from that request is thrown here instead of being returned as
            // text.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the server's reply text unchanged, the same as the blocking form.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getMPArtDataForVPtrebovanje([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra) {
            // Both keys go out as text elements, obj first and then sifra. For example, obj "5"
            // and sifra "100" become two children of the operation wrapper in that order, and
            // swapping the arguments would swap the element names on the wire.
            object[] results = this.Invoke("getMPArtDataForVPtrebovanje", new object[] {
                        obj,
                        sifra});
            // The result is declared as repeated return elements typed object, so the xsi:type on
            // each item decides which .NET type it becomes. That is why the class lists the
            // request and response types with XmlInclude. Items arrive as loosely typed objects,
            // so callers must check each item's type before casting it.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMPArtDataForVPtrebovanje(string obj, string sifra, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form that sends the same obj-then-sifra request. Its reply is read
            // through EndgetMPArtDataForVPtrebovanje.
            return this.BeginInvoke("getMPArtDataForVPtrebovanje", new object[] {
                        obj,
                        sifra}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetMPArtDataForVPtrebovanje(System.IAsyncResult asyncResult) {
            // Blocks until the BegingetMPArtDataForVPtrebovanje exchange finishes and rethrows any
            // error it captured.
            object[] results = this.EndInvoke(asyncResult);
            // Same object[] unwrapping as the blocking form, so the same per-item type checks
            // apply to the caller.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string verifikujTrebovanja([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifdok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice) {
            // sifdok and lice are sent as text in that order, with no checks on either value
            // before the request is made.
            object[] results = this.Invoke("verifikujTrebovanja", new object[] {
                        sifdok,
                        lice});
            // As with the other string operations, the reply is opaque text handed back without
            // interpretation.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginverifikujTrebovanja(string sifdok, string lice, System.AsyncCallback callback, object asyncState) {
            // Starts verifikujTrebovanja without blocking. The argument order must match the
            // blocking form, because the same operation metadata is applied.
            return this.BeginInvoke("verifikujTrebovanja", new object[] {
                        sifdok,
                        lice}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndverifikujTrebovanja(System.IAsyncResult asyncResult) {
            // Completes BeginverifikujTrebovanja and surfaces any fault raised by the server.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reply text from index 0, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setMPTrebovanje([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("dokument", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] dokument, [System.Xml.Serialization.XmlElementAttribute("stavke", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] stavke, [System.Xml.Serialization.XmlElementAttribute("brStavki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] brStavki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice) {
            // Unlike setTrebovanjeAndroid, the three middle arguments are arrays marked
            // XmlElement, so each is written as a flat run of sibling elements with no container.
            // For example, a stavke array of three items produces three stavke elements directly
            // under the wrapper, after the dokument elements and before the brStavki ones. An
            // empty or null array writes no elements for that name. The proxy does not check the
            // three array lengths against one another.
            object[] results = this.Invoke("setMPTrebovanje", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        lice});
            // The reply is plain text returned unchanged, so the caller decides whether it signals
            // success.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetMPTrebovanje(string deviceid, object[] dokument, object[] stavke, object[] brStavki, string lice, System.AsyncCallback callback, object asyncState) {
            // Sends the same five values in the same order as setMPTrebovanje. The arrays are
            // flattened into sibling elements exactly as in the blocking call.
            return this.BeginInvoke("setMPTrebovanje", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        lice}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetMPTrebovanje(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginsetMPTrebovanje. It waits for the reply and
            // rethrows any error from the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reply text from the first result slot, the same as the blocking form.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testKonverzije([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string broj) {
            // broj is sent as text rather than as a number, and the proxy does no numeric
            // conversion or formatting of its own. The deviceid and broj order must stay as
            // declared.
            object[] results = this.Invoke("testKonverzije", new object[] {
                        deviceid,
                        broj});
            // The reply text is returned unparsed, or as null when the return element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegintestKonverzije(string deviceid, string broj, System.AsyncCallback callback, object asyncState) {
            // Asynchronous counterpart that shares the testKonverzije operation metadata and
            // argument order.
            return this.BeginInvoke("testKonverzije", new object[] {
                        deviceid,
                        broj}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndtestKonverzije(System.IAsyncResult asyncResult) {
            // Completes BegintestKonverzije and rethrows any captured fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 text result as the blocking call.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setMPTrebovanjeAndroid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dokument, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stavke, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brStavki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string iznos, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string initPredlog, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string email) {
            // Eight string arguments go out in a fixed order. Unlike setMPTrebovanje, dokument,
            // stavke and brStavki are single strings here, not repeated elements. iznos is sent
            // exactly as the caller formatted it: a value formatted under a culture with a comma
            // decimal mark goes out with the comma, because the proxy does not normalize it. Null
            // arguments are omitted from the request.
            object[] results = this.Invoke("setMPTrebovanjeAndroid", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        iznos,
                        lice,
                        initPredlog,
                        email});
            // Returns the reply text unchanged, and any status it carries must be read by the
            // caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetMPTrebovanjeAndroid(string deviceid, string dokument, string stavke, string brStavki, string iznos, string lice, string initPredlog, string email, System.AsyncCallback callback, object asyncState) {
            // Builds the same eight-value array in the same order as the blocking form. Changing
            // the order here without changing it in setMPTrebovanjeAndroid would make the two
            // requests differ on the wire.
            return this.BeginInvoke("setMPTrebovanjeAndroid", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        iznos,
                        lice,
                        initPredlog,
                        email}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetMPTrebovanjeAndroid(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginsetMPTrebovanjeAndroid. It blocks until
            // completion and rethrows any fault or transport error.
            object[] results = this.EndInvoke(asyncResult);
            // Takes the single return value at index 0 as text, null when the element is nil.
            return ((string)(results[0]));
        }
    }
}
