/*
 * Declares the signing and verification contract bound by ActivatedObject to
 * Telvovio.Wfl.Server.GWflSecurity, extending IGAppLogic. Signatures and timestamps move as Stream
 * and byte[] values, and verification results as IGWflOverInfo and GWflOverInfoItem.
 * GetRevocationMode and GetRevocationFlag return the X509 types that OverCertifikaty2 takes.
 */
using Telvovio.Documents;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

namespace Telvovio.Wfl.Interface
{
  [ActivatedObject("Telvovio.Wfl.Server.GWflSecurity")]
  public interface IGWflSecurity : IGAppLogic
  {
    GSecServiceCommon.HashAlgEnum HashAlgEnum { get; }
    bool SaveOverInfoToHist { get; set; }
    List<IGWflOverInfo> GetVerifyInfoFromHistory(GString ixb, GInt32 verze);
    Dictionary<GString, GString> GetFilesWithIncorrectlyAssignedCertificates(params string[] fazeToCheckFirstRun);
    bool TryRepairIncorrectlyAssignedCertificates(GString ixsUlo, GString ixsCer, out string err);
    bool IsSigningEnabledByLicense();
    bool IsTimestampEnabledByLicense();
    bool IsVisualSignEnabledByLicense();
    bool IsTrustedVerificationEnabled(out bool allways);
    string GetLtvTypeText(PAdESLevel lvl);
    /// <summary>
    /// Obsolete in favour of CheckForBindedVisualSignPosition, which takes the GWflSignCreateConfig
    /// by ref, so it can change or replace the caller's config instead of returning a
    /// GPdfVisualSignConfig.
    /// </summary>
    [Obsolete("Pouzijte CheckForBindedVisualSignPosition")]
    GPdfVisualSignConfig LoadVisualSignConfig(GWflSignCreateConfig config, GString ixsUlo);
    void CheckForBindedVisualSignPosition(ref GWflSignCreateConfig config);
    /// <summary>
    /// Returns the signature stream and reports through the out status, which the implementation
    /// must assign on every return path.
    /// </summary>
    Stream CreateSignature(Stream fileToSign, string thumbPrint, GSecServiceCommon.HashAlgEnum hashAlg, out IGWflSecurityOperationStatus status);
    byte[] CreateTimeStampTst(Stream souborStream, string fileName, out GInt32 navratValue);
    void OrazitkujElDokument(GString ixp, string ixb, TypElpEpxEnum typDokumentu, out string chyba);
    List<GSignaturePositionBinding> GetSignaturePositionBindings(GString ixb, GString ixp, GInt32 serCisloEpk);
    bool IsValidSignature(Stream fileStream, Stream signatureStream);
    /// <summary>
    /// The single-file form takes its config by ref and may replace the caller's variable. The
    /// array form just below takes its configs by value and returns an array.
    /// </summary>
    IGWflOverInfo VerifySignaturesOfFile(ref GWflSignVerifyConfig config);
    GServiceActionResponse<GVerifySignaturesOfFile2ResponseDto> VerifySignaturesOfFile2(GServiceActionRequest<GVerifySignaturesOfFile2RequestDto> request);
    IGWflOverInfo[] VerifySignaturesOfFiles(GWflSignVerifyConfig[] configs);
    bool OverCertifikaty2(GCertificate[] certs, GDateTime verifyToTime, X509RevocationFlag revFlag, X509RevocationMode revMode, ref GWflOverInfoItem oii);
    X509RevocationMode GetRevocationMode();
    X509RevocationFlag GetRevocationFlag();
    GString GetIxsCertFromCertificateFile(string certFileName, string password, out string errorMsg);
    GVerifAipResult KontrolaAip(GString ixbAIP, GString ixsZup, GString ixsTre);
    DataTable GetElZnacky();
    /// <summary>
    /// verifSignature defaults to true when omitted. The signed bytes come back through out
    /// signedFile, while the return value holds GWflOverInfoItem entries.
    /// </summary>
    GWflOverInfoItem[] SignWS_ElZn(Stream soubor, string fileName, string elZnTemplate, string reason, out byte[] signedFile, int typPodp, bool verifSignature = true);
    /// <summary>
    /// Overloaded for a file name and for a Stream; the argument type picks the overload.
    /// </summary>
    bool IsDataMessage(string fileZFO);
    bool IsDataMessage(Stream streamZFO);
    GString GetIxsCer(string thumbPrint);
    GString ZaevidujCertifikat(GCertificate[] certs);
    GCertificate[] FindSgnCertifikate(GCertificate[] certs);
    /// <summary>
    /// Separate hash algorithm getters for timestamps and for signatures, alongside the HashAlgEnum
    /// property.
    /// </summary>
    GSecServiceCommon.HashAlgEnum GetHashAlgForTimeStamps();
    GSecServiceCommon.HashAlgEnum GetHashAlgForSignature();
    GHistorieOvereniDS.WflhverDataTable GetHistoriiOverovani(GString ixb, GInt32 verze);
    void VlozeniZadostiOSchvaleniCertifikatu(GString otiskCertifikatu, MemoryStream souborZadosti, bool isSigned);
    byte[] GeneratePdfForCertificateApproval(out string fileName);
    void WriteSignatureInfo(GFileInsertConfig config);
  }
} // end Telvovio.Wfl.Interface
