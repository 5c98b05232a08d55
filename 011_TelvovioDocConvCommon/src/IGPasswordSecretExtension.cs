/*
 * Reads a password secret, falling back to a given value when the secret is null or missing, and
 * logs at debug level whether it exists. Only the Exists flag or the placeholder is logged, never
 * the secret text.
 */
using Telvovio.General;

namespace Telvovio.DocConv.Common
{
    public static class IGPasswordSecretExtension
    {
        public static string GetValue(this IPasswordSecret secret, string returnValIfNotExist = "")
        {
            if (secret == null || !secret.Exists)
                return returnValIfNotExist;
            return secret.Secret;
        }

        public static void LogExistence(this IPasswordSecret secret, string valToLogIfNotExist = "NULL")
        {
            m_oLogger.Debug(secret != null ? secret.Exists.ToString() : valToLogIfNotExist);
        }

        private static IGLogger m_oLogger = GLogManager.CurrentClassLogger();
    }
}
