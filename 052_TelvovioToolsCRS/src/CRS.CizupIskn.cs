/*
 * Exposes remote SOAP operations as client methods, each in up to three calling styles: a blocking
 * call, a Begin/End pair, and an event-based Async overload pair. Every style packs its arguments
 * into an object array in declared order and passes it, with the operation name, to Invoke,
 * BeginInvoke or InvokeAsync of SoapHttpClientProtocol. The base class serializes the request from
 * the attributes on the blocking method of that name and returns the decoded reply as element 0 of
 * a result array. The Async style keeps one lazily created SendOrPostCallback per operation on the
 * client instance. When the exchange ends, the matching On...Completed method wraps the library's
 * completion data in the operation's own event-args type and raises the operation's Completed
 * event.
 */
namespace Telvovio.Tools.CRS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Convenience overload that forwards every argument unchanged and supplies null as
        /// userState, so the completion event later reports a null UserState for this call.
        /// </summary>
        public void IsknVytvorSestavuLVAsync(string katastrUzemiKod, string lvCislo, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.IsknVytvorSestavuLVAsync(katastrUzemiKod, lvCislo, format, cisloJednaci, ucelKod, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }

        /// <summary>
        /// Starts the request and returns at once without a result; the outcome arrives only
        /// through the IsknVytvorSestavuLVCompleted event, so subscribe before calling or the
        /// result is lost.
        /// </summary>
        public void IsknVytvorSestavuLVAsync(string katastrUzemiKod, string lvCislo, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The callback delegate is built on the first Async call and then reused by every
            // later one on this client, which avoids allocating a new delegate per request.
            if ((this.IsknVytvorSestavuLVOperationCompleted == null)) {
                this.IsknVytvorSestavuLVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsknVytvorSestavuLVOperationCompleted);
            }
            // The name string must equal the name of a method of this class that carries a
            // SoapDocumentMethodAttribute, because the base class finds the serialization metadata
            // by that name. The array order must match that method's parameter order, since values
            // are written to the request by position.
            this.InvokeAsync("IsknVytvorSestavuLV", new object[] {
                        katastrUzemiKod,
                        lvCislo,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.IsknVytvorSestavuLVOperationCompleted, userState);
        }

        /// <summary>
        /// Called through the AsyncOperation that InvokeAsync created, so when a UI synchronization
        /// context was current at the start, this runs on that context rather than on a worker
        /// thread. It fires for success, fault and cancellation alike.
        /// </summary>
        private void OnIsknVytvorSestavuLVOperationCompleted(object arg) {
            // With no subscriber nothing is raised, and the result and any Error are dropped
            // without being thrown anywhere.
            if ((this.IsknVytvorSestavuLVCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged; a subscriber
                // must check Error and Cancelled before reading the result.
                this.IsknVytvorSestavuLVCompleted(this, new IsknVytvorSestavuLVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped: the parameters become child elements of one wrapper element
        /// named after the operation, with no SOAP encoding type data, and the first string is sent
        /// as the SOAPAction. These settings also govern BeginIsknVytvorSestavuParcela and both
        /// Async overloads, which carry no attribute of their own but pass the same operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsknVytvorSestavuParcela", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsknVytvorSestavuParcela(string parcelaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Invoke blocks the calling thread until the reply arrives or the client Timeout
            // expires. A SOAP fault from the server surfaces as SoapException and a transport
            // failure as WebException. A null string argument is left out of the request, because
            // these parameters are not marked IsNullable.
            object[] results = this.Invoke("IsknVytvorSestavuParcela", new object[] {
                        parcelaId,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element 0 holds the deserialized return value; if the reply carries no return
            // element, the cast of null gives null, so callers should expect a null string.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Returns as soon as the request is sent. The callback runs on a pool thread, not on the
        /// caller's synchronization context, and asyncState comes back through
        /// IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginIsknVytvorSestavuParcela(string parcelaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsknVytvorSestavuParcela", new object[] {
                        parcelaId,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }

        /// <summary>
        /// Blocks if the call has not finished and rethrows any fault or transport error it hit.
        /// asyncResult must come from BeginIsknVytvorSestavuParcela on this client; one from
        /// another operation would make the cast below fail or return the wrong kind of data.
        /// </summary>
        public string EndIsknVytvorSestavuParcela(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState; the same event then serves every call started through
        /// this overload.
        /// </summary>
        public void IsknVytvorSestavuParcelaAsync(string parcelaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.IsknVytvorSestavuParcelaAsync(parcelaId, format, cisloJednaci, ucelKod, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }

        /// <summary>
        /// Same pattern as the other Async methods: one cached callback, then InvokeAsync under the
        /// operation name, whose attributes on IsknVytvorSestavuParcela control how the ten values
        /// are serialized.
        /// </summary>
        public void IsknVytvorSestavuParcelaAsync(string parcelaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.IsknVytvorSestavuParcelaOperationCompleted == null)) {
                this.IsknVytvorSestavuParcelaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsknVytvorSestavuParcelaOperationCompleted);
            }
            this.InvokeAsync("IsknVytvorSestavuParcela", new object[] {
                        parcelaId,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.IsknVytvorSestavuParcelaOperationCompleted, userState);
        }

        /// <summary>
        /// Rewraps the library's completion args as IsknVytvorSestavuParcelaCompletedEventArgs and
        /// raises the event only when a handler is attached.
        /// </summary>
        private void OnIsknVytvorSestavuParcelaOperationCompleted(object arg) {
            if ((this.IsknVytvorSestavuParcelaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsknVytvorSestavuParcelaCompleted(this, new IsknVytvorSestavuParcelaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding settings as the other operations; only the SOAPAction and wrapper element
        /// name differ, and the first parameter is stavbaId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsknVytvorSestavuStavba", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsknVytvorSestavuStavba(string stavbaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Ten values in declared order; stavbaId is first and the six trailing strings match
            // those of every other operation in this client.
            object[] results = this.Invoke("IsknVytvorSestavuStavba", new object[] {
                        stavbaId,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // A missing return element yields null rather than an exception, because the cast of a
            // null reference to string gives null.
            return ((string)(results[0]));
        }

        /// <summary>
        /// The callback is optional; with null, the caller must later call
        /// EndIsknVytvorSestavuStavba or wait on AsyncWaitHandle to learn the outcome.
        /// </summary>
        public System.IAsyncResult BeginIsknVytvorSestavuStavba(string stavbaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsknVytvorSestavuStavba", new object[] {
                        stavbaId,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult returned by BeginIsknVytvorSestavuStavba; errors from the
        /// request are thrown here, not in the Begin call.
        /// </summary>
        public string EndIsknVytvorSestavuStavba(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Null userState variant of the overload below.
        /// </summary>
        public void IsknVytvorSestavuStavbaAsync(string stavbaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.IsknVytvorSestavuStavbaAsync(stavbaId, format, cisloJednaci, ucelKod, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }

        /// <summary>
        /// The cached callback field is shared by every IsknVytvorSestavuStavbaAsync call on this
        /// instance; each call still gets its own AsyncOperation, so overlapping calls each raise
        /// the event once.
        /// </summary>
        public void IsknVytvorSestavuStavbaAsync(string stavbaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.IsknVytvorSestavuStavbaOperationCompleted == null)) {
                this.IsknVytvorSestavuStavbaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsknVytvorSestavuStavbaOperationCompleted);
            }
            this.InvokeAsync("IsknVytvorSestavuStavba", new object[] {
                        stavbaId,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.IsknVytvorSestavuStavbaOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per finished IsknVytvorSestavuStavbaAsync call and forwards the four
        /// completion values unchanged to subscribers.
        /// </summary>
        private void OnIsknVytvorSestavuStavbaOperationCompleted(object arg) {
            if ((this.IsknVytvorSestavuStavbaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsknVytvorSestavuStavbaCompleted(this, new IsknVytvorSestavuStavbaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding and parameter pattern as the Parcela and Stavba operations, with jednotkaId
        /// as the first parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsknVytvorSestavuJednotka", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsknVytvorSestavuJednotka(string jednotkaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocking call; the thread waits for the full reply, so callers on a UI thread should
            // prefer the Async overloads.
            object[] results = this.Invoke("IsknVytvorSestavuJednotka", new object[] {
                        jednotkaId,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns null when the reply lacks a return element; otherwise the string exactly as
            // the server sent it.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts IsknVytvorSestavuJednotka without blocking; the returned IAsyncResult is the only
        /// handle to its result.
        /// </summary>
        public System.IAsyncResult BeginIsknVytvorSestavuJednotka(string jednotkaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsknVytvorSestavuJednotka", new object[] {
                        jednotkaId,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }

        /// <summary>
        /// Completes the request begun by BeginIsknVytvorSestavuJednotka, blocking until done and
        /// rethrowing any failure.
        /// </summary>
        public string EndIsknVytvorSestavuJednotka(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IsknVytvorSestavuJednotkaAsync(string jednotkaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.IsknVytvorSestavuJednotkaAsync(jednotkaId, format, cisloJednaci, ucelKod, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }

        /// <summary>
        /// Lazily caches the callback and queues the request; the result is delivered only through
        /// IsknVytvorSestavuJednotkaCompleted.
        /// </summary>
        public void IsknVytvorSestavuJednotkaAsync(string jednotkaId, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.IsknVytvorSestavuJednotkaOperationCompleted == null)) {
                this.IsknVytvorSestavuJednotkaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsknVytvorSestavuJednotkaOperationCompleted);
            }
            this.InvokeAsync("IsknVytvorSestavuJednotka", new object[] {
                        jednotkaId,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.IsknVytvorSestavuJednotkaOperationCompleted, userState);
        }

        /// <summary>
        /// Does nothing when no handler is attached, so a failed call started through the Async
        /// overloads goes unnoticed without one.
        /// </summary>
        private void OnIsknVytvorSestavuJednotkaOperationCompleted(object arg) {
            if ((this.IsknVytvorSestavuJednotkaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsknVytvorSestavuJednotkaCompleted(this, new IsknVytvorSestavuJednotkaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return attribute below marks the reply as base64Binary, so the bytes travel as
        /// base64 text inside the response element and XmlSerializer decodes them back into a byte
        /// array. The whole payload is held in memory both while decoding and in the returned
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsknVratSestavu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] IsknVratSestavu(string idSestavy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Only seven values are sent: idSestavy and the six trailing strings shared by every
            // operation, with no format or case number.
            object[] results = this.Invoke("IsknVratSestavu", new object[] {
                        idSestavy,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Null when the reply has no return element or marks it nil; otherwise a fully decoded
            // array.
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Asynchronous start of IsknVratSestavu; the same base64 decoding happens when
        /// EndIsknVratSestavu is called.
        /// </summary>
        public System.IAsyncResult BeginIsknVratSestavu(string idSestavy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsknVratSestavu", new object[] {
                        idSestavy,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any error from the request and returns the decoded bytes; asyncResult must come
        /// from BeginIsknVratSestavu.
        /// </summary>
        public byte[] EndIsknVratSestavu(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IsknVratSestavuAsync(string idSestavy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.IsknVratSestavuAsync(idSestavy, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }

        /// <summary>
        /// The decoded bytes reach subscribers through IsknVratSestavuCompleted once the exchange
        /// ends.
        /// </summary>
        public void IsknVratSestavuAsync(string idSestavy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.IsknVratSestavuOperationCompleted == null)) {
                this.IsknVratSestavuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsknVratSestavuOperationCompleted);
            }
            this.InvokeAsync("IsknVratSestavu", new object[] {
                        idSestavy,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.IsknVratSestavuOperationCompleted, userState);
        }

        /// <summary>
        /// Rewraps the completion data as IsknVratSestavuCompletedEventArgs for any attached
        /// handler.
        /// </summary>
        private void OnIsknVratSestavuOperationCompleted(object arg) {
            if ((this.IsknVratSestavuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsknVratSestavuCompleted(this, new IsknVratSestavuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// klicSubjektu is a non-nullable Guid, so a value is always sent. casOd and casDo are
        /// marked IsNullable, so a null is sent as an element flagged xsi:nil instead of being left
        /// out. The Begin and Async overloads lack these attributes but serialize the same way,
        /// because the metadata comes from this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CizupZamestnaniCizinci", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public osoba[] CizupZamestnaniCizinci(System.Guid klicSubjektu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // A null Nullable DateTime boxes to a null reference. For example, casOd null and
            // casDo set puts null and a boxed DateTime in the array, so the request carries a nil
            // casOd element and a casDo value.
            object[] results = this.Invoke("CizupZamestnaniCizinci", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // A reply without the array element gives null, while a present but empty element
            // gives a zero-length array, so callers should handle both.
            return ((osoba[])(results[0]));
        }

        /// <summary>
        /// The Nullable parameters here are boxed the same way as in the blocking call, so null
        /// time bounds behave identically.
        /// </summary>
        public System.IAsyncResult BeginCizupZamestnaniCizinci(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CizupZamestnaniCizinci", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }

        /// <summary>
        /// asyncResult must come from BeginCizupZamestnaniCizinci; a fault is rethrown here and the
        /// array may be null.
        /// </summary>
        public osoba[] EndCizupZamestnaniCizinci(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((osoba[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CizupZamestnaniCizinciAsync(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CizupZamestnaniCizinciAsync(klicSubjektu, casOd, casDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }

        /// <summary>
        /// Queues the request with the cached callback; the osoba array arrives in
        /// CizupZamestnaniCizinciCompleted.
        /// </summary>
        public void CizupZamestnaniCizinciAsync(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CizupZamestnaniCizinciOperationCompleted == null)) {
                this.CizupZamestnaniCizinciOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCizupZamestnaniCizinciOperationCompleted);
            }
            this.InvokeAsync("CizupZamestnaniCizinci", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CizupZamestnaniCizinciOperationCompleted, userState);
        }

        /// <summary>
        /// Raises CizupZamestnaniCizinciCompleted with the four completion values when a handler is
        /// attached.
        /// </summary>
        private void OnCizupZamestnaniCizinciOperationCompleted(object arg) {
            if ((this.CizupZamestnaniCizinciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CizupZamestnaniCizinciCompleted(this, new CizupZamestnaniCizinciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Seventeen parameters. The five Nullable value-type parameters are marked IsNullable, so
        /// each is sent either as a value or as an xsi:nil element. The plain strings are left out
        /// of the request when null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CizupEvidovaniCizinci", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public osoba[] CizupEvidovaniCizinci(string prijmeni, string jmeno, string rc, string doklad, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> narozen, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<typObcanstviKod> obcanstvi, string mistoNarozeni, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<typPohlavi> pohlavi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<typVzdelaniKod> vzdelani, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // All seventeen values are positional. Swapping two strings such as prijmeni and jmeno
            // still compiles but sends each value under the other's element name, so the order
            // must track the method signature exactly.
            object[] results = this.Invoke("CizupEvidovaniCizinci", new object[] {
                        prijmeni,
                        jmeno,
                        rc,
                        doklad,
                        narozen,
                        obcanstvi,
                        mistoNarozeni,
                        pohlavi,
                        vzdelani,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Same null versus empty-array distinction as the other osoba array results.
            return ((osoba[])(results[0]));
        }

        /// <summary>
        /// The callback and asyncState follow the seventeen values; reordering the array here would
        /// diverge from the blocking method's metadata and misplace values in the request.
        /// </summary>
        public System.IAsyncResult BeginCizupEvidovaniCizinci(string prijmeni, string jmeno, string rc, string doklad, System.Nullable<System.DateTime> narozen, System.Nullable<typObcanstviKod> obcanstvi, string mistoNarozeni, System.Nullable<typPohlavi> pohlavi, System.Nullable<typVzdelaniKod> vzdelani, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CizupEvidovaniCizinci", new object[] {
                        prijmeni,
                        jmeno,
                        rc,
                        doklad,
                        narozen,
                        obcanstvi,
                        mistoNarozeni,
                        pohlavi,
                        vzdelani,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows failures from the request begun by BeginCizupEvidovaniCizinci and returns the
        /// osoba array, which may be null.
        /// </summary>
        public osoba[] EndCizupEvidovaniCizinci(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((osoba[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CizupEvidovaniCizinciAsync(string prijmeni, string jmeno, string rc, string doklad, System.Nullable<System.DateTime> narozen, System.Nullable<typObcanstviKod> obcanstvi, string mistoNarozeni, System.Nullable<typPohlavi> pohlavi, System.Nullable<typVzdelaniKod> vzdelani, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CizupEvidovaniCizinciAsync(prijmeni, jmeno, rc, doklad, narozen, obcanstvi, mistoNarozeni, pohlavi, vzdelani, casOd, casDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }

        /// <summary>
        /// Reuses the cached callback and queues the request with the same seventeen values in the
        /// same order as the blocking call.
        /// </summary>
        public void CizupEvidovaniCizinciAsync(string prijmeni, string jmeno, string rc, string doklad, System.Nullable<System.DateTime> narozen, System.Nullable<typObcanstviKod> obcanstvi, string mistoNarozeni, System.Nullable<typPohlavi> pohlavi, System.Nullable<typVzdelaniKod> vzdelani, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CizupEvidovaniCizinciOperationCompleted == null)) {
                this.CizupEvidovaniCizinciOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCizupEvidovaniCizinciOperationCompleted);
            }
            this.InvokeAsync("CizupEvidovaniCizinci", new object[] {
                        prijmeni,
                        jmeno,
                        rc,
                        doklad,
                        narozen,
                        obcanstvi,
                        mistoNarozeni,
                        pohlavi,
                        vzdelani,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CizupEvidovaniCizinciOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards completion data to CizupEvidovaniCizinciCompleted subscribers, if any.
        /// </summary>
        private void OnCizupEvidovaniCizinciOperationCompleted(object arg) {
            if ((this.CizupEvidovaniCizinciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CizupEvidovaniCizinciCompleted(this, new CizupEvidovaniCizinciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns one detailOsobyResponse object instead of an array. cizupIdCizince is a plain
        /// string, so a null id is left out of the request, while null time bounds are sent as nil
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CizupDetailCizince", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public detailOsobyResponse CizupDetailCizince(string cizupIdCizince, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocks until the server answers; faults surface as SoapException.
            object[] results = this.Invoke("CizupDetailCizince", new object[] {
                        cizupIdCizince,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The cast yields null when the reply holds no return element.
            return ((detailOsobyResponse)(results[0]));
        }

        /// <summary>
        /// Non-blocking start of CizupDetailCizince; finish it with EndCizupDetailCizince.
        /// </summary>
        public System.IAsyncResult BeginCizupDetailCizince(string cizupIdCizince, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CizupDetailCizince", new object[] {
                        cizupIdCizince,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any error and returns the deserialized detailOsobyResponse.
        /// </summary>
        public detailOsobyResponse EndCizupDetailCizince(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((detailOsobyResponse)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CizupDetailCizinceAsync(string cizupIdCizince, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CizupDetailCizinceAsync(cizupIdCizince, casOd, casDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }

        /// <summary>
        /// The result is delivered through CizupDetailCizinceCompleted once the exchange ends.
        /// </summary>
        public void CizupDetailCizinceAsync(string cizupIdCizince, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CizupDetailCizinceOperationCompleted == null)) {
                this.CizupDetailCizinceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCizupDetailCizinceOperationCompleted);
            }
            this.InvokeAsync("CizupDetailCizince", new object[] {
                        cizupIdCizince,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CizupDetailCizinceOperationCompleted, userState);
        }

        /// <summary>
        /// Raises CizupDetailCizinceCompleted when a handler is attached.
        /// </summary>
        private void OnCizupDetailCizinceOperationCompleted(object arg) {
            if ((this.CizupDetailCizinceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CizupDetailCizinceCompleted(this, new CizupDetailCizinceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same parameters and return type as CizupZamestnaniCizinci but a different SOAPAction and
        /// wrapper element, so the server treats them as separate operations even when the
        /// arguments are identical.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IszamZamestnaniCizinci", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public osoba[] IszamZamestnaniCizinci(System.Guid klicSubjektu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocking call with the nine values in declared order; null time bounds are sent as
            // nil elements.
            object[] results = this.Invoke("IszamZamestnaniCizinci", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Null or zero-length, depending on whether the reply contains the array element.
            return ((osoba[])(results[0]));
        }

        /// <summary>
        /// Starts IszamZamestnaniCizinci; the callback runs on a pool thread when the reply is in.
        /// </summary>
        public System.IAsyncResult BeginIszamZamestnaniCizinci(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IszamZamestnaniCizinci", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }

        /// <summary>
        /// asyncResult must come from BeginIszamZamestnaniCizinci; errors are rethrown here.
        /// </summary>
        public osoba[] EndIszamZamestnaniCizinci(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((osoba[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IszamZamestnaniCizinciAsync(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.IszamZamestnaniCizinciAsync(klicSubjektu, casOd, casDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }

        /// <summary>
        /// Queues the request with the cached callback; the result arrives in
        /// IszamZamestnaniCizinciCompleted.
        /// </summary>
        public void IszamZamestnaniCizinciAsync(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.IszamZamestnaniCizinciOperationCompleted == null)) {
                this.IszamZamestnaniCizinciOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIszamZamestnaniCizinciOperationCompleted);
            }
            this.InvokeAsync("IszamZamestnaniCizinci", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.IszamZamestnaniCizinciOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per finished IszamZamestnaniCizinciAsync call and forwards the completion
        /// data.
        /// </summary>
        private void OnIszamZamestnaniCizinciOperationCompleted(object arg) {
            // Skipped when no handler is attached, so results and errors of that call are dropped.
            if ((this.IszamZamestnaniCizinciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IszamZamestnaniCizinciCompleted(this, new IszamZamestnaniCizinciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
