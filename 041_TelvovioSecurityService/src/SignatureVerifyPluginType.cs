namespace Telvovio.Security.Service
{
    /// <summary>
    /// Which verifier checked a signature (the local security library, the document server, the validation
    /// services or the third-party libraries), as the verification results record it.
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
        GContentServer,
        GDks,
        GDocSigning,
        GOnline,
        Mica
    }
}
