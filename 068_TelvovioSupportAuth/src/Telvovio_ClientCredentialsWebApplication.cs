/*
 * Client-credentials token provider that passes its service and profile straight to the base and
 * adds nothing except making token extension throw InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Support.Auth
{
    internal sealed class Telvovio_ClientCredentialsWebApplication : OAuth_AbstractClientCredentials
    {
		internal Telvovio_ClientCredentialsWebApplication(OAuthService service, IGOAuthProfile profile) : base(service, profile)
        {
		}

		public override string ExecuteTokenExtension(Dictionary<OAuthTokenType, string> tokens)
        {
			throw new InvalidOperationException("Invalid token extension");
        }
	}
}
