/*
 * Calls remote SOAP operations that fetch document lines, trigger server-side data preparation,
 * and read document specifications, partner and customer cards, field requisitions and current
 * accounts, each with a device id string as the first argument. Every synchronous method packs its
 * arguments, in declared order, into an object array and hands it with the operation name to the
 * inherited Invoke. It then casts slot 0 of the returned array to the declared result type. The
 * Begin/End pairs split the same exchange: BeginInvoke starts the request and returns an
 * IAsyncResult, and EndInvoke must later receive that handle to get the reply. The shown methods
 * keep no fields of their own, so no call depends on another having run first.
 */
namespace Tortara.TortaraReference {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    // Registers each listed type with the XML serializer behind this proxy. When a reply element
    // that is typed only as object names its runtime type, the serializer can then map it to one
    // of these classes instead of rejecting it. The object[] results below depend on this list,
    // because their items are declared as plain object. Removing an entry breaks deserialization
    // of any reply whose items arrive as that type, and a new server-side type needs its own entry
    // here before it can be read.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinkeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaPrijemaVp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaVp))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObj))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroid))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(automatizacijaProdajnihUslovaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getSpecUsl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtKartMP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerTrebStavke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(izmeniStavkuPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(izmeniStavkuPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(automatizacijaProdajnihUslova))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaMP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaVP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getLozinke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodatakaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodataka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPTrebStake))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtIzmene))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFileResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruMPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikliIzlog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTrebResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPrimljenoMPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ukloniStavkuPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ukloniStavkuPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPPazarPoSatu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPoslateSMSPorukeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(oznaciPoslateSMSPoruke))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFile))]
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // Sends an empty SOAPAction header and wraps the request and the response in elements
        // named after the operation, in the service namespace. The body uses literal encoding, so
        // each parameter becomes an unqualified child element named after the parameter. The
        // result is read from an unqualified child element called return. Renaming a parameter
        // changes the element name the server sees, so parameter names here are part of the wire
        // contract.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokumentStavke([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string godina, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string siffil, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifdok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brojdok) {
            // Invoke matches these values to the method's parameters by position, not by name, so
            // the array order must follow the signature exactly. Swapping siffil and sifdok here
            // would send each value under the other's element name. Every argument is a string,
            // including godina, so year and code formatting is the caller's job and nothing is
            // converted before sending. The name string must equal this method's name, because
            // Invoke uses it to find the attributes above.
            object[] results = this.Invoke("getDokumentStavke", new object[] {
                        deviceid,
                        godina,
                        siffil,
                        sifdok,
                        brojdok});
            // Invoke returns one slot per result value, and with no out parameters slot 0 holds
            // the deserialized return element. For example, a reply with three row elements yields
            // a one-slot array whose slot 0 is a three-item object[]. If the return element is
            // absent, slot 0 is null and the cast passes the null through. A SOAP fault never
            // reaches this line, because Invoke throws a SoapException first.
            return ((object[])(results[0]));
        }
        
        // Starts the same getDokumentStavke request without waiting for the reply and returns at
        // once. The callback, if given, runs when the exchange finishes, and asyncState is handed
        // back through the IAsyncResult so the caller can tell requests apart. The returned handle
        // must be kept and passed to EndgetDokumentStavke, because that is the only way to read
        // the result or see an error.
        public System.IAsyncResult BegingetDokumentStavke(string deviceid, string godina, string siffil, string sifdok, string brojdok, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke uses the name string to look up the SOAP attributes on the synchronous
            // getDokumentStavke method, since this Begin method carries none. The string must
            // therefore keep matching that method's name. The argument order must also match the
            // synchronous signature, for the same positional reason as in the synchronous call.
            return this.BeginInvoke("getDokumentStavke", new object[] {
                        deviceid,
                        godina,
                        siffil,
                        sifdok,
                        brojdok}, callback, asyncState);
        }
        
        // Completes a request begun by BegingetDokumentStavke. It must receive the handle that
        // call returned.
        public object[] EndgetDokumentStavke(System.IAsyncResult asyncResult) {
            // If the reply has not arrived yet, EndInvoke blocks until it does. Any fault or
            // transport error raised during the request is thrown here rather than in the Begin
            // call, so error handling belongs around this call.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the synchronous method: slot 0 holds the return element, and a
            // missing element comes back as null.
            return ((object[])(results[0]));
        }
        
        // Same wrapped literal binding as the other operations. The result is declared as a single
        // string instead of an object array, so the reply's return element is read as plain text.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pripremaPodataka([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tipPosla, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sviArtikli) {
            // Sends tipPosla, param1, param2 and sviArtikli as opaque strings. Their meaning and
            // allowed values are decided on the server, and this proxy passes them unchanged.
            // Positional order matters here as in every Invoke call: putting param2 before param1
            // in the array would swap their element names on the wire.
            object[] results = this.Invoke("pripremaPodataka", new object[] {
                        deviceid,
                        tipPosla,
                        param1,
                        param2,
                        sviArtikli});
            // Slot 0 is cast to string. A missing return element yields null, while an empty
            // return element yields an empty string, so callers that test the result should handle
            // both.
            return ((string)(results[0]));
        }
        
        // Starts pripremaPodataka without blocking. Keep the returned IAsyncResult and pass it to
        // EndpripremaPodataka. The callback receives the same handle once the reply is available.
        public System.IAsyncResult BeginpripremaPodataka(string deviceid, string tipPosla, string param1, string param2, string sviArtikli, System.AsyncCallback callback, object asyncState) {
            // The operation name must equal the synchronous method's name so the SOAP attributes
            // can be found. The five values must follow the synchronous parameter order.
            return this.BeginInvoke("pripremaPodataka", new object[] {
                        deviceid,
                        tipPosla,
                        param1,
                        param2,
                        sviArtikli}, callback, asyncState);
        }
        
        // Finishes an asynchronous pripremaPodataka call. It must be given the handle from the
        // matching Begin call.
        public string EndpripremaPodataka(System.IAsyncResult asyncResult) {
            // Blocks until the reply arrives and throws any SOAP fault or transport error from the
            // request here.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the string in slot 0, or null when the reply has no return element.
            return ((string)(results[0]));
        }
        
        // Same binding as the other operations. odDana, doDana and filijala are sent as
        // unqualified child elements, and the result is an array of items deserialized through the
        // included types.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getSpecifikacijaDokumenata([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string filijala) {
            // The dates travel as strings, so the caller must supply whatever text form the server
            // parses. No date validation or conversion happens in the proxy. The four values must
            // keep the signature order, because Invoke matches them by position.
            object[] results = this.Invoke("getSpecifikacijaDokumenata", new object[] {
                        deviceid,
                        odDana,
                        doDana,
                        filijala});
            // Slot 0 holds the deserialized array. It is null if the reply carries no return
            // element, and each item's runtime type is chosen by the serializer from the included
            // types.
            return ((object[])(results[0]));
        }
        
        // Asynchronous start of getSpecifikacijaDokumenata. Returns immediately with a handle that
        // must be passed to EndgetSpecifikacijaDokumenata. asyncState comes back unchanged through
        // that handle.
        public System.IAsyncResult BegingetSpecifikacijaDokumenata(string deviceid, string odDana, string doDana, string filijala, System.AsyncCallback callback, object asyncState) {
            // The name string must match the synchronous method so its SOAP attributes apply. The
            // argument order mirrors the synchronous signature.
            return this.BeginInvoke("getSpecifikacijaDokumenata", new object[] {
                        deviceid,
                        odDana,
                        doDana,
                        filijala}, callback, asyncState);
        }
        
        // Completes a pending getSpecifikacijaDokumenata request. Use it only with the handle from
        // the matching Begin call.
        public object[] EndgetSpecifikacijaDokumenata(System.IAsyncResult asyncResult) {
            // Waits for completion if needed, and rethrows here any SOAP fault or transport error
            // raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot-0 unpacking as the synchronous version.
            return ((object[])(results[0]));
        }
        
        // Same wrapped literal binding. The five string parameters become unqualified elements
        // named nivo, tipKartice, vrstaPrikaza, sifra and deviceid.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getPartnerKartica([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string nivo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tipKartice, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vrstaPrikaza, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra) {
            // nivo, tipKartice, vrstaPrikaza and sifra are passed through unchanged as text. Which
            // combinations the server accepts is decided outside this proxy. Positional order must
            // match the signature, because Invoke assigns element names by index.
            object[] results = this.Invoke("getPartnerKartica", new object[] {
                        deviceid,
                        nivo,
                        tipKartice,
                        vrstaPrikaza,
                        sifra});
            // Returns slot 0 as an object array, or null when the reply has no return element.
            // Items are typed through the included types.
            return ((object[])(results[0]));
        }
        
        // Starts getPartnerKartica asynchronously. The caller keeps the returned handle for
        // EndgetPartnerKartica, and the callback fires once the exchange completes.
        public System.IAsyncResult BegingetPartnerKartica(string deviceid, string nivo, string tipKartice, string vrstaPrikaza, string sifra, System.AsyncCallback callback, object asyncState) {
            // The operation name must stay identical to the synchronous method's name, and the
            // values must keep its parameter order.
            return this.BeginInvoke("getPartnerKartica", new object[] {
                        deviceid,
                        nivo,
                        tipKartice,
                        vrstaPrikaza,
                        sifra}, callback, asyncState);
        }
        
        // Finishes an asynchronous getPartnerKartica. It must receive the handle returned by the
        // Begin call.
        public object[] EndgetPartnerKartica(System.IAsyncResult asyncResult) {
            // Blocks until the reply is in, and rethrows here any failure raised during the
            // request.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 carries the return value, which is null if the element was absent.
            return ((object[])(results[0]));
        }
        
        // Same binding as the other operations. Three string parameters become unqualified child
        // elements of the request wrapper.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getTerenskaTrebovanja([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doDana) {
            // The odDana and doDana strings are sent as given, with no parsing. The server
            // interprets their format and order. Array order must match the signature.
            object[] results = this.Invoke("getTerenskaTrebovanja", new object[] {
                        deviceid,
                        odDana,
                        doDana});
            // Casts slot 0 to an object array. A reply without a return element yields null, not
            // an empty array, so callers should check before iterating.
            return ((object[])(results[0]));
        }
        
        // Asynchronous start of getTerenskaTrebovanja. Keep the handle for
        // EndgetTerenskaTrebovanja. asyncState is returned unchanged through it.
        public System.IAsyncResult BegingetTerenskaTrebovanja(string deviceid, string odDana, string doDana, System.AsyncCallback callback, object asyncState) {
            // Relies on the synchronous method of the same name for its SOAP attributes. The three
            // values must keep that method's order.
            return this.BeginInvoke("getTerenskaTrebovanja", new object[] {
                        deviceid,
                        odDana,
                        doDana}, callback, asyncState);
        }
        
        // Completes a pending getTerenskaTrebovanja request, given the handle returned by the
        // Begin call.
        public object[] EndgetTerenskaTrebovanja(System.IAsyncResult asyncResult) {
            // Waits for the exchange to end, then rethrows here any fault or transport error from
            // the request.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks slot 0 exactly as the synchronous method does.
            return ((object[])(results[0]));
        }
        
        // Same binding. The request wrapper holds only the deviceid element.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getTekuciRacuni([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // With a single argument, the array has one element, and Invoke maps it to deviceid. A
            // null deviceid is left out of the XML by the serializer rather than sent as an empty
            // element.
            object[] results = this.Invoke("getTekuciRacuni", new object[] {
                        deviceid});
            // Slot 0 is the array built from the return element, or null if none came back.
            return ((object[])(results[0]));
        }
        
        // Starts getTekuciRacuni asynchronously. The returned handle must reach EndgetTekuciRacuni
        // to obtain the data or the error.
        public System.IAsyncResult BegingetTekuciRacuni(string deviceid, System.AsyncCallback callback, object asyncState) {
            // The name must match the synchronous method so the same SOAP attributes are used.
            return this.BeginInvoke("getTekuciRacuni", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        // Finishes an asynchronous getTekuciRacuni call, given the handle from the matching Begin
        // call.
        public object[] EndgetTekuciRacuni(System.IAsyncResult asyncResult) {
            // Blocks if the reply is still pending, and rethrows any error from the request here.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot-0 unpacking as the synchronous call.
            return ((object[])(results[0]));
        }
        
        // Same wrapped literal binding. deviceid and km_sifra are sent as unqualified elements
        // whose names keep the underscore exactly as written.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getKomitKartica([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string km_sifra) {
            // The two values are matched to deviceid and km_sifra by position. Reversing them
            // would send the card code under the device id element.
            object[] results = this.Invoke("getKomitKartica", new object[] {
                        deviceid,
                        km_sifra});
            // Returns slot 0 as an object array, or null if the reply lacks a return element.
            return ((object[])(results[0]));
        }
        
        // Starts getKomitKartica asynchronously. Keep the handle for EndgetKomitKartica. The
        // callback receives it when the reply is ready.
        public System.IAsyncResult BegingetKomitKartica(string deviceid, string km_sifra, System.AsyncCallback callback, object asyncState) {
            // The name string must equal the synchronous method's name, and the two values keep
            // its order.
            return this.BeginInvoke("getKomitKartica", new object[] {
                        deviceid,
                        km_sifra}, callback, asyncState);
        }
        
        // Completes a pending getKomitKartica request. It must be given the handle from the Begin
        // call.
        public object[] EndgetKomitKartica(System.IAsyncResult asyncResult) {
            // Waits for completion if needed, and rethrows here any fault raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds the result array, or null.
            return ((object[])(results[0]));
        }
        
        // Same binding as the other operations. dokument, odDana, doDana and lice are sent as
        // unqualified string elements alongside deviceid.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getSpecifikacije([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dokument, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doDana, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice) {
            // All five values are passed as text in signature order. Dates and the document and
            // person codes are not checked before sending, so malformed input is only detected, if
            // at all, by the server's reply or fault.
            object[] results = this.Invoke("getSpecifikacije", new object[] {
                        deviceid,
                        dokument,
                        odDana,
                        doDana,
                        lice});
            // Slot 0 is cast to an object array whose item types come from the included types. It
            // is null when the reply has no return element, and a SOAP fault is thrown by Invoke
            // before this line is reached.
            return ((object[])(results[0]));
        }
    }
}
