/*
 * Wraps ten remote SOAP operations as methods on a client class built on SoapHttpClientProtocol,
 * each offered as a blocking call plus a Begin/End pair for the IAsyncResult pattern. Every method
 * packs its arguments, in parameter order, into an object array and hands it with the operation
 * name to the inherited Invoke, BeginInvoke or EndInvoke, which write the request and read back
 * the element named 'return'. The XmlInclude list on the class registers the message types the
 * XmlSerializer may meet when it reads or writes values typed only as object, so elements of the
 * returned object arrays can come back as those types. This part keeps no state of its own;
 * endpoint and timeout settings come from the inherited base, and each Begin call must later be
 * matched by its End call with the same IAsyncResult. Warning 1591, about public members without
 * XML documentation, is turned off here and restored after the namespace.
 */
#pragma warning disable 1591

namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinkeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verifikujTrebovanjaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verifikujTrebovanja))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisak2Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisak2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifFil))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredprInternoMagacinResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredprInternoMagacin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitenti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtikliRang))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaIzlazaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obrisiSvePredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obrisiSvePredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPProdajaMag))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFinDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazarRobnoZbirno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPArtikliRang))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTekuciRacuni))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoVPTrebResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoVPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMpPrijemResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMpPrijem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSarad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifPda))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaOffLineResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaOffLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSMSPoruke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getBarKod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setNalogGPResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setNalogGP))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSviMpObjekti))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pridruziBarkodResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pridruziBarkod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrezentacije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeKupcaIzlogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeKupcaIzlog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecifikacijaDokumenata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrezentacijeStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecUsl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtKartMP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(izmeniStavkuPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(izmeniStavkuPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisakResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisak))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalDetalji))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikli))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrimljenoIzdatoStavkiZaDokResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrimljenoIzdatoStavkiZaDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecifikacije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifTip))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(automatizacijaProdajnihUslovaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(automatizacijaProdajnihUslova))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMagaciniZaDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setInternoTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setInternoTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setKoordResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setKoord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setZatvoriDokomentKontrolaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setZatvoriDokomentKontrola))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruVPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodatakaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodataka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getLozinke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaMP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPTrebStake))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtIzmene))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFileResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruMPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikliIzlog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokumentStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTrebResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getCenovnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ukloniStavkuPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ukloniStavkuPredPr))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitGarancije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setRafResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setRaf))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifFilijala))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifraSirovineResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifraSirovine))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaMpResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testConnectionResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikliSifarnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPreuzeteKomitResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPreuzeteKomit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaVpResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getProdUslovi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopis))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(postaviPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(postaviPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getRangPoUplati))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPartnerKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTimeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPArtDataForVPtrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(imaNemaKolicinaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(imaNemaKolicina))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaVP))]
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getSifTip([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // Invoke finds this method's SOAP settings by the name string, not by the calling
            // method, so the string must stay equal to the C# method name or the call fails before
            // anything is sent. With one argument, the request body is a getSifTip wrapper element
            // in the request namespace holding one unqualified deviceid element.
            object[] results = this.Invoke("getSifTip", new object[] {
                        deviceid});
            // Invoke returns the return value first, followed by any out or ref values; this
            // operation has none, so the array has exactly one slot. The cast gives the caller the
            // values read from the repeated 'return' elements; each element's runtime type depends
            // on the xsi:type it carries and the types registered on the class.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSifTip(string deviceid, System.AsyncCallback callback, object asyncState) {
            // Starts the same getSifTip exchange without blocking. The callback runs once the
            // reply or a failure arrives, and asyncState comes back as IAsyncResult.AsyncState, so
            // a caller with several requests in flight can tell them apart. No result and no error
            // appear at this point.
            return this.BeginInvoke("getSifTip", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetSifTip(System.IAsyncResult asyncResult) {
            // EndInvoke blocks if the exchange has not finished yet, and rethrows whatever failed
            // during it, such as a SoapException for a server fault or a WebException for a
            // transport error. Errors from BegingetSifTip therefore surface only here, not in the
            // Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Same single slot and cast as the blocking form. Passing an IAsyncResult that came
            // from a different Begin method would cast that operation's return value instead, and
            // for tipProjekta or dbDatumDanas that value is a string, which fails the cast.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getPoruVPTreb([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string siffil, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dana) {
            // Three arguments go out in the order deviceid, siffil, dana, each as a child element
            // named after its parameter, so renaming a parameter changes the XML the server
            // receives. For example, getPoruVPTreb("a", "b", "7") writes deviceid=a, siffil=b,
            // dana=7 in that order. A null string leaves its element out.
            object[] results = this.Invoke("getPoruVPTreb", new object[] {
                        deviceid,
                        siffil,
                        dana});
            // Results has length one because no out or ref parameters are declared. A reply
            // without any 'return' element gives null here, and the cast passes that null on to
            // the caller.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPoruVPTreb(string deviceid, string siffil, string dana, System.AsyncCallback callback, object asyncState) {
            // The argument order must match the blocking call's order, because both are written
            // against the same getPoruVPTreb method settings, which are looked up by this name.
            return this.BeginInvoke("getPoruVPTreb", new object[] {
                        deviceid,
                        siffil,
                        dana}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetPoruVPTreb(System.IAsyncResult asyncResult) {
            // Waits for the getPoruVPTreb reply if it is still pending. A fault raised while the
            // request started by the Begin call was in flight is thrown from this line.
            object[] results = this.EndInvoke(asyncResult);
            // The first slot holds the decoded return array, just as in getPoruVPTreb itself.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getSifProi([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // Like getSifTip, this sends only deviceid. The wrapper element named getSifProi is
            // the only thing that tells the two requests apart on the wire, since the SOAPAction
            // given in the attribute is empty for every operation here.
            object[] results = this.Invoke("getSifProi", new object[] {
                        deviceid});
            // One slot, no out or ref values; the cast has the same effect as in getSifTip.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSifProi(string deviceid, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of getSifProi; its result must be collected with EndgetSifProi
            // and this same IAsyncResult.
            return this.BeginInvoke("getSifProi", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetSifProi(System.IAsyncResult asyncResult) {
            // Blocks until the getSifProi exchange completes, and rethrows any fault or transport
            // error raised by it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the array decoded from the reply's 'return' elements.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getNBS([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pib) {
            // The array holds deviceid first and pib second, and the serializer writes the child
            // elements in that same order. Swapping the two here would send each value under the
            // other's element name, because names come from the parameter list while values come
            // from array positions.
            object[] results = this.Invoke("getNBS", new object[] {
                        deviceid,
                        pib});
            // A single slot again; the decoded array is passed through unchanged.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetNBS(string deviceid, string pib, System.AsyncCallback callback, object asyncState) {
            // Asynchronous getNBS. The two arguments must be listed in the same order as in the
            // blocking method.
            return this.BeginInvoke("getNBS", new object[] {
                        deviceid,
                        pib}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetNBS(System.IAsyncResult asyncResult) {
            // A SoapException raised for the getNBS fault, or a transport failure, is thrown here
            // rather than in BegingetNBS.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as getNBS; a null result stays null.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getPoruMPTreb([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string siffil, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifmpob, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dana) {
            // Four arguments, the most of any operation here. siffil and dana keep the same
            // relative order as in getPoruVPTreb, with sifmpob between them. For example,
            // getPoruMPTreb("d", "f", "m", "3") writes deviceid=d, siffil=f, sifmpob=m, dana=3.
            object[] results = this.Invoke("getPoruMPTreb", new object[] {
                        deviceid,
                        siffil,
                        sifmpob,
                        dana});
            // Invoke hands back one slot; its content is the array built from the reply's 'return'
            // elements.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPoruMPTreb(string deviceid, string siffil, string sifmpob, string dana, System.AsyncCallback callback, object asyncState) {
            // The four values must stay in the blocking method's order, since each position maps
            // onto a parameter of getPoruMPTreb by index.
            return this.BeginInvoke("getPoruMPTreb", new object[] {
                        deviceid,
                        siffil,
                        sifmpob,
                        dana}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetPoruMPTreb(System.IAsyncResult asyncResult) {
            // Completes the asynchronous getPoruMPTreb, blocking if needed and rethrowing any
            // failure that happened while the request was in flight.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the decoded array from the first slot.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getSifPda([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // deviceid is the only argument, wrapped in a getSifPda element.
            object[] results = this.Invoke("getSifPda", new object[] {
                        deviceid});
            // The one slot is cast to the array the operation declares.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSifPda(string deviceid, System.AsyncCallback callback, object asyncState) {
            // Begins getSifPda; the callback and state behave as they do for BegingetSifTip.
            return this.BeginInvoke("getSifPda", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetSifPda(System.IAsyncResult asyncResult) {
            // Blocks if the getSifPda reply has not arrived yet, and rethrows its errors.
            object[] results = this.EndInvoke(asyncResult);
            // Same single-slot cast as the blocking getSifPda.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipProjekta([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // tipProjekta and dbDatumDanas are the only operations here whose reply is a single
            // string rather than an array, so the 'return' element is read as text.
            object[] results = this.Invoke("tipProjekta", new object[] {
                        deviceid});
            // Casts the first slot to string. A reply without a 'return' element leaves null, so
            // callers should test for null before using the text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegintipProjekta(string deviceid, System.AsyncCallback callback, object asyncState) {
            // Starts tipProjekta asynchronously; the string result is available only through
            // EndtipProjekta.
            return this.BeginInvoke("tipProjekta", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndtipProjekta(System.IAsyncResult asyncResult) {
            // Waits for tipProjekta to finish and rethrows any fault it raised.
            object[] results = this.EndInvoke(asyncResult);
            // String cast, matching the blocking tipProjekta. An IAsyncResult from an
            // array-returning Begin method would fail this cast.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getTerTreb([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sarad) {
            // Sends deviceid followed by sarad. Both map onto element names taken from the
            // parameters, so the server sees exactly these two names.
            object[] results = this.Invoke("getTerTreb", new object[] {
                        deviceid,
                        sarad});
            // One slot, holding the array read from the 'return' elements.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTerTreb(string deviceid, string sarad, System.AsyncCallback callback, object asyncState) {
            // The arguments must keep the blocking call's order, deviceid then sarad.
            return this.BeginInvoke("getTerTreb", new object[] {
                        deviceid,
                        sarad}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetTerTreb(System.IAsyncResult asyncResult) {
            // Completes getTerTreb; an error raised while it was in flight is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the decoded array, or null if the reply had no 'return' element.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getCenovnik([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // The single deviceid argument is wrapped in a getCenovnik element.
            object[] results = this.Invoke("getCenovnik", new object[] {
                        deviceid});
            // Same one-slot cast used by every array-returning operation in this class.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCenovnik(string deviceid, System.AsyncCallback callback, object asyncState) {
            // Non-blocking getCenovnik; collect the result through EndgetCenovnik with this
            // IAsyncResult.
            return this.BeginInvoke("getCenovnik", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetCenovnik(System.IAsyncResult asyncResult) {
            // Blocks until the getCenovnik exchange ends and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the array from the first slot.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dbDatumDanas([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int arg0) {
            // The only operation here whose argument is an int and is named arg0, and the only one
            // without deviceid. Because an int cannot be null, the arg0 element is always written;
            // for example, dbDatumDanas(2) sends an arg0 element with the text 2.
            object[] results = this.Invoke("dbDatumDanas", new object[] {
                        arg0});
            // The string reply is taken from the first slot; it is null if the reply held no
            // 'return' element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindbDatumDanas(int arg0, System.AsyncCallback callback, object asyncState) {
            // The int is boxed into the argument array, which BeginInvoke later writes as the arg0
            // element.
            return this.BeginInvoke("dbDatumDanas", new object[] {
                        arg0}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddbDatumDanas(System.IAsyncResult asyncResult) {
            // Waits for dbDatumDanas to finish, and throws here any fault or transport error it
            // hit.
            object[] results = this.EndInvoke(asyncResult);
            // String cast, matching the blocking dbDatumDanas.
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
