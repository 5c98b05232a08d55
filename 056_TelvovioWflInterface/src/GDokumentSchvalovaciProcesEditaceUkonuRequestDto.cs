/*
 * Defines a request type with no behaviour: Ixp, the only GRequired member, is followed by
 * SerCislo and a set of mostly GInt16 values, two of them (IxsFunKomu and IxsSro) carrying GIxs
 * attributes.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Ele.Interface;

namespace Telvovio.Wfl.Interface
{
		/// <gboCons addCons="1804230901" addConsClient="1812212301">
	    /// <gboDto reqAdd="DAL;ADM;EXM" reqEdit="DAL;ADM;SPI;EXM" reqDelete="DAL;ADM;EXM;DEV" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1584:1445:1795:1792" reqTestAccess= "DAL;STR;POZ" dtoDes="GWfspidDto" />
	    /// </gboCons>
        /// </summary>
    public class GDokumentSchvalovaciProcesEditaceUkonuRequestDto : IGDto
    {
        [GRequired(32175091)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        public GInt16 SerCislo { get; set; }
        [GIxs()]
        public GString IxsFunKomu { get; set; }
        /// <summary>
        /// TypPozadavku and TypPozadavkuText sit side by side as a GInt16 and a GString, and the
        /// request carries both.
        /// </summary>
        public GInt16 TypPozadavku { get; set; }
        public GString TypPozadavkuText { get; set; }
        public GInt16 SchPov { get; set; }
        public GInt16 SchUroven { get; set; }
        /// <summary>
        /// IxsSro is marked GIxs(true), while IxsFunKomu above has only GIxs().
        /// </summary>
        [GIxs(true)]
        public GString IxsSro { get; set; }
        public GDateTime DatVyrizPlan { get; set; } // Datum vyřízení plán
        public GInt16 SPri { get; set; }
        public GInt16 Priorita { get; set; }
        public GString Uzo { get; set; }
        public GInt16 DnuPozad { get; set; }
        public GInt16 PrizFikceVyrizen { get; set; }
        public GInt16 AkceEpk { get; set; }
        public GInt16 PrizKonv { get; set; }
    }
}
