/*
 * Holds the request and response shapes of one service call. The request pairs the Ixp key and a
 * DatZmena value with a block of attribute fields, and the response adds nothing of its own beyond
 * passing a GDateTime to its GDatumZmenyResponseDto base.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1901281130" addConsClient="1901281129">
    /// <gboDto reqAdd="DAL;ADM;EXM" reqEdit="DAL;ADM;SPI;EXM;DEV" reqDelete="DAL;ADM;EXM" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1859:1570:1301:1627:1341:1789:1334" reqTestAccess= "DAL;STR;POZ" dtoDes="GWfspidDto" />
    /// </gboCons>
    /// </summary>
    public class GDokumentOpravitRequestDto : IGDto
    {
        /// <summary>
        /// Ixp is the only member of this request marked GRequired, and it also carries GIxs(true).
        /// </summary>
        [GRequired(32175101)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        public GDateTime DatZmena { get; set; }
        // Atributy dat. věci
        public GString AktZnacka { get; set; }
        public GString Nazev { get; set; }
        /// <summary>
        /// IxsTyp is marked GIxs() with no argument, unlike the GIxs(true) on Ixp.
        /// </summary>
        [GIxs()]
        public GString IxsTyp { get; set; }
        public GString SpisPl { get; set; }
        public GString SpisZnak { get; set; }
        public GDateTime DatPrijPod { get; set; }
        public GInt16 StUtajId { get; set; }
        public GString Umisteni { get; set; }
        public GString PocListu { get; set; }
        /// <summary>
        /// These counts are GInt32, while PocListu and PocListuPriloh beside them are GString.
        /// </summary>
        public GInt32 PocPriloh { get; set; }
        public GInt32 PocStran { get; set; }
        public GInt32 PocKop { get; set; }
        public GString PocListuPriloh { get; set; }
    }

    /// <gboCons addCons="1901281130" addConsClient="1901281129">
    /// <gboDto reqAdd="" reqEdit="DAL;ADM;SPI;EXM" reqDelete="" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1859:1570:1301:1627:1341:1789:1334" reqTestAccess="DAL;STR;POZ"/>
    /// </gboCons>
    /// </summary>
    public class GDokumentOpravitResponseDto : GDatumZmenyResponseDto, IGDto
    {
        public GDokumentOpravitResponseDto() { }

        /// <summary>
        /// Forwards datZmena to GDatumZmenyResponseDto; the parameterless constructor above calls
        /// the base's parameterless constructor instead.
        /// </summary>
        public GDokumentOpravitResponseDto(GDateTime datZmena) : base(datZmena) { }
    }

}
