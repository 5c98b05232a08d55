using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
    /// <summary>
    /// The categories assigned to the documents (bids) of a contract (vas.evzvkdn: a contract ixs_pri, its
    /// document ixp and the categories by their order por_cis), as 019 GKategorieService lists and saves them.
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GKategorieService")]
    public interface IGEvzKategorie : IGAppLogic
    {
        GServiceListResponse<GEvzvkdnDto> List(GServiceListRequest<FilEvzvkdn> rq);

        /// <summary>Sets the activity (100 or 900) and the note of an assigned category.</summary>
        GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzvkdnDto> rq);

        /// <summary>Assigns a category to a document (next order number); a category assigned already is refused.</summary>
        GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GEvzvkdnDto> rq);
    }

    /// <summary>
    /// The categories themselves (vas.evzskdn), as 019 GAddUpdKategorieService lists, adds, changes and
    /// deactivates them.
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GAddUpdKategorieService")]
    public interface IGEvzAddUpdKategorie : IGAppLogic
    {
        GServiceListResponse<GEvzskdnDto> List(GServiceListRequest<FilEvzvkdn> rq);

        GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GEvzskdnDto> rq);

        GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzskdnDto> rq);

        /// <summary>Sets the activity; a category still assigned to a document is not deactivated.</summary>
        GServiceSaveResponse<GCommonReturnDto> Delete(GServiceSaveRequest<GEvzskdnDto> rq);
    }

    /// <summary>One assigned category: the row of vas.evzvkdn with the category, the bid's order and bidder.</summary>
    [Serializable]
    public class GEvzvkdnDto : IGDto
    {
        public GString ixs_pri;
        public GString ixp;
        public GInt32 por_cis;
        public GString ixs_kdn;
        public GString popis_kdn;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
        public GString zkratka;
        public GInt16 por_cis_nab;
        public GString ixs_esu;
        public GString nazev_esu;
        public GString nazev_krk;
        public GString nazev_kdn;
        public GString nazev_rf;
    }

    /// <summary>Filters of the assigned categories: the contract.</summary>
    public enum FilEvzvkdn
    {
        ixs_pri
    }
}
