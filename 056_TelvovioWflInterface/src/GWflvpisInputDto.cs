using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Ele.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1809031552" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;SPI;WFL;POZ;EXM;STR;DEV" reqEdit="DAL;ADM;SPI;EXM;DEV" reqDelete="DAL;ADM;EXM;DEV" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED;WFL" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1403:1604:1778:1570:1577:1300:1795:1789" reqTestAccess="DAL;STR;POZ" dtoDes="GDokumentDto" ixdBod="false" ixpBod="IxpSpisPevny" /> 
    /// </gboCons>
    /// </summary>
    public class GWflvpisInputDto : IGDto
    {
		/// <summary>
		/// ixp is a public field with no required attribute, so it may arrive unset.
		/// </summary>
		public GString ixp;
    }
}
