using System;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.General {
    /// <summary>Something that may be missing (a secret not found, a result not given).</summary>
    public interface IExistable {
        bool Exists { get; }
    }

    /// <summary>Where a secret is kept and who may use it.</summary>
    public enum SecretScope {
        Unknown = 0,
        Client = 1,
        User = 2,
        Personal = 3,
        UserDatabase = 4,
        SessionInUse = 5,
        Machine = 6,
        Environment = 7,
        Shared = 8,
        Global = 9,
        Enterpricse = 10,
        TemporaryPlugin = 11,

        UnKnown = Unknown,
    }

    /// <summary>
    /// A secret read from a vault: the path it was asked for, the vault that gave it and its
    /// scope. A secret not found does not exist; a secret is disposed when no longer needed.
    /// </summary>
    public interface ISecret : IExistable, IDisposable {
        SecretScope Scope { get; }
        string VaultId { get; }
        string Path { get; }
    }

    /// <summary>A password (or another secret text).</summary>
    public interface IPasswordSecret : ISecret {
        string Secret { get; }
    }

    /// <summary>A certificate with its private key.</summary>
    public interface ICertificateSecret : ISecret {
        X509Certificate2 Certificate { get; }
        /// <summary>Whether the certificate is valid today.</summary>
        bool IsCertificateDateValid { get; }
    }

    /// <summary>
    /// A vault of secrets: passwords and certificates by their path. On a client the vault of
    /// the application server (GServerSecuredVault) serves it.
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GServerSecuredVault")]
    public interface IGSecuredVault {
        string Name { get; }
        string Id { get; }
        IPasswordSecret GetPasswordSecret(string path);
        ICertificateSecret GetCertificateSecret(string path);
    }
}
