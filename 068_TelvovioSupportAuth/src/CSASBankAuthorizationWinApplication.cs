/*
 * Runs an HTTP server task for payment authorization with the OAuth runtime and the profile loaded
 * in the constructor, then blocks until it finishes and returns the State of its result.
 */
using Telvovio.General;

namespace Telvovio.Support.Auth
{
    public sealed class CSASBankAuthorizationWinApplication
	{
		public string CallPaymentAuthorization()
		{
			// Blocks on Result; the processDto callback here ignores the received code and state,
			// sets State to "OK" and builds its HTML with TemplateHtml.
			return HttpServerTask.Start(runtime: OAuthRuntime, profile: Profile,
				createDto: (ctx) => new CodeAndStateDTO(), processDto: (codeAndState) =>
				{
					return new CSASHttpServerTaskAuthorizationResult()
					{
						State = "OK",
						Html = TemplateHtml.GetHtmlResponse(systemConfiguration: GComponentCatalog.Mediate<IGSystemConfiguration>(required: false), profile: Profile, service: OAuthService.CSASBankPayment, success: false, token: null),
					};
				}).Result.State;
		}

		#region CTOR
		public CSASBankAuthorizationWinApplication(GString ixs_oap)
		{
			// OAuthRuntime resolves the runtime from GComponentCatalog each time it is read.
			Profile = OAuthRuntime.LoadProfile(profileId: ixs_oap);
		}
		#endregion

		#region StaticData
		private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
		private sealed class CSASHttpServerTaskAuthorizationResult : HttpServerTask.HttpServerTaskResult
		{
			internal string State;
		}

		public IGOAuthRuntime OAuthRuntime => GComponentCatalog.Mediate<IGOAuthRuntime>(required: false);
		public IOAuthUserAgent UserAgent => OAuthRuntime.UserAgent;

		public IGOAuthProfile Profile;
        #endregion
    }
}
