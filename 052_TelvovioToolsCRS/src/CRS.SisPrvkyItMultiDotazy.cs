/*
 * Adds SOAP client operations for a remote registry service to the partial CRS class, which
 * inherits its transport, serialization and async plumbing from SoapHttpClientProtocol. Each
 * operation packs the caller's strings into an object array in declared parameter order and passes
 * it to the base class in one of three calling styles: a blocking Invoke, a Begin/End pair over
 * BeginInvoke and EndInvoke, and an event-based Async method. In the event-based style, a private
 * On...OperationCompleted method turns the base class's InvokeCompletedEventArgs into an
 * operation-specific event args object and raises the matching Completed event. That style keeps
 * one lazily created SendOrPostCallback field per operation, which all calls on the instance
 * share. Every operation ends with the same six strings, kodEvidence through duvod, so they travel
 * with each request.
 */
namespace Telvovio.Tools.CRS
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void HledejPrvekItSISAsync(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Convenience overload that passes a null userState. The completed event then carries
            // null in UserState, so a handler cannot tell overlapping HledejPrvekItSIS calls
            // apart; use the userState overload when several may be pending at once.
            this.HledejPrvekItSISAsync(serioveCislo, serioveCisloShoda, jineCislo1, jineCislo1Shoda, jineCislo2, jineCislo2Shoda, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejPrvekItSISAsync(string serioveCislo, string serioveCisloShoda, string jineCislo1, string jineCislo1Shoda, string jineCislo2, string jineCislo2Shoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is created on the first async call and kept in the field, so later
            // calls reuse the same SendOrPostCallback instead of allocating a new one each time.
            if ((this.HledejPrvekItSISOperationCompleted == null)) {
                // The callback points at the private completion method below, which is where the
                // base class's completion arguments become the typed
                // HledejPrvekItSISCompletedEventArgs.
                this.HledejPrvekItSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejPrvekItSISOperationCompleted);
            }
            // InvokeAsync returns immediately and later posts the callback through the
            // SynchronizationContext captured at this call, such as a UI thread. The base class
            // tracks the pending call by userState, and CancelAsync can use that key to cancel it.
            // The string "HledejPrvekItSIS" must name a method of this class that carries
            // SoapDocumentMethodAttribute, because the base class looks up the SOAP action and
            // element names by that name. The array must follow that method's parameter order:
            // here 12 strings, serioveCislo first and duvod last.
            this.InvokeAsync("HledejPrvekItSIS", new object[] {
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
                        duvod}, this.HledejPrvekItSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once the HledejPrvekItSIS request finishes,
        /// fails or is cancelled; arg is always the InvokeCompletedEventArgs the base class built.
        /// </summary>
        private void OnHledejPrvekItSISOperationCompleted(object arg) {
            // When no handler is attached, nothing is raised, and the result, any Error and the
            // Cancelled flag go unobserved.
            if ((this.HledejPrvekItSISCompleted != null)) {
                // The cast cannot fail on this path, because InvokeAsync only ever hands this
                // callback an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. An error is reported through Error rather than thrown here, so handlers
                // should check it before reading any result.
                this.HledejPrvekItSISCompleted(this, new HledejPrvekItSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailPrvkuItSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.registry-vendor.example/sis", IsNullable=true)]
        public PrvekIT DetailPrvkuItSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocks the calling thread until the response arrives or the base class's Timeout
            // elapses. The wrapped, literal binding declared above makes the request body a
            // DetailPrvkuItSIS element with one child per parameter, in the seven-element order of
            // this array. A SOAP fault is thrown as a SoapException, and transport failures
            // surface as WebException.
            object[] results = this.Invoke("DetailPrvkuItSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The returned array holds the deserialized outputs, and the single return value sits
            // at index 0. Because the return element is declared IsNullable, a nil response
            // deserializes to null and the cast yields null, so callers must handle a null
            // PrvekIT.
            return ((PrvekIT)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailPrvkuItSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts the same seven-string request without blocking. The returned IAsyncResult
            // must later be passed to EndDetailPrvkuItSIS. The callback, if given, runs on a pool
            // thread rather than a captured context, and asyncState is handed back through the
            // IAsyncResult.
            return this.BeginInvoke("DetailPrvkuItSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public PrvekIT EndDetailPrvkuItSIS(System.IAsyncResult asyncResult) {
            // Waits for the call if it has not finished yet, and rethrows any fault or transport
            // exception from the request. Passing an IAsyncResult from a different Begin method
            // breaks the pairing the base class expects.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 unpacking as the synchronous DetailPrvkuItSIS, including a null result
            // for a nil element.
            return ((PrvekIT)(results[0]));
        }
        
        /// <remarks/>
        public void DetailPrvkuItSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState; for example, seven arguments arrive and become the
            // first seven of the eight passed on.
            this.DetailPrvkuItSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailPrvkuItSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Same lazy, once-per-instance creation of the completion delegate as for
            // HledejPrvekItSIS, kept in its own field so the two operations never share a
            // callback.
            if ((this.DetailPrvkuItSISOperationCompleted == null)) {
                this.DetailPrvkuItSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailPrvkuItSISOperationCompleted);
            }
            // Sends the seven strings under the DetailPrvkuItSIS operation name. The result
            // reaches subscribers only through DetailPrvkuItSISCompleted, never as a return value.
            this.InvokeAsync("DetailPrvkuItSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailPrvkuItSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's completion into DetailPrvkuItSISCompleted, following the same
        /// steps as the HledejPrvekItSIS completion above.
        /// </summary>
        private void OnDetailPrvkuItSISOperationCompleted(object arg) {
            if ((this.DetailPrvkuItSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, so the PrvekIT (or null) stays at
                // index 0 of it, just as the synchronous method reads it.
                this.DetailPrvkuItSISCompleted(this, new DetailPrvkuItSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MultiDotazNaOsobuSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.registry-vendor.example/sis", IsNullable=true)]
        public KolekceHitu MultiDotazNaOsobuSIS(string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statniPrislusnost, string pohlavi, string cisloDokladu, string cisloDokladuShoda, string kategorieDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends 17 strings for MultiDotazNaOsobuSIS. Each value such as prijmeni is followed
            // by its own ...Shoda string, while statniPrislusnost, pohlavi and kategorieDokladu
            // stand alone without one. Reordering the array would put values under the wrong XML
            // element names, because the base class serializes the array positionally against the
            // method's parameters.
            object[] results = this.Invoke("MultiDotazNaOsobuSIS", new object[] {
                        prijmeni,
                        prijmeniShoda,
                        jmena,
                        jmenaShoda,
                        datumNarozeni,
                        datumNarozeniShoda,
                        statniPrislusnost,
                        pohlavi,
                        cisloDokladu,
                        cisloDokladuShoda,
                        kategorieDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The service answers with a single KolekceHitu at index 0. The return element is
            // nullable, so an empty or nil answer can come back as null rather than as an empty
            // collection object.
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMultiDotazNaOsobuSIS(string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statniPrislusnost, string pohlavi, string cisloDokladu, string cisloDokladuShoda, string kategorieDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begin half of the MultiDotazNaOsobuSIS pair. The array here must stay identical in
            // order to the synchronous call, because both are serialized against the same method
            // description.
            return this.BeginInvoke("MultiDotazNaOsobuSIS", new object[] {
                        prijmeni,
                        prijmeniShoda,
                        jmena,
                        jmenaShoda,
                        datumNarozeni,
                        datumNarozeniShoda,
                        statniPrislusnost,
                        pohlavi,
                        cisloDokladu,
                        cisloDokladuShoda,
                        kategorieDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public KolekceHitu EndMultiDotazNaOsobuSIS(System.IAsyncResult asyncResult) {
            // Completes the begun call, blocking if it is still running, and throws whatever the
            // request raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public void MultiDotazNaOsobuSISAsync(string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statniPrislusnost, string pohlavi, string cisloDokladu, string cisloDokladuShoda, string kategorieDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards all 17 strings and appends a null userState, making 18 arguments to the
            // full overload.
            this.MultiDotazNaOsobuSISAsync(prijmeni, prijmeniShoda, jmena, jmenaShoda, datumNarozeni, datumNarozeniShoda, statniPrislusnost, pohlavi, cisloDokladu, cisloDokladuShoda, kategorieDokladu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void MultiDotazNaOsobuSISAsync(string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statniPrislusnost, string pohlavi, string cisloDokladu, string cisloDokladuShoda, string kategorieDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazy, per-operation callback field reused for every MultiDotazNaOsobuSIS async call
            // on this instance.
            if ((this.MultiDotazNaOsobuSISOperationCompleted == null)) {
                this.MultiDotazNaOsobuSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiDotazNaOsobuSISOperationCompleted);
            }
            // Queues the 17-string request. Overlapping calls should each pass their own userState
            // so that handlers and cancellation can tell them apart.
            this.InvokeAsync("MultiDotazNaOsobuSIS", new object[] {
                        prijmeni,
                        prijmeniShoda,
                        jmena,
                        jmenaShoda,
                        datumNarozeni,
                        datumNarozeniShoda,
                        statniPrislusnost,
                        pohlavi,
                        cisloDokladu,
                        cisloDokladuShoda,
                        kategorieDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.MultiDotazNaOsobuSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for MultiDotazNaOsobuSIS, called by the base class with an
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnMultiDotazNaOsobuSISOperationCompleted(object arg) {
            if ((this.MultiDotazNaOsobuSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises MultiDotazNaOsobuSISCompleted only when a handler is attached. Any
                // exception stays inside Error and is not thrown.
                this.MultiDotazNaOsobuSISCompleted(this, new MultiDotazNaOsobuSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MultiDotazNaVozidloSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.registry-vendor.example/sis", IsNullable=true)]
        public KolekceHitu MultiDotazNaVozidloSIS(string rz, string rzShoda, string vin, string vinShoda, string cisloDokladu, string cisloDokladuShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Thirteen strings in order: rz, vin and cisloDokladu each followed by their ...Shoda,
            // then statRegistrace alone, then the six common trailing fields.
            object[] results = this.Invoke("MultiDotazNaVozidloSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        cisloDokladu,
                        cisloDokladuShoda,
                        statRegistrace,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 holds the deserialized KolekceHitu, or null when the response element is
            // nil.
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMultiDotazNaVozidloSIS(string rz, string rzShoda, string vin, string vinShoda, string cisloDokladu, string cisloDokladuShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of MultiDotazNaVozidloSIS. The caller owns the IAsyncResult and
            // must pass it to EndMultiDotazNaVozidloSIS to collect the result or the error.
            return this.BeginInvoke("MultiDotazNaVozidloSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        cisloDokladu,
                        cisloDokladuShoda,
                        statRegistrace,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public KolekceHitu EndMultiDotazNaVozidloSIS(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a fault here, so the Begin callback should wrap this call when it
            // handles errors.
            object[] results = this.EndInvoke(asyncResult);
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public void MultiDotazNaVozidloSISAsync(string rz, string rzShoda, string vin, string vinShoda, string cisloDokladu, string cisloDokladuShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Null-userState shortcut; thirteen arguments become fourteen in the forwarded call.
            this.MultiDotazNaVozidloSISAsync(rz, rzShoda, vin, vinShoda, cisloDokladu, cisloDokladuShoda, statRegistrace, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void MultiDotazNaVozidloSISAsync(string rz, string rzShoda, string vin, string vinShoda, string cisloDokladu, string cisloDokladuShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Same reuse rule as the other operations: the first call creates the delegate and
            // later calls find the field already set.
            if ((this.MultiDotazNaVozidloSISOperationCompleted == null)) {
                this.MultiDotazNaVozidloSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiDotazNaVozidloSISOperationCompleted);
            }
            // Posts the thirteen-string request; completion arrives through the private method
            // below and then MultiDotazNaVozidloSISCompleted.
            this.InvokeAsync("MultiDotazNaVozidloSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        cisloDokladu,
                        cisloDokladuShoda,
                        statRegistrace,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.MultiDotazNaVozidloSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into MultiDotazNaVozidloSISCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnMultiDotazNaVozidloSISOperationCompleted(object arg) {
            if ((this.MultiDotazNaVozidloSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on unchanged, so a null KolekceHitu at index 0 stays null for
                // the handler.
                this.MultiDotazNaVozidloSISCompleted(this, new MultiDotazNaVozidloSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MultiDotazNaRfidSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.registry-vendor.example/sis", IsNullable=true)]
        public KolekceHitu MultiDotazNaRfidSIS(string rfidCislo, string rfidCisloShoda, string rfidSada, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Nine strings: rfidCislo with its rfidCisloShoda, then rfidSada on its own, then the
            // six common trailing fields. A null argument is left out of the literal request
            // rather than sent as an empty element.
            object[] results = this.Invoke("MultiDotazNaRfidSIS", new object[] {
                        rfidCislo,
                        rfidCisloShoda,
                        rfidSada,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Same nullable KolekceHitu at index 0 as the other MultiDotaz operations.
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMultiDotazNaRfidSIS(string rfidCislo, string rfidCisloShoda, string rfidSada, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Start of the RFID query in the Begin/End style. The array order matches the
            // synchronous call exactly.
            return this.BeginInvoke("MultiDotazNaRfidSIS", new object[] {
                        rfidCislo,
                        rfidCisloShoda,
                        rfidSada,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public KolekceHitu EndMultiDotazNaRfidSIS(System.IAsyncResult asyncResult) {
            // Blocks until the RFID call completes and surfaces its exception, if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public void MultiDotazNaRfidSISAsync(string rfidCislo, string rfidCisloShoda, string rfidSada, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Ten-argument forward with a null userState, for callers that run one RFID query at a
            // time.
            this.MultiDotazNaRfidSISAsync(rfidCislo, rfidCisloShoda, rfidSada, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void MultiDotazNaRfidSISAsync(string rfidCislo, string rfidCisloShoda, string rfidSada, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Cached callback field for MultiDotazNaRfidSIS, created on the first call only.
            if ((this.MultiDotazNaRfidSISOperationCompleted == null)) {
                this.MultiDotazNaRfidSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiDotazNaRfidSISOperationCompleted);
            }
            // Event-based send of the nine RFID strings together with the caller's userState.
            this.InvokeAsync("MultiDotazNaRfidSIS", new object[] {
                        rfidCislo,
                        rfidCisloShoda,
                        rfidSada,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.MultiDotazNaRfidSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the RFID query. It does nothing unless MultiDotazNaRfidSISCompleted has a
        /// subscriber.
        /// </summary>
        private void OnMultiDotazNaRfidSISOperationCompleted(object arg) {
            if ((this.MultiDotazNaRfidSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results, Error, Cancelled and UserState straight to the typed args without
                // inspecting them.
                this.MultiDotazNaRfidSISCompleted(this, new MultiDotazNaRfidSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MultiDotazNaVinRzSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.registry-vendor.example/sis", IsNullable=true)]
        public KolekceHitu MultiDotazNaVinRzSIS(string cislo, string cisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The smallest request in this set: one value cislo with its cisloShoda, followed by
            // the six common strings, eight in all.
            object[] results = this.Invoke("MultiDotazNaVinRzSIS", new object[] {
                        cislo,
                        cisloShoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns KolekceHitu from index 0; a nil response gives null.
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMultiDotazNaVinRzSIS(string cislo, string cisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begin half for MultiDotazNaVinRzSIS, carrying the same eight-element array.
            return this.BeginInvoke("MultiDotazNaVinRzSIS", new object[] {
                        cislo,
                        cisloShoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public KolekceHitu EndMultiDotazNaVinRzSIS(System.IAsyncResult asyncResult) {
            // Ends the call begun by BeginMultiDotazNaVinRzSIS and rethrows failures.
            object[] results = this.EndInvoke(asyncResult);
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public void MultiDotazNaVinRzSISAsync(string cislo, string cisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Adds a null userState to the eight strings before forwarding.
            this.MultiDotazNaVinRzSISAsync(cislo, cisloShoda, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void MultiDotazNaVinRzSISAsync(string cislo, string cisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Per-operation callback cache, set once and then reused.
            if ((this.MultiDotazNaVinRzSISOperationCompleted == null)) {
                this.MultiDotazNaVinRzSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiDotazNaVinRzSISOperationCompleted);
            }
            // Starts the eight-string request; the outcome is raised through
            // MultiDotazNaVinRzSISCompleted on the captured context.
            this.InvokeAsync("MultiDotazNaVinRzSIS", new object[] {
                        cislo,
                        cisloShoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.MultiDotazNaVinRzSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Base-class completion for MultiDotazNaVinRzSIS arrives here with
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnMultiDotazNaVinRzSISOperationCompleted(object arg) {
            if ((this.MultiDotazNaVinRzSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event is raised only when a handler exists; the args carry the raw
                // results and any error.
                this.MultiDotazNaVinRzSISCompleted(this, new MultiDotazNaVinRzSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MultiDotazNaCisloSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.registry-vendor.example/sis", IsNullable=true)]
        public KolekceHitu MultiDotazNaCisloSIS(string cislo, string cisloShoda, string typZaznamu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Nine strings: cislo, cisloShoda, then typZaznamu, then the six common trailing
            // fields. The sequence differs from MultiDotazNaVinRzSIS only by the inserted
            // typZaznamu at position 3, so the two arrays must not be mixed up.
            object[] results = this.Invoke("MultiDotazNaCisloSIS", new object[] {
                        cislo,
                        cisloShoda,
                        typZaznamu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 holds the KolekceHitu, or null for a nil element.
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMultiDotazNaCisloSIS(string cislo, string cisloShoda, string typZaznamu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begin-style call for MultiDotazNaCisloSIS using the same nine-element order.
            return this.BeginInvoke("MultiDotazNaCisloSIS", new object[] {
                        cislo,
                        cisloShoda,
                        typZaznamu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public KolekceHitu EndMultiDotazNaCisloSIS(System.IAsyncResult asyncResult) {
            // Collects the MultiDotazNaCisloSIS result, rethrowing any exception raised by the
            // request.
            object[] results = this.EndInvoke(asyncResult);
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public void MultiDotazNaCisloSISAsync(string cislo, string cisloShoda, string typZaznamu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Null-userState forward: nine strings in, ten arguments out.
            this.MultiDotazNaCisloSISAsync(cislo, cisloShoda, typZaznamu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void MultiDotazNaCisloSISAsync(string cislo, string cisloShoda, string typZaznamu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily created callback shared by all MultiDotazNaCisloSIS async calls on the
            // instance.
            if ((this.MultiDotazNaCisloSISOperationCompleted == null)) {
                this.MultiDotazNaCisloSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiDotazNaCisloSISOperationCompleted);
            }
            // Queues the nine-string request with the caller's userState as its tracking key.
            this.InvokeAsync("MultiDotazNaCisloSIS", new object[] {
                        cislo,
                        cisloShoda,
                        typZaznamu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.MultiDotazNaCisloSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into MultiDotazNaCisloSISCompletedEventArgs for subscribers.
        /// </summary>
        private void OnMultiDotazNaCisloSISOperationCompleted(object arg) {
            if ((this.MultiDotazNaCisloSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation reach handlers only through the args object, never as
                // exceptions on this thread.
                this.MultiDotazNaCisloSISCompleted(this, new MultiDotazNaCisloSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MultiDotazNaLodSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.registry-vendor.example/sis", IsNullable=true)]
        public KolekceHitu MultiDotazNaLodSIS(string registracniCislo, string registracniCisloShoda, string certifikacniCislo, string certifikacniCisloShoda, string namorniCislo, string namorniCisloShoda, string serioveCislo, string serioveCisloShoda, string cisloTrupu, string cisloTrupuShoda, string vnejsiCislo, string vnejsiCisloShoda, string jineCislo, string jineCisloShoda, string jmeno, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The largest request here, with 21 strings. Seven values (registracniCislo,
            // certifikacniCislo, namorniCislo, serioveCislo, cisloTrupu, vnejsiCislo, jineCislo)
            // each come with a ...Shoda, jmeno follows alone at position 15, and the six common
            // fields close the array.
            object[] results = this.Invoke("MultiDotazNaLodSIS", new object[] {
                        registracniCislo,
                        registracniCisloShoda,
                        certifikacniCislo,
                        certifikacniCisloShoda,
                        namorniCislo,
                        namorniCisloShoda,
                        serioveCislo,
                        serioveCisloShoda,
                        cisloTrupu,
                        cisloTrupuShoda,
                        vnejsiCislo,
                        vnejsiCisloShoda,
                        jineCislo,
                        jineCisloShoda,
                        jmeno,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // A single KolekceHitu is unpacked from index 0 and may be null.
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMultiDotazNaLodSIS(string registracniCislo, string registracniCisloShoda, string certifikacniCislo, string certifikacniCisloShoda, string namorniCislo, string namorniCisloShoda, string serioveCislo, string serioveCisloShoda, string cisloTrupu, string cisloTrupuShoda, string vnejsiCislo, string vnejsiCisloShoda, string jineCislo, string jineCisloShoda, string jmeno, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begin half for MultiDotazNaLodSIS. All 21 strings keep the same positions as in the
            // synchronous call.
            return this.BeginInvoke("MultiDotazNaLodSIS", new object[] {
                        registracniCislo,
                        registracniCisloShoda,
                        certifikacniCislo,
                        certifikacniCisloShoda,
                        namorniCislo,
                        namorniCisloShoda,
                        serioveCislo,
                        serioveCisloShoda,
                        cisloTrupu,
                        cisloTrupuShoda,
                        vnejsiCislo,
                        vnejsiCisloShoda,
                        jineCislo,
                        jineCisloShoda,
                        jmeno,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public KolekceHitu EndMultiDotazNaLodSIS(System.IAsyncResult asyncResult) {
            // Ends MultiDotazNaLodSIS; a fault or transport failure is thrown here rather than in
            // the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public void MultiDotazNaLodSISAsync(string registracniCislo, string registracniCisloShoda, string certifikacniCislo, string certifikacniCisloShoda, string namorniCislo, string namorniCisloShoda, string serioveCislo, string serioveCisloShoda, string cisloTrupu, string cisloTrupuShoda, string vnejsiCislo, string vnejsiCisloShoda, string jineCislo, string jineCisloShoda, string jmeno, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Passes the 21 strings on and adds a null userState as the 22nd argument.
            this.MultiDotazNaLodSISAsync(registracniCislo, registracniCisloShoda, certifikacniCislo, certifikacniCisloShoda, namorniCislo, namorniCisloShoda, serioveCislo, serioveCisloShoda, cisloTrupu, cisloTrupuShoda, vnejsiCislo, vnejsiCisloShoda, jineCislo, jineCisloShoda, jmeno, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void MultiDotazNaLodSISAsync(string registracniCislo, string registracniCisloShoda, string certifikacniCislo, string certifikacniCisloShoda, string namorniCislo, string namorniCisloShoda, string serioveCislo, string serioveCisloShoda, string cisloTrupu, string cisloTrupuShoda, string vnejsiCislo, string vnejsiCisloShoda, string jineCislo, string jineCisloShoda, string jmeno, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the MultiDotazNaLodSIS completion delegate once and keeps it for later
            // calls.
            if ((this.MultiDotazNaLodSISOperationCompleted == null)) {
                this.MultiDotazNaLodSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiDotazNaLodSISOperationCompleted);
            }
            // Posts the 21-string request; completion flows to the private method below.
            this.InvokeAsync("MultiDotazNaLodSIS", new object[] {
                        registracniCislo,
                        registracniCisloShoda,
                        certifikacniCislo,
                        certifikacniCisloShoda,
                        namorniCislo,
                        namorniCisloShoda,
                        serioveCislo,
                        serioveCisloShoda,
                        cisloTrupu,
                        cisloTrupuShoda,
                        vnejsiCislo,
                        vnejsiCisloShoda,
                        jineCislo,
                        jineCisloShoda,
                        jmeno,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.MultiDotazNaLodSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for MultiDotazNaLodSIS, fed by the base class after the request
        /// finishes.
        /// </summary>
        private void OnMultiDotazNaLodSISOperationCompleted(object arg) {
            if ((this.MultiDotazNaLodSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises MultiDotazNaLodSISCompleted with the untouched results, error, cancel
                // flag and user state.
                this.MultiDotazNaLodSISCompleted(this, new MultiDotazNaLodSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MultiDotazNaLetadloSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.registry-vendor.example/sis", IsNullable=true)]
        public KolekceHitu MultiDotazNaLetadloSIS(string icao, string icaoShoda, string serioveCislo, string serioveCisloShoda, string jmeno, string jmenoShoda, string jineCislo, string jineCisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Fourteen strings: icao, serioveCislo, jmeno and jineCislo, each paired with its
            // ...Shoda, followed by the six common fields. Unlike MultiDotazNaLodSIS, jmeno here
            // has its own jmenoShoda.
            object[] results = this.Invoke("MultiDotazNaLetadloSIS", new object[] {
                        icao,
                        icaoShoda,
                        serioveCislo,
                        serioveCisloShoda,
                        jmeno,
                        jmenoShoda,
                        jineCislo,
                        jineCisloShoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns KolekceHitu from index 0, or null when the service sends a nil element.
            return ((KolekceHitu)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMultiDotazNaLetadloSIS(string icao, string icaoShoda, string serioveCislo, string serioveCisloShoda, string jmeno, string jmenoShoda, string jineCislo, string jineCisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts MultiDotazNaLetadloSIS without blocking. The array must match the synchronous
            // call's fourteen-element order, because the base class serializes both against the
            // same method metadata.
            return this.BeginInvoke("MultiDotazNaLetadloSIS", new object[] {
                        icao,
                        icaoShoda,
                        serioveCislo,
                        serioveCisloShoda,
                        jmeno,
                        jmenoShoda,
                        jineCislo,
                        jineCisloShoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
    }
}
