/*
 * Serializable GWflEleFile subtype that adds external timestamp and signature byte arrays, both
 * null until assigned, and keeps a parameterless constructor for serialization.
 */
using System;
using Telvovio.General;
namespace Telvovio.Wfl.Interface
{
    [Serializable]
    public class GWflEleSignedFile : GWflEleFile
    {
        [Obsolete("ONLY FOR SERIALIZATION")]
        public GWflEleSignedFile() : base() { }

        public GWflEleSignedFile (Byte[] content, string fileName) : base(content, fileName) { }

        public byte[] ExternalTimestamp;
        public byte[] ExternalSignature;    
    }
}
