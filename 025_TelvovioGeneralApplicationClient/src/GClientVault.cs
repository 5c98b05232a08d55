/*
 * Supplies client-side secrets from a static, lock-guarded key/value map that InitializeNET48
 * fills from configuration, or from a lookup function that InitializeCustom swaps in.
 * GetPasswordSecret reads the raw value for a path and accepts it only when it begins with the
 * plain: or dpapi: prefix. It wraps the value in a GStage0PasswordSecret, which strips the prefix,
 * or decrypts the remainder, each time Secret is read. Missing or badly prefixed values yield a
 * secret whose Exists is false. Initialization has to happen before the first lookup, because
 * lookups read the map at call time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Runtime.CompilerServices;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

[assembly: InternalsVisibleTo("Telvovio.General.WebApplication")]

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// App client vault
    /// </summary>
    public sealed class GClientVault : IGSecuredVault
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Guards RawSecrets for both the initializer's writes and the default lookup's reads, so a
        /// lookup never sees the dictionary part-way through an update.
        /// </summary>
        private static readonly object RawSecretsLock = new object();
        private static readonly Dictionary<string, string> RawSecrets = new Dictionary<string, string>();

        /// <summary>
        /// Prefixes that mark how a raw value is stored; both stay in the stored value until
        /// GStage0PasswordSecret.Secret strips them.
        /// </summary>
        private const string PLAIN = "plain:";
        private const string DPAPI = "dpapi:";

        /// <summary>
        /// Accepts a raw value only when it starts with one of the two prefixes, e.g. plain:abc
        /// passes and abc fails; a null argument would throw, so the caller checks for null first.
        /// </summary>
        private static bool ValidSecretFormat(string secret)
        {
            if (secret.StartsWith(PLAIN))
                return true;
            if (secret.StartsWith(DPAPI))
                return true;
            return false;
        }


        /// <summary>
        /// Returns instance of vault
        /// </summary>
        /// <returns></returns>
        public static IGSecuredVault GetInstance()
        {
            // Each call returns a new instance, but every instance reads the same static map and
            // lookup, so all of them return the same secrets.
            return new GClientVault();
        }

        /// <summary>
        /// Initialize instance with .NET 4.8
        /// </summary>
        /// <param name="configurationHashtable"> Configuration take from App.config appSettings section  </param>
        internal static void InitializeNET48(Hashtable configurationHashtable)
        {
            // Only these two keys are copied and other configuration entries are ignored; a key
            // missing from the table keeps any value from an earlier call, while a key that is
            // present overwrites it.
            lock (RawSecretsLock)
            {
                foreach (var key in new[] { "App-server-credentials", "Microsoft-translator-key" })
                {
                    if (configurationHashtable.ContainsKey(key))
                    {
                        // The as cast stores null for a non-string value, so the lookup later
                        // returns null and the secret reports Exists false.
                        RawSecrets[key] = configurationHashtable[key] as string;
                    }
                }
            }
        }

        /// <summary>
        /// Initialize instance with custom get value (for testing purposes)
        /// </summary>
        /// <param name="getValue">Func for getting vault raw values</param>
        public static void InitializeCustom(Func<string, string> getValue)
        {
            // Replaces the lookup for every instance, after which RawSecrets and InitializeNET48
            // no longer affect results; the function receives the secret path and, like the
            // default, should return null for unknown paths.
            GetValue = getValue;
        }

        /// <summary>
        /// Default lookup: returns the stored raw value, or null for an unknown key, under the same
        /// lock the initializer writes with.
        /// </summary>
        private static Func<string, string> GetValue = (key) =>
        {
            lock (RawSecretsLock)
            {
                if (RawSecrets.ContainsKey(key))
                {
                    return RawSecrets[key];
                }
                return null;
            }
        };

        string IGSecuredVault.Name => "Client Stage0 vault";

        /// <summary>
        /// Copied into each secret's VaultId when the secret is created.
        /// </summary>
        string IGSecuredVault.Id => "CSTG-0";

        ICertificateSecret IGSecuredVault.GetCertificateSecret(string path)
        {
            return new GClientCertificateSecret(this, path);
        }

        IPasswordSecret IGSecuredVault.GetPasswordSecret(string path)
        {
            // Goes through the current lookup, so a function set by InitializeCustom is used here.
            var resultValue = GetValue(path);

            if (resultValue != null)
            {
                if (ValidSecretFormat(resultValue))
                {
                    return new GStage0PasswordSecret(this, path, resultValue, SecretScope.Client);
                }
                else
                {
                    // A value with neither prefix is logged by its path only, never by its value,
                    // and then falls through to the non-existent result below.
                    Logger.Error("Cesta pro tajemství[{Path}] nezačíná [:plain nebo :dpapi]", path);
                }
            }
            // Reached for missing and rejected values alike; callers can tell the two apart only
            // through the log.
            return new GStage0PasswordSecret(this, path, SecretScope.Client);
        }

        private sealed class GClientCertificateSecret : ICertificateSecret
        {
            private readonly string Path;
            private readonly string VaultID;

            public GClientCertificateSecret(IGSecuredVault vault, string path)
            {
                Path = path;
                VaultID = vault.Id;
            }

            #region Auto generated interface implementation

            X509Certificate2 ICertificateSecret.Certificate => throw new NotImplementedException($"GClientCertificateSecret({VaultID}): {Path}");

            bool ICertificateSecret.IsCertificateDateValid => false;

            SecretScope ISecret.Scope => SecretScope.Client;

            string ISecret.VaultId => VaultID;

            string ISecret.Path => Path;

            bool IExistable.Exists => false;

            void IDisposable.Dispose()
            {

            }

            #endregion Auto generated interface implementation
        }

        /// <summary>
        /// Immutable holder of one raw value; the two constructors differ in Exists and in whether
        /// a raw value is kept (an empty string when it is not).
        /// </summary>
        private sealed class GStage0PasswordSecret : IPasswordSecret
        {
            private readonly string Path;

            private readonly string Secret;

            private readonly string VaultID;

            private readonly bool Exists;

            private readonly SecretScope Scope;

            /// <summary>
            /// Leaves the secret value out, printing only path, scope, existence and vault id.
            /// </summary>
            public override string ToString()
            {
                return $"<{Path}>, scope: {Scope}, exists: {Exists}, vault: {VaultID}";
            }

            public GStage0PasswordSecret(IGSecuredVault vault, string path, string secret, SecretScope scope)
            {
                Path = path;
                Secret = secret;
                VaultID = vault.Id;
                Exists = true;
                Scope = scope;
            }

            public GStage0PasswordSecret(IGSecuredVault vault, string path, SecretScope scope)
            {
                Path = path;
                Secret = string.Empty;
                VaultID = vault.Id;
                Exists = false;
                Scope = scope;
            }

            #region Auto generated interface implementation

            /// <summary>
            /// Decoding runs on every read rather than at construction, so a dpapi value is
            /// decrypted each time Secret is used; a value not starting with plain: is treated as
            /// dpapi: and loses its first 6 characters, while plain:pw gives pw.
            /// </summary>
            string IPasswordSecret.Secret
            {
                get
                {
                    if (Secret.StartsWith(PLAIN))
                    {
                        return Secret.Substring(PLAIN.Length);
                    }
                    return Unprotect(Secret.Substring(DPAPI.Length));
                }
            }


            SecretScope ISecret.Scope => Scope;

            string ISecret.VaultId => VaultID;

            string ISecret.Path => Path;

            bool IExistable.Exists => Exists;

            void IDisposable.Dispose()
            {

            }

            /// <summary>
            /// Expects Base64 text, for which Convert.FromBase64String throws FormatException
            /// otherwise; ProtectedData.Unprotect throws CryptographicException unless the data was
            /// protected on this machine with LocalMachine scope and no extra entropy. The
            /// decrypted bytes are read as UTF-8.
            /// </summary>
            private string Unprotect(string dpapiString)
            {
                byte[] encrypted = Convert.FromBase64String(dpapiString);
                byte[] secret = ProtectedData.Unprotect(encrypted, null, DataProtectionScope.LocalMachine);

                string result = Encoding.UTF8.GetString(secret);
                return result;
            }

            #endregion Auto generated interface implementation

        }

    }
}
