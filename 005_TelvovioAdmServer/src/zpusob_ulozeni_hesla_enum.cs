namespace Telvovio.Adm.Server
{
    /// <summary>
    /// How a stored secret is kept (GGinsoap's client secret and API key): the codes GGinsvau uses for
    /// the same choice (0 kept encrypted/unchanged, 10 "~D~" not stored, 20 "~V~" plain).
    /// </summary>
    public enum zpusob_ulozeni_hesla_enum : short
    {
        EncryptedBlowfish = 0,
        DontStore = 10,
        Plain = 20
    }
}
