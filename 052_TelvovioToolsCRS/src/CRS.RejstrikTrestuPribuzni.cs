#pragma warning disable 1591

namespace Telvovio.Tools.CRS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginUlozDodatecneZduvodneni(System.Guid identifikacePozadavku, string zduvodneni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts the exchange without blocking. The returned IAsyncResult must later be handed
            // to EndUlozDodatecneZduvodneni to get the int result or the exception. The callback
            // fires once the response is in, and asyncState comes back as the result's AsyncState.
            // The eight values keep the declared parameter order because the base class serializes
            // the array by position against the method registered under this name.
            return this.BeginInvoke("UlozDodatecneZduvodneni", new object[] {
                        identifikacePozadavku,
                        zduvodneni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndUlozDodatecneZduvodneni(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any transport error or
            // SOAP fault. A failed request therefore surfaces here, not in the Begin call. Pass
            // only the IAsyncResult that BeginUlozDodatecneZduvodneni returned.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 of the result array holds the operation's return value. The cast unboxes
            // it, so the deserialized object has to be a boxed int, or an InvalidCastException
            // follows.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UlozDodatecneZduvodneniAsync(System.Guid identifikacePozadavku, string zduvodneni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState. The completion event then reports a null UserState,
            // so overlapping calls made through this overload carry no state that tells their
            // results apart.
            this.UlozDodatecneZduvodneniAsync(identifikacePozadavku, zduvodneni, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void UlozDodatecneZduvodneniAsync(System.Guid identifikacePozadavku, string zduvodneni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is created on the first event-based call and stored in the
            // field. Later calls on this instance reuse that one instance instead of allocating a
            // new delegate each time.
            if ((this.UlozDodatecneZduvodneniOperationCompleted == null)) {
                // Binds the delegate to OnUlozDodatecneZduvodneniOperationCompleted, which turns
                // the untyped completion argument into the typed event.
                this.UlozDodatecneZduvodneniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUlozDodatecneZduvodneniOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the base class posts the cached
            // delegate with an InvokeCompletedEventArgs holding results, error, cancellation flag
            // and userState. It posts through the synchronization context that was current when
            // this call started, for example the UI thread in a Windows Forms app.
            this.InvokeAsync("UlozDodatecneZduvodneni", new object[] {
                        identifikacePozadavku,
                        zduvodneni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.UlozDodatecneZduvodneniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous exchange ends, on the context the call was started from. It
        /// expects the argument to be the InvokeCompletedEventArgs the base class posts.
        /// </summary>
        private void OnUlozDodatecneZduvodneniOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any error, and nothing is
            // thrown anywhere.
            if ((this.UlozDodatecneZduvodneniCompleted != null)) {
                // The cast is needed because SendOrPostCallback hands its payload over as plain
                // object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages results, error, cancellation flag and userState into the
                // operation-specific args type. Handlers should check Error and Cancelled before
                // relying on the results.
                this.UlozDodatecneZduvodneniCompleted(this, new UlozDodatecneZduvodneniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeznamPribuznych", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Pribuzny[] SeznamPribuznych(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocks until the response arrives. Invoke looks up the method registered as
            // "SeznamPribuznych" and builds a document-literal wrapped request, in which each of
            // the seven values becomes a child element of one wrapper element. It throws a
            // SoapException if the server answers with a fault.
            object[] results = this.Invoke("SeznamPribuznych", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // With no out parameters, the result array has a single element: the deserialized
            // Pribuzny array. The cast performs no conversion, so a mismatched type throws
            // InvalidCastException.
            return ((Pribuzny[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSeznamPribuznych(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Uses the same seven values in the same order as the blocking call, because the base
            // class takes the SOAP attributes and parameter layout from the SeznamPribuznych
            // method itself.
            return this.BeginInvoke("SeznamPribuznych", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Pribuzny[] EndSeznamPribuznych(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginSeznamPribuznych. EndInvoke blocks until the
            // exchange is done and rethrows a fault raised during it.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 carries the return value, here the Pribuzny array produced by the
            // serializer.
            return ((Pribuzny[])(results[0]));
        }
        
        /// <remarks/>
        public void SeznamPribuznychAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Convenience overload that sends the identical request with a null userState.
            this.SeznamPribuznychAsync(klicSubjektu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void SeznamPribuznychAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // One-time creation of the completion delegate, shared by every later
            // SeznamPribuznychAsync call on this client instance.
            if ((this.SeznamPribuznychOperationCompleted == null)) {
                // Points the delegate at OnSeznamPribuznychOperationCompleted, the only place the
                // raw completion is turned into SeznamPribuznychCompleted.
                this.SeznamPribuznychOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeznamPribuznychOperationCompleted);
            }
            // The userState given here comes back as UserState in SeznamPribuznychCompleted. If
            // two calls tagged "A" and "B" are in flight, a handler can tell which result belongs
            // to which.
            this.InvokeAsync("SeznamPribuznych", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.SeznamPribuznychOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the posted completion into SeznamPribuznychCompleted. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnSeznamPribuznychOperationCompleted(object arg) {
            // The null check guards the event invocation, since raising an event with no
            // subscribers would throw NullReferenceException.
            if ((this.SeznamPribuznychCompleted != null)) {
                // The payload arrives as object and must be cast back to InvokeCompletedEventArgs
                // to reach its parts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the raw object array, from which the typed args type reads the
                // Pribuzny array. Error and Cancelled tell the handler whether that array is
                // usable.
                this.SeznamPribuznychCompleted(this, new SeznamPribuznychCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PribuznySubjekt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] PribuznySubjekt(System.Guid klicPribuzneho, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Same blocking pattern as SeznamPribuznych, but the key passed first is
            // klicPribuzneho and the response is an array of Subjekt. A Guid is a value type, so
            // this element is always written to the request.
            object[] results = this.Invoke("PribuznySubjekt", new object[] {
                        klicPribuzneho,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element 0 is the deserialized Subjekt array returned by the operation.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPribuznySubjekt(System.Guid klicPribuzneho, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The array order must stay identical to PribuznySubjekt's parameter list. Reordering
            // would put values into the wrong XML elements without any error.
            return this.BeginInvoke("PribuznySubjekt", new object[] {
                        klicPribuzneho,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Subjekt[] EndPribuznySubjekt(System.IAsyncResult asyncResult) {
            // EndInvoke completes the call started by BeginPribuznySubjekt and rethrows a failure
            // from the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Casts element 0 back to the Subjekt array.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void PribuznySubjektAsync(System.Guid klicPribuzneho, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends with a null userState, so PribuznySubjektCompleted reports no caller state.
            this.PribuznySubjektAsync(klicPribuzneho, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void PribuznySubjektAsync(System.Guid klicPribuzneho, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Builds the completion delegate only on the first PribuznySubjektAsync call and keeps
            // it for reuse.
            if ((this.PribuznySubjektOperationCompleted == null)) {
                // The delegate targets OnPribuznySubjektOperationCompleted.
                this.PribuznySubjektOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPribuznySubjektOperationCompleted);
            }
            // Returns immediately. The cached delegate is posted back with the outcome and this
            // userState when the exchange finishes or fails.
            this.InvokeAsync("PribuznySubjekt", new object[] {
                        klicPribuzneho,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.PribuznySubjektOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PribuznySubjektCompleted for the finished call on the context captured at start.
        /// </summary>
        private void OnPribuznySubjektOperationCompleted(object arg) {
            // Skipped entirely without subscribers, so errors from unobserved calls disappear.
            if ((this.PribuznySubjektCompleted != null)) {
                // Recovers the typed completion data from the object payload.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in PribuznySubjektCompletedEventArgs with the sender set to
                // this client.
                this.PribuznySubjektCompleted(this, new PribuznySubjektCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DotazRTFO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OdpovedRT DotazRTFO([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicSubjektu, string jmeno, string prijmeni, string rc, string datumNarozeni, string spisovaZnacka, string kodUcelu, string email, bool vratitXml, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends fifteen values in declared order. Index 0 is klicSubjektu, index 8 is
            // vratitXml, and the six shared strings take indexes 9 to 14. Because klicSubjektu is
            // marked IsNullable, a null key is written as an empty element flagged xsi:nil rather
            // than left out. The bool goes out as the XML text true or false, and datumNarozeni is
            // sent as the string given, with no date formatting here.
            object[] results = this.Invoke("DotazRTFO", new object[] {
                        klicSubjektu,
                        jmeno,
                        prijmeni,
                        rc,
                        datumNarozeni,
                        spisovaZnacka,
                        kodUcelu,
                        email,
                        vratitXml,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The single result element is the deserialized OdpovedRT object.
            return ((OdpovedRT)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDotazRTFO(System.Nullable<System.Guid> klicSubjektu, string jmeno, string prijmeni, string rc, string datumNarozeni, string spisovaZnacka, string kodUcelu, string email, bool vratitXml, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begin, End and Async variants carry no IsNullable attribute of their own, yet a null
            // klicSubjektu is still sent as nil. The base class serializes with the attributes of
            // the DotazRTFO method found by name.
            return this.BeginInvoke("DotazRTFO", new object[] {
                        klicSubjektu,
                        jmeno,
                        prijmeni,
                        rc,
                        datumNarozeni,
                        spisovaZnacka,
                        kodUcelu,
                        email,
                        vratitXml,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public OdpovedRT EndDotazRTFO(System.IAsyncResult asyncResult) {
            // Finishes the call from BeginDotazRTFO. Any fault is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Returns element 0 as OdpovedRT.
            return ((OdpovedRT)(results[0]));
        }
        
        /// <remarks/>
        public void DotazRTFOAsync(System.Nullable<System.Guid> klicSubjektu, string jmeno, string prijmeni, string rc, string datumNarozeni, string spisovaZnacka, string kodUcelu, string email, bool vratitXml, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards all fifteen values with a null userState.
            this.DotazRTFOAsync(klicSubjektu, jmeno, prijmeni, rc, datumNarozeni, spisovaZnacka, kodUcelu, email, vratitXml, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DotazRTFOAsync(System.Nullable<System.Guid> klicSubjektu, string jmeno, string prijmeni, string rc, string datumNarozeni, string spisovaZnacka, string kodUcelu, string email, bool vratitXml, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily creates the DotazRTFO completion delegate once per client instance.
            if ((this.DotazRTFOOperationCompleted == null)) {
                // The delegate routes the completion to OnDotazRTFOOperationCompleted.
                this.DotazRTFOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDotazRTFOOperationCompleted);
            }
            // Non-blocking form of DotazRTFO. The outcome arrives through DotazRTFOCompleted,
            // together with the userState passed here.
            this.InvokeAsync("DotazRTFO", new object[] {
                        klicSubjektu,
                        jmeno,
                        prijmeni,
                        rc,
                        datumNarozeni,
                        spisovaZnacka,
                        kodUcelu,
                        email,
                        vratitXml,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DotazRTFOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the posted completion for DotazRTFO and forwards it to subscribers.
        /// </summary>
        private void OnDotazRTFOOperationCompleted(object arg) {
            // With no handler attached, the completed result and any error are discarded.
            if ((this.DotazRTFOCompleted != null)) {
                // Casts the untyped payload back to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancellation flag and userState unchanged into
                // DotazRTFOCompletedEventArgs.
                this.DotazRTFOCompleted(this, new DotazRTFOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DotazRTFO_Blokace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OdpovedRT DotazRTFO_Blokace([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicSubjektu, string jmeno, string prijmeni, string rc, string datumNarozeni, string spisovaZnacka, string kodUcelu, string email, bool vratitXml, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Takes the same fifteen arguments and returns the same OdpovedRT type as DotazRTFO.
            // Only the operation name and SOAP action differ, so the request body uses a different
            // wrapper element.
            object[] results = this.Invoke("DotazRTFO_Blokace", new object[] {
                        klicSubjektu,
                        jmeno,
                        prijmeni,
                        rc,
                        datumNarozeni,
                        spisovaZnacka,
                        kodUcelu,
                        email,
                        vratitXml,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element 0 holds the OdpovedRT response.
            return ((OdpovedRT)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDotazRTFO_Blokace(System.Nullable<System.Guid> klicSubjektu, string jmeno, string prijmeni, string rc, string datumNarozeni, string spisovaZnacka, string kodUcelu, string email, bool vratitXml, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Order matches the blocking DotazRTFO_Blokace signature, with a nullable key at index
            // 0 that is sent as nil when null.
            return this.BeginInvoke("DotazRTFO_Blokace", new object[] {
                        klicSubjektu,
                        jmeno,
                        prijmeni,
                        rc,
                        datumNarozeni,
                        spisovaZnacka,
                        kodUcelu,
                        email,
                        vratitXml,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public OdpovedRT EndDotazRTFO_Blokace(System.IAsyncResult asyncResult) {
            // Completes the call started by BeginDotazRTFO_Blokace and rethrows a fault raised
            // during it.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the single result back to OdpovedRT.
            return ((OdpovedRT)(results[0]));
        }
        
        /// <remarks/>
        public void DotazRTFO_BlokaceAsync(System.Nullable<System.Guid> klicSubjektu, string jmeno, string prijmeni, string rc, string datumNarozeni, string spisovaZnacka, string kodUcelu, string email, bool vratitXml, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Uses the fuller overload with a null userState.
            this.DotazRTFO_BlokaceAsync(klicSubjektu, jmeno, prijmeni, rc, datumNarozeni, spisovaZnacka, kodUcelu, email, vratitXml, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DotazRTFO_BlokaceAsync(System.Nullable<System.Guid> klicSubjektu, string jmeno, string prijmeni, string rc, string datumNarozeni, string spisovaZnacka, string kodUcelu, string email, bool vratitXml, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the delegate on first use and keeps it in the field for later
            // DotazRTFO_BlokaceAsync calls.
            if ((this.DotazRTFO_BlokaceOperationCompleted == null)) {
                // Bound to OnDotazRTFO_BlokaceOperationCompleted.
                this.DotazRTFO_BlokaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDotazRTFO_BlokaceOperationCompleted);
            }
            // Starts the request and returns at once. The outcome comes back through
            // DotazRTFO_BlokaceCompleted.
            this.InvokeAsync("DotazRTFO_Blokace", new object[] {
                        klicSubjektu,
                        jmeno,
                        prijmeni,
                        rc,
                        datumNarozeni,
                        spisovaZnacka,
                        kodUcelu,
                        email,
                        vratitXml,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DotazRTFO_BlokaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion callback into the DotazRTFO_BlokaceCompleted event.
        /// </summary>
        private void OnDotazRTFO_BlokaceOperationCompleted(object arg) {
            // No subscriber means no notification and no exception.
            if ((this.DotazRTFO_BlokaceCompleted != null)) {
                // The payload must be cast because it is passed as object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the four completion parts and raises the event with
                // this client as sender.
                this.DotazRTFO_BlokaceCompleted(this, new DotazRTFO_BlokaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VratManualniRTFO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] VratManualniRTFO(string cisloPodani, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocking call keyed by the string cisloPodani. The return attribute marks the
            // response as base64Binary, so the serializer decodes the element's base64 text into
            // raw bytes.
            object[] results = this.Invoke("VratManualniRTFO", new object[] {
                        cisloPodani,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns the decoded byte array exactly as received. Nothing here interprets its
            // contents.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVratManualniRTFO(string cisloPodani, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begins the same seven-value request without waiting. The matching End call yields
            // the bytes.
            return this.BeginInvoke("VratManualniRTFO", new object[] {
                        cisloPodani,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndVratManualniRTFO(System.IAsyncResult asyncResult) {
            // Waits for the call from BeginVratManualniRTFO to finish and rethrows a failure from
            // it.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 is the base64-decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void VratManualniRTFOAsync(string cisloPodani, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Calls the overload below with a null userState.
            this.VratManualniRTFOAsync(cisloPodani, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void VratManualniRTFOAsync(string cisloPodani, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the VratManualniRTFO completion delegate only once per instance.
            if ((this.VratManualniRTFOOperationCompleted == null)) {
                // Routes completion to OnVratManualniRTFOOperationCompleted.
                this.VratManualniRTFOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVratManualniRTFOOperationCompleted);
            }
            // Event-based form. The bytes reach the caller through VratManualniRTFOCompleted, with
            // the given userState.
            this.InvokeAsync("VratManualniRTFO", new object[] {
                        cisloPodani,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.VratManualniRTFOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VratManualniRTFOCompleted when the asynchronous call ends.
        /// </summary>
        private void OnVratManualniRTFOOperationCompleted(object arg) {
            // Does nothing if no handler is registered.
            if ((this.VratManualniRTFOCompleted != null)) {
                // Reads the completion data back from the object argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the outcome into VratManualniRTFOCompletedEventArgs for subscribers.
                this.VratManualniRTFOCompleted(this, new VratManualniRTFOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DotazRTPO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OdpovedRT DotazRTPO([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicSubjektu, string ico, string spisovaZnacka, bool ziskatOpis, string email, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends eleven values: a nullable key at index 0, written as nil when null; ico and
            // spisovaZnacka; the bool ziskatOpis at index 3; email; and the six shared strings.
            // Blocks until the OdpovedRT response or a fault arrives.
            object[] results = this.Invoke("DotazRTPO", new object[] {
                        klicSubjektu,
                        ico,
                        spisovaZnacka,
                        ziskatOpis,
                        email,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element 0 is the OdpovedRT result, the same type DotazRTFO returns.
            return ((OdpovedRT)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDotazRTPO(System.Nullable<System.Guid> klicSubjektu, string ico, string spisovaZnacka, bool ziskatOpis, string email, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The array must mirror DotazRTPO's parameter order, since the base class serializes
            // it by position.
            return this.BeginInvoke("DotazRTPO", new object[] {
                        klicSubjektu,
                        ico,
                        spisovaZnacka,
                        ziskatOpis,
                        email,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public OdpovedRT EndDotazRTPO(System.IAsyncResult asyncResult) {
            // Ends the call started by BeginDotazRTPO and rethrows any error from the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Casts element 0 to OdpovedRT.
            return ((OdpovedRT)(results[0]));
        }
        
        /// <remarks/>
        public void DotazRTPOAsync(System.Nullable<System.Guid> klicSubjektu, string ico, string spisovaZnacka, bool ziskatOpis, string email, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.DotazRTPOAsync(klicSubjektu, ico, spisovaZnacka, ziskatOpis, email, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DotazRTPOAsync(System.Nullable<System.Guid> klicSubjektu, string ico, string spisovaZnacka, bool ziskatOpis, string email, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // One-time lazy creation of the DotazRTPO completion delegate.
            if ((this.DotazRTPOOperationCompleted == null)) {
                // The delegate calls OnDotazRTPOOperationCompleted.
                this.DotazRTPOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDotazRTPOOperationCompleted);
            }
            // Returns without waiting. DotazRTPOCompleted later delivers the OdpovedRT or the
            // error, with this userState.
            this.InvokeAsync("DotazRTPO", new object[] {
                        klicSubjektu,
                        ico,
                        spisovaZnacka,
                        ziskatOpis,
                        email,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DotazRTPOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished DotazRTPO call to the event's subscribers.
        /// </summary>
        private void OnDotazRTPOOperationCompleted(object arg) {
            // The outcome is lost when nothing is subscribed.
            if ((this.DotazRTPOCompleted != null)) {
                // Casts the posted argument back to its real type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises DotazRTPOCompleted with typed args built from the completion parts.
                this.DotazRTPOCompleted(this, new DotazRTPOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OpisEP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OpisPrestupkuVystup OpisEP(System.Guid klicSubjektu, string ucel, string spisovaZnacka, bool vydejPDF, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends ten values. The Guid key is not nullable, so it is always written. The bool
            // vydejPDF sits at index 3. Blocks until an OpisPrestupkuVystup or a fault comes back.
            object[] results = this.Invoke("OpisEP", new object[] {
                        klicSubjektu,
                        ucel,
                        spisovaZnacka,
                        vydejPDF,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element 0 holds the deserialized OpisPrestupkuVystup.
            return ((OpisPrestupkuVystup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOpisEP(System.Guid klicSubjektu, string ucel, string spisovaZnacka, bool vydejPDF, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Same ten values in the same order as OpisEP, so the base class can serialize them
            // against that method's parameters.
            return this.BeginInvoke("OpisEP", new object[] {
                        klicSubjektu,
                        ucel,
                        spisovaZnacka,
                        vydejPDF,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public OpisPrestupkuVystup EndOpisEP(System.IAsyncResult asyncResult) {
            // Completes the call from BeginOpisEP and rethrows a failure from it.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the result to OpisPrestupkuVystup.
            return ((OpisPrestupkuVystup)(results[0]));
        }
        
        /// <remarks/>
        public void OpisEPAsync(System.Guid klicSubjektu, string ucel, string spisovaZnacka, bool vydejPDF, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Delegates to the full overload with a null userState.
            this.OpisEPAsync(klicSubjektu, ucel, spisovaZnacka, vydejPDF, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void OpisEPAsync(System.Guid klicSubjektu, string ucel, string spisovaZnacka, bool vydejPDF, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the OpisEP completion delegate on first use only.
            if ((this.OpisEPOperationCompleted == null)) {
                // Bound to OnOpisEPOperationCompleted.
                this.OpisEPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpisEPOperationCompleted);
            }
            // Starts OpisEP asynchronously. The result arrives through OpisEPCompleted.
            this.InvokeAsync("OpisEP", new object[] {
                        klicSubjektu,
                        ucel,
                        spisovaZnacka,
                        vydejPDF,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.OpisEPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the posted completion of an OpisEP call.
        /// </summary>
        private void OnOpisEPOperationCompleted(object arg) {
            // Skips raising when there are no subscribers.
            if ((this.OpisEPCompleted != null)) {
                // Restores the typed completion data from the object payload.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises OpisEPCompleted with results, error, cancellation flag and userState.
                this.OpisEPCompleted(this, new OpisEPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OpisEP_Blokace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OpisPrestupkuVystup OpisEP_Blokace(System.Guid klicSubjektu, string ucel, string spisovaZnacka, bool vydejPDF, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Takes the same parameters and returns the same type as OpisEP. Only the operation
            // name and SOAP action differ.
            object[] results = this.Invoke("OpisEP_Blokace", new object[] {
                        klicSubjektu,
                        ucel,
                        spisovaZnacka,
                        vydejPDF,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element 0 is the OpisPrestupkuVystup result.
            return ((OpisPrestupkuVystup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOpisEP_Blokace(System.Guid klicSubjektu, string ucel, string spisovaZnacka, bool vydejPDF, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Positional order must match OpisEP_Blokace's signature.
            return this.BeginInvoke("OpisEP_Blokace", new object[] {
                        klicSubjektu,
                        ucel,
                        spisovaZnacka,
                        vydejPDF,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public OpisPrestupkuVystup EndOpisEP_Blokace(System.IAsyncResult asyncResult) {
            // Finishes the call from BeginOpisEP_Blokace. Faults are rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Casts element 0 to OpisPrestupkuVystup.
            return ((OpisPrestupkuVystup)(results[0]));
        }
        
        /// <remarks/>
        public void OpisEP_BlokaceAsync(System.Guid klicSubjektu, string ucel, string spisovaZnacka, bool vydejPDF, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.OpisEP_BlokaceAsync(klicSubjektu, ucel, spisovaZnacka, vydejPDF, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void OpisEP_BlokaceAsync(System.Guid klicSubjektu, string ucel, string spisovaZnacka, bool vydejPDF, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily builds the OpisEP_Blokace completion delegate once per instance.
            if ((this.OpisEP_BlokaceOperationCompleted == null)) {
                // The delegate routes to OnOpisEP_BlokaceOperationCompleted.
                this.OpisEP_BlokaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpisEP_BlokaceOperationCompleted);
            }
            // Returns immediately. OpisEP_BlokaceCompleted later reports the outcome with this
            // userState.
            this.InvokeAsync("OpisEP_Blokace", new object[] {
                        klicSubjektu,
                        ucel,
                        spisovaZnacka,
                        vydejPDF,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.OpisEP_BlokaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the posted completion into the OpisEP_BlokaceCompleted event.
        /// </summary>
        private void OnOpisEP_BlokaceOperationCompleted(object arg) {
            // Nothing happens when no handler is attached.
            if ((this.OpisEP_BlokaceCompleted != null)) {
                // Casts the argument back to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with typed args and this client as sender.
                this.OpisEP_BlokaceCompleted(this, new OpisEP_BlokaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StavAdresnihoMista", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public STAV_ADRESNIHO_MISTA StavAdresnihoMista(string kodAdresy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocking call keyed by the string kodAdresy. It returns a STAV_ADRESNIHO_MISTA, or
            // throws SoapException on a server fault.
            object[] results = this.Invoke("StavAdresnihoMista", new object[] {
                        kodAdresy,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element 0 is the deserialized STAV_ADRESNIHO_MISTA.
            return ((STAV_ADRESNIHO_MISTA)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStavAdresnihoMista(string kodAdresy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begins the same seven-value request. The result is collected with
            // EndStavAdresnihoMista.
            return this.BeginInvoke("StavAdresnihoMista", new object[] {
                        kodAdresy,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public STAV_ADRESNIHO_MISTA EndStavAdresnihoMista(System.IAsyncResult asyncResult) {
            // Waits for and completes the call from BeginStavAdresnihoMista, rethrowing any
            // failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the single result to STAV_ADRESNIHO_MISTA.
            return ((STAV_ADRESNIHO_MISTA)(results[0]));
        }
        
        /// <remarks/>
        public void StavAdresnihoMistaAsync(string kodAdresy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Uses the full overload with a null userState.
            this.StavAdresnihoMistaAsync(kodAdresy, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void StavAdresnihoMistaAsync(string kodAdresy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the StavAdresnihoMista completion delegate once and caches it in the field.
            if ((this.StavAdresnihoMistaOperationCompleted == null)) {
                // The delegate targets OnStavAdresnihoMistaOperationCompleted.
                this.StavAdresnihoMistaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStavAdresnihoMistaOperationCompleted);
            }
            // Starts the request and returns at once. StavAdresnihoMistaCompleted reports the
            // outcome with this userState.
            this.InvokeAsync("StavAdresnihoMista", new object[] {
                        kodAdresy,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.StavAdresnihoMistaOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
