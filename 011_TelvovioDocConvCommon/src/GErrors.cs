namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Error codes of the conversion service (the code of a GException).
    /// </summary>
    public static class GErrors
    {
        public const int ERR_GET_PROCESS = 29550100;
        public const int ERR_NOTIMPLEMENTED_SERVICE_MODULE = 29550101;
    }

    /// <summary>
    /// Message codes of the conversion service (the resource text of a GException).
    /// </summary>
    public static class GErrorsDesc
    {
        public const int ERR_NO_AVAILABLE_PROCESS = 29550102;
        public const int ERR_NOTIMPLEMENTED_SERVICE_MODULE = 29550103;
    }
}
