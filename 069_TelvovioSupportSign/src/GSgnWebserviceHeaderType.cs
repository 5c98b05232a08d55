namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Ověření hlavičky volání webové služby podepisování (gin_wssgn_typau); 057 GWflSignConfig čte výchozí None,
    /// GWflEle bere 1 jako NTLM.
    /// </summary>
    public enum GSgnWebserviceHeaderType
    {
        None = 0
    }
}
