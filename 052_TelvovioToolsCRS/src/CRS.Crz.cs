/*
 * Wraps a set of remote SOAP operations so the rest of the program can call them as ordinary C#
 * methods, taking search criteria, record identifiers or a Subjekt plus a shared group of
 * caller-context strings (kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod). Most
 * operations come in three calling styles that all end in the base SoapHttpClientProtocol: a
 * blocking method built on Invoke, a Begin/End pair built on BeginInvoke and EndInvoke, and an
 * event-based XxxAsync method built on InvokeAsync. In the event-based style, a per-operation
 * SendOrPostCallback field is created on first use and reused, and a private
 * OnXxxOperationCompleted method turns the base class's InvokeCompletedEventArgs into the
 * operation's typed completed-event arguments. Each style pulls the service's return value out of
 * index 0 of the object array the base class hands back, and casts it to the declared return type.
 */
namespace Telvovio.Tools.CRS {
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts CrzNajdiFO without blocking and returns at once; the outcome arrives later
        /// through the CrzNajdiFOCompleted event, and userState comes back in those event
        /// arguments, so a caller can tell apart several calls it has in flight.
        /// </summary>
        public void CrzNajdiFOAsync(string jmeno, string prijmeni, string datumNarozeni, string rodneCislo, string cisloDokladu, System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is built only on the first asynchronous call and kept in the
            // field, so later calls on the same instance reuse one delegate instead of allocating
            // a new one each time.
            if ((this.CrzNajdiFOOperationCompleted == null)) {
                this.CrzNajdiFOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrzNajdiFOOperationCompleted);
            }
            // The argument array must list values in the same order as the parameters of the
            // blocking CrzNajdiFO method, because the base class serializes them by position
            // against that method's SOAP description; swapping two entries sends each value under
            // the other's element name.
            this.InvokeAsync("CrzNajdiFO", new object[] {
                        jmeno,
                        prijmeni,
                        datumNarozeni,
                        rodneCislo,
                        cisloDokladu,
                        druhDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CrzNajdiFOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class posts completion of a CrzNajdiFO call back to the caller's
        /// context; it adapts the untyped completion data into the typed event arguments that
        /// subscribers expect.
        /// </summary>
        private void OnCrzNajdiFOOperationCompleted(object arg) {
            // With no subscriber the method does nothing, so the results of that call are simply
            // discarded and any error it carried is never surfaced.
            if ((this.CrzNajdiFOCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs through this
                // SendOrPostCallback, so the cast holds for every completion it raises.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged; the typed
                // event arguments decide how Results is exposed, and a failed call reaches
                // subscribers only through Error, not as a thrown exception here.
                this.CrzNajdiFOCompleted(this, new CrzNajdiFOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares the SOAPAction and the request and response namespaces, with literal use and
        /// wrapped style: the request body is one element named after the operation, holding one
        /// child element per parameter, named after that parameter. Renaming a C# parameter
        /// therefore changes the element the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CrzNajdiPO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.transoft.cz/crz")]
        public NalezenaPolozkaFirmaCRZ[] CrzNajdiPO(string nazev, string ico, string cisloDokladu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends the request and blocks until the reply is back or an error is thrown; the
            // string must name this very method, since the base class looks up the method's SOAP
            // description by that name.
            object[] results = this.Invoke("CrzNajdiPO", new object[] {
                        nazev,
                        ico,
                        cisloDokladu,
                        druhDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The base class returns the return value at index 0, followed by any out or ref
            // values; this operation has none, so the array holds just the one entry, cast here to
            // the expected array type.
            return ((NalezenaPolozkaFirmaCRZ[])(results[0]));
        }
        
        /// <summary>
        /// Starts CrzNajdiPO in the Begin/End pattern: the returned IAsyncResult must later be
        /// handed to EndCrzNajdiPO to obtain the result, and callback, if given, is invoked when
        /// the reply is ready.
        /// </summary>
        public System.IAsyncResult BeginCrzNajdiPO(string nazev, string ico, string cisloDokladu, System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CrzNajdiPO", new object[] {
                        nazev,
                        ico,
                        cisloDokladu,
                        druhDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call started by BeginCrzNajdiPO if it has not finished yet; a failure
        /// during the call surfaces as an exception from EndInvoke here, not from the Begin method.
        /// </summary>
        public NalezenaPolozkaFirmaCRZ[] EndCrzNajdiPO(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NalezenaPolozkaFirmaCRZ[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completions from calls made
        /// through it cannot be told apart by their UserState.
        /// </summary>
        public void CrzNajdiPOAsync(string nazev, string ico, string cisloDokladu, System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CrzNajdiPOAsync(nazev, ico, cisloDokladu, druhDokladu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Same event-based flow as CrzNajdiFOAsync, but for CrzNajdiPO: the shared completion
        /// delegate is set up once, then InvokeAsync returns at once and the reply arrives through
        /// CrzNajdiPOCompleted.
        /// </summary>
        public void CrzNajdiPOAsync(string nazev, string ico, string cisloDokladu, System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CrzNajdiPOOperationCompleted == null)) {
                this.CrzNajdiPOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrzNajdiPOOperationCompleted);
            }
            // Argument order must match the CrzNajdiPO signature: nazev, ico and cisloDokladu
            // first, then druhDokladu, then the six caller-context strings.
            this.InvokeAsync("CrzNajdiPO", new object[] {
                        nazev,
                        ico,
                        cisloDokladu,
                        druhDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CrzNajdiPOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the completion of a CrzNajdiPO call into CrzNajdiPOCompletedEventArgs; if no
        /// handler is attached, the completion is ignored.
        /// </summary>
        private void OnCrzNajdiPOOperationCompleted(object arg) {
            if ((this.CrzNajdiPOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrzNajdiPOCompleted(this, new CrzNajdiPOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the other operations; only the SOAPAction and the method name
        /// differ, and both must stay consistent with the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CrzNajdiZbran", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.transoft.cz/crz")]
        public NalezenaPolozkaZbranCRZ[] CrzNajdiZbran(string vyrobniCis, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> kategorie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> druh, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> vyrobceZ, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> stav, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> idDrzitele, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> idFirmy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Thirteen values in declaration order: vyrobniCis, the six nullable criteria, then
            // the six caller-context strings; the order must stay in step with the parameter list
            // above.
            object[] results = this.Invoke("CrzNajdiZbran", new object[] {
                        vyrobniCis,
                        kategorie,
                        druh,
                        vyrobceZ,
                        stav,
                        idDrzitele,
                        idFirmy,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The single return value at index 0 is cast to the expected array type.
            return ((NalezenaPolozkaZbranCRZ[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of CrzNajdiZbran; it takes the same thirteen values as the blocking method,
        /// plus the callback and state used by the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginCrzNajdiZbran(string vyrobniCis, System.Nullable<int> kategorie, System.Nullable<int> druh, System.Nullable<int> vyrobceZ, System.Nullable<int> stav, System.Nullable<long> idDrzitele, System.Nullable<long> idFirmy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CrzNajdiZbran", new object[] {
                        vyrobniCis,
                        kategorie,
                        druh,
                        vyrobceZ,
                        stav,
                        idDrzitele,
                        idFirmy,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginCrzNajdiZbran on this same instance; it
        /// blocks until that call ends and then unwraps the result.
        /// </summary>
        public NalezenaPolozkaZbranCRZ[] EndCrzNajdiZbran(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NalezenaPolozkaZbranCRZ[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CrzNajdiZbranAsync(string vyrobniCis, System.Nullable<int> kategorie, System.Nullable<int> druh, System.Nullable<int> vyrobceZ, System.Nullable<int> stav, System.Nullable<long> idDrzitele, System.Nullable<long> idFirmy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CrzNajdiZbranAsync(vyrobniCis, kategorie, druh, vyrobceZ, stav, idDrzitele, idFirmy, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based CrzNajdiZbran; the lazily created completion delegate is shared by every
        /// call of this operation on the instance.
        /// </summary>
        public void CrzNajdiZbranAsync(string vyrobniCis, System.Nullable<int> kategorie, System.Nullable<int> druh, System.Nullable<int> vyrobceZ, System.Nullable<int> stav, System.Nullable<long> idDrzitele, System.Nullable<long> idFirmy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CrzNajdiZbranOperationCompleted == null)) {
                this.CrzNajdiZbranOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrzNajdiZbranOperationCompleted);
            }
            // The base class serializes these values on a background request and later posts
            // completion through the stored callback to the context captured when the call
            // started.
            this.InvokeAsync("CrzNajdiZbran", new object[] {
                        vyrobniCis,
                        kategorie,
                        druh,
                        vyrobceZ,
                        stav,
                        idDrzitele,
                        idFirmy,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CrzNajdiZbranOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CrzNajdiZbranCompleted with the typed arguments, only when someone subscribed.
        /// </summary>
        private void OnCrzNajdiZbranOperationCompleted(object arg) {
            if ((this.CrzNajdiZbranCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrzNajdiZbranCompleted(this, new CrzNajdiZbranCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation CrzDejDoklad, bound in the same literal, wrapped way as the searches.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CrzDejDoklad", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.transoft.cz/crz")]
        public NalezenaPolozkaDokladCRZ[] CrzDejDoklad(string cisloDokladu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Eight values in parameter order; cisloDokladu and druhDokladu lead, then the
            // caller-context strings.
            object[] results = this.Invoke("CrzDejDoklad", new object[] {
                        cisloDokladu,
                        druhDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 holds the return value; the cast expects an array of the document entry
            // type.
            return ((NalezenaPolozkaDokladCRZ[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of CrzDejDoklad; pair every call with EndCrzDejDoklad to collect the result
        /// or the error.
        /// </summary>
        public System.IAsyncResult BeginCrzDejDoklad(string cisloDokladu, System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CrzDejDoklad", new object[] {
                        cisloDokladu,
                        druhDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching BeginCrzDejDoklad call is done, then returns its array.
        /// </summary>
        public NalezenaPolozkaDokladCRZ[] EndCrzDejDoklad(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NalezenaPolozkaDokladCRZ[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of CrzDejDokladAsync.
        /// </summary>
        public void CrzDejDokladAsync(string cisloDokladu, System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CrzDejDokladAsync(cisloDokladu, druhDokladu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based CrzDejDoklad; the completion delegate field is filled on first use and then
        /// reused.
        /// </summary>
        public void CrzDejDokladAsync(string cisloDokladu, System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CrzDejDokladOperationCompleted == null)) {
                this.CrzDejDokladOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrzDejDokladOperationCompleted);
            }
            this.InvokeAsync("CrzDejDoklad", new object[] {
                        cisloDokladu,
                        druhDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CrzDejDokladOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished CrzDejDoklad call to CrzDejDokladCompleted subscribers, if any, as
        /// typed event arguments.
        /// </summary>
        private void OnCrzDejDokladOperationCompleted(object arg) {
            if ((this.CrzDejDokladCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrzDejDokladCompleted(this, new CrzDejDokladCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CrzDejDetailFO fetches one record by identifier rather than a list, so the return
        /// attribute that follows is a single element, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CrzDejDetailFO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/crz")]
        public Osoba1 CrzDejDetailFO(long osobaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven values: the identifier first, then the caller-context strings in their fixed
            // order.
            object[] results = this.Invoke("CrzDejDetailFO", new object[] {
                        osobaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 is cast to a single Osoba1 object, not to an array.
            return ((Osoba1)(results[0]));
        }
        
        /// <summary>
        /// Begin half of CrzDejDetailFO; the result comes from EndCrzDejDetailFO.
        /// </summary>
        public System.IAsyncResult BeginCrzDejDetailFO(long osobaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CrzDejDetailFO", new object[] {
                        osobaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginCrzDejDetailFO call and returns its single Osoba1 result.
        /// </summary>
        public Osoba1 EndCrzDejDetailFO(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Osoba1)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of CrzDejDetailFOAsync.
        /// </summary>
        public void CrzDejDetailFOAsync(long osobaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CrzDejDetailFOAsync(osobaId, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based CrzDejDetailFO; the result is delivered through CrzDejDetailFOCompleted.
        /// </summary>
        public void CrzDejDetailFOAsync(long osobaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CrzDejDetailFOOperationCompleted == null)) {
                this.CrzDejDetailFOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrzDejDetailFOOperationCompleted);
            }
            this.InvokeAsync("CrzDejDetailFO", new object[] {
                        osobaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CrzDejDetailFOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds CrzDejDetailFOCompletedEventArgs from the base class's completion data when a
        /// handler exists.
        /// </summary>
        private void OnCrzDejDetailFOOperationCompleted(object arg) {
            if ((this.CrzDejDetailFOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrzDejDetailFOCompleted(this, new CrzDejDetailFOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CrzDejDetailPO works like CrzDejDetailFO, but takes firmaId and yields a single Firma.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CrzDejDetailPO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/crz")]
        public Firma CrzDejDetailPO(long firmaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven values in parameter order: firmaId, then the caller-context strings.
            object[] results = this.Invoke("CrzDejDetailPO", new object[] {
                        firmaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 is cast to Firma.
            return ((Firma)(results[0]));
        }
        
        /// <summary>
        /// Begin half of CrzDejDetailPO.
        /// </summary>
        public System.IAsyncResult BeginCrzDejDetailPO(long firmaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CrzDejDetailPO", new object[] {
                        firmaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginCrzDejDetailPO call and returns its Firma, or throws the call's error.
        /// </summary>
        public Firma EndCrzDejDetailPO(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Firma)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of CrzDejDetailPOAsync.
        /// </summary>
        public void CrzDejDetailPOAsync(long firmaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CrzDejDetailPOAsync(firmaId, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based CrzDejDetailPO; it shares the same lazily created delegate pattern as the
        /// other operations.
        /// </summary>
        public void CrzDejDetailPOAsync(long firmaId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CrzDejDetailPOOperationCompleted == null)) {
                this.CrzDejDetailPOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrzDejDetailPOOperationCompleted);
            }
            this.InvokeAsync("CrzDejDetailPO", new object[] {
                        firmaId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CrzDejDetailPOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CrzDejDetailPOCompleted only when there is a subscriber.
        /// </summary>
        private void OnCrzDejDetailPOOperationCompleted(object arg) {
            if ((this.CrzDejDetailPOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrzDejDetailPOCompleted(this, new CrzDejDetailPOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CrzDejDetailZP returns a single ZbrojniPrukaz element for the identifier passed as zpId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CrzDejDetailZP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/crz")]
        public ZbrojniPrukaz CrzDejDetailZP(long zpId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven values: zpId, then the caller-context strings.
            object[] results = this.Invoke("CrzDejDetailZP", new object[] {
                        zpId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 is cast to ZbrojniPrukaz.
            return ((ZbrojniPrukaz)(results[0]));
        }
        
        /// <summary>
        /// Begin half of CrzDejDetailZP.
        /// </summary>
        public System.IAsyncResult BeginCrzDejDetailZP(long zpId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CrzDejDetailZP", new object[] {
                        zpId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the ZbrojniPrukaz from a finished BeginCrzDejDetailZP call.
        /// </summary>
        public ZbrojniPrukaz EndCrzDejDetailZP(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZbrojniPrukaz)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of CrzDejDetailZPAsync.
        /// </summary>
        public void CrzDejDetailZPAsync(long zpId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CrzDejDetailZPAsync(zpId, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based CrzDejDetailZP with the shared, lazily created completion delegate.
        /// </summary>
        public void CrzDejDetailZPAsync(long zpId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CrzDejDetailZPOperationCompleted == null)) {
                this.CrzDejDetailZPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrzDejDetailZPOperationCompleted);
            }
            this.InvokeAsync("CrzDejDetailZP", new object[] {
                        zpId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CrzDejDetailZPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the CrzDejDetailZP completion to its event, if subscribed.
        /// </summary>
        private void OnCrzDejDetailZPOperationCompleted(object arg) {
            if ((this.CrzDejDetailZPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrzDejDetailZPCompleted(this, new CrzDejDetailZPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CrzDejDetailZL returns a single ZbrojniLicence; its identifier parameter is also named
        /// zpId, so it goes on the wire as an element named zpId, and renaming it here alone would
        /// change the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CrzDejDetailZL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/crz")]
        public ZbrojniLicence CrzDejDetailZL(long zpId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven values: zpId, then the caller-context strings.
            object[] results = this.Invoke("CrzDejDetailZL", new object[] {
                        zpId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 is cast to ZbrojniLicence.
            return ((ZbrojniLicence)(results[0]));
        }
        
        /// <summary>
        /// Begin half of CrzDejDetailZL.
        /// </summary>
        public System.IAsyncResult BeginCrzDejDetailZL(long zpId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CrzDejDetailZL", new object[] {
                        zpId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginCrzDejDetailZL call and returns its ZbrojniLicence.
        /// </summary>
        public ZbrojniLicence EndCrzDejDetailZL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZbrojniLicence)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of CrzDejDetailZLAsync.
        /// </summary>
        public void CrzDejDetailZLAsync(long zpId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CrzDejDetailZLAsync(zpId, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based CrzDejDetailZL; the outcome arrives through CrzDejDetailZLCompleted.
        /// </summary>
        public void CrzDejDetailZLAsync(long zpId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CrzDejDetailZLOperationCompleted == null)) {
                this.CrzDejDetailZLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrzDejDetailZLOperationCompleted);
            }
            this.InvokeAsync("CrzDejDetailZL", new object[] {
                        zpId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CrzDejDetailZLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CrzDejDetailZLCompleted with the typed arguments when a handler is attached.
        /// </summary>
        private void OnCrzDejDetailZLOperationCompleted(object arg) {
            if ((this.CrzDejDetailZLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrzDejDetailZLCompleted(this, new CrzDejDetailZLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ProverRZ has no return-value attribute, unlike the lookups above, so its result element
        /// is read in the response wrapper's namespace; it returns a plain int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProverRZ", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ProverRZ(string rz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven values: rz, then the caller-context strings in their fixed order.
            object[] results = this.Invoke("ProverRZ", new object[] {
                        rz,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The value at index 0 is a boxed int, unboxed here; this is a cast to a value type,
            // so it differs from the reference-type casts of the other operations.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin half of ProverRZ.
        /// </summary>
        public System.IAsyncResult BeginProverRZ(string rz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProverRZ", new object[] {
                        rz,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching BeginProverRZ call ends, then unboxes its int result.
        /// </summary>
        public int EndProverRZ(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of ProverRZAsync.
        /// </summary>
        public void ProverRZAsync(string rz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.ProverRZAsync(rz, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based ProverRZ; the completion delegate field is created once per instance.
        /// </summary>
        public void ProverRZAsync(string rz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.ProverRZOperationCompleted == null)) {
                this.ProverRZOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProverRZOperationCompleted);
            }
            this.InvokeAsync("ProverRZ", new object[] {
                        rz,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.ProverRZOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the ProverRZ completion in ProverRZCompletedEventArgs for subscribers, if any.
        /// </summary>
        private void OnProverRZOperationCompleted(object arg) {
            if ((this.ProverRZCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProverRZCompleted(this, new ProverRZCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ProverRZsync takes the same inputs as ProverRZ but returns a VysledekProvereniRZ object
        /// rather than an int; it is a separate remote operation with its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProverRZsync", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VysledekProvereniRZ ProverRZsync(string rz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven values in parameter order, the same order as ProverRZ.
            object[] results = this.Invoke("ProverRZsync", new object[] {
                        rz,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 is cast to VysledekProvereniRZ.
            return ((VysledekProvereniRZ)(results[0]));
        }
        
        /// <summary>
        /// Begin half of ProverRZsync; despite the name, this starts it in the asynchronous
        /// Begin/End style.
        /// </summary>
        public System.IAsyncResult BeginProverRZsync(string rz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProverRZsync", new object[] {
                        rz,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginProverRZsync call and returns its VysledekProvereniRZ.
        /// </summary>
        public VysledekProvereniRZ EndProverRZsync(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VysledekProvereniRZ)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of ProverRZsyncAsync.
        /// </summary>
        public void ProverRZsyncAsync(string rz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.ProverRZsyncAsync(rz, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <summary>
        /// Event-based ProverRZsync; its outcome arrives through ProverRZsyncCompleted.
        /// </summary>
        public void ProverRZsyncAsync(string rz, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.ProverRZsyncOperationCompleted == null)) {
                this.ProverRZsyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProverRZsyncOperationCompleted);
            }
            this.InvokeAsync("ProverRZsync", new object[] {
                        rz,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.ProverRZsyncOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProverRZsyncCompleted only when there is a subscriber.
        /// </summary>
        private void OnProverRZsyncOperationCompleted(object arg) {
            if ((this.ProverRZsyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProverRZsyncCompleted(this, new ProverRZsyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// UlozSubjekt sends a whole Subjekt object graph, serialized by XmlSerializer, and
        /// receives a Subjekt back; the returned object is newly built from the response, so
        /// changes the service made show up only in it, not in subj.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UlozSubjekt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt UlozSubjekt(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven values: subj first, then the caller-context strings.
            object[] results = this.Invoke("UlozSubjekt", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Index 0 is cast to Subjekt; callers should go on with this returned instance rather
            // than the one they passed in.
            return ((Subjekt)(results[0]));
        }

        /// <summary>
        /// Begin half of UlozSubjekt; subj is serialized when the request is sent, so changing it
        /// afterwards has no effect on this call.
        /// </summary>
        public System.IAsyncResult BeginUlozSubjekt(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UlozSubjekt", new object[] {
                        subj,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginUlozSubjekt call and returns the Subjekt deserialized from the reply.
        /// </summary>
        public Subjekt EndUlozSubjekt(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Subjekt)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the UlozSubjektAsync overload that takes a userState, passing null.
        /// </summary>
        public void UlozSubjektAsync(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.UlozSubjektAsync(subj, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
    }
}
