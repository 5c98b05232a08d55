/*
 * Holds the results of parsing an ASiC container. GASiCContainer carries a parse flag, error
 * texts, signature and timestamp counts, and lists of CMS messages, XAdES signatures, timestamps
 * and certificates. GASiCXadessignature pairs a validity verdict with its XML verification
 * results. These types only store values: code outside them sets every flag, count and verdict.
 * Each list starts empty rather than null, unless a setter replaces it.
 */
using Telvovio.DocConv.Common;
//using nScsm;
using SBBaseClasses;
using SBCMS;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Telvovio.Security.Service
{
    public class GASiCXadessignature
    {
        private GASiCParser.ASiCSignatureValidityEnum moValidity;
        public GASiCParser.ASiCSignatureValidityEnum Validity
        {
            get { return moValidity; }
            set { moValidity = value; }
        }

        /// <summary>
        /// Starts as an empty list, so callers can add results without a null check. The setter can
        /// replace the whole list.
        /// </summary>
        private List<GVerifyXmlResult> moVerifyXmlResults = new List<GVerifyXmlResult>();
        public List<GVerifyXmlResult> VerifyXmlResults
        {
            get { return moVerifyXmlResults; }
            set { moVerifyXmlResults = value; }
        }

        /// <summary>
        /// IsValid is true only for ValidSignatureAndHash, and every other Validity value reads as
        /// invalid.
        /// </summary>
        public bool IsValid
        {
            get { return moValidity == GASiCParser.ASiCSignatureValidityEnum.ValidSignatureAndHash; }
        }
    }

    public class GASiCContainer
    {
        /// <summary>
        /// Starts false and stays false until a caller sets it, so an unparsed container never
        /// reports success.
        /// </summary>
        private bool mbParsed = false;
        public bool Parsed
        {
            get { return mbParsed; }
            set { mbParsed = value; }
        }

        /// <summary>
        /// The error texts start empty rather than null, so they can be read without a null check
        /// even after a successful parse.
        /// </summary>
        private string msParsingErrorMessage = "";
        public string ParsingErrorMessage
        {
            get { return msParsingErrorMessage; }
            set { msParsingErrorMessage = value; }
        }

        private string msParsingErrorDetailText = "";
        public string ParsingErrorDetailText
        {
            get { return msParsingErrorDetailText; }
            set { msParsingErrorDetailText = value; }
        }

        private string msComment = "";
        public string Comment
        {
            get { return msComment; }
            set { msComment = value; }
        }

        /// <summary>
        /// The counts start at zero and are set on their own. Nothing here ties them to the lengths
        /// of the lists below, so a count can differ from its list's length.
        /// </summary>
        private int mnASiCSignatureCount = 0;
        private int mnCAdESSignatureCount = 0;
        private int mnXAdESSignatureCount = 0;
        private int mnTimestampsCount = 0;

        public int ASiCSignatureCount
        {
            get { return mnASiCSignatureCount; }
            set { mnASiCSignatureCount = value; }
        }
        public int CAdESSignatureCount
        {
            get { return mnCAdESSignatureCount; }
            set { mnCAdESSignatureCount = value; }
        }
        public int XAdESSignatureCount
        {
            get { return mnXAdESSignatureCount; }
            set { mnXAdESSignatureCount = value; }
        }
        public int TimestampsCount
        {
            get { return mnTimestampsCount; }
            set { mnTimestampsCount = value; }
        }

        /// <summary>
        /// The getter returns the container's own list, so items that callers add go straight into
        /// this container.
        /// </summary>
        private List<GASiCCMSMessage> moCmsMessages = new List<GASiCCMSMessage>();
        public List<GASiCCMSMessage> CmsMessages
        {
            get { return moCmsMessages; }
            set { moCmsMessages = value; }
        }

        private List<GASiCXadessignature> moXadesSignatures = new List<GASiCXadessignature>();
        public List<GASiCXadessignature> XadesSignatures
        {
            get { return moXadesSignatures; }
            set { moXadesSignatures = value; }
        }

        private List<GASiCTimeStampInfo> moTimeStamps = new List<GASiCTimeStampInfo>();
        public List<GASiCTimeStampInfo> TimeStamps
        {
            get { return moTimeStamps; }
            set { moTimeStamps = value; }
        }

        private List<GCertificate> moContainerCertificates = new List<GCertificate>();
        public List<GCertificate> ContainerCertificates
        {
            get { return moContainerCertificates; }
            set { moContainerCertificates = value; }
        }


    }
}
