/*
 * Base for external-logic classes whose dependencies arrive through IGConfigurable.Configure, one
 * object per call, matched by runtime type: the typed configuration, a secured vault, the system
 * configuration or an array of secrets. Anything not supplied is resolved on first read. Config is
 * built by CreateConfig from ExternalConfiguration, and ExternalConfiguration and Vault fall back
 * to the component catalog. A vault supplied before the secrets receives those secrets; otherwise
 * reading Vault at that point resolves one from the catalog and passes the secrets to it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Telvovio.General.ApplicationInterface;
using Telvovio.App.Core;

namespace Telvovio.General.ApplicationServer
{
  public abstract class GAppLogicExternal<C> : IGConfigurable where C : GAppLogicExternalConfiguration
  {
    protected IGSystemConfiguration _ExternalConfiguration;
    private C                     _Config;
    private ImmutableArray<string> _SecretPaths;
    private IGSecuredVault        _Vault;

    void IGConfigurable.Configure(object dependency)
    {
      switch (dependency)
      {
        case C config:
          Config = config;
          return;
        case IGSecuredVault vault:
          Vault = vault;
          return;
        case IGSystemConfiguration systemConfiguration:
          ExternalConfiguration = systemConfiguration;
          return;
        // Only the paths are kept here. The full secrets go to the vault only when the vault is
        // itself IGConfigurable.
        case ImmutableArray<ISecret> secrets:
          SecretPaths = secrets.Select(s => s.Path).ToImmutableArray();
          (Vault as IGConfigurable)?.Configure(secrets);
          // A dependency of any other type matches no case and is ignored.
          break;
      }
    }

    #region uzly biznis logiky

    protected abstract C CreateConfig(IGSystemConfiguration configuration);

    #endregion
    
    #region vlastnosti

    protected C Config
    {
      // CreateConfig runs once, on the first read, and only if Configure did not supply a config
      // earlier.
      get => _Config ?? (_Config = CreateConfig(ExternalConfiguration));
      private set => _Config = value;
    }

    protected IGSystemConfiguration ExternalConfiguration
    {
      get => _ExternalConfiguration ?? (_ExternalConfiguration = GComponentCatalog.Mediate<IGSystemConfiguration>(false));
      private set => _ExternalConfiguration = value;
    }

    protected IGSecuredVault Vault { get => _Vault ?? (_Vault = GComponentCatalog.Mediate<IGSecuredVault>(false));
      private set => _Vault = value; }
    
    /// <summary>
    /// A default, uninitialised array reads as empty, so subclasses can enumerate the paths before
    /// any secrets have been configured.
    /// </summary>
    protected ImmutableArray<string> SecretPaths { get => _SecretPaths.IsDefault ? ImmutableArray<string>.Empty : _SecretPaths; set => _SecretPaths = value; }

    #endregion

    protected static IEnumerable<GAibPingResponse.StatusItem> GetConnectorCrertificateInfo(string prefix,
                                                                                         bool withPrivateKey,
                                                                                         Func<ICertificateSecret> getCertificate)
    {
      return GWinCertStorage.GetConnectorCertificateInfo(prefix, withPrivateKey, getCertificate);
    }
  }
}
