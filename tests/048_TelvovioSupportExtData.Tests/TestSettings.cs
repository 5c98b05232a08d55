/*
 * Test doubles for the connector's settings and secret store. SystemConfiguration answers
 * parameter lookups from its public Values dictionary, and Vault hands out a password only for the
 * one path set in its fields.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Support.ExtData.Tests
{
    /// <summary>The system parameters a connector reads (the tests' one copy).</summary>
    internal sealed class SystemConfiguration : IGSystemConfiguration
    {
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        /// <summary>
        /// A name absent from Values yields defaultValue, so a test fills only the parameters it
        /// cares about.
        /// </summary>
        public string GetSystemParameter(string name, string defaultValue) => Values.TryGetValue(name, out string v) ? v : defaultValue;
    }

    /// <summary>A vault holding one password secret under Path.</summary>
    internal sealed class Vault : IGSecuredVault
    {
        private sealed class Password : IPasswordSecret
        {
            public string Secret { get; set; }
            public bool Exists => Secret != null;
            public string Path { get; set; }
            public SecretScope Scope => SecretScope.Machine;
            public string VaultId => "test";
            public void Dispose() { }
        }
        public string Path;
        public string Secret;
        public string Name => "test";
        public string Id => "test";
        /// <summary>
        /// Any other path still gets a secret object, but with Secret null, so Exists is false.
        /// </summary>
        public IPasswordSecret GetPasswordSecret(string path) => new Password { Path = Path, Secret = path == Path ? Secret : null };
        public ICertificateSecret GetCertificateSecret(string path) => null;
    }
}
