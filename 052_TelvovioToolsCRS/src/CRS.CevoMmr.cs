/*
 * Wraps ten operations of a remote SOAP service as methods on the CRS proxy, and offers each
 * operation in several call styles: a blocking call, a Begin/End pair built on IAsyncResult, and
 * an event-based Async method whose completion goes through a private handler. Every style packs
 * its arguments into an object array in declaration order and passes it to the
 * SoapHttpClientProtocol machinery under the operation's name. That name selects the attributed
 * blocking method, and its SOAP attributes then govern serialization for every style. Each
 * operation ends with the same six arguments, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel,
 * ip and duvod, which are sent after the lookup keys. The event path creates one
 * SendOrPostCallback per operation on first use, keeps it in a field and reuses it, and raises the
 * completion event only if a handler is attached when the call finishes.
 */
namespace Telvovio.Tools.CRS
{
    using Telvovio.General.ApplicationInterface;


    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// The attribute sets the SOAPAction header, the request and response namespaces, literal
        /// use and wrapped style, so the twelve arguments go out as child elements of one wrapper
        /// element named after the operation. Invoke, BeginInvoke and InvokeAsync all find this
        /// attribute through the method-name string, so it also governs the Begin and Async
        /// variants below, which carry no attributes of their own. On datumNarozeni2,
        /// IsNullable=true means a null value goes out as an element marked nil and is not left
        /// out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeznamDokumentuMMR", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScreeningDocumentMMR[] SeznamDokumentuMMR(System.DateTime datumNarozeni1, string jmeno1, string prijmeni1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> datumNarozeni2, string jmeno2, string prijmeni2, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Invoke blocks until the response is parsed and matches the array to this method's
            // parameters by position. The string must equal this method's name, because that is
            // how the metadata is found, so renaming the method without changing the string makes
            // the call fail at run time. A SOAP fault or a transport failure is thrown from here
            // as an exception.
            object[] results = this.Invoke("SeznamDokumentuMMR", new object[] {
                        datumNarozeni1,
                        jmeno1,
                        prijmeni1,
                        datumNarozeni2,
                        jmeno2,
                        prijmeni2,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The results array holds the return value first and then any out parameters, so index
            // 0 is the document list. A null there passes through the cast, so callers must handle
            // a null array as well as an empty one.
            return ((ScreeningDocumentMMR[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult that
        /// EndSeznamDokumentuMMR needs later. The callback runs when the exchange completes, and
        /// asyncState comes back as the result's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginSeznamDokumentuMMR(System.DateTime datumNarozeni1, string jmeno1, string prijmeni1, System.Nullable<System.DateTime> datumNarozeni2, string jmeno2, string prijmeni2, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Keep this order identical to the attributed method's parameters, because the
            // serializer reads the values by position. For example, moving ip before uzivatel here
            // would send each value under the other's element name. datumNarozeni2 still gets the
            // nil handling from the blocking method's attribute.
            return this.BeginInvoke("SeznamDokumentuMMR", new object[] {
                        datumNarozeni1,
                        jmeno1,
                        prijmeni1,
                        datumNarozeni2,
                        jmeno2,
                        prijmeni2,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginSeznamDokumentuMMR. If the call has not finished
        /// yet, this waits for it, and any failure from the exchange is thrown here rather than at
        /// Begin.
        /// </summary>
        public ScreeningDocumentMMR[] EndSeznamDokumentuMMR(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The result is unpacked the same way as in the blocking call: the first slot, cast to
            // the array type, and null if the service sent none.
            return ((ScreeningDocumentMMR[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes null as userState, so the completion arguments carry a null
        /// UserState. A caller running several of these calls at once then has no token of its own
        /// to tell the completions apart.
        /// </summary>
        public void SeznamDokumentuMMRAsync(System.DateTime datumNarozeni1, string jmeno1, string prijmeni1, System.Nullable<System.DateTime> datumNarozeni2, string jmeno2, string prijmeni2, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.SeznamDokumentuMMRAsync(datumNarozeni1, jmeno1, prijmeni1, datumNarozeni2, jmeno2, prijmeni2, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based start. The outcome arrives through SeznamDokumentuMMRCompleted instead of a
        /// return value. userState comes back as UserState in the event arguments and is the value
        /// CancelAsync accepts to cancel this particular call.
        /// </summary>
        public void SeznamDokumentuMMRAsync(System.DateTime datumNarozeni1, string jmeno1, string prijmeni1, System.Nullable<System.DateTime> datumNarozeni2, string jmeno2, string prijmeni2, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is built only on the first async call and kept in the field, so every
            // later call reuses the same instance instead of allocating a new one.
            if ((this.SeznamDokumentuMMROperationCompleted == null)) {
                this.SeznamDokumentuMMROperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeznamDokumentuMMROperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context when the call starts and
            // posts the stored callback to that context on completion. In a UI application, the
            // handler therefore runs on the thread that started the call.
            this.InvokeAsync("SeznamDokumentuMMR", new object[] {
                        datumNarozeni1,
                        jmeno1,
                        prijmeni1,
                        datumNarozeni2,
                        jmeno2,
                        prijmeni2,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.SeznamDokumentuMMROperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished SeznamDokumentuMMRAsync call. arg is the InvokeCompletedEventArgs
        /// built by the base class, and it carries the raw results array, any error, the cancelled
        /// flag and the caller's userState.
        /// </summary>
        private void OnSeznamDokumentuMMROperationCompleted(object arg) {
            // If nothing is subscribed, no event is raised, so nobody sees the results or any
            // error of that call.
            if ((this.SeznamDokumentuMMRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged into the typed
                // arguments. A failed or cancelled call still raises the event, with the failure
                // in Error, so handlers must check that before using the result.
                this.SeznamDokumentuMMRCompleted(this, new SeznamDokumentuMMRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the list call. The extra return attribute tells the serializer that the
        /// response element holds base64 text, which it decodes into the byte array returned below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SouborDokumentuMMR", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SouborDokumentuMMR(long dokumentId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // dokumentId goes out as a plain integer, followed by the six shared arguments. The
            // blocking call reads the whole response before returning, so the decoded content is
            // held in memory in full.
            object[] results = this.Invoke("SouborDokumentuMMR", new object[] {
                        dokumentId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // A null passes through this cast unchanged, so an empty byte array and a null are two
            // distinct outcomes for callers.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the file request. The same seven values in the same order, plus
        /// the standard callback and state.
        /// </summary>
        public System.IAsyncResult BeginSouborDokumentuMMR(long dokumentId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SouborDokumentuMMR", new object[] {
                        dokumentId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the download has not finished, and throws any failure from the exchange before
        /// the bytes are returned.
        /// </summary>
        public byte[] EndSouborDokumentuMMR(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, as the other single-state overloads do.
        /// </summary>
        public void SouborDokumentuMMRAsync(long dokumentId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.SouborDokumentuMMRAsync(dokumentId, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// The decoded bytes reach SouborDokumentuMMRCompleted subscribers instead of being
        /// returned.
        /// </summary>
        public void SouborDokumentuMMRAsync(long dokumentId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Created lazily and kept in its own field, separate from the callbacks of the other
            // operations, so each operation's completion is routed to its own handler.
            if ((this.SouborDokumentuMMROperationCompleted == null)) {
                this.SouborDokumentuMMROperationCompleted = new System.Threading.SendOrPostCallback(this.OnSouborDokumentuMMROperationCompleted);
            }
            // The base class posts SouborDokumentuMMROperationCompleted back to the captured
            // context when the response is in.
            this.InvokeAsync("SouborDokumentuMMR", new object[] {
                        dokumentId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.SouborDokumentuMMROperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base class's raw outcome in the typed SouborDokumentuMMRCompletedEventArgs,
        /// but only if someone is listening.
        /// </summary>
        private void OnSouborDokumentuMMROperationCompleted(object arg) {
            if ((this.SouborDokumentuMMRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SouborDokumentuMMRCompleted(this, new SouborDokumentuMMRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// klicSubjektu is a Guid, which the serializer writes in its standard hyphenated string
        /// form. The other six arguments are the shared trailing set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MinuleAdresyAISEO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MinulaAdresaAISEO[] MinuleAdresyAISEO(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The order in the array matches the parameters: the Guid key first, then the shared
            // six.
            object[] results = this.Invoke("MinuleAdresyAISEO", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The first result slot is cast to MinulaAdresaAISEO[], and it may be null if the
            // response has no element for it.
            return ((MinulaAdresaAISEO[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of MinuleAdresyAISEO. The returned IAsyncResult must go to
        /// EndMinuleAdresyAISEO, not to another operation's End method.
        /// </summary>
        public System.IAsyncResult BeginMinuleAdresyAISEO(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MinuleAdresyAISEO", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the address request and throws any failure that happened while it ran in the
        /// background.
        /// </summary>
        public MinulaAdresaAISEO[] EndMinuleAdresyAISEO(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MinulaAdresaAISEO[])(results[0]));
        }
        
        /// <summary>
        /// The parameters are forwarded unchanged, with a null userState.
        /// </summary>
        public void MinuleAdresyAISEOAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.MinuleAdresyAISEOAsync(klicSubjektu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// userState is returned with MinuleAdresyAISEOCompleted and identifies this call for
        /// CancelAsync.
        /// </summary>
        public void MinuleAdresyAISEOAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.MinuleAdresyAISEOOperationCompleted == null)) {
                this.MinuleAdresyAISEOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMinuleAdresyAISEOOperationCompleted);
            }
            // The operation name selects the attributed MinuleAdresyAISEO above, so its namespaces
            // and SOAPAction apply here too.
            this.InvokeAsync("MinuleAdresyAISEO", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.MinuleAdresyAISEOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MinuleAdresyAISEOCompleted with the raw outcome, but only when a handler is
        /// attached.
        /// </summary>
        private void OnMinuleAdresyAISEOOperationCompleted(object arg) {
            if ((this.MinuleAdresyAISEOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MinuleAdresyAISEOCompleted(this, new MinuleAdresyAISEOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same key type and trailing arguments as MinuleAdresyAISEO. Only the operation
        /// name, the SOAPAction and the element type of the returned array differ, so any change to
        /// the shared arguments must be made in both.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MinuleAdresyAISC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MinulaAdresaAISC[] MinuleAdresyAISC(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The blocking call is sent under the name MinuleAdresyAISC, and that string has to
            // track the method name.
            object[] results = this.Invoke("MinuleAdresyAISC", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The first slot is cast to MinulaAdresaAISC[]. A mismatch between this type and what
            // the binding deserializes would throw InvalidCastException here.
            return ((MinulaAdresaAISC[])(results[0]));
        }
        
        /// <summary>
        /// Begin form. The state and callback follow the same pattern as the AISEO variant.
        /// </summary>
        public System.IAsyncResult BeginMinuleAdresyAISC(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MinuleAdresyAISC", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginMinuleAdresyAISC.
        /// </summary>
        public MinulaAdresaAISC[] EndMinuleAdresyAISC(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MinulaAdresaAISC[])(results[0]));
        }
        
        public void MinuleAdresyAISCAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.MinuleAdresyAISCAsync(klicSubjektu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// The callback field is separate from the AISEO one, so the two address calls can run at
        /// once without their completions crossing.
        /// </summary>
        public void MinuleAdresyAISCAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.MinuleAdresyAISCOperationCompleted == null)) {
                this.MinuleAdresyAISCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMinuleAdresyAISCOperationCompleted);
            }
            this.InvokeAsync("MinuleAdresyAISC", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.MinuleAdresyAISCOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class arguments into MinuleAdresyAISCCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnMinuleAdresyAISCOperationCompleted(object arg) {
            if ((this.MinuleAdresyAISCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MinuleAdresyAISCCompleted(this, new MinuleAdresyAISCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// rc is sent as the exact string given, with no trimming, formatting or validation in this
        /// client, so any normalizing must happen before the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CevoOsobyPodleRC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrisonerInfo[] CevoOsobyPodleRC(string rc, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven values: rc first, then the shared six.
            object[] results = this.Invoke("CevoOsobyPodleRC", new object[] {
                        rc,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The result is an array of PrisonerInfo, so one rc can yield zero, one or more
            // entries, or null if the response has none.
            return ((PrisonerInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start, pairing with EndCevoOsobyPodleRC.
        /// </summary>
        public System.IAsyncResult BeginCevoOsobyPodleRC(string rc, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CevoOsobyPodleRC", new object[] {
                        rc,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows failures of the background call, then casts the first slot.
        /// </summary>
        public PrisonerInfo[] EndCevoOsobyPodleRC(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PrisonerInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CevoOsobyPodleRCAsync(string rc, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CevoOsobyPodleRCAsync(rc, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// The outcome is delivered through CevoOsobyPodleRCCompleted.
        /// </summary>
        public void CevoOsobyPodleRCAsync(string rc, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CevoOsobyPodleRCOperationCompleted == null)) {
                this.CevoOsobyPodleRCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCevoOsobyPodleRCOperationCompleted);
            }
            this.InvokeAsync("CevoOsobyPodleRC", new object[] {
                        rc,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CevoOsobyPodleRCOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler is skipped when CevoOsobyPodleRCCompleted has no subscribers.
        /// </summary>
        private void OnCevoOsobyPodleRCOperationCompleted(object arg) {
            if ((this.CevoOsobyPodleRCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CevoOsobyPodleRCCompleted(this, new CevoOsobyPodleRCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// jmenoPrijmeni goes out as one string and datumNarozeni as one xs:dateTime value.
        /// DateTime is not nullable here, so an unset value is sent as DateTime.MinValue and is not
        /// omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CevoOsobyCizi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrisonerInfo[] CevoOsobyCizi(string jmenoPrijmeni, System.DateTime datumNarozeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Eight values. The single name string comes before the date, matching the parameter
            // list.
            object[] results = this.Invoke("CevoOsobyCizi", new object[] {
                        jmenoPrijmeni,
                        datumNarozeni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns the same PrisonerInfo array type as the lookup by rc, so callers can handle
            // both searches in one way.
            return ((PrisonerInfo[])(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes the same eight values plus callback and state.
        /// </summary>
        public System.IAsyncResult BeginCevoOsobyCizi(string jmenoPrijmeni, System.DateTime datumNarozeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CevoOsobyCizi", new object[] {
                        jmenoPrijmeni,
                        datumNarozeni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a CevoOsobyCizi call started with Begin.
        /// </summary>
        public PrisonerInfo[] EndCevoOsobyCizi(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PrisonerInfo[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CevoOsobyCiziAsync(string jmenoPrijmeni, System.DateTime datumNarozeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CevoOsobyCiziAsync(jmenoPrijmeni, datumNarozeni, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Lazily sets up the CevoOsobyCizi callback and starts the call. The outcome goes to
        /// CevoOsobyCiziCompleted.
        /// </summary>
        public void CevoOsobyCiziAsync(string jmenoPrijmeni, System.DateTime datumNarozeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CevoOsobyCiziOperationCompleted == null)) {
                this.CevoOsobyCiziOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCevoOsobyCiziOperationCompleted);
            }
            this.InvokeAsync("CevoOsobyCizi", new object[] {
                        jmenoPrijmeni,
                        datumNarozeni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CevoOsobyCiziOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds CevoOsobyCiziCompletedEventArgs only when a handler is present.
        /// </summary>
        private void OnCevoOsobyCiziOperationCompleted(object arg) {
            if ((this.CevoOsobyCiziCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CevoOsobyCiziCompleted(this, new CevoOsobyCiziCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a birth-date range instead of a single date. datumNarozeniOd and datumNarozeniDo
        /// go out as the second and third elements, and nothing here checks that Od is not after
        /// Do.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CevoOsobyOdDo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrisonerInfo[] CevoOsobyOdDo(string jmenoPrijmeni, System.DateTime datumNarozeniOd, System.DateTime datumNarozeniDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Swapping the two dates in this array would swap them on the wire without any error
            // from this client, because the serializer trusts the position.
            object[] results = this.Invoke("CevoOsobyOdDo", new object[] {
                        jmenoPrijmeni,
                        datumNarozeniOd,
                        datumNarozeniDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns a PrisonerInfo array like the other person searches, and may be null if the
            // response has none.
            return ((PrisonerInfo[])(results[0]));
        }
        
        /// <summary>
        /// The Begin form keeps the same date order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginCevoOsobyOdDo(string jmenoPrijmeni, System.DateTime datumNarozeniOd, System.DateTime datumNarozeniDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CevoOsobyOdDo", new object[] {
                        jmenoPrijmeni,
                        datumNarozeniOd,
                        datumNarozeniDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the range search and throws any failure from it.
        /// </summary>
        public PrisonerInfo[] EndCevoOsobyOdDo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PrisonerInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CevoOsobyOdDoAsync(string jmenoPrijmeni, System.DateTime datumNarozeniOd, System.DateTime datumNarozeniDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CevoOsobyOdDoAsync(jmenoPrijmeni, datumNarozeniOd, datumNarozeniDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void CevoOsobyOdDoAsync(string jmenoPrijmeni, System.DateTime datumNarozeniOd, System.DateTime datumNarozeniDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The callback is created once and then reused for every later range search on this
            // instance.
            if ((this.CevoOsobyOdDoOperationCompleted == null)) {
                this.CevoOsobyOdDoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCevoOsobyOdDoOperationCompleted);
            }
            this.InvokeAsync("CevoOsobyOdDo", new object[] {
                        jmenoPrijmeni,
                        datumNarozeniOd,
                        datumNarozeniDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CevoOsobyOdDoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the range search's outcome on to CevoOsobyOdDoCompleted subscribers.
        /// </summary>
        private void OnCevoOsobyOdDoOperationCompleted(object arg) {
            if ((this.CevoOsobyOdDoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CevoOsobyOdDoCompleted(this, new CevoOsobyOdDoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single CurrentInformation object, not an array. idVezne is a string key sent
        /// exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CevoAktualniStav", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CurrentInformation CevoAktualniStav(string idVezne, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // idVezne first, then the shared six.
            object[] results = this.Invoke("CevoAktualniStav", new object[] {
                        idVezne,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // A missing response value becomes null here instead of an empty object, so callers
            // must check for null before reading fields.
            return ((CurrentInformation)(results[0]));
        }
        
        /// <summary>
        /// Begin form for CevoAktualniStav.
        /// </summary>
        public System.IAsyncResult BeginCevoAktualniStav(string idVezne, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CevoAktualniStav", new object[] {
                        idVezne,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and casts the first slot to CurrentInformation.
        /// </summary>
        public CurrentInformation EndCevoAktualniStav(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CurrentInformation)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CevoAktualniStavAsync(string idVezne, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CevoAktualniStavAsync(idVezne, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Delivers the single object through CevoAktualniStavCompleted.
        /// </summary>
        public void CevoAktualniStavAsync(string idVezne, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CevoAktualniStavOperationCompleted == null)) {
                this.CevoAktualniStavOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCevoAktualniStavOperationCompleted);
            }
            this.InvokeAsync("CevoAktualniStav", new object[] {
                        idVezne,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CevoAktualniStavOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CevoAktualniStavCompleted only when subscribed.
        /// </summary>
        private void OnCevoAktualniStavOperationCompleted(object arg) {
            if ((this.CevoAktualniStavCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CevoAktualniStavCompleted(this, new CevoAktualniStavCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same key and trailing arguments as CevoAktualniStav, but returns an array of
        /// HistoricInformation, which may be empty or null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CevoHistorie", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HistoricInformation[] CevoHistorie(string idVezne, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sent under the operation name CevoHistorie, which must match this method's name.
            object[] results = this.Invoke("CevoHistorie", new object[] {
                        idVezne,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The first slot is cast to HistoricInformation[].
            return ((HistoricInformation[])(results[0]));
        }
        
        /// <summary>
        /// Begin form, pairing with EndCevoHistorie.
        /// </summary>
        public System.IAsyncResult BeginCevoHistorie(string idVezne, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CevoHistorie", new object[] {
                        idVezne,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any failure of the background call before casting.
        /// </summary>
        public HistoricInformation[] EndCevoHistorie(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HistoricInformation[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CevoHistorieAsync(string idVezne, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CevoHistorieAsync(idVezne, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Sets up the CevoHistorie callback lazily and starts the call.
        /// </summary>
        public void CevoHistorieAsync(string idVezne, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CevoHistorieOperationCompleted == null)) {
                this.CevoHistorieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCevoHistorieOperationCompleted);
            }
            this.InvokeAsync("CevoHistorie", new object[] {
                        idVezne,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CevoHistorieOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in CevoHistorieCompletedEventArgs for subscribers.
        /// </summary>
        private void OnCevoHistorieOperationCompleted(object arg) {
            if ((this.CevoHistorieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CevoHistorieCompleted(this, new CevoHistorieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the idVezne key plus a datumOd/datumDo range, nine arguments in all. As in the
        /// birth-date search, the two dates are sent as given and are not compared here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CevoNavstevy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FamilyVisitor[] CevoNavstevy(string idVezne, System.DateTime datumOd, System.DateTime datumDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Order is idVezne, datumOd, datumDo, then the shared six. Any reordering must be made
            // here and in the Begin and Async arrays alike.
            object[] results = this.Invoke("CevoNavstevy", new object[] {
                        idVezne,
                        datumOd,
                        datumDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The first slot is cast to FamilyVisitor[], which may be empty or null.
            return ((FamilyVisitor[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same nine values.
        /// </summary>
        public System.IAsyncResult BeginCevoNavstevy(string idVezne, System.DateTime datumOd, System.DateTime datumDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CevoNavstevy", new object[] {
                        idVezne,
                        datumOd,
                        datumDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the CevoNavstevy call and rethrows its failure, if any.
        /// </summary>
        public FamilyVisitor[] EndCevoNavstevy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FamilyVisitor[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CevoNavstevyAsync(string idVezne, System.DateTime datumOd, System.DateTime datumDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CevoNavstevyAsync(idVezne, datumOd, datumDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// The last operation follows the same lazy callback and InvokeAsync pattern as all the
        /// others.
        /// </summary>
        public void CevoNavstevyAsync(string idVezne, System.DateTime datumOd, System.DateTime datumDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CevoNavstevyOperationCompleted == null)) {
                this.CevoNavstevyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCevoNavstevyOperationCompleted);
            }
            this.InvokeAsync("CevoNavstevy", new object[] {
                        idVezne,
                        datumOd,
                        datumDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CevoNavstevyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CevoNavstevyCompleted with the raw results, error, cancelled flag and userState
        /// when a handler is attached.
        /// </summary>
        private void OnCevoNavstevyOperationCompleted(object arg) {
            if ((this.CevoNavstevyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CevoNavstevyCompleted(this, new CevoNavstevyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
