/*
 * Builds X.509 certificates through the SBX509Ex library: either a self-signed one or one signed
 * with a given CA certificate, with a six-part subject name filled from the caller's strings. Both
 * builders follow the same order. They set the serial, validity and digest on a fresh certificate,
 * fill the name, and call Generate last, because the name and settings must be in place before
 * keys are made. The static helpers turn this class's enums into the integer codes and bit lengths
 * the library takes, and an unmatched value becomes 0. On any failure the half-built certificate
 * is disposed and the exception rethrown, so callers get either a finished certificate, which they
 * must dispose, or an exception.
 */
using System;

namespace Telvovio.Security.Service
{
    public class GCertGenerator : GSBBObject
    {
        public GCertGenerator(IGSecServiceLog logger = null) : base(logger)
        {
        }

        //# Generates self signed cert.
        public SBX509Ex.TElX509CertificateEx GenerateSelfSignedCertificate(
            byte[] SerialNumber, 
            DateTime aValidFrom, 
            DateTime aValidTo,
            string country,
            string state,
            string locality,
            string organization,
            string organizationunit,
            string comonname,
            PublicKeyAndHashAlgorithmEnum PKAndHashAlg,
            DigestAlg DgsAlg,
            PublicKeyLengthEnum PKLen)
        {
            // Declared outside the try so the catch can dispose it and the method can return it.
            SBX509Ex.TElX509CertificateEx cert = null;

            try
            {
                // Enums are converted before the certificate exists; an unmapped value gives 0
                // here and reaches the library only at Generate.
                int sbbPKAndHashAlg = GetPublicKeyAndHashAlgorithm(PKAndHashAlg);
                // GetPKLength returns bits, and Generate later receives this divided by 32:
                // Len_2048 gives 2048 and then 64, while an unmapped enum gives 0 and then 0.
                int sbbPKLen = GetPKLength(PKLen);

                cert = new SBX509Ex.TElX509CertificateEx();
                // The license key is applied right after construction, before any property is set.
                GSecServiceCommon.SetSBBLicenseKey(cert);

                //Specify the serial number.
                cert.SerialNumber = SerialNumber;
                //Specify the digest algorithm with which the certificate will be signed.
                cert.PreferredHashAlgorithm = (int)DgsAlg;
                //Prohibit the CA capabilities.
                cert.CAAvailable = false;
                //Specify the validity period.
                cert.ValidFrom = aValidFrom;
                cert.ValidTo = aValidTo;

                //Construct Subject RDN.
                cert.SubjectRDN.Count = 6; //Specify the number RDN of elements there will be in the subject distinguished name.
                // Count must be set first so that indices 0 to 5 exist; every entry then gets the
                // same tag 0x13.
                for(int index = 0; index <= 5; index++)
                {
                    cert.SubjectRDN.set_Tags(index, 0x13);
                }

                // Entries are in a fixed order: country, state or province, locality,
                // organization, organization unit, common name, each value passed through
                // BytesOfString.
                cert.SubjectRDN.set_OIDs(0, SBConstants.__Global.SB_CERT_OID_COUNTRY);
                cert.SubjectRDN.set_Values(0, SBUtils.__Global.BytesOfString(country));
                cert.SubjectRDN.set_OIDs(1, SBConstants.__Global.SB_CERT_OID_STATE_OR_PROVINCE);
                cert.SubjectRDN.set_Values(1, SBUtils.__Global.BytesOfString(state));
                cert.SubjectRDN.set_OIDs(2, SBConstants.__Global.SB_CERT_OID_LOCALITY);
                cert.SubjectRDN.set_Values(2, SBUtils.__Global.BytesOfString(locality));

                cert.SubjectRDN.set_OIDs(3, SBConstants.__Global.SB_CERT_OID_ORGANIZATION);
                cert.SubjectRDN.set_Values(3, SBUtils.__Global.BytesOfString(organization));

                cert.SubjectRDN.set_OIDs(4, SBUtils.__Global.BytesOfString(SBConstants.__Global.SB_CERT_OID_ORGANIZATION_UNIT));
                cert.SubjectRDN.set_Values(4, SBUtils.__Global.BytesOfString(organizationunit));

                cert.SubjectRDN.set_OIDs(5, SBConstants.__Global.SB_CERT_OID_COMMON_NAME);
                cert.SubjectRDN.set_Values(5, SBUtils.__Global.BytesOfString(comonname));

                // Construct Issuer RDN.
                cert.IssuerRDN.Count = 6; //Specify the number RDN of elements there will be in the issuer distinguished name.
                for (int index = 0; index <= 5; index++)
                {
                    cert.IssuerRDN.set_Tags(index, 0x13);
                }

                // The issuer entries repeat the subject entries one for one, so subject and issuer
                // names are identical.
                cert.IssuerRDN.set_OIDs(0, SBConstants.__Global.SB_CERT_OID_COUNTRY);
                cert.IssuerRDN.set_Values(0, SBUtils.__Global.BytesOfString(country));
                cert.IssuerRDN.set_OIDs(1, SBConstants.__Global.SB_CERT_OID_STATE_OR_PROVINCE);
                cert.IssuerRDN.set_Values(1, SBUtils.__Global.BytesOfString(state));
                cert.IssuerRDN.set_OIDs(2, SBConstants.__Global.SB_CERT_OID_LOCALITY);
                cert.IssuerRDN.set_Values(2, SBUtils.__Global.BytesOfString(locality));
                cert.IssuerRDN.set_OIDs(3, SBConstants.__Global.SB_CERT_OID_ORGANIZATION);
                cert.IssuerRDN.set_Values(3, SBUtils.__Global.BytesOfString(organization));
                cert.IssuerRDN.set_OIDs(4, SBUtils.__Global.BytesOfString(SBConstants.__Global.SB_CERT_OID_ORGANIZATION_UNIT));
                cert.IssuerRDN.set_Values(4, SBUtils.__Global.BytesOfString(organizationunit));
                cert.IssuerRDN.set_OIDs(5, SBConstants.__Global.SB_CERT_OID_COMMON_NAME);
                cert.IssuerRDN.set_Values(5, SBUtils.__Global.BytesOfString(comonname));

                // generate the subject key with the PKAndHashAlg signature method and the requested key length.
                cert.Generate(sbbPKAndHashAlg, sbbPKLen / 32);
            }
            catch(Exception E)
            {
                // The caller never receives a partly built certificate: it is disposed and set to
                // null before the exception is rethrown.
                cert.Dispose();
                cert = null;
                throw E;
            }

            // Reached only after Generate succeeded; the caller owns the returned object.
            return cert;
        }
        /// <summary>
        /// Same steps as the self-signed builder, except that only the subject name is filled here
        /// and Generate also receives CACert. The key length is again divided by 32, so Len_1024
        /// gives 1024 and then 32.
        /// </summary>
        public SBX509Ex.TElX509CertificateEx GenerateEndCert(
            byte[] SerialNumber, 
            DateTime aValidFrom, 
            DateTime aValidTo,
            string country,
            string state,
            string locality,
            string organization,
            string organizationunit,
            string comonname,
            PublicKeyAndHashAlgorithmEnum Alg,
            DigestAlg DgsAlg,
            PublicKeyLengthEnum PKLen,
            SBX509Ex.TElX509CertificateEx CACert
            )
        {
            // Created before the try, so the catch always has an object to dispose.
            SBX509Ex.TElX509CertificateEx cert = new SBX509Ex.TElX509CertificateEx();
            GSecServiceCommon.SetSBBLicenseKey(cert);

            try
            {
                //Specify the serial number.
                cert.SerialNumber = SerialNumber;
                //Specify the validity period.
                cert.ValidFrom = aValidFrom;
                cert.ValidTo = aValidTo;

                //The certificate cannot act as a CA.
                cert.CAAvailable = false;

                //Construct Subject RDN.
                cert.SubjectRDN.Count = 6; //Specify the number RDN of elements there will be in the subject distinguished name.
                for (int i = 0; i <= 5; i++)
                {
                    cert.SubjectRDN.set_Tags(i, 0x13);
                }

                cert.SubjectRDN.set_OIDs(0, SBConstants.__Global.SB_CERT_OID_COUNTRY);
                cert.SubjectRDN.set_Values(0, SBUtils.__Global.BytesOfString(country));
                cert.SubjectRDN.set_OIDs(1, SBConstants.__Global.SB_CERT_OID_STATE_OR_PROVINCE);
                cert.SubjectRDN.set_Values(1, SBUtils.__Global.BytesOfString(state));
                cert.SubjectRDN.set_OIDs(2, SBConstants.__Global.SB_CERT_OID_LOCALITY);
                cert.SubjectRDN.set_Values(2, SBUtils.__Global.BytesOfString(locality));

                cert.SubjectRDN.set_OIDs(3, SBConstants.__Global.SB_CERT_OID_ORGANIZATION);
                cert.SubjectRDN.set_Values(3, SBUtils.__Global.BytesOfString(organization));

                cert.SubjectRDN.set_OIDs(4, SBUtils.__Global.BytesOfString(SBConstants.__Global.SB_CERT_OID_ORGANIZATION_UNIT));
                cert.SubjectRDN.set_Values(4, SBUtils.__Global.BytesOfString(organizationunit));

                cert.SubjectRDN.set_OIDs(5, SBConstants.__Global.SB_CERT_OID_COMMON_NAME);
                cert.SubjectRDN.set_Values(5, SBUtils.__Global.BytesOfString(comonname));

                // Subject key pair
                int sbbAlg = GetPublicKeyAndHashAlgorithm(Alg);
                // An unmapped PKLen gives 0, so Generate then receives 0 / 32 = 0.
                int sbBPKLen = GetPKLength(PKLen);

                // Specify the digest algorithm with which the certificate will be signed.
                cert.PreferredHashAlgorithm = (int) DgsAlg;

                // Generate the public-private key pair for the new certificate.
                cert.Generate(CACert, sbbAlg, sbBPKLen / 32);
            }
            catch(Exception e)
            {
                // Disposal and rethrow work as in the self-signed builder.
                cert.Dispose();
                cert = null;
                throw e;
            }

            return cert;
        }

