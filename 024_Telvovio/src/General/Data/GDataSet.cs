using System;
using System.Data;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// Base of the generated typed DataSets. Besides the DataSet it carries the identity of the xmeta
    /// definition the set was generated from (m_ixsxme, m_xmeta_ver, m_xmeta_subver); the generated
    /// Namespace "http://www.telvovio.cz/TR/data/{ixsxme}/{ver}.{subver}" holds the same identity.
    /// </summary>
    [Serializable]
    public class GDataSet : DataSet {
        /// <summary>Identifier of the xmeta definition, e.g. "Gdu.GGduSpisinb".</summary>
        protected string m_ixsxme = "";
        /// <summary>Version of the xmeta definition.</summary>
        protected int m_xmeta_ver;
        /// <summary>Subversion of the xmeta definition.</summary>
        protected int m_xmeta_subver;

        public GDataSet() {
        }

        protected GDataSet(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        protected GDataSet(SerializationInfo info, StreamingContext context, bool constructSchema) : base(info, context, constructSchema) {
        }

        /// <summary>
        /// Reads the xmeta identity back from the Namespace (for a set whose schema was loaded from XML or
        /// a stream). A namespace of another form leaves the identity as it is. With overwrite false only an
        /// empty identity is filled.
        /// </summary>
        protected void UpdateFromNamespace(bool overwrite) {
            if (!overwrite && !String.IsNullOrEmpty(m_ixsxme)) {
                return;
            }
            string ns = this.Namespace;
            if (String.IsNullOrEmpty(ns)) {
                return;
            }
            int dataPos = ns.IndexOf("/data/", StringComparison.OrdinalIgnoreCase);
            if (dataPos < 0) {
                return;
            }
            string[] parts = ns.Substring(dataPos + "/data/".Length).Trim('/').Split('/');
            if (parts.Length != 2 || parts[0].Length == 0) {
                return;
            }
            string[] version = parts[1].Split('.');
            int ver;
            int subver = 0;
            if (!Int32.TryParse(version[0], out ver) || (version.Length > 1 && !Int32.TryParse(version[1], out subver))) {
                return;
            }
            m_ixsxme = parts[0];
            m_xmeta_ver = ver;
            m_xmeta_subver = subver;
        }
    }
}
