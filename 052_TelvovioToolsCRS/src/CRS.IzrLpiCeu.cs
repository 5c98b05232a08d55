/*
 * Exposes nine remote SOAP operations as methods of the CRS web-service client, and offers each
 * one in three calling styles that share one wire format. The synchronous method carries the
 * SoapDocumentMethod attribute and sends its arguments through Invoke. Invoke matches the
 * operation string to that method's metadata, writes the object array as literal, wrapped XML in
 * the request namespace, and returns the deserialized response parts, of which element 0 is the
 * return value. The Begin/End pair reuses that same metadata through BeginInvoke and EndInvoke, so
 * End must receive the IAsyncResult its own Begin returned. The event-based Async overloads send
 * completion through a per-operation callback field that is filled on first use. That callback
 * then raises the matching Completed event, with the outcome wrapped in a typed event-args object.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Telvovio.Tools.CRS
{
	/// <remarks/>
	public partial class CRS : SoapHttpClientProtocol
	{
		/// <remarks/>
		[SoapDocumentMethod("http://tempuri.org/CevoSpoluvezni", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public PrisonerInfo[] CevoSpoluvezni(string idVezne, DateTime datumOd, DateTime datumDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// Invoke blocks until the response arrives, and a SOAP fault from the service surfaces
			// here as a SoapException rather than as a return value. The array must list values in
			// the same order as the method's parameters, because the serializer maps each one by
			// position to a child element of the wrapper.
			var results = this.Invoke(
				"CevoSpoluvezni",
				new object[]
				{
					idVezne,
					datumOd,
					datumDo,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				}
			);

			// With the wrapped parameter style the response carries one return part, so results[0]
			// holds the deserialized PrisonerInfo array.
			return (PrisonerInfo[])results[0];
		}

		/// <remarks/>
		public IAsyncResult BeginCevoSpoluvezni(string idVezne, DateTime datumOd, DateTime datumDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, AsyncCallback callback, object asyncState)
		{
			// This method has no SoapDocumentMethod attribute of its own. The string
			// "CevoSpoluvezni" selects the synchronous method's mapping, so renaming that method
			// without updating this string breaks both asynchronous forms. The callback runs when
			// the response is ready, and asyncState comes back through the returned IAsyncResult.
			return this.BeginInvoke(
				"CevoSpoluvezni",
				new object[]
				{
					idVezne,
					datumOd,
					datumDo,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				callback,
				asyncState
			);
		}

		/// <remarks/>
		public PrisonerInfo[] EndCevoSpoluvezni(IAsyncResult asyncResult)
		{
			// EndInvoke waits if the call is still running and rethrows any fault or transport
			// error raised meanwhile. Calling it once for each Begin is how errors from this style
			// are observed.
			var results = this.EndInvoke(asyncResult);
			return (PrisonerInfo[])results[0];
		}

		/// <remarks/>
		public void CevoSpoluvezniAsync(string idVezne, DateTime datumOd, DateTime datumDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// Passing null as userState means the Completed handler sees a null UserState and has
			// no state object to tell this call apart from others.
			this.CevoSpoluvezniAsync(idVezne, datumOd, datumDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}

		/// <remarks/>
		public void CevoSpoluvezniAsync(string idVezne, DateTime datumOd, DateTime datumDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState)
		{
			// The callback field is created on the first Async call and reused afterwards, so
			// every pending CevoSpoluvezni call completes through the same handler method.
			if ((this.CevoSpoluvezniOperationCompleted == null))
			{
				this.CevoSpoluvezniOperationCompleted = OnCevoSpoluvezniOperationCompleted;
			}
			// InvokeAsync returns at once, and completion is posted through the synchronization
			// context current at this call, so a call made on a UI thread raises its Completed
			// event on that thread. userState is also the key that CancelAsync accepts to cancel
			// this particular call.
			this.InvokeAsync(
				"CevoSpoluvezni",
				new object[]
				{
					idVezne,
					datumOd,
					datumDo,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				this.CevoSpoluvezniOperationCompleted,
				userState
			);
		}

		/// <summary>
		/// Receives the InvokeCompletedEventArgs built by the base class and turns it into the
		/// typed args that subscribers of CevoSpoluvezniCompleted receive.
		/// </summary>
		private void OnCevoSpoluvezniOperationCompleted(object arg)
		{
			// When nobody subscribes, the response and any error it carries are dropped without
			// notice.
			if ((this.CevoSpoluvezniCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				// Results, Error, Cancelled and UserState are forwarded unchanged, so a handler
				// should check Error and Cancelled before it reads the result.
				this.CevoSpoluvezniCompleted(this, new CevoSpoluvezniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethod("http://tempuri.org/IzrOdesliDotaz", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string IzrOdesliDotaz(string ico, int rok, int mesic, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// rok and mesic are plain int parameters, so both are always written. A mesic of 0 is
			// sent as 0 rather than omitted, unlike the nullable month of IzrOdesliDotazB.
			var results = this.Invoke(
				"IzrOdesliDotaz",
				new object[]
				{
					ico,
					rok,
					mesic,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				}
			);

			// The single response part is a string and is returned as is; a nil or absent element
			// comes back as null.
			return (string)results[0];
		}

		/// <remarks/>
		public IAsyncResult BeginIzrOdesliDotaz(string ico, int rok, int mesic, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, AsyncCallback callback, object asyncState)
		{
			// The arguments follow the synchronous signature's order, because BeginInvoke
			// serializes them with the IzrOdesliDotaz mapping looked up by this string.
			return this.BeginInvoke(
				"IzrOdesliDotaz",
				new object[]
				{
					ico,
					rok,
					mesic,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				callback,
				asyncState
			);
		}

		/// <remarks/>
		public string EndIzrOdesliDotaz(IAsyncResult asyncResult)
		{
			var results = this.EndInvoke(asyncResult);
			// The string cast matches the synchronous form, so both styles return the same value
			// for the same response.
			return (string)results[0];
		}

		/// <remarks/>
		public void IzrOdesliDotazAsync(string ico, int rok, int mesic, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			this.IzrOdesliDotazAsync(ico, rok, mesic, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}

		/// <remarks/>
		public void IzrOdesliDotazAsync(string ico, int rok, int mesic, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState)
		{
			// The callback field is filled once and then shared by every IzrOdesliDotaz call made
			// in the event-based style.
			if ((this.IzrOdesliDotazOperationCompleted == null))
			{
				this.IzrOdesliDotazOperationCompleted = OnIzrOdesliDotazOperationCompleted;
			}
			// The operation string, argument order and callback must all belong to IzrOdesliDotaz;
			// mixing in another operation's field would raise the wrong event.
			this.InvokeAsync(
				"IzrOdesliDotaz",
				new object[]
				{
					ico,
					rok,
					mesic,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				this.IzrOdesliDotazOperationCompleted,
				userState
			);
		}

		private void OnIzrOdesliDotazOperationCompleted(object arg)
		{
			if ((this.IzrOdesliDotazCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				// The event args wrap the raw results array, and its first element is the string
				// return part.
				this.IzrOdesliDotazCompleted(this, new IzrOdesliDotazCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethod("http://tempuri.org/IzrZiskejOdpoved", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public GenerujZelenaNaftaVysledekData IzrZiskejOdpoved(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// Seven parts are sent: idVypoctu first, then the six strings shared by every
			// operation here, from kodEvidence through duvod, in that order.
			var results = this.Invoke(
				"IzrZiskejOdpoved",
				new object[]
				{
					idVypoctu,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				}
			);

			// The cast yields GenerujZelenaNaftaVysledekData; a nil return part gives null rather
			// than an exception, since this is a reference cast.
			return (GenerujZelenaNaftaVysledekData)results[0];
		}

		/// <remarks/>
		public IAsyncResult BeginIzrZiskejOdpoved(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(
				"IzrZiskejOdpoved",
				new object[]
				{
					idVypoctu,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				callback,
				asyncState
			);
		}

		/// <remarks/>
		public GenerujZelenaNaftaVysledekData EndIzrZiskejOdpoved(IAsyncResult asyncResult)
		{
			// Errors from the call surface here, not in BeginIzrZiskejOdpoved.
			var results = this.EndInvoke(asyncResult);
			return (GenerujZelenaNaftaVysledekData)results[0];
		}

		/// <remarks/>
		public void IzrZiskejOdpovedAsync(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			this.IzrZiskejOdpovedAsync(idVypoctu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}

		/// <remarks/>
		public void IzrZiskejOdpovedAsync(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState)
		{
			if ((this.IzrZiskejOdpovedOperationCompleted == null))
			{
				// Assigned only when still null, so later calls keep the same delegate instead of
				// allocating a new one.
				this.IzrZiskejOdpovedOperationCompleted = OnIzrZiskejOdpovedOperationCompleted;
			}
			this.InvokeAsync(
				"IzrZiskejOdpoved",
				new object[]
				{
					idVypoctu,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				this.IzrZiskejOdpovedOperationCompleted,
				userState
			);
		}

		private void OnIzrZiskejOdpovedOperationCompleted(object arg)
		{
			if ((this.IzrZiskejOdpovedCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				// Forwards the raw outcome; reading the typed result is left to
				// IzrZiskejOdpovedCompletedEventArgs.
				this.IzrZiskejOdpovedCompleted(this, new IzrZiskejOdpovedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethod("http://tempuri.org/IzrOdesliDotazB", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string IzrOdesliDotazB(string ico, int rok, [XmlElement(IsNullable = true)] int? mesic, [XmlElement(IsNullable = true)] int? ctvrtleti, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// mesic and ctvrtleti are int? and marked IsNullable on this signature, so a null is
			// written as an element flagged xsi:nil="true" rather than left out. For example,
			// mesic null with ctvrtleti 2 sends a nil mesic element followed by ctvrtleti holding
			// 2. The Begin and Async forms lack these attributes but get the same treatment
			// because they borrow this method's mapping.
			var results = this.Invoke(
				"IzrOdesliDotazB",
				new object[]
				{
					ico,
					rok,
					mesic,
					ctvrtleti,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				}
			);

			// The return part is again a single string, as in IzrOdesliDotaz.
			return (string)results[0];
		}

		/// <remarks/>
		public IAsyncResult BeginIzrOdesliDotazB(string ico, int rok, int? mesic, int? ctvrtleti, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, AsyncCallback callback, object asyncState)
		{
			// mesic and ctvrtleti pass through as boxed nullable values; a null box becomes the
			// nil element described for the synchronous form.
			return this.BeginInvoke(
				"IzrOdesliDotazB",
				new object[]
				{
					ico,
					rok,
					mesic,
					ctvrtleti,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				callback,
				asyncState
			);
		}

		/// <remarks/>
		public string EndIzrOdesliDotazB(IAsyncResult asyncResult)
		{
			var results = this.EndInvoke(asyncResult);
			return (string)results[0];
		}

		/// <remarks/>
		public void IzrOdesliDotazBAsync(string ico, int rok, int? mesic, int? ctvrtleti, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// Null values for mesic or ctvrtleti flow through this overload unchanged into the
			// userState overload.
			this.IzrOdesliDotazBAsync(ico, rok, mesic, ctvrtleti, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}

		/// <remarks/>
		public void IzrOdesliDotazBAsync(string ico, int rok, int? mesic, int? ctvrtleti, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState)
		{
			if ((this.IzrOdesliDotazBOperationCompleted == null))
			{
				this.IzrOdesliDotazBOperationCompleted = OnIzrOdesliDotazBOperationCompleted;
			}
			// Ten values are sent here, two more than any other string-returning operation in this
			// class apart from LpiOdesliDotaz, so the order must match the synchronous signature
			// exactly.
			this.InvokeAsync(
				"IzrOdesliDotazB",
				new object[]
				{
					ico,
					rok,
					mesic,
					ctvrtleti,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				this.IzrOdesliDotazBOperationCompleted,
				userState
			);
		}

		private void OnIzrOdesliDotazBOperationCompleted(object arg)
		{
			if ((this.IzrOdesliDotazBCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.IzrOdesliDotazBCompleted(this, new IzrOdesliDotazBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethod("http://tempuri.org/IzrZiskejOdpovedB", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public GenerujZelenaNaftaVysledekDataB IzrZiskejOdpovedB(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// Same part list as IzrZiskejOdpoved but addressed to the IzrZiskejOdpovedB operation,
			// whose response maps to a different type.
			var results = this.Invoke(
				"IzrZiskejOdpovedB",
				new object[]
				{
					idVypoctu,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				}
			);

			// The cast targets GenerujZelenaNaftaVysledekDataB, which is the return type of this
			// operation's mapping.
			return (GenerujZelenaNaftaVysledekDataB)results[0];
		}

		/// <remarks/>
		public IAsyncResult BeginIzrZiskejOdpovedB(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, AsyncCallback callback, object asyncState)
		{
			// The operation string selects IzrZiskejOdpovedB's metadata; pointing it at
			// IzrZiskejOdpoved would deserialize into the other result type and fail this cast.
			return this.BeginInvoke(
				"IzrZiskejOdpovedB",
				new object[]
				{
					idVypoctu,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				callback,
				asyncState
			);
		}

		/// <remarks/>
		public GenerujZelenaNaftaVysledekDataB EndIzrZiskejOdpovedB(IAsyncResult asyncResult)
		{
			var results = this.EndInvoke(asyncResult);
			return (GenerujZelenaNaftaVysledekDataB)results[0];
		}

		/// <remarks/>
		public void IzrZiskejOdpovedBAsync(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			this.IzrZiskejOdpovedBAsync(idVypoctu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}

		/// <remarks/>
		public void IzrZiskejOdpovedBAsync(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState)
		{
			// A separate callback field keeps IzrZiskejOdpovedB completions from being routed to
			// the IzrZiskejOdpoved event.
			if ((this.IzrZiskejOdpovedBOperationCompleted == null))
			{
				this.IzrZiskejOdpovedBOperationCompleted = OnIzrZiskejOdpovedBOperationCompleted;
			}
			this.InvokeAsync(
				"IzrZiskejOdpovedB",
				new object[]
				{
					idVypoctu,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				this.IzrZiskejOdpovedBOperationCompleted,
				userState
			);
		}

		private void OnIzrZiskejOdpovedBOperationCompleted(object arg)
		{
			// Without a subscriber to IzrZiskejOdpovedBCompleted the outcome is discarded.
			if ((this.IzrZiskejOdpovedBCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.IzrZiskejOdpovedBCompleted(this, new IzrZiskejOdpovedBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethod("http://tempuri.org/LpiOdesliDotaz", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string LpiOdesliDotaz(string ico, int rok, [XmlElement(IsNullable = true)] int? ctvrtleti, bool normativ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// ctvrtleti is nullable and becomes a nil element when null, while normativ is a plain
			// bool and is always written as true or false.
			var results = this.Invoke(
				"LpiOdesliDotaz",
				new object[]
				{
					ico,
					rok,
					ctvrtleti,
					normativ,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				}
			);

			// The string return part is handed back unchanged.
			return (string)results[0];
		}

		/// <remarks/>
		public IAsyncResult BeginLpiOdesliDotaz(string ico, int rok, int? ctvrtleti, bool normativ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, AsyncCallback callback, object asyncState)
		{
			// The order ico, rok, ctvrtleti, normativ must match LpiOdesliDotaz, because the
			// values are mapped by position.
			return this.BeginInvoke(
				"LpiOdesliDotaz",
				new object[]
				{
					ico,
					rok,
					ctvrtleti,
					normativ,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				callback,
				asyncState
			);
		}

		/// <remarks/>
		public string EndLpiOdesliDotaz(IAsyncResult asyncResult)
		{
			var results = this.EndInvoke(asyncResult);
			return (string)results[0];
		}

		/// <remarks/>
		public void LpiOdesliDotazAsync(string ico, int rok, int? ctvrtleti, bool normativ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// Delegates with a null userState, so CancelAsync cannot target this call by a state
			// key.
			this.LpiOdesliDotazAsync(ico, rok, ctvrtleti, normativ, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}

		/// <remarks/>
		public void LpiOdesliDotazAsync(string ico, int rok, int? ctvrtleti, bool normativ, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState)
		{
			if ((this.LpiOdesliDotazOperationCompleted == null))
			{
				this.LpiOdesliDotazOperationCompleted = OnLpiOdesliDotazOperationCompleted;
			}
			// Shares the argument layout of the synchronous form; ctvrtleti stays nullable through
			// the whole path.
			this.InvokeAsync(
				"LpiOdesliDotaz",
				new object[]
				{
					ico,
					rok,
					ctvrtleti,
					normativ,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				this.LpiOdesliDotazOperationCompleted,
				userState
			);
		}

		private void OnLpiOdesliDotazOperationCompleted(object arg)
		{
			if ((this.LpiOdesliDotazCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				// Builds LpiOdesliDotazCompletedEventArgs from the four values the base class
				// supplies.
				this.LpiOdesliDotazCompleted(this, new LpiOdesliDotazCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethod("http://tempuri.org/LpiZiskejOdpoved", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ResponseType LpiZiskejOdpoved(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// idVypoctu leads the seven parts, mirroring the layout of the other result-fetching
			// operations.
			var results = this.Invoke(
				"LpiZiskejOdpoved",
				new object[]
				{
					idVypoctu,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				}
			);

			// The result is deserialized into ResponseType, unlike the Izr result operations,
			// which use the GenerujZelenaNafta types.
			return (ResponseType)results[0];
		}

		/// <remarks/>
		public IAsyncResult BeginLpiZiskejOdpoved(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(
				"LpiZiskejOdpoved",
				new object[]
				{
					idVypoctu,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				callback,
				asyncState
			);
		}

		/// <remarks/>
		public ResponseType EndLpiZiskejOdpoved(IAsyncResult asyncResult)
		{
			// EndInvoke must receive the IAsyncResult returned by BeginLpiZiskejOdpoved; the cast
			// assumes that pairing.
			var results = this.EndInvoke(asyncResult);
			return (ResponseType)results[0];
		}

		/// <remarks/>
		public void LpiZiskejOdpovedAsync(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			this.LpiZiskejOdpovedAsync(idVypoctu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}

		/// <remarks/>
		public void LpiZiskejOdpovedAsync(string idVypoctu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState)
		{
			// The callback field is created lazily, as in every other operation in this class.
			if ((this.LpiZiskejOdpovedOperationCompleted == null))
			{
				this.LpiZiskejOdpovedOperationCompleted = OnLpiZiskejOdpovedOperationCompleted;
			}
			this.InvokeAsync(
				"LpiZiskejOdpoved",
				new object[]
				{
					idVypoctu,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				this.LpiZiskejOdpovedOperationCompleted,
				userState
			);
		}

		private void OnLpiZiskejOdpovedOperationCompleted(object arg)
		{
			if ((this.LpiZiskejOdpovedCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				// Subscribers get the raw outcome wrapped in LpiZiskejOdpovedCompletedEventArgs.
				this.LpiZiskejOdpovedCompleted(this, new LpiZiskejOdpovedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethod("http://tempuri.org/IzrProvozovny", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ProvozovnyZivocisneVyroby IzrProvozovny(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// Only ico precedes the six shared strings; no period values are sent for this
			// operation.
			var results = this.Invoke(
				"IzrProvozovny",
				new object[]
				{
					ico,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				}
			);

			// The return part is deserialized into a ProvozovnyZivocisneVyroby object, or null
			// when the element is nil.
			return (ProvozovnyZivocisneVyroby)results[0];
		}

		/// <remarks/>
		public IAsyncResult BeginIzrProvozovny(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, AsyncCallback callback, object asyncState)
		{
			// Seven values in the same order as IzrProvozovny, mapped by the synchronous method's
			// metadata.
			return this.BeginInvoke(
				"IzrProvozovny",
				new object[]
				{
					ico,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				callback,
				asyncState
			);
		}

		/// <remarks/>
		public ProvozovnyZivocisneVyroby EndIzrProvozovny(IAsyncResult asyncResult)
		{
			var results = this.EndInvoke(asyncResult);
			return (ProvozovnyZivocisneVyroby)results[0];
		}

		/// <remarks/>
		public void IzrProvozovnyAsync(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			this.IzrProvozovnyAsync(ico, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}

		/// <remarks/>
		public void IzrProvozovnyAsync(string ico, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState)
		{
			// Filled once, so all pending IzrProvozovny calls share one completion handler.
			if ((this.IzrProvozovnyOperationCompleted == null))
			{
				this.IzrProvozovnyOperationCompleted = OnIzrProvozovnyOperationCompleted;
			}
			this.InvokeAsync(
				"IzrProvozovny",
				new object[]
				{
					ico,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				this.IzrProvozovnyOperationCompleted,
				userState
			);
		}

		private void OnIzrProvozovnyOperationCompleted(object arg)
		{
			if ((this.IzrProvozovnyCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				// Results, Error, Cancelled and UserState reach IzrProvozovnyCompleted unchanged.
				this.IzrProvozovnyCompleted(this, new IzrProvozovnyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethod("http://tempuri.org/NovyDotazCEU", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int NovyDotazCEU([XmlElement(IsNullable = true)] Guid? klicSubjektu, string nazevSF, string celeCisloUctu, string spisovaZnacka, string oznaceniRizeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// klicSubjektu is a Guid? marked IsNullable, so null is sent as a nil element, and a
			// value is written in the Guid's canonical hyphenated text form. The four strings that
			// follow precede the six shared ones, for eleven parts in all.
			var results = this.Invoke(
				"NovyDotazCEU",
				new object[]
				{
					klicSubjektu,
					nazevSF,
					celeCisloUctu,
					spisovaZnacka,
					oznaceniRizeni,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				}
			);

			// The return part arrives boxed in the object array, so this cast unboxes it to int.
			return (int)results[0];
		}

		/// <remarks/>
		public IAsyncResult BeginNovyDotazCEU(Guid? klicSubjektu, string nazevSF, string celeCisloUctu, string spisovaZnacka, string oznaceniRizeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, AsyncCallback callback, object asyncState)
		{
			// Eleven values, with klicSubjektu first, must keep the synchronous order for the
			// positional mapping to hold.
			return this.BeginInvoke(
				"NovyDotazCEU",
				new object[]
				{
					klicSubjektu,
					nazevSF,
					celeCisloUctu,
					spisovaZnacka,
					oznaceniRizeni,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				callback,
				asyncState
			);
		}

		/// <remarks/>
		public int EndNovyDotazCEU(IAsyncResult asyncResult)
		{
			var results = this.EndInvoke(asyncResult);
			// Unboxes the same int return part that the synchronous form yields.
			return (int)results[0];
		}

		/// <remarks/>
		public void NovyDotazCEUAsync(Guid? klicSubjektu, string nazevSF, string celeCisloUctu, string spisovaZnacka, string oznaceniRizeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// A null klicSubjektu passes through to the userState overload and is serialized as
			// nil there.
			this.NovyDotazCEUAsync(klicSubjektu, nazevSF, celeCisloUctu, spisovaZnacka, oznaceniRizeni, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}

		/// <remarks/>
		public void NovyDotazCEUAsync(Guid? klicSubjektu, string nazevSF, string celeCisloUctu, string spisovaZnacka, string oznaceniRizeni, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState)
		{
			// NovyDotazCEU keeps its own callback field, so its completions never mix with those
			// of VratOdpovedCEU.
			if ((this.NovyDotazCEUOperationCompleted == null))
			{
				this.NovyDotazCEUOperationCompleted = OnNovyDotazCEUOperationCompleted;
			}
			this.InvokeAsync(
				"NovyDotazCEU",
				new object[]
				{
					klicSubjektu,
					nazevSF,
					celeCisloUctu,
					spisovaZnacka,
					oznaceniRizeni,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				this.NovyDotazCEUOperationCompleted,
				userState
			);
		}

		private void OnNovyDotazCEUOperationCompleted(object arg)
		{
			if ((this.NovyDotazCEUCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				// Wraps the base-class outcome in NovyDotazCEUCompletedEventArgs, whose result
				// comes from the int return part.
				this.NovyDotazCEUCompleted(this, new NovyDotazCEUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethod("http://tempuri.org/VratOdpovedCEU", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public OdpovedCEU VratOdpovedCEU(int idZadosti, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			// idZadosti is a plain int and is always written, even when it is 0, ahead of the six
			// shared strings.
			var results = this.Invoke(
				"VratOdpovedCEU",
				new object[]
				{
					idZadosti,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				}
			);

			// The response is deserialized into an OdpovedCEU object, or null when the return
			// element is nil.
			return (OdpovedCEU)results[0];
		}

		/// <remarks/>
		public IAsyncResult BeginVratOdpovedCEU(int idZadosti, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, AsyncCallback callback, object asyncState)
		{
			// Uses the VratOdpovedCEU mapping by name, so the int idZadosti is serialized exactly
			// as in the synchronous call.
			return this.BeginInvoke(
				"VratOdpovedCEU",
				new object[]
				{
					idZadosti,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				callback,
				asyncState
			);
		}

		/// <remarks/>
		public OdpovedCEU EndVratOdpovedCEU(IAsyncResult asyncResult)
		{
			var results = this.EndInvoke(asyncResult);
			// Faults raised during the call are rethrown by EndInvoke before this cast runs.
			return (OdpovedCEU)results[0];
		}

		/// <remarks/>
		public void VratOdpovedCEUAsync(int idZadosti, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod)
		{
			this.VratOdpovedCEUAsync(idZadosti, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
		}

		/// <remarks/>
		public void VratOdpovedCEUAsync(int idZadosti, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState)
		{
			// Lazily assigned, as in the other operations, and reused by later VratOdpovedCEU
			// calls.
			if ((this.VratOdpovedCEUOperationCompleted == null))
			{
				this.VratOdpovedCEUOperationCompleted = OnVratOdpovedCEUOperationCompleted;
			}
			// Returns immediately, and completion is posted back through the captured
			// synchronization context to the handler below.
			this.InvokeAsync(
				"VratOdpovedCEU",
				new object[]
				{
					idZadosti,
					kodEvidence,
					kodAgendoveRole,
					kodUtvaru,
					uzivatel,
					ip,
					duvod
				},
				this.VratOdpovedCEUOperationCompleted,
				userState
			);
		}

		/// <summary>
		/// Converts the untyped callback argument into VratOdpovedCEUCompletedEventArgs for
		/// subscribers.
		/// </summary>
		private void OnVratOdpovedCEUOperationCompleted(object arg)
		{
			if ((this.VratOdpovedCEUCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				// Forwards the outcome unchanged; when Error is set, subscribers should treat the
				// call as failed rather than read the result.
				this.VratOdpovedCEUCompleted(this, new VratOdpovedCEUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}
}
