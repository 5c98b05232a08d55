using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General;
using Telvovio.Security.Service;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Verification of the signatures of a file: given by its content and name, or stored as an
    /// electronic file (ixb, version) of a document (ixp), with detached signatures and time stamps.
    /// </summary>
    [Serializable]
    public class GWflSignVerifyConfig
    {
        public GWflSignVerifyConfig()
        {
        }

        public GWflSignVerifyConfig(byte[] file, string filename)
        {
            File = file;
            Filename = filename;
        }

        public GWflSignVerifyConfig(GString ixp, GString ixb)
        {
            Ixp = ixp;
            Ixb = ixb;
        }

        public byte[] File { get; set; }

        public string Filename { get; set; }

        public GString Ixp { get; set; }

        public GString Ixb { get; set; }

        public GInt32 Verze { get; set; }

        /// <summary>Revocation check of the certificate chains (GWflSecurity.GetRevocationFlag/-Mode).</summary>
        public X509RevocationFlag RevocationFlag { get; set; }

        public X509RevocationMode RevocationMode { get; set; }

        public List<byte[]> ExternalSignatures { get; set; } = new List<byte[]>();

        public List<byte[]> ExternalTimestamps { get; set; } = new List<byte[]>();

        public bool IsVerifyingAfterSigning { get; set; }

        public bool VerifyOnlyLastAdded { get; set; }

        /// <summary>The moment the signatures are verified to, and what it is.</summary>
        public DateTime? VerifyToTimeUtc { get; set; }

        public GVerifiedToTimeType VerifyToTimeType { get; set; }

        /// <summary>Whether the verified file holds a signature / a time stamp (null: not verified yet).</summary>
        public bool? HasSignature { get; set; }

        public bool? HasTimestamp { get; set; }
    }
}
