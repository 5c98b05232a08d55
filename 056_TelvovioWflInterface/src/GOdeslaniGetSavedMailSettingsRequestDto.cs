/*
 * Request carrying four values, each marked GRequired.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface;

public class GOdeslaniGetSavedMailSettingsRequestDto : IGDto
{
    [GRequired]
    public GString Ixp { get; set; }

    [GRequired]
    public GString LicMail { get; set; }

    [GRequired]
    public GInt32 PorCisloMail { get; set; }

    [GRequired]
    public GWflczpdEnum ZpusobDor { get; set; }

    public GOdeslaniGetSavedMailSettingsRequestDto()
    {
    }

    /// <summary>
    /// Chains to the parameterless constructor, then stores each argument unchanged; nothing here
    /// checks the GRequired marks, so nulls are accepted as given.
    /// </summary>
    public GOdeslaniGetSavedMailSettingsRequestDto(GString ixp, GString licMail, GInt32 porCisloMail, GWflczpdEnum zpusobDor)
        : this()
    {
        Ixp = ixp;
        LicMail = licMail;
        PorCisloMail = porCisloMail;
        ZpusobDor = zpusobDor;
    }
}
