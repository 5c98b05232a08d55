/*
 * Exposes a set of remote SOAP operations as methods of one partial client class built on
 * SoapHttpClientProtocol. Search operations take field values and return arrays of
 * RegistracniZnacka-style records (Zarizeni, Kontejner, Zbran, BiancoDoklad, Bankovka); detail
 * operations take one schengenID and return a single record. Each operation offers three calling
 * styles: a blocking call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and
 * an event-based call through InvokeAsync. In the event-based style, a lazily created
 * SendOrPostCallback field routes completion to a private handler that raises the matching
 * Completed event. Every operation ends its argument list with kodEvidence, kodAgendoveRole,
 * kodUtvaru, uzivatel, ip and duvod, and all styles of one operation share one operation name
 * string and one argument order.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Tools.CRS
{
    /// <remarks/>
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailRegistracniZnackySIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public RegistracniZnacka DetailRegistracniZnackySIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Invoke finds the operation by the string "DetailRegistracniZnackySIS". That string
            // must equal this method's own name, because the SoapDocumentMethod attribute above
            // supplies the action, namespaces and wrapped literal style. The array is serialized
            // by position against this method's parameters, and the call blocks until the response
            // is parsed; a SOAP fault from the server is thrown here as a SoapException.
            object[] results = this.Invoke("DetailRegistracniZnackySIS", new object[] {
                    schengenID,
                    kodEvidence,
                    kodAgendoveRole,
                    kodUtvaru,
                    uzivatel,
                    ip,
                    duvod});
            // Element 0 of the result array is the deserialized return value. Because the return
            // element is marked IsNullable=true, a nil element in the response arrives as null, so
            // callers must be ready for a null RegistracniZnacka.
            return ((RegistracniZnacka)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailRegistracniZnackySIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke reuses the attribute metadata of the blocking method through the shared
            // operation name, so the array must keep that method's parameter order. callback runs
            // when the response arrives, and asyncState is exposed on the returned IAsyncResult.
            return this.BeginInvoke("DetailRegistracniZnackySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public RegistracniZnacka EndDetailRegistracniZnackySIS(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request has not finished yet, and any transport or SOAP
            // failure from the request is rethrown here rather than from
            // BeginDetailRegistracniZnackySIS.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking call: index 0 is the return value and may be null.
            return ((RegistracniZnacka)(results[0]));
        }
        
        /// <remarks/>
        public void DetailRegistracniZnackySISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // This overload passes null as userState, and the base class tracks pending
            // event-based calls by their state object. A second call through this overload while
            // the first is still pending therefore makes InvokeAsync throw
            // InvalidOperationException.
            this.DetailRegistracniZnackySISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailRegistracniZnackySISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is created on the first event-based call for this operation
            // and reused by every later one on the same proxy instance.
            if ((this.DetailRegistracniZnackySISOperationCompleted == null)) {
                this.DetailRegistracniZnackySISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailRegistracniZnackySISOperationCompleted);
            }
            // InvokeAsync returns at once. When the response or an error arrives, the delegate is
            // posted through the synchronization context captured when the call started, so in a
            // UI context the Completed event is raised on that context. userState comes back as
            // UserState.
            this.InvokeAsync("DetailRegistracniZnackySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailRegistracniZnackySISOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this through the posted delegate once the request started by
        /// DetailRegistracniZnackySISAsync ends in success, failure or cancellation.
        /// </summary>
        private void OnDetailRegistracniZnackySISOperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded, including any Error, so failures of
            // unobserved calls go unnoticed.
            if ((this.DetailRegistracniZnackySISCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion delegate an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // arguments. When Error is set or Cancelled is true, Results holds no usable
                // response, so handlers check those first.
                this.DetailRegistracniZnackySISCompleted(this, new DetailRegistracniZnackySISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejZarizeniSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zarizeni[] HledejZarizeniSIS(string rz, string rzShoda, string vin, string vinShoda, string cisloMotoru, string cisloMotoruShoda, string serioveCislo, string serioveCisloShoda, string kategorie, string vyrobce, string typ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seventeen values are sent in parameter order. rz, vin, cisloMotoru and serioveCislo
            // are each followed by their Shoda string, while kategorie, vyrobce and typ have none.
            // Strings are passed as given with no checks here; under literal serialization a null
            // string is left out of the request, while an empty string is sent as an empty
            // element.
            object[] results = this.Invoke("HledejZarizeniSIS", new object[] {
                    rz,
                    rzShoda,
                    vin,
                    vinShoda,
                    cisloMotoru,
                    cisloMotoruShoda,
                    serioveCislo,
                    serioveCisloShoda,
                    kategorie,
                    vyrobce,
                    typ,
                    kodEvidence,
                    kodAgendoveRole,
                    kodUtvaru,
                    uzivatel,
                    ip,
                    duvod});
            // Unlike the detail operations, no XmlElement return attribute is declared, so the
            // array element keeps default naming. A response without the element gives null, while
            // an empty element gives a zero-length array, so callers test for both.
            return ((Zarizeni[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejZarizeniSIS(string rz, string rzShoda, string vin, string vinShoda, string cisloMotoru, string cisloMotoruShoda, string serioveCislo, string serioveCisloShoda, string kategorie, string vyrobce, string typ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The seventeen values must appear in the same order as in HledejZarizeniSIS. A change
            // to the parameter list has to be repeated at the Invoke, BeginInvoke and InvokeAsync
            // call sites and in the forwarding overload.
            return this.BeginInvoke("HledejZarizeniSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        cisloMotoru,
                        cisloMotoruShoda,
                        serioveCislo,
                        serioveCisloShoda,
                        kategorie,
                        vyrobce,
                        typ,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Zarizeni[] EndHledejZarizeniSIS(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult returned by BeginHledejZarizeniSIS; failures of the request
            // surface here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the deserialized Zarizeni array, which may be null as in the blocking
            // call.
            return ((Zarizeni[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejZarizeniSISAsync(string rz, string rzShoda, string vin, string vinShoda, string cisloMotoru, string cisloMotoruShoda, string serioveCislo, string serioveCisloShoda, string kategorie, string vyrobce, string typ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState, so only one call through this overload may be
            // pending at a time.
            this.HledejZarizeniSISAsync(rz, rzShoda, vin, vinShoda, cisloMotoru, cisloMotoruShoda, serioveCislo, serioveCisloShoda, kategorie, vyrobce, typ, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejZarizeniSISAsync(string rz, string rzShoda, string vin, string vinShoda, string cisloMotoru, string cisloMotoruShoda, string serioveCislo, string serioveCisloShoda, string kategorie, string vyrobce, string typ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Built once per proxy instance; later HledejZarizeniSISAsync calls reuse the stored
            // delegate.
            if ((this.HledejZarizeniSISOperationCompleted == null)) {
                this.HledejZarizeniSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejZarizeniSISOperationCompleted);
            }
            // The delegate passed here decides where the outcome goes:
            // OnHledejZarizeniSISOperationCompleted turns it into a HledejZarizeniSISCompleted
            // event.
            this.InvokeAsync("HledejZarizeniSIS", new object[] {
                        rz,
                        rzShoda,
                        vin,
                        vinShoda,
                        cisloMotoru,
                        cisloMotoruShoda,
                        serioveCislo,
                        serioveCisloShoda,
                        kategorie,
                        vyrobce,
                        typ,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejZarizeniSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of HledejZarizeniSISAsync on the posted context.
        /// </summary>
        private void OnHledejZarizeniSISOperationCompleted(object arg) {
            // Nothing happens when no handler is attached.
            if ((this.HledejZarizeniSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is wrapped unchanged, so the Zarizeni array sits at index
                // 0 just as in the synchronous call.
                this.HledejZarizeniSISCompleted(this, new HledejZarizeniSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailZarizeniSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public Zarizeni DetailZarizeniSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Same seven-argument shape as DetailRegistracniZnackySIS: schengenID picks the record
            // and the six trailing values follow it.
            object[] results = this.Invoke("DetailZarizeniSIS", new object[] {
                    schengenID,
                    kodEvidence,
                    kodAgendoveRole,
                    kodUtvaru,
                    uzivatel,
                    ip,
                    duvod});
            // A nil response element yields null here rather than an exception.
            return ((Zarizeni)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailZarizeniSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Uses the name string "DetailZarizeniSIS", so serialization follows the attributes on
            // DetailZarizeniSIS.
            return this.BeginInvoke("DetailZarizeniSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Zarizeni EndDetailZarizeniSIS(System.IAsyncResult asyncResult) {
            // Waits for completion if needed and rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the single Zarizeni, possibly null.
            return ((Zarizeni)(results[0]));
        }
        
        /// <remarks/>
        public void DetailZarizeniSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Null userState: overlapping calls through this overload make InvokeAsync throw.
            this.DetailZarizeniSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailZarizeniSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is created lazily once and then reused for this operation.
            if ((this.DetailZarizeniSISOperationCompleted == null)) {
                this.DetailZarizeniSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailZarizeniSISOperationCompleted);
            }
            // Returns without waiting; the outcome is delivered to
            // OnDetailZarizeniSISOperationCompleted through the captured context.
            this.InvokeAsync("DetailZarizeniSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailZarizeniSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for DetailZarizeniSISAsync.
        /// </summary>
        private void OnDetailZarizeniSISOperationCompleted(object arg) {
            // The outcome is dropped when DetailZarizeniSISCompleted has no subscribers.
            if ((this.DetailZarizeniSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with Results, so a failed lookup reaches the handler
                // instead of being thrown.
                this.DetailZarizeniSISCompleted(this, new DetailZarizeniSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejKontejnerSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public Kontejner[] HledejKontejnerSIS(string bic, string bicShoda, string jineCislo, string jineCisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Ten values are sent: bic and jineCislo, each followed by its Shoda string, then the
            // six common trailing values. The array order must match the parameter list, since
            // serialization is positional.
            object[] results = this.Invoke("HledejKontejnerSIS", new object[] {
                    bic,
                    bicShoda,
                    jineCislo,
                    jineCisloShoda,
                    kodEvidence,
                    kodAgendoveRole,
                    kodUtvaru,
                    uzivatel,
                    ip,
                    duvod});
            // No return attribute is declared, so a missing element gives null and an empty one
            // gives a zero-length Kontejner array.
            return ((Kontejner[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejKontejnerSIS(string bic, string bicShoda, string jineCislo, string jineCisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Same ten values in the same order as HledejKontejnerSIS, followed by the callback
            // and state for the Begin/End pattern.
            return this.BeginInvoke("HledejKontejnerSIS", new object[] {
                        bic,
                        bicShoda,
                        jineCislo,
                        jineCisloShoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Kontejner[] EndHledejKontejnerSIS(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows errors from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the Kontejner array.
            return ((Kontejner[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejKontejnerSISAsync(string bic, string bicShoda, string jineCislo, string jineCisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState; only one such call may be pending at once.
            this.HledejKontejnerSISAsync(bic, bicShoda, jineCislo, jineCisloShoda, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejKontejnerSISAsync(string bic, string bicShoda, string jineCislo, string jineCisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily creates the completion delegate for this operation and keeps it for reuse.
            if ((this.HledejKontejnerSISOperationCompleted == null)) {
                this.HledejKontejnerSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejKontejnerSISOperationCompleted);
            }
            // The results come back later through OnHledejKontejnerSISOperationCompleted on the
            // captured context.
            this.InvokeAsync("HledejKontejnerSIS", new object[] {
                        bic,
                        bicShoda,
                        jineCislo,
                        jineCisloShoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejKontejnerSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for HledejKontejnerSISAsync.
        /// </summary>
        private void OnHledejKontejnerSISOperationCompleted(object arg) {
            // No subscriber means the result is discarded.
            if ((this.HledejKontejnerSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in HledejKontejnerSISCompletedEventArgs without touching
                // the results.
                this.HledejKontejnerSISCompleted(this, new HledejKontejnerSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailKontejneruSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public Kontejner DetailKontejneruSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The operation name here is "DetailKontejneruSIS", a different form from the search
            // operation's name, and it must keep matching this method's name and SOAP action
            // exactly.
            object[] results = this.Invoke("DetailKontejneruSIS", new object[] {
                    schengenID,
                    kodEvidence,
                    kodAgendoveRole,
                    kodUtvaru,
                    uzivatel,
                    ip,
                    duvod});
            // A nil response element gives a null Kontejner.
            return ((Kontejner)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailKontejneruSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Shares the blocking method's metadata through the same name string and argument
            // order.
            return this.BeginInvoke("DetailKontejneruSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Kontejner EndDetailKontejneruSIS(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request started by BeginDetailKontejneruSIS.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the Kontejner, possibly null.
            return ((Kontejner)(results[0]));
        }
        
        /// <remarks/>
        public void DetailKontejneruSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Null userState: only one call through this overload may be outstanding at a time.
            this.DetailKontejneruSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailKontejneruSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Created once on first use and reused afterwards.
            if ((this.DetailKontejneruSISOperationCompleted == null)) {
                this.DetailKontejneruSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailKontejneruSISOperationCompleted);
            }
            // Non-blocking; the outcome is routed to OnDetailKontejneruSISOperationCompleted.
            this.InvokeAsync("DetailKontejneruSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailKontejneruSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for DetailKontejneruSISAsync.
        /// </summary>
        private void OnDetailKontejneruSISOperationCompleted(object arg) {
            // Skipped when DetailKontejneruSISCompleted has no subscribers.
            if ((this.DetailKontejneruSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw outcome is passed on unchanged, with errors reported through Error
                // rather than thrown.
                this.DetailKontejneruSISCompleted(this, new DetailKontejneruSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejZbranSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public Zbran[] HledejZbranSIS(string cislo, string cisloShoda, string kategorie, string vyrobce, string model, string raze, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Twelve values are sent: cislo with its Shoda string, then kategorie, vyrobce, model
            // and raze without one, then the six common trailing values.
            object[] results = this.Invoke("HledejZbranSIS", new object[] {
                    cislo,
                    cisloShoda,
                    kategorie,
                    vyrobce,
                    model,
                    raze,
                    kodEvidence,
                    kodAgendoveRole,
                    kodUtvaru,
                    uzivatel,
                    ip,
                    duvod});
            // A missing response element gives null; an empty one gives a zero-length Zbran array.
            return ((Zbran[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejZbranSIS(string cislo, string cisloShoda, string kategorie, string vyrobce, string model, string raze, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Must mirror the order in HledejZbranSIS because the base class serializes by
            // position using that method's parameters.
            return this.BeginInvoke("HledejZbranSIS", new object[] {
                        cislo,
                        cisloShoda,
                        kategorie,
                        vyrobce,
                        model,
                        raze,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Zbran[] EndHledejZbranSIS(System.IAsyncResult asyncResult) {
            // Waits for the request and rethrows its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the Zbran array.
            return ((Zbran[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejZbranSISAsync(string cislo, string cisloShoda, string kategorie, string vyrobce, string model, string raze, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState, so overlapping calls through this overload throw.
            this.HledejZbranSISAsync(cislo, cisloShoda, kategorie, vyrobce, model, raze, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejZbranSISAsync(string cislo, string cisloShoda, string kategorie, string vyrobce, string model, string raze, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is created on the first call and kept for later ones.
            if ((this.HledejZbranSISOperationCompleted == null)) {
                this.HledejZbranSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejZbranSISOperationCompleted);
            }
            // The outcome is later delivered to OnHledejZbranSISOperationCompleted on the captured
            // context.
            this.InvokeAsync("HledejZbranSIS", new object[] {
                        cislo,
                        cisloShoda,
                        kategorie,
                        vyrobce,
                        model,
                        raze,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejZbranSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for HledejZbranSISAsync.
        /// </summary>
        private void OnHledejZbranSISOperationCompleted(object arg) {
            // No handler attached means nothing is raised.
            if ((this.HledejZbranSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // HledejZbranSISCompletedEventArgs receives the raw results together with error,
                // cancellation and state.
                this.HledejZbranSISCompleted(this, new HledejZbranSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailZbraneSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public Zbran DetailZbraneSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Detail lookup by schengenID with the six common trailing values; the operation name
            // must equal this method's name.
            object[] results = this.Invoke("DetailZbraneSIS", new object[] {
                    schengenID,
                    kodEvidence,
                    kodAgendoveRole,
                    kodUtvaru,
                    uzivatel,
                    ip,
                    duvod});
            // A nil element yields a null Zbran.
            return ((Zbran)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailZbraneSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Same name string and argument order as DetailZbraneSIS, followed by the callback and
            // state.
            return this.BeginInvoke("DetailZbraneSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Zbran EndDetailZbraneSIS(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the Zbran, possibly null.
            return ((Zbran)(results[0]));
        }
        
        /// <remarks/>
        public void DetailZbraneSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.DetailZbraneSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailZbraneSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily creates and then reuses the completion delegate.
            if ((this.DetailZbraneSISOperationCompleted == null)) {
                this.DetailZbraneSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailZbraneSISOperationCompleted);
            }
            // Returns immediately; OnDetailZbraneSISOperationCompleted receives the outcome.
            this.InvokeAsync("DetailZbraneSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailZbraneSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for DetailZbraneSISAsync.
        /// </summary>
        private void OnDetailZbraneSISOperationCompleted(object arg) {
            // Does nothing without subscribers.
            if ((this.DetailZbraneSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw outcome to DetailZbraneSISCompleted handlers.
                this.DetailZbraneSISCompleted(this, new DetailZbraneSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejBinacoDokladSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public BiancoDoklad[] HledejBinacoDokladSIS(string cislo, string cisloShoda, string kategorieDokladu, string statDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The operation name, SOAP action and method name all use the spelling
            // HledejBinacoDokladSIS, while the record type is BiancoDoklad. They must stay
            // identical to each other for Invoke to find the attributes and for the server to
            // recognise the call. The ten values are cislo with its Shoda string,
            // kategorieDokladu, statDokladu and the six common trailing values.
            object[] results = this.Invoke("HledejBinacoDokladSIS", new object[] {
                    cislo,
                    cisloShoda,
                    kategorieDokladu,
                    statDokladu,
                    kodEvidence,
                    kodAgendoveRole,
                    kodUtvaru,
                    uzivatel,
                    ip,
                    duvod});
            // A missing response element gives null; an empty one gives a zero-length BiancoDoklad
            // array.
            return ((BiancoDoklad[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejBinacoDokladSIS(string cislo, string cisloShoda, string kategorieDokladu, string statDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Uses the same name spelling and argument order as HledejBinacoDokladSIS.
            return this.BeginInvoke("HledejBinacoDokladSIS", new object[] {
                        cislo,
                        cisloShoda,
                        kategorieDokladu,
                        statDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public BiancoDoklad[] EndHledejBinacoDokladSIS(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult from BeginHledejBinacoDokladSIS; request failures are rethrown
            // here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the BiancoDoklad array.
            return ((BiancoDoklad[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejBinacoDokladSISAsync(string cislo, string cisloShoda, string kategorieDokladu, string statDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState, so only one call through this overload can be
            // pending.
            this.HledejBinacoDokladSISAsync(cislo, cisloShoda, kategorieDokladu, statDokladu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejBinacoDokladSISAsync(string cislo, string cisloShoda, string kategorieDokladu, string statDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Created on first use and then reused.
            if ((this.HledejBinacoDokladSISOperationCompleted == null)) {
                this.HledejBinacoDokladSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejBinacoDokladSISOperationCompleted);
            }
            // The outcome arrives later in OnHledejBinacoDokladSISOperationCompleted.
            this.InvokeAsync("HledejBinacoDokladSIS", new object[] {
                        cislo,
                        cisloShoda,
                        kategorieDokladu,
                        statDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejBinacoDokladSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for HledejBinacoDokladSISAsync.
        /// </summary>
        private void OnHledejBinacoDokladSISOperationCompleted(object arg) {
            // Skipped when nothing is subscribed.
            if ((this.HledejBinacoDokladSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, errors, cancellation and state pass through unchanged.
                this.HledejBinacoDokladSISCompleted(this, new HledejBinacoDokladSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailBiancoDokladuSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public BiancoDoklad DetailBiancoDokladuSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Here the name is spelled "DetailBiancoDokladuSIS", and it must match this method's
            // name and action.
            object[] results = this.Invoke("DetailBiancoDokladuSIS", new object[] {
                    schengenID,
                    kodEvidence,
                    kodAgendoveRole,
                    kodUtvaru,
                    uzivatel,
                    ip,
                    duvod});
            // A nil response element gives a null BiancoDoklad.
            return ((BiancoDoklad)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDetailBiancoDokladuSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Same name string and argument order as the blocking detail call.
            return this.BeginInvoke("DetailBiancoDokladuSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public BiancoDoklad EndDetailBiancoDokladuSIS(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the BiancoDoklad, possibly null.
            return ((BiancoDoklad)(results[0]));
        }
        
        /// <remarks/>
        public void DetailBiancoDokladuSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.DetailBiancoDokladuSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DetailBiancoDokladuSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily created once and reused afterwards.
            if ((this.DetailBiancoDokladuSISOperationCompleted == null)) {
                this.DetailBiancoDokladuSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailBiancoDokladuSISOperationCompleted);
            }
            // Non-blocking; the result is routed to OnDetailBiancoDokladuSISOperationCompleted.
            this.InvokeAsync("DetailBiancoDokladuSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailBiancoDokladuSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for DetailBiancoDokladuSISAsync.
        /// </summary>
        private void OnDetailBiancoDokladuSISOperationCompleted(object arg) {
            // No subscriber means the outcome is dropped.
            if ((this.DetailBiancoDokladuSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw outcome is forwarded to DetailBiancoDokladuSISCompleted handlers.
                this.DetailBiancoDokladuSISCompleted(this, new DetailBiancoDokladuSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejBankovkuSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bankovka[] HledejBankovkuSIS(string cislo1, string cislo2, string mena, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Nine values are sent: cislo1, cislo2 and mena, with no Shoda strings, followed by
            // the six common trailing values.
            object[] results = this.Invoke("HledejBankovkuSIS", new object[] {
                    cislo1,
                    cislo2,
                    mena,
                    kodEvidence,
                    kodAgendoveRole,
                    kodUtvaru,
                    uzivatel,
                    ip,
                    duvod});
            // A missing element gives null and an empty one gives a zero-length Bankovka array.
            return ((Bankovka[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHledejBankovkuSIS(string cislo1, string cislo2, string mena, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Must keep the same order as HledejBankovkuSIS, since the base class serializes by
            // position.
            return this.BeginInvoke("HledejBankovkuSIS", new object[] {
                        cislo1,
                        cislo2,
                        mena,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Bankovka[] EndHledejBankovkuSIS(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows request failures.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the Bankovka array.
            return ((Bankovka[])(results[0]));
        }
        
        /// <remarks/>
        public void HledejBankovkuSISAsync(string cislo1, string cislo2, string mena, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState, so overlapping calls through this overload throw.
            this.HledejBankovkuSISAsync(cislo1, cislo2, mena, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void HledejBankovkuSISAsync(string cislo1, string cislo2, string mena, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is built on the first call and stored for reuse.
            if ((this.HledejBankovkuSISOperationCompleted == null)) {
                this.HledejBankovkuSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejBankovkuSISOperationCompleted);
            }
            // Returns at once; the delegate passes the outcome to
            // OnHledejBankovkuSISOperationCompleted through the captured context.
            this.InvokeAsync("HledejBankovkuSIS", new object[] {
                        cislo1,
                        cislo2,
                        mena,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejBankovkuSISOperationCompleted, userState);
        }        
    }
}
