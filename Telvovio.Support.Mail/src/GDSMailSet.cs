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
            ReadSerializedData(info, context);
        }
    }
}
