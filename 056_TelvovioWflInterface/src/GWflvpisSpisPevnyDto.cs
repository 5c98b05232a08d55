/*
 * Defines a wide data type whose properties mix G wrapper values with GWflc...Enum types; fields
 * such as s_ele, s_fyz, s_sgn, stav_pis and s_prij, which GWflvpisDto holds as GInt16, are typed
 * here by those Enum types. It opens with three GInt32 fields ending in _ico and closes with
 * ixs_ext, set apart by a blank line.
 */
using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Ele.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Ids2.Interface;
using Telvovio.Psr.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1808080934" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;SPI;EXM;WFL" reqEdit="DAL;ADM;EXM;SPI;WFL" reqDelete="DAL;ADM;EXM;SPI" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED;WFL" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1403:1604:1778:1640:1783:1795:1789:1300" reqTestAccess="DAL;STR;POZ" dtoDes="Zobrazi jeden spisovy znak pro potreby transakcniho dokumentu." ixdBod="false" ixpBod="IxpSpisPevny" /> 
    /// </gboCons>
    /// </summary>
    public class GWflvpisSpisPevnyDto : IGDto
    {
        public GInt32 typ_entity_ico { get; set; }
        public GInt32 technicke_vlastnosti_ico { get; set; }
        public GInt32 stav_zpracovani_ico { get; set; }
        public GString ixp { get; set; }
        public GString nazev { get; set; }
        public GString akt_znacka { get; set; }
        public GString misto_vzniku { get; set; }
        /// <summary>
        /// priz_spis and typ_spis are GInt16 in GWflvpisDto but Enum-typed here.
        /// </summary>
        public GWflcpriEnum priz_spis { get; set; }
        /// <summary>
        /// Each reference pairs with a name: ixs_fun_akt with nazev_fun_akt, ixs_su_akt with
        /// nazev_su_akt, and ixs_typ with nazev_typ further down.
        /// </summary>
        public GString ixs_fun_akt { get; set; }
        public GString nazev_fun_akt { get; set; }
        public GString ixs_su_akt { get; set; }
        public GString nazev_su_akt { get; set; }
        public GWflcstaEnum stav_dist { get; set; }
        public GWflcstpEnum stav_pis { get; set; }
        /// <summary>
        /// typ_ag, s_odes and s_schval stay GInt16 while many of their neighbours are Enum-typed.
        /// </summary>
        public GInt16 typ_ag { get; set; }
        public GString ixs_typ { get; set; }
        public GString nazev_typ { get; set; }
        public GWflcsprEnum s_prij { get; set; }
        public GWflcsslEnum s_ssl { get; set; }
        public GDateTime dat_zmena { get; set; }
        public GWflceleEnum s_ele { get; set; }
        public GWflcfyzEnum s_fyz { get; set; }
        public GWflcsgnEnum s_sgn { get; set; }
        public GDateTime dat_pod { get; set; }
        public GString uzo { get; set; }
        public GString spis_pl { get; set; }
        public GString spis_znak { get; set; }
        public GInt16 s_odes { get; set; }
        public GDateTime dat_vyriz_do_spis { get; set; }
        public GWflcpuvEnum puvod { get; set; }
        public GInt16 s_schval { get; set; }
        /// <summary>
        /// st_utaj_id is GInt32, whereas GDokumentOpravitRequestDto carries StUtajId as GInt16.
        /// </summary>
        public GInt32 st_utaj_id { get; set; }
        public GString skar_znak { get; set; }
        public GInt16 skar_lhuta { get; set; }
        public GString ixs_vsk { get; set; }
        public GWflctysEnum typ_spis { get; set; }

        public GString ixs_ext { get; set; }
    }
}
