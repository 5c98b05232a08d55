/*
 * Wraps a set of SOAP operations of one remote service as methods of a SoapHttpClientProtocol
 * subclass, and offers each operation in three calling styles. The blocking method hands its
 * arguments, in signature order, to Invoke, which sends a wrapped document-literal request and
 * returns the response parts; element 0 of those parts is cast to the return type. The Begin/End
 * pair follows the IAsyncResult pattern through BeginInvoke and EndInvoke. The ...Async overloads
 * call InvokeAsync with a SendOrPostCallback field that is created on first use, and its
 * On...OperationCompleted target raises the matching ...Completed event. Each operation ends with
 * the same six arguments, kodEvidence through duvod, which are forwarded unchanged.
 */
namespace Telvovio.Tools.CRS {
    
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets the SOAP action header and the request and response namespaces. Wrapped style
        /// places all thirteen arguments as child elements of one element named after the
        /// operation. Literal use sends them without SOAP encoding type annotations, so changing
        /// any of these settings changes the message the server must accept.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FulltextoveHledaniSubjektu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] FulltextoveHledaniSubjektu(string text, int maxPocet, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Invoke pairs array entries with the method's parameters by position. If this order
            // differs from the signature, for example by swapping two of the bool flags, values
            // are sent under the wrong element names and no compile-time error appears.
            object[] results = this.Invoke("FulltextoveHledaniSubjektu", new object[] {
                        text,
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
            // The response parts hold the return value first and then any out parameters; this
            // operation has none. A SOAP fault makes Invoke throw before this line. A null result
            // passes through the reference cast as null rather than as an empty array.
            return ((Subjekt[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. The returned IAsyncResult must later be passed
        /// to EndFulltextoveHledaniSubjektu; callback runs when the response arrives, and
        /// asyncState is returned through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginFulltextoveHledaniSubjektu(string text, int maxPocet, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke finds its serialization settings by looking up the operation name on the
            // attributed synchronous method. That is why this overload needs no attributes of its
            // own, and why the name and argument order must match that method.
            return this.BeginInvoke("FulltextoveHledaniSubjektu", new object[] {
                        text,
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
        
        /// <summary>
        /// Finishes a call started by BeginFulltextoveHledaniSubjektu. If the response has not yet
        /// arrived, this call blocks until it does.
        /// </summary>
        public Subjekt[] EndFulltextoveHledaniSubjektu(System.IAsyncResult asyncResult) {
            // Errors from the request are raised here rather than in the Begin call, so a fault
            // only shows up when this method runs.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking call. The array can be null when the service returns no
            // element.
            return ((Subjekt[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut that passes a null userState. When several of these calls run at once, their
        /// completions cannot be told apart by state.
        /// </summary>
        public void FulltextoveHledaniSubjektuAsync(string text, int maxPocet, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.FulltextoveHledaniSubjektuAsync(text, maxPocet, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based variant: it returns at once and reports the outcome later through
        /// FulltextoveHledaniSubjektuCompleted. userState comes back unchanged in the event args,
        /// so the caller can match a result to its request.
        /// </summary>
        public void FulltextoveHledaniSubjektuAsync(string text, int maxPocet, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is built on the first call only and then reused by every
            // later call of this operation on the same client instance.
            if ((this.FulltextoveHledaniSubjektuOperationCompleted == null)) {
                this.FulltextoveHledaniSubjektuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFulltextoveHledaniSubjektuOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts completion back
            // to it. In a UI application the Completed event therefore runs on the UI thread.
            this.InvokeAsync("FulltextoveHledaniSubjektu", new object[] {
                        text,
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
                        duvod}, this.FulltextoveHledaniSubjektuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous call. arg is the framework's
        /// InvokeCompletedEventArgs, which is cast and repackaged as the operation-specific event
        /// args.
        /// </summary>
        private void OnFulltextoveHledaniSubjektuOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is discarded without notice.
            if ((this.FulltextoveHledaniSubjektuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied into the event args rather than thrown, so a
                // failed or cancelled call still raises the event and the handler must check them.
                this.FulltextoveHledaniSubjektuCompleted(this, new FulltextoveHledaniSubjektuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same document-literal, wrapped binding as the other operations. Only the action name and
        /// the parameter list differ, and this operation returns a single Subjekt.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FOPkFO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt FOPkFO(System.Guid klicFO, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The Guid key is written as its standard hyphenated text form. The six trailing
            // strings follow in the same positions as for every other operation in this class.
            object[] results = this.Invoke("FOPkFO", new object[] {
                        klicFO,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Reference cast on element 0, so a nil response comes back as null instead of
            // throwing an exception.
            return ((Subjekt)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of FOPkFO. Each call must be matched by exactly one EndFOPkFO with
        /// the returned IAsyncResult to get the Subjekt or its error.
        /// </summary>
        public System.IAsyncResult BeginFOPkFO(System.Guid klicFO, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Arguments are in the same order as the synchronous FOPkFO, whose attribute supplies
            // the wire format.
            return this.BeginInvoke("FOPkFO", new object[] {
                        klicFO,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the FOPkFO response is available. Any server fault is rethrown here.
        /// </summary>
        public Subjekt EndFOPkFO(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The reply carries no out parameters, so only element 0 is read.
            return ((Subjekt)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void FOPkFOAsync(System.Guid klicFO, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.FOPkFOAsync(klicFO, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Starts FOPkFO and returns immediately; the result arrives through the FOPkFOCompleted
        /// event.
        /// </summary>
        public void FOPkFOAsync(System.Guid klicFO, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The callback is created lazily and then shared, so repeated calls do not allocate a
            // new delegate.
            if ((this.FOPkFOOperationCompleted == null)) {
                this.FOPkFOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFOPkFOOperationCompleted);
            }
            // The framework keeps userState with the pending operation and returns it in the
            // completion arguments.
            this.InvokeAsync("FOPkFO", new object[] {
                        klicFO,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.FOPkFOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework completion object into FOPkFOCompletedEventArgs and raises the
        /// event on the captured context.
        /// </summary>
        private void OnFOPkFOOperationCompleted(object arg) {
            // No handler means the finished call is ignored, and any error it carried is lost.
            if ((this.FOPkFOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FOPkFOCompleted(this, new FOPkFOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirror of FOPkFO with the lookup direction reversed by the operation name; the binding
        /// settings are identical.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FOkFOP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt FOkFOP(System.Guid klicFOP, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // klicFOP goes first, followed by the shared trailing arguments.
            object[] results = this.Invoke("FOkFOP", new object[] {
                        klicFOP,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Null passes through unchanged when the service answers with a nil element.
            return ((Subjekt)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of FOkFOP. Pair it with EndFOkFOP, which is where the result or the
        /// exception appears.
        /// </summary>
        public System.IAsyncResult BeginFOkFOP(System.Guid klicFOP, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The argument array must stay identical in order to the one in FOkFOP.
            return this.BeginInvoke("FOkFOP", new object[] {
                        klicFOP,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, then returns the Subjekt from the first response part.
        /// </summary>
        public Subjekt EndFOkFOP(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Subjekt)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void FOkFOPAsync(System.Guid klicFOP, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.FOkFOPAsync(klicFOP, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Returns at once; FOkFOPCompleted reports the outcome on the synchronization context
        /// captured at this call.
        /// </summary>
        public void FOkFOPAsync(System.Guid klicFOP, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate field is set only while it is null, so it is created once per client
            // instance.
            if ((this.FOkFOPOperationCompleted == null)) {
                this.FOkFOPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFOkFOPOperationCompleted);
            }
            this.InvokeAsync("FOkFOP", new object[] {
                        klicFOP,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.FOkFOPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FOkFOPCompleted with typed args built from the four values of the framework
        /// completion object.
        /// </summary>
        private void OnFOkFOPOperationCompleted(object arg) {
            // Completion is silently dropped when nothing is subscribed.
            if ((this.FOkFOPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FOkFOPCompleted(this, new FOkFOPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a Subjekt by the bsi string. It uses the same wrapped, literal binding as the
        /// other operations, with its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SubjektPodleBSI", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt SubjektPodleBSI(string bsi, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // A null bsi is still passed to the serializer. The parameter is not marked nullable,
            // so XmlSerializer normally omits the element instead of writing nil.
            object[] results = this.Invoke("SubjektPodleBSI", new object[] {
                        bsi,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Reference cast; a missing result yields null.
            return ((Subjekt)(results[0]));
        }
        
        /// <summary>
        /// Begins SubjektPodleBSI without blocking. callback and asyncState follow the standard
        /// IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginSubjektPodleBSI(string bsi, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Same operation name and argument order as the synchronous method, whose attribute
            // drives serialization.
            return this.BeginInvoke("SubjektPodleBSI", new object[] {
                        bsi,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SubjektPodleBSI. Server or transport errors are thrown from this call.
        /// </summary>
        public Subjekt EndSubjektPodleBSI(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Subjekt)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SubjektPodleBSIAsync(string bsi, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.SubjektPodleBSIAsync(bsi, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based start; the result arrives through SubjektPodleBSICompleted.
        /// </summary>
        public void SubjektPodleBSIAsync(string bsi, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazy, one-time creation of the shared completion delegate.
            if ((this.SubjektPodleBSIOperationCompleted == null)) {
                this.SubjektPodleBSIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubjektPodleBSIOperationCompleted);
            }
            // The completion is posted through the captured context rather than called on the
            // network thread.
            this.InvokeAsync("SubjektPodleBSI", new object[] {
                        bsi,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.SubjektPodleBSIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework result as SubjektPodleBSICompletedEventArgs and raises the event.
        /// </summary>
        private void OnSubjektPodleBSIOperationCompleted(object arg) {
            // Checked first, so completing with no listener does not throw.
            if ((this.SubjektPodleBSICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubjektPodleBSICompleted(this, new SubjektPodleBSICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Resolves a Guid key from ulozkaId. The return is a value type, unlike the
        /// Subjekt-returning operations above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KlicPodleUlozkyAIFO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid KlicPodleUlozkyAIFO(string ulozkaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // ulozkaId is first, then the six shared trailing arguments.
            object[] results = this.Invoke("KlicPodleUlozkyAIFO", new object[] {
                        ulozkaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // This is an unboxing cast, so element 0 must hold a boxed Guid. A null element would
            // throw instead of producing Guid.Empty.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of KlicPodleUlozkyAIFO, to be finished with EndKlicPodleUlozkyAIFO.
        /// </summary>
        public System.IAsyncResult BeginKlicPodleUlozkyAIFO(string ulozkaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The positional array must match the synchronous signature, because the metadata is
            // taken from that method by name.
            return this.BeginInvoke("KlicPodleUlozkyAIFO", new object[] {
                        ulozkaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Guid once the call completes, or rethrows its error.
        /// </summary>
        public System.Guid EndKlicPodleUlozkyAIFO(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing rule as the blocking call: the first part must be a Guid.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KlicPodleUlozkyAIFOAsync(string ulozkaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.KlicPodleUlozkyAIFOAsync(ulozkaId, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Returns immediately; KlicPodleUlozkyAIFOCompleted reports the Guid or the error.
        /// </summary>
        public void KlicPodleUlozkyAIFOAsync(string ulozkaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is built on first use and reused afterwards.
            if ((this.KlicPodleUlozkyAIFOOperationCompleted == null)) {
                this.KlicPodleUlozkyAIFOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKlicPodleUlozkyAIFOOperationCompleted);
            }
            // userState travels with the request and comes back in the completion args.
            this.InvokeAsync("KlicPodleUlozkyAIFO", new object[] {
                        ulozkaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.KlicPodleUlozkyAIFOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds KlicPodleUlozkyAIFOCompletedEventArgs from the framework result and raises the
        /// event.
        /// </summary>
        private void OnKlicPodleUlozkyAIFOOperationCompleted(object arg) {
            // With no subscriber, the Guid and any error are discarded.
            if ((this.KlicPodleUlozkyAIFOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KlicPodleUlozkyAIFOCompleted(this, new KlicPodleUlozkyAIFOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Resolves a Guid key from an aifo string, using the same binding settings as
        /// KlicPodleUlozkyAIFO.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KlicPodleAIFO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid KlicPodleAIFO(string aifo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // aifo leads the argument list; the remaining six arguments match every other
            // operation here.
            object[] results = this.Invoke("KlicPodleAIFO", new object[] {
                        aifo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Unboxing cast: the service reply must deserialize to a Guid for this line to
            // succeed.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of KlicPodleAIFO; EndKlicPodleAIFO collects the result.
        /// </summary>
        public System.IAsyncResult BeginKlicPodleAIFO(string aifo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Kept in the same order as KlicPodleAIFO, whose attribute defines the message.
            return this.BeginInvoke("KlicPodleAIFO", new object[] {
                        aifo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the KlicPodleAIFO result; faults are thrown here.
        /// </summary>
        public System.Guid EndKlicPodleAIFO(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KlicPodleAIFOAsync(string aifo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.KlicPodleAIFOAsync(aifo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based start; KlicPodleAIFOCompleted fires when the response is processed.
        /// </summary>
        public void KlicPodleAIFOAsync(string aifo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Created once per client and then reused.
            if ((this.KlicPodleAIFOOperationCompleted == null)) {
                this.KlicPodleAIFOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKlicPodleAIFOOperationCompleted);
            }
            this.InvokeAsync("KlicPodleAIFO", new object[] {
                        aifo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.KlicPodleAIFOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KlicPodleAIFOCompleted with typed args that carry the results, error,
        /// cancellation flag and user state.
        /// </summary>
        private void OnKlicPodleAIFOOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached.
            if ((this.KlicPodleAIFOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KlicPodleAIFOCompleted(this, new KlicPodleAIFOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a UdajeRDS record for kodPlatceDane. Its binding is identical to the other
        /// operations; only the name and return type differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiUdajeRDS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UdajeRDS CtiUdajeRDS(string kodPlatceDane, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // kodPlatceDane comes first, then the shared trailing arguments.
            object[] results = this.Invoke("CtiUdajeRDS", new object[] {
                        kodPlatceDane,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Reference cast on the first response part; a nil reply gives null.
            return ((UdajeRDS)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of CtiUdajeRDS, to be paired with EndCtiUdajeRDS.
        /// </summary>
        public System.IAsyncResult BeginCtiUdajeRDS(string kodPlatceDane, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The array order must match CtiUdajeRDS, because serialization metadata comes from
            // that method.
            return this.BeginInvoke("CtiUdajeRDS", new object[] {
                        kodPlatceDane,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes CtiUdajeRDS, blocking until the reply arrives and rethrowing any fault.
        /// </summary>
        public UdajeRDS EndCtiUdajeRDS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UdajeRDS)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CtiUdajeRDSAsync(string kodPlatceDane, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CtiUdajeRDSAsync(kodPlatceDane, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Returns at once; CtiUdajeRDSCompleted delivers the outcome.
        /// </summary>
        public void CtiUdajeRDSAsync(string kodPlatceDane, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is created lazily, one per client instance.
            if ((this.CtiUdajeRDSOperationCompleted == null)) {
                this.CtiUdajeRDSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiUdajeRDSOperationCompleted);
            }
            this.InvokeAsync("CtiUdajeRDS", new object[] {
                        kodPlatceDane,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CtiUdajeRDSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion object as CtiUdajeRDSCompletedEventArgs and raises the event.
        /// </summary>
        private void OnCtiUdajeRDSOperationCompleted(object arg) {
            // No listener means the result is not delivered anywhere.
            if ((this.CtiUdajeRDSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CtiUdajeRDSCompleted(this, new CtiUdajeRDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns raw XML elements instead of typed objects. The return attribute names each array
        /// item element XElement, and each item is deserialized as an XmlElement.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VozidlaEUCARIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("XElement")]
        public System.Xml.XmlElement[] VozidlaEUCARIS(string vin, string rz, string kodZeme, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // platnostKDatu is declared nullable with IsNullable=true. A null value is therefore
            // written as an element marked xsi:nil rather than being left out.
            object[] results = this.Invoke("VozidlaEUCARIS", new object[] {
                        vin,
                        rz,
                        kodZeme,
                        platnostKDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Each array entry is a detached XML element the caller must interpret itself. A null
            // array means the service returned no list.
            return ((System.Xml.XmlElement[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of VozidlaEUCARIS. The nullable date gets the same nil handling as in
        /// the blocking call, because metadata is read from that method.
        /// </summary>
        public System.IAsyncResult BeginVozidlaEUCARIS(string vin, string rz, string kodZeme, System.Nullable<System.DateTime> platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Ten arguments in the same order as the synchronous signature: vin, rz, kodZeme and
            // the date, then the shared six.
            return this.BeginInvoke("VozidlaEUCARIS", new object[] {
                        vin,
                        rz,
                        kodZeme,
                        platnostKDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes VozidlaEUCARIS and returns the XML element array, or throws the request's
        /// error.
        /// </summary>
        public System.Xml.XmlElement[] EndVozidlaEUCARIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Xml.XmlElement[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void VozidlaEUCARISAsync(string vin, string rz, string kodZeme, System.Nullable<System.DateTime> platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.VozidlaEUCARISAsync(vin, rz, kodZeme, platnostKDatu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based variant; VozidlaEUCARISCompleted carries the element array or the error.
        /// </summary>
        public void VozidlaEUCARISAsync(string vin, string rz, string kodZeme, System.Nullable<System.DateTime> platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Built once, on the first asynchronous call of this operation.
            if ((this.VozidlaEUCARISOperationCompleted == null)) {
                this.VozidlaEUCARISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVozidlaEUCARISOperationCompleted);
            }
            // The completion is posted back through the synchronization context captured here.
            this.InvokeAsync("VozidlaEUCARIS", new object[] {
                        vin,
                        rz,
                        kodZeme,
                        platnostKDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.VozidlaEUCARISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VozidlaEUCARISCompleted with typed args built from the framework completion data.
        /// </summary>
        private void OnVozidlaEUCARISOperationCompleted(object arg) {
            // Without a handler, the returned XML is dropped.
            if ((this.VozidlaEUCARISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VozidlaEUCARISCompleted(this, new VozidlaEUCARISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as VozidlaEUCARIS: the same parameters, the XElement item naming and an
        /// XmlElement array result, under its own operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PojisteniEUCARIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("XElement")]
        public System.Xml.XmlElement[] PojisteniEUCARIS(string vin, string rz, string kodZeme, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // A null platnostKDatu is sent as an explicit nil element because of the IsNullable
            // setting on the parameter.
            object[] results = this.Invoke("PojisteniEUCARIS", new object[] {
                        vin,
                        rz,
                        kodZeme,
                        platnostKDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The caller receives untyped XML elements and must read their content directly.
            return ((System.Xml.XmlElement[])(results[0]));
        }
        
        /// <summary>
        /// Starts PojisteniEUCARIS without blocking. The result is collected with
        /// EndPojisteniEUCARIS.
        /// </summary>
        public System.IAsyncResult BeginPojisteniEUCARIS(string vin, string rz, string kodZeme, System.Nullable<System.DateTime> platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Must mirror the parameter order of PojisteniEUCARIS, since that method's attributes
            // drive serialization.
            return this.BeginInvoke("PojisteniEUCARIS", new object[] {
                        vin,
                        rz,
                        kodZeme,
                        platnostKDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the element array once the call completes, or rethrows its failure.
        /// </summary>
        public System.Xml.XmlElement[] EndPojisteniEUCARIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Xml.XmlElement[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void PojisteniEUCARISAsync(string vin, string rz, string kodZeme, System.Nullable<System.DateTime> platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.PojisteniEUCARISAsync(vin, rz, kodZeme, platnostKDatu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Returns immediately; PojisteniEUCARISCompleted reports the result.
        /// </summary>
        public void PojisteniEUCARISAsync(string vin, string rz, string kodZeme, System.Nullable<System.DateTime> platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is created on first use and reused for later calls.
            if ((this.PojisteniEUCARISOperationCompleted == null)) {
                this.PojisteniEUCARISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPojisteniEUCARISOperationCompleted);
            }
            this.InvokeAsync("PojisteniEUCARIS", new object[] {
                        vin,
                        rz,
                        kodZeme,
                        platnostKDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.PojisteniEUCARISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the completion data as PojisteniEUCARISCompletedEventArgs and raises the
        /// event.
        /// </summary>
        private void OnPojisteniEUCARISOperationCompleted(object arg) {
            // Completion is ignored when nothing is subscribed.
            if ((this.PojisteniEUCARISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PojisteniEUCARISCompleted(this, new PojisteniEUCARISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns binary content. The base64Binary data type makes the serializer decode the
        /// response text from base64 into bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Media", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Media(System.Guid klicSubjektu, string kodTypuMedia, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The subject's Guid key and the media type code come first, then the six shared
            // arguments, eight in total.
            object[] results = this.Invoke("Media", new object[] {
                        klicSubjektu,
                        kodTypuMedia,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The decoded bytes are returned as delivered. A nil response yields null rather than
            // an empty array.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of Media. EndMedia returns the decoded bytes.
        /// </summary>
        public System.IAsyncResult BeginMedia(System.Guid klicSubjektu, string kodTypuMedia, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Kept in the same order as the synchronous Media method, whose return attribute
            // controls base64 decoding.
            return this.BeginInvoke("Media", new object[] {
                        klicSubjektu,
                        kodTypuMedia,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and returns the bytes, or throws the request's error.
        /// </summary>
        public byte[] EndMedia(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void MediaAsync(System.Guid klicSubjektu, string kodTypuMedia, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.MediaAsync(klicSubjektu, kodTypuMedia, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based start; MediaCompleted delivers the byte array or the error.
        /// </summary>
        public void MediaAsync(System.Guid klicSubjektu, string kodTypuMedia, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Created lazily once per client and shared by all later Media calls.
            if ((this.MediaOperationCompleted == null)) {
                this.MediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMediaOperationCompleted);
            }
            this.InvokeAsync("Media", new object[] {
                        klicSubjektu,
                        kodTypuMedia,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.MediaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework completion object as MediaCompletedEventArgs and raises the event.
        /// </summary>
        private void OnMediaOperationCompleted(object arg) {
            // With no handler, the downloaded bytes are discarded.
            if ((this.MediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MediaCompleted(this, new MediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion target for the StavAdresnihoMista operation. It follows the same
        /// cast-and-raise steps as the other handlers, using StavAdresnihoMistaCompletedEventArgs.
        /// </summary>
        private void OnStavAdresnihoMistaOperationCompleted(object arg) {
            // The event is raised only when a handler is attached; otherwise the result is
            // dropped.
            if ((this.StavAdresnihoMistaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StavAdresnihoMistaCompleted(this, new StavAdresnihoMistaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
