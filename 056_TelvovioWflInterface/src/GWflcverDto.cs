/*
 * Maps table wflcver through five public fields, with priz_verif as the single GKey.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface;

[GTable("wflcver", DbRefresh = false, DbFromVersion = "388.0.0")]
public class GWflcverDto : IGDto
{
    [GKey]
    public GInt16 priz_verif;

    [GLength(50, 0)]
    public GString priz_verif_txt;

    public GInt16 k_v;

    [GLength(15, 0)]
    public GString k_s;

    public GInt32 priz_verif_rsx;
}
