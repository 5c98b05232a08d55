/*
 * Declares an IGAppLogic contract keyed mostly by id_inbox_ssp, id_volani_ssp or zprava_id. It
 * returns typed tables, wrapped strings or counts. Each output getter also reports a status char
 * through an out parameter, while the input getters do not.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
    [ActivatedObject("Telvovio.Iissp.Server.GInbox")]
    public interface IGInbox : IGAppLogic
    {
        void InboxStornoDavky(GInt32 id_inbox_ssp);
        GSspsokrDataSet.GSspsokrDataTable StskPohybyTab(GInt32 id_volani_ssp, GInt32 radek_ik, GInt32 radek_pol);
        /// <summary>
        /// params object[] accepts any number and type of arguments, so the compiler checks neither
        /// count nor types.
        /// </summary>
        GSspsinbDataSet.GSspsinbDataTable InboxSelectMainTab(params object[] vstup);
        GSspszprDataSet.GSspszprDataTable InboxZpravy(GInt32 id_inbox_ssp, GInboxZpravyColumns sloupce);
        void NactiZpravu(GInt32 id_inbox_ssp, GString zprava_id, int i);
        void InboxUpdateVyzvednuto(GInt32 id_inbox_ssp);
        Int32 InboxStav(GInt32 id_inbox_ssp);
        GString InboxVstup(GInt32 id_inbox_ssp);
        /// <summary>
        /// status is an out parameter, so the implementation must set it on every return path,
        /// including one that returns an empty result; ZpravaVystup and IdVolaniVystup below follow
        /// the same rule.
        /// </summary>
        GString InboxVystup(GInt32 id_inbox_ssp, out char status);
        GString ZpravaVystup(GString zprava_id, out char status);
        GString IdVolaniVstup(GInt32 id_volani_ssp);
        GString IdVolaniVystup(GInt32 id_volani_ssp, out char status);
        GInboxHistoryDataSet.GInboxHistoryDataTable InboxHistorySelect(GInt32 id_inbox_ssp);
        string InboxStskDavkaRez(SkutecnostStavPozadavekType poz, GString ico, GString ucs, GString id_hdr_ris, GString id_hdr_ris_do);
        void UlozVysledekPorovnani(GInt32 id_inbox_ssp, GInt16 stav_porovnani, GInt32 pocet_rozdilu);
        /// <summary>
        /// pred is the only switch here; a single method covers both cases instead of two.
        /// </summary>
        void InboxUpdateStatusPredAPoSestave(GInt32 id_inbox_ssp, bool pred);
        GInt16 InboxSelectStatus(GInt32 id_inbox_ssp);
        Boolean FimIisspDefinovanoProIcoNeboUcs(GString ico, GString ucs);
        /// <summary>
        /// The count comes back through the out parameter rozdilu next to the returned table.
        /// </summary>
        DataTable NactiVysledekPorovnaniVykazu(GString vykaz_typ_iissp, GInt16 rok, GInt16 mesic_do, GString isp_fim, out Int32 rozdilu);
        Int32 KontrolaIdInboxSspVsRokMesic(GInt32 id_inbox_ssp, GString vykaz_typ_iissp, GInt16 rok, GInt16 mesic_do, GString isp_fim);
    }
}
