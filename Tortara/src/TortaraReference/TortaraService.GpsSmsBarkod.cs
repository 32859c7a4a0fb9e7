/*
 * Calls remote SOAP operations from the client side. Each operation has a blocking method and a
 * Begin/End pair. The blocking method passes its string arguments to the inherited Invoke and
 * casts the first element of the returned array to a string or an object array. The Begin/End pair
 * runs the same exchange without blocking, through BeginInvoke and EndInvoke. Only the blocking
 * method carries the SOAP and XML attributes, and the async pair reaches that same description by
 * passing the same operation name. Arguments go out unchanged, so formatting and checks are the
 * caller's job, and failures surface as exceptions from Invoke or EndInvoke.
 */
namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    // Each XmlInclude registers a type with the XmlSerializer that reads and writes this class's
    // messages. An element whose xsi:type names one of these types can then be built as that type
    // wherever the schema only promises object. This applies to the items of the object arrays
    // returned by getMPTrebStake, getArtikalDetalji and getSifFilijala. If the service sends an
    // xsi:type that is not listed here, the serializer cannot map it and reading the response
    // throws.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinkeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verifikujTrebovanjaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verifikujTrebovanja))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisak2Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisak2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifFil))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredprInternoMagacinResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredprInternoMagacin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitenti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtikliRang))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaIzlazaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obrisiSvePredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obrisiSvePredPr))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroid))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTrebResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTreb))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokumentStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getCenovnik))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationLogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationLog))]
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
        
        /// <summary>
        /// Document/literal with wrapped parameters: the request body is one element named after
        /// the operation, in RequestNamespace, with one child element per parameter in declaration
        /// order. The reply is unwrapped the same way from ResponseNamespace. The first attribute
        /// argument is the SOAPAction header value. Unqualified form on each parameter and on the
        /// return element means device, lat, lng, date, time and return are written and expected
        /// without a namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setGPSLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lng, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string date, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string time) {
            // Invoke finds the attributes above by matching this string against the method's own
            // name, so renaming the method without changing the string breaks the call. Values are
            // paired with parameter elements by position, so the array must follow the signature
            // order. lat, lng, date and time go out exactly as the caller formatted them, with no
            // parsing or range check.
            object[] results = this.Invoke("setGPSLocation", new object[] {
                        device,
                        lat,
                        lng,
                        date,
                        time});
            // Index 0 holds the value read from the return element, the only output this operation
            // declares. If the reply carries no value there, the cast of null to string succeeds,
            // so callers can receive null as well as text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Queues the same setGPSLocation exchange and returns at once. callback runs when the
        /// reply arrives or the call fails, and asyncState comes back on the IAsyncResult. No
        /// result is available until EndsetGPSLocation is called with the returned object.
        /// </summary>
        public System.IAsyncResult BeginsetGPSLocation(string device, string lat, string lng, string date, string time, System.AsyncCallback callback, object asyncState) {
            // The name string here reuses the attributes of the synchronous setGPSLocation, which
            // is why this method carries none. The five values must stay in the same order as in
            // the blocking call.
            return this.BeginInvoke("setGPSLocation", new object[] {
                        device,
                        lat,
                        lng,
                        date,
                        time}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult produced by BeginsetGPSLocation. EndInvoke waits for that
        /// call if it has not finished and throws any SOAP fault or transport error it met.
        /// </summary>
        public string EndsetGPSLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast assumes the matching Begin method. Passing the IAsyncResult of
            // BegingetMPTrebStake, for example, puts an object[] at index 0, and this string cast
            // then throws InvalidCastException.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same wrapped layout with a single unqualified log element. The whole log is one string,
        /// so how several entries are packed into it is settled between the caller and the service,
        /// not here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setGPSLocationLog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string log) {
            // As with setGPSLocation, the string must equal the method name. Renaming the method
            // alone breaks both this call and BeginsetGPSLocationLog, which passes the same
            // string.
            object[] results = this.Invoke("setGPSLocationLog", new object[] {
                        log});
            // Returns the service's text unchanged or null; nothing here reads it as a status or
            // acts on it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async form of setGPSLocationLog. It returns the IAsyncResult that EndsetGPSLocationLog
        /// needs, and faults from the service are not seen until that End call.
        /// </summary>
        public System.IAsyncResult BeginsetGPSLocationLog(string log, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setGPSLocationLog", new object[] {
                        log}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the log call completes. A SOAP fault raised by the service is thrown from
        /// here rather than from the Begin method.
        /// </summary>
        public string EndsetGPSLocationLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// deviceid and listaPoslatih are sent as two unqualified child elements in that order.
        /// listaPoslatih is a single string, so whatever list it holds must be encoded by the
        /// caller before the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oznaciPoslateSMSPoruke([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string listaPoslatih) {
            // Order matters and the compiler cannot check it. Swapping these two entries would
            // send the device value under the listaPoslatih element and the list under deviceid,
            // and the request would still be built without error.
            object[] results = this.Invoke("oznaciPoslateSMSPoruke", new object[] {
                        deviceid,
                        listaPoslatih});
            // The reply text is passed through as is, so interpreting it is up to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking counterpart of oznaciPoslateSMSPoruke. The two arguments are queued in the
        /// same order and the reply is collected by EndoznaciPoslateSMSPoruke.
        /// </summary>
        public System.IAsyncResult BeginoznaciPoslateSMSPoruke(string deviceid, string listaPoslatih, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("oznaciPoslateSMSPoruke", new object[] {
                        deviceid,
                        listaPoslatih}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair only with BeginoznaciPoslateSMSPoruke; the string cast at index 0 depends on that
        /// operation's return type.
        /// </summary>
        public string EndoznaciPoslateSMSPoruke(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns an object array rather than a string. The return element may repeat, and each
        /// item is read as object, so its runtime type comes from the xsi:type the service sends,
        /// resolved through the XmlInclude list on the class. All nine filters, including pocDatum
        /// and brDanaZalihe, are plain strings whose format the caller decides.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getMPTrebStake([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string mpObjekat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dobavljac, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vrstaSelekcije, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string minZal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifTip, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifProi, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pocDatum, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string skaldiste, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brDanaZalihe) {
            // The array holds nine entries in signature order. Adding or removing a filter means
            // changing the parameter list, this array and the Begin method's array together, or
            // values shift onto the wrong element names.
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
            // results[0] is already the array built from the repeated return elements, so it is
            // cast straight to object[]. If the reply has no return value it is null, and callers
            // test each item's type before use.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same nine filters followed by callback and asyncState. The request goes out in
        /// the background, and the items are read only when EndgetMPTrebStake runs.
        /// </summary>
        public System.IAsyncResult BegingetMPTrebStake(string mpObjekat, string dobavljac, string vrstaSelekcije, string minZal, string sifTip, string sifProi, string pocDatum, string skaldiste, string brDanaZalihe, System.AsyncCallback callback, object asyncState) {
            // The order here must match both the blocking getMPTrebStake and its attributes. A
            // mismatch between the two arrays would send different requests from the blocking and
            // async paths.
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
        
        /// <summary>
        /// Waits for the BegingetMPTrebStake call and returns its items. A fault from the service
        /// or an unrecognised xsi:type in the reply is thrown here.
        /// </summary>
        public object[] EndgetMPTrebStake(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as in the blocking form: null when no value was returned, otherwise the
            // deserialized items.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// kolicina travels as text, so the number format and decimal separator are whatever the
        /// caller puts in the string. The proxy does no culture conversion. The five values map to
        /// unqualified elements named sifra, kolicina, komit, obj and dok.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string izmeniStavkuPredPr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kolicina, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string komit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dok) {
            // Positional packing: swapping kolicina and sifra, for example, would send a quantity
            // string under the sifra element with no local error.
            object[] results = this.Invoke("izmeniStavkuPredPr", new object[] {
                        sifra,
                        kolicina,
                        komit,
                        obj,
                        dok});
            // The single return text is handed back unchecked, and null is possible if the reply
            // has no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async form of izmeniStavkuPredPr with the same five strings in the same order; the
        /// result comes from EndizmeniStavkuPredPr.
        /// </summary>
        public System.IAsyncResult BeginizmeniStavkuPredPr(string sifra, string kolicina, string komit, string obj, string dok, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("izmeniStavkuPredPr", new object[] {
                        sifra,
                        kolicina,
                        komit,
                        obj,
                        dok}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with BeginizmeniStavkuPredPr; errors from that call are thrown from here.
        /// </summary>
        public string EndizmeniStavkuPredPr(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends deviceid and the pretraga text and returns a list of objects. Each item's type is
        /// chosen by the service through xsi:type and must be one of the types included on the
        /// class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getArtikalDetalji([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pretraga) {
            // The order deviceid then pretraga must match the parameter list, because elements are
            // named from the signature by position.
            object[] results = this.Invoke("getArtikalDetalji", new object[] {
                        deviceid,
                        pretraga});
            // Yields the repeated return items as object[]; callers cast each one to the type they
            // expect.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Queues the getArtikalDetalji request without waiting; EndgetArtikalDetalji returns the
        /// items.
        /// </summary>
        public System.IAsyncResult BegingetArtikalDetalji(string deviceid, string pretraga, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtikalDetalji", new object[] {
                        deviceid,
                        pretraga}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the matching Begin call. A fault or a reply item of an unlisted type surfaces
        /// here as an exception.
        /// </summary>
        public object[] EndgetArtikalDetalji(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Only the device identifier is sent, as a single unqualified deviceid element. The reply
        /// is a sequence of objects typed by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getSifFilijala([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // A one-element array, since the operation declares one parameter; the name string
            // must equal this method's name.
            object[] results = this.Invoke("getSifFilijala", new object[] {
                        deviceid});
            // Returns the items as object[], or null if the reply has no return value.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Background form of getSifFilijala taking the same deviceid.
        /// </summary>
        public System.IAsyncResult BegingetSifFilijala(string deviceid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSifFilijala", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with BegingetSifFilijala only; the object[] cast depends on that operation's return
        /// type.
        /// </summary>
        public object[] EndgetSifFilijala(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Sends three strings, deviceid, sifra and barkod, as unqualified elements in that order,
        /// and returns the service's text reply. The barcode is passed as given, so any leading
        /// zeros or check digits the caller includes are kept.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pridruziBarkod([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barkod) {
            // Keep this order in step with the signature. Swapping sifra and barkod would send
            // each value under the other's element name.
            object[] results = this.Invoke("pridruziBarkod", new object[] {
                        deviceid,
                        sifra,
                        barkod});
            // The reply string is returned as is, or null, and any success or error wording in it
            // is left for the caller to read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async counterpart of pridruziBarkod. It queues the three values in the same order and
        /// leaves the reply to EndpridruziBarkod.
        /// </summary>
        public System.IAsyncResult BeginpridruziBarkod(string deviceid, string sifra, string barkod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("pridruziBarkod", new object[] {
                        deviceid,
                        sifra,
                        barkod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the BeginpridruziBarkod call, blocking if needed, and throws any SOAP fault or
        /// transport error it met.
        /// </summary>
        public string EndpridruziBarkod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The string cast matches pridruziBarkod's return type; an IAsyncResult from an
            // operation returning object[] would make it throw InvalidCastException.
            return ((string)(results[0]));
        }
    }
}
