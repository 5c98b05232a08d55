/*
 * Client-side proxy methods that send SOAP document/literal requests for several remote lookup
 * operations and turn the first element of each response into a typed array of Subjekt,
 * AngazovanaOsoba or Statutar. Each operation is offered in up to three calling styles, and all of
 * them go through the SoapHttpClientProtocol base class: a blocking call through Invoke, a
 * Begin/End pair through BeginInvoke and EndInvoke, and an event-based Async overload pair through
 * InvokeAsync. In the event style, a cached SendOrPostCallback field for each operation sends
 * completion to a private On…OperationCompleted handler. That handler repackages the base class's
 * InvokeCompletedEventArgs into an operation-specific argument and raises the matching Completed
 * event. In every style the object array must list values in the same order as the synchronous
 * method's parameters, because the string passed to the base call names that method, and its
 * signature decides how each slot is written to the wire.
 */
namespace Telvovio.Tools.CRS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Subjekt[] EndCtiPodleUdajuROS(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call started by the matching Begin method has finished,
            // then returns the deserialized values. A SOAP fault or a transport failure is thrown
            // here, not when Begin was called, and the IAsyncResult must be the one that Begin
            // returned.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds the operation's return value. The explicit cast throws
            // InvalidCastException for any other non-null type, and a null slot gives a null
            // array, so callers should check for null before iterating.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROSAsync(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Convenience overload that forwards every argument unchanged and passes a null
            // userState, so the call it starts cannot later be singled out by CancelAsync.
            this.CtiPodleUdajuROSAsync(ico, nazev, adresaSidla, datovaSchrankaId, pravniForma, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROSAsync(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate is created on first use and kept in a field for the life of
            // the proxy, so later calls reuse it instead of allocating a new one.
            if ((this.CtiPodleUdajuROSOperationCompleted == null)) {
                // The cached delegate is shared by every outstanding call of this operation on
                // this proxy instance, and those calls are told apart only by the userState they
                // carry.
                this.CtiPodleUdajuROSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleUdajuROSOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. The callback is
            // posted through the synchronization context that was current at this call, so a
            // caller on a UI thread receives the Completed event on that thread. A non-null
            // userState must not match one still in flight on this proxy, or the base class
            // throws.
            this.InvokeAsync("CtiPodleUdajuROS", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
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
                        duvod}, this.CtiPodleUdajuROSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the call has ended, whether it succeeded, failed or
        /// was cancelled. arg is the completion record built by the base class.
        /// </summary>
        private void OnCtiPodleUdajuROSOperationCompleted(object arg) {
            // The subscriber check happens at completion time, not at start. With no handler
            // attached, the outcome is dropped silently, including any error, so subscribe before
            // starting the call.
            if ((this.CtiPodleUdajuROSCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, and this cast only
                // restores that static type from object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged and this
                // proxy is the sender. A handler must check Error and Cancelled before it relies
                // on Results.
                this.CtiPodleUdajuROSCompleted(this, new CtiPodleUdajuROSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleUdajuROS2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleUdajuROS2(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicStatutara, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicZastupceStatutara, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicLikvidatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicOpatrovnika, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicNucenehoSpravce, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicInsolvencnihoSpravce, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicFyzickeOsoby, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Invoke writes these 23 values, in this order, into one request element named after
            // the operation, sends it and blocks until a response or a fault arrives; a fault is
            // thrown as SoapException. Because the seven Guid keys are marked IsNullable, a null
            // key is still sent as an element flagged xsi:nil instead of being left out.
            object[] results = this.Invoke("CtiPodleUdajuROS2", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
                        klicStatutara,
                        klicZastupceStatutara,
                        klicLikvidatora,
                        klicOpatrovnika,
                        klicNucenehoSpravce,
                        klicInsolvencnihoSpravce,
                        klicFyzickeOsoby,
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
            // The cast gives a typed Subjekt array from the first result slot, and a null slot
            // gives a null array. Moving or dropping a value in the array above would shift every
            // later parameter on the wire without any compile-time error.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCtiPodleUdajuROS2(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, System.Nullable<System.Guid> klicStatutara, System.Nullable<System.Guid> klicZastupceStatutara, System.Nullable<System.Guid> klicLikvidatora, System.Nullable<System.Guid> klicOpatrovnika, System.Nullable<System.Guid> klicNucenehoSpravce, System.Nullable<System.Guid> klicInsolvencnihoSpravce, System.Nullable<System.Guid> klicFyzickeOsoby, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The string names the synchronous method, and the proxy reads that method's metadata.
            // So the nullable-element attributes on CtiPodleUdajuROS2's Guid parameters also shape
            // this request, even though this signature does not repeat them. callback runs when
            // the call completes, not through the caller's synchronization context.
            return this.BeginInvoke("CtiPodleUdajuROS2", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
                        klicStatutara,
                        klicZastupceStatutara,
                        klicLikvidatora,
                        klicOpatrovnika,
                        klicNucenehoSpravce,
                        klicInsolvencnihoSpravce,
                        klicFyzickeOsoby,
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
        
        /// <remarks/>
        public Subjekt[] EndCtiPodleUdajuROS2(System.IAsyncResult asyncResult) {
            // The IAsyncResult must come from BeginCtiPodleUdajuROS2 on this same proxy. Any
            // exception raised by the remote call is thrown from here.
            object[] results = this.EndInvoke(asyncResult);
            // Same return shape as the blocking variant: slot 0 cast to a Subjekt array, which is
            // null if the slot is null.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROS2Async(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, System.Nullable<System.Guid> klicStatutara, System.Nullable<System.Guid> klicZastupceStatutara, System.Nullable<System.Guid> klicLikvidatora, System.Nullable<System.Guid> klicOpatrovnika, System.Nullable<System.Guid> klicNucenehoSpravce, System.Nullable<System.Guid> klicInsolvencnihoSpravce, System.Nullable<System.Guid> klicFyzickeOsoby, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards all 23 operation arguments unchanged and adds a null userState. This is the
            // variant to use when only one call of this kind is outstanding and no cancellation is
            // needed.
            this.CtiPodleUdajuROS2Async(ico, nazev, adresaSidla, datovaSchrankaId, pravniForma, klicStatutara, klicZastupceStatutara, klicLikvidatora, klicOpatrovnika, klicNucenehoSpravce, klicInsolvencnihoSpravce, klicFyzickeOsoby, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROS2Async(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, System.Nullable<System.Guid> klicStatutara, System.Nullable<System.Guid> klicZastupceStatutara, System.Nullable<System.Guid> klicLikvidatora, System.Nullable<System.Guid> klicOpatrovnika, System.Nullable<System.Guid> klicNucenehoSpravce, System.Nullable<System.Guid> klicInsolvencnihoSpravce, System.Nullable<System.Guid> klicFyzickeOsoby, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // Lazy one-time creation of this operation's completion delegate. Each operation has
            // its own field, so handlers for different operations never cross.
            if ((this.CtiPodleUdajuROS2OperationCompleted == null)) {
                // Binds to the private handler below, which converts the base-class completion
                // record into a CtiPodleUdajuROS2CompletedEventArgs.
                this.CtiPodleUdajuROS2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleUdajuROS2OperationCompleted);
            }
            // The value order matches the blocking CtiPodleUdajuROS2 parameter list, including the
            // seven Guid keys placed between pravniForma and the five boolean flags. userState
            // comes back unchanged in the completion event, so callers can match results to
            // requests.
            this.InvokeAsync("CtiPodleUdajuROS2", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
                        klicStatutara,
                        klicZastupceStatutara,
                        klicLikvidatora,
                        klicOpatrovnika,
                        klicNucenehoSpravce,
                        klicInsolvencnihoSpravce,
                        klicFyzickeOsoby,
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
                        duvod}, this.CtiPodleUdajuROS2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the ROS2 async call. It runs through the posted callback registered
        /// in CtiPodleUdajuROS2Async.
        /// </summary>
        private void OnCtiPodleUdajuROS2OperationCompleted(object arg) {
            // Raising the event only when a subscriber exists avoids a NullReferenceException on
            // the delegate. Without a subscriber, any Error from the call goes unseen.
            if ((this.CtiPodleUdajuROS2Completed != null)) {
                // Restores the base-class completion type so that its four properties can be
                // passed on.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific args receive the raw Results array, so the typed result
                // is taken from it rather than from this handler.
                this.CtiPodleUdajuROS2Completed(this, new CtiPodleUdajuROS2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleUdajuROS_Blokace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleUdajuROS_Blokace(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends the same 16 values in the same order as the first operation in this file, but
            // under its own operation name. The client side treats both identically, so any
            // difference in what they return comes from the server.
            object[] results = this.Invoke("CtiPodleUdajuROS_Blokace", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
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
            // Like the other Subjekt operations, the result is slot 0 cast to an array, and a null
            // slot gives a null array.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCtiPodleUdajuROS_Blokace(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Starts the _Blokace request without blocking and returns the handle that
            // EndCtiPodleUdajuROS_Blokace needs. asyncState travels with that handle unchanged.
            return this.BeginInvoke("CtiPodleUdajuROS_Blokace", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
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
        
        /// <remarks/>
        public Subjekt[] EndCtiPodleUdajuROS_Blokace(System.IAsyncResult asyncResult) {
            // Blocks if the request is still running, and throws any fault or transport error
            // raised by the call.
            object[] results = this.EndInvoke(asyncResult);
            // Converts the first deserialized value to a Subjekt array, in the same way as the
            // blocking _Blokace method.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROS_BlokaceAsync(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Delegates to the overload below with a null userState, so the call it starts cannot
            // later be targeted by CancelAsync.
            this.CtiPodleUdajuROS_BlokaceAsync(ico, nazev, adresaSidla, datovaSchrankaId, pravniForma, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROS_BlokaceAsync(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate field is checked for null only here, so it is filled on the first async
            // _Blokace call and kept afterwards.
            if ((this.CtiPodleUdajuROS_BlokaceOperationCompleted == null)) {
                // Points the cached delegate at the _Blokace handler. Pointing it at another
                // operation's handler would produce event args of the wrong type.
                this.CtiPodleUdajuROS_BlokaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleUdajuROS_BlokaceOperationCompleted);
            }
            // Same 16 values as the blocking _Blokace call. A non-null userState that is still in
            // use by an unfinished call on this proxy makes the base class throw instead of
            // sending.
            this.InvokeAsync("CtiPodleUdajuROS_Blokace", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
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
                        duvod}, this.CtiPodleUdajuROS_BlokaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the synchronization context captured when CtiPodleUdajuROS_BlokaceAsync
        /// was called.
        /// </summary>
        private void OnCtiPodleUdajuROS_BlokaceOperationCompleted(object arg) {
            // With no subscriber attached, the completion is ignored, including a failed or
            // cancelled call.
            if ((this.CtiPodleUdajuROS_BlokaceCompleted != null)) {
                // arg is the completion record that InvokeAsync produced for this request.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState straight into the
                // _Blokace-specific event args, with this proxy as sender.
                this.CtiPodleUdajuROS_BlokaceCompleted(this, new CtiPodleUdajuROS_BlokaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiPodleUdajuROS2_Blokace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subjekt[] CtiPodleUdajuROS2_Blokace(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicStatutara, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicZastupceStatutara, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicLikvidatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicOpatrovnika, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicNucenehoSpravce, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicInsolvencnihoSpravce, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> klicFyzickeOsoby, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Sends the 23-value ROS2 parameter layout under the _Blokace operation name. Null
            // Guid keys are sent as nil elements because of the IsNullable markings on this
            // method's parameters.
            object[] results = this.Invoke("CtiPodleUdajuROS2_Blokace", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
                        klicStatutara,
                        klicZastupceStatutara,
                        klicLikvidatora,
                        klicOpatrovnika,
                        klicNucenehoSpravce,
                        klicInsolvencnihoSpravce,
                        klicFyzickeOsoby,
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
            // Returns slot 0 as a Subjekt array. A response with no result element gives null
            // rather than an empty array.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCtiPodleUdajuROS2_Blokace(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, System.Nullable<System.Guid> klicStatutara, System.Nullable<System.Guid> klicZastupceStatutara, System.Nullable<System.Guid> klicLikvidatora, System.Nullable<System.Guid> klicOpatrovnika, System.Nullable<System.Guid> klicNucenehoSpravce, System.Nullable<System.Guid> klicInsolvencnihoSpravce, System.Nullable<System.Guid> klicFyzickeOsoby, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The operation name ties this Begin call to the blocking method's metadata, so
            // parameter serialization matches CtiPodleUdajuROS2_Blokace exactly.
            return this.BeginInvoke("CtiPodleUdajuROS2_Blokace", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
                        klicStatutara,
                        klicZastupceStatutara,
                        klicLikvidatora,
                        klicOpatrovnika,
                        klicNucenehoSpravce,
                        klicInsolvencnihoSpravce,
                        klicFyzickeOsoby,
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
        
        /// <remarks/>
        public Subjekt[] EndCtiPodleUdajuROS2_Blokace(System.IAsyncResult asyncResult) {
            // Pairs with BeginCtiPodleUdajuROS2_Blokace, and ending a handle from a different
            // operation or proxy is not supported by the base class.
            object[] results = this.EndInvoke(asyncResult);
            // Same typed cast as the blocking ROS2 _Blokace call.
            return ((Subjekt[])(results[0]));
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROS2_BlokaceAsync(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, System.Nullable<System.Guid> klicStatutara, System.Nullable<System.Guid> klicZastupceStatutara, System.Nullable<System.Guid> klicLikvidatora, System.Nullable<System.Guid> klicOpatrovnika, System.Nullable<System.Guid> klicNucenehoSpravce, System.Nullable<System.Guid> klicInsolvencnihoSpravce, System.Nullable<System.Guid> klicFyzickeOsoby, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Null userState overload for the ROS2 _Blokace async call. All other arguments pass
            // through in their original order.
            this.CtiPodleUdajuROS2_BlokaceAsync(ico, nazev, adresaSidla, datovaSchrankaId, pravniForma, klicStatutara, klicZastupceStatutara, klicLikvidatora, klicOpatrovnika, klicNucenehoSpravce, klicInsolvencnihoSpravce, klicFyzickeOsoby, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CtiPodleUdajuROS2_BlokaceAsync(string ico, string nazev, string adresaSidla, string datovaSchrankaId, string pravniForma, System.Nullable<System.Guid> klicStatutara, System.Nullable<System.Guid> klicZastupceStatutara, System.Nullable<System.Guid> klicLikvidatora, System.Nullable<System.Guid> klicOpatrovnika, System.Nullable<System.Guid> klicNucenehoSpravce, System.Nullable<System.Guid> klicInsolvencnihoSpravce, System.Nullable<System.Guid> klicFyzickeOsoby, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // One delegate per operation per proxy instance, created on first use.
            if ((this.CtiPodleUdajuROS2_BlokaceOperationCompleted == null)) {
                // Ties completion to the ROS2 _Blokace handler, which builds
                // CtiPodleUdajuROS2_BlokaceCompletedEventArgs.
                this.CtiPodleUdajuROS2_BlokaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiPodleUdajuROS2_BlokaceOperationCompleted);
            }
            // The order of the 23 values must stay in step with the blocking method's signature,
            // because the base class serializes them by position.
            this.InvokeAsync("CtiPodleUdajuROS2_Blokace", new object[] {
                        ico,
                        nazev,
                        adresaSidla,
                        datovaSchrankaId,
                        pravniForma,
                        klicStatutara,
                        klicZastupceStatutara,
                        klicLikvidatora,
                        klicOpatrovnika,
                        klicNucenehoSpravce,
                        klicInsolvencnihoSpravce,
                        klicFyzickeOsoby,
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
                        duvod}, this.CtiPodleUdajuROS2_BlokaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the ROS2 _Blokace async call. It is reached only through the
        /// delegate cached above.
        /// </summary>
        private void OnCtiPodleUdajuROS2_BlokaceOperationCompleted(object arg) {
            // Reading the event field once and raising it only when it is set means no call is
            // made on a null delegate.
            if ((this.CtiPodleUdajuROS2_BlokaceCompleted != null)) {
                // Restores the InvokeCompletedEventArgs type from the object the callback
                // receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the untyped Results array together with the call's error
                // and cancellation flags.
                this.CtiPodleUdajuROS2_BlokaceCompleted(this, new CtiPodleUdajuROS2_BlokaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VratAngazovaneOsoby", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AngazovanaOsoba[] VratAngazovaneOsoby(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Seven strings: ico followed by the six trailing values that every operation in this
            // file ends with. These strings carry no IsNullable marking, so a null one is left out
            // of the request rather than sent as nil.
            object[] results = this.Invoke("VratAngazovaneOsoby", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // The first slot is cast to an AngazovanaOsoba array, not a Subjekt array, so the
            // response of this operation has a different element type from the lookup operations
            // above.
            return ((AngazovanaOsoba[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVratAngazovaneOsoby(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of VratAngazovaneOsoby. The returned handle must be passed to
            // EndVratAngazovaneOsoby to get the result and any exception.
            return this.BeginInvoke("VratAngazovaneOsoby", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public AngazovanaOsoba[] EndVratAngazovaneOsoby(System.IAsyncResult asyncResult) {
            // Waits for completion if needed, and rethrows any error from the remote call.
            object[] results = this.EndInvoke(asyncResult);
            // Same AngazovanaOsoba cast as the blocking call, and a null slot gives null.
            return ((AngazovanaOsoba[])(results[0]));
        }
        
        /// <remarks/>
        public void VratAngazovaneOsobyAsync(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards the seven strings and a null userState.
            this.VratAngazovaneOsobyAsync(ico, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void VratAngazovaneOsobyAsync(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The completion delegate for this operation is created once and reused by every later
            // VratAngazovaneOsobyAsync call on this proxy.
            if ((this.VratAngazovaneOsobyOperationCompleted == null)) {
                // Routes completion to the private handler that raises
                // VratAngazovaneOsobyCompleted.
                this.VratAngazovaneOsobyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVratAngazovaneOsobyOperationCompleted);
            }
            // Starts the background request with the same seven values, in order. userState is
            // returned unchanged in the completion event.
            this.InvokeAsync("VratAngazovaneOsoby", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.VratAngazovaneOsobyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler posted back to the caller's captured context when VratAngazovaneOsoby finishes.
        /// </summary>
        private void OnVratAngazovaneOsobyOperationCompleted(object arg) {
            // Without a subscriber, the result and any error are dropped.
            if ((this.VratAngazovaneOsobyCompleted != null)) {
                // Converts the untyped callback argument back to the base-class completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed AngazovanaOsoba result is taken from Results by the event args class,
                // not by this handler.
                this.VratAngazovaneOsobyCompleted(this, new VratAngazovaneOsobyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VratStatutary", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Statutar[] VratStatutary(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Same seven-string request as VratAngazovaneOsoby, under a different operation name
            // and with a Statutar response type.
            object[] results = this.Invoke("VratStatutary", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Casts slot 0 to a Statutar array. A non-null value of another type throws
            // InvalidCastException.
            return ((Statutar[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVratStatutary(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // Begin half of VratStatutary. callback, if not null, runs when the request completes,
            // outside the caller's synchronization context.
            return this.BeginInvoke("VratStatutary", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Statutar[] EndVratStatutary(System.IAsyncResult asyncResult) {
            // Throws here if the call failed, and waits first if it has not yet finished.
            object[] results = this.EndInvoke(asyncResult);
            // Same Statutar cast as the blocking call.
            return ((Statutar[])(results[0]));
        }
        
        /// <remarks/>
        public void VratStatutaryAsync(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Null userState overload, so the call it starts cannot later be singled out for
            // cancellation.
            this.VratStatutaryAsync(ico, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void VratStatutaryAsync(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate is created only when the field is still null, then kept for reuse.
            if ((this.VratStatutaryOperationCompleted == null)) {
                // Binds completion to the VratStatutary handler, which builds
                // VratStatutaryCompletedEventArgs.
                this.VratStatutaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVratStatutaryOperationCompleted);
            }
            // The seven strings go in the same order as in the blocking VratStatutary. A non-null
            // userState already in use by a pending call makes this throw.
            this.InvokeAsync("VratStatutary", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.VratStatutaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished VratStatutaryAsync call, through the context captured at its
        /// start.
        /// </summary>
        private void OnVratStatutaryOperationCompleted(object arg) {
            // The event is raised only if someone has subscribed. Otherwise the outcome, including
            // errors, goes unseen.
            if ((this.VratStatutaryCompleted != null)) {
                // Restores the completion record type passed by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion properties into the operation-specific args, with
                // this proxy as sender.
                this.VratStatutaryCompleted(this, new VratStatutaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VratAngazovaneOsoby_Blokace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AngazovanaOsoba[] VratAngazovaneOsoby_Blokace(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // _Blokace form of VratAngazovaneOsoby: identical arguments and return type, but a
            // separate operation name, so any difference in results comes from the server.
            object[] results = this.Invoke("VratAngazovaneOsoby_Blokace", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            // Returns the first slot as an AngazovanaOsoba array, or null if that slot is null.
            return ((AngazovanaOsoba[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVratAngazovaneOsoby_Blokace(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            // The operation name selects the blocking method's metadata for serialization, so the
            // array order must match that signature.
            return this.BeginInvoke("VratAngazovaneOsoby_Blokace", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public AngazovanaOsoba[] EndVratAngazovaneOsoby_Blokace(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginVratAngazovaneOsoby_Blokace and rethrows its
            // failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Same AngazovanaOsoba cast as the blocking _Blokace call.
            return ((AngazovanaOsoba[])(results[0]));
        }
        
        /// <remarks/>
        public void VratAngazovaneOsoby_BlokaceAsync(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            // Forwards to the userState overload with null, so this call cannot later be singled
            // out by CancelAsync.
            this.VratAngazovaneOsoby_BlokaceAsync(ico, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void VratAngazovaneOsoby_BlokaceAsync(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            // The delegate field is filled on the first async call of this operation and reused
            // afterwards.
            if ((this.VratAngazovaneOsoby_BlokaceOperationCompleted == null)) {
                // Points completion at OnVratAngazovaneOsoby_BlokaceOperationCompleted, which
                // turns the base-class record into this operation's event args.
                this.VratAngazovaneOsoby_BlokaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVratAngazovaneOsoby_BlokaceOperationCompleted);
            }
            // Starts the background request. The cached delegate is posted to the captured context
            // when it finishes, and userState comes back unchanged in the completion event.
            this.InvokeAsync("VratAngazovaneOsoby_Blokace", new object[] {
                        ico,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.VratAngazovaneOsoby_BlokaceOperationCompleted, userState);
        }
    }
}
#pragma warning restore 1591
