/*
 * Client-side proxy calls for seven operations of a SOAP web service. Each operation has three
 * members: a blocking call that serializes its arguments, posts the request and casts the
 * deserialized reply, and a Begin/End pair that splits the same exchange into a start and a later
 * collection step. All of them go through the Invoke, BeginInvoke and EndInvoke helpers inherited
 * from SoapHttpClientProtocol. Those helpers find the call's SOAP settings by matching the string
 * operation name to the attributed synchronous method in this class. The attributes on the class
 * list the types the XML serializer may meet inside values declared as object.
 */
#pragma warning disable 1591

namespace Tortara.TortaraReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    // XmlInclude registers each listed type with the XmlSerializer the proxy builds, so a value
    // declared as object, such as an item of an object[] argument or result, can be written and
    // read with an xsi:type naming one of these types. Sending an object whose runtime type is
    // neither listed nor a type the serializer knows natively makes serialization throw
    // InvalidOperationException. Removing an entry therefore can break any operation whose data
    // carries that type.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getDokStavkeKontrolaPrijemaMp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMPObjekt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IOException))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMasaJCResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setMasaJC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(findNoImageResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(findNoImage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getPoruMPTrebStavke))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(promenaLozinkeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(setPopisAndroidResponse))]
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
    public partial class TortaraService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // Wrapped document/literal style: the arguments become child elements of one request
        // element named after the operation, in the namespace given here, and the reply is read
        // from a matching response wrapper. The Unqualified form puts each argument element and
        // the "return" element in no namespace, so their names must match the service's element
        // names exactly.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getArtikalPoNazivu([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pretraga) {
            // The string must equal this method's own name, because Invoke uses it to find this
            // method's SOAP attributes. The array is matched to the parameters by position: obj is
            // written first and pretraga second. A null string argument is left out of the
            // request, since these elements are not marked nullable. Failures surface here as
            // exceptions: a SOAP fault from the server as SoapException and transport errors as
            // WebException.
            object[] results = this.Invoke("getArtikalPoNazivu", new object[] {
                        obj,
                        pretraga});
            // Invoke returns the return value first, followed by any out or ref values. There are
            // none here, so the array holds just the result, which this cast turns back into the
            // declared return type.
            return ((object[])(results[0]));
        }
        
        // Starts the same exchange as getArtikalPoNazivu without blocking. The callback, if given,
        // runs when the reply has arrived, and asyncState comes back on the returned IAsyncResult
        // as AsyncState.
        public System.IAsyncResult BegingetArtikalPoNazivu(string obj, string pretraga, System.AsyncCallback callback, object asyncState) {
            // The operation name and the argument order must match the synchronous method, because
            // BeginInvoke reads the SOAP settings from that method's attributes.
            return this.BeginInvoke("getArtikalPoNazivu", new object[] {
                        obj,
                        pretraga}, callback, asyncState);
        }
        
        // Must receive the IAsyncResult returned by BegingetArtikalPoNazivu. Errors from the
        // exchange are thrown here, not from the Begin call.
        public object[] EndgetArtikalPoNazivu(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply has been received if it is not already complete,
            // then returns the deserialized values in the same layout as Invoke.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as in the synchronous call, so both paths give the caller the same result
            // type.
            return ((object[])(results[0]));
        }
        
        // Same wrapped literal binding as the other operations. This one takes three text
        // arguments and returns an object array whose items are typed by the serializer.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getMPArtDataForVPtrebovanje(
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid) {
            // The three arguments are sent in the order obj, sifra, deviceid. Swapping two of them
            // would put the values under the wrong element names, and because both are strings the
            // compiler could not catch it.
            object[] results = this.Invoke("getMPArtDataForVPtrebovanje", new object[] {
                        obj,
                        sifra,
                        deviceid});
            // Only the return value is present, since the operation has no out parameters. Each
            // item in the cast array keeps whatever runtime type the serializer produced for it.
            return ((object[])(results[0]));
        }
        
        // Asynchronous start of getMPArtDataForVPtrebovanje. The callback and state are handled as
        // in the other Begin methods.
        public System.IAsyncResult BegingetMPArtDataForVPtrebovanje(string obj, string sifra, string deviceid, System.AsyncCallback callback, object asyncState) {
            // The argument array must list the same three values in the same order as the
            // synchronous call.
            return this.BeginInvoke("getMPArtDataForVPtrebovanje", new object[] {
                        obj,
                        sifra,
                        deviceid}, callback, asyncState);
        }
        
        // Collects the reply for a call started by BegingetMPArtDataForVPtrebovanje. Passing the
        // result of a different Begin method would return that other operation's values.
        public object[] EndgetMPArtDataForVPtrebovanje(System.IAsyncResult asyncResult) {
            // Blocks until the exchange completes, and rethrows any SOAP fault or transport error
            // raised during it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same array type as the synchronous call.
            return ((object[])(results[0]));
        }
        
        // All eight arguments travel as text, including ones named like counts or amounts, so the
        // caller is responsible for formatting them.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setMPTrebovanjeAndroid(
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dokument, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stavke, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string brStavki, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string iznos, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string initPredlog, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string email) {
            // The positional order runs deviceid, dokument, stavke, brStavki, iznos, lice,
            // initPredlog, email, matching the parameter list. Nothing is converted or checked
            // here: if iznos is formatted as "12,5" under one culture and "12.5" under another,
            // the service receives exactly that text.
            object[] results = this.Invoke("setMPTrebovanjeAndroid", new object[] {
                        deviceid,
                        dokument,
                        stavke,
                        brStavki,
                        iznos,
                        lice,
                        initPredlog,
                        email});
            // The reply is a single string, read from the unqualified "return" element.
            return ((string)(results[0]));
        }
        
        // Non-blocking form of setMPTrebovanjeAndroid, taking the same eight text arguments
        // followed by the callback and state.
        public System.IAsyncResult BeginsetMPTrebovanjeAndroid(string deviceid, string dokument, string stavke, string brStavki, string iznos, string lice, string initPredlog, string email, System.AsyncCallback callback, object asyncState) {
            // The array must keep the synchronous method's order. A mismatch still compiles but
            // sends values under the wrong element names.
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
        
        // Completes a call started by BeginsetMPTrebovanjeAndroid and returns its string reply.
        public string EndsetMPTrebovanjeAndroid(System.IAsyncResult asyncResult) {
            // Waits for completion if needed. Exceptions raised during the exchange surface here.
            object[] results = this.EndInvoke(asyncResult);
            // The same string cast as the synchronous path.
            return ((string)(results[0]));
        }
        
        // Three text arguments and a string reply, sent with the same wrapped literal binding.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string verifikujTrebovanja(
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifdok, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string lice) {
            // Sent in the order sifdok, deviceid, lice. Note that deviceid is second here but
            // first in setMPTrebovanjeAndroid, so argument order cannot be copied from one
            // operation to another.
            object[] results = this.Invoke("verifikujTrebovanja", new object[] {
                        sifdok,
                        deviceid,
                        lice});
            // The single returned value is cast to string.
            return ((string)(results[0]));
        }
        
        // Starts verifikujTrebovanja asynchronously. The callback receives the IAsyncResult, which
        // must then be passed to EndverifikujTrebovanja.
        public System.IAsyncResult BeginverifikujTrebovanja(string sifdok, string deviceid, string lice, System.AsyncCallback callback, object asyncState) {
            // Uses the same name string as the synchronous method so BeginInvoke finds its
            // attributes.
            return this.BeginInvoke("verifikujTrebovanja", new object[] {
                        sifdok,
                        deviceid,
                        lice}, callback, asyncState);
        }
        
        // Finishes the exchange begun by BeginverifikujTrebovanja.
        public string EndverifikujTrebovanja(System.IAsyncResult asyncResult) {
            // Blocks until the reply is in and rethrows any failure from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Cast matches the synchronous return type.
            return ((string)(results[0]));
        }
        
        // Two text arguments and a string reply. The number-like argument is passed as text, so
        // any parsing happens on the receiving side.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testKonverzije([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string broj) {
            // The order is deviceid, then broj, matching the parameter list. The name string must
            // stay equal to the method name.
            object[] results = this.Invoke("testKonverzije", new object[] {
                        deviceid,
                        broj});
            // The returned value is cast to string.
            return ((string)(results[0]));
        }
        
        // Non-blocking form of testKonverzije, with the usual callback and state handling.
        public System.IAsyncResult BegintestKonverzije(string deviceid, string broj, System.AsyncCallback callback, object asyncState) {
            // The argument array mirrors the synchronous call.
            return this.BeginInvoke("testKonverzije", new object[] {
                        deviceid,
                        broj}, callback, asyncState);
        }
        
        // Must receive the IAsyncResult returned by BegintestKonverzije.
        public string EndtestKonverzije(System.IAsyncResult asyncResult) {
            // Waits for the exchange and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            // The same string cast as the synchronous method.
            return ((string)(results[0]));
        }
        
        // The only operation in this group that returns a boolean. The serializer reads the
        // "return" element as an XML boolean.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool getSifraSirovine([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string obj, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string sifra) {
            // Arguments are sent as obj, then sifra.
            object[] results = this.Invoke("getSifraSirovine", new object[] {
                        obj,
                        sifra});
            // Unlike the string and array results elsewhere, this cast unboxes the deserialized
            // value to bool.
            return ((bool)(results[0]));
        }
        
        // Asynchronous start of getSifraSirovine.
        public System.IAsyncResult BegingetSifraSirovine(string obj, string sifra, System.AsyncCallback callback, object asyncState) {
            // The same name and argument order as the synchronous call.
            return this.BeginInvoke("getSifraSirovine", new object[] {
                        obj,
                        sifra}, callback, asyncState);
        }
        
        // Completes a call started by BegingetSifraSirovine.
        public bool EndgetSifraSirovine(System.IAsyncResult asyncResult) {
            // Blocks if needed and rethrows any error from the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes to bool, as the synchronous path does.
            return ((bool)(results[0]));
        }
        
        // spisak is an object array marked with XmlElement, so it is written as a flat run of
        // repeated "spisak" elements directly inside the request wrapper, with no enclosing list
        // element. Each item is tagged with an xsi:type taken from its runtime type, which must be
        // one the serializer knows, such as the types registered on the class. An empty array
        // sends no "spisak" elements at all.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setTrebovanjeKupcaIzlog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string deviceid, [System.Xml.Serialization.XmlElementAttribute("spisak", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] object[] spisak) {
            // deviceid comes first, then the whole spisak array as one positional argument. Invoke
            // serializes the array items in index order.
            object[] results = this.Invoke("setTrebovanjeKupcaIzlog", new object[] {
                        deviceid,
                        spisak});
            // The reply is a single string.
            return ((string)(results[0]));
        }
        
        // Asynchronous form of setTrebovanjeKupcaIzlog. The same serialization rules apply to the
        // items of spisak.
        public System.IAsyncResult BeginsetTrebovanjeKupcaIzlog(string deviceid, object[] spisak, System.AsyncCallback callback, object asyncState) {
            // The array is passed as one entry of the argument list, just as in the synchronous
            // call.
            return this.BeginInvoke("setTrebovanjeKupcaIzlog", new object[] {
                        deviceid,
                        spisak}, callback, asyncState);
        }
        
        // Finishes a call begun by BeginsetTrebovanjeKupcaIzlog.
        public string EndsetTrebovanjeKupcaIzlog(System.IAsyncResult asyncResult) {
            // Waits for the reply. Serialization errors from the items of spisak may surface at
            // the Begin call or here, depending on when serialization runs, so callers should
            // expect exceptions in both places.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        // Three text arguments and an object array result. dana is a string, so a count such as 7
        // is sent as "7".
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://server/", ResponseNamespace="http://server/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] getDokKontrolaPrijemaMp(
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string poslovnica, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string mpObjekat, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string dana) {
            // Sent in the order poslovnica, mpObjekat, dana. The name string must match the method
            // name for Invoke to find its binding.
            object[] results = this.Invoke("getDokKontrolaPrijemaMp", new object[] {
                        poslovnica,
                        mpObjekat,
                        dana});
            // Casts the single returned value to the declared array type.
            return ((object[])(results[0]));
        }
        
        // Asynchronous start of getDokKontrolaPrijemaMp, with the callback and state passed
        // through to BeginInvoke.
        public System.IAsyncResult BegingetDokKontrolaPrijemaMp(string poslovnica, string mpObjekat, string dana, System.AsyncCallback callback, object asyncState) {
            // The arguments are in the same order as the synchronous method.
            return this.BeginInvoke("getDokKontrolaPrijemaMp", new object[] {
                        poslovnica,
                        mpObjekat,
                        dana}, callback, asyncState);
        }
        
        // Must receive the IAsyncResult from BegingetDokKontrolaPrijemaMp.
        public object[] EndgetDokKontrolaPrijemaMp(System.IAsyncResult asyncResult) {
            // Blocks until completion and rethrows SOAP faults or transport errors.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same array type as the synchronous call.
            return ((object[])(results[0]));
        }
    }
}

#pragma warning restore 1591
