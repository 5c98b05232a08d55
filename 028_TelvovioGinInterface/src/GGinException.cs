namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Names of the Gin messages that callers look up by name (GResources.GetResourceText(string): the text under the
    /// name in the caller's resources, the name itself when they lack it). 057 GKontrolaMetadat names the first.
    /// </summary>
    public static class GGinException
    {
        public const string SPISOVY_OBAL_JE_UZAVREN_PRO_SPISOVE_JEDNANI = nameof(SPISOVY_OBAL_JE_UZAVREN_PRO_SPISOVE_JEDNANI);
    }
}
