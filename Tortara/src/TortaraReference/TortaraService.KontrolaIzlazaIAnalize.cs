/*
 * Client-side SOAP calls for eight server operations, each taking one to four document, object,
 * warehouse, device or date-range arguments and returning an int, a string or an object array.
 * Every operation puts its arguments into an object array in declared order and passes it, with
 * the operation name, to Invoke or BeginInvoke inherited from SoapHttpClientProtocol. The protocol
 * serializes that array into a document/literal wrapped request, sends it over HTTP and parses the
 * reply, whose value is taken from results[0] and cast to the declared return type. Each operation
 * has three forms: a blocking call, a Begin method that starts the same request and returns an
 * IAsyncResult, and an End method that takes that IAsyncResult and yields the typed result. The
 * XmlInclude list on the class lets the serializer map values typed only as object onto concrete
 * classes.
 */
namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    
    
    // XmlInclude registers each listed type with the XmlSerializer this proxy builds for its
    // operations. A value declared only as object, such as each item of the object[] results
    // returned below, can then be deserialized into one of these classes when its element carries
    // an xsi:type naming that class. Adding or removing a type here changes what can come back
    // from any object-typed position in this class's replies.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPreuzeteKomit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMasaJC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getCenovnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(automatizacijaProdajnihUslova))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testKonverzije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaVP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setKoord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruVPTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitGarancije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaOffLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendCenovnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dbDatumDanas))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPartnerKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecifikacije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getNBS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getRangPoPrometu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitPodvaluta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obrisiSvePredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPProdajaMagDatum))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verifikujTrebovanja))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokumentStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikliSifarnik))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDuzniciRobno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrezentacijeStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setInternoTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setRafResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obrisiSvePredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruVPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(findNoImageResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisakResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSMSPoruke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLogAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTimeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDateResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruMPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(imaNemaKolicina))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaMP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setInternoTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinkeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(findNoImage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSifPdaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFinDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getLozinke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getLozinkeUnPass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setKoordResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSifPda))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifPda))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalPoNazivu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruMPTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazarPoSatu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IOException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPoslateSMSPoruke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSarad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(izmeniStavkuPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifFilijala))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifFil))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFileResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(imaNemaKolicinaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikli))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaIzlaza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dbDatumDanasResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeKupcaIzlog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitArt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getProdUsl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPArtDataForVPtrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getProdUslovi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrezentacije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtikliRang))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMagaciniZaDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setRaf))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zTestResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendCenovnikResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaIzlazaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaVpResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(izmeniStavkuPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifDob))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisak))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecUsl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMpPrijem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(automatizacijaProdajnihUslovaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifTip))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecifikacijaDokumenata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLogAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifMagacina))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setZatvoriDokomentKontrolaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPProdajaMag))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikliIzlog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazarRobnoZbirno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeKupcaIzlogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitValuta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testConnectionResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getRangPoUplati))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoVPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodataka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(postaviPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodatakaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrimljenoIzdatoStavkiZaDok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSviMpObjekti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMasaJCResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tipProjektaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(verifikujTrebovanjaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(upisiLogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecUslovi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifraSirovine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPoslateSMSPorukeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalDetalji))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setNalogGP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pridruziBarkodResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ukloniStavkuPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getKomitenti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pridruziBarkod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setNalogGPResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTrebResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaMpResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoVPTrebResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocationLogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getBarKod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMpPrijemResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisak2Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setSpisak2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredprInternoMagacinResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPredprInternoMagacin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPProdajaMag))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPArtikliRang))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTekuciRacuni))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMarkicaOffLineResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zTest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifMPObjekata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setTrebovanjeAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtKartMP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPrimljenoIzdatoStavkiZaDokResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setZatvoriDokomentKontrola))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPTrebStake))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtIzmene))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ukloniStavkuPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifProi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSifraSirovineResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tipProjekta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testKonverzijeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerenskaTrebovanja))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPreuzeteKomitResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setIzdataKolKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopis))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(postaviPredPr))]
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // Document/literal binding with wrapped parameters. The request body is one element named
        // after the method, in the service namespace, with one unqualified child per parameter.
        // The reply value is read from an unqualified child named return. The empty first argument
        // sends the request with an empty SOAPAction header. For this operation the return element
        // is read as an int.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int getPrimljenoIzdatoStavkiZaDok([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok) {
            // Invoke serializes brojDok as the only child element, posts the request and blocks
            // until the reply is parsed. A SOAP fault from the server surfaces here as a
            // SoapException rather than as a return value. The name string must equal this
            // method's own name, because the protocol uses it to find the SOAP settings declared
            // by the attributes above.
            object[] results = this.Invoke("getPrimljenoIzdatoStavkiZaDok", new object[] {
                        brojDok});
            // results holds one entry per output value, so index 0 is the return element. Unboxing
            // it straight to int means a value of any other runtime type throws
            // InvalidCastException instead of being converted.
            return ((int)(results[0]));
        }
        
        // Starts the same request without blocking and returns at once. callback runs when the
        // exchange completes, and asyncState is carried on the returned IAsyncResult so a caller
        // running several calls can tell them apart.
        public System.IAsyncResult BegingetPrimljenoIzdatoStavkiZaDok(string brojDok, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name and argument order as the blocking form, so both send
            // an identical request body.
            return this.BeginInvoke("getPrimljenoIzdatoStavkiZaDok", new object[] {
                        brojDok}, callback, asyncState);
        }
        
        // Completes a call started by BegingetPrimljenoIzdatoStavkiZaDok and must be given the
        // IAsyncResult that call returned. If the reply has not arrived yet, it waits for it.
        public int EndgetPrimljenoIzdatoStavkiZaDok(System.IAsyncResult asyncResult) {
            // Any failure of the asynchronous exchange, a SoapException for a server fault
            // included, is thrown here, not from the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking form, so a non-int value at index 0 throws
            // InvalidCastException here too.
            return ((int)(results[0]));
        }
        
        // Same wrapped document/literal binding. Here the return element is read as a string and
        // handed back without interpretation, so whatever the server writes is the caller's to
        // inspect.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setZatvoriDokomentKontrola([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok) {
            // The operation name is used both to look up this method's SOAP settings and as the
            // wrapper element name. It must therefore stay spelled exactly as written, here and in
            // BeginsetZatvoriDokomentKontrola.
            object[] results = this.Invoke("setZatvoriDokomentKontrola", new object[] {
                        brojDok});
            // A reference cast, not an unboxing. A null at index 0 comes back as null without an
            // exception, and any other non-string value throws InvalidCastException.
            return ((string)(results[0]));
        }
        
        // Non-blocking start of the same single-argument request, returning an IAsyncResult that
        // must later be passed to EndsetZatvoriDokomentKontrola.
        public System.IAsyncResult BeginsetZatvoriDokomentKontrola(string brojDok, System.AsyncCallback callback, object asyncState) {
            // Argument array and operation name mirror the synchronous call, so both forms build
            // the same message.
            return this.BeginInvoke("setZatvoriDokomentKontrola", new object[] {
                        brojDok}, callback, asyncState);
        }
        
        // Finishes the call begun by BeginsetZatvoriDokomentKontrola, waiting if needed. It is the
        // only place the asynchronous string result or its exception can be obtained.
        public string EndsetZatvoriDokomentKontrola(System.IAsyncResult asyncResult) {
            // Server faults and transport errors from the asynchronous request are thrown from
            // this EndInvoke call.
            object[] results = this.EndInvoke(asyncResult);
            // Same string cast as the blocking form, passing a null through unchanged.
            return ((string)(results[0]));
        }
        
        // The return element maps onto object[] through XmlElement, so each array item arrives as
        // its own sibling element named return. The runtime type of each item follows the xsi:type
        // the server writes, which is what the XmlInclude list on the class supports.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getMagaciniZaDok([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok) {
            // Sends brojDok as the only wrapped child. The call blocks until every return element
            // in the reply has been deserialized.
            object[] results = this.Invoke("getMagaciniZaDok", new object[] {
                        brojDok});
            // Reference cast of the whole array. The items are not converted, so callers must test
            // or cast each one to the class they expect.
            return ((object[])(results[0]));
        }
        
        // Asynchronous start of the same request, returning an IAsyncResult for
        // EndgetMagaciniZaDok.
        public System.IAsyncResult BegingetMagaciniZaDok(string brojDok, System.AsyncCallback callback, object asyncState) {
            // Uses the same name and argument order as getMagaciniZaDok, so both forms send the
            // same message.
            return this.BeginInvoke("getMagaciniZaDok", new object[] {
                        brojDok}, callback, asyncState);
        }
        
        // Completes the call begun by BegingetMagaciniZaDok, blocking until the reply is parsed.
        // It returns the same untyped item array as the synchronous form.
        public object[] EndgetMagaciniZaDok(System.IAsyncResult asyncResult) {
            // Exceptions from the asynchronous exchange surface here.
            object[] results = this.EndInvoke(asyncResult);
            // Items stay untyped, as in the blocking form.
            return ((object[])(results[0]));
        }
        
        // Two string parameters, each written as its own unqualified child element. dana is a
        // string, so the proxy neither parses nor checks it, and its text is sent exactly as the
        // caller supplies it.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokKontrolaIzlaza([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifDok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dana) {
            // Array order sifDok then dana must match the parameter list, because wrapped
            // serialization writes the children in array order against the parameter names.
            // Swapping them would place each value under the wrong element.
            object[] results = this.Invoke("getDokKontrolaIzlaza", new object[] {
                        sifDok,
                        dana});
            // Returns the deserialized items as untyped objects, leaving the cast of each one to
            // the caller.
            return ((object[])(results[0]));
        }
        
        // Non-blocking form taking the same two strings followed by the standard callback and
        // state arguments.
        public System.IAsyncResult BegingetDokKontrolaIzlaza(string sifDok, string dana, System.AsyncCallback callback, object asyncState) {
            // Same name and argument order as the blocking call.
            return this.BeginInvoke("getDokKontrolaIzlaza", new object[] {
                        sifDok,
                        dana}, callback, asyncState);
        }
        
        // Must receive the IAsyncResult from BegingetDokKontrolaIzlaza, and waits for the reply if
        // it has not yet arrived.
        public object[] EndgetDokKontrolaIzlaza(System.IAsyncResult asyncResult) {
            // Faults and transport errors from the asynchronous request are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Same untyped array as the synchronous form.
            return ((object[])(results[0]));
        }
        
        // Three string parameters, written as three wrapped children in declared order. magacini
        // is a single string, so any list of several values has to be encoded into that text by
        // the caller, because the proxy sends it unchanged.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokStavkeKontrolaIzlaza([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojDok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objekat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string magacini) {
            // Argument order brojDok, objekat, magacini fixes the element order in the request
            // body and must match the parameter list.
            object[] results = this.Invoke("getDokStavkeKontrolaIzlaza", new object[] {
                        brojDok,
                        objekat,
                        magacini});
            // Items are returned as object and depend on the xsi:type values in the reply.
            return ((object[])(results[0]));
        }
        
        // Asynchronous start taking the same three strings, then callback and state.
        public System.IAsyncResult BegingetDokStavkeKontrolaIzlaza(string brojDok, string objekat, string magacini, System.AsyncCallback callback, object asyncState) {
            // Mirrors the synchronous argument array so both forms produce the same message.
            return this.BeginInvoke("getDokStavkeKontrolaIzlaza", new object[] {
                        brojDok,
                        objekat,
                        magacini}, callback, asyncState);
        }
        
        // Finishes the call begun by BegingetDokStavkeKontrolaIzlaza, blocking until done and
        // returning the untyped items.
        public object[] EndgetDokStavkeKontrolaIzlaza(System.IAsyncResult asyncResult) {
            // Any failure of the asynchronous exchange is raised at this point.
            object[] results = this.EndInvoke(asyncResult);
            // Same reference cast as the blocking form.
            return ((object[])(results[0]));
        }
        
        // Three strings plus dodana, which is an int and is therefore serialized as integer text
        // and always sent. The strings, by contrast, may be null.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDuzniciRobno([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifkom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int dodana) {
            // Four arguments in declared order deviceid, lice, sifkom, dodana. The int is boxed
            // into the object array, and the serializer writes it back out under its parameter
            // name.
            object[] results = this.Invoke("getDuzniciRobno", new object[] {
                        deviceid,
                        lice,
                        sifkom,
                        dodana});
            // Returns the deserialized items uncast.
            return ((object[])(results[0]));
        }
        
        // Asynchronous form with the same four arguments. dodana stays an int here too.
        public System.IAsyncResult BegingetDuzniciRobno(string deviceid, string lice, string sifkom, int dodana, System.AsyncCallback callback, object asyncState) {
            // Same name and argument order as getDuzniciRobno.
            return this.BeginInvoke("getDuzniciRobno", new object[] {
                        deviceid,
                        lice,
                        sifkom,
                        dodana}, callback, asyncState);
        }
        
        // Completes the call from BegingetDuzniciRobno and waits for the reply if needed.
        public object[] EndgetDuzniciRobno(System.IAsyncResult asyncResult) {
            // Errors from the asynchronous request surface here rather than in the callback.
            object[] results = this.EndInvoke(asyncResult);
            // Same untyped item array as the synchronous call.
            return ((object[])(results[0]));
        }
        
        // Four string parameters. odDana and doDana are plain strings, so the proxy does no date
        // parsing, ordering check or formatting, and the server receives them exactly as passed.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getMPArtikliRang([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string mpobjekat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doDana) {
            // Argument order deviceid, mpobjekat, odDana, doDana sets the child element order in
            // the wrapped request.
            object[] results = this.Invoke("getMPArtikliRang", new object[] {
                        deviceid,
                        mpobjekat,
                        odDana,
                        doDana});
            // Items come back as object, typed by the xsi:type in each return element.
            return ((object[])(results[0]));
        }
        
        // Non-blocking form taking the same four strings, then callback and state.
        public System.IAsyncResult BegingetMPArtikliRang(string deviceid, string mpobjekat, string odDana, string doDana, System.AsyncCallback callback, object asyncState) {
            // Same operation name and argument order as the blocking form.
            return this.BeginInvoke("getMPArtikliRang", new object[] {
                        deviceid,
                        mpobjekat,
                        odDana,
                        doDana}, callback, asyncState);
        }
        
        // Must be given the IAsyncResult from BegingetMPArtikliRang, and blocks until the reply
        // has been deserialized.
        public object[] EndgetMPArtikliRang(System.IAsyncResult asyncResult) {
            // Faults and transport errors of the asynchronous call are thrown from here.
            object[] results = this.EndInvoke(asyncResult);
            // Same reference cast to object[] as getMPArtikliRang.
            return ((object[])(results[0]));
        }
        
        // Same shape as getMPArtikliRang, except that the second argument is saradnik. The date
        // bounds are again sent as unchecked strings.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getMPProdajaMagDatum([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string saradnik, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doDana) {
            // Four arguments in declared order. Their positions map onto deviceid, saradnik,
            // odDana and doDana in the request body.
            object[] results = this.Invoke("getMPProdajaMagDatum", new object[] {
                        deviceid,
                        saradnik,
                        odDana,
                        doDana});
            // Returns the untyped items for the caller to cast one by one.
            return ((object[])(results[0]));
        }
        
        // Asynchronous start with the same four strings plus callback and state.
        public System.IAsyncResult BegingetMPProdajaMagDatum(string deviceid, string saradnik, string odDana, string doDana, System.AsyncCallback callback, object asyncState) {
            // Mirrors the synchronous call's name and argument order.
            return this.BeginInvoke("getMPProdajaMagDatum", new object[] {
                        deviceid,
                        saradnik,
                        odDana,
                        doDana}, callback, asyncState);
        }
        
        // Completes the request begun by BegingetMPProdajaMagDatum, waiting if the reply is still
        // pending.
        public object[] EndgetMPProdajaMagDatum(System.IAsyncResult asyncResult) {
            // Exceptions from the asynchronous exchange are raised here.
            object[] results = this.EndInvoke(asyncResult);
            // Same untyped array as the blocking form.
            return ((object[])(results[0]));
        }
    }
}
