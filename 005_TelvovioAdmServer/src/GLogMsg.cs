namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Message and error-location codes, each named Msg plus its code (GGinvzas casts them to int).
    /// </summary>
    internal enum GLogMsg
    {
        Msg21300607 = 21300607,
        Msg21300610 = 21300610,
        Msg21300871 = 21300871,
        Msg33000322 = 33000322,
        Msg33000323 = 33000323,
    }
}
