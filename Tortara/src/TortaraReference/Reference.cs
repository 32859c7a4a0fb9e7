/*
 * Holds the message types for a web service called over SOAP: each request class carries one
 * operation's parameters as properties, and each class whose name ends in Response wraps the
 * single value the server sends back. The attributes steer XmlSerializer: each type is placed in
 * the namespace named by its XmlType attribute, each property becomes an unqualified child element
 * named exactly after the property, and the debugger steps over the accessors. When XmlSerializer
 * writes a request object, each non-null property becomes an element; when it reads a reply,
 * matching elements fill the Response object. The accessors only pass values through their backing
 * fields, so nothing here formats, trims or checks a value, and getTime shows that a request may
 * carry no elements at all.
 */
namespace Tortara.TortaraReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class sendCenovnik {
        
        /// <summary>
        /// Request body for the price-list send call. A null property is left out of the XML by
        /// XmlSerializer, so the server sees the element as missing rather than empty.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// Written as the second child element, after deviceid, because XmlSerializer follows
        /// member declaration order; the address text is sent exactly as stored, with no check that
        /// it looks like an e-mail address.
        /// </summary>
        private string emailField;
        
        /// <summary>
        /// Unqualified form writes deviceid with no namespace of its own, even though the enclosing
        /// type sits in the XmlType namespace. The attribute gives no ElementName, so the element
        /// is named after the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                // Returns the stored reference as is; an instance that was never assigned reads
                // null here, not an empty string.
                return this.deviceidField;
            }
            set {
                // Stores the value untouched, so a device id with leading or trailing spaces, say
                // " PDA1 ", goes out with those spaces.
                this.deviceidField = value;
            }
        }
        
        /// <summary>
        /// Same unqualified mapping as deviceid. When reading, an email element that carries a
        /// namespace would not match this property and would be skipped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setGPSLocationLogResponse {
        
        /// <summary>
        /// Every call's response wraps a single "return" element. The @ prefix only escapes the C#
        /// keyword, so the XML element name stays "return".
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// When the reply is read, the unqualified return child fills this property. If the element
        /// is absent the value stays null, while an empty return element gives an empty string, so
        /// callers that compare text must handle both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                // Plain read of the backing field; no parsing of the server's text happens here.
                return this.returnField;
            }
            set {
                // Set by XmlSerializer while reading the reply; a caller can also overwrite it,
                // since nothing guards the setter.
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setGPSLocationLog {
        
        /// <summary>
        /// The whole log travels as one string. Any structure inside it is the caller's to build
        /// and the server's to parse; nothing here checks it.
        /// </summary>
        private string logField;
        
        /// <summary>
        /// Sent as a single log element. XmlSerializer escapes characters such as &lt; and &amp;
        /// inside the string, so the caller does not have to escape them before setting the value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string log {
            get {
                // Returns whatever was last assigned; a null log leaves the element out of the
                // request entirely.
                return this.logField;
            }
            set {
                this.logField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDokKontrolaIzlaza {
        
        /// <summary>
        /// Both the document key and the day count are sent as text. Numeric or date formatting is
        /// up to the caller and is not validated before sending.
        /// </summary>
        private string sifDokField;
        
        /// <summary>
        /// The day count is text, so "7" and "07" reach the server as different strings, and
        /// nothing converts or compares them on this side.
        /// </summary>
        private string danaField;
        
        /// <summary>
        /// The element is named sifDok with a capital D. XML names are case-sensitive, so a server
        /// expecting another spelling would not see this value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifDok {
            get {
                return this.sifDokField;
            }
            set {
                this.sifDokField = value;
            }
        }
        
        /// <summary>
        /// Unqualified like sifDok; the two elements follow each other in declaration order, sifDok
        /// first and then dana.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dana {
            get {
                return this.danaField;
            }
            set {
                this.danaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setIzdataKolKontrolaPrijemaMpResponse {
        
        /// <summary>
        /// The outcome is returned as plain text, not a bool or code. Callers must compare the
        /// string themselves.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// Holds the text the server returns after it records a quantity for retail receiving
        /// control; an absent element leaves it null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setIzdataKolKontrolaPrijemaMp {
        
        /// <summary>
        /// kolicina is a string, so the decimal separator the caller writes goes onto the wire
        /// unchanged. For example, "2,5" and "2.5" reach the server as different text.
        /// </summary>
        private string brojDokField;
        
        /// <summary>
        /// Item code for the line being reported, sent after brojDok in declaration order.
        /// </summary>
        private string sifraField;
        
        /// <summary>
        /// Kept as a string from end to end; for example a quantity typed as "12" and one typed as
        /// "12.000" are different text on the wire.
        /// </summary>
        private string kolicinaField;
        
        /// <summary>
        /// The document number is text as well, so leading zeros, for example "0045", are kept
        /// rather than dropped as a number would drop them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brojDok {
            get {
                return this.brojDokField;
            }
            set {
                this.brojDokField = value;
            }
        }
        
        /// <summary>
        /// Element sifra follows brojDok; the name is shared with the Vp request, but each type is
        /// serialized on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifra {
            get {
                return this.sifraField;
            }
            set {
                this.sifraField = value;
            }
        }
        
        /// <summary>
        /// Last of the three elements; a null quantity drops the element, so the server receives
        /// only brojDok and sifra.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kolicina {
            get {
                return this.kolicinaField;
            }
            set {
                this.kolicinaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class testConnectionResponse {
        
        /// <summary>
        /// Whatever text the server returns on a successful round trip is the only signal. A
        /// network or SOAP failure surfaces as an exception from the proxy, not as a value here.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// Filled from the return element of the connection test reply; a null here means the reply
        /// carried no return element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                // Returns the raw reply text; deciding what counts as a good answer is left to the
                // caller.
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class testConnection {
        
        /// <summary>
        /// The device identifier is the only thing sent, so the server can tell callers apart by
        /// this value alone.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// Unqualified deviceid element, the single child of the testConnection request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                // A null device id drops the element, so the request body is then the bare
                // testConnection element.
                this.deviceidField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getKomitGarancije {
        
        /// <summary>
        /// Element name is lowercase "sifkom". Renaming the property changes the XML element and
        /// breaks matching with the server.
        /// </summary>
        private string sifkomField;
        
        /// <summary>
        /// Customer code sent as text under the unqualified element sifkom.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifkom {
            get {
                return this.sifkomField;
            }
            set {
                // Stores the code as given; for example "  15" with leading spaces is not trimmed
                // before sending.
                this.sifkomField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setRafResponse {
        
        /// <summary>
        /// Plain-text result of the shelf assignment; no typed status is defined.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// Return element of the shelf assignment reply; an empty element reads as "", a missing
        /// one as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setRaf {
        
        /// <summary>
        /// All three values go out as text in declaration order. XmlSerializer writes elements in
        /// member order, so reordering these members changes the element order in the request.
        /// </summary>
        private string objField;
        
        /// <summary>
        /// Item code, written second, between obj and raf.
        /// </summary>
        private string sifraField;
        
        /// <summary>
        /// Shelf value as free text; any format rules for it are the server's.
        /// </summary>
        private string rafField;
        
        /// <summary>
        /// The object element comes first in the request; obj here matches the name used by
        /// getMPArtDataForVPtrebovanje but not the objekat element of
        /// getDokStavkeKontrolaPrijemaMp.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string obj {
            get {
                return this.objField;
            }
            set {
                this.objField = value;
            }
        }
        
        /// <summary>
        /// Unqualified sifra element; renaming the property would rename the element too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifra {
            get {
                return this.sifraField;
            }
            set {
                this.sifraField = value;
            }
        }
        
        /// <summary>
        /// Last element of the request; setting raf to null omits it while obj and sifra are still
        /// sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raf {
            get {
                return this.rafField;
            }
            set {
                this.rafField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getArtikliSifarnik {
        
        /// <summary>
        /// tipSifarnika, parametar and pretraga are free text, so their allowed values are set only
        /// by the server. An empty pretraga is sent as an empty element, while null omits it.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// Second element, after deviceid; the kind of code list is passed as free text.
        /// </summary>
        private string tipSifarnikaField;
        
        /// <summary>
        /// Extra selector sent third; whatever values it takes are read only by the server.
        /// </summary>
        private string parametarField;
        
        /// <summary>
        /// Search text sent last; for example "mleko" is sent exactly as typed, with case and
        /// spaces kept.
        /// </summary>
        private string pretragaField;
        
        /// <summary>
        /// deviceid opens the request, ahead of the three search fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
            }
        }
        
        /// <summary>
        /// Unqualified element named tipSifarnika with a capital S in the middle; the case must
        /// match on both ends.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipSifarnika {
            get {
                return this.tipSifarnikaField;
            }
            set {
                this.tipSifarnikaField = value;
            }
        }
        
        /// <summary>
        /// Plain pass-through mapping; no default is set when the caller leaves it null, so the
        /// element is simply absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string parametar {
            get {
                return this.parametarField;
            }
            set {
                this.parametarField = value;
            }
        }
        
        /// <summary>
        /// Maps pretraga as the fourth and final element of the request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pretraga {
            get {
                return this.pretragaField;
            }
            set {
                this.pretragaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class oznaciPreuzeteKomitResponse {
        
        /// <summary>
        /// Response text for marking customers as fetched.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// Return text of the call that marks customers as fetched; null when the reply has no
        /// return element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setIzdataKolKontrolaPrijemaVpResponse {
        
        /// <summary>
        /// Same shape as the Mp variant. The two are kept as separate types because each maps to
        /// its own server operation.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// Filled from the wholesale receiving control reply; read only as text, never parsed here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setIzdataKolKontrolaPrijemaVp {
        
        /// <summary>
        /// Text fields, as in the Mp variant. The quantity format is not checked here.
        /// </summary>
        private string brojDokField;
        
        /// <summary>
        /// Item code of the wholesale line, sent after brojDok.
        /// </summary>
        private string sifraField;
        
        /// <summary>
        /// Quantity text, sent as the third element exactly as the caller formatted it.
        /// </summary>
        private string kolicinaField;
        
        /// <summary>
        /// Document number element, first in the request; an empty string sends an empty brojDok
        /// element rather than dropping it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brojDok {
            get {
                return this.brojDokField;
            }
            set {
                this.brojDokField = value;
            }
        }
        
        /// <summary>
        /// Same name and position as in the Mp request, so both operations get the fields in the
        /// same order: brojDok, sifra, kolicina.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifra {
            get {
                return this.sifraField;
            }
            set {
                this.sifraField = value;
            }
        }
        
        /// <summary>
        /// kolicina goes out untouched; for example "3" and "3,0" are different text to the server.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kolicina {
            get {
                return this.kolicinaField;
            }
            set {
                this.kolicinaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setGPSLocationResponse {
        
        /// <summary>
        /// Plain-text result of a location report.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// Text result of a location report; a null value means the return element was absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setGPSLocation {
        
        /// <summary>
        /// Coordinates, date and time all travel as strings. For example, a latitude written with a
        /// comma under some cultures reaches the server as different text than one written with a
        /// dot. Callers should format with a fixed culture.
        /// </summary>
        private string deviceField;
        
        /// <summary>
        /// Latitude as text; for example 44.81 formatted as "44,81" and as "44.81" gives two
        /// different strings.
        /// </summary>
        private string latField;
        
        /// <summary>
        /// Longitude, sent right after lat, with the same text-only handling.
        /// </summary>
        private string lngField;
        
        /// <summary>
        /// Date as text; its format is whatever the caller builds.
        /// </summary>
        private string dateField;
        
        /// <summary>
        /// Time of day as text, sent last; no time zone is attached here.
        /// </summary>
        private string timeField;
        
        /// <summary>
        /// Element device, not deviceid as in most other requests; the name must match the server
        /// exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        /// <summary>
        /// Unqualified lat element, second in the request after device.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
            }
        }
        
        /// <summary>
        /// lng follows lat; swapping the two values would go unnoticed here because both are plain
        /// strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lng {
            get {
                return this.lngField;
            }
            set {
                this.lngField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <summary>
        /// Final element, time; a null value drops it while the earlier four are still sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setPopisResponse {
        
        /// <summary>
        /// Plain-text result of an inventory upload.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// Return text of the inventory upload reply; compare setPopisAndroidResponse, which has
        /// the same shape for its own operation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getRangPoUplati {
        
        /// <summary>
        /// odDana and doDana bound the range as text. The order and format the server expects are
        /// not enforced here.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// Start of the range as text, written after deviceid.
        /// </summary>
        private string odDanaField;
        
        /// <summary>
        /// End of the range as text, written last; for example a start later than the end is sent
        /// unchanged, because nothing compares them.
        /// </summary>
        private string doDanaField;
        
        /// <summary>
        /// deviceid first; this request has no saradnik element, unlike getMPProdajaMag and
        /// getVPArtikliRang.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
            }
        }
        
        /// <summary>
        /// Unqualified odDana element; the capital D is part of the name on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string odDana {
            get {
                return this.odDanaField;
            }
            set {
                this.odDanaField = value;
            }
        }
        
        /// <summary>
        /// doDana maps straight to its backing field, with no default when left unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doDana {
            get {
                return this.doDanaField;
            }
            set {
                this.doDanaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class sendKarticaAndroidResponse {
        
        /// <summary>
        /// This is the only response whose result is a bool. If the "return" element is absent, the
        /// value stays at its default of false, so a missing element looks the same as a refusal.
        /// </summary>
        private bool returnField;
        
        /// <summary>
        /// Bool mapping: when read, the text "true" or "1" gives true and "false" or "0" gives
        /// false; other text makes XmlSerializer fail to read the reply.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return {
            get {
                // Returns the stored bool; before any reply is read it is false, the same value as
                // a refusal.
                return this.returnField;
            }
            set {
                // Set while the reply is read, or by any caller, since the setter is public.
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class sendKarticaAndroid {
        
        /// <summary>
        /// Six text fields describe which card to produce and where to send it. A null field is
        /// omitted from the request rather than sent empty.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// Card level as text, sent second after deviceid.
        /// </summary>
        private string nivoField;
        
        /// <summary>
        /// Customer the card is for, sent third.
        /// </summary>
        private string komitField;
        
        /// <summary>
        /// Destination address, sent fourth and not checked here.
        /// </summary>
        private string emailField;
        
        /// <summary>
        /// Display kind, sent before tipKartice; getPartnerKartica puts the two the other way
        /// round.
        /// </summary>
        private string vrstaPrikazaField;
        
        /// <summary>
        /// Card type, the sixth and last element of this request.
        /// </summary>
        private string tipKarticeField;
        
        /// <summary>
        /// deviceid opens the request, as in the other device-keyed calls.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
            }
        }
        
        /// <summary>
        /// Unqualified nivo element; the same name appears in getKomitenti and getPartnerKartica
        /// but each type is serialized separately.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nivo {
            get {
                return this.nivoField;
            }
            set {
                this.nivoField = value;
            }
        }
        
        /// <summary>
        /// Element komit carries the customer code, while getPartnerKartica sends its customer
        /// under sifra instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string komit {
            get {
                return this.komitField;
            }
            set {
                this.komitField = value;
            }
        }
        
        /// <summary>
        /// email element; setting it to an empty string sends an empty element rather than omitting
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <summary>
        /// vrstaPrikaza is written fifth, following declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vrstaPrikaza {
            get {
                return this.vrstaPrikazaField;
            }
            set {
                this.vrstaPrikazaField = value;
            }
        }
        
        /// <summary>
        /// tipKartice is written last here, after vrstaPrikaza.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipKartice {
            get {
                return this.tipKarticeField;
            }
            set {
                this.tipKarticeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getPartnerKartica {
        
        /// <summary>
        /// Same card parameters as the send variant, minus device and e-mail. This call returns the
        /// card instead of sending it elsewhere.
        /// </summary>
        private string nivoField;
        
        /// <summary>
        /// Card type, written second here, ahead of vrstaPrikaza, which reverses the order used by
        /// sendKarticaAndroid.
        /// </summary>
        private string tipKarticeField;
        
        /// <summary>
        /// Display kind, written third.
        /// </summary>
        private string vrstaPrikazaField;
        
        /// <summary>
        /// Customer code under the element sifra, written last.
        /// </summary>
        private string sifraField;
        
        /// <summary>
        /// nivo opens this request, since there is no deviceid element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nivo {
            get {
                return this.nivoField;
            }
            set {
                this.nivoField = value;
            }
        }
        
        /// <summary>
        /// Unqualified tipKartice element, same spelling as in the send request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipKartice {
            get {
                return this.tipKarticeField;
            }
            set {
                this.tipKarticeField = value;
            }
        }
        
        /// <summary>
        /// Maps vrstaPrikaza with no default; a null value drops it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vrstaPrikaza {
            get {
                return this.vrstaPrikazaField;
            }
            set {
                this.vrstaPrikazaField = value;
            }
        }
        
        /// <summary>
        /// The sifra element here is the partner code, matched by name only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifra {
            get {
                return this.sifraField;
            }
            set {
                this.sifraField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTimeResponse {
        
        /// <summary>
        /// The server time arrives as a string. Parsing it and handling its format or time zone is
        /// left to the caller.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// The server time as returned; null if the reply has no return element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                // Hands back the raw string; no DateTime conversion happens here.
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTime {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getMPArtDataForVPtrebovanje {
        
        /// <summary>
        /// The object and item code are passed as text.
        /// </summary>
        private string objField;
        
        /// <summary>
        /// Item code, written after obj.
        /// </summary>
        private string sifraField;
        
        /// <summary>
        /// Element obj, first in the request; getDokStavkeKontrolaPrijemaMp uses objekat for its
        /// object field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string obj {
            get {
                return this.objField;
            }
            set {
                this.objField = value;
            }
        }
        
        /// <summary>
        /// Unqualified sifra element, second and last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifra {
            get {
                return this.sifraField;
            }
            set {
                this.sifraField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getZalihaVP {
        
        /// <summary>
        /// Stock query keyed only by device.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// The only element of this stock request; a null device id sends an empty request element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                // Stores the id as given, with no trimming or case change.
                this.deviceidField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getMPProdajaMag {
        
        /// <summary>
        /// saradnik together with the date bounds narrows the sales query. All values are strings,
        /// so the filtering rules live on the server.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// Collaborator code, written second, between deviceid and the date bounds.
        /// </summary>
        private string saradnikField;
        
        /// <summary>
        /// Range start as text, written third.
        /// </summary>
        private string odDanaField;
        
        /// <summary>
        /// Range end as text, written fourth and last.
        /// </summary>
        private string doDanaField;
        
        /// <summary>
        /// deviceid first, followed by saradnik, odDana and doDana in that order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
            }
        }
        
        /// <summary>
        /// Unqualified saradnik element; an empty string still sends the element, so the server
        /// sees it as present but empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string saradnik {
            get {
                return this.saradnikField;
            }
            set {
                this.saradnikField = value;
            }
        }
        
        /// <summary>
        /// odDana maps directly to its field, with no parsing or date check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string odDana {
            get {
                return this.odDanaField;
            }
            set {
                this.odDanaField = value;
            }
        }
        
        /// <summary>
        /// doDana closes the request; the same four elements in the same order appear in
        /// getVPArtikliRang.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doDana {
            get {
                return this.doDanaField;
            }
            set {
                this.doDanaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getProdUslovi {
        
        /// <summary>
        /// Conditions are looked up per device and customer code.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// Customer code sent second, after deviceid.
        /// </summary>
        private string sifkomField;
        
        /// <summary>
        /// deviceid first; both values are needed to pick the conditions, but nothing here rejects
        /// a missing one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
            }
        }
        
        /// <summary>
        /// Unqualified sifkom element, lowercase k, as in getKomitGarancije.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifkom {
            get {
                return this.sifkomField;
            }
            set {
                this.sifkomField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDokStavkeKontrolaPrijemaMp {
        
        /// <summary>
        /// Note that this element is named objekat, while sibling requests use obj. The server
        /// matches on the exact element name.
        /// </summary>
        private string brojDokField;
        
        /// <summary>
        /// Object code under the element objekat, written after brojDok.
        /// </summary>
        private string objekatField;
        
        /// <summary>
        /// Document number as text, the first element of the request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brojDok {
            get {
                return this.brojDokField;
            }
            set {
                this.brojDokField = value;
            }
        }
        
        /// <summary>
        /// Maps objekat; passing the object here under any other name would leave the server
        /// without it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string objekat {
            get {
                return this.objekatField;
            }
            set {
                this.objekatField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setPopisAndroidResponse {
        
        /// <summary>
        /// Plain-text result of an inventory upload.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// Return text of the Android inventory upload; read as a string only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setPopisAndroid {
        
        /// <summary>
        /// popisnaLista carries the whole count list as one string. Its size and inner format are
        /// bounded only by the server and the transport.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// The count list as one string, written after deviceid.
        /// </summary>
        private string popisnaListaField;
        
        /// <summary>
        /// deviceid first, then popisnaLista.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
            }
        }
        
        /// <summary>
        /// Unqualified popisnaLista element; XmlSerializer escapes markup characters inside the
        /// string, and a null list drops the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string popisnaLista {
            get {
                return this.popisnaListaField;
            }
            set {
                this.popisnaListaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class verifikujTrebovanjaResponse {
        
        /// <summary>
        /// Plain-text result of verification.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// Return text of the verification call; null when the reply lacks a return element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class verifikujTrebovanja {
        
        /// <summary>
        /// Element names are lowercase "sifdok" here, unlike "sifDok" in the exit-control request.
        /// The two are not interchangeable.
        /// </summary>
        private string sifdokField;
        
        /// <summary>
        /// Person code sent as text, written after sifdok.
        /// </summary>
        private string liceField;
        
        /// <summary>
        /// Element sifdok, first in the request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifdok {
            get {
                return this.sifdokField;
            }
            set {
                this.sifdokField = value;
            }
        }
        
        /// <summary>
        /// Unqualified lice element; the same name is also used by getKomitenti.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lice {
            get {
                return this.liceField;
            }
            set {
                this.liceField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getSifFil {
        
        /// <summary>
        /// Request carrying only the device id.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// The only element of the branch lookup request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                // Stores the id untouched; a null value leaves an empty getSifFil element in the
                // request.
                this.deviceidField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getVPArtikliRang {
        
        /// <summary>
        /// Same range parameters as the retail sales query.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// Collaborator code, written second.
        /// </summary>
        private string saradnikField;
        
        /// <summary>
        /// Range start as text, written third.
        /// </summary>
        private string odDanaField;
        
        /// <summary>
        /// Range end as text, written last.
        /// </summary>
        private string doDanaField;
        
        /// <summary>
        /// deviceid first; the four elements and their order match getMPProdajaMag, though each
        /// maps to its own operation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
            }
        }
        
        /// <summary>
        /// Unqualified saradnik element; its format is not checked here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string saradnik {
            get {
                return this.saradnikField;
            }
            set {
                this.saradnikField = value;
            }
        }
        
        /// <summary>
        /// odDana passes straight through, with no date parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string odDana {
            get {
                return this.odDanaField;
            }
            set {
                this.odDanaField = value;
            }
        }
        
        /// <summary>
        /// doDana closes the request; leaving it null drops the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doDana {
            get {
                return this.doDanaField;
            }
            set {
                this.doDanaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setPredprInternoMagacinResponse {
        
        /// <summary>
        /// Plain-text result of the internal warehouse posting.
        /// </summary>
        private string returnField;
        
        /// <summary>
        /// Return text of the internal warehouse posting; null when absent from the reply.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setPredprInternoMagacin {
        
        /// <summary>
        /// There is no device or document field here, only the item code and a quantity given as
        /// text.
        /// </summary>
        private string sifraField;
        
        /// <summary>
        /// Quantity text, written after sifra; for example "1,5" goes out with the comma.
        /// </summary>
        private string kolicinaField;
        
        /// <summary>
        /// sifra first, then kolicina; the request carries no other element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sifra {
            get {
                return this.sifraField;
            }
            set {
                this.sifraField = value;
            }
        }
        
        /// <summary>
        /// Unqualified kolicina element; renaming the property renames the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kolicina {
            get {
                return this.kolicinaField;
            }
            set {
                this.kolicinaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getKomitenti {
        
        /// <summary>
        /// lice, nivo and pretraga narrow the customer search. An empty pretraga is sent as an
        /// empty element, while null leaves the element out.
        /// </summary>
        private string deviceidField;
        
        /// <summary>
        /// Person code, written second after deviceid.
        /// </summary>
        private string liceField;
        
        /// <summary>
        /// Level value, written third.
        /// </summary>
        private string nivoField;
        
        /// <summary>
        /// Search text, written fourth and last.
        /// </summary>
        private string pretragaField;
        
        /// <summary>
        /// deviceid opens the customer search request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceid {
            get {
                return this.deviceidField;
            }
            set {
                this.deviceidField = value;
            }
        }
        
        /// <summary>
        /// Unqualified lice element, passed through with no check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lice {
            get {
                return this.liceField;
            }
            set {
                this.liceField = value;
            }
        }
        
        /// <summary>
        /// nivo element; for example "2" and " 2" are different text, since nothing trims it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nivo {
            get {
                return this.nivoField;
            }
            set {
                this.nivoField = value;
            }
        }
        
        /// <summary>
        /// pretraga closes the request, fourth in declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pretraga {
            get {
                return this.pretragaField;
            }
            set {
                this.pretragaField = value;
            }
        }
    }
}
