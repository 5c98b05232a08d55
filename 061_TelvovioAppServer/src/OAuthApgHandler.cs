/*
 * Handles OAuth authorization requests by sorting them on the client_id prefix. Internal profiles
 * get a GUI ticket straight from the ticket manager. Any other client_id is offered to each loaded
 * application through DoAction with a string command array, and the first acceptable reply is
 * used. The static login-prompt and TOTP helpers use the same prefix test and the same loop over
 * applications. Redirects, URL encoding and error reporting go through callbacks passed to the
 * constructor.
 */
using System;
using System.Linq;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;

namespace Telvovio.App.Server
{
    public sealed class OAuthApgHandler : GAppServerAbstractHandler
    {
        /// <summary>
        /// IsOAuthInternalProfile tests client_id against this prefix with the default
        /// culture-sensitive StartsWith.
        /// </summary>
        public const string GWAAPG05_PREFIX = "GWAAPG05.";

        static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Compared with the requested scope on the internal path to pick the test page, and always
        /// stored as the internal ticket's scope.
        /// </summary>
        public static string TestScope => "GWAAPG05 Test";

        /// <summary>
        /// Redirect receives the finished URL, and OnError receives a request ID when no ticket can
        /// be issued.
        /// </summary>
        readonly Action<string> Redirect;
        readonly Action<string> OnError;
        readonly Func<string, string> UrlEncode;

        public OAuthApgHandler(IGHttpContextAdapter adapter, Action<string> redirect, Func<string, string> urlEncode, Action<string> onError)
            : base(adapter)
        {
            this.Redirect = redirect;
            this.OnError = onError;
            this.UrlEncode = urlEncode;
        }

        /// <summary>
        /// Pairs the prompt with a TOTP mode string, which is empty when the application's reply
        /// has no third entry.
        /// </summary>
        public readonly struct PromptResult
        {
            public readonly OAuthPrompt Prompt;
            public readonly string TotpMode;

            public PromptResult(OAuthPrompt prompt, string totpMode)
            {
                this.Prompt = prompt;
                this.TotpMode = totpMode;
            }

            public override string ToString() => $"Prompt={this.Prompt}, TotpMode={this.TotpMode}";
        }

        /// <summary>
        /// First() throws if the query has no client_id value; internal profiles are answered by
        /// the supplied getGuiPrompt callback and never reach the applications.
        /// </summary>
        public static PromptResult GetLoginPrompt(IGHttpContextAdapter adapter, Func<string, PromptResult> getGuiPrompt)
        {
            string id = adapter.GetMetadata(HttpMetadata.Id);
            string client_id = adapter.GetRequestQuery("client_id").First();

            if (IsOAuthInternalProfile(client_id))
                return getGuiPrompt(client_id);

            string[] args = new string[] { "OAUTH_GET_LOGIN_PROMPT", client_id, id };
            foreach (GApplicationHolder holder in GApgApplication.Current.ApplicationHolders.Where(a => a.Application != null))
            {
                string[] answer = holder.Application.DoAction(args);
                // The first reply with at least two entries wins. If answer[1] is not a valid
                // OAuthPrompt name, TryParse leaves op at the enum's default value. For example, a
                // two-entry reply gives an empty TotpMode.
                if (answer.Length >= 2)
                {
                    Enum.TryParse(answer[1], out OAuthPrompt op);
                    return new PromptResult(op, answer.Length > 2 ? answer[2] : string.Empty);
                }
            }
            // No application answered, so the caller falls back to a plain login prompt.
            return new PromptResult(OAuthPrompt.login, string.Empty);
        }

        public static bool VerifyTOTP(IGHttpContextAdapter adapter, string totp)
        {
            string id = adapter.GetMetadata(HttpMetadata.Id);
            string client_id = adapter.GetRequestQuery("client_id").First();

            // Internal profiles skip the TOTP check entirely.
            if (IsOAuthInternalProfile(client_id))
                return true;

            string[] args = new string[] { "OAUTH_VERIFY_TOTP", client_id, id, totp };
            foreach (GApplicationHolder holder in GApgApplication.Current.ApplicationHolders.Where(a => a.Application != null))
            {
                string[] answer = holder.Application.DoAction(args);
                // Only replies of exactly two entries count. "True" or "TRUE" pass once lowered,
                // and if no application replies this way the result is false.
                if (answer.Length == 2)
                {
                    return answer[1].ToLower() == "true";
                }
            }
            return false;
        }

        internal static bool IsOAuthInternalProfile(string client_id)
        {
            return client_id.StartsWith(GWAAPG05_PREFIX);
        }

