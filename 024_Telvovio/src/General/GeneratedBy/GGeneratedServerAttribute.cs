using System;

namespace Telvovio.General {
    /// <summary>
    /// Marks a server logic class written by the server generator: either whether the class is
    /// published (isPublic) or the version of the product and of the generator that wrote it,
    /// e.g. [GGeneratedServer("524.30.0.0", 482)].
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class GGeneratedServerAttribute : Attribute {
        private readonly bool m_bIsPublic = true;
        private readonly string m_sVersion;
        private readonly int m_iGeneratorVersion;

        public GGeneratedServerAttribute(bool isPublic) {
            m_bIsPublic = isPublic;
        }

        public GGeneratedServerAttribute(string version, int generatorVersion) {
            m_sVersion = version;
            m_iGeneratorVersion = generatorVersion;
        }

        /// <summary>Whether the class is a public server object.</summary>
        public bool IsPublic {
            get { return m_bIsPublic; }
        }

        /// <summary>Version of the product that generated the class; null when not given.</summary>
        public string Version {
            get { return m_sVersion; }
        }

        /// <summary>Version of the generator (e.g. 482); 0 when not given.</summary>
        public int GeneratorVersion {
            get { return m_iGeneratorVersion; }
        }
    }
}
