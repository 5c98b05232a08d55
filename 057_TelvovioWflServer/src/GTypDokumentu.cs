namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Kind of a verified item as GWflSecurity stores it in Typ_Sgn: a plain file (no signature) or a time stamp over a
    /// signature (3, the code GWflEle writes for a time stamp and 056's ESignType.Timestamp).
    /// </summary>
    public enum GTypDokumentu
    {
        Soubor = 0,
        StampForSignature = 3,
    }
}
