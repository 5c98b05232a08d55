/*
 * Client-side SOAP proxy methods that send subject registration, similarity search, lookup, EORI
 * and complaint operations to a web service as document/literal, wrapped calls. Most operations
 * come in three forms that share the base class's plumbing: a blocking call through Invoke, a
 * Begin/End pair through BeginInvoke and EndInvoke, and an event-based Async overload through
 * InvokeAsync. Every form packs its arguments into an object array in the operation's parameter
 * order. Every form reads the reply from the returned array, where index 0 is the return value and
 * any later entries are out parameters. The event-based path creates one SendOrPostCallback per
 * operation on first use, keeps it in a field, and uses it to turn the base class's completion
 * notice into a typed Completed event.
 */
namespace Telvovio.Tools.CRS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginRegistrujSubjektPodVCP(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking. BeginInvoke looks up the SOAP settings of the
            // method named RegistrujSubjektPodVCP on this class, so the string must match that
            // method name exactly and the array must list the arguments in that method's parameter
            // order. The returned IAsyncResult has to be passed to EndRegistrujSubjektPodVCP to
            // get the result or the error.
            return this.BeginInvoke("RegistrujSubjektPodVCP", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Subjekt EndRegistrujSubjektPodVCP(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call started by BeginRegistrujSubjektPodVCP if it has not
            // finished yet, and throws here any exception the call produced, such as a SOAP fault
            // sent back by the server.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the deserialized return value; the cast relies on the reply type
            // declared for RegistrujSubjektPodVCP.
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public void RegistrujSubjektPodVCPAsync(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Passes a null userState, so the completion event carries no state and this call
            // cannot be picked out later by its state, for example to cancel it.
            this.RegistrujSubjektPodVCPAsync(subj, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void RegistrujSubjektPodVCPAsync(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The callback delegate is built on the first event-based call and kept in the field,
            // so later calls reuse the same instance instead of allocating a new delegate each
            // time.
            if ((this.RegistrujSubjektPodVCPOperationCompleted == null)) {
                this.RegistrujSubjektPodVCPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrujSubjektPodVCPOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, sends the request in the
            // background and, when it ends, calls the stored callback through that context, so in
            // a UI app the Completed event is raised on the calling thread. The userState reaches
            // the event args unchanged and can be passed to CancelAsync to cancel this call.
            this.InvokeAsync("RegistrujSubjektPodVCP", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.RegistrujSubjektPodVCPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's InvokeCompletedEventArgs and raises it again as the typed
        /// RegistrujSubjektPodVCPCompleted event.
        /// </summary>
        private void OnRegistrujSubjektPodVCPOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice.
            if ((this.RegistrujSubjektPodVCPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged next to the raw results array,
                // so a handler has to check them before it uses the result.
                this.RegistrujSubjektPodVCPCompleted(this, new RegistrujSubjektPodVCPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DoplnVCP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt DoplnVCP(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocking call. Invoke writes the arguments, in this order, as child elements of a
            // wrapper named after the operation, posts the request and waits for the reply. Faults
            // returned by the server surface as exceptions from this line. klicSubjektu is a plain
            // Guid value, so it is always written, even when it equals Guid.Empty.
            object[] results = this.Invoke("DoplnVCP", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The operation yields one Subjekt, taken from index 0 of the reply.
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoplnVCP(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Uses the same argument array and order as DoplnVCP; only the transport differs. Any
            // change to the operation's parameters has to be made in DoplnVCP, BeginDoplnVCP and
            // both DoplnVCPAsync overloads together.
            return this.BeginInvoke("DoplnVCP", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Subjekt EndDoplnVCP(System.IAsyncResult asyncResult) {
            // Blocks until the DoplnVCP call finishes and throws any exception it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Same reply layout as the blocking DoplnVCP: one Subjekt at index 0.
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public void DoplnVCPAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState, as the other short Async overloads in this class do.
            this.DoplnVCPAsync(klicSubjektu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DoplnVCPAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Same one-time setup as for RegistrujSubjektPodVCP, but with a separate field, so
            // DoplnVCP completions never reach another operation's handler.
            if ((this.DoplnVCPOperationCompleted == null)) {
                this.DoplnVCPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoplnVCPOperationCompleted);
            }
            // The stored callback is handed to InvokeAsync on every call, so
            // OnDoplnVCPOperationCompleted runs once per request.
            this.InvokeAsync("DoplnVCP", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DoplnVCPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the untyped completion argument into the DoplnVCPCompleted event.
        /// </summary>
        private void OnDoplnVCPOperationCompleted(object arg) {
            // Without a subscriber, the Subjekt returned or the error raised by the call is lost.
            if ((this.DoplnVCPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the whole results array; the Subjekt sits at index 0 as in
                // the blocking call.
                this.DoplnVCPCompleted(this, new DoplnVCPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PodobneSubjekty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] PodobneSubjekty(string typUrcujicihoIdentifikatoru, string jmeno, string prijmeni, string zeme, string obec, string datumNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends 17 values in a fixed order: six search criteria, then five boolean flags, then
            // the six values from kodEvidence to duvod that most operations here also send.
            // Swapping two neighbouring strings or flags still compiles but sends each value under
            // the wrong element name, so this order must follow the parameter list. datumNarozeni
            // is a string, so the client does no date formatting or checking and the text goes to
            // the server as given.
            object[] results = this.Invoke("PodobneSubjekty", new object[] {
                        typUrcujicihoIdentifikatoru,
                        jmeno,
                        prijmeni,
                        zeme,
                        obec,
                        datumNarozeni,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The reply is an array of subjects. Depending on the response, no matches may come
            // back as an empty array or as null, so callers should handle both.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPodobneSubjekty(string typUrcujicihoIdentifikatoru, string jmeno, string prijmeni, string zeme, string obec, string datumNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Same 17 values in the same order as PodobneSubjekty, with callback and asyncState
            // added for the Begin/End pattern.
            return this.BeginInvoke("PodobneSubjekty", new object[] {
                        typUrcujicihoIdentifikatoru,
                        jmeno,
                        prijmeni,
                        zeme,
                        obec,
                        datumNarozeni,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Subjekt[] EndPodobneSubjekty(System.IAsyncResult asyncResult) {
            // Blocks until the search finishes and throws any fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking call, so the empty-array and null cases apply here too.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void PodobneSubjektyAsync(string typUrcujicihoIdentifikatoru, string jmeno, string prijmeni, string zeme, string obec, string datumNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards all 17 search arguments with a null userState.
            this.PodobneSubjektyAsync(typUrcujicihoIdentifikatoru, jmeno, prijmeni, zeme, obec, datumNarozeni, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void PodobneSubjektyAsync(string typUrcujicihoIdentifikatoru, string jmeno, string prijmeni, string zeme, string obec, string datumNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Own lazily created callback for PodobneSubjekty.
            if ((this.PodobneSubjektyOperationCompleted == null)) {
                this.PodobneSubjektyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPodobneSubjektyOperationCompleted);
            }
            // The array must match the blocking call's order, because InvokeAsync reads the
            // element names from that method's metadata by position.
            this.InvokeAsync("PodobneSubjekty", new object[] {
                        typUrcujicihoIdentifikatoru,
                        jmeno,
                        prijmeni,
                        zeme,
                        obec,
                        datumNarozeni,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.PodobneSubjektyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished search into PodobneSubjektyCompletedEventArgs.
        /// </summary>
        private void OnPodobneSubjektyOperationCompleted(object arg) {
            // The event is raised only when someone has subscribed.
            if ((this.PodobneSubjektyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancel flag and user state are copied as-is, so the Subjekt
                // array is read from the results array held by the args.
                this.PodobneSubjektyCompleted(this, new PodobneSubjektyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PodobneSubjektyPodleNazvu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] PodobneSubjektyPodleNazvu(string typUrcujicihoIdentifikatoru, string nazev, string zeme, string obec, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Like PodobneSubjekty, but jmeno, prijmeni and datumNarozeni are replaced by a single
            // nazev, giving 15 values: four criteria, five flags and the six-value block. The
            // ziskat flags are sent in the same order as in the other search.
            object[] results = this.Invoke("PodobneSubjektyPodleNazvu", new object[] {
                        typUrcujicihoIdentifikatoru,
                        nazev,
                        zeme,
                        obec,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Same array result as PodobneSubjekty, with the same need to handle an empty array or
            // null.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPodobneSubjektyPodleNazvu(string typUrcujicihoIdentifikatoru, string nazev, string zeme, string obec, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Same 15 values in the same order as the blocking call, plus the Begin/End callback
            // and state.
            return this.BeginInvoke("PodobneSubjektyPodleNazvu", new object[] {
                        typUrcujicihoIdentifikatoru,
                        nazev,
                        zeme,
                        obec,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Subjekt[] EndPodobneSubjektyPodleNazvu(System.IAsyncResult asyncResult) {
            // Blocks until the call ends; a failure is thrown here and not at Begin time.
            object[] results = this.EndInvoke(asyncResult);
            // The results array is read at index 0 only; this operation has no out values.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void PodobneSubjektyPodleNazvuAsync(string typUrcujicihoIdentifikatoru, string nazev, string zeme, string obec, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.PodobneSubjektyPodleNazvuAsync(typUrcujicihoIdentifikatoru, nazev, zeme, obec, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void PodobneSubjektyPodleNazvuAsync(string typUrcujicihoIdentifikatoru, string nazev, string zeme, string obec, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Separate callback field, so PodobneSubjektyPodleNazvu completions stay apart from
            // the PodobneSubjekty ones.
            if ((this.PodobneSubjektyPodleNazvuOperationCompleted == null)) {
                this.PodobneSubjektyPodleNazvuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPodobneSubjektyPodleNazvuOperationCompleted);
            }
            // Argument order must stay in line with the blocking method, as for the other
            // InvokeAsync calls.
            this.InvokeAsync("PodobneSubjektyPodleNazvu", new object[] {
                        typUrcujicihoIdentifikatoru,
                        nazev,
                        zeme,
                        obec,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.PodobneSubjektyPodleNazvuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call into PodobneSubjektyPodleNazvuCompletedEventArgs.
        /// </summary>
        private void OnPodobneSubjektyPodleNazvuOperationCompleted(object arg) {
            // Nothing is raised when no handler has subscribed.
            if ((this.PodobneSubjektyPodleNazvuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised through the context captured at InvokeAsync time, so handlers run on the
                // thread that started the call when such a context exists.
                this.PodobneSubjektyPodleNazvuCompleted(this, new PodobneSubjektyPodleNazvuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EoriPodleIcRc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EoriPodleIcRc(string icRc) {
            // Sends one string and, unlike most operations in this class, none of the kodEvidence
            // to duvod values.
            object[] results = this.Invoke("EoriPodleIcRc", new object[] {
                        icRc});
            // The reply at index 0 is returned as a string with no parsing or checking.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEoriPodleIcRc(string icRc, System.AsyncCallback callback, object asyncState) {
            // Same single-element array as the blocking call.
            return this.BeginInvoke("EoriPodleIcRc", new object[] {
                        icRc}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndEoriPodleIcRc(System.IAsyncResult asyncResult) {
            // Blocks until the call finishes and throws any fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as EoriPodleIcRc.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EoriPodleIcRcAsync(string icRc) {
            // Forwards with a null userState.
            this.EoriPodleIcRcAsync(icRc, null);
        }
        
        /// <remarks/>
        public void EoriPodleIcRcAsync(string icRc, object userState) {
            // Own callback field for EoriPodleIcRc, created once.
            if ((this.EoriPodleIcRcOperationCompleted == null)) {
                this.EoriPodleIcRcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEoriPodleIcRcOperationCompleted);
            }
            // The single argument is wrapped in an array because InvokeAsync takes the parameters
            // as an object array.
            this.InvokeAsync("EoriPodleIcRc", new object[] {
                        icRc}, this.EoriPodleIcRcOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call into EoriPodleIcRcCompletedEventArgs.
        /// </summary>
        private void OnEoriPodleIcRcOperationCompleted(object arg) {
            // Without a subscriber the returned string is discarded.
            if ((this.EoriPodleIcRcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string result stays at index 0 of the results array passed to the args.
                this.EoriPodleIcRcCompleted(this, new EoriPodleIcRcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PlatnostEORI", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PlatnostEORI(string eori, System.DateTime datum, out string nazev, out string ico, out string rc) {
            // Only eori and datum go into the request; nazev, ico and rc are out parameters, so
            // they are not in this array and come back in the reply. datum is written as
            // xs:dateTime, and its Kind decides whether a time zone offset is added to the text.
            object[] results = this.Invoke("PlatnostEORI", new object[] {
                        eori,
                        datum});
            // The reply array follows the declaration order: the bool result at index 0, then
            // nazev at 1, ico at 2 and rc at 3. The out values are assigned before the return
            // because C# needs them set by then.
            nazev = ((string)(results[1]));
            ico = ((string)(results[2]));
            rc = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPlatnostEORI(string eori, System.DateTime datum, System.AsyncCallback callback, object asyncState) {
            // Takes no out parameters; their values are available only from EndPlatnostEORI after
            // the call finishes.
            return this.BeginInvoke("PlatnostEORI", new object[] {
                        eori,
                        datum}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndPlatnostEORI(System.IAsyncResult asyncResult, out string nazev, out string ico, out string rc) {
            // Blocks until the call ends and throws any fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the same four reply positions as PlatnostEORI, so both methods must change
            // together if the reply layout changes.
            nazev = ((string)(results[1]));
            ico = ((string)(results[2]));
            rc = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void PlatnostEORIAsync(string eori, System.DateTime datum) {
            // Forwards with a null userState.
            this.PlatnostEORIAsync(eori, datum, null);
        }
        
        /// <remarks/>
        public void PlatnostEORIAsync(string eori, System.DateTime datum, object userState) {
            // Own callback field for PlatnostEORI, created on first use.
            if ((this.PlatnostEORIOperationCompleted == null)) {
                this.PlatnostEORIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlatnostEORIOperationCompleted);
            }
            // Only the two input values are sent; the out values arrive later in the completion
            // results.
            this.InvokeAsync("PlatnostEORI", new object[] {
                        eori,
                        datum}, this.PlatnostEORIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call into PlatnostEORICompletedEventArgs.
        /// </summary>
        private void OnPlatnostEORIOperationCompleted(object arg) {
            // With no handler attached, the bool and the three out values are dropped.
            if ((this.PlatnostEORICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the whole results array, so nazev, ico and rc remain at
                // indexes 1 to 3 next to the bool at 0.
                this.PlatnostEORICompleted(this, new PlatnostEORICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KliceVerziSubjektu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] KliceVerziSubjektu(System.Guid klicSubjektu) {
            // Sends one subject key; as a Guid value it is always written, including Guid.Empty.
            object[] results = this.Invoke("KliceVerziSubjektu", new object[] {
                        klicSubjektu});
            // Returns a Guid array in whatever order the server sends.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginKliceVerziSubjektu(System.Guid klicSubjektu, System.AsyncCallback callback, object asyncState) {
            // Same single-key array as the blocking call.
            return this.BeginInvoke("KliceVerziSubjektu", new object[] {
                        klicSubjektu}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid[] EndKliceVerziSubjektu(System.IAsyncResult asyncResult) {
            // Blocks until the call finishes and throws any fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Same Guid array cast as KliceVerziSubjektu.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        public void KliceVerziSubjektuAsync(System.Guid klicSubjektu) {
            // Forwards with a null userState.
            this.KliceVerziSubjektuAsync(klicSubjektu, null);
        }
        
        /// <remarks/>
        public void KliceVerziSubjektuAsync(System.Guid klicSubjektu, object userState) {
            // Own callback field for KliceVerziSubjektu.
            if ((this.KliceVerziSubjektuOperationCompleted == null)) {
                this.KliceVerziSubjektuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKliceVerziSubjektuOperationCompleted);
            }
            // The key is packed the same way as in the blocking call.
            this.InvokeAsync("KliceVerziSubjektu", new object[] {
                        klicSubjektu}, this.KliceVerziSubjektuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call into KliceVerziSubjektuCompletedEventArgs.
        /// </summary>
        private void OnKliceVerziSubjektuOperationCompleted(object arg) {
            // The Guid array is lost when no handler has subscribed.
            if ((this.KliceVerziSubjektuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Guid array stays at index 0 of the results passed to the args.
                this.KliceVerziSubjektuCompleted(this, new KliceVerziSubjektuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReklamujUdajeROS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReklamujUdajeROS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicSubjektu, string ico, string popis, ReklamovanyUdaj[] reklamovaneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // klicSubjektu is a nullable Guid marked IsNullable, so a null key is still written as
            // an element flagged nil instead of being left out. The reklamovaneUdaje array is
            // serialized as a nested list of ReklamovanyUdaj elements, followed by the usual
            // six-value block, 10 values in all.
            object[] results = this.Invoke("ReklamujUdajeROS", new object[] {
                        klicSubjektu,
                        ico,
                        popis,
                        reklamovaneUdaje,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The reply is one string, returned without interpretation.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReklamujUdajeROS(System.Nullable<System.Guid> klicSubjektu, string ico, string popis, ReklamovanyUdaj[] reklamovaneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Takes the nullable key too, so the nil handling declared on ReklamujUdajeROS applies
            // to this path as well.
            return this.BeginInvoke("ReklamujUdajeROS", new object[] {
                        klicSubjektu,
                        ico,
                        popis,
                        reklamovaneUdaje,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndReklamujUdajeROS(System.IAsyncResult asyncResult) {
            // Blocks until the call ends and throws any fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Same string cast as the blocking call.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ReklamujUdajeROSAsync(System.Nullable<System.Guid> klicSubjektu, string ico, string popis, ReklamovanyUdaj[] reklamovaneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards the 10 arguments with a null userState.
            this.ReklamujUdajeROSAsync(klicSubjektu, ico, popis, reklamovaneUdaje, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void ReklamujUdajeROSAsync(System.Nullable<System.Guid> klicSubjektu, string ico, string popis, ReklamovanyUdaj[] reklamovaneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Own callback field for ReklamujUdajeROS.
            if ((this.ReklamujUdajeROSOperationCompleted == null)) {
                this.ReklamujUdajeROSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReklamujUdajeROSOperationCompleted);
            }
            // Same 10 values in the same order as the blocking call.
            this.InvokeAsync("ReklamujUdajeROS", new object[] {
                        klicSubjektu,
                        ico,
                        popis,
                        reklamovaneUdaje,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.ReklamujUdajeROSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call into ReklamujUdajeROSCompletedEventArgs.
        /// </summary>
        private void OnReklamujUdajeROSOperationCompleted(object arg) {
            // The string reply and any error are dropped when no handler is attached.
            if ((this.ReklamujUdajeROSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string result stays at index 0 of the results array passed to the args.
                this.ReklamujUdajeROSCompleted(this, new ReklamujUdajeROSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleUdajuROB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleUdajuROB(string jmeno, string prijmeni, string adresaPobytu, string datumNarozeni, string datovaSchrankaId, string druhDokladu, string cisloDokladu, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends 17 values: seven person and document criteria, four flags and the six-value
            // block. Unlike the other searches here it has no ziskatProvozovny flag, so the flag
            // positions differ from PodobneSubjekty and must not be copied from it.
            object[] results = this.Invoke("CtiPodleUdajuROB", new object[] {
                        jmeno,
                        prijmeni,
                        adresaPobytu,
                        datumNarozeni,
                        datovaSchrankaId,
                        druhDokladu,
                        cisloDokladu,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns a Subjekt array, read like the other searches, so an empty array or null
            // must be handled.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCtiPodleUdajuROB(string jmeno, string prijmeni, string adresaPobytu, string datumNarozeni, string datovaSchrankaId, string druhDokladu, string cisloDokladu, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Same 17 values in the same order as CtiPodleUdajuROB, with callback and state added.
            return this.BeginInvoke("CtiPodleUdajuROB", new object[] {
                        jmeno,
                        prijmeni,
                        adresaPobytu,
                        datumNarozeni,
                        datovaSchrankaId,
                        druhDokladu,
                        cisloDokladu,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Subjekt[] EndCtiPodleUdajuROB(System.IAsyncResult asyncResult) {
            // Blocks until the call ends and throws any fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Same Subjekt array cast as the blocking call.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROBAsync(string jmeno, string prijmeni, string adresaPobytu, string datumNarozeni, string datovaSchrankaId, string druhDokladu, string cisloDokladu, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards all 17 arguments with a null userState.
            this.CtiPodleUdajuROBAsync(jmeno, prijmeni, adresaPobytu, datumNarozeni, datovaSchrankaId, druhDokladu, cisloDokladu, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROBAsync(string jmeno, string prijmeni, string adresaPobytu, string datumNarozeni, string datovaSchrankaId, string druhDokladu, string cisloDokladu, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Own callback field for CtiPodleUdajuROB.
            if ((this.CtiPodleUdajuROBOperationCompleted == null)) {
                this.CtiPodleUdajuROBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleUdajuROBOperationCompleted);
            }
            // Order must match the blocking method, including the four-flag layout.
            this.InvokeAsync("CtiPodleUdajuROB", new object[] {
                        jmeno,
                        prijmeni,
                        adresaPobytu,
                        datumNarozeni,
                        datovaSchrankaId,
                        druhDokladu,
                        cisloDokladu,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CtiPodleUdajuROBOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call into CtiPodleUdajuROBCompletedEventArgs.
        /// </summary>
        private void OnCtiPodleUdajuROBOperationCompleted(object arg) {
            // No event is raised without a subscriber.
            if ((this.CtiPodleUdajuROBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied as-is next to the results array, which holds the
                // Subjekt array at index 0.
                this.CtiPodleUdajuROBCompleted(this, new CtiPodleUdajuROBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleUdajuROS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleUdajuROS(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends 16 values: five company criteria, five flags including ziskatProvozovny, and
            // the six-value block. pravniForma and the other criteria are passed as strings with
            // no checking on the client.
            object[] results = this.Invoke("CtiPodleUdajuROS", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns a Subjekt array at index 0, like the other searches.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCtiPodleUdajuROS(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts CtiPodleUdajuROS without blocking, using the same 16 arguments in the same
            // order as the blocking call, plus callback and asyncState.
            return this.BeginInvoke("CtiPodleUdajuROS", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
    }
}
