namespace Telvovio.Security.Service
{
    /// <summary>
    /// Kind of a signature or timestamp that the signing services create and the verification reports
    /// (CMS/CAdES, PAdES, XAdES, ASiC containers, timestamps).
    /// </summary>
    public enum SignatureType
    {
        Unknown = 0,
        P7S,
        CAdES,
        CAdES_Timestamp,
        PAdES_Basic,
        PAdES_Enhanced,
        PAdES_Timestamp,
        PDF_Simple,
        XAdES,
        XAdES_Timestamp,
        XML_Simple,
        ASiC_CAdES,
        ASiC_XAdES,
        ASiC_Timestamp,
        DocumentTimestamp,
        AssociatedTimestamp,
        TST,
        EML,
        // The signing config's kinds (069 GFileSigner, GRemoteSign, GIcaRemoteSeal)
        CAdEStoCMS,
        CMStoCMS,
        CAdESinASiC,
        XAdESinASiC,
        XAdESenveloped,
        XAdESdetachedInDOM,
        XAdESdetachedTrustedList,
        PAdEStoPDF,
        PAdESNTtoPDF,
        PAdESDocTSToPDF,
        Timestamp_RFC3161,
        Timestamp_RFC3161_PDF,
        Timestamp_RFC3161_ASiC,
        CAdESoutOfContainerTimestamp,
        PAdES,
        Visual,
        PAdESVisual,
        Detached,
        Pdf,
        PdfTst,
        PkcsPades,
        Pkcs7,
        Pades,
        Timestamp,
        Standard,
        // The ETSI baseline levels 056's GWflOverInfoItem sorts verified signatures by
        PAdES_B, PAdES_B_wR, PAdES_B_t, PAdES_B_LT, PAdES_B_LTA, PAdES_B_LT_PROFI, CAdES_B_LT, CAdES_B_LTA, CMS_B, CMS_T, CMS_B_LTA,
        X_ES_B, X_ES_T, X_ES_B_LTA, ASiC_S, ASiC_E, ASiC_E_LTA, Other,
        // 050 GSignatureVerifier: a data message's signature, one version of a 602 form
        MessageDM, ZFOVersionSignature,
        // 050 SecuSignValidate: an office document's (or 602 form's) own signature
        Office2007,
        // 057 GWflEle's signing kinds that no member above means (in process)
        PADES_LTV, PADES_LTV_TIMESTAMP, XAdEST_ENVELOPED, PKCS7_SDOC_ASIC, InternalKepCms, CadesAfat, InternalCms, EmbXadesSignature,
        ExternalKepCades, ExternalXadesSignature,
        // 057 GWflSecurity's kinds that no member above means (in process)
        SIGAUTHOR, Mixed, ApprovalSignature, DasS1, DasS2, DasS3, CadesS1, Signature, DmTimestamp, ARCHTIMESTAMP,
        // 057 GWflUPSR's test signature of a Slovak eForm (XAdES ZEP with the signing policy it sets)
        eZepKeyEnd,
        // 069 GIcaRemoteSeal2's seal kinds and GWsSignerClient's code signatures that no member above means
        PadesCompleted, CadesBesTimestamped, XadesEnveloping, MicrosoftStrongSign, MicrosoftAuthenticodeSign
    }
}
