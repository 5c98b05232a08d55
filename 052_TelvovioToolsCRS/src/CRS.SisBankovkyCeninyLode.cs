/*
 * Client-side proxy for a SOAP web service, built on SoapHttpClientProtocol, with each remote
 * operation reachable in three ways. The first is a blocking call through Invoke. The second is a
 * Begin/End pair over IAsyncResult. The third is an event-based Async method whose result comes
 * back through a private On...Completed callback and a public ...Completed event. All three
 * variants of an operation send the same ordered argument array under the same operation name. The
 * SOAP attributes on the blocking method therefore decide the wire format for the other two as
 * well. The Hledej operations return arrays, and the Detail operations take a schengenID and
 * return one object.
 */
namespace Telvovio.Tools.CRS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    

    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the event-based HledejBankovkuSIS call, run once that
        /// asynchronous invocation has finished.
        /// </summary>
        private void OnHledejBankovkuSISOperationCompleted(object arg) {
            // With no subscribers the outcome, including any error, is dropped without being
            // thrown or reported anywhere.
            if ((this.HledejBankovkuSISCompleted != null)) {
                // The framework always passes an InvokeCompletedEventArgs as the state of an
                // InvokeAsync completion, so this cast matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw Results array, Error, Cancelled flag and the caller's userState
                // into the operation-specific event arguments, with this proxy as sender.
                this.HledejBankovkuSISCompleted(this, new HledejBankovkuSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the seven arguments travel as child elements of one request
        /// element named after the operation. BeginDetailBankovkySIS and DetailBankovkySISAsync
        /// find this method's metadata by the string "DetailBankovkySIS", so renaming it breaks
        /// them too.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailBankovkySIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public Bankovka DetailBankovkySIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocks until the response arrives; a SOAP fault surfaces as SoapException and a
            // transport failure as WebException. The array order must match the parameter order
            // above, because the serializer maps entries to parameters by position.
            object[] results = this.Invoke("DetailBankovkySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // results[0] holds the deserialized return element. Because the return is declared
            // nullable, an xsi:nil response yields null here rather than an empty Bankovka.
            return ((Bankovka)(results[0]));
        }
        
        /// <summary>
        /// Starts the request without blocking and returns at once. callback runs when the response
        /// is ready, and asyncState is exposed as the IAsyncResult's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginDetailBankovkySIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetailBankovkySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginDetailBankovkySIS. It waits if the call is still
        /// running and rethrows any fault or transport error that the call hit.
        /// </summary>
        public Bankovka EndDetailBankovkySIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking variant, so a nil response also comes back as null here.
            return ((Bankovka)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, which leaves the call without a key
        /// for CancelAsync.
        /// </summary>
        public void DetailBankovkySISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.DetailBankovkySISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Returns at once; the result arrives only through DetailBankovkySISCompleted, and any
        /// failure is reported in the event's Error instead of being thrown here.
        /// </summary>
        public void DetailBankovkySISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is created on the first async call and cached in a field, so later
            // calls on this proxy reuse one instance.
            if ((this.DetailBankovkySISOperationCompleted == null)) {
                this.DetailBankovkySISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailBankovkySISOperationCompleted);
            }
            // The completion is posted to the SynchronizationContext current at this call. On a UI
            // thread, the Completed event is then raised on that same thread.
            this.InvokeAsync("DetailBankovkySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailBankovkySISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DetailBankovkySISCompleted for a finished asynchronous detail call, unless nobody
        /// is subscribed.
        /// </summary>
        private void OnDetailBankovkySISOperationCompleted(object arg) {
            if ((this.DetailBankovkySISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapped Results array still holds the Bankovka, or null for a nil response,
                // at index 0.
                this.DetailBankovkySISCompleted(this, new DetailBankovkySISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Search operation returning an array. hodnota is the only non-string input; its
        /// IsNullable attribute makes a null value go out as an empty element with xsi:nil instead
        /// of being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejCeninuSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cenina[] HledejCeninuSIS(string cisloUctu, string cisloUctuShoda, string isin, string isinShoda, string kategorie, string mena, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> hodnota, string datumExspirace, string datumExspiraceShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Fifteen entries, for example cisloUctu at index 0, hodnota at index 6 and duvod at
            // index 14. Inserting a new parameter means updating this array and the two
            // asynchronous arrays at the same position.
            object[] results = this.Invoke("HledejCeninuSIS", new object[] {
                        cisloUctu,
                        cisloUctuShoda,
                        isin,
                        isinShoda,
                        kategorie,
                        mena,
                        hodnota,
                        datumExspirace,
                        datumExspiraceShoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The cast passes a null entry through unchanged rather than substituting an empty
            // array, so callers should be ready for both.
            return ((Cenina[])(results[0]));
        }
        
        /// <summary>
        /// hodnota carries no attribute here, yet it is serialized with the nil handling of the
        /// blocking method, because BeginInvoke resolves metadata by the name "HledejCeninuSIS".
        /// </summary>
        public System.IAsyncResult BeginHledejCeninuSIS(string cisloUctu, string cisloUctuShoda, string isin, string isinShoda, string kategorie, string mena, System.Nullable<decimal> hodnota, string datumExspirace, string datumExspiraceShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HledejCeninuSIS", new object[] {
                        cisloUctu,
                        cisloUctuShoda,
                        isin,
                        isinShoda,
                        kategorie,
                        mena,
                        hodnota,
                        datumExspirace,
                        datumExspiraceShoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the search started by BeginHledejCeninuSIS and returns its Cenina array,
        /// rethrowing any error from the call.
        /// </summary>
        public Cenina[] EndHledejCeninuSIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Cenina[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all fifteen search arguments with a null userState.
        /// </summary>
        public void HledejCeninuSISAsync(string cisloUctu, string cisloUctuShoda, string isin, string isinShoda, string kategorie, string mena, System.Nullable<decimal> hodnota, string datumExspirace, string datumExspiraceShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.HledejCeninuSISAsync(cisloUctu, cisloUctuShoda, isin, isinShoda, kategorie, mena, hodnota, datumExspirace, datumExspiraceShoda, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based search variant. userState comes back unchanged as the UserState of
        /// HledejCeninuSISCompleted, which lets callers tell overlapping searches apart.
        /// </summary>
        public void HledejCeninuSISAsync(string cisloUctu, string cisloUctuShoda, string isin, string isinShoda, string kategorie, string mena, System.Nullable<decimal> hodnota, string datumExspirace, string datumExspiraceShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The callback is created lazily on first use, like the other Async methods in this
            // class.
            if ((this.HledejCeninuSISOperationCompleted == null)) {
                this.HledejCeninuSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejCeninuSISOperationCompleted);
            }
            // Same fifteen-entry order as the blocking call. A mismatch would send values under
            // the wrong element names without any compile-time error.
            this.InvokeAsync("HledejCeninuSIS", new object[] {
                        cisloUctu,
                        cisloUctuShoda,
                        isin,
                        isinShoda,
                        kategorie,
                        mena,
                        hodnota,
                        datumExspirace,
                        datumExspiraceShoda,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejCeninuSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework completion into HledejCeninuSISCompleted. Cancelled is true when the
        /// call was stopped through CancelAsync with its userState.
        /// </summary>
        private void OnHledejCeninuSISOperationCompleted(object arg) {
            if ((this.HledejCeninuSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded as the whole array; the Cenina array sits at index 0.
                this.HledejCeninuSISCompleted(this, new HledejCeninuSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Detail lookup for one Cenina by schengenID. It has the same seven-argument shape as the
        /// other Detail operations, with the six trailing strings shared by every operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailCeninySIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public Cenina DetailCeninySIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // schengenID is entry 0, followed by kodEvidence through duvod at entries 1 to 6.
            object[] results = this.Invoke("DetailCeninySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // A nil return element deserializes to null, so callers must check before using the
            // Cenina.
            return ((Cenina)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of DetailCeninySIS; it must be paired with EndDetailCeninySIS to
        /// obtain the result or the error.
        /// </summary>
        public System.IAsyncResult BeginDetailCeninySIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetailCeninySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Cenina result of the asynchronous detail call, or null when the service answered with a
        /// nil element.
        /// </summary>
        public Cenina EndDetailCeninySIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Cenina)(results[0]));
        }
        
        /// <summary>
        /// Same as the eight-argument overload with userState set to null.
        /// </summary>
        public void DetailCeninySISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.DetailCeninySISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based detail lookup; the Cenina reaches callers only through
        /// DetailCeninySISCompleted.
        /// </summary>
        public void DetailCeninySISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Caches the SendOrPostCallback on first use so that repeated calls do not allocate a
            // new delegate.
            if ((this.DetailCeninySISOperationCompleted == null)) {
                this.DetailCeninySISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailCeninySISOperationCompleted);
            }
            // The callback passed here is the cached field, which routes the completion to
            // OnDetailCeninySISOperationCompleted.
            this.InvokeAsync("DetailCeninySIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailCeninySISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion state to DetailCeninySISCompleted subscribers; nothing is raised
        /// when the event has none.
        /// </summary>
        private void OnDetailCeninySISOperationCompleted(object arg) {
            if ((this.DetailCeninySISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DetailCeninySISCompleted(this, new DetailCeninySISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Widest search here, with 26 inputs. Most identifiers come paired with a ...Shoda string,
        /// while barva, statRegistrace and kategorie have no pair. delka is the nullable decimal
        /// and follows the same xsi:nil rule as hodnota in HledejCeninuSIS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejLodSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lod[] HledejLodSIS(string registracniCislo, string registracniCisloShoda, string certifikacniCislo, string certifikacniCisloShoda, string namorniCislo, string namorniCisloShoda, string serioveCislo, string serioveCisloShoda, string cisloTrupu, string cisloTrupuShoda, string vnejsiCislo, string vnejsiCisloShoda, string jmeno, string jmenoShoda, string vyrobce, string vyrobceShoda, string barva, string statRegistrace, string kategorie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> delka, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Order traced: registracniCislo 0, registracniCisloShoda 1, and so on through
            // vyrobceShoda 15, then barva 16, statRegistrace 17, kategorie 18, delka 19 and
            // kodEvidence 20 to duvod 25. Each pair keeps its value before its ...Shoda entry.
            object[] results = this.Invoke("HledejLodSIS", new object[] {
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
                        jmeno,
                        jmenoShoda,
                        vyrobce,
                        vyrobceShoda,
                        barva,
                        statRegistrace,
                        kategorie,
                        delka,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Lod array from the wrapped response, or null if the result element was absent or
            // nil.
            return ((Lod[])(results[0]));
        }
        
        /// <summary>
        /// The 26 arguments plus callback and asyncState make 28 parameters. The argument array
        /// must stay identical in order to the blocking variant.
        /// </summary>
        public System.IAsyncResult BeginHledejLodSIS(string registracniCislo, string registracniCisloShoda, string certifikacniCislo, string certifikacniCisloShoda, string namorniCislo, string namorniCisloShoda, string serioveCislo, string serioveCisloShoda, string cisloTrupu, string cisloTrupuShoda, string vnejsiCislo, string vnejsiCisloShoda, string jmeno, string jmenoShoda, string vyrobce, string vyrobceShoda, string barva, string statRegistrace, string kategorie, System.Nullable<decimal> delka, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HledejLodSIS", new object[] {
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
                        jmeno,
                        jmenoShoda,
                        vyrobce,
                        vyrobceShoda,
                        barva,
                        statRegistrace,
                        kategorie,
                        delka,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a search started by BeginHledejLodSIS; results[0] is cast to Lod array exactly
        /// as in the blocking call.
        /// </summary>
        public Lod[] EndHledejLodSIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Lod[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null as the last argument, after the 26 search
        /// arguments.
        /// </summary>
        public void HledejLodSISAsync(string registracniCislo, string registracniCisloShoda, string certifikacniCislo, string certifikacniCisloShoda, string namorniCislo, string namorniCisloShoda, string serioveCislo, string serioveCisloShoda, string cisloTrupu, string cisloTrupuShoda, string vnejsiCislo, string vnejsiCisloShoda, string jmeno, string jmenoShoda, string vyrobce, string vyrobceShoda, string barva, string statRegistrace, string kategorie, System.Nullable<decimal> delka, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.HledejLodSISAsync(registracniCislo, registracniCisloShoda, certifikacniCislo, certifikacniCisloShoda, namorniCislo, namorniCisloShoda, serioveCislo, serioveCisloShoda, cisloTrupu, cisloTrupuShoda, vnejsiCislo, vnejsiCisloShoda, jmeno, jmenoShoda, vyrobce, vyrobceShoda, barva, statRegistrace, kategorie, delka, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based search of Lod records; its outcome is delivered through
        /// HledejLodSISCompleted.
        /// </summary>
        public void HledejLodSISAsync(string registracniCislo, string registracniCisloShoda, string certifikacniCislo, string certifikacniCisloShoda, string namorniCislo, string namorniCisloShoda, string serioveCislo, string serioveCisloShoda, string cisloTrupu, string cisloTrupuShoda, string vnejsiCislo, string vnejsiCisloShoda, string jmeno, string jmenoShoda, string vyrobce, string vyrobceShoda, string barva, string statRegistrace, string kategorie, System.Nullable<decimal> delka, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazy creation of the cached completion delegate, kept for the lifetime of this proxy
            // instance.
            if ((this.HledejLodSISOperationCompleted == null)) {
                this.HledejLodSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejLodSISOperationCompleted);
            }
            // Same 26-entry sequence as HledejLodSIS, with delka still at index 19.
            this.InvokeAsync("HledejLodSIS", new object[] {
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
                        jmeno,
                        jmenoShoda,
                        vyrobce,
                        vyrobceShoda,
                        barva,
                        statRegistrace,
                        kategorie,
                        delka,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejLodSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HledejLodSISCompleted only when someone is subscribed; otherwise the finished
        /// search result is dropped.
        /// </summary>
        private void OnHledejLodSISOperationCompleted(object arg) {
            if ((this.HledejLodSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Event args built from the raw framework results; the Lod array is at index 0 of
                // Results.
                this.HledejLodSISCompleted(this, new HledejLodSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single Lod by schengenID. The nullable return element means a missing record can arrive
        /// as null instead of as a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailLodeSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public Lod DetailLodeSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven entries in the fixed Detail order, schengenID first.
            object[] results = this.Invoke("DetailLodeSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The cast to Lod accepts null, so callers need to check the result before using it.
            return ((Lod)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the Lod detail call; asyncState is returned through the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginDetailLodeSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetailLodeSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the Lod from BeginDetailLodeSIS, rethrowing SOAP or transport
        /// errors.
        /// </summary>
        public Lod EndDetailLodeSIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Lod)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes userState as null.
        /// </summary>
        public void DetailLodeSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.DetailLodeSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based Lod detail; results and failures are reported through DetailLodeSISCompleted
        /// rather than returned or thrown.
        /// </summary>
        public void DetailLodeSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // First async call creates the delegate; later calls reuse the stored one.
            if ((this.DetailLodeSISOperationCompleted == null)) {
                this.DetailLodeSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailLodeSISOperationCompleted);
            }
            // Posts the completion through the cached delegate on the context captured at this
            // call.
            this.InvokeAsync("DetailLodeSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailLodeSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the framework completion to DetailLodeSISCompleted, copying Results, Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnDetailLodeSISOperationCompleted(object arg) {
            if ((this.DetailLodeSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DetailLodeSISCompleted(this, new DetailLodeSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Search returning LodniMotor records. vykon, at index 4 of 11, is the nullable decimal
        /// and is sent as xsi:nil when null; vyrobce and kategorie have no ...Shoda companion.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejLodniMotorSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LodniMotor[] HledejLodniMotorSIS(string serioveCislo, string serioveCisloShoda, string vyrobce, string kategorie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> vykon, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Eleven entries: serioveCislo 0, serioveCisloShoda 1, vyrobce 2, kategorie 3, vykon
            // 4, then kodEvidence 5 to duvod 10.
            object[] results = this.Invoke("HledejLodniMotorSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        vyrobce,
                        kategorie,
                        vykon,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // LodniMotor array from index 0; a null entry passes through the cast as null.
            return ((LodniMotor[])(results[0]));
        }
        
        /// <summary>
        /// Thirteen parameters, being eleven arguments plus callback and asyncState. Serialization
        /// follows the blocking method's attributes because the lookup goes by the name
        /// "HledejLodniMotorSIS".
        /// </summary>
        public System.IAsyncResult BeginHledejLodniMotorSIS(string serioveCislo, string serioveCisloShoda, string vyrobce, string kategorie, System.Nullable<decimal> vykon, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HledejLodniMotorSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        vyrobce,
                        kategorie,
                        vykon,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the LodniMotor search, blocking if it is not yet finished, and returns the cast
        /// array.
        /// </summary>
        public LodniMotor[] EndHledejLodniMotorSIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LodniMotor[])(results[0]));
        }
        
        /// <summary>
        /// Adds a null userState and delegates to the twelve-parameter overload.
        /// </summary>
        public void HledejLodniMotorSISAsync(string serioveCislo, string serioveCisloShoda, string vyrobce, string kategorie, System.Nullable<decimal> vykon, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.HledejLodniMotorSISAsync(serioveCislo, serioveCisloShoda, vyrobce, kategorie, vykon, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based LodniMotor search; results arrive through HledejLodniMotorSISCompleted.
        /// </summary>
        public void HledejLodniMotorSISAsync(string serioveCislo, string serioveCisloShoda, string vyrobce, string kategorie, System.Nullable<decimal> vykon, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Caches the completion delegate on first use.
            if ((this.HledejLodniMotorSISOperationCompleted == null)) {
                this.HledejLodniMotorSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejLodniMotorSISOperationCompleted);
            }
            // Same eleven-entry order as the blocking search, with vykon at index 4.
            this.InvokeAsync("HledejLodniMotorSIS", new object[] {
                        serioveCislo,
                        serioveCisloShoda,
                        vyrobce,
                        kategorie,
                        vykon,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejLodniMotorSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HledejLodniMotorSISCompleted when subscribed, passing the raw results through
        /// typed event args.
        /// </summary>
        private void OnHledejLodniMotorSISOperationCompleted(object arg) {
            if ((this.HledejLodniMotorSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HledejLodniMotorSISCompleted(this, new HledejLodniMotorSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Detail lookup for one LodniMotor by schengenID, sharing the seven-argument Detail layout
        /// and the nullable return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailLodnihoMotoruSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public LodniMotor DetailLodnihoMotoruSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // schengenID at index 0 and duvod at index 6, the same as every Detail operation in
            // this class.
            object[] results = this.Invoke("DetailLodnihoMotoruSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Null when the service returns a nil element.
            return ((LodniMotor)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the LodniMotor detail call, to be finished with
        /// EndDetailLodnihoMotoruSIS.
        /// </summary>
        public System.IAsyncResult BeginDetailLodnihoMotoruSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetailLodnihoMotoruSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LodniMotor, or null, from the finished asynchronous call and rethrows any
        /// error it hit.
        /// </summary>
        public LodniMotor EndDetailLodnihoMotoruSIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LodniMotor)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void DetailLodnihoMotoruSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.DetailLodnihoMotoruSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based LodniMotor detail; its result is available only in
        /// DetailLodnihoMotoruSISCompleted.
        /// </summary>
        public void DetailLodnihoMotoruSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Delegate created once and then reused from the field.
            if ((this.DetailLodnihoMotoruSISOperationCompleted == null)) {
                this.DetailLodnihoMotoruSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailLodnihoMotoruSISOperationCompleted);
            }
            // Starts the call; the completion goes to OnDetailLodnihoMotoruSISOperationCompleted
            // on the captured context.
            this.InvokeAsync("DetailLodnihoMotoruSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailLodnihoMotoruSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished LodniMotor detail call to DetailLodnihoMotoruSISCompleted
        /// subscribers.
        /// </summary>
        private void OnDetailLodnihoMotoruSISOperationCompleted(object arg) {
            if ((this.DetailLodnihoMotoruSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DetailLodnihoMotoruSISCompleted(this, new DetailLodnihoMotoruSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Search returning Letadlo records. Unlike the other searches it has no decimal input, so
        /// all fourteen arguments are strings and a null one is simply omitted by the serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HledejLetadloSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Letadlo[] HledejLetadloSIS(string icao, string icaoShoda, string serioveCislo, string serioveCisloShoda, string jmeno, string jmenoShoda, string barva, string kategorie, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Order traced: icao 0, icaoShoda 1, serioveCislo 2, serioveCisloShoda 3, jmeno 4,
            // jmenoShoda 5, barva 6, kategorie 7, then kodEvidence 8 through duvod 13.
            object[] results = this.Invoke("HledejLetadloSIS", new object[] {
                        icao,
                        icaoShoda,
                        serioveCislo,
                        serioveCisloShoda,
                        jmeno,
                        jmenoShoda,
                        barva,
                        kategorie,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Letadlo array from index 0, passed through unchanged when null.
            return ((Letadlo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking Letadlo search; the array must keep the fourteen-entry order of the
        /// blocking method.
        /// </summary>
        public System.IAsyncResult BeginHledejLetadloSIS(string icao, string icaoShoda, string serioveCislo, string serioveCisloShoda, string jmeno, string jmenoShoda, string barva, string kategorie, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HledejLetadloSIS", new object[] {
                        icao,
                        icaoShoda,
                        serioveCislo,
                        serioveCisloShoda,
                        jmeno,
                        jmenoShoda,
                        barva,
                        kategorie,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the search started by BeginHledejLetadloSIS and returns the Letadlo array.
        /// </summary>
        public Letadlo[] EndHledejLetadloSIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Letadlo[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the fifteen-parameter overload.
        /// </summary>
        public void HledejLetadloSISAsync(string icao, string icaoShoda, string serioveCislo, string serioveCisloShoda, string jmeno, string jmenoShoda, string barva, string kategorie, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.HledejLetadloSISAsync(icao, icaoShoda, serioveCislo, serioveCisloShoda, jmeno, jmenoShoda, barva, kategorie, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based Letadlo search, delivering its result through HledejLetadloSISCompleted.
        /// </summary>
        public void HledejLetadloSISAsync(string icao, string icaoShoda, string serioveCislo, string serioveCisloShoda, string jmeno, string jmenoShoda, string barva, string kategorie, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the cached completion delegate on the first asynchronous search.
            if ((this.HledejLetadloSISOperationCompleted == null)) {
                this.HledejLetadloSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejLetadloSISOperationCompleted);
            }
            // Same fourteen entries as HledejLetadloSIS, followed by the cached callback and
            // userState.
            this.InvokeAsync("HledejLetadloSIS", new object[] {
                        icao,
                        icaoShoda,
                        serioveCislo,
                        serioveCisloShoda,
                        jmeno,
                        jmenoShoda,
                        barva,
                        kategorie,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.HledejLetadloSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HledejLetadloSISCompleted with typed args if anyone is subscribed.
        /// </summary>
        private void OnHledejLetadloSISOperationCompleted(object arg) {
            if ((this.HledejLetadloSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HledejLetadloSISCompleted(this, new HledejLetadloSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Detail lookup for one Letadlo by schengenID. Its nullable return element maps a nil
        /// answer to null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailLetadlaSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public Letadlo DetailLetadlaSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven entries in the shared Detail order.
            object[] results = this.Invoke("DetailLetadlaSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Callers must handle a null Letadlo.
            return ((Letadlo)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the Letadlo detail call; pair it with EndDetailLetadlaSIS.
        /// </summary>
        public System.IAsyncResult BeginDetailLetadlaSIS(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetailLetadlaSIS", new object[] {
                        schengenID,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the Letadlo detail call finishes, then returns the result or rethrows its
        /// error.
        /// </summary>
        public Letadlo EndDetailLetadlaSIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Letadlo)(results[0]));
        }
        
        /// <summary>
        /// Forwards the seven arguments with userState set to null to the overload that takes
        /// userState.
        /// </summary>
        public void DetailLetadlaSISAsync(string schengenID, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.DetailLetadlaSISAsync(schengenID, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
    }
}
