/*
 * Holds descriptive fields for a file and wraps a SecureBlackbox ASiC signer, which is licensed as
 * soon as it is constructed. Policy handling first makes sure policy bytes are present, fetching
 * them over HTTP when needed, then parses them as ASN.1 and inspects the top-level child nodes.
 */
using Telvovio.General;
using nsoftware.SecureBlackbox;
using System.IO.Compression;
using Telvovio.Support.Tools;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Security.Service
{
    public class GAsicSignedFileDescription
    {
        public string Filename;

        public string Mimetype;

        public string DataObjectDescription;

        public string DataObjectIdentifier;

        public string RefId;
    }

    public class GASiCSigner
    {
        private Asicsigner m_Signer;

        public GASiCSigner()
        {
            m_Signer = new Asicsigner();
            GSecServiceCommon.SetSBBLicenseKey(m_Signer);
        }

        private void SetPolicy(GSignaturePolicy policy)
        {
            if (policy == null)
            {
                return;
            }
            // A download happens when Data is null, or when it is empty and a URL is given.
            // Non-empty Data is used as it is, and downloaded bytes are stored back on the policy,
            // so later calls reuse them.
            if (policy.Data == null || (policy.Data.Length == 0 && !string.IsNullOrEmpty(policy.Url)))
            {
                policy.Data = new GCRLSupport().DownloadFileFromHttp(policy.Url, null);
            }
            // Returns without parsing when the download yields nothing.
            if (policy.Data != null && policy.Data.Length != 0)
            {
                Asn1Node asn1Node = new Asn1Node();
                asn1Node.LoadData(policy.Data);
                for (int i = 0; i < asn1Node.ChildNodeCount; i++)
                {
                    Asn1Node childNode = asn1Node.GetChildNode(i);
                    if (childNode.TagName == "SEQUENCE" && childNode.ChildNodeCount == 1)
                    {
                        GASiCBuilder.GetDigestMethodType(childNode.GetChildNode(0).GetOid());
                    }
                }
            }
        }
    }
}
