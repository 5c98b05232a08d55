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
    public class GWflSignVerifyConfig : Telvovio.Support.SignVerify.GFileSignaturesVerificationConfig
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

        public GString Ixp { get; set; }

        public GString Ixb { get; set; }

        public GInt32 Verze { get; set; }

        public bool IsVerifyingAfterSigning { get; set; }

        /// <summary>Whether the verified file holds a signature / a time stamp (null: not verified yet).</summary>
        public bool? HasSignature { get; set; }

        public bool? HasTimestamp { get; set; }

        /// <summary>Trusted (qualified) verification demanded of the verifying service.</summary>
        public bool? QualifiedVerification { get; set; }

        /// <summary>CRLs handed with the file (DER), stored before its verification.</summary>
        public List<byte[]> CRLs { get; set; }
    }
}
