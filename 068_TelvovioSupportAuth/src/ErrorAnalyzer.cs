/*
 * Turns a failed token-endpoint response body into a TokenErrorResponseDTO for ReadJSON, logging
 * the raw JSON first. For Microsoft365 profiles it recognises an invalid_client error whose
 * description starts with AADSTS7000215 and logs an extra explanatory message. Other providers get
 * no extra analysis.
 */
using Telvovio.General;

namespace Telvovio.Support.Auth
{
    internal static class ErrorAnalyzer
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        internal static TokenErrorResponseDTO FindHumanError(IGOAuthProfile profile, string json)
        {
            LOG.Fatal(json);

            try
            {
                var errorResponse = OAuthAbstractDTO.DeserializeJson<TokenErrorResponseDTO>(json);

                switch (profile.ServiceProvider)
                {
                    case OAuthServiceProvider.Microsoft365:
                    {
                        // Microsoft, AADSTS7000215
                        if (errorResponse.Error == "invalid_client" && errorResponse.ErrorDescription.StartsWith("AADSTS7000215:"))
                        {
                            LOG.Error("Zadali jste nesprávný client secret do profilu (pravděpodobně popletená identifikace a secret)");
                        }

                        break;
                    }
                    case OAuthServiceProvider.Google:
                    default:
                        break;
                }

                
                return errorResponse;
            }
            catch (System.Exception exception)
            {
                LOG.Error("Network error", exception);
            }

            // Reached only when parsing or the provider check threw and the exception was logged,
            // so callers receive null instead of an exception.
            return null;
        }
    }
}
