using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
    /// <summary>
    /// The commodities planned for a contract (vas.evzvkpr: a contract ixs_pri and a commodity id_kmd), as 019
    /// GKomPlnService lists, adds and changes them.
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GKomPlnService")]
    public interface IGEvzKomPln : IGAppLogic
    {
        GServiceListResponse<GEvzvkprDto> List(GServiceListRequest<FilEvzvkpr> rq);

        /// <summary>Changes a commodity; the activity must be 100 or 900.</summary>
        GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzvkprDto> rq);

        /// <summary>Adds a commodity that the contract does not have yet (active).</summary>
        GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GEvzvkprDto> rq);
    }

    /// <summary>One planned commodity: the row of vas.evzvkpr (quantities planned pmj_pl and real pmj_sk) with the
    /// names of the commodity and the unit and who changed it.</summary>
    [Serializable]
    public class GEvzvkprDto : IGDto
    {
        public GString ixs_pri;
        public GString id_kmd;
        public GString nazev_kmd;
        public GString popis;
        public GString mj;
        public GString mj_txt;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
        public GDecimal pmj_pl;
        public GDecimal pmj_sk;
        public GString nazev_rf;
    }

    /// <summary>Filter of the planned commodities: the contract (read by the list, no column).</summary>
    public enum FilEvzvkpr
    {
        Ixs_pri
    }
}
