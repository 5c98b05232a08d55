/*
 * Answers OAuth token requests by choosing one of three paths from the posted form values and the
 * request URL. Clients with an internal profile redeem a stored authorization code directly
 * against a ticket. URLs ending in "/token" take a client-credentials path, and all others take an
 * authorization-code exchange; both ask each loaded application in turn. A successful grant writes
 * a JSON body and logs a SIEM event. A failure writes the request ID with status 401.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;

using System;
using System.Linq;

namespace Telvovio.App.Server
{
	public sealed class OAuthApgHandler2 : GAppServerAbstractHandler
	{
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
		private const string RESPONSE_CONTENT_TYPE = "application/json";
		/// <summary>
		/// The four placeholders are filled by position from the four values passed to each
		/// SIEM.Info call.
		/// </summary>
		private const string SIEM_CLOUD_LOGIN = "{IdentityBearer} authorized, OAuth-profile: {ClientID}, scope: {Scope}, application: {ApplicationName}";

		/// <summary>
		/// All three paths read form fields by name through this delegate.
		/// </summary>
		private readonly Func<string, string> GetFormValue;

		public OAuthApgHandler2(IGHttpContextAdapter httpContextAdapter, Func<string, string> getFormValue) : base(httpContextAdapter)
		{
			GetFormValue = getFormValue;
		}

		protected override void ProcessRequest(IGHttpContextAdapter adapter, ref IGHandlerRequest request)
		{
			// This check runs before the URL check, so an internal-profile client posting to
			// "/token" is still handled internally.
			if (OAuthApgHandler.IsOAuthInternalProfile(GetFormValue("client_id")))
			{
				HandleAsInternal(adapter);
				return;
			}

			if (adapter.GetMetadata(HttpMetadata.REQUEST_URL).EndsWith("/token"))
			{
				HandleAsClientCredentials(adapter, request);
				return;
			}

			HandleAsDefault(adapter, request);
		}

		private void HandleAsClientCredentials(IGHttpContextAdapter adapter, IGHandlerRequest request)
		{
			string clientId = GetFormValue("client_id");
			string scope = GetFormValue("scope");
			string code = GetFormValue("code");
			string redirectUri = GetFormValue("redirect_uri");
			string grantType = GetFormValue("grant_type");
			string codeVerifier = GetFormValue("code_verifier");
			string clientSecret = GetFormValue("client_secret");

			// The first element names the action, and the remaining order is the positional layout
			// DoAction receives.
			string[] forApp = new string[]
			{
				"OAUTH_GET_ACCESS_TOKEN_CLIENT",
				clientId,
				scope,
				clientSecret,
				grantType
			};

			// Applications are asked in holder order, and the first reply of exactly three
			// elements wins, so later applications are not asked.
			foreach (var appHolder in GApgApplication.Current.ApplicationHolders.Where(ah => ah.Application != null))
			{
				string[] response = appHolder.Application.DoAction(forApp);
				// In this reply, [0] is the JSON body sent to the client, [1] becomes the OAuth
				// ticket ID and [2] the "idb" claim.
				if (response.Length == 3)
				{
					var t = GApgApplication.Current.TicketManager.CreateOAuthTicket(
						appHolder,
						new ExtensionAttribute("TicketID.OAuth", response[1]),
						new ExtensionAttribute("idb", response[2]),
						new ExtensionAttribute("aut", false),
						new ExtensionAttribute("typ", "OAuth"),
						new ExtensionAttribute("scope", scope),
						new ExtensionAttribute("client_id", clientId));

					adapter.WriteResponseWithContentType(RESPONSE_CONTENT_TYPE, System.Text.Encoding.UTF8.GetBytes(response[0]));

					GLogManager.SIEM.Info(SIEM_CLOUD_LOGIN, t.IdentityBearer, clientId, scope, appHolder.ApplicationName);
					return;
				}
			}

			// This is reached when no application gave a three-element reply, including when no
			// holder has an application.
			Logger.Error("OAuth-client-creds[{ClientID}] scope:{Scope} - no response from any app", clientId, scope);
			adapter.WriteResponseWithContentType(RESPONSE_CONTENT_TYPE,
				System.Text.Encoding.UTF8.GetBytes(request.RequestID), AdapterOption.Option("ResponseStatusCode", 401));
		}

		private void HandleAsInternal(IGHttpContextAdapter adapter)
		{
			string clientId = GetFormValue("client_id");
			string scope = GetFormValue("scope");
			string code = GetFormValue("code");
			string redirectUri = GetFormValue("redirect_uri");
			string grantType = GetFormValue("grant_type");
			string codeVerifier = GetFormValue("code_verifier");
			string clientSecret = GetFormValue("client_secret");

			GAppServerTicket t = GApgApplication.Current.TicketManager.FindByOAuthCode(code);
			// The code must belong to a ticket issued to this same client_id, so one client cannot
			// redeem another client's code.
			if (t != null && clientId == t.GetClaim("client_id") as string)
			{
				// Clearing the code makes it single-use, because a second lookup by the same code
				// finds no ticket.
				t.OAuthCode = null;
				// The access token is the ticket ID itself, and the lifetime is fixed at 3599
				// seconds.
				string responseContent = "{ \"access_token\": \"" + t.TicketID + "\", \"token_type\": \"Bearer\", \"expires_in\": 3599 }";
				adapter.WriteResponseWithContentType(RESPONSE_CONTENT_TYPE, System.Text.Encoding.UTF8.GetBytes(responseContent));

				GLogManager.SIEM.Info(SIEM_CLOUD_LOGIN, t.IdentityBearer, clientId, scope, GApgApplication.Current.ApplicationName);
			}
			else
			{
				Logger.Error("OAuth[{ClientID} cannot redeem code on APG - ticket not found", clientId);
				adapter.WriteResponseWithContentType(RESPONSE_CONTENT_TYPE,
					System.Text.Encoding.UTF8.GetBytes(RequestID), AdapterOption.Option("ResponseStatusCode", 401));
			}
		}

		private void HandleAsDefault(IGHttpContextAdapter adapter, IGHandlerRequest request)
		{
			string clientId = GetFormValue("client_id");
			string scope = GetFormValue("scope");
			string code = GetFormValue("code");
			string redirectUri = GetFormValue("redirect_uri");
			string grantType = GetFormValue("grant_type");
			string codeVerifier = GetFormValue("code_verifier");
			string clientSecret = GetFormValue("client_secret");

			// Unlike the client-credentials layout, this one carries redirect_uri, code_verifier
			// and code.
			string[] forApp = new string[]
			{
				"OAUTH_GET_ACCESS_TOKEN",
				clientId,
				redirectUri,
				clientSecret,
				scope,
				grantType,
				codeVerifier,
				code
			};

			foreach (var appHolder in GApgApplication.Current.ApplicationHolders.Where(ah => ah.Application != null))
			{
				string[] response = appHolder.Application.DoAction(forApp);
				// In this layout [1] is the JSON body and [2] is passed to AuthorizeOAuth; [0] is
				// not read.
				if (response.Length == 3)
				{
					// The ticket is found by the same code that was sent to the application.
					GAppServerTicket t = GApgApplication.Current.TicketManager.FindByOAuthCode(code);
					t.AuthorizeOAuth(response[2]);

					adapter.WriteResponseWithContentType(RESPONSE_CONTENT_TYPE, System.Text.Encoding.UTF8.GetBytes(response[1]));

					GLogManager.SIEM.Info(SIEM_CLOUD_LOGIN, t.IdentityBearer, clientId, scope, appHolder.ApplicationName);
					return;
				}
			}

			// This is the same 401 fallback as the client-credentials path, with the request ID as
			// the body.
			Logger.Error("OAuth[{ClientID}] scope:{Scope} - no response from any app", clientId, scope);
			adapter.WriteResponseWithContentType(RESPONSE_CONTENT_TYPE,
				System.Text.Encoding.UTF8.GetBytes(request.RequestID), AdapterOption.Option("ResponseStatusCode", 401));
		}
	}
}
