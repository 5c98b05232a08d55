namespace Telvovio.Security.Service
{
    /// <summary>
    /// How the proxy of a signing or verification call authenticates (057 GWflSecurity.GetProxy/GetWebProxy read it from the
    /// proxy parameters): the process account's credentials, the configured user as Windows credentials, or the configured
    /// user explicitly. No file gives the codes: chosen in the order the callers list them.
    /// </summary>
    public enum TypAuthetization
    {
        Default = 0,
        Windows = 1,
        Explicit = 2,
    }
}
