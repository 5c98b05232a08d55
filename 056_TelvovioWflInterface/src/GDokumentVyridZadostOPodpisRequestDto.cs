/*
 * Defines a request type with eight members and no behaviour: Ixp under GRequired, then SerCislo,
 * IxsFunVyriz, ZpusVyriz, VyrizeniTxt, DatVyriz, TypPozadPodV and IxbVyrizEpk; the paired response
 * type declares no members.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <gboCons addCons="1804230903" addConsClient="1812212301">
    /// <gboDto reqAdd="" reqEdit="DAL;ADM;EXM;SPI;WFL" reqDelete="DAL;ADM;EXM;SPI" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="750:1326:1604:1778:1571:1577:1795:1792:1767" reqTestAccess="DAL;ADM;STR;POZ" dtoDes="ServisniPristup" ixdBod="false" ixpBod="" />
    /// </gboCons>
    /// </summary>
    public class GDokumentVyridZadostOPodpisRequestDto : IGDto
    {
        [GRequired(32175092)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        /// <summary>
        /// SerCislo is a GInt16, as in the other requests in this namespace that carry it.
        /// </summary>
        public GInt16 SerCislo { get; set; }
        [GIxs()]
        public GString IxsFunVyriz { get; set; }
        public GInt16 ZpusVyriz { get; set; }
        public GString VyrizeniTxt { get; set; }
        public GDateTime DatVyriz { get; set; }
        public GInt16 TypPozadPodV { get; set; }
        [GIxs(true)]
        public GString IxbVyrizEpk { get; set; }
    }

}
