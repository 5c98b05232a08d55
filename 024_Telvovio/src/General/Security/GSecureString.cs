using System;
using System.Security.Cryptography;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// A secret text held in the process (a password, or a connect string that contains one),
    /// passed around as IPasswordSecret so that it is not logged or shown as a plain string.
    /// ToString does not give the text.
    /// </summary>
    [Serializable]
    public sealed class GSecureString : IPasswordSecret {
        private string m_secret;

        public GSecureString(string secret) {
            m_secret = secret;
        }

        public string Secret {
            get { return m_secret; }
        }

        public bool Exists {
            get { return !string.IsNullOrEmpty(m_secret); }
        }

        public SecretScope Scope {
            get { return SecretScope.SessionInUse; }
        }

        public string VaultId {
            get { return "GSecureString"; }
        }

        public string Path {
            get { return ""; }
        }

        public void Dispose() {
            m_secret = null;
        }

        public override string ToString() {
            return "<secret>";
        }

        /// <summary>A secret from a stored value (see GWin32.FromGinisCoverString).</summary>
        public static GSecureString FromGinisCoverString(string a_value) {
            return new GSecureString(GWin32.FromGinisCoverString(a_value));
        }
    }

    public static class GPasswordSecretExtensions {
        /// <summary>True for no secret or a secret without text.</summary>
        public static bool IsNullOrEmpty(this IPasswordSecret a_secret) {
            return a_secret == null || string.IsNullOrEmpty(a_secret.Secret);
        }

        /// <summary>
        /// SHA-256 of the secret text (UTF-8) as upper-case hex, so that two secrets can be
        /// compared or named in a log without the text; null for a null secret.
        /// </summary>
        public static string ConvertSecureStringToHashHexaString(this IPasswordSecret a_secret) {
            if (a_secret == null || a_secret.Secret == null) {
                return null;
            }
            using (SHA256 sha = SHA256.Create()) {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(a_secret.Secret));
                StringBuilder result = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash) {
                    result.Append(b.ToString("X2"));
                }
                return result.ToString();
            }
        }
    }
}
