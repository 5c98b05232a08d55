using System;
using System.Data;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// Base of the generated typed DataSets. Besides the DataSet it keeps the metadata of the
    /// data structure the DataSet carries: its name (ixsxme, e.g. "Gdu.GGduSpisinb") and version
    /// (ver.subver), which the generated InitClass sets together with the Namespace
    /// "http://…/{ixsxme}/{ver}.{subver}".
    /// </summary>
    [Serializable]
    public class GDataSet : DataSet {
        /// <summary>Name of the data structure (last but one segment of the Namespace).</summary>
        protected string m_ixsxme;
        /// <summary>Major version of the data structure.</summary>
        protected long m_xmeta_ver;
        /// <summary>Minor version of the data structure.</summary>
        protected long m_xmeta_subver;

        public GDataSet() {
        }

        public GDataSet(string dataSetName) : base(dataSetName) {
        }

        protected GDataSet(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        protected GDataSet(SerializationInfo info, StreamingContext context, bool constructSchema) :
                base(info, context, constructSchema) {
        }

        /// <summary>
        /// Reads a binary-serialized typed DataSet into the tables its constructor made: the DataSet's properties from
        /// the sent schema, tables the class does not make, then the rows.
        /// </summary>
        protected void ReadSerializedData(SerializationInfo info, StreamingContext context) {
            MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// The first part of reading a binary-serialized typed DataSet, for one that is no GDataSet too: the DataSet's
        /// properties from the sent schema and the tables its class does not make. The rows follow by GetSerializationData.
        /// </summary>
        public static void MergeSerializedSchema(DataSet target, SerializationInfo info) {
            DataSet dataSet = new DataSet();
            dataSet.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader((string)info.GetValue("XmlSchema", typeof(string)))) { XmlResolver = null });
            target.DataSetName = dataSet.DataSetName;
            target.Prefix = dataSet.Prefix;
            target.Namespace = dataSet.Namespace;
            target.Locale = dataSet.Locale;
            target.CaseSensitive = dataSet.CaseSensitive;
            target.EnforceConstraints = dataSet.EnforceConstraints;
            target.Merge(dataSet, false, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Takes the structure name and version from the Namespace, which may have come from XML
        /// or a serialized schema. A Namespace that does not end in "/{name}/{ver}.{subver}" leaves
        /// the metadata as it is; so does one that only repeats it when <paramref name="overwrite"/> is false
        /// and the metadata is already set.
        /// </summary>
        protected void UpdateFromNamespace(bool overwrite) {
            if (!overwrite && !string.IsNullOrEmpty(m_ixsxme)) {
                return;
            }
            string ns = this.Namespace;
            if (string.IsNullOrEmpty(ns)) {
                return;
            }
            string[] parts = ns.TrimEnd('/').Split('/');
            if (parts.Length < 2) {
                return;
            }
            string name = parts[parts.Length - 2];
            string[] version = parts[parts.Length - 1].Split('.');
            long ver, subver = 0;
            if (name.Length == 0 || version.Length > 2 || !long.TryParse(version[0], out ver)
                    || (version.Length == 2 && !long.TryParse(version[1], out subver))) {
                return;
            }
            m_ixsxme = name;
            m_xmeta_ver = ver;
            m_xmeta_subver = subver;
        }
    }
}
