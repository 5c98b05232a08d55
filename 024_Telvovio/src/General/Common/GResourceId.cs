using System.Collections.Concurrent;
using System.Reflection;

namespace Telvovio.General {
    /// <summary>
    /// A resource by its key, its .resources base name (empty: any of the assembly) and its assembly.
    /// </summary>
    public class GResourceId {
        public GResourceId(string code, string baseName, Assembly assembly) {
            Code = code;
            BaseName = baseName;
            Assembly = assembly;
            if (assembly != null) RealAssemblyShortcuts[AssemblyShortcuts.TryGetValue(assembly.GetName().Name, out string s) ? s : assembly.GetName().Name] = assembly;
        }

        /// <summary>Configured shortcuts: assembly name → shortcut.</summary>
        public static readonly ConcurrentDictionary<string, string> AssemblyShortcuts = new ConcurrentDictionary<string, string>();

        /// <summary>The assemblies whose resources were asked for, by their shortcut.</summary>
        public static readonly ConcurrentDictionary<string, Assembly> RealAssemblyShortcuts = new ConcurrentDictionary<string, Assembly>();

        public string Code { get; private set; }

        public string BaseName { get; private set; }

        public Assembly Assembly { get; private set; }

        /// <summary>The id as shown to a translator: "assembly name:key".</summary>
        public string ResourceShortcut {
            get { return (Assembly == null ? string.Empty : Assembly.GetName().Name) + ":" + Code; }
        }
    }

    /// <summary>
    /// Resources that take precedence over the assemblies' own (GResources.Override).
    /// </summary>
    public interface IGResourceOverride {
        /// <summary>The object under the id, or null when the override has none.</summary>
        object GetResourceObject(GResourceId id);
    }
}