        /// <summary>
        /// Adds exactly one non-critical custom extension with the CMC add-extensions OID and a
        /// fixed digit string as value; the reference is passed by ref but never reassigned.
        /// </summary>
        private void SetExtensions(ref SBX509Ex.TElX509CertificateEx Cert)
        {
            // OtherCount must be set before get_OtherExtensions(0) so that slot exists.
            Cert.Extensions.OtherCount = 1; // We have only one extension

            //# Specify the options for the CMC AddExtensions extension.
            SBX509Ext.TElCustomExtension customext = Cert.Extensions.get_OtherExtensions(0);
            customext.Critical = false;
            customext.OID = SBConstants.__Global.SB_CMC_OID_ADD_EXTENSIONS;
            customext.Value = SBUtils.__Global.BytesOfString("123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890");
        }

        //# Converts enum to SBB interface library
        public static int GetPublicKeyAndHashAlgorithm(PublicKeyAndHashAlgorithmEnum PKAndHashAlg)
        {
            // The checks run without else, but the enum members are distinct, so at most one
            // matches and an unmatched value leaves 0. For example SHA256withRSA (enum 4) returns
            // 8, so the enum's own numbers are not the library codes.
            int ret = 0;
            try
            {
                if (PKAndHashAlg == PublicKeyAndHashAlgorithmEnum.MD2withRSA) 
                    ret = 1;

                if (PKAndHashAlg == PublicKeyAndHashAlgorithmEnum.MD5withRSA) 
                    ret = 2;

                if (PKAndHashAlg == PublicKeyAndHashAlgorithmEnum.DSAwithSHA1) 
                    ret = 5;

                if (PKAndHashAlg == PublicKeyAndHashAlgorithmEnum.SHA1withRSA) 
                    ret = 3;

                if (PKAndHashAlg == PublicKeyAndHashAlgorithmEnum.SHA256withRSA) 
                    ret = 8;

                if(PKAndHashAlg == PublicKeyAndHashAlgorithmEnum.SHA512withRSA)
                    ret = 10;

                if (PKAndHashAlg == PublicKeyAndHashAlgorithmEnum.SHA1withECDSA)
                    ret = 15;

                if (PKAndHashAlg == PublicKeyAndHashAlgorithmEnum.SHA256withECDSA)
                    ret = 18;

                if (PKAndHashAlg == PublicKeyAndHashAlgorithmEnum.SHA512withECDSA)
                    ret = 20;
            }
            catch
            {
                ret = 0;
            }
            return ret;
        }

