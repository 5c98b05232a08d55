namespace Telvovio.Security.Service
{
    /// <summary>
    /// The verifier that checked a signature (GSignatureVerifyResultDto.VerificationPlugin).
    /// </summary>
    public enum SignatureVerifyPluginType
    {
        SecuritySlib,
        Secured602LibraryFor602SignToolDotNet,
        EIdentity,
        PdfBox,
        SecuSignValidateWs,
        S602_SecuSign,
        DSS,
        Mica,
        GContentServer,
        GDks,
        GDocSigning,
        GOnline
    }
}
