/*
 * Maps table wfldpzn through public fields keyed by ixp and ixs, with the remaining data split
 * into the BASE and ZMENU_PROVEDL fragments.
 */
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface;

[GTable("wfldpzn", DbRefresh = false, DbFromVersion = "386.0.0")]
public class GUzivatelskaPoznamkaDto : IGDto
{
    public const string FRAGMENT_BASE = "BASE";

    public const string FRAGMENT_ZMENU_PROVEDL = "ZMENU_PROVEDL";

    [GKey]
    [GIxs(true, 0)]
    public GString ixp;

    [GKey(Order = 1)]
    [GIxs(false, 0)]
    public GString ixs;

    /// <summary>
    /// These GFragment literals equal FRAGMENT_BASE and FRAGMENT_ZMENU_PROVEDL but do not reference
    /// the constants, so the two must be changed together.
    /// </summary>
    [GFragment("BASE")]
    [GLength(254, 0)]
    public GString poznamka;

    [GFragment("BASE")]
    public GDateTime dat_zmena;

    [GIxs(false, 0)]
    [GFragment("BASE")]
    public GString zmenu_prov;

    [GFragment("ZMENU_PROVEDL")]
    public GGinszmpDto ZmenuProvedl { get; set; }
}
