using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// Texts of the application by their number: a text is looked up under its number in the
    /// .resources of the assembly named (the calling assembly when none is named) and formatted
    /// with the arguments. Where the resources hold no such text, the plain text
    /// "#number: arg1; arg2" is given, so that the number and the arguments still show.
    /// </summary>
    public static partial class GResources {
        private static readonly ConcurrentDictionary<Assembly, ResourceManager[]> s_managers = new ConcurrentDictionary<Assembly, ResourceManager[]>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResourceText(int code) {
            return GetResourceText(Assembly.GetCallingAssembly(), code, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResourceText(int code, params object[] args) {
            return GetResourceText(Assembly.GetCallingAssembly(), code, args);
        }

        /// <summary>Text under the name in the resources of the calling assembly; the name itself when they lack it.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResourceText(string name) {
            return GetResourceText(Assembly.GetCallingAssembly(), name);
        }

        /// <summary>Text under the name with the arguments put in ({0} …); without the text, "name: arg1; arg2".</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResourceText(string name, params object[] args) {
            string text = GetResourceText(Assembly.GetCallingAssembly(), name);
            if (args == null || args.Length == 0) {
                return text;
            }
            return text == name ? name + ": " + string.Join("; ", args) : string.Format(text, args);
        }

        /// <summary>Text under the name in the resources of the assembly; the name itself when they lack it.</summary>
        public static string GetResourceText(Assembly assembly, string name) {
            foreach (ResourceManager manager in GetManagers(assembly)) {
                try {
                    string text = manager.GetString(name);
                    if (text != null) {
                        return text;
                    }
                } catch (MissingManifestResourceException) {
                } catch (InvalidOperationException) {
                }
            }
            return name;
        }

        /// <summary>
        /// Text of the assembly; with <paramref name="plainWhenMissing"/> false a missing text
        /// gives null instead of the plain text.
        /// </summary>
        public static string GetResourceText(Assembly assembly, int code, bool plainWhenMissing) {
            string text = FindText(assembly, code);
            if (text == null && plainWhenMissing) {
                return PlainText(code, null);
            }
            return text;
        }

        public static string GetResourceText(Assembly assembly, int code, params object[] args) {
            string text = FindText(assembly, code);
            if (text == null) {
                return PlainText(code, args);
            }
            if (args == null || args.Length == 0) {
                return text;
            }
            try {
                return string.Format(CultureInfo.CurrentCulture, text, args);
            } catch (FormatException) {
                return text + " " + JoinArgs(args);
            }
        }

        /// <summary>Names of texts looked up by name (GetResourceText(string)): the grid's context menu.</summary>
        public static class ID {
            public const string GridContextCopy = "GridContextCopy";
            public const string GridContextCopyAll = "GridContextCopyAll";
            public const string GridContextCopyCell = "GridContextCopyCell";
            public const string GridContextCopyRow = "GridContextCopyRow";
            public const string GridContextCopySelected = "GridContextCopySelected";
            public const string GridContextDeselect = "GridContextDeselect";
            public const string GridContextDeselectAll = "GridContextDeselectAll";
            public const string GridContextFilterDisable = "GridContextFilterDisable";
            public const string GridContextFilterEnable = "GridContextFilterEnable";
            public const string GridContextFirstChecked = "GridContextFirstChecked";
            public const string GridContextFirstUnchecked = "GridContextFirstUnchecked";
            public const string GridContextGroupCollapse = "GridContextGroupCollapse";
            public const string GridContextGroupDisable = "GridContextGroupDisable";
            public const string GridContextGroupEnable = "GridContextGroupEnable";
            public const string GridContextGroupEnableOnlyOne = "GridContextGroupEnableOnlyOne";
            public const string GridContextGroupExpand = "GridContextGroupExpand";
            public const string GridContextHideColumn = "GridContextHideColumn";
            public const string GridContextLockColumn = "GridContextLockColumn";
            public const string GridContextSeemsToBeAscending = "GridContextSeemsToBeAscending";
            public const string GridContextSeemsToBeDescending = "GridContextSeemsToBeDescending";
            public const string GridContextSelect = "GridContextSelect";
            public const string GridContextSelectAll = "GridContextSelectAll";
            public const string GridContextSortAscending = "GridContextSortAscending";
            public const string GridContextSortDescending = "GridContextSortDescending";
            public const string GridContextSortDisable = "GridContextSortDisable";
            public const string GridContextTableRevert = "GridContextTableRevert";
            public const string GridContextTableSetup = "GridContextTableSetup";
            public const string GridContextUnlockColumn = "GridContextUnlockColumn";
            public const string GridCopyAllExcel = "GridCopyAllExcel";
        }

        /// <summary>Resource manager of the .resources named, for the generated Resources classes.</summary>
        public static ResourceManager GetResourceManagerBase(string baseName, Assembly assembly) {
            return new ResourceManager(baseName, assembly);
        }

        /// <summary>
        /// Resource manager of the assembly: of the .resources named, or of the first one the
        /// assembly holds when no name is given; one that finds nothing when it holds none.
        /// </summary>
        public static ResourceManager GetResourceManager(string baseName, Assembly assembly) {
            if (!string.IsNullOrEmpty(baseName)) {
                return new ResourceManager(baseName, assembly);
            }
            ResourceManager[] managers = GetManagers(assembly);
            return managers.Length == 0 ? new NoResources() : managers[0];
        }

        private class NoResources : ResourceManager {
            public override object GetObject(string name) {
                return null;
            }

            public override object GetObject(string name, CultureInfo culture) {
                return null;
            }

            public override string GetString(string name, CultureInfo culture) {
                return null;
            }
        }

        /// <summary>Texts and objects that take precedence over the assemblies' resources (none unless set).</summary>
        public static IGResourceOverride Override { get; set; }

        /// <summary>With an override, texts show their resource id in brackets before them.</summary>
        public static bool OverrideDebug { get; set; }

        /// <summary>The text under the number in the resources of the assembly; null when there is none.</summary>
        public static string FindText(Assembly assembly, int code) {
            if (assembly == null) {
                return null;
            }
            string key = code.ToString(CultureInfo.InvariantCulture);
            foreach (ResourceManager manager in GetManagers(assembly)) {
                try {
                    string text = manager.GetString(key);
                    if (text != null) {
                        return text;
                    }
                } catch (MissingManifestResourceException) {
                } catch (InvalidOperationException) {
                    // the resource under this key is no string
                }
            }
            return null;
        }

        /// <summary>"#code: arg1; arg2", the text given for a number the resources lack.</summary>
        public static string PlainText(int code, object[] args) {
            StringBuilder sb = new StringBuilder();
            sb.Append('#').Append(code.ToString(CultureInfo.InvariantCulture));
            string joined = JoinArgs(args);
            if (joined.Length > 0) {
                sb.Append(": ").Append(joined);
            }
            return sb.ToString();
        }

        private static string JoinArgs(object[] args) {
            if (args == null) {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            foreach (object arg in args) {
                if (sb.Length > 0) {
                    sb.Append("; ");
                }
                sb.Append(arg == null ? "null" : Convert.ToString(arg, CultureInfo.CurrentCulture));
            }
            return sb.ToString();
        }

        private static ResourceManager[] GetManagers(Assembly assembly) {
            if (assembly == null || assembly.IsDynamic) {
                return new ResourceManager[0];
            }
            return s_managers.GetOrAdd(assembly, asm => {
                List<ResourceManager> managers = new List<ResourceManager>();
                try {
                    foreach (string name in asm.GetManifestResourceNames()) {
                        if (name.EndsWith(".resources", StringComparison.OrdinalIgnoreCase)) {
                            managers.Add(new ResourceManager(name.Substring(0, name.Length - ".resources".Length), asm));
                        }
                    }
                } catch (NotSupportedException) {
                }
                return managers.ToArray();
            });
        }

        /// <summary>The cultures of the application's texts (kultura of the login and the database).</summary>
        public enum GKulturaEnum : short {
            Cs = 1,
            En = 2
        }

        /// <summary>
        /// The culture of the current UI thread as GKulturaEnum (by its language: cs, en); false for
        /// another language.
        /// </summary>
        public static bool TryGetGinisKultura(out GKulturaEnum kultura) {
            switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) {
                case "cs": kultura = GKulturaEnum.Cs; return true;
                case "en": kultura = GKulturaEnum.En; return true;
                default: kultura = default(GKulturaEnum); return false;
            }
        }
    }
}
