using System;
using Telvovio.General;

namespace Telvovio.Support.Mail
{
    /// <summary>
    /// The mails of the POP3 mailbox that GMailList.GetPOP3Mails returns (filled by GMailsLoader.GetMailSet);
    /// no caller reads its tables by name.
    /// </summary>
    [Serializable]
    public class GDSMailSet : GDataSet
    {
        public GDSMailSet() : base("GDSMailSet")
        {
        }
        protected GDSMailSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            System.Data.DataSet dataSet = new System.Data.DataSet();
            dataSet.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader((string)info.GetValue("XmlSchema", typeof(string)))) { XmlResolver = null });
            DataSetName = dataSet.DataSetName;
            Prefix = dataSet.Prefix;
            Namespace = dataSet.Namespace;
            Locale = dataSet.Locale;
            CaseSensitive = dataSet.CaseSensitive;
            EnforceConstraints = dataSet.EnforceConstraints;
            Merge(dataSet, false, System.Data.MissingSchemaAction.Add);
            GetSerializationData(info, context);
        }
    }
}
