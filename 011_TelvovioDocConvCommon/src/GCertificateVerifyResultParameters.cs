/*
 * Wraps a certificate verification result as named parameters stored by the inherited
 * GConfigXmlClassBase helpers under the root element CERTVERIFYRESULT. Each enum member below
 * backs exactly one property. The properties convert between typed values and stored text through
 * GetPrm, GetPrmTime, GetPrmBool, GetPrmInt, GetPrmBytes, AddSetPrm and SetPrmBool. Times are
 * written with the DateFormatWithMs format and read back with DateTimeKind.Utc.
 */
using System;

namespace Telvovio.DocConv.Common
{
    public class GCertificateVerifyResultParameters : GConfigXmlClassBase
    {

        /// <summary>
        /// Keys for the stored parameters; each of the twelve members is used by exactly one
        /// property of this class.
        /// </summary>
        public enum CertVerifyResultParams
        {
            VERIFIED_TO_TIME = 0,
            VALID = 1,
            CRL_ID = 2,
            CRL_TIME = 3,
            OCSP_TIME = 4,
            SERIAL_NUMBER = 5,
            REASON = 6,
            INVALIDITY_REASON_CODE = 7,
            VALIDITY_CODE = 8,
            REVOCATION_INFO_DATA = 9,
            REVOCATION_VERIF_TYPE = 10,
            IS_SELF_SIGNED = 11
        }


        protected override string GetRootElementName()
        {
            return "CERTVERIFYRESULT";
        }

        public GCertificateVerifyResultParameters()
        {
        }

        public GCertificateVerifyResultParameters(string content) : base(content)
        {
        }


        public DateTime? Prm_VerifiedToTime
        {
            get { return GetPrmTime(CertVerifyResultParams.VERIFIED_TO_TIME, null, DateTimeKind.Utc); }
            // A null value is stored as an empty string rather than leaving the parameter out; a
            // set value is formatted with DateFormatWithMs, so milliseconds are kept.
            set { AddSetPrm(CertVerifyResultParams.VERIFIED_TO_TIME, value != null ? value.Value.ToString(DateFormatWithMs) : ""); }
        }

        public DateTime? Prm_OcspTime
        {
            get { return GetPrmTime(CertVerifyResultParams.OCSP_TIME, null, DateTimeKind.Utc); }
            set { AddSetPrm(CertVerifyResultParams.OCSP_TIME, value != null ? value.Value.ToString(DateFormatWithMs) : ""); }
        }

        public String Prm_Reason
        {
            get { return GetPrm(CertVerifyResultParams.REASON); }
            set { AddSetPrm(CertVerifyResultParams.REASON, value); }
        }

        public String Prm_SerialNumber
        {
            get { return GetPrm(CertVerifyResultParams.SERIAL_NUMBER); }
            set { AddSetPrm(CertVerifyResultParams.SERIAL_NUMBER, value); }
        }

        public String Prm_CrlId
        {
            get { return GetPrm(CertVerifyResultParams.CRL_ID); }
            set { AddSetPrm(CertVerifyResultParams.CRL_ID, value); }
        }

        public DateTime? Prm_CrlTime
        {
            get { return GetPrmTime(CertVerifyResultParams.CRL_TIME, null, DateTimeKind.Utc); }
            set { AddSetPrm(CertVerifyResultParams.CRL_TIME, value != null ? value.Value.ToString(DateFormatWithMs) : ""); }
        }

        public Boolean Prm_Valid
        {
            // GetPrmBool is given false as its default and .Value is taken from its nullable
            // result, so unlike Prm_IsSelfSigned this property is a plain bool.
            get { return GetPrmBool(CertVerifyResultParams.VALID, false).Value; }
            set { SetPrmBool(CertVerifyResultParams.VALID, value); }
        }
        public int Prm_ValidityCode
        {
            // -1 is passed as the default argument to GetPrmInt; the nullable code properties
            // below pass no default and stay nullable.
            get { return GetPrmInt(CertVerifyResultParams.VALIDITY_CODE, -1); }
            set { AddSetPrm(CertVerifyResultParams.VALIDITY_CODE, value); }
        }

        public int? Prm_InvalidityReasonCode
        {
            get { return GetPrmInt(CertVerifyResultParams.INVALIDITY_REASON_CODE); }
            set { AddSetPrm(CertVerifyResultParams.INVALIDITY_REASON_CODE, value); }
        }

        public byte[] Prm_RevocationInfoData
        {
            get { return GetPrmBytes(CertVerifyResultParams.REVOCATION_INFO_DATA); }
            // Raw bytes go through the byte[] overload of AddSetPrm and are read back with
            // GetPrmBytes.
            set { AddSetPrm(CertVerifyResultParams.REVOCATION_INFO_DATA, value); }
        }

        public int? Prm_RevocationVerifType
        {
            get { return GetPrmInt(CertVerifyResultParams.REVOCATION_VERIF_TYPE); }
            set { AddSetPrm(CertVerifyResultParams.REVOCATION_VERIF_TYPE, value); }
        }
        public bool? Prm_IsSelfSigned
        {
            get { return GetPrmBool(CertVerifyResultParams.IS_SELF_SIGNED); }
            set { SetPrmBool(CertVerifyResultParams.IS_SELF_SIGNED, value); }
        }
    }
}
