/*
 * Scans every non-dynamic assembly loaded in the current AppDomain for interfaces that derive from
 * IGAppLogicExternal and carry AibModuleAttribute, and pairs each one with its attribute. The
 * query is lazy and runs again on every enumeration, so assemblies loaded later are picked up.
 * FindConnectorTypeByModule also runs a full scan on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>
  /// Finds the AIB connectors: the external-logic interfaces (IGAppLogicExternal) marked
  /// [AibModule] in the assemblies loaded in the process (the revision's DLLs).
  /// </summary>
  public static class GAibModuleScanner
  {
    /// <summary>
    /// Immutable pair of a connector interface and its attribute; the internal constructor means
    /// only this assembly creates it.
    /// </summary>
    public sealed class GAibConnector
    {
      internal GAibConnector(Type connectorInterface, AibModuleAttribute attribute)
      {
        ConnectorInterface = connectorInterface;
        Attribute          = attribute;
      }

      public Type ConnectorInterface { get; }

      public AibModuleAttribute Attribute { get; }
    }

    public static IEnumerable<GAibConnector> FindAibConnectors()
    {
      // Dynamic assemblies are left out. Interfaces without the attribute are dropped at the end,
      // so Attribute is never null in the results.
      return AppDomain.CurrentDomain.GetAssemblies()
                      .Where(assembly => !assembly.IsDynamic)
                      .SelectMany(assembly => LoadableTypes(assembly))
                      .Where(type => type.IsInterface && typeof(IGAppLogicExternal).IsAssignableFrom(type))
                      .Select(type => new GAibConnector(type, FindModuleOn(type)))
                      .Where(connector => connector.Attribute != null);
    }

    /// <summary>The connector interface of the module; null when no loaded assembly has one.</summary>
    public static Type FindConnectorTypeByModule(AibModules module)
    {
      // When two interfaces carry the same module, the first one in assembly and type order wins.
      return FindAibConnectors().Where(connector => connector.Attribute.AibModule == module)
                                .Select(connector => connector.ConnectorInterface)
                                .FirstOrDefault();
    }

    public static AibModuleAttribute FindModuleOn(Type connectorInterface)
    {
      // Reads only the attribute declared on the interface itself.
      return connectorInterface.GetCustomAttribute<AibModuleAttribute>(false);
    }

    private static IEnumerable<Type> LoadableTypes(Assembly assembly)
    {
      try
      {
        // When some types fail to load, GetTypes throws ReflectionTypeLoadException, whose Types
        // array has null in place of each failed type. The loaded types are kept, so one broken
        // dependency does not hide the others.
        return assembly.GetTypes();
      }
      catch (ReflectionTypeLoadException ex)
      {
        return ex.Types.Where(type => type != null);
      }
    }
  }
}
