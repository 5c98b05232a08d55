/*
 * Fills the service catalog for two hosting modes. RegisterServices sets up the full server:
 * system configuration and the composite vault through factories, database token storage, the
 * database journal writer and a licence provider. It wraps any failure in a GException tied to the
 * assembly. RegisterServices2 sets up a standalone set: a vault fixed to the Development stage,
 * file token storage and the standalone journal writer. It registers no system configuration,
 * licence provider or OAuth HTTP client factory, and does no exception wrapping. Both end by
 * printing the registrations to the given logger.
 */
using System;
using System.Reflection;
using Telvovio.App.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer.Security.Composite;
using Telvovio.Support.Auth;

namespace Telvovio.General.ApplicationServer
{
  internal static class GServiceRegistry
  {
    internal static void RegisterServices(Assembly thisAssembly, RuntimeStages stage, IGLogger logger)
    {
      try
      {
        // Registered as a factory delegate, unlike the ready instances below.
        GServiceCatalog.Register<IGSystemConfiguration>(() => new GSystemConfiguration());
        //Telvovio.App.Server
        GServiceCatalog.Register<IGMessageObjectArchiver>(new GMessageObjectArchiver());
        GServiceCatalog.Register<IGWhitelistProvider>(new GWhiteListProvider());
        GServiceCatalog.Register<IGHttpProxyFactory>(new GHttpProxyFactory());
        GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        //application server - Vault-server
        GServiceCatalog.Register<IGSecuredVault>(() => new GCompositeVault());
        //Support.Auth - OAuth 
        GServiceCatalog.Register<IOAuthUserAgent>(new GServerOAuthUserAgent());
        GServiceCatalog.Register<IGOAuthRuntime>(new OAuthServerRuntime());
        GServiceCatalog.Register<IGOAuthTokenProviderFactory>(new GOAuthTokenProviderFactory());
        GServiceCatalog.Register<IOAuthTokenStorage>(new OAuthDbTokenStorage());
        GServiceCatalog.Register<IGPathMapper>(new GPathMapper());
        //Telvovio.General.ApplicationInterface - Journal
        GServiceCatalog.Register<IGExternalLogicJournalWriter>(new GExternalLogicJournalWriter());
        //Telvovio.General.ApplicationInterface - feature
        GServiceCatalog.Register<IGLicenseProvider>(new GLicenseProvider());
        GServiceCatalog.Register<IGOAuthHttpClientFactory>(new OAuthHttpClientFactory());
        
        GComponentCatalog.PrintRegistrations($"GServerContext-GINIS-{stage}", logger);
      }
      catch (Exception ex)
      {
        // A failure in any registration is rethrown as one GException that takes the original
        // exception, so the registrations after it are not made.
        throw new GException(21000067, 21090030, thisAssembly, ex);
      }
    }
    
    internal static void RegisterServices2(IGLogger logger)
    {
      //Telvovio.App.Server
      GServiceCatalog.Register<IGMessageObjectArchiver>(new GMessageObjectArchiver());
      GServiceCatalog.Register<IGWhitelistProvider>(new GWhiteListProvider());
      GServiceCatalog.Register<IGHttpProxyFactory>(new GHttpProxyFactory());
      GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
      //Vault-server
      GServiceCatalog.Register<IGSecuredVault>(new GCompositeVault(RuntimeStages.Development));
      //Support.Auth
      GServiceCatalog.Register<IOAuthUserAgent>(new GServerOAuthUserAgent());
      GServiceCatalog.Register<IGOAuthRuntime>(new OAuthServerRuntime());
      GServiceCatalog.Register<IGOAuthTokenProviderFactory>(new GOAuthTokenProviderFactory());
      // Tokens go to file storage here instead of the database storage used by RegisterServices.
      GServiceCatalog.Register<IOAuthTokenStorage>(new OAuthFileTokenStorage());
      GServiceCatalog.Register<IGPathMapper>(new GPathMapper());
      //Telvovio.General.ApplicationInterface
      GServiceCatalog.Register<IGExternalLogicJournalWriter>(new GStandaloneLogicJournalWriter());
      GComponentCatalog.PrintRegistrations("GServerContext-standalone", logger);
    }
  }
}
