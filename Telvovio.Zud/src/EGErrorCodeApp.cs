namespace Telvovio.Zud.BaseProviders
{
    /// <summary>
    /// Error codes of the scheduled Pdu actions (066 GZudEvents: servicing, AIP re-stamping, migration and check, SIP
    /// download to quarantine, analysis and verification). No source gives the numbers: they are our own block.
    /// </summary>
    public enum EGErrorCodeApp
    {
        GduServisErrCode = 33066001,
        GduPrerazitkovaniAipErrCode = 33066002,
        GduMigraceAipErrCode = 33066003,
        GduKontrolaAipErrCode = 33066004,
        GPduStahovaniSipDoKarantenyErrCode = 33066005,
        GPduRozborSipErrCode = 33066006,
        GPduOvereniSipErrCode = 33066007,
    }

    /// <summary>
    /// Resource codes of the texts of <see cref="EGErrorCodeApp"/> (one per code, same numbers; no texts are shipped).
    /// </summary>
    public enum EGErrorTxtApp
    {
        GduServisErrCode = 33066001,
        GduPrerazitkovaniAipErrCode = 33066002,
        GduMigraceAipErrCode = 33066003,
        GduKontrolaAipErrCode = 33066004,
        GPduStahovaniSipDoKarantenyErrCode = 33066005,
        GPduRozborSipErrCode = 33066006,
        GPduOvereniSipErrCode = 33066007,
    }
}