        /// <summary>
        /// Both branches read client_id again with First(), so a request without it throws here.
        /// </summary>
        protected override void ProcessRequest(IGHttpContextAdapter adapter, ref IGHandlerRequest request)
        {
            if (IsOAuthInternalProfile(adapter.GetRequestQuery("client_id").First()))
            {
                this.ProcessOAuthInternal(adapter);
            }
            else
            {
                this.ProcessOAuth(adapter, request);
            }
        }

        void ProcessOAuth(IGHttpContextAdapter adapter, IGHandlerRequest request)
        {
            string id = adapter.GetMetadata(HttpMetadata.Id);
            // bool.Parse throws unless the metadata is "true" or "false", ignoring case.
            bool authenticated = bool.Parse(adapter.GetMetadata(HttpMetadata.IsAuthenticated));
            string client_id = adapter.GetRequestQuery("client_id").First();
            string scope = adapter.GetRequestQuery("scope").First();
            string state = adapter.GetRequestQuery("state").First();
            string redirect_uri = adapter.GetRequestQuery("redirect_uri").First();

            string[] args = new string[] { "OAUTH_PREPARE_ACCESS_TOKEN", client_id, redirect_uri, scope, state };
            foreach (GApplicationHolder holder in GApgApplication.Current.ApplicationHolders.Where(a => a.Application != null))
            {
                string[] answer = holder.Application.DoAction(args);
                // The application whose reply has exactly two entries owns the ticket, and its
                // answer[1] becomes the code sent back to the client.
                if (answer.Length == 2)
                {
                    GAppServerTicket ticket = GApgApplication.Current.TicketManager.CreateOAuthTicket(
                        holder,
                            new ExtensionAttribute("idb",id),
                            new ExtensionAttribute("aut",authenticated),
                            new ExtensionAttribute("typ","OAuth"),
                            new ExtensionAttribute("scope",scope),
                            new ExtensionAttribute("client_id",client_id));
                    ticket.OAuthCode = answer[1];
                    // state and code go through the UrlEncode callback, while redirect_uri is used
                    // as given.
                    string url = redirect_uri + "?state=" + this.UrlEncode(state) + "&code=" + this.UrlEncode(ticket.OAuthCode);
                    Logger.Debug("OAuth[{AppName}{ClientId}/{Scope}] ticket prepared[{Login}/{IsAuthenticated}] => {url}", holder.ApplicationName, client_id, scope, id, authenticated, url);
                    this.Redirect(url);
                    return;
                }
            }
            // Reached only when no application returned a two-entry reply.
            Logger.Error("OAuth[{RequestID}] - the required profile[{ClientID}] was not found in any application", request.RequestID, client_id);
            this.OnError.Invoke(request.RequestID);
        }

        void ProcessOAuthInternal(IGHttpContextAdapter adapter)
        {
            string id = adapter.GetMetadata(HttpMetadata.Id);
            bool authenticated = bool.Parse(adapter.GetMetadata(HttpMetadata.IsAuthenticated));
            string client_id = adapter.GetRequestQuery("client_id").First();
            string scope = adapter.GetRequestQuery("scope").First();
            string state = adapter.GetRequestQuery("state").First();
            string redirect_uri = adapter.GetRequestQuery("redirect_uri").First();
            Uri requestUrl = new Uri(adapter.GetMetadata(HttpMetadata.RequestUrl));
            if (!Uri.TryCreate(requestUrl, redirect_uri, out Uri target) || !string.Equals(target.Host, requestUrl.Host, StringComparison.OrdinalIgnoreCase))
            {
                this.OnError.Invoke(this.RequestID);
                return;
            }
            // The code here comes from the ticket manager, not from an application, and the scope
            // attribute is TestScope whatever was requested.
            GAppServerTicket ticket = GApgApplication.Current.TicketManager.CreateOAuthGuiTicket(
                        new ExtensionAttribute("idb", id),
                        new ExtensionAttribute("aut", authenticated),
                        new ExtensionAttribute("typ", "OAuth"),
                        new ExtensionAttribute("scope", TestScope),
                        new ExtensionAttribute("client_id", client_id));

            // The URL is built from the raw redirect_uri, not from the resolved target. For
            // example, "/app" with the test scope becomes "/app/OAuthTest.aspx?state=…&code=…".
            string url = scope == TestScope ?
                $"{redirect_uri}/OAuthTest.aspx?state={this.UrlEncode(state)}&code={this.UrlEncode(ticket.OAuthCode)}" :
                $"{redirect_uri}?c=AuthorizeOAuth&state={this.UrlEncode(state)}&code={this.UrlEncode(ticket.OAuthCode)}";
            Logger.Info("OAuth-test[{ClientId}/{Scope}] ticket.code={Code} prepared[{Login}/{IsAuthenticated}] => {url}", client_id, scope, ticket.OAuthCode, id, authenticated, url);
            this.Redirect(url);
        }
    }
}
