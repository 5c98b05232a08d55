using System.Xml.Serialization;
using System.ServiceModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <gboCons addCons="1804230933" addConsClient="1812212301">
	    /// <gboDto reqAdd="" reqEdit="DAL;ADM;EXM;SPI" reqDelete="DAL;ADM;EXM;SPI" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="750:1326:1604:1787:1576:1595:1591" reqTestAccess="DAL;ADM;STR;POZ" dtoDes="ServisniPristup" ixdBod="false" ixpBod="" />
	    /// </gboCons>
        /// </summary>
    public class GDokumentSchvalitDokumentAVyridZadostOPodpisResponseDto : IGDto
    {
    }
}
