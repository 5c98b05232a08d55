using System;

namespace Telvovio.General {
    /// <summary>Something that may or may not be there (a secret found in a vault or not).</summary>
    public interface IExistable {
        bool Exists { get; }
    }

    /// <summary>Where a secret is kept and for whom it holds.</summary>
    public enum SecretScope {
        Unknown = 0,
        Global,
        Enterpricse,
        Environment,
        Machine,
        Shared,
        User,
        Personal,
        UserDatabase,
        Client,
        SessionInUse,
        TemporaryPlugin
    }

    /// <summary>A secret read from a vault: its path and vault, and whether it was found.</summary>
    public interface ISecret : IExistable, IDisposable {
        SecretScope Scope { get; }
        string VaultId { get; }
        string Path { get; }
    }

    /// <summary>A password or other secret text (also a connect string that holds one).</summary>
    public interface IPasswordSecret : ISecret {
        string Secret { get; }
    }
}
