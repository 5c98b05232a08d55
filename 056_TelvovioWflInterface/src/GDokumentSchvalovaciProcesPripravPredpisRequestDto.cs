/*
 * Defines a request type with the same members as
 * GDokumentSchvalovaciProcesPredpisPredplnRequestDto plus an IxbElp field; its paired
 * GDokumentSchvalovaciProcesPripravPredpisResponseDto returns a single IxsSpd value.
 */
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1804230901" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;EXM" reqEdit="DAL;ADM;EXM;DEV" reqDelete="DAL;ADM;EXM;DEV" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1584:1445:1795:1792" reqTestAccess= "DAL;STR;POZ" dtoDes="GWfspidDto" />
    /// </gboCons>
    /// </summary>
    public class GDokumentSchvalovaciProcesPripravPredpisRequestDto : IGDto
    {
        [GRequired(32175087)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        [GIxs()]
        public GString IxsSsa { get; set; }
        public GInt16 SOdesEpk { get; set; }
        [GIxs(true)]
        public GString IxpPrim { get; set; }
        /// <summary>
        /// IxbElp is marked GIxs() without an argument, as IxsSsa is.
        /// </summary>
        [GIxs()]
        public GString IxbElp { get; set; }
    }

}
