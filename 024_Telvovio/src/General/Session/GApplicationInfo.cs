using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Identification of the running application (phase, version, subversion, revision); stored in
    /// the server context and passed to the authorization service under <see cref="SerializationName"/>.
    /// </summary>
    [Serializable]
    public class GApplicationInfo : IGApplicationInfo {
        /// <summary>Name of the XML element and of the server-context slot.</summary>
        public const string SerializationName = "ApplicationInfo";

        /// <summary>The phase of an application info that names none (a session without the login procedure).</summary>
        public const string DefaultFaze = null;

        /// <summary>
        /// The installation folder of a phase: INSTALL_ADR under HKLM Software\Telvovio\Ginis\Shared\&lt;faze&gt;
        /// (as the installer keeps GINIS.INI sections); null when the phase is not installed.
        /// </summary>
        public static string GetFazeRegistryPath(string faze) {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Telvovio\Ginis\Shared\" + faze)) {
                return key?.GetValue("INSTALL_ADR") as string;
            }
        }

        /// <summary>
        /// The revision prefix of a phase (ginsfil's var_faze): the two characters after the "G" of the phase's program
        /// name, which a revision starts with ("GINADM01" runs as "G32ADM01", its revisions read "32ADM0139001X01").
        /// </summary>
        public static string GetRevisionPrefix(string faze) {
            string name = (faze ?? string.Empty).Trim().ToUpperInvariant();
            return name.StartsWith("GIN") ? "32" : name.Length >= 3 ? name.Substring(1, 2) : name;
        }

        /// <summary>Path of the running program (of the application domain's folder when no program started it, e.g. under IIS).</summary>
        public static string GetApplicationExePath() {
            System.Reflection.Assembly entry = System.Reflection.Assembly.GetEntryAssembly();
            return entry != null ? entry.Location : System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "bin");
        }

        /// <summary>The installation folder: INSTALL_ADR under HKLM Software\Telvovio\Ginis\Shared, else the folder of the program.</summary>
        public static string GetInstallPath() {
            return GetFazeRegistryPath(string.Empty) ?? System.IO.Path.GetDirectoryName(GetApplicationExePath());
        }

        public GApplicationInfo() {
            Faze = new GString();
            Verze = new GInt32();
            SubVerze = new GInt32();
            Revize = new GString();
            VerzeDbMin = new GInt32();
            SubVerzeDbMin = new GInt32();
            RevizeAdzMin = new GInt32();
            VerzeDbMin2 = new GInt32();
            SubVerzeDbMin2 = new GInt32();
            RevizeAdzMin2 = new GInt32();
            DependantModules = new GString();
            DependantRevisions = new GString();
            LoadDatabaseConfiguration = new GBoolean();
            UseConnectPool = new GBoolean();
            ShortName = new GString();
        }

        public GApplicationInfo(IGApplicationInfo source) : this() {
            if (source == null)
                return;
            Faze = source.Faze;
            Verze = source.Verze;
            SubVerze = source.SubVerze;
            Revize = source.Revize;
            VerzeDbMin = source.VerzeDbMin;
            SubVerzeDbMin = source.SubVerzeDbMin;
            RevizeAdzMin = source.RevizeAdzMin;
            VerzeDbMin2 = source.VerzeDbMin2;
            SubVerzeDbMin2 = source.SubVerzeDbMin2;
            RevizeAdzMin2 = source.RevizeAdzMin2;
            DependantModules = source.DependantModules;
            DependantRevisions = source.DependantRevisions;
            LoadDatabaseConfiguration = source.LoadDatabaseConfiguration;
            UseConnectPool = source.UseConnectPool;
            TestVerzeDb = source.TestVerzeDb;
            ShortName = source.ShortName;
            Subsystem = source.Subsystem;
        }

        /// <summary>
        /// Application info of a hosted application (a web service site): the phase and revision
        /// from the revision marker "&lt;faze&gt;.tst" in the application's folder (the first one by
        /// name), the version and subversion from the assembly of the application object.
        /// </summary>
        public GApplicationInfo(object application, string applicationPath) : this() {
            if (application != null) {
                Version version = application.GetType().Assembly.GetName().Version;
                Verze.DbValue = version.Major;
                SubVerze.DbValue = version.Minor;
            }
            if (!string.IsNullOrEmpty(applicationPath) && Directory.Exists(applicationPath)) {
                string tstFile = Directory.GetFiles(applicationPath, "*.tst").OrderBy(f => f, StringComparer.OrdinalIgnoreCase).FirstOrDefault();
                if (tstFile != null) {
                    GRevize revize = new GRevize(GetRevizeFromTstFile(tstFile));
                    Faze.DbValue = revize.Faze.Length > 0 ? revize.Faze : Path.GetFileNameWithoutExtension(tstFile);
                    Revize.DbValue = revize.Revize;
                }
            }
        }

        /// <summary>
        /// The revision written in a revision marker file: the text after the last '=' of its first
        /// "revize=" line, or an empty string when it has none.
        /// </summary>
        protected string GetRevizeFromTstFile(string tstFile) {
            string line = File.ReadAllLines(tstFile).FirstOrDefault(l => l.StartsWith("revize="));
            return line == null ? string.Empty : line.Split('=').Last().Trim();
        }

        public GString Faze { get; set; }
        public GInt32 Verze { get; set; }
        public GInt32 SubVerze { get; set; }
        public GString Revize { get; set; }
        public GInt32 VerzeDbMin { get; set; }
        public GInt32 SubVerzeDbMin { get; set; }
        public GInt32 RevizeAdzMin { get; set; }
        public GInt32 VerzeDbMin2 { get; set; }
        public GInt32 SubVerzeDbMin2 { get; set; }
        public GInt32 RevizeAdzMin2 { get; set; }
        public GString DependantModules { get; set; }
        public GString DependantRevisions { get; set; }
        public GBoolean LoadDatabaseConfiguration { get; set; }
        public GBoolean UseConnectPool { get; set; }
        public bool TestVerzeDb { get; set; }

        /// <summary>Short name of the application (e.g. "EKO01"); its first three letters name the subsystem.</summary>
        public GString ShortName { get; set; }

        public GCommon.Subsystem Subsystem { get; set; }

        /// <summary>A new empty application identification.</summary>
        public static GApplicationInfo DefaultInstance {
            get { return new GApplicationInfo(); }
        }

        XmlNode IGApplicationInfo.ToXml() {
            XmlElement root = GSessionXml.CreateRoot(SerializationName);
            GSessionXml.Write(root, "Faze", Faze);
            GSessionXml.Write(root, "Verze", Verze);
            GSessionXml.Write(root, "SubVerze", SubVerze);
            GSessionXml.Write(root, "Revize", Revize);
            GSessionXml.Write(root, "VerzeDbMin", VerzeDbMin);
            GSessionXml.Write(root, "SubVerzeDbMin", SubVerzeDbMin);
            GSessionXml.Write(root, "RevizeAdzMin", RevizeAdzMin);
            GSessionXml.Write(root, "VerzeDbMin2", VerzeDbMin2);
            GSessionXml.Write(root, "SubVerzeDbMin2", SubVerzeDbMin2);
            GSessionXml.Write(root, "RevizeAdzMin2", RevizeAdzMin2);
            GSessionXml.Write(root, "DependantModules", DependantModules);
            GSessionXml.Write(root, "DependantRevisions", DependantRevisions);
            GSessionXml.Write(root, "LoadDatabaseConfiguration", LoadDatabaseConfiguration);
            GSessionXml.Write(root, "UseConnectPool", UseConnectPool);
            GSessionXml.WriteText(root, "TestVerzeDb", XmlConvert.ToString(TestVerzeDb));
            return root;
        }

        void IGApplicationInfo.ParseXml(XmlNode node) {
            Faze = GSessionXml.ReadString(node, "Faze");
            Verze = GSessionXml.ReadInt32(node, "Verze");
            SubVerze = GSessionXml.ReadInt32(node, "SubVerze");
            Revize = GSessionXml.ReadString(node, "Revize");
            VerzeDbMin = GSessionXml.ReadInt32(node, "VerzeDbMin");
            SubVerzeDbMin = GSessionXml.ReadInt32(node, "SubVerzeDbMin");
            RevizeAdzMin = GSessionXml.ReadInt32(node, "RevizeAdzMin");
            VerzeDbMin2 = GSessionXml.ReadInt32(node, "VerzeDbMin2");
            SubVerzeDbMin2 = GSessionXml.ReadInt32(node, "SubVerzeDbMin2");
            RevizeAdzMin2 = GSessionXml.ReadInt32(node, "RevizeAdzMin2");
            DependantModules = GSessionXml.ReadString(node, "DependantModules");
            DependantRevisions = GSessionXml.ReadString(node, "DependantRevisions");
            LoadDatabaseConfiguration = GSessionXml.ReadBoolean(node, "LoadDatabaseConfiguration");
            UseConnectPool = GSessionXml.ReadBoolean(node, "UseConnectPool");
            TestVerzeDb = GSessionXml.ReadBool(node, "TestVerzeDb");
        }
    }
}
