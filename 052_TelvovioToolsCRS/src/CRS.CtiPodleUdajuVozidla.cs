/*
 * Client-side SOAP proxy operations for one remote service, built on the framework's
 * SoapHttpClientProtocol so that each remote operation is a set of C# methods. Every operation
 * offers a blocking call through Invoke, a Begin/End pair for the IAsyncResult pattern, and most
 * also offer an Async method that raises a Completed event through a lazily created
 * SendOrPostCallback. Each variant packs its arguments into an object array in declaration order,
 * names the operation by a string equal to the synchronous method's name, and casts element zero
 * of the returned array to the operation's result type. All variants of one operation share that
 * string and the SoapDocumentMethod attribute on the synchronous method, so the names must stay in
 * step.
 */
namespace Telvovio.Tools.CRS {
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the VratAngazovaneOsoby_Blokace event-based call: the framework
        /// posts it through the SendOrPostCallback given to InvokeAsync, on the synchronization
        /// context captured when the call started, so subscribers run on that thread (for example a
        /// UI thread).
        /// </summary>
        private void OnVratAngazovaneOsoby_BlokaceOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice; the
            // handler does nothing else.
            if ((this.VratAngazovaneOsoby_BlokaceCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, so the cast
                // only turns the object parameter back into that type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args; a failed or cancelled call arrives here with Error or Cancelled set
                // instead of throwing.
                this.VratAngazovaneOsoby_BlokaceCompleted(this, new VratAngazovaneOsoby_BlokaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute supplies the SOAP action, request and response namespaces, literal use and
        /// wrapped style, so the seven arguments travel as child elements of one wrapper element
        /// named after the operation. The Begin and Async variants below have no attribute of their
        /// own and find this metadata by the method name string, so renaming this method without
        /// changing those strings breaks them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VratStatutary_Blokace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Statutar[] VratStatutary_Blokace(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Invoke blocks until the response arrives or the protocol's Timeout runs out; a SOAP
            // fault surfaces as a SoapException and a transport failure as a WebException. The
            // array order must match the parameter order of this method, because the serializer
            // maps entries to parameters by position.
            object[] results = this.Invoke("VratStatutary_Blokace", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element zero holds the operation's return value; any out parameters would follow it,
            // and this operation has none. The cast yields a Statutar array, or null when the
            // response carries no array.
            return ((Statutar[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same seven-argument call without blocking and returns at once; callback, if
        /// not null, runs when the response is in, and asyncState is passed through untouched for
        /// the caller's own use.
        /// </summary>
        public System.IAsyncResult BeginVratStatutary_Blokace(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The operation string must be the synchronous method's name, since that is where the
            // SOAP metadata lives.
            return this.BeginInvoke("VratStatutary_Blokace", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult returned by BeginVratStatutary_Blokace; it waits if the
        /// call is still running and rethrows any fault or transport error that happened during the
        /// call.
        /// </summary>
        public Statutar[] EndVratStatutary_Blokace(System.IAsyncResult asyncResult) {
            // The returned array has the same layout as Invoke's, with the return value at index
            // zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((Statutar[])(results[0]));
        }

        /// <summary>
        /// Convenience overload: passes a null userState, so the Completed event cannot tell this
        /// call apart from others started the same way.
        /// </summary>
        public void VratStatutary_BlokaceAsync(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.VratStatutary_BlokaceAsync(ico, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based variant: returns at once and reports the outcome only through the
        /// VratStatutary_BlokaceCompleted event, never by throwing. A distinct userState lets one
        /// handler match results to several calls running at once.
        /// </summary>
        public void VratStatutary_BlokaceAsync(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is built on the first async call and reused for later ones, so each
            // instance allocates it once.
            if ((this.VratStatutary_BlokaceOperationCompleted == null)) {
                // Points at the private handler below, which turns the framework's arguments into
                // the typed event args.
                this.VratStatutary_BlokaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVratStatutary_BlokaceOperationCompleted);
            }
            // The same seven values, in the same order as in the synchronous call, plus the shared
            // completion delegate and the caller's userState.
            this.InvokeAsync("VratStatutary_Blokace", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.VratStatutary_BlokaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context after the async call ends; if nothing
        /// subscribes to VratStatutary_BlokaceCompleted, the result is discarded.
        /// </summary>
        private void OnVratStatutary_BlokaceOperationCompleted(object arg) {
            if ((this.VratStatutary_BlokaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args get the raw Results array; Error is set on failure and
                // Cancelled when the call was cancelled by its userState.
                this.VratStatutary_BlokaceCompleted(this, new VratStatutary_BlokaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Operation with no arguments: the wrapped request element is empty and the response
        /// carries a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Verze", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Verze() {
            // An empty array still has to be passed, because Invoke expects one entry per
            // parameter and this method has zero.
            object[] results = this.Invoke("Verze", new object[0]);
            // A null result means the response held no value for the string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of Verze; only the callback and state travel, since the operation
        /// itself takes no arguments.
        /// </summary>
        public System.IAsyncResult BeginVerze(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Verze", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginVerze; an error from the remote call is thrown here rather than in
        /// BeginVerze.
        /// </summary>
        public string EndVerze(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts Verze with a null userState, leaving the completion handler no way to tell
        /// concurrent calls apart.
        /// </summary>
        public void VerzeAsync() {
            this.VerzeAsync(null);
        }
        
        /// <summary>
        /// Outcome goes to VerzeCompleted; the delegate is created once and kept in
        /// VerzeOperationCompleted for reuse.
        /// </summary>
        public void VerzeAsync(object userState) {
            if ((this.VerzeOperationCompleted == null)) {
                this.VerzeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerzeOperationCompleted);
            }
            // Zero-length argument array again, matching the parameterless synchronous signature.
            this.InvokeAsync("Verze", new object[0], this.VerzeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework's completion data into VerzeCompletedEventArgs; without a subscriber
        /// nothing happens.
        /// </summary>
        private void OnVerzeOperationCompleted(object arg) {
            if ((this.VerzeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerzeCompleted(this, new VerzeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One string argument, one bool result; the wrapper element holds a single dic child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JeNespolehlivyPlatceDph", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool JeNespolehlivyPlatceDph(string dic) {
            // The single argument is still wrapped in a one-element array, since Invoke always
            // takes parameters as an array.
            object[] results = this.Invoke("JeNespolehlivyPlatceDph", new object[] {
                        dic});
            // Unboxes the returned value; the cast requires a boxed bool at index zero.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; dic is the only operation argument, followed by callback and state.
        /// </summary>
        public System.IAsyncResult BeginJeNespolehlivyPlatceDph(string dic, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JeNespolehlivyPlatceDph", new object[] {
                        dic}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any call failure and otherwise unboxes the bool answer.
        /// </summary>
        public bool EndJeNespolehlivyPlatceDph(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with a null userState.
        /// </summary>
        public void JeNespolehlivyPlatceDphAsync(string dic) {
            this.JeNespolehlivyPlatceDphAsync(dic, null);
        }
        
        /// <summary>
        /// Reports through JeNespolehlivyPlatceDphCompleted; the shared delegate is created on
        /// first use only.
        /// </summary>
        public void JeNespolehlivyPlatceDphAsync(string dic, object userState) {
            if ((this.JeNespolehlivyPlatceDphOperationCompleted == null)) {
                this.JeNespolehlivyPlatceDphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJeNespolehlivyPlatceDphOperationCompleted);
            }
            // One-element argument array, identical to the synchronous call's.
            this.InvokeAsync("JeNespolehlivyPlatceDph", new object[] {
                        dic}, this.JeNespolehlivyPlatceDphOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises JeNespolehlivyPlatceDphCompleted when someone subscribes; otherwise the answer is
        /// lost.
        /// </summary>
        private void OnJeNespolehlivyPlatceDphOperationCompleted(object arg) {
            if ((this.JeNespolehlivyPlatceDphCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JeNespolehlivyPlatceDphCompleted(this, new JeNespolehlivyPlatceDphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest operation here, with nineteen arguments: nine strings, four bool flags, then
        /// the same five strings plus duvod that close the other calls. Flags are sent as their
        /// values, so false is sent rather than left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleUdajuAiseo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleUdajuAiseo(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // All nineteen values go in declaration order; putting two adjacent string parameters
            // in a different order would compile but silently send each value under the other's
            // element name.
            object[] results = this.Invoke("CtiPodleUdajuAiseo", new object[] {
                        rodneCislo,
                        jmeno,
                        prijmeni,
                        rodnePrijmeni,
                        minuleJmeno,
                        minulePrijmeni,
                        minuleRodnePrijmeni,
                        datumNarozeni,
                        mistoNarozeni,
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
            // Returns a Subjekt array, which may be null or empty depending on what the service
            // sends back.
            return ((Subjekt[])(results[0]));
        }
        
        /// <summary>
        /// Starts the nineteen-argument call; callback and asyncState follow as the twentieth and
        /// twenty-first parameters and are not sent to the service.
        /// </summary>
        public System.IAsyncResult BeginCtiPodleUdajuAiseo(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Same nineteen-entry array as the blocking call, under the synchronous method's name
            // so its SOAP metadata is found.
            return this.BeginInvoke("CtiPodleUdajuAiseo", new object[] {
                        rodneCislo,
                        jmeno,
                        prijmeni,
                        rodnePrijmeni,
                        minuleJmeno,
                        minulePrijmeni,
                        minuleRodnePrijmeni,
                        datumNarozeni,
                        mistoNarozeni,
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
        
        /// <summary>
        /// Completes BeginCtiPodleUdajuAiseo, blocking if needed, and throws any error the call
        /// met.
        /// </summary>
        public Subjekt[] EndCtiPodleUdajuAiseo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Subjekt[])(results[0]));
        }
        
        /// <summary>
        /// Nineteen-argument shortcut that appends a null userState and forwards to the
        /// twenty-argument overload.
        /// </summary>
        public void CtiPodleUdajuAiseoAsync(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CtiPodleUdajuAiseoAsync(rodneCislo, jmeno, prijmeni, rodnePrijmeni, minuleJmeno, minulePrijmeni, minuleRodnePrijmeni, datumNarozeni, mistoNarozeni, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Outcome arrives through CtiPodleUdajuAiseoCompleted; a unique userState per call lets
        /// results be told apart.
        /// </summary>
        public void CtiPodleUdajuAiseoAsync(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CtiPodleUdajuAiseoOperationCompleted == null)) {
                this.CtiPodleUdajuAiseoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleUdajuAiseoOperationCompleted);
            }
            // Argument order here must stay identical to the synchronous method, since the
            // serializer reads the metadata of CtiPodleUdajuAiseo.
            this.InvokeAsync("CtiPodleUdajuAiseo", new object[] {
                        rodneCislo,
                        jmeno,
                        prijmeni,
                        rodnePrijmeni,
                        minuleJmeno,
                        minulePrijmeni,
                        minuleRodnePrijmeni,
                        datumNarozeni,
                        mistoNarozeni,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CtiPodleUdajuAiseoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework result in CtiPodleUdajuAiseoCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnCtiPodleUdajuAiseoOperationCompleted(object arg) {
            if ((this.CtiPodleUdajuAiseoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CtiPodleUdajuAiseoCompleted(this, new CtiPodleUdajuAiseoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same nineteen parameters and Subjekt array result as CtiPodleUdajuAiseo; only the
        /// operation name and SOAP action differ, so the service decides what separates the two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleUdajuAiseoAisc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleUdajuAiseoAisc(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Dispatches under the name CtiPodleUdajuAiseoAisc; swapping it for the other
            // operation's name would still compile and would call the other remote operation.
            object[] results = this.Invoke("CtiPodleUdajuAiseoAisc", new object[] {
                        rodneCislo,
                        jmeno,
                        prijmeni,
                        rodnePrijmeni,
                        minuleJmeno,
                        minulePrijmeni,
                        minuleRodnePrijmeni,
                        datumNarozeni,
                        mistoNarozeni,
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
            // Index zero again holds the Subjekt array result.
            return ((Subjekt[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking variant; its argument array must match the synchronous method exactly.
        /// </summary>
        public System.IAsyncResult BeginCtiPodleUdajuAiseoAisc(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CtiPodleUdajuAiseoAisc", new object[] {
                        rodneCislo,
                        jmeno,
                        prijmeni,
                        rodnePrijmeni,
                        minuleJmeno,
                        minulePrijmeni,
                        minuleRodnePrijmeni,
                        datumNarozeni,
                        mistoNarozeni,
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
        
        /// <summary>
        /// Ends the call started by BeginCtiPodleUdajuAiseoAisc; an IAsyncResult from another Begin
        /// method does not belong here.
        /// </summary>
        public Subjekt[] EndCtiPodleUdajuAiseoAisc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Subjekt[])(results[0]));
        }
        
        /// <summary>
        /// Appends a null userState and forwards all nineteen arguments.
        /// </summary>
        public void CtiPodleUdajuAiseoAiscAsync(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CtiPodleUdajuAiseoAiscAsync(rodneCislo, jmeno, prijmeni, rodnePrijmeni, minuleJmeno, minulePrijmeni, minuleRodnePrijmeni, datumNarozeni, mistoNarozeni, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// The result is reported on CtiPodleUdajuAiseoAiscCompleted, and the completion delegate
        /// is created once and then reused.
        /// </summary>
        public void CtiPodleUdajuAiseoAiscAsync(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CtiPodleUdajuAiseoAiscOperationCompleted == null)) {
                this.CtiPodleUdajuAiseoAiscOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleUdajuAiseoAiscOperationCompleted);
            }
            // Same nineteen values and order as the blocking call, plus the shared delegate and
            // userState.
            this.InvokeAsync("CtiPodleUdajuAiseoAisc", new object[] {
                        rodneCislo,
                        jmeno,
                        prijmeni,
                        rodnePrijmeni,
                        minuleJmeno,
                        minulePrijmeni,
                        minuleRodnePrijmeni,
                        datumNarozeni,
                        mistoNarozeni,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CtiPodleUdajuAiseoAiscOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CtiPodleUdajuAiseoAiscCompleted with the result, error and cancellation state;
        /// with no handler it does nothing.
        /// </summary>
        private void OnCtiPodleUdajuAiseoAiscOperationCompleted(object arg) {
            if ((this.CtiPodleUdajuAiseoAiscCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CtiPodleUdajuAiseoAiscCompleted(this, new CtiPodleUdajuAiseoAiscCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Narrower lookup with thirteen arguments: three strings, the same four bool flags as the
        /// nineteen-argument calls, then the six closing strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleRcJmenoPrijmeni", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleRcJmenoPrijmeni(string rodneCislo, string jmeno, string prijmeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Thirteen entries, ordered exactly as the parameters.
            object[] results = this.Invoke("CtiPodleRcJmenoPrijmeni", new object[] {
                        rodneCislo,
                        jmeno,
                        prijmeni,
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
            // Returns the Subjekt array from index zero of the response.
            return ((Subjekt[])(results[0]));
        }
        
        /// <summary>
        /// Starts the thirteen-argument call; callback and asyncState stay on the client.
        /// </summary>
        public System.IAsyncResult BeginCtiPodleRcJmenoPrijmeni(string rodneCislo, string jmeno, string prijmeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CtiPodleRcJmenoPrijmeni", new object[] {
                        rodneCislo,
                        jmeno,
                        prijmeni,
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
        
        /// <summary>
        /// Waits for the Begin call if needed, rethrows its failure, or returns the Subjekt array.
        /// </summary>
        public Subjekt[] EndCtiPodleRcJmenoPrijmeni(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Subjekt[])(results[0]));
        }
        
        /// <summary>
        /// Forwards the thirteen arguments with a null userState.
        /// </summary>
        public void CtiPodleRcJmenoPrijmeniAsync(string rodneCislo, string jmeno, string prijmeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CtiPodleRcJmenoPrijmeniAsync(rodneCislo, jmeno, prijmeni, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Outcome goes to CtiPodleRcJmenoPrijmeniCompleted; the delegate is set up on first use.
        /// </summary>
        public void CtiPodleRcJmenoPrijmeniAsync(string rodneCislo, string jmeno, string prijmeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CtiPodleRcJmenoPrijmeniOperationCompleted == null)) {
                this.CtiPodleRcJmenoPrijmeniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleRcJmenoPrijmeniOperationCompleted);
            }
            // Thirteen entries again, in the synchronous method's order, so the shared metadata
            // reads them correctly.
            this.InvokeAsync("CtiPodleRcJmenoPrijmeni", new object[] {
                        rodneCislo,
                        jmeno,
                        prijmeni,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CtiPodleRcJmenoPrijmeniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds CtiPodleRcJmenoPrijmeniCompletedEventArgs from the framework data when a
        /// subscriber exists.
        /// </summary>
        private void OnCtiPodleRcJmenoPrijmeniOperationCompleted(object arg) {
            if ((this.CtiPodleRcJmenoPrijmeniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CtiPodleRcJmenoPrijmeniCompleted(this, new CtiPodleRcJmenoPrijmeniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine arguments, including a DateTime; being a value type it is always sent and has no
        /// null form, unlike the string arguments. The result is one Vozidlo1 object, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VozidloPodleRzVin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Vozidlo1 VozidloPodleRzVin(string typIdentifikaceVozidla, string hodnotaIdentifikaceVozidla, System.DateTime platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // platnostKDatu is boxed into the object array as the third entry, and the serializer
            // writes it back in XML date-time form.
            object[] results = this.Invoke("VozidloPodleRzVin", new object[] {
                        typIdentifikaceVozidla,
                        hodnotaIdentifikaceVozidla,
                        platnostKDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // A single Vozidlo1 is cast from index zero; null if the response holds no object.
            return ((Vozidlo1)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the nine-argument call.
        /// </summary>
        public System.IAsyncResult BeginVozidloPodleRzVin(string typIdentifikaceVozidla, string hodnotaIdentifikaceVozidla, System.DateTime platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VozidloPodleRzVin", new object[] {
                        typIdentifikaceVozidla,
                        hodnotaIdentifikaceVozidla,
                        platnostKDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single Vozidlo1 or rethrows the call's error.
        /// </summary>
        public Vozidlo1 EndVozidloPodleRzVin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Vozidlo1)(results[0]));
        }
        
        /// <summary>
        /// Nine-argument shortcut with a null userState.
        /// </summary>
        public void VozidloPodleRzVinAsync(string typIdentifikaceVozidla, string hodnotaIdentifikaceVozidla, System.DateTime platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.VozidloPodleRzVinAsync(typIdentifikaceVozidla, hodnotaIdentifikaceVozidla, platnostKDatu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Reports through VozidloPodleRzVinCompleted; the delegate is created once per instance.
        /// </summary>
        public void VozidloPodleRzVinAsync(string typIdentifikaceVozidla, string hodnotaIdentifikaceVozidla, System.DateTime platnostKDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.VozidloPodleRzVinOperationCompleted == null)) {
                this.VozidloPodleRzVinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVozidloPodleRzVinOperationCompleted);
            }
            // The nine entries match the synchronous order, with the DateTime third.
            this.InvokeAsync("VozidloPodleRzVin", new object[] {
                        typIdentifikaceVozidla,
                        hodnotaIdentifikaceVozidla,
                        platnostKDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.VozidloPodleRzVinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VozidloPodleRzVinCompleted if it has subscribers.
        /// </summary>
        private void OnVozidloPodleRzVinOperationCompleted(object arg) {
            if ((this.VozidloPodleRzVinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VozidloPodleRzVinCompleted(this, new VozidloPodleRzVinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten arguments: two strings, then two ints strana and naStranu, then the six closing
        /// strings; the result is a VozidloEx array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VozidlaPodleIcoRc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VozidloEx[] VozidlaPodleIcoRc(string typIdentifikatoruMajitele, string hodnotaIdentifikatoruMajitele, int strana, int naStranu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The ints are boxed into the array at positions three and four and always sent, since
            // an int has no null form.
            object[] results = this.Invoke("VozidlaPodleIcoRc", new object[] {
                        typIdentifikatoruMajitele,
                        hodnotaIdentifikatoruMajitele,
                        strana,
                        naStranu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Casts index zero to a VozidloEx array.
            return ((VozidloEx[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; callback and asyncState are the eleventh and twelfth parameters.
        /// </summary>
        public System.IAsyncResult BeginVozidlaPodleIcoRc(string typIdentifikatoruMajitele, string hodnotaIdentifikatoruMajitele, int strana, int naStranu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VozidlaPodleIcoRc", new object[] {
                        typIdentifikatoruMajitele,
                        hodnotaIdentifikatoruMajitele,
                        strana,
                        naStranu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the Begin call and returns its VozidloEx array, or throws its error.
        /// </summary>
        public VozidloEx[] EndVozidlaPodleIcoRc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VozidloEx[])(results[0]));
        }
        
        /// <summary>
        /// Adds a null userState to the ten arguments and forwards them.
        /// </summary>
        public void VozidlaPodleIcoRcAsync(string typIdentifikatoruMajitele, string hodnotaIdentifikatoruMajitele, int strana, int naStranu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.VozidlaPodleIcoRcAsync(typIdentifikatoruMajitele, hodnotaIdentifikatoruMajitele, strana, naStranu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Result is delivered on VozidlaPodleIcoRcCompleted; the delegate field is filled on first
        /// use.
        /// </summary>
        public void VozidlaPodleIcoRcAsync(string typIdentifikatoruMajitele, string hodnotaIdentifikatoruMajitele, int strana, int naStranu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.VozidlaPodleIcoRcOperationCompleted == null)) {
                this.VozidlaPodleIcoRcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVozidlaPodleIcoRcOperationCompleted);
            }
            // Ten entries in the same order as the synchronous method, ints included.
            this.InvokeAsync("VozidlaPodleIcoRc", new object[] {
                        typIdentifikatoruMajitele,
                        hodnotaIdentifikatoruMajitele,
                        strana,
                        naStranu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.VozidlaPodleIcoRcOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in VozidlaPodleIcoRcCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnVozidlaPodleIcoRcOperationCompleted(object arg) {
            if ((this.VozidlaPodleIcoRcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VozidlaPodleIcoRcCompleted(this, new VozidlaPodleIcoRcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Seven arguments, the first a Guid array, and a string result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PrihlasKliceSubjektu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PrihlasKliceSubjektu(System.Guid[] kliceSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The whole Guid array takes a single slot in the argument array, so the service gets
            // one parameter holding a sequence of keys rather than one parameter per key.
            object[] results = this.Invoke("PrihlasKliceSubjektu", new object[] {
                        kliceSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index zero holds the returned string, or null if the response has none.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; kliceSubjektu again fills one slot of the argument array.
        /// </summary>
        public System.IAsyncResult BeginPrihlasKliceSubjektu(System.Guid[] kliceSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrihlasKliceSubjektu", new object[] {
                        kliceSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginPrihlasKliceSubjektu; rethrows the call's error
        /// or returns its string.
        /// </summary>
        public string EndPrihlasKliceSubjektu(System.IAsyncResult asyncResult) {
            // Same result layout as the blocking call, with the string at index zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
