/*
 * Proxy methods that call operations of a SOAP web service through the SoapHttpClientProtocol base
 * class, for operations such as DorucovaciAdresa, OverDPH, PolozkyCiselniku and AdHocEORI. An
 * operation can be reached in up to three ways: a blocking method that runs Invoke and unpacks the
 * returned object array, a Begin/End pair over BeginInvoke and EndInvoke, and an event-based Async
 * overload pair that runs InvokeAsync and reports through a Completed event. The operation name
 * string must match an attributed method of this class, and the order of values in each argument
 * array must follow that method's parameters, because the base class maps them by position. In
 * every response array, element 0 holds the return value and later elements hold the out
 * parameters in declaration order. The event-based path uses one SendOrPostCallback field and one
 * Completed event per operation; the Async overloads fill the field on first use.
 */
namespace Telvovio.Tools.CRS {

	public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Passes a null userState, so there is no per-call token to tell this call apart in
		/// SubjektPodleParametruCompleted or to hand to CancelAsync.
		/// </summary>
		public void SubjektPodleParametruAsync(string likeIdentifikator, string typIdentifikatoru, string likeNazevSubjektu, string typSubjektu, int maxPocet, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
			this.SubjektPodleParametruAsync(likeIdentifikator, typIdentifikatoru, likeNazevSubjektu, typSubjektu, maxPocet, ziskatAdresy, ziskatIdentifikatory, ziskatNespravneUdaje, ziskatZpochybneneUdaje, ziskatProvozovny, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}
		
		/// <summary>
		/// Starts SubjektPodleParametru without blocking. The outcome arrives only through
		/// SubjektPodleParametruCompleted, so a handler must be attached by the time the call
		/// finishes or the result is lost.
		/// </summary>
		public void SubjektPodleParametruAsync(string likeIdentifikator, string typIdentifikatoru, string likeNazevSubjektu, string typSubjektu, int maxPocet, bool ziskatAdresy, bool ziskatIdentifikatory, bool ziskatNespravneUdaje, bool ziskatZpochybneneUdaje, bool ziskatProvozovny, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
			// The callback delegate is built on first use and kept in the field, so later calls
			// reuse that instance instead of creating a new one.
			if ((this.SubjektPodleParametruOperationCompleted == null)) {
				this.SubjektPodleParametruOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubjektPodleParametruOperationCompleted);
			}
			// The sixteen values must stay in this order because the base class serializes them by
			// position. userState is not sent; it travels unchanged to the completed event args.
			this.InvokeAsync("SubjektPodleParametru", new object[] {
						likeIdentifikator,
						typIdentifikatoru,
						likeNazevSubjektu,
						typSubjektu,
						maxPocet,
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
						duvod}, this.SubjektPodleParametruOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs when the base class finishes a call started by InvokeAsync. In the event-based
		/// pattern the callback is posted to the synchronization context captured at the start, so
		/// a UI caller gets it back on its own thread.
		/// </summary>
		private void OnSubjektPodleParametruOperationCompleted(object arg) {
			// With no subscriber, the completion is silently dropped, and so is any exception held
			// in Error.
			if ((this.SubjektPodleParametruCompleted != null)) {
				// The cast relies on the base class passing InvokeCompletedEventArgs to callbacks
				// given to InvokeAsync.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The raw Results array is passed on without indexing, so no cast of the result
				// happens here even when Error is set.
				this.SubjektPodleParametruCompleted(this, new SubjektPodleParametruCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The attribute's first argument is the SOAPAction value sent with the request. Literal
		/// with Wrapped means the seven parameters go out as child elements of one wrapper element
		/// named after the operation. Service faults and transport errors propagate to the caller.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DorucovaciAdresa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Adresa DorucovaciAdresa(System.Guid klicAdresy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
			// Invoke blocks until the response is read. It returns one element for the return
			// value and one per out parameter, so here the array has only element 0.
			object[] results = this.Invoke("DorucovaciAdresa", new object[] {
						klicAdresy,
						kodEvidence,
						kodAgendoveRole,
						kodUtvaru,
						uzivatel,
						ip,
						duvod});
			// The cast matches the declared return type. A nil response element deserializes to
			// null, and this cast passes null through.
			return ((Adresa)(results[0]));
		}
		
		/// <summary>
		/// Starts DorucovaciAdresa using the Begin/End pattern with the same seven values in the
		/// same order as the blocking call. The base class runs callback when the response is
		/// ready, and asyncState is exposed as IAsyncResult.AsyncState.
		/// </summary>
		public System.IAsyncResult BeginDorucovaciAdresa(System.Guid klicAdresy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DorucovaciAdresa", new object[] {
						klicAdresy,
						kodEvidence,
						kodAgendoveRole,
						kodUtvaru,
						uzivatel,
						ip,
						duvod}, callback, asyncState);
		}
		
		/// <summary>
		/// Must receive the IAsyncResult returned by BeginDorucovaciAdresa.
		/// </summary>
		public Adresa EndDorucovaciAdresa(System.IAsyncResult asyncResult) {
			// EndInvoke blocks until the call completes and rethrows any error it hit, so a fault
			// surfaces here and not in the Begin method.
			object[] results = this.EndInvoke(asyncResult);
			return ((Adresa)(results[0]));
		}
		
		public void DorucovaciAdresaAsync(System.Guid klicAdresy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
			this.DorucovaciAdresaAsync(klicAdresy, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}
		
		/// <summary>
		/// Event-based start of DorucovaciAdresa. It uses its own callback field, separate from
		/// every other operation's.
		/// </summary>
		public void DorucovaciAdresaAsync(System.Guid klicAdresy, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
			if ((this.DorucovaciAdresaOperationCompleted == null)) {
				this.DorucovaciAdresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDorucovaciAdresaOperationCompleted);
			}
			this.InvokeAsync("DorucovaciAdresa", new object[] {
						klicAdresy,
						kodEvidence,
						kodAgendoveRole,
						kodUtvaru,
						uzivatel,
						ip,
						duvod}, this.DorucovaciAdresaOperationCompleted, userState);
		}
		
		/// <summary>
		/// Follows the same routing as the other completion handlers: DorucovaciAdresaCompleted is
		/// raised only when a handler is attached.
		/// </summary>
		private void OnDorucovaciAdresaOperationCompleted(object arg) {
			if ((this.DorucovaciAdresaCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DorucovaciAdresaCompleted(this, new DorucovaciAdresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking AdresaNaObalku call that sends one string and takes a string from element 0 of
		/// the response.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresaNaObalku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string AdresaNaObalku(string kodAdresy) {
			object[] results = this.Invoke("AdresaNaObalku", new object[] {
						kodAdresy});
			// A nil return element gives null here, not an empty string.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// The callback can run on a worker thread, so the code it touches must allow for that.
		/// </summary>
		public System.IAsyncResult BeginAdresaNaObalku(string kodAdresy, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AdresaNaObalku", new object[] {
						kodAdresy}, callback, asyncState);
		}
		
		/// <summary>
		/// Reading element 0 is enough because AdresaNaObalku has no out parameters.
		/// </summary>
		public string EndAdresaNaObalku(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void AdresaNaObalkuAsync(string kodAdresy) {
			this.AdresaNaObalkuAsync(kodAdresy, null);
		}
		
		/// <summary>
		/// A distinct userState lets one AdresaNaObalkuCompleted handler tell overlapping calls
		/// apart. The same object identifies the call to CancelAsync.
		/// </summary>
		public void AdresaNaObalkuAsync(string kodAdresy, object userState) {
			if ((this.AdresaNaObalkuOperationCompleted == null)) {
				this.AdresaNaObalkuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdresaNaObalkuOperationCompleted);
			}
			this.InvokeAsync("AdresaNaObalku", new object[] {
						kodAdresy}, this.AdresaNaObalkuOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs for AdresaNaObalku calls started by the Async overloads only. Begin/End calls
		/// report through their own callback argument instead.
		/// </summary>
		private void OnAdresaNaObalkuOperationCompleted(object arg) {
			if ((this.AdresaNaObalkuCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AdresaNaObalkuCompleted(this, new AdresaNaObalkuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// OkresKraj returns a bool plus four out strings. The response array is read by position,
		/// so the order of the out parameters here must match the order of the response values.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OkresKraj", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool OkresKraj(string kodAdresy, out string okresNazev, out string okresKod, out string krajNazev, out string krajKod) {
			// Only kodAdresy is sent. Out parameters are response-only, so they are not part of
			// the request array.
			object[] results = this.Invoke("OkresKraj", new object[] {
						kodAdresy});
			// Index map for OkresKraj: 0 is the bool result, 1 okresNazev, 2 okresKod, 3
			// krajNazev, 4 krajKod. Reordering the signature without updating these indices would
			// put values into the wrong outs.
			okresNazev = ((string)(results[1]));
			okresKod = ((string)(results[2]));
			krajNazev = ((string)(results[3]));
			krajKod = ((string)(results[4]));
			// The bool comes from element 0 but is read last. C# requires every out to be assigned
			// before the method returns.
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginOkresKraj(string kodAdresy, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("OkresKraj", new object[] {
						kodAdresy}, callback, asyncState);
		}
		
		/// <summary>
		/// Repeats the index map of the blocking OkresKraj, so both methods must change together if
		/// the out list changes.
		/// </summary>
		public bool EndOkresKraj(System.IAsyncResult asyncResult, out string okresNazev, out string okresKod, out string krajNazev, out string krajKod) {
			object[] results = this.EndInvoke(asyncResult);
			okresNazev = ((string)(results[1]));
			okresKod = ((string)(results[2]));
			krajNazev = ((string)(results[3]));
			krajKod = ((string)(results[4]));
			return ((bool)(results[0]));
		}
		
		public void OkresKrajAsync(string kodAdresy) {
			this.OkresKrajAsync(kodAdresy, null);
		}
		
		/// <summary>
		/// This overload has no out parameters. The four out values reach the caller only inside
		/// the raw Results array given to OkresKrajCompleted.
		/// </summary>
		public void OkresKrajAsync(string kodAdresy, object userState) {
			if ((this.OkresKrajOperationCompleted == null)) {
				this.OkresKrajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOkresKrajOperationCompleted);
			}
			this.InvokeAsync("OkresKraj", new object[] {
						kodAdresy}, this.OkresKrajOperationCompleted, userState);
		}
		
		private void OnOkresKrajOperationCompleted(object arg) {
			if ((this.OkresKrajCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.OkresKrajCompleted(this, new OkresKrajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// OverDIC sends one dic string and returns a bool in element 0, with two out strings in
		/// elements 1 and 2.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OverDIC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool OverDIC(string dic, out string jmeno, out string adresa) {
			object[] results = this.Invoke("OverDIC", new object[] {
						dic});
			// For a response shaped as [true, jmeno, adresa], this assigns results[1] to jmeno and
			// results[2] to adresa, and the bool at index 0 is returned below.
			jmeno = ((string)(results[1]));
			adresa = ((string)(results[2]));
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginOverDIC(string dic, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("OverDIC", new object[] {
						dic}, callback, asyncState);
		}
		
		/// <summary>
		/// Same positional unpacking as OverDIC. The out strings are assigned even when the bool is
		/// false, with whatever values the response carried.
		/// </summary>
		public bool EndOverDIC(System.IAsyncResult asyncResult, out string jmeno, out string adresa) {
			object[] results = this.EndInvoke(asyncResult);
			jmeno = ((string)(results[1]));
			adresa = ((string)(results[2]));
			return ((bool)(results[0]));
		}
		
		public void OverDICAsync(string dic) {
			this.OverDICAsync(dic, null);
		}
		
		public void OverDICAsync(string dic, object userState) {
			if ((this.OverDICOperationCompleted == null)) {
				this.OverDICOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOverDICOperationCompleted);
			}
			this.InvokeAsync("OverDIC", new object[] {
						dic}, this.OverDICOperationCompleted, userState);
		}
		
		private void OnOverDICOperationCompleted(object arg) {
			if ((this.OverDICCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.OverDICCompleted(this, new OverDICCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// OverDPH returns a bool and six outs. IsNullable on the two DateTime? outs lets an
		/// xsi:nil element in the response be read as null.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OverDPH", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool OverDPH(string dic, out string registrovaneDic, out string obchodniJmeno, out string prijmeni, out string jmeno, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> datumRegistrace, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> datumZruseniRegistrace) {
			object[] results = this.Invoke("OverDPH", new object[] {
						dic});
			// Index map: 0 bool result, 1 registrovaneDic, 2 obchodniJmeno, 3 prijmeni, 4 jmeno, 5
			// datumRegistrace, 6 datumZruseniRegistrace.
			registrovaneDic = ((string)(results[1]));
			obchodniJmeno = ((string)(results[2]));
			prijmeni = ((string)(results[3]));
			jmeno = ((string)(results[4]));
			// Casting a null object to DateTime? yields null, so an absent date passes through
			// without an exception. A cast to plain DateTime would throw on null.
			datumRegistrace = ((System.Nullable<System.DateTime>)(results[5]));
			datumZruseniRegistrace = ((System.Nullable<System.DateTime>)(results[6]));
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginOverDPH(string dic, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("OverDPH", new object[] {
						dic}, callback, asyncState);
		}
		
		/// <summary>
		/// The date outs carry no XmlElement attributes here. Serialization follows the attributed
		/// OverDPH method, which the base class finds by the operation name passed to BeginInvoke.
		/// </summary>
		public bool EndOverDPH(System.IAsyncResult asyncResult, out string registrovaneDic, out string obchodniJmeno, out string prijmeni, out string jmeno, out System.Nullable<System.DateTime> datumRegistrace, out System.Nullable<System.DateTime> datumZruseniRegistrace) {
			object[] results = this.EndInvoke(asyncResult);
			registrovaneDic = ((string)(results[1]));
			obchodniJmeno = ((string)(results[2]));
			prijmeni = ((string)(results[3]));
			jmeno = ((string)(results[4]));
			datumRegistrace = ((System.Nullable<System.DateTime>)(results[5]));
			datumZruseniRegistrace = ((System.Nullable<System.DateTime>)(results[6]));
			return ((bool)(results[0]));
		}
		
		public void OverDPHAsync(string dic) {
			this.OverDPHAsync(dic, null);
		}
		
		/// <summary>
		/// Event-based OverDPH. All seven response values reach OverDPHCompleted only as the raw
		/// Results array.
		/// </summary>
		public void OverDPHAsync(string dic, object userState) {
			if ((this.OverDPHOperationCompleted == null)) {
				this.OverDPHOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOverDPHOperationCompleted);
			}
			this.InvokeAsync("OverDPH", new object[] {
						dic}, this.OverDPHOperationCompleted, userState);
		}
		
		private void OnOverDPHOperationCompleted(object arg) {
			if ((this.OverDPHCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.OverDPHCompleted(this, new OverDPHCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// BylPlatceDPH sends dic and datum and returns the int from element 0 unchanged. The proxy
		/// gives that int no meaning.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BylPlatceDPH", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int BylPlatceDPH(string dic, System.DateTime datum) {
			// XmlSerializer writes datum according to its Kind: Utc gets a Z suffix, Local gets an
			// offset and Unspecified gets neither. The same instant can therefore reach the
			// service in different forms.
			object[] results = this.Invoke("BylPlatceDPH", new object[] {
						dic,
						datum});
			// Unboxing element 0 to int needs a value in the response. No range check is applied.
			return ((int)(results[0]));
		}
		
		public System.IAsyncResult BeginBylPlatceDPH(string dic, System.DateTime datum, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BylPlatceDPH", new object[] {
						dic,
						datum}, callback, asyncState);
		}
		
		/// <summary>
		/// Must be paired with an IAsyncResult from BeginBylPlatceDPH, not from BeginBylPlatceDPH2.
		/// </summary>
		public int EndBylPlatceDPH(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((int)(results[0]));
		}
		
		public void BylPlatceDPHAsync(string dic, System.DateTime datum) {
			this.BylPlatceDPHAsync(dic, datum, null);
		}
		
		public void BylPlatceDPHAsync(string dic, System.DateTime datum, object userState) {
			if ((this.BylPlatceDPHOperationCompleted == null)) {
				this.BylPlatceDPHOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBylPlatceDPHOperationCompleted);
			}
			this.InvokeAsync("BylPlatceDPH", new object[] {
						dic,
						datum}, this.BylPlatceDPHOperationCompleted, userState);
		}
		
		private void OnBylPlatceDPHOperationCompleted(object arg) {
			if ((this.BylPlatceDPHCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.BylPlatceDPHCompleted(this, new BylPlatceDPHCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Adds a nullable maximalniStari and six strings to the dic and datum of BylPlatceDPH.
		/// With IsNullable, a null maximalniStari is sent as a nil element instead of being left
		/// out.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BylPlatceDPH2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int BylPlatceDPH2(string dic, System.DateTime datum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> maximalniStari, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
			// Nine values in signature order. maximalniStari is boxed either as null or as an int,
			// and the serializer receives it unchanged.
			object[] results = this.Invoke("BylPlatceDPH2", new object[] {
						dic,
						datum,
						maximalniStari,
						kodEvidence,
						kodAgendoveRole,
						kodUtvaru,
						uzivatel,
						ip,
						duvod});
			return ((int)(results[0]));
		}
		
		/// <summary>
		/// Same nine values as the blocking call. If a parameter is added, the blocking, Begin and
		/// Async paths must all keep the same order.
		/// </summary>
		public System.IAsyncResult BeginBylPlatceDPH2(string dic, System.DateTime datum, System.Nullable<int> maximalniStari, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BylPlatceDPH2", new object[] {
						dic,
						datum,
						maximalniStari,
						kodEvidence,
						kodAgendoveRole,
						kodUtvaru,
						uzivatel,
						ip,
						duvod}, callback, asyncState);
		}
		
		public int EndBylPlatceDPH2(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((int)(results[0]));
		}
		
		public void BylPlatceDPH2Async(string dic, System.DateTime datum, System.Nullable<int> maximalniStari, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
			this.BylPlatceDPH2Async(dic, datum, maximalniStari, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}
		
		/// <summary>
		/// The callback field for BylPlatceDPH2 is separate from the one for BylPlatceDPH, so the
		/// two operations report through different events.
		/// </summary>
		public void BylPlatceDPH2Async(string dic, System.DateTime datum, System.Nullable<int> maximalniStari, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
			if ((this.BylPlatceDPH2OperationCompleted == null)) {
				this.BylPlatceDPH2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBylPlatceDPH2OperationCompleted);
			}
			this.InvokeAsync("BylPlatceDPH2", new object[] {
						dic,
						datum,
						maximalniStari,
						kodEvidence,
						kodAgendoveRole,
						kodUtvaru,
						uzivatel,
						ip,
						duvod}, this.BylPlatceDPH2OperationCompleted, userState);
		}
		
		private void OnBylPlatceDPH2OperationCompleted(object arg) {
			if ((this.BylPlatceDPH2Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.BylPlatceDPH2Completed(this, new BylPlatceDPH2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// PolozkyCiselniku sends nazevCiselniku and returns an array of PolozkaCiselniku1 from
		/// element 0.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PolozkyCiselniku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public PolozkaCiselniku1[] PolozkyCiselniku(string nazevCiselniku) {
			object[] results = this.Invoke("PolozkyCiselniku", new object[] {
						nazevCiselniku});
			// The whole array is cast at once. An empty response list gives an empty array, and a
			// nil one gives null, so callers can meet either.
			return ((PolozkaCiselniku1[])(results[0]));
		}
		
		public System.IAsyncResult BeginPolozkyCiselniku(string nazevCiselniku, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("PolozkyCiselniku", new object[] {
						nazevCiselniku}, callback, asyncState);
		}
		
		public PolozkaCiselniku1[] EndPolozkyCiselniku(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((PolozkaCiselniku1[])(results[0]));
		}
		
		public void PolozkyCiselnikuAsync(string nazevCiselniku) {
			this.PolozkyCiselnikuAsync(nazevCiselniku, null);
		}
		
		public void PolozkyCiselnikuAsync(string nazevCiselniku, object userState) {
			if ((this.PolozkyCiselnikuOperationCompleted == null)) {
				this.PolozkyCiselnikuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPolozkyCiselnikuOperationCompleted);
			}
			this.InvokeAsync("PolozkyCiselniku", new object[] {
						nazevCiselniku}, this.PolozkyCiselnikuOperationCompleted, userState);
		}
		
		private void OnPolozkyCiselnikuOperationCompleted(object arg) {
			if ((this.PolozkyCiselnikuCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.PolozkyCiselnikuCompleted(this, new PolozkyCiselnikuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Same shape as PolozkyCiselniku, but it takes nazevVazebniTabulky and returns
		/// VazbaCiselniku items.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VazbyCiselniku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public VazbaCiselniku[] VazbyCiselniku(string nazevVazebniTabulky) {
			object[] results = this.Invoke("VazbyCiselniku", new object[] {
						nazevVazebniTabulky});
			return ((VazbaCiselniku[])(results[0]));
		}
		
		public System.IAsyncResult BeginVazbyCiselniku(string nazevVazebniTabulky, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("VazbyCiselniku", new object[] {
						nazevVazebniTabulky}, callback, asyncState);
		}
		
		public VazbaCiselniku[] EndVazbyCiselniku(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((VazbaCiselniku[])(results[0]));
		}
		
		public void VazbyCiselnikuAsync(string nazevVazebniTabulky) {
			this.VazbyCiselnikuAsync(nazevVazebniTabulky, null);
		}
		
		/// <summary>
		/// Each operation has its own callback field and event, so VazbyCiselniku and
		/// PolozkyCiselniku completions never mix.
		/// </summary>
		public void VazbyCiselnikuAsync(string nazevVazebniTabulky, object userState) {
			if ((this.VazbyCiselnikuOperationCompleted == null)) {
				this.VazbyCiselnikuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVazbyCiselnikuOperationCompleted);
			}
			this.InvokeAsync("VazbyCiselniku", new object[] {
						nazevVazebniTabulky}, this.VazbyCiselnikuOperationCompleted, userState);
		}
		
		private void OnVazbyCiselnikuOperationCompleted(object arg) {
			if ((this.VazbyCiselnikuCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.VazbyCiselnikuCompleted(this, new VazbyCiselnikuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// AdresyPodleUdaju sends a whole Adresa object, serialized by XmlSerializer, together with
		/// maxPocet, and receives an Adresa array.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresyPodleUdaju", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Adresa[] AdresyPodleUdaju(Adresa neuplnaAdresa, int maxPocet) {
			object[] results = this.Invoke("AdresyPodleUdaju", new object[] {
						neuplnaAdresa,
						maxPocet});
			// The returned Adresa objects are new instances built from the response, not the
			// neuplnaAdresa passed in.
			return ((Adresa[])(results[0]));
		}
		
		/// <summary>
		/// Same two values in the same order as the blocking call, which is neuplnaAdresa first and
		/// maxPocet second.
		/// </summary>
		public System.IAsyncResult BeginAdresyPodleUdaju(Adresa neuplnaAdresa, int maxPocet, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AdresyPodleUdaju", new object[] {
						neuplnaAdresa,
						maxPocet}, callback, asyncState);
		}
		
		public Adresa[] EndAdresyPodleUdaju(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((Adresa[])(results[0]));
		}
		
		public void AdresyPodleUdajuAsync(Adresa neuplnaAdresa, int maxPocet) {
			this.AdresyPodleUdajuAsync(neuplnaAdresa, maxPocet, null);
		}
		
		public void AdresyPodleUdajuAsync(Adresa neuplnaAdresa, int maxPocet, object userState) {
			if ((this.AdresyPodleUdajuOperationCompleted == null)) {
				this.AdresyPodleUdajuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdresyPodleUdajuOperationCompleted);
			}
			this.InvokeAsync("AdresyPodleUdaju", new object[] {
						neuplnaAdresa,
						maxPocet}, this.AdresyPodleUdajuOperationCompleted, userState);
		}
		
		private void OnAdresyPodleUdajuOperationCompleted(object arg) {
			if ((this.AdresyPodleUdajuCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AdresyPodleUdajuCompleted(this, new AdresyPodleUdajuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// PopisPodlePriznaku turns one priznaky string into one result string. The proxy parses
		/// neither.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PopisPodlePriznaku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string PopisPodlePriznaku(string priznaky) {
			object[] results = this.Invoke("PopisPodlePriznaku", new object[] {
						priznaky});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BeginPopisPodlePriznaku(string priznaky, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("PopisPodlePriznaku", new object[] {
						priznaky}, callback, asyncState);
		}
		
		public string EndPopisPodlePriznaku(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void PopisPodlePriznakuAsync(string priznaky) {
			this.PopisPodlePriznakuAsync(priznaky, null);
		}
		
		public void PopisPodlePriznakuAsync(string priznaky, object userState) {
			if ((this.PopisPodlePriznakuOperationCompleted == null)) {
				this.PopisPodlePriznakuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPopisPodlePriznakuOperationCompleted);
			}
			this.InvokeAsync("PopisPodlePriznaku", new object[] {
						priznaky}, this.PopisPodlePriznakuOperationCompleted, userState);
		}
		
		private void OnPopisPodlePriznakuOperationCompleted(object arg) {
			if ((this.PopisPodlePriznakuCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.PopisPodlePriznakuCompleted(this, new PopisPodlePriznakuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// AdHocEORI sends a Subjekt and six strings and returns a Subjekt deserialized from the
		/// response, which is a separate object from subj.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdHocEORI", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Subjekt AdHocEORI(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
			// subj goes first, followed by the same six trailing strings in the same order as
			// DorucovaciAdresa uses.
			object[] results = this.Invoke("AdHocEORI", new object[] {
						subj,
						kodEvidence,
						kodAgendoveRole,
						kodUtvaru,
						uzivatel,
						ip,
						duvod});
			return ((Subjekt)(results[0]));
		}
		
		public System.IAsyncResult BeginAdHocEORI(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AdHocEORI", new object[] {
						subj,
						kodEvidence,
						kodAgendoveRole,
						kodUtvaru,
						uzivatel,
						ip,
						duvod}, callback, asyncState);
		}
		
		/// <summary>
		/// Reads the Subjekt from element 0 of the finished call. Errors from the request started
		/// by BeginAdHocEORI are rethrown here.
		/// </summary>
		public Subjekt EndAdHocEORI(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((Subjekt)(results[0]));
		}
		
		public void AdHocEORIAsync(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
			this.AdHocEORIAsync(subj, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}
		
		/// <summary>
		/// Event-based AdHocEORI. The userState supplied here is what AdHocEORICompleted handlers
		/// receive back.
		/// </summary>
		public void AdHocEORIAsync(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
			if ((this.AdHocEORIOperationCompleted == null)) {
				this.AdHocEORIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdHocEORIOperationCompleted);
			}
			this.InvokeAsync("AdHocEORI", new object[] {
						subj,
						kodEvidence,
						kodAgendoveRole,
						kodUtvaru,
						uzivatel,
						ip,
						duvod}, this.AdHocEORIOperationCompleted, userState);
		}
		
		private void OnAdHocEORIOperationCompleted(object arg) {
			if ((this.AdHocEORICompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AdHocEORICompleted(this, new AdHocEORICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking RegistrujSubjektPodVCP call with the same argument list and return type as
		/// AdHocEORI, sent under its own operation name and SOAPAction.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegistrujSubjektPodVCP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Subjekt RegistrujSubjektPodVCP(Subjekt subj, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
			// Seven values are sent in signature order: subj, then kodEvidence, kodAgendoveRole,
			// kodUtvaru, uzivatel, ip and duvod.
			object[] results = this.Invoke("RegistrujSubjektPodVCP", new object[] {
						subj,
						kodEvidence,
						kodAgendoveRole,
						kodUtvaru,
						uzivatel,
						ip,
						duvod});
			// The returned Subjekt comes from element 0 and is built from the response, not from
			// the subj passed in.
			return ((Subjekt)(results[0]));
		}
	}
}
