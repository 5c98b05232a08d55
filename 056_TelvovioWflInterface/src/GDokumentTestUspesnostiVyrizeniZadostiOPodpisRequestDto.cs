/*
 * Defines a request type whose members match GDokumentVyridZadostOPodpisRequestDto field for
 * field; only the number given to GRequired on Ixp differs, and the paired response type declares
 * no members.
 */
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
    public class GDokumentTestUspesnostiVyrizeniZadostiOPodpisRequestDto : IGDto
    {
        [GRequired(32175093)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        public GInt16 SerCislo { get; set; }
        [GIxs()]
        public GString IxsFunVyriz { get; set; }
        public GInt16 ZpusVyriz { get; set; }
        public GString VyrizeniTxt { get; set; }
        public GDateTime DatVyriz { get; set; }
        public GInt16 TypPozadPodV { get; set; }
        /// <summary>
        /// Of the three GIxs members, Ixp and IxbVyrizEpk use GIxs(true) and IxsFunVyriz uses
        /// GIxs().
        /// </summary>
        [GIxs(true)]
        public GString IxbVyrizEpk { get; set; }
    }

}
