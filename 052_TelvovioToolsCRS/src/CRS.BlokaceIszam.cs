/*
 * Adds seven remote operations to the CRS SOAP client, from person searches to a call that returns
 * an int. Each operation's synchronous method carries its SOAP action and its literal, wrapped
 * binding. Invoke, BeginInvoke and InvokeAsync find that method by the operation name string, so
 * the Begin, End and Async forms reuse its serialization settings. Arguments travel as an object
 * array in the synchronous parameter order, and element 0 of the reply array is the return value.
 * For event-based calls, a per-operation SendOrPostCallback field is created on first use and
 * routes completion to a private handler that raises the operation's Completed event.
 */
#pragma warning disable 1591

namespace Telvovio.Tools.CRS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IszamEvidovaniCizinci", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public osoba[] IszamEvidovaniCizinci(string prijmeni, string jmeno, string rc, string doklad, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> narozen, string obcanstvi, string mistoNarozeni, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<pohlaviTyp> pohlavi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<kodVzdelaniTyp> vzdelani, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Invoke finds the client method by the string "IszamEvidovaniCizinci", so the string
            // must stay equal to this method's name. The 17 values are written by position as
            // child elements of the wrapped request, so their order must match the parameter list.
            // The nullable DateTime and enum arguments are marked IsNullable, so a null one goes
            // out as an xsi:nil element, while a null string is left out of the request. A SOAP
            // fault or transport error is thrown from this call.
            object[] results = this.Invoke("IszamEvidovaniCizinci", new object[] {
                        prijmeni,
                        jmeno,
                        rc,
                        doklad,
                        narozen,
                        obcanstvi,
                        mistoNarozeni,
                        pohlavi,
                        vzdelani,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // With no out or ref parameters, the reply array has one element, the deserialized
            // return value. It is null rather than an empty array when the response carries no
            // result element, so check for null before iterating.
            return ((osoba[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIszamEvidovaniCizinci(string prijmeni, string jmeno, string rc, string doklad, System.Nullable<System.DateTime> narozen, string obcanstvi, string mistoNarozeni, System.Nullable<pohlaviTyp> pohlavi, System.Nullable<kodVzdelaniTyp> vzdelani, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke uses the settings of the synchronous IszamEvidovaniCizinci method by
            // name, which is why the IsNullable markings need not be repeated on these parameters.
            // The array must still list the same 17 values in the same order. callback and
            // asyncState are not sent; the protocol keeps them and hands asyncState back through
            // the returned IAsyncResult.
            return this.BeginInvoke("IszamEvidovaniCizinci", new object[] {
                        prijmeni,
                        jmeno,
                        rc,
                        doklad,
                        narozen,
                        obcanstvi,
                        mistoNarozeni,
                        pohlavi,
                        vzdelani,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public osoba[] EndIszamEvidovaniCizinci(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the call started by BeginIszamEvidovaniCizinci finishes and
            // rethrows any fault or transport error here. Pass each IAsyncResult to it once, from
            // the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 holds the osoba array, the same as in the synchronous form, and may be
            // null.
            return ((osoba[])(results[0]));
        }
        
        /// <remarks/>
        public void IszamEvidovaniCizinciAsync(string prijmeni, string jmeno, string rc, string doklad, System.Nullable<System.DateTime> narozen, string obcanstvi, string mistoNarozeni, System.Nullable<pohlaviTyp> pohlavi, System.Nullable<kodVzdelaniTyp> vzdelani, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // A null userState means this call cannot be picked out later among its Completed
            // events or passed to CancelAsync. Use the overload below with a distinct userState
            // when several calls may be pending at once.
            this.IszamEvidovaniCizinciAsync(prijmeni, jmeno, rc, doklad, narozen, obcanstvi, mistoNarozeni, pohlavi, vzdelani, casOd, casDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void IszamEvidovaniCizinciAsync(string prijmeni, string jmeno, string rc, string doklad, System.Nullable<System.DateTime> narozen, string obcanstvi, string mistoNarozeni, System.Nullable<pohlaviTyp> pohlavi, System.Nullable<kodVzdelaniTyp> vzdelani, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is built on the first event-based call and kept in the
            // field, so later calls reuse one SendOrPostCallback instead of allocating a new one
            // each time.
            if ((this.IszamEvidovaniCizinciOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the raw completion
                // into the typed Completed event.
                this.IszamEvidovaniCizinciOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIszamEvidovaniCizinciOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context when the call starts.
            // OnIszamEvidovaniCizinciOperationCompleted, and through it the Completed event, then
            // runs on that context, such as a UI thread, when one exists. A non-null userState
            // that a still-pending call is using is rejected.
            this.InvokeAsync("IszamEvidovaniCizinci", new object[] {
                        prijmeni,
                        jmeno,
                        rc,
                        doklad,
                        narozen,
                        obcanstvi,
                        mistoNarozeni,
                        pohlavi,
                        vzdelani,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.IszamEvidovaniCizinciOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs posted by InvokeAsync. If no handler is attached
        /// to IszamEvidovaniCizinciCompleted, the reply and any error are discarded.
        /// </summary>
        private void OnIszamEvidovaniCizinciOperationCompleted(object arg) {
            if ((this.IszamEvidovaniCizinciCompleted != null)) {
                // The cast holds because InvokeAsync completes through this delegate with
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. When Error is set or Cancelled is true, Results carries no usable reply,
                // so handlers should check those first.
                this.IszamEvidovaniCizinciCompleted(this, new IszamEvidovaniCizinciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IszamDetailCizince", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public nactiDetailOsobyOdpovedTyp IszamDetailCizince(string iszamIdCizince, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Nine values in parameter order: iszamIdCizince, then casOd and casDo, which go out
            // as xsi:nil elements when null, then the six common strings from kodEvidence to
            // duvod. Keep this name string equal to the method name, as for the other operations.
            object[] results = this.Invoke("IszamDetailCizince", new object[] {
                        iszamIdCizince,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element 0 is a single nactiDetailOsobyOdpovedTyp object, not an array. It is null if
            // the response has no result element.
            return ((nactiDetailOsobyOdpovedTyp)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIszamDetailCizince(string iszamIdCizince, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // This call shares the SOAP action and IsNullable settings of IszamDetailCizince
            // through the name string, so renaming that method without changing this string breaks
            // the asynchronous call too. The nine values must keep the synchronous order.
            return this.BeginInvoke("IszamDetailCizince", new object[] {
                        iszamIdCizince,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public nactiDetailOsobyOdpovedTyp EndIszamDetailCizince(System.IAsyncResult asyncResult) {
            // Waits for the Begin call to finish and rethrows its failure. Call it once per
            // IAsyncResult.
            object[] results = this.EndInvoke(asyncResult);
            // The result is cast to the same single-object type as in the synchronous form.
            return ((nactiDetailOsobyOdpovedTyp)(results[0]));
        }
        
        /// <remarks/>
        public void IszamDetailCizinceAsync(string iszamIdCizince, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Starts the call with a null userState, so its completion cannot be told apart from
            // other pending calls of this operation.
            this.IszamDetailCizinceAsync(iszamIdCizince, casOd, casDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void IszamDetailCizinceAsync(string iszamIdCizince, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is built once and reused by every later event-based
            // IszamDetailCizince call on this instance.
            if ((this.IszamDetailCizinceOperationCompleted == null)) {
                this.IszamDetailCizinceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIszamDetailCizinceOperationCompleted);
            }
            // Completion is reported through OnIszamDetailCizinceOperationCompleted on the
            // synchronization context that was current when this method ran.
            this.InvokeAsync("IszamDetailCizince", new object[] {
                        iszamIdCizince,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.IszamDetailCizinceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IszamDetailCizinceCompleted only when a handler is attached; otherwise the
        /// outcome is discarded.
        /// </summary>
        private void OnIszamDetailCizinceOperationCompleted(object arg) {
            if ((this.IszamDetailCizinceCompleted != null)) {
                // InvokeAsync always passes InvokeCompletedEventArgs here, so this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the raw results array, the error, the cancel flag and the
                // caller's userState unchanged.
                this.IszamDetailCizinceCompleted(this, new IszamDetailCizinceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleUdajuROB_Blokace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleUdajuROB_Blokace(string jmeno, string prijmeni, string adresaPobytu, string datumNarozeni, string datovaSchrankaId, string druhDokladu, string cisloDokladu, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seventeen values: seven strings from jmeno to cisloDokladu, four ziskat flags, then
            // the six common strings. datumNarozeni is a plain string passed on unchanged, so its
            // format is up to the caller. The flags are non-nullable bool, so false is always
            // written to the request rather than left out.
            object[] results = this.Invoke("CtiPodleUdajuROB_Blokace", new object[] {
                        jmeno,
                        prijmeni,
                        adresaPobytu,
                        datumNarozeni,
                        datovaSchrankaId,
                        druhDokladu,
                        cisloDokladu,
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
            // The reply is a Subjekt array, or null when the response carries no result element.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCtiPodleUdajuROB_Blokace(string jmeno, string prijmeni, string adresaPobytu, string datumNarozeni, string datovaSchrankaId, string druhDokladu, string cisloDokladu, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The array must match the 17 synchronous parameters in order. callback and asyncState
            // are not part of the request.
            return this.BeginInvoke("CtiPodleUdajuROB_Blokace", new object[] {
                        jmeno,
                        prijmeni,
                        adresaPobytu,
                        datumNarozeni,
                        datovaSchrankaId,
                        druhDokladu,
                        cisloDokladu,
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
        
        /// <remarks/>
        public Subjekt[] EndCtiPodleUdajuROB_Blokace(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any failure from the CtiPodleUdajuROB_Blokace
            // call.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 is cast to Subjekt[], the same type the synchronous form returns.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROB_BlokaceAsync(string jmeno, string prijmeni, string adresaPobytu, string datumNarozeni, string datovaSchrankaId, string druhDokladu, string cisloDokladu, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Uses a null userState. Pass your own userState through the longer overload to match
            // a completion to its request.
            this.CtiPodleUdajuROB_BlokaceAsync(jmeno, prijmeni, adresaPobytu, datumNarozeni, datovaSchrankaId, druhDokladu, cisloDokladu, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROB_BlokaceAsync(string jmeno, string prijmeni, string adresaPobytu, string datumNarozeni, string datovaSchrankaId, string druhDokladu, string cisloDokladu, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is created on the first call only and then kept in the field.
            if ((this.CtiPodleUdajuROB_BlokaceOperationCompleted == null)) {
                this.CtiPodleUdajuROB_BlokaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleUdajuROB_BlokaceOperationCompleted);
            }
            // The reply reaches CtiPodleUdajuROB_BlokaceCompleted through the handler below, on
            // the captured synchronization context.
            this.InvokeAsync("CtiPodleUdajuROB_Blokace", new object[] {
                        jmeno,
                        prijmeni,
                        adresaPobytu,
                        datumNarozeni,
                        datovaSchrankaId,
                        druhDokladu,
                        cisloDokladu,
                        ziskatAdresy,
                        ziskatIdentifikatory,
                        ziskatNespravneUdaje,
                        ziskatZpochybneneUdaje,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CtiPodleUdajuROB_BlokaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler attached to CtiPodleUdajuROB_BlokaceCompleted, the reply and any error
        /// are discarded.
        /// </summary>
        private void OnCtiPodleUdajuROB_BlokaceOperationCompleted(object arg) {
            if ((this.CtiPodleUdajuROB_BlokaceCompleted != null)) {
                // The posted argument is always InvokeCompletedEventArgs from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Check Error and Cancelled in the typed args before reading the result.
                this.CtiPodleUdajuROB_BlokaceCompleted(this, new CtiPodleUdajuROB_BlokaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleUdajuAiseo_Blokace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleUdajuAiseo_Blokace(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Nineteen values: the nine person fields from rodneCislo to mistoNarozeni, the four
            // ziskat flags, then the six common strings. The parameter list is the same as that of
            // CtiPodleUdajuAiseoAisc_Blokace, and only the operation name and SOAP action differ.
            // Swapping the two strings would call the other operation with no compile error.
            object[] results = this.Invoke("CtiPodleUdajuAiseo_Blokace", new object[] {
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
            // Element 0 is the Subjekt array, null if the response has no result element.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCtiPodleUdajuAiseo_Blokace(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The name string picks this operation's SOAP action and parameter settings. The 19
            // values must keep the synchronous order.
            return this.BeginInvoke("CtiPodleUdajuAiseo_Blokace", new object[] {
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
        
        /// <remarks/>
        public Subjekt[] EndCtiPodleUdajuAiseo_Blokace(System.IAsyncResult asyncResult) {
            // Waits for the Begin call and rethrows its failure. Call it once per IAsyncResult.
            object[] results = this.EndInvoke(asyncResult);
            // Cast to the same Subjekt[] type as the synchronous form.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void CtiPodleUdajuAiseo_BlokaceAsync(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState.
            this.CtiPodleUdajuAiseo_BlokaceAsync(rodneCislo, jmeno, prijmeni, rodnePrijmeni, minuleJmeno, minulePrijmeni, minuleRodnePrijmeni, datumNarozeni, mistoNarozeni, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CtiPodleUdajuAiseo_BlokaceAsync(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Builds the completion delegate on first use and keeps it in the field.
            if ((this.CtiPodleUdajuAiseo_BlokaceOperationCompleted == null)) {
                this.CtiPodleUdajuAiseo_BlokaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleUdajuAiseo_BlokaceOperationCompleted);
            }
            // The outcome arrives through OnCtiPodleUdajuAiseo_BlokaceOperationCompleted on the
            // synchronization context that was current at this call. A userState still in use by a
            // pending call is rejected.
            this.InvokeAsync("CtiPodleUdajuAiseo_Blokace", new object[] {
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
                        duvod}, this.CtiPodleUdajuAiseo_BlokaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CtiPodleUdajuAiseo_BlokaceCompleted only when a handler is attached.
        /// </summary>
        private void OnCtiPodleUdajuAiseo_BlokaceOperationCompleted(object arg) {
            if ((this.CtiPodleUdajuAiseo_BlokaceCompleted != null)) {
                // This cast matches the args type that InvokeAsync posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged to the
                // typed args.
                this.CtiPodleUdajuAiseo_BlokaceCompleted(this, new CtiPodleUdajuAiseo_BlokaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleUdajuAiseoAisc_Blokace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleUdajuAiseoAisc_Blokace(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // The same 19 values in the same order as CtiPodleUdajuAiseo_Blokace, but sent under
            // the CtiPodleUdajuAiseoAisc_Blokace action, so the service handles them as a separate
            // operation. Null strings are left out, and the four flags are always written.
            object[] results = this.Invoke("CtiPodleUdajuAiseoAisc_Blokace", new object[] {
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
            // The reply is a Subjekt array, or null when no result element comes back.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCtiPodleUdajuAiseoAisc_Blokace(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Relies on the synchronous method of the same name for the action and binding, so the
            // two names must stay in step.
            return this.BeginInvoke("CtiPodleUdajuAiseoAisc_Blokace", new object[] {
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
        
        /// <remarks/>
        public Subjekt[] EndCtiPodleUdajuAiseoAisc_Blokace(System.IAsyncResult asyncResult) {
            // Waits for the call and rethrows any fault or transport error.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 is cast to Subjekt[].
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void CtiPodleUdajuAiseoAisc_BlokaceAsync(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards with a null userState, so such calls cannot be cancelled one by one.
            this.CtiPodleUdajuAiseoAisc_BlokaceAsync(rodneCislo, jmeno, prijmeni, rodnePrijmeni, minuleJmeno, minulePrijmeni, minuleRodnePrijmeni, datumNarozeni, mistoNarozeni, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CtiPodleUdajuAiseoAisc_BlokaceAsync(string rodneCislo, string jmeno, string prijmeni, string rodnePrijmeni, string minuleJmeno, string minulePrijmeni, string minuleRodnePrijmeni, string datumNarozeni, string mistoNarozeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is created once per instance and reused.
            if ((this.CtiPodleUdajuAiseoAisc_BlokaceOperationCompleted == null)) {
                this.CtiPodleUdajuAiseoAisc_BlokaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleUdajuAiseoAisc_BlokaceOperationCompleted);
            }
            // The outcome is routed to CtiPodleUdajuAiseoAisc_BlokaceCompleted through the handler
            // below, on the captured synchronization context.
            this.InvokeAsync("CtiPodleUdajuAiseoAisc_Blokace", new object[] {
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
                        duvod}, this.CtiPodleUdajuAiseoAisc_BlokaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// If CtiPodleUdajuAiseoAisc_BlokaceCompleted has no handler, the outcome is discarded.
        /// </summary>
        private void OnCtiPodleUdajuAiseoAisc_BlokaceOperationCompleted(object arg) {
            if ((this.CtiPodleUdajuAiseoAisc_BlokaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw results array together with the error, the cancel
                // flag and the userState.
                this.CtiPodleUdajuAiseoAisc_BlokaceCompleted(this, new CtiPodleUdajuAiseoAisc_BlokaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleRcJmenoPrijmeni_Blokace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleRcJmenoPrijmeni_Blokace(string rodneCislo, string jmeno, string prijmeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Thirteen values: rodneCislo, jmeno and prijmeni, the four ziskat flags, then the six
            // common strings. Null strings are left out of the request, and the flags are always
            // written.
            object[] results = this.Invoke("CtiPodleRcJmenoPrijmeni_Blokace", new object[] {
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
            // Element 0 is the Subjekt array, or null if the response has no result.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCtiPodleRcJmenoPrijmeni_Blokace(string rodneCislo, string jmeno, string prijmeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The 13 values must follow the synchronous parameter order. The name string selects
            // the SOAP action.
            return this.BeginInvoke("CtiPodleRcJmenoPrijmeni_Blokace", new object[] {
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
        
        /// <remarks/>
        public Subjekt[] EndCtiPodleRcJmenoPrijmeni_Blokace(System.IAsyncResult asyncResult) {
            // Waits for the Begin call to finish and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            // Cast to Subjekt[], the same as the synchronous form.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void CtiPodleRcJmenoPrijmeni_BlokaceAsync(string rodneCislo, string jmeno, string prijmeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Starts the call with a null userState.
            this.CtiPodleRcJmenoPrijmeni_BlokaceAsync(rodneCislo, jmeno, prijmeni, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CtiPodleRcJmenoPrijmeni_BlokaceAsync(string rodneCislo, string jmeno, string prijmeni, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazily creates the shared completion delegate for this operation.
            if ((this.CtiPodleRcJmenoPrijmeni_BlokaceOperationCompleted == null)) {
                this.CtiPodleRcJmenoPrijmeni_BlokaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleRcJmenoPrijmeni_BlokaceOperationCompleted);
            }
            // The completion is posted to OnCtiPodleRcJmenoPrijmeni_BlokaceOperationCompleted on
            // the synchronization context captured here.
            this.InvokeAsync("CtiPodleRcJmenoPrijmeni_Blokace", new object[] {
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
                        duvod}, this.CtiPodleRcJmenoPrijmeni_BlokaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CtiPodleRcJmenoPrijmeni_BlokaceCompleted only when a handler is attached;
        /// otherwise the outcome is discarded.
        /// </summary>
        private void OnCtiPodleRcJmenoPrijmeni_BlokaceOperationCompleted(object arg) {
            if ((this.CtiPodleRcJmenoPrijmeni_BlokaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should check Error and Cancelled before reading the result.
                this.CtiPodleRcJmenoPrijmeni_BlokaceCompleted(this, new CtiPodleRcJmenoPrijmeni_BlokaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UlozDodatecneZduvodneni", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UlozDodatecneZduvodneni(System.Guid identifikacePozadavku, string zduvodneni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Eight values: the Guid, which the XML serializer writes in its standard text form,
            // the zduvodneni text, and the six common strings. The call blocks the current thread
            // until the reply or an exception arrives.
            object[] results = this.Invoke("UlozDodatecneZduvodneni", new object[] {
                        identifikacePozadavku,
                        zduvodneni,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Element 0 is the boxed int return value and is unboxed here, so a reply of any other
            // type throws InvalidCastException.
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
