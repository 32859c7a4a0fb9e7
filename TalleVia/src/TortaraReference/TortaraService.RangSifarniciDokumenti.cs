#pragma warning disable 1591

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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(automatizacijaProdajnihUslova))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(automatizacijaProdajnihUslovaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dbDatumDanasResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dbDatumDanas))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(findNoImageResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(findNoImage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalDetalji))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalPoNazivu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikliSifarnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikli))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtKartMP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getBarKod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getCenovnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDateResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokumentStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDuzniciRobno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFileResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFinDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitArt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitenti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitGarancije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitPodvaluta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitValuta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getLozinke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getLozinkeUnPass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMagaciniZaDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPArtDataForVPtrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPArtikliRang))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazarPoSatu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazarRobnoZbirno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPProdajaMag))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPProdajaMagDatum))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPTrebStake))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getNBS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPartnerKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruMPTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruMPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruVPTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruVPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrezentacijeStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrezentacije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrimljenoIzdatoStavkiZaDokResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrimljenoIzdatoStavkiZaDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodatakaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodataka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getProdUsl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getProdUslovi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getRangPoPrometu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getRangPoUplati))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSarad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifDob))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifFil))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifFilijala))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifMagacina))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifMPObjekata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifProi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifPda))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifTip))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSMSPoruke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecifikacijaDokumenata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecifikacije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecUsl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecUslovi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTekuciRacuni))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerenskaTrebovanja))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTimeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtIzmene))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtikliRang))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPProdajaMag))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaMP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaVP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IOException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPoslateSMSPoruke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPoslateSMSPorukeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPreuzeteKomit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPreuzeteKomitResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinkeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendCenovnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendCenovnikResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationLogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setInternoTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setInternoTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaIzlazaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaMpResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaVpResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaOffLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaOffLineResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMasaJC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMasaJCResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredprInternoMagacin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredprInternoMagacinResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTrebResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoVPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoVPTrebResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setRaf))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setRafResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSifPda))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSifPdaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisak))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisakResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setZatvoriDokomentKontrola))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setZatvoriDokomentKontrolaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testConnectionResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testKonverzije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testKonverzijeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tipProjekta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tipProjektaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLogAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLogAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verifikujTrebovanja))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verifikujTrebovanjaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zTest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zTestResponse))]
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getRangPoUplati([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doDana) {
            // Invoke looks up the blocking method named getRangPoUplati on this class and reads
            // its SoapDocumentMethod and XmlElement attributes. It writes the array's values as
            // child elements named after that method's parameters, matched by position, so the
            // array order must follow the signature. Swapping odDana and doDana here would send
            // each date under the other element name. The call blocks until the HTTP reply
            // arrives. A SOAP fault comes back as a SoapException, and transport problems as a
            // WebException.
            object[] results = this.Invoke("getRangPoUplati", new object[] {
                        deviceid,
                        odDana,
                        doDana});
            // The results array holds the deserialized return value and any out parameters; none
            // are declared, so only index 0 is read. Because the return is marked
            // XmlElement("return") on an array, each item is its own repeated return element
            // rather than a child of a wrapper element. With no return elements in the reply the
            // slot may be null, so callers should check for null as well as for an empty array.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetRangPoUplati(string deviceid, string odDana, string doDana, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke resolves getRangPoUplati by name on this class and uses that blocking
            // method's attributes and parameter list for the request. Renaming or removing that
            // method therefore also breaks this asynchronous path. The call returns at once with
            // an IAsyncResult and runs callback when the reply is ready. asyncState comes back
            // unchanged through IAsyncResult.AsyncState, so the caller can correlate replies.
            return this.BeginInvoke("getRangPoUplati", new object[] {
                        deviceid,
                        odDana,
                        doDana}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetRangPoUplati(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult that BegingetRangPoUplati returned on this same proxy
            // instance. EndInvoke blocks if the reply has not arrived yet. Any SoapException or
            // WebException raised while the request ran is thrown here, so skipping this call
            // loses both the result and the error.
            object[] results = this.EndInvoke(asyncResult);
            // The reply is unwrapped the same way as in the blocking call: slot 0 cast to
            // object[], possibly null. Both paths therefore give callers the same data for the
            // same reply.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getSifMPObjekata([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // Only deviceid travels in this request, as the single child element of the
            // getSifMPObjekata wrapper. The attribute does not set IsNullable, so a null deviceid
            // is not written as an explicit nil element, and the server decides what an absent
            // identifier means.
            object[] results = this.Invoke("getSifMPObjekata", new object[] {
                        deviceid});
            // Each item in the returned object[] is typed by XmlSerializer from its xsi:type. That
            // is why every type the server can place here must appear in the XmlInclude list on
            // the class.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSifMPObjekata(string deviceid, System.AsyncCallback callback, object asyncState) {
            // The one-element array must stay aligned with the blocking getSifMPObjekata
            // signature, because BeginInvoke serializes it against that method. In this pattern
            // the callback normally runs on a thread-pool thread rather than the caller's thread,
            // so UI work done from it needs marshalling.
            return this.BeginInvoke("getSifMPObjekata", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetSifMPObjekata(System.IAsyncResult asyncResult) {
            // Call this once for each BegingetSifMPObjekata, passing the IAsyncResult that call
            // returned. Server faults and network errors only surface here.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 is cast to object[], matching what getSifMPObjekata returns for the same
            // reply.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokumentStavke([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string godina, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string siffil, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifdok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojdok) {
            // Five strings go out in this fixed order, each under an element named after its
            // parameter: deviceid, godina, siffil, sifdok, brojdok. Since every value is a string,
            // no conversion or validation happens on this side. Whatever text the caller supplies,
            // including an empty string, is sent as is and interpreted by the server.
            object[] results = this.Invoke("getDokumentStavke", new object[] {
                        deviceid,
                        godina,
                        siffil,
                        sifdok,
                        brojdok});
            // The array length equals the number of return elements in the response. For example,
            // three return elements yield a three-item array whose items are typed from the
            // XmlInclude set.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDokumentStavke(string deviceid, string godina, string siffil, string sifdok, string brojdok, System.AsyncCallback callback, object asyncState) {
            // Keep this array identical in content and order to the one in getDokumentStavke,
            // because BeginInvoke serializes it against that method's parameters. Adding a
            // parameter to the operation means changing both methods together.
            // EndgetDokumentStavke only needs to change if the return type does.
            return this.BeginInvoke("getDokumentStavke", new object[] {
                        deviceid,
                        godina,
                        siffil,
                        sifdok,
                        brojdok}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetDokumentStavke(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the asynchronous getDokumentStavke to finish if it is still
            // running, then either returns the deserialized results or throws the fault the server
            // sent.
            object[] results = this.EndInvoke(asyncResult);
            // The unwrapping matches the blocking call: slot 0 as object[], one item per return
            // element, possibly null when none came back.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getVPArtikliRang([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string saradnik, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doDana) {
            // saradnik sits between deviceid and the date range, and that position is what ties
            // the value to the saradnik element on the wire. The odDana and doDana strings are
            // sent untouched, so the caller must produce whatever date format the server expects.
            object[] results = this.Invoke("getVPArtikliRang", new object[] {
                        deviceid,
                        saradnik,
                        odDana,
                        doDana});
            // Slot 0 is read as object[]. Its items are instances of whichever XmlInclude types
            // the serializer matched from the reply.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVPArtikliRang(string deviceid, string saradnik, string odDana, string doDana, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke pairs this array with the blocking getVPArtikliRang signature by name.
            // Because both arrays list the same four values in the same order, the blocking and
            // asynchronous requests produce the same XML.
            return this.BeginInvoke("getVPArtikliRang", new object[] {
                        deviceid,
                        saradnik,
                        odDana,
                        doDana}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetVPArtikliRang(System.IAsyncResult asyncResult) {
            // This must receive the IAsyncResult from BegingetVPArtikliRang. Faults raised during
            // the request are thrown here rather than in the callback.
            object[] results = this.EndInvoke(asyncResult);
            // The result is unwrapped exactly as in getVPArtikliRang, so both styles of call
            // return the same array for a given reply.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getSifMagacina([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            object[] results = this.Invoke("getSifMagacina", new object[] {
                        deviceid});
            // The returned object[] holds one item per return element, typed through the
            // XmlInclude list; it may be null when the reply has none.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSifMagacina(string deviceid, System.AsyncCallback callback, object asyncState) {
            // The array must keep matching getSifMagacina's single parameter, because BeginInvoke
            // reads that method's metadata to build the request.
            return this.BeginInvoke("getSifMagacina", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetSifMagacina(System.IAsyncResult asyncResult) {
            // This collects the reply started by BegingetSifMagacina and rethrows any failure from
            // that request.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 is cast to object[], the same value the blocking call would return.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getArtikalDetalji([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pretraga) {
            // pretraga is sent as free text next to deviceid. The only processing on this side is
            // XML serialization, which escapes characters such as < and & instead of rejecting
            // them, so any input string reaches the server intact.
            object[] results = this.Invoke("getArtikalDetalji", new object[] {
                        deviceid,
                        pretraga});
            // Slot 0 is unwrapped as object[], one item per return element, typed by the
            // serializer from the XmlInclude set.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtikalDetalji(string deviceid, string pretraga, System.AsyncCallback callback, object asyncState) {
            // The two values keep the order of getArtikalDetalji's parameters, which BeginInvoke
            // uses to name the elements deviceid and pretraga.
            return this.BeginInvoke("getArtikalDetalji", new object[] {
                        deviceid,
                        pretraga}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetArtikalDetalji(System.IAsyncResult asyncResult) {
            // This must be paired with the IAsyncResult from BegingetArtikalDetalji. Errors from
            // the search request only appear here.
            object[] results = this.EndInvoke(asyncResult);
            // The result is unwrapped the same way as in getArtikalDetalji, so both paths return
            // the same data for one reply.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool sendTrebovanje([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lista, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string email) {
            // Unlike the list lookups, this operation answers with a scalar. deviceid, lista and
            // email are sent in that order, and the reply's return element carries one boolean.
            // lista is a single string, so any list structure must already be encoded into it by
            // the caller.
            object[] results = this.Invoke("sendTrebovanje", new object[] {
                        deviceid,
                        lista,
                        email});
            // results[0] is unboxed to bool. The caller gets exactly the boolean the server put in
            // its return element, with no interpretation or retry done here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsendTrebovanje(string deviceid, string lista, string email, System.AsyncCallback callback, object asyncState) {
            // The three values must stay in the order of sendTrebovanje's parameters, because
            // BeginInvoke serializes them against that method's signature.
            return this.BeginInvoke("sendTrebovanje", new object[] {
                        deviceid,
                        lista,
                        email}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndsendTrebovanje(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply for this IAsyncResult is in, or throws the fault
            // raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            // The value is unboxed to bool exactly as in sendTrebovanje, so both paths report the
            // same outcome for one reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getMPTrebStake([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string mpObjekat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dobavljac, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vrstaSelekcije, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string minZal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifTip, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifProi, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pocDatum, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string skaldiste, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brDanaZalihe) {
            // Nine strings go out in signature order, and unlike most operations here no deviceid
            // is among them. Values such as minZal and brDanaZalihe are passed as text, so the
            // caller does the formatting, for example a whole number of days as "7". The element
            // for the eighth value is named skaldiste after its parameter, so renaming that
            // parameter would change the XML the server receives.
            object[] results = this.Invoke("getMPTrebStake", new object[] {
                        mpObjekat,
                        dobavljac,
                        vrstaSelekcije,
                        minZal,
                        sifTip,
                        sifProi,
                        pocDatum,
                        skaldiste,
                        brDanaZalihe});
            // Slot 0 is the array of return elements cast to object[]. It may be null when the
            // reply has none.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMPTrebStake(string mpObjekat, string dobavljac, string vrstaSelekcije, string minZal, string sifTip, string sifProi, string pocDatum, string skaldiste, string brDanaZalihe, System.AsyncCallback callback, object asyncState) {
            // The nine values must keep exactly the order used in getMPTrebStake. BeginInvoke
            // matches them by position to that method's parameters, so a reordering here would
            // silently send values under the wrong element names.
            return this.BeginInvoke("getMPTrebStake", new object[] {
                        mpObjekat,
                        dobavljac,
                        vrstaSelekcije,
                        minZal,
                        sifTip,
                        sifProi,
                        pocDatum,
                        skaldiste,
                        brDanaZalihe}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetMPTrebStake(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult from BegingetMPTrebStake. Any SoapException or WebException
            // from that request is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 is cast to object[], matching the blocking getMPTrebStake for the same reply.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getBarKod([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odSifre, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doSifre) {
            // sifra, odSifre and doSifre are sent as text in this order. No deviceid is passed, so
            // these three unqualified elements are the whole content of the getBarKod wrapper.
            object[] results = this.Invoke("getBarKod", new object[] {
                        sifra,
                        odSifre,
                        doSifre});
            // As with the other lookups, slot 0 is the object[] built from the repeated return
            // elements, possibly null when none were sent.
            return ((object[])(results[0]));
        }
    }
}

#pragma warning restore 1591
