/*
 * Holds a checker class whose only members are an empty constructor and a nested enum of
 * licensable features with fixed integer codes.
 */
namespace Telvovio.DocConv.Common
{
    public class GDksLicenseChecker
    {
        public GDksLicenseChecker()
        {
        }

        public enum DksLicenseParameters
        {
            /// <summary>
            /// Each code is set explicitly, so reordering or adding members leaves existing numbers
            /// unchanged.
            /// </summary>
            CertificateVerificationOnlyCrl = 1,
            FileFormatIdentification = 3,
            Ocr = 4,
            OutsideGinisConversion = 5,
            PdfAValidator_3Heights = 6,
            Conversion_Libre = 7,
            Conversion_MsOffice = 8,
            SignatureVerification_Telvovio = 9,
            SignatureVerification_ICA = 10
        }
    }
}
