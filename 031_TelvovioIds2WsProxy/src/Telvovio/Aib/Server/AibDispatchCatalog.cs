/*
 * Scans this assembly by reflection once, on first use, and keeps for each module the first
 * AibModuleAttribute declared on a type implementing IAibSubmoduleIdentifier. Both Modules and the
 * lookup read that cached map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Aib.Server;

/// <summary>
/// The AibModuleAttribute that the ASMX services of this assembly carry (on their module base classes), by
/// module; read once.
/// </summary>
public sealed class AibDispatchCatalog : IAibDispatchCatalog
{
    /// <summary>
    /// Lazy's default mode builds the map only once, even when several threads reach it first at
    /// the same time.
    /// </summary>
    private readonly Lazy<Dictionary<AibModules, AibModuleAttribute>> m_Modules = new Lazy<Dictionary<AibModules, AibModuleAttribute>>(() =>
    {
        Type[] types;
        try
        {
            types = typeof(AibDispatchCatalog).Assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            // When some types fail to load, the loadable ones are still scanned; the failed
            // entries come back as null and are dropped.
            types = e.Types.Where(t => t != null).ToArray();
        }

        var modules = new Dictionary<AibModules, AibModuleAttribute>();
        foreach (Type type in types.Where(t => typeof(IAibSubmoduleIdentifier).IsAssignableFrom(t)))
        {
            // With inherit false, only an attribute declared on the type itself counts. If two
            // types name the same module, the first one met keeps it.
            AibModuleAttribute attribute = type.GetCustomAttribute<AibModuleAttribute>(false);
            if (attribute != null && !modules.ContainsKey(attribute.AibModule))
                modules.Add(attribute.AibModule, attribute);
        }

        return modules;
    });

    public IEnumerable<AibModuleAttribute> Modules => m_Modules.Value.Values;

    AibModuleAttribute IAibDispatchCatalog.FindAsmxModuleIdentifier(AibModules module)
    {
        // Gives null, not an exception, for a module that no scanned type declares.
        return m_Modules.Value.TryGetValue(module, out AibModuleAttribute attribute) ? attribute : null;
    }
}
