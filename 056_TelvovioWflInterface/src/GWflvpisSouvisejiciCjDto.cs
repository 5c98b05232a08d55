/*
 * Defines a data type of GString and GInt16 properties plus one PoziceSpisIco value; the numeric
 * fields aktivita and vztah_spis travel beside text fields, and vztah_spis_txt and zmenu_prov_txt
 * pair with vztah_spis and zmenu_prov.
 */
using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Ele.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1808080933" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;SPI;WFL;POZ;EXM;STR;DEV" reqEdit="DAL;ADM;SPI;EXM;DEV" reqDelete="DAL;ADM;EXM;DEV" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED;WFL" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1403:1604:1778:1570:1577:1300:1639:1123:1147:1303:1789:1795" reqTestAccess="DAL;STR;POZ" dtoDes="GDokumentDto" ixdBod="false" ixpBod="IxpSpisPevny" /> 
    /// </gboCons>
    /// </summary>
    public class GWflvpisSouvisejiciCjDto : IGDto
    {
        public GString ixp_spis { get; set; }
        public GString cj { get; set; }
        public GString nazev { get; set; }
        public GString akt_znacka { get; set; }
        public GInt16 aktivita { get; set; }
        public GInt16 vztah_spis { get; set; }
        public GString zmenu_prov { get; set; }
        public GString zmenu_prov_txt { get; set; }
        public GString vztah_spis_txt { get; set; }

        /// <summary>
        /// pozice_spis_ico is the only member whose type is not one of the G wrapper types used by
        /// the other properties here.
        /// </summary>
        public PoziceSpisIco pozice_spis_ico { get; set; }
    }



}
