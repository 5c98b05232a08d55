/*
 * Describes one file together with its classification and numbering settings. Vec and FileInfo are
 * the only properties marked GRequired.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface;

public class GEvidenceSouboruDto : IGDto
{
    public GString Ixp { get; set; }

    [GRequired]
    public GString Vec { get; set; }

    public GString IxsTyp { get; set; }

    public GString StUtaj { get; set; }

    public GString IxsEsu { get; set; }

    /// <summary>
    /// This is a plain short, so it defaults to 0 and cannot hold Null, unlike the G-typed
    /// properties.
    /// </summary>
    public short PorZast { get; set; }

    public GString LicZast { get; set; }

    public GString ZastTxt { get; set; }

    public RezimPodaniEnum RezimPodani { get; set; }

    public GCjInfo InfoCj { get; set; }

    /// <summary>
    /// Starts as false through the bool conversion.
    /// </summary>
    public GBoolean PridelitCJ { get; set; } = false;

    public GString SpisPlan { get; set; }

    public GString SpisZnak { get; set; }

    [GRequired]
    public GFileInfoDto FileInfo { get; set; }
}
