/*
 * Defines a flat data type of eighteen properties, each either GString or GInt16, with no key or
 * validation attributes; some values come as a code and text pair, such as typ_ag with typ_ag_txt.
 */
using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Ele.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Wfl.Interface
{
	/// <gboCons addCons="1808070000" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;SPI;WFL;POZ;EXM;STR;DEV" reqEdit="DAL;ADM;SPI;EXM;DEV" reqDelete="DAL;ADM;EXM;DEV" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED;WFL" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1403:1604:1778:1570:1577:1300:1639:1123:1147:1303:1789:1795" reqTestAccess="DAL;STR;POZ" dtoDes="GDokumentDto" ixdBod="false" ixpBod="IxpSpisPevny" />
	    /// </gboCons>
        /// </summary>
    public class GWflvpisDto : IGDto
    {
        public GString ixp { get; set; }
        public GString ixp_spis { get; set; }
        public GString ixp_vis { get; set; }
        public GString cj { get; set; }
        public GString nazev { get; set; }
        public GString akt_znacka { get; set; }
        public GInt16 priz_spis { get; set; }
        /// <summary>
        /// s_ele, s_sgn and s_fyz are plain GInt16 here, whereas GWflvpisSpisPevnyDto types the
        /// same names with Enum types.
        /// </summary>
        public GInt16 s_ele { get; set; }
        public GInt16 s_sgn { get; set; }
        public GInt16 s_fyz { get; set; }
        public GInt16 typ_ag { get; set; }
        public GString typ_ag_txt { get; set; }
        /// <summary>
        /// typ_vazby_txt has no numeric partner in this type, unlike typ_ag_txt.
        /// </summary>
        public GString typ_vazby_txt { get; set; }
        public GInt16 puvod { get; set; }
        public GInt16 priz_cj { get; set; }
        public GInt16 stav_pis { get; set; }
        public GInt16 s_prij { get; set; }
        public GInt16 typ_spis { get; set; }
    }
}
