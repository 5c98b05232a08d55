namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Error codes the UDA services (GUdaWfldude, GSslsTypProvaider) throw; no file gives their
    /// numbers, they are chosen after the 239901xx/239902xx codes of GWflCommon.
    /// </summary>
    public static class GErrWfl
    {
        public const int UDA_WFLDUDE = 23990301;
        public const int UDE_10_SELECT_SSLSTYPF_BY_IXSFSK = 23990302;
        public const int UDE_12_SELECT_SSLSTYP_BY_IXS_TYP = 23990303;
        public const int UDE_20_JE_DOCUMENT_EDESK = 23990304;
    }

    /// <summary>General error codes (chosen, as GErrWfl).</summary>
    public static class GErrCore
    {
        public const int NOT_IMPLEMENTED = 23990401;
        public const int DATABASE = 23990402;
    }

    /// <summary>Application-server error and resource codes (chosen, as GErrWfl).</summary>
    public static class GErrAppServer
    {
        public const int NOT_IMPLEMENTED = 23990501;
        public const int GENERAL_EXCEPTION = 23990502;
    }
}
