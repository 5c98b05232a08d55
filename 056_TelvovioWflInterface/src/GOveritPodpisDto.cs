/*
 * Holds the result of verifying a file's signatures as a tree of serializable DTOs.
 * GOveritPodpisDto carries a flag and a list of GOveritPodpisItemDto, and each item points to
 * small DTOs for its validation state, decisive moment, signature detail, time stamp, certificates
 * and issuers. Most leaves pair a display text with a GSignatureVerifyValidityEnum or
 * GValidityCertOrTimestamp icon. GHistorieOvereniElDokumentuNewDto wraps one whole result with a
 * change date and a text. No type has logic or a constructor, so every reference member stays null
 * until a producer fills it.
 */
namespace Telvovio.Wfl.Interface
{
    using System;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.Security.Service;

    /// <summary>
    /// Výsledek ověření podpisů souboru (GOveritPodpis.SetVerifyItemsDto): one item per signature or time stamp,
    /// each a tree of texts and icons the client shows.
    /// </summary>
    [Serializable]
    public class GOveritPodpisDto : IGDto
    {
        public bool IsSigned { get; set; }

        /// <summary>
        /// No constructor creates the list, so consumers must treat both null and an empty list as
        /// 'no items'.
        /// </summary>
        public List<GOveritPodpisItemDto> Items { get; set; }

        /// <summary>
        /// Each item has its own IxbProt as well; the two are separate properties and no code here
        /// keeps them equal.
        /// </summary>
        public GString IxbProt { get; set; }
    }

    [Serializable]
    public class GOveritPodpisItemDto : IGDto
    {
        public GString RootIxb { get; set; }

        public GString Ixb { get; set; }

        public GString IxsUloOrig { get; set; }

        public GString VerifFileName { get; set; }

        public string Plugin { get; set; }

        public string ProtocolId { get; set; }

        public string ProtocolMessage { get; set; }

        public string Filename { get; set; }

        public string FilenameExt { get; set; }

        /// <summary>
        /// Holds raw bytes inline, so the size of a serialized result grows with whatever is stored
        /// here.
        /// </summary>
        public byte[] Data { get; set; }

        public GString IxbProt { get; set; }

        public string SignStandard { get; set; }

        public string RevocationInfo { get; set; }

        public string LtvCompletitionState { get; set; }

        public GString Subject { get; set; }

        public GValidityCertOrTimestamp SubjectIcon { get; set; }

        public GValidationSignDto ValidationSign { get; set; }

        public string VerificationTime { get; set; }

        public GDecisiveMomentDto DecisiveMoment { get; set; }

        public GSignatureDetailDto SignatureDetail { get; set; }

        public string SignDate { get; set; }

        public GSignedTimeStampDto SignedTimeStamp { get; set; }

        public string RevocationInfoEmbedded { get; set; }

        /// <summary>
        /// Certificate and CertificateTimeStamp share GCertifikateDto, and Issuer and
        /// IssuerTimeStamp share GIssuerDto, so one shape describes both the signature side and the
        /// time-stamp side.
        /// </summary>
        public GCertifikateDto Certificate { get; set; }

        public GIssuerDto Issuer { get; set; }

        public GCertifikateDto CertificateTimeStamp { get; set; }

        public GIssuerDto IssuerTimeStamp { get; set; }
    }

    [Serializable]
    public class GValidationSignDto : IGDto
    {
        /// <summary>
        /// State is a plain bool beside Icon and Text; nothing here keeps the three consistent, so
        /// a producer must set them together.
        /// </summary>
        public bool State { get; set; }

        public GSignatureVerifyValidityEnum Icon { get; set; }

        public string Text { get; set; }
    }

    [Serializable]
    public class GDecisiveMomentDto : IGDto
    {
        public string Text { get; set; }

        public string Type { get; set; }
    }

    [Serializable]
    public class GSignatureDetailDto : IGDto
    {
        public string Text { get; set; }

        public GSignatureVerifyValidityEnum Icon { get; set; }
    }

    [Serializable]
    public class GSignedTimeStampDto : IGDto
    {
        public bool Child { get; set; }

        public string TimeStamp { get; set; }

        public GValidityCertOrTimestamp TimeStampIcon { get; set; }

        public string Validity { get; set; }

        public GSignatureVerifyValidityEnum ValidityIcon { get; set; }
    }

    [Serializable]
    public class GCertifikateDto : IGDto
    {
        public string Text { get; set; }

        public GSignatureVerifyValidityEnum Icon { get; set; }

        public string EtsiQctEseal { get; set; }

        public string Kval { get; set; }

        public string KvalQSD { get; set; }

        public GCertificateInfoDTO Certificate { get; set; }
    }

    [Serializable]
    public class GIssuerDto : IGDto
    {
        public string Text { get; set; }

        public string EuTsl { get; set; }

        public string Adm { get; set; }

        public GCertificateInfoDTO Certificate { get; set; }
    }

    /// <summary>
    /// One entry of a file's verification history (GOveritPodpis.List): when and by whom it was verified, and the result.
    /// </summary>
    [Serializable]
    public class GHistorieOvereniElDokumentuNewDto : IGDto
    {
        /// <summary>
        /// A non-nullable DateTime, so an entry whose date was never set reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DatumZmeny { get; set; }

        public string FunVerifHist { get; set; }

        public GOveritPodpisDto Item { get; set; }
    }
}
