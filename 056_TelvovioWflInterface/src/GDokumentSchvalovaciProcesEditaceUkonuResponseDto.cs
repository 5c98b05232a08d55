using System.Xml.Serialization;
using System.ServiceModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Ele.Interface;

namespace Telvovio.Wfl.Interface
{
	/// <gboCons addCons="1804230903" addConsClient="1812212301">
	    /// <gboDto reqAdd="DAL;ADM;EXM" reqEdit="DAL;ADM;SPI;EXM" reqDelete="DAL;ADM;SPI;EXM" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1584:1445:1795:1792" reqTestAccess= "DAL;STR;POZ" dtoDes="GWfspidDto" />
	    /// </gboCons>
        /// </summary>
    public class GDokumentSchvalovaciProcesEditaceUkonuResponseDto : IGDto
    {
    }
}
