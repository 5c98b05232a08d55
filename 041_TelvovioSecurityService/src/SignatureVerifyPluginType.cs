namespace Telvovio.Security.Service
{
    /// <summary>
    /// The engine that checked a signature (GSignatureVerifyResultDto.VerificationPlugin; 050's verifiers
    /// and 056's GWflOverInfoItem.Plugin name these members).
    /// </summary>
    public enum SignatureVerifyPluginType
    {
        SecuritySlib,
        Secured602LibraryFor602SignToolDotNet,
        EIdentity,
        PdfBox,
        SecuSignValidateWs,
        DSS,
        S602_SecuSign,
        Mica,
        GDks,
        GDocSigning,
        GOnline,
        GContentServer
    }
}
