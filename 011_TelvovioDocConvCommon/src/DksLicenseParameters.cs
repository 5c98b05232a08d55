/*
 * License parameter identifiers with values set explicitly and listed out of numeric order, so
 * reordering members keeps each number; value 2 is unassigned.
 */
namespace Telvovio.DocConv.Common
{
    public enum DksLicenseParameters
    {
        OutsideGinisConversion = 5,
        PdfAValidator_3Heights = 6,
        CertificateVerificationOnlyCrl = 1,
        FileFormatIdentification = 3,
        Ocr = 4,        
        Conversion_Libre = 7,
        Conversion_MsOffice = 8,
        SignatureVerification_Telvovio = 9,
        SignatureVerification_ICA = 10
    }
}
