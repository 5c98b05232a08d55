/*
 * Service module kinds, implicitly numbered 0 to 8, so inserting one renumbers later members.
 */
namespace Telvovio.DocConv.Common
{
    public enum ServiceModuleType
    {
        Conversion,
        ValidationPdfA,
        OCR,
        SignatureVerify,
        CertificateVerify,
        FileFormatIdentification,
        EmailCheck,
        LtvCompletition,
        SignFile
    }
}
