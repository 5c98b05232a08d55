/*
 * Serializable result of verifying a file's signatures, carrying the per-signature results, a
 * report id, the report bytes and a PDF form of them, and any verification error. Both
 * constructors create the signature list, so IsSigned can count it without a null check.
 */
using Telvovio.DocConv.Common;
using System;

namespace Telvovio.Security.Service
{
    [Serializable]
    public class GFileSignatureVerificationInfo
    {
        public GThreadSafeList<GSignatureVerifyResultDto> Signatures;

        public string ReportId;

        public byte[] Report;

        public byte[] ReportPdf;

        public string VerificationError;

        public GFileSignatureVerificationInfo()
        {
            Signatures = new GThreadSafeList<GSignatureVerifyResultDto>();
        }

        public GFileSignatureVerificationInfo(params GSignatureVerifyResultDto[] verifyResults) : this()
        {
            Signatures.AddRange(verifyResults);
        }

        bool IsFileSigned()
        {
            return Signatures.Count > 0;
        }

        /// <summary>
        /// True once the list holds any result, whatever that result's outcome.
        /// </summary>
        public bool IsSigned => IsFileSigned();
    }
}
