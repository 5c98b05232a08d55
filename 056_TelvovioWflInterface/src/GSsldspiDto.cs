/*
 * A serializable record implementing both IGDto and IGObject, identified by the pair ixp_spis and
 * ixp.
 */
using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

[Serializable]
public class GSsldspiDto : IGDto, IGObject
{
    /// <summary>
    /// Both key properties are GRequired with the same GLength(12, 0), so together they form a
    /// two-part key.
    /// </summary>
    [GKey]
    [GRequired]
    [GLength(12, 0)]
    public GString ixp_spis { get; set; }

    [GKey]
    [GRequired]
    [GLength(12, 0)]
    public GString ixp { get; set; }

    public GInt32 por_cislo { get; set; }

    public GDateTime dat_od { get; set; }

    public GDateTime dat_do { get; set; }

    public GInt32 aktivita { get; set; }

    public GString poznamka { get; set; }

    public GDateTime dat_zmena { get; set; }

    public GString zmenu_prov { get; set; }

    public GInt32 vztah_spis { get; set; }

    public GInt32 por_cislo_uziv { get; set; }

    public GString ixs_lpc { get; set; }

    public GString cj_doc { get; set; }

    public GString cs_cj_doc { get; set; }
}

/// <summary>
/// Filter ids of a list of GSsldspiDto (the callers set none).
/// </summary>
public enum GSsldspiFilter
{
}
