/*
 * Enum types that XmlSerializer uses to read the STA validation report. Each member is matched by
 * its exact name in the XML text, so report text that names no member of the target enum fails
 * deserialization.
 */
#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.S602 {
    using System.Xml.Serialization;

    // The enums of the STA validation report (S602Responses.cs), with the members SecuSignValidate reads.

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum DocType {
        /// <summary>
        /// UNKNOWN comes first, so it is also the default value 0 that a field of this type holds
        /// before anything is read into it.
        /// </summary>
        UNKNOWN,
        PDF,
        XML,
        XML602FORM,
        XMLISDOC,
        CMSPKCS7,
        CMSPKCS7Ext,
        EML,
        MSG,
        MS_WORD,
        MS_EXCEL,
        MS_PWR_PNT,
        ODF,
        ASiC_S_CAdES,
        ASiC_S_XAdES,
        ASiC_S_Tst,
        ASiC_E_XAdES,
        ASiC_E_CAdES_Tst,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum CmsStatus {
        /// <summary>
        /// The names group by prefix into VALID, INDETERMINATE_ and INVALID_ forms, with UNKNOWN
        /// and GENERAL_ERROR outside those groups; UNKNOWN is again the default 0.
        /// </summary>
        UNKNOWN,
        VALID,
        VALID_WITH_WARNINGS,
        GENERAL_ERROR,
        INDETERMINATE_NO_CERTIFICATE_CHAIN_FOUND,
        INDETERMINATE_NO_POE,
        INDETERMINATE_NO_SIGNER_CERTIFICATE_FOUND,
        INDETERMINATE_OUT_OF_BOUNDS_NO_POE,
        INDETERMINATE_REVOKED_CA_NO_POE,
        INDETERMINATE_REVOKED_NO_POE,
        INDETERMINATE_SIGNED_DATA_NOT_FOUND,
        INDETERMINATE_TRY_LATER,
        INDETERMINATE_TRY_LATER_TSL_CONNECTION_ERROR,
        INDETERMINATE_UNKNOWN_SIGNING_TIME,
        INVALID_CHAIN_CONSTRAINTS_FAILURE,
        INVALID_EXPIRED,
        INVALID_FORMAT_FAILURE,
        INVALID_HASH_FAILURE,
        INVALID_NOT_YET_VALID,
        INVALID_REVOKED,
        INVALID_SIG_CONSTRAINTS_FAILURE,
        INVALID_SIG_CRYPTO_FAILURE,
        INVALID_POLICY_PROCESSING_ERROR,
        INVALID_ESS_PROCESSING_ERROR,
        INVALID_TIMESTAMP_ORDER_FAILURE,
        INVALID_UNKNOWN_COMMITMENT_TYPE,
        INVALID_ATS_HASH_INDEX_FAILURE,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum RevocationDataSource {
        /// <summary>
        /// Has no UNKNOWN member, so its default value 0 is ONLINE.
        /// </summary>
        ONLINE,
        PADES_DSS_VRI,
        CADES_SIGNED_DATA,
        XADES_UNSIGNED_SIGNATURE_PROPERTIES,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum DecisiveMomentSource {
        /// <summary>
        /// Likewise defaults to VALIDATION_DATE, the value 0, when nothing has been set.
        /// </summary>
        VALIDATION_DATE,
        CUSTOM_VALIDATION_DATE,
        TIMESTAMP,
        CLAIMED_TIME,
    }

    // No caller names a member; the report's text is only printed (ToString).
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum EidasType {
        UNKNOWN,
    }
}
