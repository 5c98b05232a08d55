using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Telvovio.General {
    /// <summary>
    /// Embedded resources (schemas, templates) read as streams.
    /// </summary>
    public static partial class GResources {
        /// <summary>
        /// The embedded resource of the name: from the calling assembly, else from the loaded
        /// assemblies; the full name or its ending after a dot matches. A missing one is an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Stream GetResourceStream(string resourceName) {
            if (string.IsNullOrEmpty(resourceName)) {
                throw new ArgumentNullException(nameof(resourceName));
            }
            Stream stream = FindResourceStream(Assembly.GetCallingAssembly(), resourceName);
            if (stream == null) {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                    if (assembly.IsDynamic) {
                        continue;
                    }
                    if ((stream = FindResourceStream(assembly, resourceName)) != null) {
                        break;
                    }
                }
            }
            if (stream == null) {
                throw new FileNotFoundException("The resource " + resourceName + " was not found.", resourceName);
            }
            return stream;
        }

        private static Stream FindResourceStream(Assembly assembly, string resourceName) {
            Stream stream = assembly.GetManifestResourceStream(resourceName);
            if (stream != null) {
                return stream;
            }
            foreach (string name in assembly.GetManifestResourceNames()) {
                if (name.EndsWith("." + resourceName, StringComparison.OrdinalIgnoreCase)) {
                    return assembly.GetManifestResourceStream(name);
                }
            }
            return null;
        }
    }
}
