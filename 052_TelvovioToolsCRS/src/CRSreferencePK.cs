/*
 * Synchronous, Begin/End and event-based client calls to a SOAP service, built on
 * SoapHttpClientProtocol, that send or fetch Subjekt objects through operations such as
 * OpravSubjekt, SubjektPodleKlice and SubjektPodleParametru. Calls pack their arguments into an
 * object array in declaration order and hand it, with the operation name, to Invoke, BeginInvoke
 * or InvokeAsync, which serialize a wrapped, literal SOAP request. The reply comes back as an
 * object array whose first element is cast to the return type. For the event-based form, a
 * SendOrPostCallback field per operation is created on first use and routes completion to a
 * private On...OperationCompleted handler, which repackages InvokeCompletedEventArgs into a typed
 * argument and raises the matching Completed event. Every operation here ends with the same six
 * string arguments, kodEvidence through duvod, which are passed on unchanged.
 */
namespace Telvovio.Tools.CRS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Event-based form of UlozSubjekt: it returns at once, and the outcome arrives later
        /// through the UlozSubjektCompleted event rather than as a return value. userState is the
        /// token CancelAsync(userState) uses to find this call, and it is echoed back in the
        /// completion arguments.
        /// </summary>
        public void UlozSubjektAsync(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The callback delegate is built on the first call and then kept in the field, so
            // later calls reuse one delegate instead of allocating a new one each time.
            if ((this.UlozSubjektOperationCompleted == null)) {
                this.UlozSubjektOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUlozSubjektOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so when one exists, such
            // as a UI thread, the completion callback runs on it. The seven values must stay in
            // the order the operation declares, because they are matched to request elements by
            // position, not by name.
            this.InvokeAsync("UlozSubjekt", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.UlozSubjektOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of a UlozSubjekt call whether it succeeded, failed or was
        /// cancelled, on the context captured by InvokeAsync.
        /// </summary>
        private void OnUlozSubjektOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, together with any error. A caller of
            // UlozSubjektAsync therefore needs a handler attached by the time the call finishes in
            // order to see its outcome.
            if ((this.UlozSubjektCompleted != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs as the callback argument, and it
                // carries the raw result array, the error, the cancellation flag and the
                // userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded unchanged, so a handler should check them
                // before it reads any result.
                this.UlozSubjektCompleted(this, new UlozSubjektCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OpravSubjekt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid OpravSubjekt(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Invoke finds this method by the name "OpravSubjekt" and reads the SoapDocumentMethod
            // attribute above it for the SOAP action and the wrapped literal format. It then posts
            // the request to Url and blocks until the response arrives. A SOAP fault surfaces as a
            // SoapException. Renaming the method without changing this string breaks the lookup.
            object[] results = this.Invoke("OpravSubjekt", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // results holds the return value first, followed by any out parameters. OpravSubjekt
            // has no out parameters, so only index 0 is read, and it is unboxed to Guid.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOpravSubjekt(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. callback and asyncState go to BeginInvoke
            // and are not among the seven serialized values. The returned IAsyncResult is the
            // handle that EndOpravSubjekt needs.
            return this.BeginInvoke("OpravSubjekt", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndOpravSubjekt(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the call started by BeginOpravSubjekt finishes and rethrows
            // any failure from it. The IAsyncResult passed in must come from that Begin call on
            // this client.
            object[] results = this.EndInvoke(asyncResult);
            // The unpacking matches the synchronous form: the Guid return value sits at index 0.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void OpravSubjektAsync(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Shorter overload that supplies a null userState, so the completion arguments carry
            // null as UserState.
            this.OpravSubjektAsync(subj, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void OpravSubjektAsync(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the delegate that routes completion to OnOpravSubjektOperationCompleted on
            // the first call, and keeps it for later OpravSubjektAsync calls on this instance.
            if ((this.OpravSubjektOperationCompleted == null)) {
                this.OpravSubjektOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpravSubjektOperationCompleted);
            }
            // These are the same seven values in the same order as OpravSubjekt, so the
            // synchronous, Begin and event-based forms send identical requests.
            this.InvokeAsync("OpravSubjekt", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.OpravSubjektOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion into OpravSubjektCompletedEventArgs for subscribers of
        /// OpravSubjektCompleted.
        /// </summary>
        private void OnOpravSubjektOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached, so a failure of an unobserved call is
            // never reported.
            if ((this.OpravSubjektCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array is passed through here without unpacking, together with the
                // error, the cancellation flag and the userState given to OpravSubjektAsync.
                this.OpravSubjektCompleted(this, new OpravSubjektCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OpravSubjekt2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt OpravSubjekt2(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // OpravSubjekt2 takes the same seven arguments as OpravSubjekt, but its reply is a
            // Subjekt instead of a Guid. Only the operation name and the cast differ.
            object[] results = this.Invoke("OpravSubjekt2", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The returned Subjekt is a new object deserialized from the response, separate from
            // the subj instance that was sent.
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOpravSubjekt2(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begin form of OpravSubjekt2. Pair the returned IAsyncResult with one
            // EndOpravSubjekt2 call to collect either the Subjekt or the failure.
            return this.BeginInvoke("OpravSubjekt2", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Subjekt EndOpravSubjekt2(System.IAsyncResult asyncResult) {
            // Blocks if the call is still running, and rethrows any SOAP fault or transport error
            // raised while it ran.
            object[] results = this.EndInvoke(asyncResult);
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public void OpravSubjekt2Async(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Convenience overload that forwards all seven values and a null userState to the full
            // overload below.
            this.OpravSubjekt2Async(subj, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void OpravSubjekt2Async(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // This delegate field belongs to OpravSubjekt2 only, so its completions go to
            // OnOpravSubjekt2OperationCompleted and not to the OpravSubjekt handler.
            if ((this.OpravSubjekt2OperationCompleted == null)) {
                this.OpravSubjekt2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpravSubjekt2OperationCompleted);
            }
            // Several OpravSubjekt2Async calls may run at once. The userState passed here is what
            // tells their completions apart in a handler.
            this.InvokeAsync("OpravSubjekt2", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.OpravSubjekt2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of an OpravSubjekt2Async call and surfaces it as an
        /// OpravSubjekt2Completed event.
        /// </summary>
        private void OnOpravSubjekt2OperationCompleted(object arg) {
            // The subscriber check comes first, so when no one listens the typed argument object
            // is never created.
            if ((this.OpravSubjekt2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw result array, the error, the cancellation flag and the
                // userState of this particular call.
                this.OpravSubjekt2Completed(this, new OpravSubjekt2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SubjektPodleKlice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt SubjektPodleKlice(System.Guid klic, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, bool zeZakladnichRegistru, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends thirteen values: the Guid key first, then six bool flags, then the six shared
            // strings. zeZakladnichRegistru sits at index 6. Among the lookups here, only this one
            // and SubjektPodleIdentifikatoru send that flag.
            object[] results = this.Invoke("SubjektPodleKlice", new object[] {
                        klic,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        zeZakladnichRegistru,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The Subjekt deserialized from the response is returned as is. The bool flags travel
            // only to the service and are not applied on this side.
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubjektPodleKlice(System.Guid klic, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, bool zeZakladnichRegistru, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Sends the same thirteen values as SubjektPodleKlice. The method takes fifteen
            // arguments, but callback and asyncState stay local to BeginInvoke.
            return this.BeginInvoke("SubjektPodleKlice", new object[] {
                        klic,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        zeZakladnichRegistru,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Subjekt EndSubjektPodleKlice(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginSubjektPodleKlice, waiting for it if it is still
            // running and rethrowing any failure.
            object[] results = this.EndInvoke(asyncResult);
            // As in the synchronous form, the single Subjekt result is at index 0.
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public void SubjektPodleKliceAsync(System.Guid klic, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, bool zeZakladnichRegistru, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards to the full overload with a null userState, so handlers see UserState as
            // null for calls started this way.
            this.SubjektPodleKliceAsync(klic, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, zeZakladnichRegistru, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void SubjektPodleKliceAsync(System.Guid klic, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, bool zeZakladnichRegistru, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate for SubjektPodleKlice is created once and then reused for
            // every later event-based call on this client.
            if ((this.SubjektPodleKliceOperationCompleted == null)) {
                this.SubjektPodleKliceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubjektPodleKliceOperationCompleted);
            }
            // The completion of this call is posted to OnSubjektPodleKliceOperationCompleted
            // through the delegate field set just above.
            this.InvokeAsync("SubjektPodleKlice", new object[] {
                        klic,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        zeZakladnichRegistru,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.SubjektPodleKliceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion into a SubjektPodleKliceCompleted event for the
        /// caller's handlers.
        /// </summary>
        private void OnSubjektPodleKliceOperationCompleted(object arg) {
            // Without a subscriber the result, or any error, is discarded here.
            if ((this.SubjektPodleKliceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array is passed on, so the lone Subjekt remains at index 0 of it.
                this.SubjektPodleKliceCompleted(this, new SubjektPodleKliceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerzeSubjektuPodleKlice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt VerzeSubjektuPodleKlice(System.Guid klicVerze, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends twelve values: the version key klicVerze, five bool flags and the six shared
            // strings. Unlike SubjektPodleKlice it has no zeZakladnichRegistru flag, so the two
            // argument lists are not interchangeable.
            object[] results = this.Invoke("VerzeSubjektuPodleKlice", new object[] {
                        klicVerze,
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
            // Index 0 holds the Subjekt returned for the requested version key.
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerzeSubjektuPodleKlice(System.Guid klicVerze, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Must list the same twelve values in the same order as VerzeSubjektuPodleKlice so
            // that both forms send the same request.
            return this.BeginInvoke("VerzeSubjektuPodleKlice", new object[] {
                        klicVerze,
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
        public Subjekt EndVerzeSubjektuPodleKlice(System.IAsyncResult asyncResult) {
            // Blocks until the call begun by BeginVerzeSubjektuPodleKlice ends, and rethrows its
            // failure if it had one.
            object[] results = this.EndInvoke(asyncResult);
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public void VerzeSubjektuPodleKliceAsync(System.Guid klicVerze, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.VerzeSubjektuPodleKliceAsync(klicVerze, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void VerzeSubjektuPodleKliceAsync(System.Guid klicVerze, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Builds the completion delegate on first use and reuses it afterwards.
            if ((this.VerzeSubjektuPodleKliceOperationCompleted == null)) {
                this.VerzeSubjektuPodleKliceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerzeSubjektuPodleKliceOperationCompleted);
            }
            // Starts the call without blocking. Its outcome is reported only through
            // VerzeSubjektuPodleKliceCompleted.
            this.InvokeAsync("VerzeSubjektuPodleKlice", new object[] {
                        klicVerze,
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
                        duvod}, this.VerzeSubjektuPodleKliceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the generic completion for VerzeSubjektuPodleKliceCompleted subscribers.
        /// </summary>
        private void OnVerzeSubjektuPodleKliceOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached.
            if ((this.VerzeSubjektuPodleKliceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through unchanged, so a handler should check them
                // before it reads the result.
                this.VerzeSubjektuPodleKliceCompleted(this, new VerzeSubjektuPodleKliceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerzeSubjektuPodleData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt VerzeSubjektuPodleData(System.Guid klicSubjektu, System.DateTime datum, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends thirteen values: klicSubjektu, the DateTime datum at index 1, five flags and
            // the six shared strings. XmlSerializer writes datum according to its Kind: Utc adds a
            // Z suffix, Local adds the machine's offset, and Unspecified adds no offset. The Kind
            // the caller chooses therefore decides which instant the service receives.
            object[] results = this.Invoke("VerzeSubjektuPodleData", new object[] {
                        klicSubjektu,
                        datum,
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
            // The Subjekt for the given key and datum comes back at index 0.
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerzeSubjektuPodleData(System.Guid klicSubjektu, System.DateTime datum, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Sends the same thirteen values as VerzeSubjektuPodleData, including datum. The
            // callback and state are kept by BeginInvoke.
            return this.BeginInvoke("VerzeSubjektuPodleData", new object[] {
                        klicSubjektu,
                        datum,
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
        public Subjekt EndVerzeSubjektuPodleData(System.IAsyncResult asyncResult) {
            // Waits for the call from BeginVerzeSubjektuPodleData and rethrows any failure it
            // raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public void VerzeSubjektuPodleDataAsync(System.Guid klicSubjektu, System.DateTime datum, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.VerzeSubjektuPodleDataAsync(klicSubjektu, datum, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void VerzeSubjektuPodleDataAsync(System.Guid klicSubjektu, System.DateTime datum, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the delegate on the first call only.
            if ((this.VerzeSubjektuPodleDataOperationCompleted == null)) {
                this.VerzeSubjektuPodleDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerzeSubjektuPodleDataOperationCompleted);
            }
            // datum is a value type and is boxed into the array here, so a later change to the
            // caller's variable does not alter this request.
            this.InvokeAsync("VerzeSubjektuPodleData", new object[] {
                        klicSubjektu,
                        datum,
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
                        duvod}, this.VerzeSubjektuPodleDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion into a VerzeSubjektuPodleDataCompleted event.
        /// </summary>
        private void OnVerzeSubjektuPodleDataOperationCompleted(object arg) {
            // With no handler attached, the completion is discarded.
            if ((this.VerzeSubjektuPodleDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the result array, the error, the cancellation flag and the userState of
                // this call.
                this.VerzeSubjektuPodleDataCompleted(this, new VerzeSubjektuPodleDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerzeSubjektuPodleRegistru", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt VerzeSubjektuPodleRegistru(System.Guid klicSubjektu, string kodRegistru, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // kodRegistru at index 1 is a string where VerzeSubjektuPodleData has a DateTime.
            // Apart from that, the layout of thirteen values matches.
            object[] results = this.Invoke("VerzeSubjektuPodleRegistru", new object[] {
                        klicSubjektu,
                        kodRegistru,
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
            // The matching Subjekt is unpacked from index 0.
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerzeSubjektuPodleRegistru(System.Guid klicSubjektu, string kodRegistru, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Sends the same thirteen values as VerzeSubjektuPodleRegistru. callback and
            // asyncState are used only by BeginInvoke.
            return this.BeginInvoke("VerzeSubjektuPodleRegistru", new object[] {
                        klicSubjektu,
                        kodRegistru,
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
        public Subjekt EndVerzeSubjektuPodleRegistru(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginVerzeSubjektuPodleRegistru, blocking while it runs.
            object[] results = this.EndInvoke(asyncResult);
            return ((Subjekt)(results[0]));
        }
        
        /// <remarks/>
        public void VerzeSubjektuPodleRegistruAsync(System.Guid klicSubjektu, string kodRegistru, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.VerzeSubjektuPodleRegistruAsync(klicSubjektu, kodRegistru, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void VerzeSubjektuPodleRegistruAsync(System.Guid klicSubjektu, string kodRegistru, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily creates the completion delegate for this operation.
            if ((this.VerzeSubjektuPodleRegistruOperationCompleted == null)) {
                this.VerzeSubjektuPodleRegistruOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerzeSubjektuPodleRegistruOperationCompleted);
            }
            // Returns immediately. The result arrives through VerzeSubjektuPodleRegistruCompleted
            // on the captured context.
            this.InvokeAsync("VerzeSubjektuPodleRegistru", new object[] {
                        klicSubjektu,
                        kodRegistru,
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
                        duvod}, this.VerzeSubjektuPodleRegistruOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the generic completion into VerzeSubjektuPodleRegistruCompletedEventArgs.
        /// </summary>
        private void OnVerzeSubjektuPodleRegistruOperationCompleted(object arg) {
            // Skips all work when no handler is subscribed.
            if ((this.VerzeSubjektuPodleRegistruCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on the raw results together with the error state and the userState.
                this.VerzeSubjektuPodleRegistruCompleted(this, new VerzeSubjektuPodleRegistruCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SubjektPodleIdentifikatoru", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] SubjektPodleIdentifikatoru(string hodnota, string typ, bool jenUrcujici, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, bool zeZakladnichRegistru, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends fifteen values: hodnota and typ as strings, then seven bool flags from
            // jenUrcujici to zeZakladnichRegistru, then the six shared strings.
            object[] results = this.Invoke("SubjektPodleIdentifikatoru", new object[] {
                        hodnota,
                        typ,
                        jenUrcujici,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        zeZakladnichRegistru,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The service answers with an array, which is cast here to Subjekt[]. The lookups by
            // key return a single Subjekt instead.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubjektPodleIdentifikatoru(string hodnota, string typ, bool jenUrcujici, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, bool zeZakladnichRegistru, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begin form with seventeen arguments: the fifteen serialized values plus callback and
            // asyncState.
            return this.BeginInvoke("SubjektPodleIdentifikatoru", new object[] {
                        hodnota,
                        typ,
                        jenUrcujici,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        zeZakladnichRegistru,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Subjekt[] EndSubjektPodleIdentifikatoru(System.IAsyncResult asyncResult) {
            // Blocks until the call from BeginSubjektPodleIdentifikatoru finishes, and rethrows
            // any failure it raised.
            object[] results = this.EndInvoke(asyncResult);
            // The array of matches is at index 0.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void SubjektPodleIdentifikatoruAsync(string hodnota, string typ, bool jenUrcujici, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, bool zeZakladnichRegistru, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.SubjektPodleIdentifikatoruAsync(hodnota, typ, jenUrcujici, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, zeZakladnichRegistru, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void SubjektPodleIdentifikatoruAsync(string hodnota, string typ, bool jenUrcujici, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, bool zeZakladnichRegistru, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is built once and then reused.
            if ((this.SubjektPodleIdentifikatoruOperationCompleted == null)) {
                this.SubjektPodleIdentifikatoruOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubjektPodleIdentifikatoruOperationCompleted);
            }
            // Sends the fifteen values in the same order as the synchronous form.
            this.InvokeAsync("SubjektPodleIdentifikatoru", new object[] {
                        hodnota,
                        typ,
                        jenUrcujici,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        ziskatProvozovny,
                        zeZakladnichRegistru,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.SubjektPodleIdentifikatoruOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SubjektPodleIdentifikatoruCompleted once the call ends.
        /// </summary>
        private void OnSubjektPodleIdentifikatoruOperationCompleted(object arg) {
            // Drops the completion when no handler is attached.
            if ((this.SubjektPodleIdentifikatoruCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The forwarded result array holds the Subjekt[] at index 0.
                this.SubjektPodleIdentifikatoruCompleted(this, new SubjektPodleIdentifikatoruCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SubjektPodleParametru", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] SubjektPodleParametru(string likeIdentifikator, string typIdentifikatoru, string likeNazevSubjektu, string typSubjektu, int maxPocet, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends sixteen values, with the int maxPocet at index 4 after four strings. maxPocet
            // is sent as given, and no limit is applied to the returned array on this side.
            object[] results = this.Invoke("SubjektPodleParametru", new object[] {
                        likeIdentifikator,
                        typIdentifikatoru,
                        likeNazevSubjektu,
                        typSubjektu,
                        maxPocet,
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
            // Casts index 0 to Subjekt[], the list of subjects the service returned.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubjektPodleParametru(string likeIdentifikator, string typIdentifikatoru, string likeNazevSubjektu, string typSubjektu, int maxPocet, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begin form with eighteen arguments: the sixteen serialized values plus callback and
            // asyncState, which go only to BeginInvoke.
            return this.BeginInvoke("SubjektPodleParametru", new object[] {
                        likeIdentifikator,
                        typIdentifikatoru,
                        likeNazevSubjektu,
                        typSubjektu,
                        maxPocet,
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
        public Subjekt[] EndSubjektPodleParametru(System.IAsyncResult asyncResult) {
            // Waits for the call from BeginSubjektPodleParametru and rethrows any failure it
            // raised.
            object[] results = this.EndInvoke(asyncResult);
            // As in the synchronous form, the array of matches is at index 0.
            return ((Subjekt[])(results[0]));
        }
    }
}
