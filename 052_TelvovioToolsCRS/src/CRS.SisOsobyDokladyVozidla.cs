/*
 * Client-side SOAP proxy operations, each exposed in three ways: a blocking call, a Begin/End pair
 * built on IAsyncResult, and an event-based Async call whose outcome arrives through a matching
 * Completed event. All three ways pass an object array of the arguments, in declaration order, to
 * the inherited SoapHttpClientProtocol machinery. That machinery serializes the array into a
 * wrapped literal SOAP body and returns the response values with the return value at index zero.
 * For the event-based way, each operation keeps a lazily created SendOrPostCallback field that
 * routes the completion to a private On...OperationCompleted handler, which repackages the
 * library's InvokeCompletedEventArgs and raises the public event. A Begin call must later be
 * matched by the End call for the same operation, using the IAsyncResult it returned, to get the
 * result or any failure.
 */
namespace Telvovio.Tools.CRS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event FOkFOPCompletedEventHandler FOkFOPCompleted;
        
        /// <remarks/>
        public event SubjektPodleBSICompletedEventHandler SubjektPodleBSICompleted;
        
        /// <remarks/>
        public event KlicPodleUlozkyAIFOCompletedEventHandler KlicPodleUlozkyAIFOCompleted;
        
        /// <remarks/>
        public event KlicPodleAIFOCompletedEventHandler KlicPodleAIFOCompleted;
        
        /// <remarks/>
        public event CtiUdajeRDSCompletedEventHandler CtiUdajeRDSCompleted;
        
        /// <remarks/>
        public event VozidlaEUCARISCompletedEventHandler VozidlaEUCARISCompleted;
        
        /// <remarks/>
        public event PojisteniEUCARISCompletedEventHandler PojisteniEUCARISCompleted;
        
        /// <remarks/>
        public event MediaCompletedEventHandler MediaCompleted;
        
        /// <remarks/>
        public event SeznamDokumentuMMRCompletedEventHandler SeznamDokumentuMMRCompleted;
        
        /// <remarks/>
        public event SouborDokumentuMMRCompletedEventHandler SouborDokumentuMMRCompleted;
        
        /// <remarks/>
        public event MinuleAdresyAISEOCompletedEventHandler MinuleAdresyAISEOCompleted;
        
        /// <remarks/>
        public event MinuleAdresyAISCCompletedEventHandler MinuleAdresyAISCCompleted;
        
        /// <remarks/>
        public event CevoOsobyPodleRCCompletedEventHandler CevoOsobyPodleRCCompleted;
        
        /// <remarks/>
        public event CevoOsobyCiziCompletedEventHandler CevoOsobyCiziCompleted;
        
        /// <remarks/>
        public event CevoOsobyOdDoCompletedEventHandler CevoOsobyOdDoCompleted;
        
        /// <remarks/>
        public event CevoAktualniStavCompletedEventHandler CevoAktualniStavCompleted;
        
        /// <remarks/>
        public event CevoHistorieCompletedEventHandler CevoHistorieCompleted;
        
        /// <remarks/>
        public event CevoNavstevyCompletedEventHandler CevoNavstevyCompleted;
        
        /// <remarks/>
        public event CevoSpoluvezniCompletedEventHandler CevoSpoluvezniCompleted;
        
        /// <remarks/>
        public event IzrOdesliDotazCompletedEventHandler IzrOdesliDotazCompleted;
        
        /// <remarks/>
        public event IzrZiskejOdpovedCompletedEventHandler IzrZiskejOdpovedCompleted;
        
        /// <remarks/>
        public event IzrOdesliDotazBCompletedEventHandler IzrOdesliDotazBCompleted;
        
        /// <remarks/>
        public event IzrZiskejOdpovedBCompletedEventHandler IzrZiskejOdpovedBCompleted;
        
        /// <remarks/>
        public event LpiOdesliDotazCompletedEventHandler LpiOdesliDotazCompleted;
        
        /// <remarks/>
        public event LpiZiskejOdpovedCompletedEventHandler LpiZiskejOdpovedCompleted;
        
        /// <remarks/>
        public event IzrProvozovnyCompletedEventHandler IzrProvozovnyCompleted;
        
        /// <remarks/>
        public event NovyDotazCEUCompletedEventHandler NovyDotazCEUCompleted;
        
        /// <remarks/>
        public event VratOdpovedCEUCompletedEventHandler VratOdpovedCEUCompleted;
        
        /// <remarks/>
        public event NahlaseniDuplicityCompletedEventHandler NahlaseniDuplicityCompleted;
        
        /// <remarks/>
        public event KontrolaStavuHlaseniDuplicityCompletedEventHandler KontrolaStavuHlaseniDuplicityCompleted;
        
        /// <remarks/>
        public event OverRVOCompletedEventHandler OverRVOCompleted;
        
        /// <remarks/>
        public event DotazPatrMVCompletedEventHandler DotazPatrMVCompleted;
        
        /// <remarks/>
        public event FotoPatrMVCompletedEventHandler FotoPatrMVCompleted;
        
        /// <remarks/>
        public event HledejOsobuICISCompletedEventHandler HledejOsobuICISCompleted;
        
        /// <remarks/>
        public event DetailOsobyICISCompletedEventHandler DetailOsobyICISCompleted;
        
        /// <remarks/>
        public event HledejVozidloICISCompletedEventHandler HledejVozidloICISCompleted;
        
        /// <remarks/>
        public event DetailVozidlaICISCompletedEventHandler DetailVozidlaICISCompleted;
        
        /// <remarks/>
        public event HledejDokladICISCompletedEventHandler HledejDokladICISCompleted;
        
        /// <remarks/>
        public event DetailDokladuICISCompletedEventHandler DetailDokladuICISCompleted;
        
        /// <remarks/>
        public event FotoICISCompletedEventHandler FotoICISCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OtiskyICIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/icis", IsNullable=true)]
        public NactenySoubor OtiskyICIS(string osobaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Invoke blocks until the response has been read. It looks up the operation's SOAP
            // metadata by this name string, so the string must equal the name of the method
            // carrying the SoapDocumentMethod attribute. The arguments are serialized in array
            // order, so the array must follow the parameter list. A SOAP fault from the service is
            // raised here as a SoapException rather than returned.
            object[] results = this.Invoke("OtiskyICIS", new object[] {
                        osobaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index zero holds the deserialized return element. Because the return is declared
            // IsNullable, a nil element in the response arrives as null, and the cast passes it on
            // unchecked, so callers must test for null.
            return ((NactenySoubor)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOtiskyICIS(string osobaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking and returns the IAsyncResult that must later
            // be handed to EndOtiskyICIS. The callback fires once the response is available, and
            // asyncState rides along on the IAsyncResult for the caller's own use.
            return this.BeginInvoke("OtiskyICIS", new object[] {
                        osobaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public NactenySoubor EndOtiskyICIS(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running. It rethrows any failure that
            // occurred while the request was in flight, so such errors show up here rather than at
            // the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Unwraps element zero exactly as the blocking call does, so a null result is possible
            // here too.
            return ((NactenySoubor)(results[0]));
        }
        
        /// <remarks/>
        public void OtiskyICISAsync(string osobaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Passes a null userState. Completions of calls started this way all report null as
            // UserState, so a handler cannot tell concurrent calls apart.
            this.OtiskyICISAsync(osobaId, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void OtiskyICISAsync(string osobaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is created on the first event-based call and kept in the field. Every
            // later OtiskyICIS completion reuses it to reach the same private handler.
            if ((this.OtiskyICISOperationCompleted == null)) {
                this.OtiskyICISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOtiskyICISOperationCompleted);
            }
            // InvokeAsync returns at once. The completion is later posted through the callback on
            // the SynchronizationContext current at this call, so when started from a UI thread
            // the Completed handler runs on that thread.
            this.InvokeAsync("OtiskyICIS", new object[] {
                        osobaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.OtiskyICISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the library's completion object for an event-based OtiskyICIS call and turns it
        /// into the typed OtiskyICISCompleted event.
        /// </summary>
        private void OnOtiskyICISOperationCompleted(object arg) {
            // With no subscriber the completion is discarded, including any Error it carries, and
            // nothing is thrown to the caller.
            if ((this.OtiskyICISCompleted != null)) {
                // The cast holds because this method is reached only through the callback
                // registered with InvokeAsync, which the library invokes with
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over unchanged, and the proxy
                // itself is the sender.
                this.OtiskyICISCompleted(this, new OtiskyICISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejOsobuSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Osoba[] HledejOsobuSIS(string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statniPrislusnost, string pohlavi, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Fourteen arguments are sent as separate child elements of the wrapper element, in
            // this order. Each value and its companion Shoda argument travel as two independent
            // strings. datumNarozeni is plain text, not a DateTime, so no date parsing or format
            // checking happens on this side.
            object[] results = this.Invoke("HledejOsobuSIS", new object[] {
                        prijmeni,
                        prijmeniShoda,
                        jmena,
                        jmenaShoda,
                        datumNarozeni,
                        datumNarozeniShoda,
                        statniPrislusnost,
                        pohlavi,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // This return has no namespace override, so the array is read from the response
            // namespace. The cast does not turn a missing array into an empty one, so callers
            // should allow for null as well as zero elements.
            return ((Osoba[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejOsobuSIS(string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statniPrislusnost, string pohlavi, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the person search. It takes the same fourteen arguments in the
            // same order, plus callback and asyncState, and its IAsyncResult must go to
            // EndHledejOsobuSIS.
            return this.BeginInvoke("HledejOsobuSIS", new object[] {
                        prijmeni,
                        prijmeniShoda,
                        jmena,
                        jmenaShoda,
                        datumNarozeni,
                        datumNarozeniShoda,
                        statniPrislusnost,
                        pohlavi,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Osoba[] EndHledejOsobuSIS(System.IAsyncResult asyncResult) {
            // Blocks until the response started by BeginHledejOsobuSIS is complete, then surfaces
            // any exception raised during that request.
            object[] results = this.EndInvoke(asyncResult);
            // Element zero is the Osoba array, which may be null.
            return ((Osoba[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejOsobuSISAsync(string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statniPrislusnost, string pohlavi, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Same null-userState shortcut as the other operations. Use the overload below when
            // several searches may be pending at once.
            this.HledejOsobuSISAsync(prijmeni, prijmeniShoda, jmena, jmenaShoda, datumNarozeni, datumNarozeniShoda, statniPrislusnost, pohlavi, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejOsobuSISAsync(string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statniPrislusnost, string pohlavi, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Each operation has its own callback field, so a HledejOsobuSIS completion is always
            // routed to its own handler and never to another operation's event.
            if ((this.HledejOsobuSISOperationCompleted == null)) {
                this.HledejOsobuSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejOsobuSISOperationCompleted);
            }
            // userState is stored with the pending call and returned as UserState in the completed
            // event args. It is also the value the inherited CancelAsync uses to identify this
            // call.
            this.InvokeAsync("HledejOsobuSIS", new object[] {
                        prijmeni,
                        prijmeniShoda,
                        jmena,
                        jmenaShoda,
                        datumNarozeni,
                        datumNarozeniShoda,
                        statniPrislusnost,
                        pohlavi,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejOsobuSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion of an event-based HledejOsobuSIS call into the typed
        /// HledejOsobuSISCompleted event.
        /// </summary>
        private void OnHledejOsobuSISOperationCompleted(object arg) {
            // If nobody has subscribed, the results and any error are silently lost.
            if ((this.HledejOsobuSISCompleted != null)) {
                // The library always supplies InvokeCompletedEventArgs to callbacks it posts for
                // InvokeAsync, which is why this cast is made without a check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, so reading the Osoba array depends
                // on that class, not on this handler.
                this.HledejOsobuSISCompleted(this, new HledejOsobuSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailOsobySIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/sis", IsNullable=true)]
        public Osoba DetailOsobySIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Looks up a single record by schengenID. This operation, like every other in this
            // file, ends with the same six arguments from kodEvidence to duvod. They are forwarded
            // exactly as given, with no validation on the client.
            object[] results = this.Invoke("DetailOsobySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The return attribute reads the element from its own namespace rather than the
            // response namespace, so the two must match what the service actually sends. A nil
            // element gives null here.
            return ((Osoba)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailOsobySIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Asynchronous counterpart of DetailOsobySIS. Its arguments are serialized in the same
            // order as in the blocking call.
            return this.BeginInvoke("DetailOsobySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Osoba EndDetailOsobySIS(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginDetailOsobySIS, and blocks if the
            // response is not yet in.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the single Osoba or null, unwrapped from index zero.
            return ((Osoba)(results[0]));
        }
        
        /// <remarks/>
        public void DetailOsobySISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards to the full overload with null as userState.
            this.DetailOsobySISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailOsobySISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The callback is created only once per proxy instance and then shared by every
            // DetailOsobySIS call made through it.
            if ((this.DetailOsobySISOperationCompleted == null)) {
                this.DetailOsobySISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailOsobySISOperationCompleted);
            }
            // Starts the request and returns immediately. The result, or a failure, is reported
            // only through DetailOsobySISCompleted.
            this.InvokeAsync("DetailOsobySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailOsobySISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the library completion to DetailOsobySISCompleted.
        /// </summary>
        private void OnDetailOsobySISOperationCompleted(object arg) {
            // A missing subscriber means the outcome is dropped without notice.
            if ((this.DetailOsobySISCompleted != null)) {
                // arg is always the InvokeCompletedEventArgs the library passes to this registered
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event on the posting context with the raw values, leaving the
                // interpretation of Error and Cancelled to the handler.
                this.DetailOsobySISCompleted(this, new DetailOsobySISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejVozidloSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Vozidlo[] HledejVozidloSIS(string rz, string rzShoda, string vin, string vinShoda, string statRegistrace, string barva, string vyrobce, string typ, string rfidCislo, string rfidSada, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sixteen arguments go out in this fixed order. The rz and vin values each have a
            // companion Shoda string, and the rfidCislo and rfidSada fields sit before the six
            // trailing context arguments. Reordering the array without reordering the parameters
            // would send values under the wrong element names.
            object[] results = this.Invoke("HledejVozidloSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        statRegistrace,
                        barva,
                        vyrobce,
                        typ,
                        rfidCislo,
                        rfidSada,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element zero is the vehicle array. Like the other array-returning searches here, it
            // has no return namespace override and may come back null.
            return ((Vozidlo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejVozidloSIS(string rz, string rzShoda, string vin, string vinShoda, string statRegistrace, string barva, string vyrobce, string typ, string rfidCislo, string rfidSada, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begins the vehicle search without blocking. It takes all sixteen arguments, plus
            // callback and asyncState.
            return this.BeginInvoke("HledejVozidloSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        statRegistrace,
                        barva,
                        vyrobce,
                        typ,
                        rfidCislo,
                        rfidSada,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Vozidlo[] EndHledejVozidloSIS(System.IAsyncResult asyncResult) {
            // Collects the result of BeginHledejVozidloSIS and rethrows any failure from that
            // request.
            object[] results = this.EndInvoke(asyncResult);
            // Casts element zero to a Vozidlo array, which may be null.
            return ((Vozidlo[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejVozidloSISAsync(string rz, string rzShoda, string vin, string vinShoda, string statRegistrace, string barva, string vyrobce, string typ, string rfidCislo, string rfidSada, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Supplies null as userState, so completions of these calls are not distinguishable by
            // state.
            this.HledejVozidloSISAsync(rz, rzShoda, vin, vinShoda, statRegistrace, barva, vyrobce, typ, rfidCislo, rfidSada, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejVozidloSISAsync(string rz, string rzShoda, string vin, string vinShoda, string statRegistrace, string barva, string vyrobce, string typ, string rfidCislo, string rfidSada, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily created and cached delegate, shared by all HledejVozidloSIS event-based calls
            // on this proxy.
            if ((this.HledejVozidloSISOperationCompleted == null)) {
                this.HledejVozidloSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejVozidloSISOperationCompleted);
            }
            // Non-blocking. Completion is posted through the cached callback on the context
            // captured here, and the supplied userState comes back with it.
            this.InvokeAsync("HledejVozidloSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        statRegistrace,
                        barva,
                        vyrobce,
                        typ,
                        rfidCislo,
                        rfidSada,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejVozidloSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the library completion to the typed HledejVozidloSISCompleted event.
        /// </summary>
        private void OnHledejVozidloSISOperationCompleted(object arg) {
            // No subscriber means the completion vanishes, and any Error with it.
            if ((this.HledejVozidloSISCompleted != null)) {
                // The cast relies on InvokeAsync always passing InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results array and status fields to the typed args unchanged.
                this.HledejVozidloSISCompleted(this, new HledejVozidloSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailVozidlaSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/sis", IsNullable=true)]
        public Vozidlo DetailVozidlaSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Looks up a single vehicle record by schengenID, with the same trailing context
            // arguments as the other operations.
            object[] results = this.Invoke("DetailVozidlaSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Because of the nullable return element read from the namespace set on the return
            // attribute, a nil response gives null here.
            return ((Vozidlo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailVozidlaSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of DetailVozidlaSIS. Pair it with EndDetailVozidlaSIS.
            return this.BeginInvoke("DetailVozidlaSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Vozidlo EndDetailVozidlaSIS(System.IAsyncResult asyncResult) {
            // Waits for and completes the call from BeginDetailVozidlaSIS, rethrowing any
            // exception it raised.
            object[] results = this.EndInvoke(asyncResult);
            // Single Vozidlo or null, taken from index zero.
            return ((Vozidlo)(results[0]));
        }
        
        /// <remarks/>
        public void DetailVozidlaSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Overload that fixes userState to null.
            this.DetailVozidlaSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailVozidlaSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The callback field is filled on first use and reused afterwards.
            if ((this.DetailVozidlaSISOperationCompleted == null)) {
                this.DetailVozidlaSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailVozidlaSISOperationCompleted);
            }
            // Returns immediately. The outcome is delivered only through
            // DetailVozidlaSISCompleted.
            this.InvokeAsync("DetailVozidlaSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailVozidlaSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapter from the library completion to DetailVozidlaSISCompleted.
        /// </summary>
        private void OnDetailVozidlaSISOperationCompleted(object arg) {
            // Unsubscribed completions are silently discarded.
            if ((this.DetailVozidlaSISCompleted != null)) {
                // The library guarantees this argument type for callbacks registered with
                // InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the proxy as sender.
                this.DetailVozidlaSISCompleted(this, new DetailVozidlaSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejDokladSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Doklad[] HledejDokladSIS(string primarniCislo, string primarniCisloShoda, string sekundarniCislo, string sekundarniCisloShoda, string kategorieDokladu, string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statVydaniDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Eighteen arguments, the longest list in this file, serialized in exactly this order.
            // primarniCislo, sekundarniCislo, prijmeni, jmena and datumNarozeni each have their
            // own Shoda companion, and kategorieDokladu and statVydaniDokladu are sent as plain
            // strings.
            object[] results = this.Invoke("HledejDokladSIS", new object[] {
                        primarniCislo,
                        primarniCisloShoda,
                        sekundarniCislo,
                        sekundarniCisloShoda,
                        kategorieDokladu,
                        prijmeni,
                        prijmeniShoda,
                        jmena,
                        jmenaShoda,
                        datumNarozeni,
                        datumNarozeniShoda,
                        statVydaniDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element zero holds the document array from the response namespace. It can be null as
            // well as empty, and the cast does not distinguish the two.
            return ((Doklad[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejDokladSIS(string primarniCislo, string primarniCisloShoda, string sekundarniCislo, string sekundarniCisloShoda, string kategorieDokladu, string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statVydaniDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the document search with the same eighteen arguments. The
            // returned IAsyncResult is needed by EndHledejDokladSIS.
            return this.BeginInvoke("HledejDokladSIS", new object[] {
                        primarniCislo,
                        primarniCisloShoda,
                        sekundarniCislo,
                        sekundarniCisloShoda,
                        kategorieDokladu,
                        prijmeni,
                        prijmeniShoda,
                        jmena,
                        jmenaShoda,
                        datumNarozeni,
                        datumNarozeniShoda,
                        statVydaniDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Doklad[] EndHledejDokladSIS(System.IAsyncResult asyncResult) {
            // Blocks until the request from BeginHledejDokladSIS completes, and rethrows a failure
            // that occurred while it ran.
            object[] results = this.EndInvoke(asyncResult);
            // Unwraps the Doklad array, which may be null.
            return ((Doklad[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejDokladSISAsync(string primarniCislo, string primarniCisloShoda, string sekundarniCislo, string sekundarniCisloShoda, string kategorieDokladu, string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statVydaniDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards to the full overload with a null userState.
            this.HledejDokladSISAsync(primarniCislo, primarniCisloShoda, sekundarniCislo, sekundarniCisloShoda, kategorieDokladu, prijmeni, prijmeniShoda, jmena, jmenaShoda, datumNarozeni, datumNarozeniShoda, statVydaniDokladu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejDokladSISAsync(string primarniCislo, string primarniCisloShoda, string sekundarniCislo, string sekundarniCisloShoda, string kategorieDokladu, string prijmeni, string prijmeniShoda, string jmena, string jmenaShoda, string datumNarozeni, string datumNarozeniShoda, string statVydaniDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // One cached callback per proxy serves every HledejDokladSIS event-based call.
            if ((this.HledejDokladSISOperationCompleted == null)) {
                this.HledejDokladSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejDokladSISOperationCompleted);
            }
            // Returns at once. The completion is posted on the captured synchronization context,
            // carrying userState back as UserState.
            this.InvokeAsync("HledejDokladSIS", new object[] {
                        primarniCislo,
                        primarniCisloShoda,
                        sekundarniCislo,
                        sekundarniCisloShoda,
                        kategorieDokladu,
                        prijmeni,
                        prijmeniShoda,
                        jmena,
                        jmenaShoda,
                        datumNarozeni,
                        datumNarozeniShoda,
                        statVydaniDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejDokladSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the library completion into HledejDokladSISCompleted.
        /// </summary>
        private void OnHledejDokladSISOperationCompleted(object arg) {
            // Without a handler, the completion, including any error, is ignored.
            if ((this.HledejDokladSISCompleted != null)) {
                // InvokeCompletedEventArgs is the type the library passes to this registered
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the raw results and status fields unchanged.
                this.HledejDokladSISCompleted(this, new HledejDokladSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailDokladuSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/sis", IsNullable=true)]
        public Doklad DetailDokladuSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Looks up a single document by schengenID, passing the six context arguments through
            // unchanged.
            object[] results = this.Invoke("DetailDokladuSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The nullable return element is read from the namespace set on the return attribute,
            // so a nil response yields null.
            return ((Doklad)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailDokladuSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of DetailDokladuSIS. It must be completed with
            // EndDetailDokladuSIS.
            return this.BeginInvoke("DetailDokladuSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Doklad EndDetailDokladuSIS(System.IAsyncResult asyncResult) {
            // Completes the Begin call and surfaces any exception from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Single Doklad or null.
            return ((Doklad)(results[0]));
        }
        
        /// <remarks/>
        public void DetailDokladuSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Calls the full overload with null userState.
            this.DetailDokladuSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailDokladuSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Created on the first call and reused for later DetailDokladuSIS calls on this proxy.
            if ((this.DetailDokladuSISOperationCompleted == null)) {
                this.DetailDokladuSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailDokladuSISOperationCompleted);
            }
            // Returns immediately. The result is reported only through DetailDokladuSISCompleted.
            this.InvokeAsync("DetailDokladuSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailDokladuSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapter from the library completion to DetailDokladuSISCompleted.
        /// </summary>
        private void OnDetailDokladuSISOperationCompleted(object arg) {
            // Nothing is raised, and the outcome is lost, when no handler is attached.
            if ((this.DetailDokladuSISCompleted != null)) {
                // The cast is safe by construction, because the library passes
                // InvokeCompletedEventArgs to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the proxy as sender and the raw values.
                this.DetailDokladuSISCompleted(this, new DetailDokladuSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejRegistracniZnackuSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RegistracniZnacka[] HledejRegistracniZnackuSIS(string rz, string rzShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Nine arguments: rz with its Shoda companion and statRegistrace, followed by the six
            // context arguments, sent in this order.
            object[] results = this.Invoke("HledejRegistracniZnackuSIS", new object[] {
                        rz,
                        rzShoda,
                        statRegistrace,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element zero is the RegistracniZnacka array from the response namespace. It may be
            // null, and the cast does not replace null with an empty array.
            return ((RegistracniZnacka[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejRegistracniZnackuSIS(string rz, string rzShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Non-blocking version with the same nine arguments. Keep the IAsyncResult for
            // EndHledejRegistracniZnackuSIS.
            return this.BeginInvoke("HledejRegistracniZnackuSIS", new object[] {
                        rz,
                        rzShoda,
                        statRegistrace,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public RegistracniZnacka[] EndHledejRegistracniZnackuSIS(System.IAsyncResult asyncResult) {
            // Blocks until the Begin call's response is in, and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the unwrapped array, which may be null.
            return ((RegistracniZnacka[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejRegistracniZnackuSISAsync(string rz, string rzShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Shortcut that passes null as userState.
            this.HledejRegistracniZnackuSISAsync(rz, rzShoda, statRegistrace, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejRegistracniZnackuSISAsync(string rz, string rzShoda, string statRegistrace, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Cached on first use, then shared by every later call of this operation.
            if ((this.HledejRegistracniZnackuSISOperationCompleted == null)) {
                this.HledejRegistracniZnackuSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejRegistracniZnackuSISOperationCompleted);
            }
            // Starts the request and returns. userState comes back in the completed args and
            // identifies the call to CancelAsync.
            this.InvokeAsync("HledejRegistracniZnackuSIS", new object[] {
                        rz,
                        rzShoda,
                        statRegistrace,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejRegistracniZnackuSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the library completion to HledejRegistracniZnackuSISCompleted.
        /// </summary>
        private void OnHledejRegistracniZnackuSISOperationCompleted(object arg) {
            // Completions with no subscriber are silently dropped.
            if ((this.HledejRegistracniZnackuSISCompleted != null)) {
                // The library always supplies InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged to the typed
                // args.
                this.HledejRegistracniZnackuSISCompleted(this, new HledejRegistracniZnackuSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
