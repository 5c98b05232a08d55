/*
 * Wraps a SOAP web service so that each lookup operation can be called in up to three ways on the
 * SoapHttpClientProtocol base: a blocking call, a Begin/End pair, and an event-based Async method
 * with a Completed event. Every style packs its arguments into an object array in declared
 * parameter order. It passes that array, with the operation name as a string, to the base class,
 * which takes the SOAP action and namespaces from the attributed synchronous method of that name
 * and sends a wrapped literal document. The response comes back as an object array whose first
 * element is cast to the operation's return type. Event-based calls create one SendOrPostCallback
 * per operation on first use; it turns the base class's InvokeCompletedEventArgs into the
 * operation's own event args and raises its Completed event. Every operation here ends with the
 * same six strings, kodEvidence through duvod, passed on unchanged.
 */
namespace Telvovio.Tools.CRS {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public KolekceHitu EndMultiDotazNaLetadloSIS(System.IAsyncResult asyncResult) {
            // Returns the first element of the array EndInvoke yields for the call that the
            // matching Begin method started. The IAsyncResult must be the one that Begin call
            // returned, and an error raised during the call is thrown here rather than at Begin.
            return ((KolekceHitu)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void MultiDotazNaLetadloSISAsync(string icao, string icaoShoda, string serioveCislo, string serioveCisloShoda, string jmeno, string jmenoShoda, string jineCislo, string jineCisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState, so the Completed handler sees a null UserState and
            // cannot use state to tell overlapping calls of this operation apart.
            this.MultiDotazNaLetadloSISAsync(icao, icaoShoda, serioveCislo, serioveCisloShoda, jmeno, jmenoShoda, jineCislo, jineCisloShoda, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void MultiDotazNaLetadloSISAsync(string icao, string icaoShoda, string serioveCislo, string serioveCisloShoda, string jmeno, string jmenoShoda, string jineCislo, string jineCisloShoda, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is built on the first event-based call and kept in the
            // field, so later calls of this operation reuse one delegate instead of allocating a
            // new one each time.
            if ((this.MultiDotazNaLetadloSISOperationCompleted == null)) {
                this.MultiDotazNaLetadloSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiDotazNaLetadloSISOperationCompleted);
            }
            // The fourteen values must stay in the operation's parameter order, because the base
            // class pairs array positions with those parameters when writing the request; swapping
            // icao and icaoShoda here would send each value under the other's element name.
            // InvokeAsync returns at once and reports back through the delegate.
            this.InvokeAsync("MultiDotazNaLetadloSIS", new object[] {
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
                        duvod}, this.MultiDotazNaLetadloSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the AsyncOperation that InvokeAsync captured, so it executes on the
        /// synchronization context that was current when the call began, such as a UI thread, not
        /// on the network thread.
        /// </summary>
        private void OnMultiDotazNaLetadloSISOperationCompleted(object arg) {
            // With no subscriber, the result and any error are discarded without being observed.
            if ((this.MultiDotazNaLetadloSISCompleted != null)) {
                // The object posted by the base class is cast to InvokeCompletedEventArgs, and its
                // Results, Error, Cancelled and UserState are handed to the operation-specific
                // args unchanged.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MultiDotazNaLetadloSISCompleted(this, new MultiDotazNaLetadloSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MultiDotazNaDokladSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evvavio.cz/sis", IsNullable=true)]
        public KolekceHitu MultiDotazNaDokladSIS(string cisloDokladu, string cisloDokladuShoda, string kategorieDokladu, string prijmeni, string prijmeniShoda, string statVydaniDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Blocks the calling thread until the response arrives. Invoke writes the twelve
            // values in this order as child elements of the wrapped request and throws on a SOAP
            // fault or an HTTP failure.
            object[] results = this.Invoke("MultiDotazNaDokladSIS", new object[] {
                        cisloDokladu,
                        cisloDokladuShoda,
                        kategorieDokladu,
                        prijmeni,
                        prijmeniShoda,
                        statVydaniDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // With the wrapped parameter style the return value is results[0]. The return
            // attribute marks it nillable in the SIS namespace, so a nil response element reaches
            // the caller as null.
            return ((KolekceHitu)(results[0]));
        }

        /// <summary>
        /// Starts the same operation without blocking and returns the IAsyncResult that
        /// EndMultiDotazNaDokladSIS needs. callback fires when the response is in, and asyncState
        /// comes back through the result's AsyncState property.
        /// </summary>
        public System.IAsyncResult BeginMultiDotazNaDokladSIS(string cisloDokladu, string cisloDokladuShoda, string kategorieDokladu, string prijmeni, string prijmeniShoda, string statVydaniDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The name string selects the synchronous MultiDotazNaDokladSIS method, whose
            // attributes supply the SOAP action and namespaces, so the string must follow any
            // rename of that method.
            return this.BeginInvoke("MultiDotazNaDokladSIS", new object[] {
                        cisloDokladu,
                        cisloDokladuShoda,
                        kategorieDokladu,
                        prijmeni,
                        prijmeniShoda,
                        statVydaniDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public KolekceHitu EndMultiDotazNaDokladSIS(System.IAsyncResult asyncResult) {
            // Call once per Begin, usually from the callback or after waiting on the handle; any
            // failure of the call surfaces as an exception here.
            return ((KolekceHitu)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void MultiDotazNaDokladSISAsync(string cisloDokladu, string cisloDokladuShoda, string kategorieDokladu, string prijmeni, string prijmeniShoda, string statVydaniDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Passes null as userState, so a caller who needs to match results to requests must
            // use the overload that takes userState.
            this.MultiDotazNaDokladSISAsync(cisloDokladu, cisloDokladuShoda, kategorieDokladu, prijmeni, prijmeniShoda, statVydaniDokladu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void MultiDotazNaDokladSISAsync(string cisloDokladu, string cisloDokladuShoda, string kategorieDokladu, string prijmeni, string prijmeniShoda, string statVydaniDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The lazily created delegate is stored per operation, so MultiDotazNaDokladSIS
            // completions never go through another operation's handler.
            if ((this.MultiDotazNaDokladSISOperationCompleted == null)) {
                this.MultiDotazNaDokladSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiDotazNaDokladSISOperationCompleted);
            }
            // Same twelve values in the same order as the blocking call. The Completed event, not
            // a return value, delivers the result.
            this.InvokeAsync("MultiDotazNaDokladSIS", new object[] {
                        cisloDokladu,
                        cisloDokladuShoda,
                        kategorieDokladu,
                        prijmeni,
                        prijmeniShoda,
                        statVydaniDokladu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.MultiDotazNaDokladSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion sink for MultiDotazNaDokladSISAsync, posted back to the caller's
        /// synchronization context.
        /// </summary>
        private void OnMultiDotazNaDokladSISOperationCompleted(object arg) {
            // Skips all work when nobody listens, so a failed call with no handler goes unnoticed.
            if ((this.MultiDotazNaDokladSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the raw object array. The event args class is where the
                // first element becomes a KolekceHitu for the subscriber.
                this.MultiDotazNaDokladSISCompleted(this, new MultiDotazNaDokladSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BinarniDataSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] BinarniDataSIS(string schengenID, long dataId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // dataId is a long boxed into the array as the second of eight values and written as
            // an xsd long element. schengenID goes first as a string.
            object[] results = this.Invoke("BinarniDataSIS", new object[] {
                        schengenID,
                        dataId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The return attribute declares base64Binary, so the serializer decodes the element's
            // base64 text into these bytes rather than reading an XML array of bytes.
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Non-blocking start of BinarniDataSIS. The byte payload is available only after
        /// EndBinarniDataSIS is called with the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginBinarniDataSIS(string schengenID, long dataId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Argument order must match the blocking method's signature, because BeginInvoke
            // reuses that method's parameter metadata by name.
            return this.BeginInvoke("BinarniDataSIS", new object[] {
                        schengenID,
                        dataId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndBinarniDataSIS(System.IAsyncResult asyncResult) {
            // Casts the decoded base64 result to byte[]. Errors from the request are raised here,
            // not in BeginBinarniDataSIS.
            return ((byte[])(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void BinarniDataSISAsync(string schengenID, long dataId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Convenience overload with a null userState.
            this.BinarniDataSISAsync(schengenID, dataId, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void BinarniDataSISAsync(string schengenID, long dataId, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // First use creates the delegate; after that the same instance serves every
            // BinarniDataSISAsync call on this proxy.
            if ((this.BinarniDataSISOperationCompleted == null)) {
                this.BinarniDataSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBinarniDataSISOperationCompleted);
            }
            // The eight values go in declared order, with dataId still boxed as a long.
            this.InvokeAsync("BinarniDataSIS", new object[] {
                        schengenID,
                        dataId,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.BinarniDataSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished BinarniDataSIS call on the caller's context.
        /// </summary>
        private void OnBinarniDataSISOperationCompleted(object arg) {
            // Raises BinarniDataSISCompleted only if a handler is attached.
            if ((this.BinarniDataSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results and error details to BinarniDataSISCompletedEventArgs,
                // where the byte array is read from the first slot.
                this.BinarniDataSISCompleted(this, new BinarniDataSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PolozkyCiselnikuSIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.evvavio.cz/sis")]
        public PolozkaCiselniku[] PolozkyCiselnikuSIS(string kodCiselniku, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // kodCiselniku is the only value specific to this operation; the other six are the
            // common trailing strings, for seven in total.
            object[] results = this.Invoke("PolozkyCiselnikuSIS", new object[] {
                        kodCiselniku,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The XmlArray return attribute makes the serializer read a wrapper element in the SIS
            // namespace and turn each child into one PolozkaCiselniku.
            return ((PolozkaCiselniku[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPolozkyCiselnikuSIS(string kodCiselniku, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begins PolozkyCiselnikuSIS asynchronously; pair it with EndPolozkyCiselnikuSIS.
            return this.BeginInvoke("PolozkyCiselnikuSIS", new object[] {
                        kodCiselniku,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public PolozkaCiselniku[] EndPolozkyCiselnikuSIS(System.IAsyncResult asyncResult) {
            // Ends the call and casts its first result to the PolozkaCiselniku array, rethrowing
            // any call failure.
            return ((PolozkaCiselniku[])(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void PolozkyCiselnikuSISAsync(string kodCiselniku, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Delegates to the userState overload with null state.
            this.PolozkyCiselnikuSISAsync(kodCiselniku, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void PolozkyCiselnikuSISAsync(string kodCiselniku, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Completion delegate for PolozkyCiselnikuSIS, created once and then reused.
            if ((this.PolozkyCiselnikuSISOperationCompleted == null)) {
                this.PolozkyCiselnikuSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPolozkyCiselnikuSISOperationCompleted);
            }
            // Seven values in parameter order, followed by the completion delegate and the
            // caller's state.
            this.InvokeAsync("PolozkyCiselnikuSIS", new object[] {
                        kodCiselniku,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.PolozkyCiselnikuSISOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back through the AsyncOperation when PolozkyCiselnikuSIS finishes or fails.
        /// </summary>
        private void OnPolozkyCiselnikuSISOperationCompleted(object arg) {
            // No handler means no event and no exception, even when the call failed.
            if ((this.PolozkyCiselnikuSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds PolozkyCiselnikuSISCompletedEventArgs from the base args so the
                // subscriber gets a typed result together with Error, Cancelled and UserState.
                this.PolozkyCiselnikuSISCompleted(this, new PolozkyCiselnikuSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NajdiRidice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RidicDetail[] NajdiRidice(string rc, string cisloRP, string jmeno, string prijmeni, string rodnePrijmeni, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> datumNarozeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // datumNarozeni is a nullable DateTime marked IsNullable. Passing null writes the
            // sixth element flagged xsi:nil rather than leaving it out, and a set value is written
            // as an xsd dateTime.
            object[] results = this.Invoke("NajdiRidice", new object[] {
                        rc,
                        cisloRP,
                        jmeno,
                        prijmeni,
                        rodnePrijmeni,
                        datumNarozeni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Casts the first result to a RidicDetail array.
            return ((RidicDetail[])(results[0]));
        }

        /// <summary>
        /// Begin variant of NajdiRidice. Its datumNarozeni parameter carries no attribute, but the
        /// SOAP metadata comes from the blocking method, so null is still written as nil.
        /// </summary>
        public System.IAsyncResult BeginNajdiRidice(string rc, string cisloRP, string jmeno, string prijmeni, string rodnePrijmeni, System.Nullable<System.DateTime> datumNarozeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The name string ties this call to NajdiRidice's attributes and parameter list.
            return this.BeginInvoke("NajdiRidice", new object[] {
                        rc,
                        cisloRP,
                        jmeno,
                        prijmeni,
                        rodnePrijmeni,
                        datumNarozeni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public RidicDetail[] EndNajdiRidice(System.IAsyncResult asyncResult) {
            // Completes the NajdiRidice call begun by BeginNajdiRidice and returns the RidicDetail
            // array.
            return ((RidicDetail[])(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void NajdiRidiceAsync(string rc, string cisloRP, string jmeno, string prijmeni, string rodnePrijmeni, System.Nullable<System.DateTime> datumNarozeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Supplies null for userState.
            this.NajdiRidiceAsync(rc, cisloRP, jmeno, prijmeni, rodnePrijmeni, datumNarozeni, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void NajdiRidiceAsync(string rc, string cisloRP, string jmeno, string prijmeni, string rodnePrijmeni, System.Nullable<System.DateTime> datumNarozeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Reuses one completion delegate for all NajdiRidiceAsync calls on this instance.
            if ((this.NajdiRidiceOperationCompleted == null)) {
                this.NajdiRidiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNajdiRidiceOperationCompleted);
            }
            // The twelve values, with the nullable date boxed as the sixth; a null Nullable boxes
            // to a null reference.
            this.InvokeAsync("NajdiRidice", new object[] {
                        rc,
                        cisloRP,
                        jmeno,
                        prijmeni,
                        rodnePrijmeni,
                        datumNarozeni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.NajdiRidiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler that InvokeAsync posts to the original context when NajdiRidice ends.
        /// </summary>
        private void OnNajdiRidiceOperationCompleted(object arg) {
            // Nothing happens unless NajdiRidiceCompleted has subscribers.
            if ((this.NajdiRidiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results in NajdiRidiceCompletedEventArgs for the subscribers.
                this.NajdiRidiceCompleted(this, new NajdiRidiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PlatnostIOSS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PlatnostIOSS(string iossVatId, System.DateTime kDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // kDatu is a non-nullable DateTime, so every call sends a date. Its Kind decides how
            // XmlSerializer writes the time zone: Utc adds Z, Local adds the offset, and
            // Unspecified adds neither.
            object[] results = this.Invoke("PlatnostIOSS", new object[] {
                        iossVatId,
                        kDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Unboxes the first result to bool; the cast requires results[0] to hold a boxed bool.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Non-blocking form of PlatnostIOSS; EndPlatnostIOSS yields the bool.
        /// </summary>
        public System.IAsyncResult BeginPlatnostIOSS(string iossVatId, System.DateTime kDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Eight values, with kDatu boxed as the second.
            return this.BeginInvoke("PlatnostIOSS", new object[] {
                        iossVatId,
                        kDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndPlatnostIOSS(System.IAsyncResult asyncResult) {
            // Unboxes the bool from the finished call and rethrows any failure from the request.
            return ((bool)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void PlatnostIOSSAsync(string iossVatId, System.DateTime kDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Calls the userState overload with null.
            this.PlatnostIOSSAsync(iossVatId, kDatu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void PlatnostIOSSAsync(string iossVatId, System.DateTime kDatu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Creates the PlatnostIOSS completion delegate on first use only.
            if ((this.PlatnostIOSSOperationCompleted == null)) {
                this.PlatnostIOSSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlatnostIOSSOperationCompleted);
            }
            // Same order as the blocking PlatnostIOSS: iossVatId, kDatu, then the six common
            // strings.
            this.InvokeAsync("PlatnostIOSS", new object[] {
                        iossVatId,
                        kDatu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.PlatnostIOSSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for PlatnostIOSSAsync, run on the captured context.
        /// </summary>
        private void OnPlatnostIOSSOperationCompleted(object arg) {
            // Raises PlatnostIOSSCompleted only when someone has subscribed.
            if ((this.PlatnostIOSSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool stays boxed in Results until PlatnostIOSSCompletedEventArgs reads it.
                this.PlatnostIOSSCompleted(this, new PlatnostIOSSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NajdiPM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PolozkaSeznamuPM[] NajdiPM([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicZmocnitele, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicZmocnence, string cisloJednaci, string spisovyUzel, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Both keys are nullable Guids marked IsNullable, so either may be sent as nil.
            // Passing only klicZmocnence, with klicZmocnitele null, sends ten elements of which
            // the first is nil.
            object[] results = this.Invoke("NajdiPM", new object[] {
                        klicZmocnitele,
                        klicZmocnence,
                        cisloJednaci,
                        spisovyUzel,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Casts the first result to a PolozkaSeznamuPM array.
            return ((PolozkaSeznamuPM[])(results[0]));
        }

        /// <summary>
        /// Begins NajdiPM without blocking; the two nullable Guids take the same nil rules from the
        /// blocking method's metadata.
        /// </summary>
        public System.IAsyncResult BeginNajdiPM(System.Nullable<System.Guid> klicZmocnitele, System.Nullable<System.Guid> klicZmocnence, string cisloJednaci, string spisovyUzel, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Ten values in the blocking method's order; the base class locates that method's
            // metadata by this name.
            return this.BeginInvoke("NajdiPM", new object[] {
                        klicZmocnitele,
                        klicZmocnence,
                        cisloJednaci,
                        spisovyUzel,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public PolozkaSeznamuPM[] EndNajdiPM(System.IAsyncResult asyncResult) {
            // Returns the PolozkaSeznamuPM array of the call begun by BeginNajdiPM.
            return ((PolozkaSeznamuPM[])(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void NajdiPMAsync(System.Nullable<System.Guid> klicZmocnitele, System.Nullable<System.Guid> klicZmocnence, string cisloJednaci, string spisovyUzel, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Null userState overload.
            this.NajdiPMAsync(klicZmocnitele, klicZmocnence, cisloJednaci, spisovyUzel, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void NajdiPMAsync(System.Nullable<System.Guid> klicZmocnitele, System.Nullable<System.Guid> klicZmocnence, string cisloJednaci, string spisovyUzel, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // One completion delegate per proxy for NajdiPM, built lazily.
            if ((this.NajdiPMOperationCompleted == null)) {
                this.NajdiPMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNajdiPMOperationCompleted);
            }
            // The two Guid keys lead, then cisloJednaci, spisovyUzel and the six common strings.
            this.InvokeAsync("NajdiPM", new object[] {
                        klicZmocnitele,
                        klicZmocnence,
                        cisloJednaci,
                        spisovyUzel,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.NajdiPMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when NajdiPMAsync completes, on the context captured at the start.
        /// </summary>
        private void OnNajdiPMOperationCompleted(object arg) {
            // Skipped entirely if NajdiPMCompleted has no handlers.
            if ((this.NajdiPMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancellation flag and state to NajdiPMCompletedEventArgs.
                this.NajdiPMCompleted(this, new NajdiPMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VratDetailPM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DetailPM VratDetailPM(int id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // id is a boxed int written as the first of seven elements; only the six common
            // strings follow it.
            object[] results = this.Invoke("VratDetailPM", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns a single DetailPM object rather than an array, taken from the first result.
            return ((DetailPM)(results[0]));
        }

        /// <summary>
        /// Begin form of VratDetailPM, returning the handle that EndVratDetailPM needs.
        /// </summary>
        public System.IAsyncResult BeginVratDetailPM(int id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Same seven values as the blocking call, in the same order.
            return this.BeginInvoke("VratDetailPM", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public DetailPM EndVratDetailPM(System.IAsyncResult asyncResult) {
            // Finishes VratDetailPM and casts its first result to DetailPM.
            return ((DetailPM)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void VratDetailPMAsync(int id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with null state.
            this.VratDetailPMAsync(id, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void VratDetailPMAsync(int id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily builds the VratDetailPM completion delegate.
            if ((this.VratDetailPMOperationCompleted == null)) {
                this.VratDetailPMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVratDetailPMOperationCompleted);
            }
            // Starts VratDetailPM and returns without waiting.
            this.InvokeAsync("VratDetailPM", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.VratDetailPMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion sink for VratDetailPMAsync.
        /// </summary>
        private void OnVratDetailPMOperationCompleted(object arg) {
            // Raises the event only when a handler exists.
            if ((this.VratDetailPMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw result to VratDetailPMCompletedEventArgs.
                this.VratDetailPMCompleted(this, new VratDetailPMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CrzVratPolozkyCiselniku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.evvavio.cz/crz")]
        public PolozkaCiselnikuCRZ[] CrzVratPolozkyCiselniku(DruhCiselnikuCRZ druhCiselnikuCRZ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // druhCiselnikuCRZ is an enum, and the serializer writes it as the member's XML name
            // rather than its number, so it has to be a defined member of DruhCiselnikuCRZ.
            object[] results = this.Invoke("CrzVratPolozkyCiselniku", new object[] {
                        druhCiselnikuCRZ,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Unlike the PolozkyCiselnikuSIS result, the array wrapper is read in the CRZ
            // namespace from the return attribute, and each child becomes a PolozkaCiselnikuCRZ.
            return ((PolozkaCiselnikuCRZ[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCrzVratPolozkyCiselniku(DruhCiselnikuCRZ druhCiselnikuCRZ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts CrzVratPolozkyCiselniku asynchronously, with the enum boxed as the first
            // value.
            return this.BeginInvoke("CrzVratPolozkyCiselniku", new object[] {
                        druhCiselnikuCRZ,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public PolozkaCiselnikuCRZ[] EndCrzVratPolozkyCiselniku(System.IAsyncResult asyncResult) {
            // Ends the call and returns the PolozkaCiselnikuCRZ array.
            return ((PolozkaCiselnikuCRZ[])(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void CrzVratPolozkyCiselnikuAsync(DruhCiselnikuCRZ druhCiselnikuCRZ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Passes null as userState.
            this.CrzVratPolozkyCiselnikuAsync(druhCiselnikuCRZ, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CrzVratPolozkyCiselnikuAsync(DruhCiselnikuCRZ druhCiselnikuCRZ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // One shared completion delegate for this operation, created on first use.
            if ((this.CrzVratPolozkyCiselnikuOperationCompleted == null)) {
                this.CrzVratPolozkyCiselnikuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrzVratPolozkyCiselnikuOperationCompleted);
            }
            // Seven values in order, starting with the boxed enum.
            this.InvokeAsync("CrzVratPolozkyCiselniku", new object[] {
                        druhCiselnikuCRZ,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CrzVratPolozkyCiselnikuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back when CrzVratPolozkyCiselniku finishes.
        /// </summary>
        private void OnCrzVratPolozkyCiselnikuOperationCompleted(object arg) {
            // Without subscribers the result is dropped.
            if ((this.CrzVratPolozkyCiselnikuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results for CrzVratPolozkyCiselnikuCompleted subscribers.
                this.CrzVratPolozkyCiselnikuCompleted(this, new CrzVratPolozkyCiselnikuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CrzNajdiFO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.evvavio.cz/crz")]
        public NalezenaPolozkaDrzitelCRZ[] CrzNajdiFO(string jmeno, string prijmeni, string datumNarozeni, string rodneCislo, string cisloDokladu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // datumNarozeni is a string here, unlike the DateTime in NajdiRidice, so it is sent as
            // text in whatever format the caller gives. druhDokladu is a nullable DokladDruh
            // marked IsNullable, so it is sent as a nil sixth element when null.
            object[] results = this.Invoke("CrzNajdiFO", new object[] {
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
                        duvod});
            // Casts the first result to a NalezenaPolozkaDrzitelCRZ array, read from the CRZ
            // namespace wrapper declared on the return.
            return ((NalezenaPolozkaDrzitelCRZ[])(results[0]));
        }

        /// <summary>
        /// Non-blocking start of CrzNajdiFO with the same twelve parameters, the nullable enum
        /// among them.
        /// </summary>
        public System.IAsyncResult BeginCrzNajdiFO(string jmeno, string prijmeni, string datumNarozeni, string rodneCislo, string cisloDokladu, System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The name string must match the blocking CrzNajdiFO method, whose attributes govern
            // how the nullable enum is written.
            return this.BeginInvoke("CrzNajdiFO", new object[] {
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
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public NalezenaPolozkaDrzitelCRZ[] EndCrzNajdiFO(System.IAsyncResult asyncResult) {
            // Completes CrzNajdiFO and returns its array, rethrowing any call failure.
            return ((NalezenaPolozkaDrzitelCRZ[])(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void CrzNajdiFOAsync(string jmeno, string prijmeni, string datumNarozeni, string rodneCislo, string cisloDokladu, System.Nullable<DokladDruh> druhDokladu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards all twelve values with a null userState to the overload that accepts state.
            this.CrzNajdiFOAsync(jmeno, prijmeni, datumNarozeni, rodneCislo, cisloDokladu, druhDokladu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
    }
}
