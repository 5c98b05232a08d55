using System;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Properties of an XML signature that a caller may set on the signing config: the node to sign and
    /// where the signature goes, canonicalization and transform, the reference attribute, and what the
    /// signature carries. Unset values are taken as they are.
    /// </summary>
    [Serializable]
    public class GXmlSignProperties
    {
        public GXmlRef NodeToSign;
        public GXmlRef NodeToPlaceSignature;
        public GXmlSignature.CanonMethodEnum CanonicalizationMethod;
        public GXmlSignature.SignatureTypeEnum TransformMethod;
        public string ReferenceAttributeName;
        public string ReferenceAttributeValue;
        public bool AddAttributeToReferencedNode;
        public bool AddQualifyingProperties;
        public bool AddSubjectNameToKeyData;
        public string SignElementPrefix;
        public bool IncludeKeyValue;
        public bool AddXadesSchemaLocation;
    }

    /// <summary>Completion of long-term validation data after signing: none, or with revocation data preferring or only taking OCSP.</summary>
    public enum GLtvAdditionType
    {
        NoLtv,
        PreferOCSP,
        OnlyOCSP,
        // 057 GWflEle's kinds (gin_ltvkomi); no file gives their codes (chosen: next free)
        PADES_LTV,
        CAdES_ARCHIVE,
        // 057 GWflSignConfig/GWflSignSupport: completion on the server, client completion with the OCSP of GIN (chosen: next free)
        AddShortestCertPath,
        AutolAutoGinOcsp,
    }

    /// <summary>States a remote signing reports on its progress.</summary>
    public enum SigningProgreessState
    {
        UrcEmpry,
        REMSIG_PIN_ENTER_NEEDED,
    }

    /// <summary>Progress of a remote signing: percentage, state and message; the job id and the URL the user is sent to.</summary>
    public class OnSigningProgressEventArgs : EventArgs
    {
        public OnSigningProgressEventArgs(int percentage, SigningProgreessState state, string message)
        {
            Percentage = percentage;
            State = state;
            Message = message;
        }

        public int Percentage { get; }
        public SigningProgreessState State { get; }
        public string Message { get; }
        public string JobId { get; set; }
        public string Url { get; set; }
    }
}
