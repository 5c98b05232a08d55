/*
 * Client proxy that calls a SOAP web service over HTTP, with one group of members for each remote
 * operation: a blocking call, a Begin/End pair, and an event-based Async pair whose completion
 * goes through a private handler. Every group packs its arguments into an object array in
 * signature order. It hands that array, with the operation's method name, to the base protocol
 * class, which writes wrapped literal XML and returns the response values in an array whose first
 * slot is cast to the result type. The XmlInclude list lets the serializer recognise derived types
 * inside the payloads. Each Async form creates its completion delegate once and keeps it in a
 * field.
 */
namespace Telvovio.Tools.CRS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Kradez))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NalezenaPolozka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SankceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoNarozeniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpisPrestupkuVystupType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(vychoziPozadavekTyp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseRequestResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NemocenskaDavkaVyplacenaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuchodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractDomainObjectOfKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractDomainObjectOfGuid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Doklad1))]
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        
        
        
        
        
        
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NahlaseniDuplicity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int NahlaseniDuplicity(System.Guid[] kliceDuplicitnichSubjektu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicSubjektuPonechat, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The string given to Invoke must equal this method's own name, because the base class
            // finds the SOAP metadata by looking up the attributed method of that name. Renaming
            // the method without changing the string makes the call fail at run time. The array
            // order must follow the parameter list, since values are bound to parameters by
            // position.
            object[] results = this.Invoke("NahlaseniDuplicity", new object[] {
                        kliceDuplicitnichSubjektu,
                        klicSubjektuPonechat,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // results[0] holds the deserialized return value, and this cast unboxes it as an int.
            // A SOAP fault sent by the service is thrown by Invoke as a SoapException before this
            // line runs.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNahlaseniDuplicity(System.Guid[] kliceDuplicitnichSubjektu, System.Nullable<System.Guid> klicSubjektuPonechat, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begin and Async forms pass the same operation name, so they reuse the blocking
            // method's SOAP attribute and parameter metadata. Changing that attribute changes all
            // three forms. asyncState comes back through the returned IAsyncResult.
            return this.BeginInvoke("NahlaseniDuplicity", new object[] {
                        kliceDuplicitnichSubjektu,
                        klicSubjektuPonechat,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndNahlaseniDuplicity(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call started by BeginNahlaseniDuplicity and rethrows any
            // error it met. It must be given the IAsyncResult that Begin call returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void NahlaseniDuplicityAsync(System.Guid[] kliceDuplicitnichSubjektu, System.Nullable<System.Guid> klicSubjektuPonechat, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Passes a null userState, so the completion event carries null in UserState and
            // cannot by itself tell several concurrent duplicate reports apart.
            this.NahlaseniDuplicityAsync(kliceDuplicitnichSubjektu, klicSubjektuPonechat, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void NahlaseniDuplicityAsync(System.Guid[] kliceDuplicitnichSubjektu, System.Nullable<System.Guid> klicSubjektuPonechat, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is built on the first async call and kept in the field, so every later
            // call reuses that one delegate instead of allocating a new one.
            if ((this.NahlaseniDuplicityOperationCompleted == null)) {
                this.NahlaseniDuplicityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNahlaseniDuplicityOperationCompleted);
            }
            // InvokeAsync returns at once. When the response arrives, the base class posts the
            // completion handler to the synchronization context captured at this call. With a UI
            // context, the event is therefore raised on the thread that started the request.
            // userState is also the key CancelAsync uses to pick this request.
            this.InvokeAsync("NahlaseniDuplicity", new object[] {
                        kliceDuplicitnichSubjektu,
                        klicSubjektuPonechat,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.NahlaseniDuplicityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's generic completion data into this operation's own event
        /// arguments. An error or a cancellation arrives in Error and Cancelled and is not thrown
        /// here.
        /// </summary>
        private void OnNahlaseniDuplicityOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped without notice. A handler
            // must be attached to NahlaseniDuplicityCompleted before NahlaseniDuplicityAsync is
            // called.
            if ((this.NahlaseniDuplicityCompleted != null)) {
                // The base class passes InvokeCompletedEventArgs to the callback registered in
                // InvokeAsync, which is what makes this cast hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are carried over unchanged, and the
                // sender is this proxy.
                this.NahlaseniDuplicityCompleted(this, new NahlaseniDuplicityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KontrolaStavuHlaseniDuplicity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StavHlaseniDuplicity KontrolaStavuHlaseniDuplicity(int idHlaseni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The blocking call holds the current thread for the full round trip, up to the
            // proxy's Timeout, which defaults to 100 seconds; past that a WebException is thrown.
            // idHlaseni is an int, so it is always written as an element, and a zero is sent
            // rather than omitted.
            object[] results = this.Invoke("KontrolaStavuHlaseniDuplicity", new object[] {
                        idHlaseni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The serializer has already built a StavHlaseniDuplicity from the response element,
            // so this cast only recovers its static type.
            return ((StavHlaseniDuplicity)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginKontrolaStavuHlaseniDuplicity(int idHlaseni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Queues the status check without blocking; callback runs when the response is in, and
            // the value is read only through EndKontrolaStavuHlaseniDuplicity.
            return this.BeginInvoke("KontrolaStavuHlaseniDuplicity", new object[] {
                        idHlaseni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public StavHlaseniDuplicity EndKontrolaStavuHlaseniDuplicity(System.IAsyncResult asyncResult) {
            // Errors from a call begun with BeginKontrolaStavuHlaseniDuplicity surface here, not
            // in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((StavHlaseniDuplicity)(results[0]));
        }
        
        /// <remarks/>
        public void KontrolaStavuHlaseniDuplicityAsync(int idHlaseni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards the seven values unchanged with a null userState.
            this.KontrolaStavuHlaseniDuplicityAsync(idHlaseni, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void KontrolaStavuHlaseniDuplicityAsync(int idHlaseni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.KontrolaStavuHlaseniDuplicityOperationCompleted == null)) {
                this.KontrolaStavuHlaseniDuplicityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolaStavuHlaseniDuplicityOperationCompleted);
            }
            // A non-null userState that differs between concurrent calls lets UserState in the
            // event, and CancelAsync, single out one status check.
            this.InvokeAsync("KontrolaStavuHlaseniDuplicity", new object[] {
                        idHlaseni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.KontrolaStavuHlaseniDuplicityOperationCompleted, userState);
        }

        private void OnKontrolaStavuHlaseniDuplicityOperationCompleted(object arg)
        {
            // Reads the event directly. When nothing is attached, the completed status check is
            // discarded together with any error.
            if (KontrolaStavuHlaseniDuplicityCompleted != null)
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so a handler reads a typed StavHlaseniDuplicity instead of
                // indexing an object array.
                KontrolaStavuHlaseniDuplicityCompleted(this, new KontrolaStavuHlaseniDuplicityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OverRVO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VysledekOvereni OverRVO(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Unlike the nullable key in NahlaseniDuplicity, klicSubjektu is a plain Guid, so it
            // is always sent as a value and can never be nil.
            object[] results = this.Invoke("OverRVO", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((VysledekOvereni)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOverRVO(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts OverRVO without blocking, using the same parameter order as the blocking
            // form.
            return this.BeginInvoke("OverRVO", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public VysledekOvereni EndOverRVO(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginOverRVO; it waits if the call is still
            // running and then casts the first result.
            object[] results = this.EndInvoke(asyncResult);
            return ((VysledekOvereni)(results[0]));
        }
        
        /// <remarks/>
        public void OverRVOAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards to the overload with a null userState.
            this.OverRVOAsync(klicSubjektu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void OverRVOAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily creates the cached completion delegate for OverRVO, as the other Async forms
            // do for their own operations.
            if ((this.OverRVOOperationCompleted == null)) {
                this.OverRVOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOverRVOOperationCompleted);
            }
            // When the response arrives, OnOverRVOOperationCompleted is posted, and it raises
            // OverRVOCompleted with the VysledekOvereni result.
            this.InvokeAsync("OverRVO", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.OverRVOOperationCompleted, userState);
        }

        private void OnOverRVOOperationCompleted(object arg)
        {
            // With no handler on OverRVOCompleted, the verification result is thrown away.
            if (OverRVOCompleted != null)
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy; UserState is the object given to OverRVOAsync, or null
                // from the shorter overload.
                OverRVOCompleted(this, new OverRVOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DotazPatrMV", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HledaneVozidlo[] DotazPatrMV(string rz, string vin, string cisloMotoru, string mpz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // All ten parameters are strings, so swapping two entries in this array still compiles
            // but sends each value under the other's element name. For example, exchanging rz and
            // vin would submit the plate text as the VIN.
            object[] results = this.Invoke("DotazPatrMV", new object[] {
                        rz,
                        vin,
                        cisloMotoru,
                        mpz,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The serializer builds a HledaneVozidlo[] for this array return; if it yields null,
            // the cast keeps it null.
            return ((HledaneVozidlo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDotazPatrMV(string rz, string vin, string cisloMotoru, string mpz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the vehicle query; callback and asyncState are passed through
            // to the base class untouched.
            return this.BeginInvoke("DotazPatrMV", new object[] {
                        rz,
                        vin,
                        cisloMotoru,
                        mpz,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public HledaneVozidlo[] EndDotazPatrMV(System.IAsyncResult asyncResult) {
            // Returns the array decoded from the response of the matching BeginDotazPatrMV call,
            // or throws the error that call met.
            object[] results = this.EndInvoke(asyncResult);
            return ((HledaneVozidlo[])(results[0]));
        }
        
        /// <remarks/>
        public void DotazPatrMVAsync(string rz, string vin, string cisloMotoru, string mpz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Convenience overload that forwards the ten query values unchanged with a null
            // userState.
            this.DotazPatrMVAsync(rz, vin, cisloMotoru, mpz, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DotazPatrMVAsync(string rz, string vin, string cisloMotoru, string mpz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the DotazPatrMV completion delegate once and reuses it for every later call.
            if ((this.DotazPatrMVOperationCompleted == null)) {
                this.DotazPatrMVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDotazPatrMVOperationCompleted);
            }
            // The argument array repeats the blocking form's order exactly; any change to the
            // signature must be copied into this array, the Begin array and the blocking array
            // alike.
            this.InvokeAsync("DotazPatrMV", new object[] {
                        rz,
                        vin,
                        cisloMotoru,
                        mpz,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DotazPatrMVOperationCompleted, userState);
        }

        private void OnDotazPatrMVOperationCompleted(object arg)
        {
            // Without a subscriber, the vehicle results are dropped after the response has already
            // been downloaded and parsed.
            if (DotazPatrMVCompleted != null)
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the typed DotazPatrMVCompletedEventArgs to subscribers on the captured
                // synchronization context.
                DotazPatrMVCompleted(this, new DotazPatrMVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FotoPatrMV", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FotoPatrMV(long idFota, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // idFota is a long and is written as an xsd:long element, so values beyond the int
            // range are carried intact.
            object[] results = this.Invoke("FotoPatrMV", new object[] {
                        idFota,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The return attribute marks the element as base64Binary, so the text is already
            // decoded here. For example, the four characters AQID become the three bytes 01 02 03.
            // The whole photo is held in memory as a single array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFotoPatrMV(long idFota, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts the photo download without blocking the calling thread; the bytes are read
            // through EndFotoPatrMV.
            return this.BeginInvoke("FotoPatrMV", new object[] {
                        idFota,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndFotoPatrMV(System.IAsyncResult asyncResult) {
            // Waits for the download begun by BeginFotoPatrMV and returns the decoded bytes.
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void FotoPatrMVAsync(long idFota, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState, so UserState in FotoPatrMVCompleted is null.
            this.FotoPatrMVAsync(idFota, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void FotoPatrMVAsync(long idFota, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Builds the FotoPatrMV completion delegate on first use and keeps it for later calls.
            if ((this.FotoPatrMVOperationCompleted == null)) {
                this.FotoPatrMVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFotoPatrMVOperationCompleted);
            }
            // The photo bytes later reach FotoPatrMVCompleted through
            // OnFotoPatrMVOperationCompleted.
            this.InvokeAsync("FotoPatrMV", new object[] {
                        idFota,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.FotoPatrMVOperationCompleted, userState);
        }
        
        private void OnFotoPatrMVOperationCompleted(object arg) {
            // Skips the event when no handler is attached; the downloaded bytes are then released
            // with the arguments.
            if ((this.FotoPatrMVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds FotoPatrMVCompletedEventArgs from the raw completion data so handlers
                // receive the byte array in typed form.
                this.FotoPatrMVCompleted(this, new FotoPatrMVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejOsobuICIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NalezenaPolozkaOsoba[] HledejOsobuICIS(string prijmeni, string jmeno, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> vekOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> vekDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> datumNarozeni, string cisloDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // vekOd, vekDo and datumNarozeni are nullable and marked IsNullable, so a null is
            // still written as an element with xsi:nil set rather than left out. For example,
            // vekOd null and vekDo 40 sends a nil vekOd element followed by one holding 40.
            object[] results = this.Invoke("HledejOsobuICIS", new object[] {
                        prijmeni,
                        jmeno,
                        vekOd,
                        vekDo,
                        datumNarozeni,
                        cisloDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Casts the deserialized array of NalezenaPolozkaOsoba; a null reference passes
            // through the cast unchanged.
            return ((NalezenaPolozkaOsoba[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejOsobuICIS(string prijmeni, string jmeno, System.Nullable<int> vekOd, System.Nullable<int> vekDo, System.Nullable<System.DateTime> datumNarozeni, string cisloDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // These parameters carry no IsNullable attributes, but serialization follows the
            // metadata of HledejOsobuICIS, so nulls are still sent as nil elements.
            return this.BeginInvoke("HledejOsobuICIS", new object[] {
                        prijmeni,
                        jmeno,
                        vekOd,
                        vekDo,
                        datumNarozeni,
                        cisloDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public NalezenaPolozkaOsoba[] EndHledejOsobuICIS(System.IAsyncResult asyncResult) {
            // Returns the person matches for the IAsyncResult of BeginHledejOsobuICIS and rethrows
            // any failure of that call.
            object[] results = this.EndInvoke(asyncResult);
            return ((NalezenaPolozkaOsoba[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejOsobuICISAsync(string prijmeni, string jmeno, System.Nullable<int> vekOd, System.Nullable<int> vekDo, System.Nullable<System.DateTime> datumNarozeni, string cisloDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards all twelve values with a null userState.
            this.HledejOsobuICISAsync(prijmeni, jmeno, vekOd, vekDo, datumNarozeni, cisloDokladu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejOsobuICISAsync(string prijmeni, string jmeno, System.Nullable<int> vekOd, System.Nullable<int> vekDo, System.Nullable<System.DateTime> datumNarozeni, string cisloDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the person-search completion delegate once per proxy instance.
            if ((this.HledejOsobuICISOperationCompleted == null)) {
                this.HledejOsobuICISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejOsobuICISOperationCompleted);
            }
            // The twelve arguments must keep the blocking form's order; the three nullable values
            // sit between jmeno and cisloDokladu.
            this.InvokeAsync("HledejOsobuICIS", new object[] {
                        prijmeni,
                        jmeno,
                        vekOd,
                        vekDo,
                        datumNarozeni,
                        cisloDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejOsobuICISOperationCompleted, userState);
        }

        private void OnHledejOsobuICISOperationCompleted(object arg)
        {
            // With no handler on HledejOsobuICISCompleted, the person matches are discarded.
            if (HledejOsobuICISCompleted != null)
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw completion values into HledejOsobuICISCompletedEventArgs for
                // subscribers.
                HledejOsobuICISCompleted(this, new HledejOsobuICISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailOsobyICIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/icis", IsNullable=true)]
        public Osoba2 DetailOsobyICIS(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The return attribute puts the result element in its own namespace, separate from the
            // request namespace, and allows it to be nil.
            object[] results = this.Invoke("DetailOsobyICIS", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // A nil response element comes back here as null, so callers must check the Osoba2
            // before using it.
            return ((Osoba2)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailOsobyICIS(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the person detail lookup, keyed by the string id.
            return this.BeginInvoke("DetailOsobyICIS", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Osoba2 EndDetailOsobyICIS(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BeginDetailOsobyICIS; it can return null for the
            // same reason as the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            return ((Osoba2)(results[0]));
        }
        
        /// <remarks/>
        public void DetailOsobyICISAsync(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.DetailOsobyICISAsync(id, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailOsobyICISAsync(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the DetailOsobyICIS completion delegate on first use.
            if ((this.DetailOsobyICISOperationCompleted == null)) {
                this.DetailOsobyICISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailOsobyICISOperationCompleted);
            }
            // The result later reaches DetailOsobyICISCompleted, where it may also be null.
            this.InvokeAsync("DetailOsobyICIS", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailOsobyICISOperationCompleted, userState);
        }

        private void OnDetailOsobyICISOperationCompleted(object arg)
        {
            // Drops the person detail when no handler is attached.
            if (DetailOsobyICISCompleted != null)
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy; the typed arguments expose the Osoba2 built from Results.
                DetailOsobyICISCompleted(this, new DetailOsobyICISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejVozidloICIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NalezenaPolozkaVozidlo[] HledejVozidloICIS(string rz, string vin, string cisloMotoru, string cisloPrevodovky, string bezpecnostniCislo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Five vehicle identifiers come before the six common strings, with cisloPrevodovky
            // and bezpecnostniCislo placed after cisloMotoru. Since all eleven are strings, this
            // order is kept only by matching the signature by hand.
            object[] results = this.Invoke("HledejVozidloICIS", new object[] {
                        rz,
                        vin,
                        cisloMotoru,
                        cisloPrevodovky,
                        bezpecnostniCislo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Casts the deserialized array of NalezenaPolozkaVozidlo from the first result slot.
            return ((NalezenaPolozkaVozidlo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejVozidloICIS(string rz, string vin, string cisloMotoru, string cisloPrevodovky, string bezpecnostniCislo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts the vehicle search without blocking; its argument array must match the
            // blocking form's order.
            return this.BeginInvoke("HledejVozidloICIS", new object[] {
                        rz,
                        vin,
                        cisloMotoru,
                        cisloPrevodovky,
                        bezpecnostniCislo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public NalezenaPolozkaVozidlo[] EndHledejVozidloICIS(System.IAsyncResult asyncResult) {
            // Returns the vehicle matches for the matching BeginHledejVozidloICIS call, or
            // rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((NalezenaPolozkaVozidlo[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejVozidloICISAsync(string rz, string vin, string cisloMotoru, string cisloPrevodovky, string bezpecnostniCislo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards the eleven values with a null userState.
            this.HledejVozidloICISAsync(rz, vin, cisloMotoru, cisloPrevodovky, bezpecnostniCislo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejVozidloICISAsync(string rz, string vin, string cisloMotoru, string cisloPrevodovky, string bezpecnostniCislo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Builds the vehicle-search completion delegate once and caches it.
            if ((this.HledejVozidloICISOperationCompleted == null)) {
                this.HledejVozidloICISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejVozidloICISOperationCompleted);
            }
            // On completion, OnHledejVozidloICISOperationCompleted raises
            // HledejVozidloICISCompleted with the matches.
            this.InvokeAsync("HledejVozidloICIS", new object[] {
                        rz,
                        vin,
                        cisloMotoru,
                        cisloPrevodovky,
                        bezpecnostniCislo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejVozidloICISOperationCompleted, userState);
        }

        private void OnHledejVozidloICISOperationCompleted(object arg)
        {
            // With no subscriber, the vehicle matches are dropped.
            if (HledejVozidloICISCompleted != null)
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw completion data into HledejVozidloICISCompletedEventArgs.
                HledejVozidloICISCompleted(this, new HledejVozidloICISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailVozidlaICIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/icis", IsNullable=true)]
        public Vozidlo2 DetailVozidlaICIS(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Same shape as DetailOsobyICIS but returns a Vozidlo2. It is read from the namespace
            // set on the return attribute, and a nil element is allowed.
            object[] results = this.Invoke("DetailVozidlaICIS", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // A nil response element yields null here, so the Vozidlo2 may be absent.
            return ((Vozidlo2)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailVozidlaICIS(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Non-blocking vehicle detail lookup keyed by the string id.
            return this.BeginInvoke("DetailVozidlaICIS", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Vozidlo2 EndDetailVozidlaICIS(System.IAsyncResult asyncResult) {
            // Waits for the call begun by BeginDetailVozidlaICIS and returns its Vozidlo2,
            // possibly null.
            object[] results = this.EndInvoke(asyncResult);
            return ((Vozidlo2)(results[0]));
        }
        
        /// <remarks/>
        public void DetailVozidlaICISAsync(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.DetailVozidlaICISAsync(id, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailVozidlaICISAsync(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the DetailVozidlaICIS completion delegate on first use and keeps it.
            if ((this.DetailVozidlaICISOperationCompleted == null)) {
                this.DetailVozidlaICISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailVozidlaICISOperationCompleted);
            }
            // The vehicle detail later reaches DetailVozidlaICISCompleted on the captured
            // synchronization context.
            this.InvokeAsync("DetailVozidlaICIS", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailVozidlaICISOperationCompleted, userState);
        }

        private void OnDetailVozidlaICISOperationCompleted(object arg)
        {
            // Drops the vehicle detail when no handler is attached.
            if (DetailVozidlaICISCompleted != null)
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy.
                DetailVozidlaICISCompleted(this, new DetailVozidlaICISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejDokladICIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NalezenaPolozkaDoklad[] HledejDokladICIS(string cislo, string typ, string zeme, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // cislo, typ and zeme are three strings ahead of the common six. The service receives
            // each as a separate element named after its parameter, so their order here decides
            // which value lands in which element.
            object[] results = this.Invoke("HledejDokladICIS", new object[] {
                        cislo,
                        typ,
                        zeme,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Casts the deserialized array of NalezenaPolozkaDoklad from the first result slot.
            return ((NalezenaPolozkaDoklad[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejDokladICIS(string cislo, string typ, string zeme, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts the document search without blocking, with the same nine arguments in the
            // same order.
            return this.BeginInvoke("HledejDokladICIS", new object[] {
                        cislo,
                        typ,
                        zeme,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public NalezenaPolozkaDoklad[] EndHledejDokladICIS(System.IAsyncResult asyncResult) {
            // Returns the document matches for the IAsyncResult of BeginHledejDokladICIS, or
            // rethrows that call's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((NalezenaPolozkaDoklad[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejDokladICISAsync(string cislo, string typ, string zeme, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards the nine values with a null userState.
            this.HledejDokladICISAsync(cislo, typ, zeme, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejDokladICISAsync(string cislo, string typ, string zeme, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Builds the document-search completion delegate once per proxy.
            if ((this.HledejDokladICISOperationCompleted == null)) {
                this.HledejDokladICISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejDokladICISOperationCompleted);
            }
            // The matches later reach HledejDokladICISCompleted through
            // OnHledejDokladICISOperationCompleted.
            this.InvokeAsync("HledejDokladICIS", new object[] {
                        cislo,
                        typ,
                        zeme,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejDokladICISOperationCompleted, userState);
        }

        private void OnHledejDokladICISOperationCompleted(object arg)
        {
            // Without a handler, the document search result and any error are discarded.
            if (HledejDokladICISCompleted != null)
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the typed
                // HledejDokladICISCompletedEventArgs.
                HledejDokladICISCompleted(this, new HledejDokladICISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
