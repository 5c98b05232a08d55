namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Error (E_) and message (M_) codes of the remote signing (GRemoteSign).
    /// </summary>
    internal static class GCodes
    {
        public const int E_DKSSignFail = 29500300;
        public const int E_DKSSignFailed = 29500301;
        public const int E_DKSSignVerificationFailed = 29500302;
        public const int E_DataNotSignedDistributively = 29500303;
        public const int E_RemoteNoSignTemplate = 29500304;
        public const int E_RemoteSignFail = 29500305;
        public const int E_RemoteSignSetTextFail = 29500306;
        public const int M_CertExpiredDate = 29550300;
        public const int M_DKSSignFailed = 29550301;
        public const int M_DKSSignVerificationFailed = 29550302;
        public const int M_DataNotSignedDistributively = 29550303;
        public const int M_NoSignTemplateFound = 29550304;
        public const int M_RemoteNoSignTemplate = 29550305;
        public const int M_RemoteSignInvalidParams = 29550306;
        public const int M_RemoteSignMissingTS = 29550307;
        public const int M_RemoteSignMissingTSwith = 29550308;
        public const int M_RemoteSignMissingTSwithout = 29550309;
        public const int M_RemoteSignMissingType = 29550310;
        public const int M_RemoteSignSvcFail = 29550311;
        public const int M_WSsgnPingFailed = 29550312;
    }

    /// <summary>
    /// Thumbprint prefixes that route a signature to a remote service, as GFileSigner reads them: a certificate
    /// kept by the signing service ({EZ}), a template of it named after the prefix ({EZT}), a remote seal ({ICARS}).
    /// </summary>
    internal static class EzCheckType
    {
        public const string EzCert = "{EZ}";
        public const string Template = "{EZT}";
        public const string IcaRemoteSeal = "{ICARS}";
    }
}
