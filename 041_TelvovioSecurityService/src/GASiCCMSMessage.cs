/*
 * Wraps a signed CMS message taken from an ASiC container and stores the validity verdict that
 * other code assigns to it. IsValid is true only when that verdict is ValidSignatureAndHash.
 */
using Telvovio.DocConv.Common;
using SBBaseClasses;
using SBCMS;

namespace Telvovio.Security.Service
{
    public class GASiCCMSMessage : GCMSMessage
    {
        /// <summary>
        /// This constructor passes null to the base, so no signed message is wrapped.
        /// </summary>
        public GASiCCMSMessage() : base(null)
        {
        }

        public GASiCCMSMessage(TElSignedCMSMessage SignedCMSMessage) : base(SignedCMSMessage, null)
        {
            GSecServiceCommon.SetSBBLicenseKey(SignedCMSMessage);
        }


        private GASiCParser.ASiCSignatureValidityEnum moValidity;
        public GASiCParser.ASiCSignatureValidityEnum Validity
        {
            get { return moValidity; }
            set { moValidity = value; }
        }

        public bool IsValid
        {
            get { return moValidity == GASiCParser.ASiCSignatureValidityEnum.ValidSignatureAndHash; }
        }
    }
}
