using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Ele.Interface;

namespace Telvovio.Wfl.Interface
{
     /// <gboCons addCons="1808080933" addConsClient="1812212301">
     /// <gboDto reqAdd="DAL;ADM;SPI;WFL;POZ;EXM;STR;DEV" reqEdit="DAL;ADM;SPI;EXM;DEV" reqDelete="DAL;ADM;EXM;DEV" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED;WFL" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1403:1604:1778:1570:1577:1300:1639:1123:1147:1303:1789:1795" reqTestAccess="DAL;STR;POZ" dtoDes="GDokumentDto" ixdBod="false" ixpBod="IxpSpisPevny" /> 
     /// </gboCons>
     /// </summary>
     public class GWflvpisCreateDto : IGDto
    {
        /// <summary>
        /// ixp and ixpNew are plain fields, and neither is marked required.
        /// </summary>
        public GString ixp;
        public GString ixpNew;
     }
}
