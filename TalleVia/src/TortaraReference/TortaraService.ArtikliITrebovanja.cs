#pragma warning disable 1591

namespace TalleVia.TortaraReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getArtikalPoNazivu([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pretraga) {
            object[] results = this.Invoke("getArtikalPoNazivu", new object[] {
                        obj,
                        pretraga});
            // Invoke returns one slot for the return value and one for each out parameter. This
            // method has no out parameters, so slot 0 holds the deserialized "return" element. A
            // null slot casts to null without error, but a value read as anything other than an
            // object array throws InvalidCastException.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtikalPoNazivu(string obj, string pretraga, System.AsyncCallback callback, object asyncState) {
            // Starts the same getArtikalPoNazivu exchange without blocking. The array must list
            // obj and pretraga in the synchronous method's order, because BeginInvoke maps the
            // values by position onto that method's parameters. The callback, if given, runs when
            // the exchange ends, and asyncState comes back through the IAsyncResult.
            return this.BeginInvoke("getArtikalPoNazivu", new object[] {
                        obj,
                        pretraga}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetArtikalPoNazivu(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call started by BegingetArtikalPoNazivu to finish, if it has
            // not already. Any fault or transport error is rethrown here rather than in Begin.
            // Pass only the IAsyncResult that Begin returned.
            object[] results = this.EndInvoke(asyncResult);
            // Unwraps the reply the same way the synchronous method does: slot 0 is the return
            // element, cast to object[], so both paths give callers the same shape.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getKomitGarancije([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifkom) {
            // Sends a single argument, sifkom, as the only child element of the getKomitGarancije
            // wrapper. With the default XmlElement settings, a null sifkom is left out of the
            // request rather than sent as an empty element.
            object[] results = this.Invoke("getKomitGarancije", new object[] {
                        sifkom});
            // The items of the returned array are typed only as object. Their concrete types are
            // whatever XmlSerializer matched from the reply, using the XmlInclude list and the
            // built-in types.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetKomitGarancije(string sifkom, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of getKomitGarancije with the same one-element argument array.
            // The name string, not the C# method name, selects whose serialization rules
            // BeginInvoke applies.
            return this.BeginInvoke("getKomitGarancije", new object[] {
                        sifkom}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetKomitGarancije(System.IAsyncResult asyncResult) {
            // Blocks until the getKomitGarancije reply is in, if it has not arrived yet, and
            // surfaces any SOAP fault as an exception at this point.
            object[] results = this.EndInvoke(asyncResult);
            // The operation has no out parameters, so the result array carries only the return
            // value, which sits in slot 0.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setInternoTrebovanje([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("stavke", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] stavke) {
            // Sends deviceid and then a list of items. The XmlElement name "stavke" on the array
            // parameter writes each item as its own repeated stavke element, with no enclosing
            // array element. For example, two items give two stavke siblings after deviceid, and
            // an empty array gives none. Each item's run-time type must be a built-in type or one
            // listed in XmlInclude; otherwise XmlSerializer throws InvalidOperationException.
            object[] results = this.Invoke("setInternoTrebovanje", new object[] {
                        deviceid,
                        stavke});
            // Unlike the get operations, the result is a single string taken from slot 0. Its
            // content is whatever text the server puts in the return element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetInternoTrebovanje(string deviceid, object[] stavke, System.AsyncCallback callback, object asyncState) {
            // Starts the same two-argument request without waiting. The order deviceid then stavke
            // must match the synchronous signature, because the array is mapped by position.
            return this.BeginInvoke("setInternoTrebovanje", new object[] {
                        deviceid,
                        stavke}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetInternoTrebovanje(System.IAsyncResult asyncResult) {
            // Completes the asynchronous setInternoTrebovanje call and rethrows any error raised
            // while sending the request or reading the reply.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot 0 to string, the same result type as the synchronous method. A value of
            // another type there throws InvalidCastException.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getPoruMPTrebStavke([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string siffil, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifmpob, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dana) {
            // Four strings go out in the fixed order deviceid, siffil, sifmpob, dana. Because dana
            // is a string, the client neither parses nor checks it, and an empty string is sent as
            // an empty element.
            object[] results = this.Invoke("getPoruMPTrebStavke", new object[] {
                        deviceid,
                        siffil,
                        sifmpob,
                        dana});
            // Unwraps the return element of getPoruMPTrebStavke into an object array taken from
            // slot 0.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPoruMPTrebStavke(string deviceid, string siffil, string sifmpob, string dana, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of getPoruMPTrebStavke, which takes its four arguments by
            // position. Swapping siffil and sifmpob here would still compile, but each value would
            // then be sent under the other's element name.
            return this.BeginInvoke("getPoruMPTrebStavke", new object[] {
                        deviceid,
                        siffil,
                        sifmpob,
                        dana}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetPoruMPTrebStavke(System.IAsyncResult asyncResult) {
            // Blocks the calling thread until the reply from BegingetPoruMPTrebStavke is
            // available, then returns the decoded result slots.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot 0 to object[] so the result matches what the synchronous
            // getPoruMPTrebStavke returns.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setPredprInternoMagacin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kolicina) {
            // kolicina is a string, so whatever text the caller passes, for example 2.5 or 2,5,
            // reaches the server unchanged. No culture-specific number conversion happens on this
            // side.
            object[] results = this.Invoke("setPredprInternoMagacin", new object[] {
                        sifra,
                        kolicina});
            // Reads the reply of setPredprInternoMagacin as a string from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPredprInternoMagacin(string sifra, string kolicina, System.AsyncCallback callback, object asyncState) {
            // Begins setPredprInternoMagacin without blocking. The callback runs once the exchange
            // has finished or failed. After that, EndsetPredprInternoMagacin must be called to get
            // either the result or the exception.
            return this.BeginInvoke("setPredprInternoMagacin", new object[] {
                        sifra,
                        kolicina}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetPredprInternoMagacin(System.IAsyncResult asyncResult) {
            // Collects the outcome of the asynchronous call. Any error raised during the exchange
            // is thrown from here.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the return slot to string, matching the synchronous setPredprInternoMagacin.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getPoruVPTrebStavke([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string siffil, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dana) {
            // The three arguments deviceid, siffil and dana become three unqualified child
            // elements of the getPoruVPTrebStavke wrapper, in this order. Unlike
            // getPoruMPTrebStavke, there is no sifmpob element.
            object[] results = this.Invoke("getPoruVPTrebStavke", new object[] {
                        deviceid,
                        siffil,
                        dana});
            // Returns slot 0, which holds the return element, cast to object[].
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPoruVPTrebStavke(string deviceid, string siffil, string dana, System.AsyncCallback callback, object asyncState) {
            // Asynchronous counterpart that passes the same three values by position. The callback
            // and asyncState stay local and are not part of the SOAP message.
            return this.BeginInvoke("getPoruVPTrebStavke", new object[] {
                        deviceid,
                        siffil,
                        dana}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetPoruVPTrebStavke(System.IAsyncResult asyncResult) {
            // Finishes the call started by BegingetPoruVPTrebStavke and rethrows any failure from
            // it.
            object[] results = this.EndInvoke(asyncResult);
            // Unwraps the return slot exactly as the synchronous getPoruVPTrebStavke does.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getArtikalData([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tip, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra) {
            // Sends tip, param1 and sifra in that order. All three are plain strings, so the
            // client does no checking of them or of how they combine before they go to the
            // serializer.
            object[] results = this.Invoke("getArtikalData", new object[] {
                        tip,
                        param1,
                        sifra});
            // Slot 0 holds the deserialized return element of getArtikalData, cast here to
            // object[].
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtikalData(string tip, string param1, string sifra, System.AsyncCallback callback, object asyncState) {
            // Starts getArtikalData asynchronously, with the arguments in the same positions as
            // the synchronous method.
            return this.BeginInvoke("getArtikalData", new object[] {
                        tip,
                        param1,
                        sifra}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetArtikalData(System.IAsyncResult asyncResult) {
            // Ends the getArtikalData call, waiting for the reply if it has not arrived yet.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the return slot to object[], as in the synchronous getArtikalData.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokStavkeKontrolaIzlaza([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objekat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string magacini) {
            // brojDok, objekat and magacini are each sent as one string element. Because magacini
            // is not an array, it produces exactly one magacini element, and any several values
            // meant for it must travel inside that one string.
            object[] results = this.Invoke("getDokStavkeKontrolaIzlaza", new object[] {
                        brojDok,
                        objekat,
                        magacini});
            // Returns the object array from the getDokStavkeKontrolaIzlaza reply.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDokStavkeKontrolaIzlaza(string brojDok, string objekat, string magacini, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of getDokStavkeKontrolaIzlaza. The operation name string is
            // matched against the attributed method, so renaming that method without changing this
            // string breaks the call at run time, not at compile time.
            return this.BeginInvoke("getDokStavkeKontrolaIzlaza", new object[] {
                        brojDok,
                        objekat,
                        magacini}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetDokStavkeKontrolaIzlaza(System.IAsyncResult asyncResult) {
            // Waits for completion and surfaces any SOAP fault the server raised for this
            // operation.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot 0 to object[], as the synchronous method does.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setMarkicaOffLine([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("markice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] markice) {
            // Sends deviceid and the markice array. As with stavke, each item becomes a repeated
            // markice element directly under the wrapper. An array of three items yields three
            // sibling markice elements, and an empty array yields none.
            object[] results = this.Invoke("setMarkicaOffLine", new object[] {
                        deviceid,
                        markice});
            // Reads the string return value of setMarkicaOffLine from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetMarkicaOffLine(string deviceid, object[] markice, System.AsyncCallback callback, object asyncState) {
            // Begins setMarkicaOffLine without blocking, with deviceid and markice in the same
            // order as the synchronous method.
            return this.BeginInvoke("setMarkicaOffLine", new object[] {
                        deviceid,
                        markice}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetMarkicaOffLine(System.IAsyncResult asyncResult) {
            // Completes the asynchronous setMarkicaOffLine call and rethrows any error from the
            // exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the return slot to string, the same type the synchronous setMarkicaOffLine
            // returns.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokKontrolaPrijemaMp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string poslovnica, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string mpObjekat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dana) {
            // Sends poslovnica, mpObjekat and dana in order. The call holds the calling thread
            // until the reply arrives, the request fails, or the protocol's Timeout expires.
            object[] results = this.Invoke("getDokKontrolaPrijemaMp", new object[] {
                        poslovnica,
                        mpObjekat,
                        dana});
            // Returns slot 0 cast to object[]. An exception from Invoke skips this line entirely,
            // so no partial result is ever returned.
            return ((object[])(results[0]));
        }
    }
}

#pragma warning restore 1591
