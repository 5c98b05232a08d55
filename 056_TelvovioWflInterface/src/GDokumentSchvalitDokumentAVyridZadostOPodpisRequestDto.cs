/*
 * Defines a request type with no methods whose fields combine those of GDokumentSchvalitRequestDto
 * (Ixp, Poznamka, DatSchval, IxsFunSchval, DatZmena) with SerCislo, ZpusVyriz, VyrizeniTxt and
 * IxbVyrizEpk, so one message carries both sets of values.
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
    public class GDokumentSchvalitDokumentAVyridZadostOPodpisRequestDto : IGDto
    {
        [GRequired(32175094)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        public GString Poznamka { get; set; }
        public GDateTime DatSchval { get; set; }
        [GIxs()]
        public GString IxsFunSchval { get; set; }
        public GDateTime DatZmena { get; set; }
        public GInt16 SerCislo { get; set; }
        public GInt16 ZpusVyriz { get; set; }
        public GString VyrizeniTxt { get; set; }
        /// <summary>
        /// IxbVyrizEpk carries GIxs(true) like Ixp, whereas IxsFunSchval above is marked GIxs()
        /// with no argument.
        /// </summary>
        [GIxs(true)]
        public GString IxbVyrizEpk { get; set; }
    }

}
