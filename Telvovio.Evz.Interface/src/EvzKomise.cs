using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
    /// <summary>
    /// The members of the committees of a contract (vas.evzvoks: a contract ixs_pri, its document ixp and the
    /// members by their order por_cis, each a person of vas.evzsoko), as 019 GKomiseService lists and saves them.
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GKomiseService")]
    public interface IGEvzKomise : IGAppLogic, IGObject
    {
        GServiceListResponse<GEvzvoksDto> List(GServiceListRequest<FilEvzvoks> rq);

        /// <summary>Sets the activity (100 or 900) of one member.</summary>
        GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzvoksDto> rq);

        /// <summary>Adds a member (next order number) or changes the role and note of the member of the given order.</summary>
        GServiceSaveResponse<GCommonReturnDto> InsUpd(GServiceSaveRequest<GEvzvoksDto> rq);
    }

    /// <summary>
    /// The persons that may sit in committees (vas.evzsoko), as 019 GAddUpdKomiseService lists, adds, changes and
    /// deactivates them.
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GAddUpdKomiseService")]
    public interface IGEvzAddUpdKomise : IGAppLogic
    {
        GServiceListResponse<GEvzsokoDto> List(GServiceListRequest<FilEvzvoks> rq);

        GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GEvzsokoDto> rq);

        GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzsokoDto> rq);

        /// <summary>Sets the activity; a person still active in a committee is not deactivated.</summary>
        GServiceSaveResponse<GCommonReturnDto> Delete(GServiceSaveRequest<GEvzsokoDto> rq);
    }

    /// <summary>One committee member: the row of vas.evzvoks with the person (vas.evzsoko) and who changed it.</summary>
    [Serializable]
    public class GEvzvoksDto : IGDto
    {
        public GString ixs_pri;
        public GString ixp;
        public GInt32 por_cis;
        public GString ixs_oko;
        public GInt16 id_tks;
        public GInt16 id_uks;
        public GString id_uks_txt;
        public GString popis_oks;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
        public GString zkratka;
        public GString nazev;
        public GString jmeno;
        public GString prijmeni;
        public GString nazev_rf;
    }

    /// <summary>Filters of the committee members: the contract, its document, the order number and the kind of document.</summary>
    public enum FilEvzvoks
    {
        IdSpi,
        IProvadeni,
        Por_Cis,
        Ktg_typ
    }

    /// <summary>The active persons of the committees (vas.evzsoko) for a selection, as 019 GEvzsoko reads them.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzsoko")]
    public interface IGEvzsoko : IGAppLogic
    {
        System.Collections.Generic.List<GEvzsokoDto> GetData(params GFilter<FilterEvzsoko>[] filters);
    }

    /// <summary>Filters of the persons of the committees (GEvzsoko reads all active ones; no caller names a filter).</summary>
    public enum FilterEvzsoko
    {
    }
}
