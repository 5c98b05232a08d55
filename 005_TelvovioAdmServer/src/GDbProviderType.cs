namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Variant of a page's column settings (ginducf.varianta_ucf) that the list factory applies to
    /// its lists. No source gives the number: CS, the client-server client's variant, is 0.
    /// </summary>
    internal static class GDbProviderType
    {
        public const short CS = 0;
    }
}
