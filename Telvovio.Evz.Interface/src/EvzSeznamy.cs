using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
    /// <summary>
    /// Categories of the procurement register (vas.evzskdn); IXS_PRI, IXP and DAT_PRI select the
    /// categories of one contract or document valid on a day.
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzskdn")]
    public interface IGEvzskdn : IGAppLogic, IGObject
    {
        List<GEvzskdnDto> GetData(params GFilter<FilterEvzskdn>[] filters);
    }

    /// <summary>Filters of the categories: by the columns of vas.evzskdn, or the contract, document and day.</summary>
    public enum FilterEvzskdn
    {
        ixs_kdn,
        nazev,
        zkratka,
        poznamka,
        dat_od,
        dat_do,
        IXS_PRI,
        IXP,
        DAT_PRI
    }

    /// <summary>The contracting authorities (vas.evzsaza).</summary>
    [ActivatedObject("Telvovio.Evz.Server.GVybEvzSaza")]
    public interface IGVybEvzSaza : IGAppLogic, IGObject
    {
        List<GEvzsazaDto> GetData(params GFilter<FilterEvzSaza>[] filters);
    }

    /// <summary>Filters of the contracting authorities by the columns of vas.evzsaza, or by UUID.</summary>
    public enum FilterEvzSaza
    {
        ixs_aza,
        nazev,
        zkratka,
        profil,
        url_zadava,
        poznamka,
        dat_zmena,
        UUID
    }
}