        //# Converts enum to SBB interface library
        public static int GetPKLength(PublicKeyLengthEnum PKLen)
        {
            // Returns the key length in bits; any value outside the five members returns 0.
            if(PKLen == PublicKeyLengthEnum.Len_512) 
                return 512;
            if(PKLen == PublicKeyLengthEnum.Len_768) 
                return 768;
            if(PKLen == PublicKeyLengthEnum.Len_1024) 
                return 1024;
            if(PKLen == PublicKeyLengthEnum.Len_2048) 
                return 2048;
            if(PKLen == PublicKeyLengthEnum.Len_4096) 
                return 4096;
            return 0;
        }

        /// <summary>
        /// Each value is cast to int and assigned to PreferredHashAlgorithm unchanged, so these
        /// numbers are exactly what the library receives and must not be renumbered.
        /// </summary>
        public enum DigestAlg
        {
            SHA1 = 28929,
            MD5 = 28930,
            MD2 = 28931,
            SHA256 = 28932,
            SHA384 = 28933,
            SHA512 = 28934,
            SHA224 = 28935,
            MD4 = 28936,
            RIPEMD160 = 28937,
            CRC32 = 28938,
            SSL3 = 28939,
            GOST_R3411_1994 = 28940,
            WHIRLPOOL = 28941
        }

        /// <summary>
        /// These values are indices only. GetPublicKeyAndHashAlgorithm translates them, so a new
        /// member needs a matching branch there or it maps to 0.
        /// </summary>
        public enum PublicKeyAndHashAlgorithmEnum
        {
            MD2withRSA = 0,
            MD5withRSA = 1,
            DSAwithSHA1 = 2,
            SHA1withRSA = 3,
            SHA256withRSA = 4,
            SHA512withRSA = 5,
            SHA1withECDSA = 6,
            SHA256withECDSA = 7,
            SHA512withECDSA = 8
        }

        /// <summary>
        /// GetPKLength translates these to bits; a new member needs a branch there or it yields 0.
        /// </summary>
        public enum PublicKeyLengthEnum
        {
            Len_512 = 0,
            Len_768 = 1,
            Len_1024 = 2,
            Len_2048 = 3,
            Len_4096 = 4
        }
    }
    /// <summary>
    /// Plain settings holder; nothing in this class checks the values.
    /// </summary>
    public class GPkcs11StorageConfiguration
    {
        public string DriverDllPath;
        public int SlotIndex;
        public string PIN;
        public bool UseNSSMode;
    }
}
