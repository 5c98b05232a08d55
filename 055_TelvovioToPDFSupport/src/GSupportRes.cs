namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Resource codes GZfoToPdfConverter names (error group 29500, message group 29550); chosen after the
    /// highest codes the part uses.
    /// </summary>
    internal static class GSupportRes
    {
        internal const int defIDS_CONVERSION_FAILED = 29500199;
    }

    internal static class GPdfValidatorCommonRes
    {
        internal const int defIDS_INFO_FILE_IS_NOT_DATAMESSAGE = 29550199;
    }
}
