using System;

using log4net;
using SelroLix.Native;

namespace SelroLix
{
    /// <summary>
    /// <para>
    /// Klient pro ověřovací webovou službu elektronických podpisů.
    /// Vrací zpracovanou odpověď
    /// ve formátu <see cref="SelroLix.ProcessedVerificationReport"/>.
    /// </para>
    /// <para>
    /// Tato třída se liší od <see cref="ICAVerify"/>, aby bylo možné vrátit zpracovanou odpověď.
    /// Pokud budeme používat <see cref="ICAVerify"/> musíme zpracovávat odpověď sami.
    /// </para>
    /// </summary>
    public class ICAVerifyProcessedResult
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ICAVerifyProcessedResult));
        private ICAVerify _verifier;

        public ICAVerifyProcessedResult(string configFileName)
        {
            _verifier = new ICAVerify(configFileName);
            // The report signature is not checked here; the report and its signature are passed on
            // to the native processing.
            _verifier.DisableVerifyProtocolSignature();
        }

        public ICAVerifyProcessedResult(ConnectionParameters parameters, string xmlSchemasPath, string caCertPath)
        {
            // Compatibility mode and auto-renew keep their defaults: mode 0 and no renewal.
            _verifier = new ICAVerify(parameters, xmlSchemasPath, caCertPath);
            _verifier.DisableVerifyProtocolSignature();
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public ProcessedVerificationReport Verify(string signedDocumentFilename, string filename, DateTime? verifyTime)
        {
            VerificationReport repData = _verifier.Verify(signedDocumentFilename, filename, verifyTime);
            
            // The report is processed by the shared native wrapper instance, using the paths set
            // by the last ICAVerify built.
            return SelroLixNativeDLL.Instance.ProcessVerificationResult(repData.Protocol, repData.Signature);
        }
 
        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public ProcessedVerificationReport Verify(byte[] signedDocument, string filename, DateTime? verifyTime)
        {
            VerificationReport repData = _verifier.Verify(signedDocument, filename, verifyTime);

            return SelroLixNativeDLL.Instance.ProcessVerificationResult(repData.Protocol, repData.Signature);
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public ProcessedVerificationReport VerifyCadesExternal(string signedDocumentFilename, string signedDocumentSignatureFilename, string filename, DateTime? verifyTime)
        {
            VerificationReport repData = _verifier.VerifyCadesExternal(signedDocumentFilename, signedDocumentSignatureFilename, filename, verifyTime);

            return SelroLixNativeDLL.Instance.ProcessVerificationResult(repData.Protocol, repData.Signature);
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public ProcessedVerificationReport VerifyCadesExternal(byte[] signedDocument, byte[] signedDocumentSignature, string filename, DateTime? verifyTime)
        {
            VerificationReport repData = _verifier.VerifyCadesExternal(signedDocument, signedDocumentSignature, filename, verifyTime);

            return SelroLixNativeDLL.Instance.ProcessVerificationResult(repData.Protocol, repData.Signature);
        }
    }
}
