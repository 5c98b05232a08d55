using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

/// <summary>The system parameters a connector reads (the tests' one copy: 048 holds this file; 029 and 035 link it).</summary>
internal sealed class SystemConfiguration : IGSystemConfiguration
{
    public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
    public string GetSystemParameter(string name, string defaultValue) => Values.TryGetValue(name, out string v) ? v : defaultValue;
}

/// <summary>A vault holding the password secrets and certificates a test puts under their paths.</summary>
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

    private sealed class CertificateSecret : ICertificateSecret
    {
        public X509Certificate2 Certificate { get; set; }
        public bool IsCertificateDateValid => true;
        public bool Exists => Certificate != null;
        public string Path { get; set; }
        public SecretScope Scope => SecretScope.Machine;
        public string VaultId => "test";
        public void Dispose() { }
    }

    public readonly Dictionary<string, string> Secrets = new Dictionary<string, string>();
    public readonly Dictionary<string, X509Certificate2> Certificates = new Dictionary<string, X509Certificate2>();
    public string Name => "test";
    public string Id => "test";
    public IPasswordSecret GetPasswordSecret(string path) => new Password { Path = path, Secret = Secrets.TryGetValue(path, out string s) ? s : null };
    public ICertificateSecret GetCertificateSecret(string path) => new CertificateSecret { Path = path, Certificate = Certificates.TryGetValue(path, out X509Certificate2 c) ? c : null };
}
