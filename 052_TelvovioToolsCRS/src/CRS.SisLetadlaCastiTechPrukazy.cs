/*
 * Exposes SOAP web-service operations as methods on a client proxy, most of them in four call
 * styles: a blocking call, a Begin/End pair, and an event-based Async method whose result comes
 * back through a Completed event. Every style puts its string arguments into an object array in
 * declared order. It then hands that array and the operation name to the inherited
 * SoapHttpClientProtocol, which serializes the request, sends it and deserializes the reply. The
 * name string links each call to the attributed synchronous method, so those attributes set the
 * wire format for all styles. Search operations return arrays of records, while detail operations
 * take one identifier and return a single record that may be null.
 */
namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts DetailLetadlaSIS without blocking: the call returns at once and the outcome
        /// arrives later through DetailLetadlaSISCompleted. userState is passed back unchanged in
        /// the completion arguments, so a caller with several overlapping requests can tell which
        /// one finished. The same value is what CancelAsync takes to cancel that request.
        /// </summary>
        public void DetailLetadlaSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is created only on the first asynchronous call and then kept
            // on the instance, so later calls reuse the same SendOrPostCallback instead of
            // allocating a new one each time.
            if ((this.DetailLetadlaSISOperationCompleted == null)) {
                this.DetailLetadlaSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailLetadlaSISOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, runs the exchange in the
            // background and posts the completion callback through that context, so on a UI thread
            // the handler runs back on the UI thread. Values are matched to the operation's
            // parameters by position, not by name, so this array must keep the same order as the
            // parameters of the synchronous DetailLetadlaSIS method.
            this.InvokeAsync("DetailLetadlaSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailLetadlaSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per asynchronous request when it ends, whether it succeeded, failed or was
        /// cancelled. arg is always the InvokeCompletedEventArgs the base class built for that
        /// request, which is why the unchecked cast below holds.
        /// </summary>
        private void OnDetailLetadlaSISOperationCompleted(object arg) {
            // If no handler is attached, the result is dropped here, and so is any exception held
            // in Error: nothing is thrown and nothing is logged.
            if ((this.DetailLetadlaSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the base arguments into the operation-specific event-args type,
                // passing Results, Error, Cancelled and UserState through untouched, so
                // subscribers get a result typed for this operation and the proxy as sender.
                this.DetailLetadlaSISCompleted(this, new DetailLetadlaSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute sets the SOAPAction header to its first string. It also wraps the request
        /// in an element named after the operation in the request namespace, with each parameter as
        /// a literal child element. The Begin, End and Async methods for this operation pass the
        /// same name string and so reuse these settings; renaming this method without changing that
        /// string would break them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejTechnickyPrukazSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TechnickyPrukaz[] HledejTechnickyPrukazSIS(string rz, string rzShoda, string vin, string vinShoda, string cislo, string cisloShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocks the calling thread until the reply arrives or the proxy's Timeout expires. A
            // SOAP fault returned by the service is raised here as an exception, not returned as a
            // value. Example: with rz set and the other twelve arguments null, XmlSerializer
            // leaves the null elements out, so the wrapper carries only rz.
            object[] results = this.Invoke("HledejTechnickyPrukazSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        cislo,
                        cisloShoda,
                        statRegistrace,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Invoke returns one slot per return or out value. This operation has no out
            // parameters, so the array has length one and index 0 holds the deserialized array of
            // records. A null there passes through the cast as null, so callers can receive null
            // as well as an empty array.
            return ((TechnickyPrukaz[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same search under the IAsyncResult pattern. callback is not marshalled to the
        /// caller's synchronization context, so it may run on a pool thread. asyncState is returned
        /// to the caller as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginHledejTechnickyPrukazSIS(string rz, string rzShoda, string vin, string vinShoda, string cislo, string cisloShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Returns as soon as the request is under way. Each Begin call must be paired with
            // EndHledejTechnickyPrukazSIS on the returned IAsyncResult to collect the result or
            // the error.
            return this.BeginInvoke("HledejTechnickyPrukazSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        cislo,
                        cisloShoda,
                        statRegistrace,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public TechnickyPrukaz[] EndHledejTechnickyPrukazSIS(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the exchange is still running, then rethrows any exception raised
            // during it, so network errors and SOAP faults from a Begin call surface here, not in
            // Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Same positional rule as the blocking call: element 0 is the return value, and a null
            // reply stays null after the cast.
            return ((TechnickyPrukaz[])(results[0]));
        }
        
        /// <summary>
        /// Overload for callers that do not need to tell requests apart; it forwards to the full
        /// overload with a null userState.
        /// </summary>
        public void HledejTechnickyPrukazSISAsync(string rz, string rzShoda, string vin, string vinShoda, string cislo, string cisloShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.HledejTechnickyPrukazSISAsync(rz, rzShoda, vin, vinShoda, cislo, cisloShoda, statRegistrace, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void HledejTechnickyPrukazSISAsync(string rz, string rzShoda, string vin, string vinShoda, string cislo, string cisloShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Uses the same one-time creation as the other operations. This field is shared by
            // every asynchronous HledejTechnickyPrukazSIS call made on this proxy instance.
            if ((this.HledejTechnickyPrukazSISOperationCompleted == null)) {
                this.HledejTechnickyPrukazSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejTechnickyPrukazSISOperationCompleted);
            }
            // The thirteen values go in the same positional order as the synchronous search, so
            // adding or reordering a parameter means changing all four call styles together.
            this.InvokeAsync("HledejTechnickyPrukazSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        cislo,
                        cisloShoda,
                        statRegistrace,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejTechnickyPrukazSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the asynchronous search. The base class calls it through the cached
        /// delegate, on the context captured when the call started.
        /// </summary>
        private void OnHledejTechnickyPrukazSISOperationCompleted(object arg) {
            // With no subscriber, the search result and any error are dropped without notice.
            if ((this.HledejTechnickyPrukazSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the raw object array, with the record array at index 0, for
                // the typed event args to expose.
                this.HledejTechnickyPrukazSISCompleted(this, new HledejTechnickyPrukazSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Detail operations take one identifier followed by the same six trailing arguments as the
        /// searches. The return attribute puts the response element in its own namespace and marks
        /// it nullable, so a reply whose element is xsi:nil deserializes to null instead of
        /// failing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailTechnickehoPrukazuSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/sis", IsNullable=true)]
        public TechnickyPrukaz DetailTechnickehoPrukazuSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Same blocking behaviour as the searches. The request wrapper holds seven children,
            // in this order.
            object[] results = this.Invoke("DetailTechnickehoPrukazuSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element 0 is the single record, or null when the reply element was nil.
            return ((TechnickyPrukaz)(results[0]));
        }
        
        /// <summary>
        /// IAsyncResult form of the detail call. The result must be collected with
        /// EndDetailTechnickehoPrukazuSIS, using the handle returned here.
        /// </summary>
        public System.IAsyncResult BeginDetailTechnickehoPrukazuSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetailTechnickehoPrukazuSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public TechnickyPrukaz EndDetailTechnickehoPrukazuSIS(System.IAsyncResult asyncResult) {
            // Blocks until the exchange finishes and rethrows any error it raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((TechnickyPrukaz)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DetailTechnickehoPrukazuSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.DetailTechnickehoPrukazuSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void DetailTechnickehoPrukazuSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Same lazy creation of the shared completion delegate, kept for all later detail
            // calls of this kind on this instance.
            if ((this.DetailTechnickehoPrukazuSISOperationCompleted == null)) {
                this.DetailTechnickehoPrukazuSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailTechnickehoPrukazuSISOperationCompleted);
            }
            // The argument order must match the synchronous DetailTechnickehoPrukazuSIS parameters
            // exactly, since the base class binds them by position.
            this.InvokeAsync("DetailTechnickehoPrukazuSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailTechnickehoPrukazuSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DetailTechnickehoPrukazuSISCompleted only when a handler is attached; otherwise
        /// the outcome, including any error, is discarded.
        /// </summary>
        private void OnDetailTechnickehoPrukazuSISOperationCompleted(object arg) {
            if ((this.DetailTechnickehoPrukazuSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The record sits at Results[0] unless Error is set or the call was cancelled.
                this.DetailTechnickehoPrukazuSISCompleted(this, new DetailTechnickehoPrukazuSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This search has thirteen parameters: six search values with each value followed by its
        /// Shoda companion, then vyrobce, then the six trailing arguments shared by every
        /// operation. The attribute has no return-element namespace, so the reply array is read
        /// from the response namespace given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejLetadlovyMotorSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LetadlovyMotor[] HledejLetadlovyMotorSIS(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string vyrobce, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocking call: this thread waits for the reply, and a SOAP fault is raised here as
            // an exception.
            object[] results = this.Invoke("HledejLetadlovyMotorSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        vyrobce,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The engine records come back at index 0; a null reply element stays null.
            return ((LetadlovyMotor[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the engine search. callback and asyncState behave as in the other Begin
        /// methods.
        /// </summary>
        public System.IAsyncResult BeginHledejLetadlovyMotorSIS(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string vyrobce, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Returns at once; each call needs a matching EndHledejLetadlovyMotorSIS.
            return this.BeginInvoke("HledejLetadlovyMotorSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        vyrobce,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public LetadlovyMotor[] EndHledejLetadlovyMotorSIS(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any transport or SOAP error raised during the
            // exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((LetadlovyMotor[])(results[0]));
        }
        
        public void HledejLetadlovyMotorSISAsync(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string vyrobce, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.HledejLetadlovyMotorSISAsync(serioveCislo, serioveCisloShoda, jineCislo1, jineCislo1Shoda, jineCislo2, jineCislo2Shoda, vyrobce, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void HledejLetadlovyMotorSISAsync(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string vyrobce, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates this operation's completion delegate once and reuses it for every later call
            // on this instance.
            if ((this.HledejLetadlovyMotorSISOperationCompleted == null)) {
                this.HledejLetadlovyMotorSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejLetadlovyMotorSISOperationCompleted);
            }
            // The position order is the same as the synchronous engine search, with vyrobce
            // seventh and duvod last.
            this.InvokeAsync("HledejLetadlovyMotorSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        vyrobce,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejLetadlovyMotorSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Base-class completion hook for the engine search. It runs on the synchronization context
        /// captured when the call started.
        /// </summary>
        private void OnHledejLetadlovyMotorSISOperationCompleted(object arg) {
            if ((this.HledejLetadlovyMotorSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args carry the four values of the base args unchanged.
                this.HledejLetadlovyMotorSISCompleted(this, new HledejLetadlovyMotorSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Detail form for engines. As with the other detail methods, the response element is
        /// nullable and sits in its own namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailLetadlovehoMotoruSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/sis", IsNullable=true)]
        public LetadlovyMotor DetailLetadlovehoMotoruSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends seven positional arguments, with the identifier first.
            object[] results = this.Invoke("DetailLetadlovehoMotoruSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns the single record, or null when the reply element was nil.
            return ((LetadlovyMotor)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the engine detail call; collect the result with
        /// EndDetailLetadlovehoMotoruSIS.
        /// </summary>
        public System.IAsyncResult BeginDetailLetadlovehoMotoruSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetailLetadlovehoMotoruSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public LetadlovyMotor EndDetailLetadlovehoMotoruSIS(System.IAsyncResult asyncResult) {
            // Blocks if the exchange is still running and rethrows any error raised during it.
            object[] results = this.EndInvoke(asyncResult);
            return ((LetadlovyMotor)(results[0]));
        }
        
        public void DetailLetadlovehoMotoruSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.DetailLetadlovehoMotoruSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void DetailLetadlovehoMotoruSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // One-time delegate creation, shared by every asynchronous engine-detail call on this
            // instance.
            if ((this.DetailLetadlovehoMotoruSISOperationCompleted == null)) {
                this.DetailLetadlovehoMotoruSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailLetadlovehoMotoruSISOperationCompleted);
            }
            // The order must match DetailLetadlovehoMotoruSIS parameter for parameter.
            this.InvokeAsync("DetailLetadlovehoMotoruSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailLetadlovehoMotoruSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber attached, the engine-detail outcome is discarded.
        /// </summary>
        private void OnDetailLetadlovehoMotoruSISOperationCompleted(object arg) {
            if ((this.DetailLetadlovehoMotoruSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DetailLetadlovehoMotoruSISCompleted(this, new DetailLetadlovehoMotoruSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twelve parameters: three value and Shoda pairs, then the six trailing arguments. There
        /// is no vyrobce field here, unlike the engine search, so the wrapper element carries
        /// twelve children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejCastVozidlaSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CastVozidla[] HledejCastVozidlaSIS(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocking call; faults surface as exceptions and null string arguments are left out
            // of the request.
            object[] results = this.Invoke("HledejCastVozidlaSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 holds the deserialized record array, or null.
            return ((CastVozidla[])(results[0]));
        }
        
        /// <summary>
        /// Begin half; it must be paired with EndHledejCastVozidlaSIS.
        /// </summary>
        public System.IAsyncResult BeginHledejCastVozidlaSIS(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HledejCastVozidlaSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public CastVozidla[] EndHledejCastVozidlaSIS(System.IAsyncResult asyncResult) {
            // Rethrows any error raised during the exchange, after waiting for it to finish.
            object[] results = this.EndInvoke(asyncResult);
            return ((CastVozidla[])(results[0]));
        }
        
        public void HledejCastVozidlaSISAsync(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.HledejCastVozidlaSISAsync(serioveCislo, serioveCisloShoda, jineCislo1, jineCislo1Shoda, jineCislo2, jineCislo2Shoda, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void HledejCastVozidlaSISAsync(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is cached after its first creation for all later calls of this search
            // on this instance.
            if ((this.HledejCastVozidlaSISOperationCompleted == null)) {
                this.HledejCastVozidlaSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejCastVozidlaSISOperationCompleted);
            }
            // The twelve values follow the order of the synchronous HledejCastVozidlaSIS
            // parameters.
            this.InvokeAsync("HledejCastVozidlaSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejCastVozidlaSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HledejCastVozidlaSISCompleted when subscribed; otherwise the outcome is discarded
        /// without notice.
        /// </summary>
        private void OnHledejCastVozidlaSISOperationCompleted(object arg) {
            if ((this.HledejCastVozidlaSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HledejCastVozidlaSISCompleted(this, new HledejCastVozidlaSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-record detail call with a nullable response element in a separate namespace, like
        /// the other detail operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailCastiVozidlaSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/sis", IsNullable=true)]
        public CastVozidla DetailCastiVozidlaSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("DetailCastiVozidlaSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Null when the reply element is nil; otherwise the deserialized record.
            return ((CastVozidla)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the detail call; collect the result with EndDetailCastiVozidlaSIS.
        /// </summary>
        public System.IAsyncResult BeginDetailCastiVozidlaSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetailCastiVozidlaSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public CastVozidla EndDetailCastiVozidlaSIS(System.IAsyncResult asyncResult) {
            // Waits for the exchange and rethrows its error if there was one.
            object[] results = this.EndInvoke(asyncResult);
            return ((CastVozidla)(results[0]));
        }
        
        public void DetailCastiVozidlaSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.DetailCastiVozidlaSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void DetailCastiVozidlaSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is created once per instance and then reused.
            if ((this.DetailCastiVozidlaSISOperationCompleted == null)) {
                this.DetailCastiVozidlaSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailCastiVozidlaSISOperationCompleted);
            }
            this.InvokeAsync("DetailCastiVozidlaSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailCastiVozidlaSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base completion args into the operation-specific type, but only when a handler
        /// is attached.
        /// </summary>
        private void OnDetailCastiVozidlaSISOperationCompleted(object arg) {
            if ((this.DetailCastiVozidlaSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DetailCastiVozidlaSISCompleted(this, new DetailCastiVozidlaSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same twelve-parameter shape as HledejCastVozidlaSIS: three value and Shoda pairs, then
        /// the six trailing arguments. Only the operation name and the result type differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejCastZarizeniSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CastZarizeni[] HledejCastZarizeniSIS(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocking call; this thread waits for the reply or the Timeout.
            object[] results = this.Invoke("HledejCastZarizeniSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 is the returned array, or null.
            return ((CastZarizeni[])(results[0]));
        }
        
        /// <summary>
        /// Begin half; pair it with EndHledejCastZarizeniSIS.
        /// </summary>
        public System.IAsyncResult BeginHledejCastZarizeniSIS(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HledejCastZarizeniSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public CastZarizeni[] EndHledejCastZarizeniSIS(System.IAsyncResult asyncResult) {
            // Surfaces any transport or SOAP error raised during the exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((CastZarizeni[])(results[0]));
        }
        
        public void HledejCastZarizeniSISAsync(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.HledejCastZarizeniSISAsync(serioveCislo, serioveCisloShoda, jineCislo1, jineCislo1Shoda, jineCislo2, jineCislo2Shoda, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void HledejCastZarizeniSISAsync(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // One-time creation of the completion delegate, shared across calls of this operation
            // on this instance.
            if ((this.HledejCastZarizeniSISOperationCompleted == null)) {
                this.HledejCastZarizeniSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejCastZarizeniSISOperationCompleted);
            }
            this.InvokeAsync("HledejCastZarizeniSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejCastZarizeniSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook: it raises the typed event if subscribed and otherwise drops the result.
        /// </summary>
        private void OnHledejCastZarizeniSISOperationCompleted(object arg) {
            if ((this.HledejCastZarizeniSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HledejCastZarizeniSISCompleted(this, new HledejCastZarizeniSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Detail call for a single record by identifier. The response element is nullable, so an
        /// unknown item can come back as null rather than an error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailCastiZarizeniSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/sis", IsNullable=true)]
        public CastZarizeni DetailCastiZarizeniSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("DetailCastiZarizeniSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Null when the reply element was nil.
            return ((CastZarizeni)(results[0]));
        }
        
        /// <summary>
        /// Begin half; collect the result with EndDetailCastiZarizeniSIS.
        /// </summary>
        public System.IAsyncResult BeginDetailCastiZarizeniSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetailCastiZarizeniSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public CastZarizeni EndDetailCastiZarizeniSIS(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any error raised during the exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((CastZarizeni)(results[0]));
        }
        
        public void DetailCastiZarizeniSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.DetailCastiZarizeniSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void DetailCastiZarizeniSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Caches the completion delegate after its first use.
            if ((this.DetailCastiZarizeniSISOperationCompleted == null)) {
                this.DetailCastiZarizeniSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailCastiZarizeniSISOperationCompleted);
            }
            this.InvokeAsync("DetailCastiZarizeniSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailCastiZarizeniSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no handler is attached; otherwise it raises
        /// DetailCastiZarizeniSISCompleted with the values of the base args unchanged.
        /// </summary>
        private void OnDetailCastiZarizeniSISOperationCompleted(object arg) {
            if ((this.DetailCastiZarizeniSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DetailCastiZarizeniSISCompleted(this, new DetailCastiZarizeniSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twelve-parameter search with the same value and Shoda layout as the other part searches.
        /// Here the operation name is HledejPrvekItSIS, and Begin and End must pass exactly that
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejPrvekItSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrvekIT[] HledejPrvekItSIS(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocking call; a fault returned by the service is thrown here.
            object[] results = this.Invoke("HledejPrvekItSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The record array is at index 0 and passes through the cast as null when absent.
            return ((PrvekIT[])(results[0]));
        }
        
        /// <summary>
        /// Starts the search without blocking; asyncState comes back as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginHledejPrvekItSIS(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HledejPrvekItSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        jineCislo1,
                        jineCislo1Shoda,
                        jineCislo2,
                        jineCislo2Shoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public PrvekIT[] EndHledejPrvekItSIS(System.IAsyncResult asyncResult) {
            // Waits for the exchange started by BeginHledejPrvekItSIS and rethrows any error
            // raised during it.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 holds the returned array, or null.
            return ((PrvekIT[])(results[0]));
        }
    }
}
