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
        }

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
