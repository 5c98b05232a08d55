/*
 * Creates external connector logic as proxies for a parent application logic. A connector
 * interface is found for a module by the module scanner. The parent's config provider then chooses
 * the path. With AIB enabled, the licence for the interface is checked and a GAibRealProxy gets
 * the session, login, database instance id, config, tenant and secrets. With AIB disabled, a
 * GAibLocalRealProxy gets only the session, login and secrets. Both return the transparent proxy
 * cast to IGAppLogicExternal. Session values are read through GetSafe, so a getter that throws
 * gives a default instead of stopping creation.
 */
using System;
using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  public static class GAppLogicExternalInvoker
  {
    #region parametry z konfigurace

    private static IGSystemConfiguration SystemConfiguration => GServiceCatalog.Mediate<IGSystemConfiguration>();

    /// <summary>
    /// Read from system configuration on every access; it is used only in the missing-module log
    /// message and defaults to an empty string.
    /// </summary>
    private static string Revize => SystemConfiguration.GetSystemParameter("Revize", string.Empty);

    #endregion

    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
    
    /// <summary>
    /// Keeps the scanned connectors whose attribute passes filter and builds a logic for each. A
    /// module without a connector type yields null, and the last Where drops it. The sequence is
    /// lazy, so proxies are created only while it is enumerated, and again on every enumeration.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<GConnectorInfo> GetAvailableConnectors(GAppLogic appLogic, Func<AibModuleAttribute, bool> filter) => GAibModuleScanner.FindAibConnectors()
                                                                                                                                                 .Select(aibConnector => aibConnector.Attribute)
                                                                                                                                                 .Where(filter)
                                                                                                                                                 .Select(aibAttribute => new GConnectorInfo(aibAttribute, CreateExternalLogic(appLogic, aibAttribute.AibModule)))
                                                                                                                                                 .Where(ci => ci.Connector != null);

    public static IGAppLogicExternal CreateExternalLogic(GAppLogic parentLogic, AibModules module)
    {
      var connectionInterface = GAibModuleScanner.FindConnectorTypeByModule(module);
      // A module with no loaded connector type is logged and returns null instead of throwing;
      // GetAvailableConnectors filters on that null.
      if (connectionInterface == null)
      {
        Logger.Error("Revize {Revize} neobsahuje DLL pro AIB-modul[{Module}]", Revize, module);
        return null;
      }

      return CreateExternalLogic_Internal(parentLogic, connectionInterface);
    }

    /// <summary>
    /// Skips the module lookup and uses T itself as the connector interface; the cast relies on the
    /// proxy implementing T.
    /// </summary>
    internal static T CreateExternalLogic<T>(GAppLogic parentLogic, GAibRequestSecrets secrets) where T : IGAppLogicExternal =>
      (T) CreateExternalLogic_Internal(parentLogic, typeof(T), secrets);

    private static IGAppLogicExternal CreateExternalLogic_Internal(GAppLogic parentLogic, Type connectorInterface, GAibRequestSecrets requestSecrets = default)
    {
      if (connectorInterface == null)
      {
        throw new ArgumentNullException(nameof(connectorInterface));
      }

      if (parentLogic == null)
      {
        throw new ArgumentNullException(nameof(parentLogic));
      }

      // The parent logic acts as the config provider, and its config decides between the remote
      // and the local proxy.
      IGConfigProvider igExternalLogicConfigProvider = parentLogic;

      var aibConfig = igExternalLogicConfigProvider.CreateConfig();
      Logger.Debug("Config provider [{configProvider}] => {config}", igExternalLogicConfigProvider.GetType().FullName, aibConfig.GetType().FullName);

      Logger.Info("AIB-[{onOff}]-{connectorInterface} [gin_aib_url={gin_aib_url}]"
                , aibConfig.AIB_Enabled ? "ON" : "OFF"
                , connectorInterface
                , aibConfig.Url        ?? "NULL");
      if (aibConfig.AIB_Enabled)
      {
        // The licence check runs only on the remote path, before any proxy is built.
        GLicenseProvider.CheckLicense(connectorInterface);
        return (IGAppLogicExternal) new GAibRealProxy(connectorInterface
                                                    , parentLogic as IGExternalLogicObjectModifier
                                                    , GetSafe(() => parentLogic.SessionInfo,            null)
                                                    , GetSafe(() => parentLogic.LoginInfo,              null)
                                                    , GetSafe(() => parentLogic.ServerContext.Database == null ? string.Empty : parentLogic.ServerContext.Database.InstanceId, string.Empty)
                                                    , aibConfig
                                                    , new GAibRequestTenant(parentLogic) 
                                                    , requestSecrets)
          .GetTransparentProxy();
      }

      return (IGAppLogicExternal) new GAibLocalRealProxy(connectorInterface
                                                       , GetSafe(() => parentLogic.SessionInfo, null)
                                                       , GetSafe(() => parentLogic.LoginInfo,   null)
                                                       , requestSecrets)
        .GetTransparentProxy();
    }

    /// <summary>
    /// Any exception thrown by getter is swallowed without logging and defaultValue is returned.
    /// For example, a null ServerContext gives string.Empty as the instance id.
    /// </summary>
    public static T GetSafe<T>(Func<T> getter, T defaultValue)
    {
      try
      {
        return getter();
      }
      catch
      {
        return defaultValue;
      }
    }
  }
}
