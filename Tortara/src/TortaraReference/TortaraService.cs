/*
 * Calls operations of a SOAP web service over HTTP through the SoapHttpClientProtocol base class,
 * which turns each call into a document/literal request wrapped in an element named after the
 * operation, posts it, and parses the reply. Each operation here comes in three forms: a blocking
 * method built on Invoke, and a Begin/End pair built on BeginInvoke and EndInvoke. All three forms
 * of one operation pass the same operation name and the same parameter order. The XmlInclude list
 * on the class tells the XmlSerializer which concrete classes may appear wherever a value is typed
 * as object, so object[] arguments and results can be written and read. The only shared state is
 * the inherited Url and connection settings, which the constructor seeds and callers may change
 * before a call.
 */
namespace Tortara.TortaraReference {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinkeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaVp))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getLozinke))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObjekt))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodatakaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pripremaPodataka))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPTrebStake))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVPArtIzmene))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruVPTreb))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFileResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtikalData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanjeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMPTrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTerenskaTrebovanja))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testKonverzijeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(testKonverzije))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getArtData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaMP))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPArtDataForVPtrebovanje))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(postaviPredPrResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(postaviPredPr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getRangPoUplati))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaAndroidResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sendKarticaAndroid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setGPSLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPartnerKartica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTimeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(imaNemaKolicinaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(imaNemaKolicina))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getZalihaVP))]
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public TortaraService() {
            // Seeds the endpoint that every Invoke and BeginInvoke posts to. The value is fixed
            // here, so a caller that must reach another host has to assign Url on the instance
            // before sending the requests that should go there.
            this.Url = "http://192.168.1.100:8080/Tortara/TortaraService";
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)]
        public byte[] getFile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // Invoke serializes deviceid as an unqualified child of a getFile wrapper element,
            // posts the request and blocks until the reply arrives. A SOAP fault from the server
            // surfaces as a SoapException and a transport failure as a WebException, so the return
            // line below runs only on success.
            object[] results = this.Invoke("getFile", new object[] {
                        deviceid});
            // The return element is declared base64Binary and nillable, so the serializer has
            // already decoded the text into bytes. A nil element gives a null array here, and
            // callers must test for null before reading Length.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFile(string deviceid, System.AsyncCallback callback, object asyncState) {
            // Starts the same getFile request without blocking. The callback runs when the reply
            // arrives or the call fails. asyncState comes back unchanged through
            // IAsyncResult.AsyncState, so the callback can recover its context.
            return this.BeginInvoke("getFile", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndgetFile(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any fault or transport
            // error captured during it, so errors from BegingetFile appear here rather than in the
            // Begin call. The IAsyncResult passed in must be the one BegingetFile returned on this
            // same proxy.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the return value, as in the blocking getFile, so both paths give the
            // same decoded bytes or null.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getDate() {
            // getDate takes no arguments, so an empty array is passed. The parameter style is
            // Wrapped, so an empty getDate wrapper element is still sent as the request body.
            object[] results = this.Invoke("getDate", new object[0]);
            // The value arrives as a plain string, not a DateTime. Any parsing, and knowledge of
            // its format, belongs to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDate(System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of getDate. The empty argument array matches the blocking call, so
            // both produce the same request.
            return this.BeginInvoke("getDate", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetDate(System.IAsyncResult asyncResult) {
            // Rethrows any error from the request started by BegingetDate and blocks if the reply
            // has not yet arrived.
            object[] results = this.EndInvoke(asyncResult);
            // The string at index 0 is the same value the blocking getDate would have returned for
            // that request.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getTime() {
            // Another argument-free wrapped request. getDate and getTime are separate round trips,
            // so their two results are not taken at the same instant on the server.
            object[] results = this.Invoke("getTime", new object[0]);
            // Returned as a string with no conversion; a caller combining it with getDate must do
            // its own parsing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTime(System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of getTime. The callback and asyncState are passed through
            // untouched to the base class.
            return this.BeginInvoke("getTime", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetTime(System.IAsyncResult asyncResult) {
            // Completes the request from BegingetTime, surfacing a server fault or network error
            // at this point.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as in getTime. The value is text, and any format check is up to the
            // caller.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getLozinke([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // Sends deviceid as the single child of the getLozinke wrapper. Each element of the
            // reply is read according to its xsi:type against the classes named in the XmlInclude
            // list on this class.
            object[] results = this.Invoke("getLozinke", new object[] {
                        deviceid});
            // The result is typed only as object[], so callers must test and cast each element to
            // its concrete class before use.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLozinke(string deviceid, System.AsyncCallback callback, object asyncState) {
            // Starts getLozinke asynchronously with the same single-argument array as the blocking
            // call, keeping the request identical.
            return this.BeginInvoke("getLozinke", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetLozinke(System.IAsyncResult asyncResult) {
            // Blocks until the reply from BegingetLozinke is in and rethrows any failure captured
            // during the call.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same loosely typed array as getLozinke, with the same per-element
            // casting needed by the caller.
            return ((object[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getBarKod([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odSifre, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doSifre) {
            // The three strings are written in array order as sibling elements, so this order must
            // match the parameter list. For example, getBarKod("7", "0100", "0199") sends sifra=7,
            // odSifre=0100, doSifre=0199. Because they travel as text, leading zeros such as those
            // in 0100 reach the server unchanged.
            object[] results = this.Invoke("getBarKod", new object[] {
                        sifra,
                        odSifre,
                        doSifre});
            // Each returned element is deserialized by its xsi:type; the caller still casts every
            // item from object.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetBarKod(string sifra, string odSifre, string doSifre, System.AsyncCallback callback, object asyncState) {
            // Asynchronous counterpart of getBarKod. It passes sifra, odSifre and doSifre in the
            // same order, so both paths send the same request.
            return this.BeginInvoke("getBarKod", new object[] {
                        sifra,
                        odSifre,
                        doSifre}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetBarKod(System.IAsyncResult asyncResult) {
            // Waits for, and if needed rethrows the error of, the request started by
            // BegingetBarKod.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 carries the array of results, exactly as in the blocking call.
            return ((object[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setPopis([System.Xml.Serialization.XmlElementAttribute("popisnaLista", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] popisnaLista, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tipPopisa) {
            // popisnaLista carries an XmlElement name on an array, so each item becomes its own
            // popisnaLista element directly under the setPopis wrapper, with no enclosing list
            // element. Three items yield three popisnaLista elements followed by tipPopisa. Each
            // item's runtime class must be among the XmlInclude types, or the serializer throws
            // InvalidOperationException instead of sending. A null array writes no popisnaLista
            // elements at all.
            object[] results = this.Invoke("setPopis", new object[] {
                        popisnaLista,
                        tipPopisa});
            // The server's reply is a single string, returned without interpretation.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPopis(object[] popisnaLista, string tipPopisa, System.AsyncCallback callback, object asyncState) {
            // Starts setPopis without blocking. It takes the same two arguments in the same order,
            // so the item flattening and type rules of the blocking call apply here too.
            return this.BeginInvoke("setPopis", new object[] {
                        popisnaLista,
                        tipPopisa}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsetPopis(System.IAsyncResult asyncResult) {
            // Completes the setPopis request and rethrows a fault or transport error raised while
            // it ran.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reply string from index 0, matching setPopis.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getArtikli([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tip, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool sviArtikli, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odSifre, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doSifre) {
            // Six arguments are sent positionally as unqualified children of the getArtikli
            // wrapper. The bool sviArtikli is written as the XML Schema boolean text true or
            // false. For example, getArtikli(id, t, o, false, "1", "500") sends sviArtikli=false
            // between obj and odSifre.
            object[] results = this.Invoke("getArtikli", new object[] {
                        deviceid,
                        tip,
                        obj,
                        sviArtikli,
                        odSifre,
                        doSifre});
            // The element at index 0 is the array built from the repeated return elements. Each
            // item must be cast by the caller.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtikli(string deviceid, string tip, string obj, bool sviArtikli, string odSifre, string doSifre, System.AsyncCallback callback, object asyncState) {
            // The asynchronous form must keep the same six-argument order as getArtikli; swapping
            // odSifre and doSifre here would silently send a different request.
            return this.BeginInvoke("getArtikli", new object[] {
                        deviceid,
                        tip,
                        obj,
                        sviArtikli,
                        odSifre,
                        doSifre}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetArtikli(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the BegingetArtikli request and waits if it has not
            // finished.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same object[] shape as the blocking getArtikli.
            return ((object[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getMPObj([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // One-argument wrapped request keyed by deviceid, sent and awaited synchronously.
            object[] results = this.Invoke("getMPObj", new object[] {
                        deviceid});
            // Cast to object[]; the concrete type of each item depends on the xsi:type the server
            // writes and on the XmlInclude list.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMPObj(string deviceid, System.AsyncCallback callback, object asyncState) {
            // Begins getMPObj without blocking; completion is reported through the callback and
            // the returned IAsyncResult.
            return this.BeginInvoke("getMPObj", new object[] {
                        deviceid}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetMPObj(System.IAsyncResult asyncResult) {
            // Rethrows any fault raised during the call started by BegingetMPObj.
            object[] results = this.EndInvoke(asyncResult);
            // Same result shape as getMPObj.
            return ((object[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getKomit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string filijala, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sarad, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odSifre, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string doSifre, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pib) {
            // All six arguments are strings written in this order. A null argument, for example a
            // null pib, has its element left out of the request entirely rather than sent as a nil
            // value. The server therefore sees that parameter as absent.
            object[] results = this.Invoke("getKomit", new object[] {
                        deviceid,
                        filijala,
                        sarad,
                        odSifre,
                        doSifre,
                        pib});
            // The array returned at index 0 holds loosely typed items that the caller casts one by
            // one.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetKomit(string deviceid, string filijala, string sarad, string odSifre, string doSifre, string pib, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of getKomit. The argument order and null-omission behaviour are
            // the same as in the blocking call.
            return this.BeginInvoke("getKomit", new object[] {
                        deviceid,
                        filijala,
                        sarad,
                        odSifre,
                        doSifre,
                        pib}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndgetKomit(System.IAsyncResult asyncResult) {
            // Blocks until the BegingetKomit request finishes and rethrows a SoapException or
            // WebException if it failed.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same object[] that getKomit would have returned for that request.
            return ((object[])(results[0]));
        }
    }
}
