using System;
using System.Runtime.Serialization;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// A file of a DKS request or response: its content and where it is stored (storage type, its id and
    /// version in the storage, the id of the entity it belongs to) and its PRONOM format.
    /// </summary>
    [DataContract]
    public class GFile
    {
        [DataMember]
        public string Name;
        [DataMember]
        public byte[] Data;
        [DataMember]
        public string PUID;
        [DataMember]
        public Int16 TypeStorage;
        [DataMember]
        public string IdStorage;
        [DataMember]
        public string VersionIdStorage;
        [DataMember]
        public string SuperiorEntityID;
    }
}
