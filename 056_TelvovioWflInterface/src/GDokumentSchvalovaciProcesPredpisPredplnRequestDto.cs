using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1905021721" addConsClient="1905021729">
    /// <gboDto reqAdd="DAL;ADM;SPI;INT;STR;POZ" reqEdit="DAL;ADM;SPI;INT" reqDelete="DAL;ADM;SPI;INT" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="1641:1259:1738:1531:1140:1123:1147" reqTestAccess= "DAL;STR;POZ" dtoDes="Nastavuje priznaczkz řetězce úkonů downdate přípravy úkonů" />
    /// </gboCons>
    /// </summary>
    public class GDokumentSchvalovaciProcesPredpisPredplnRequestDto : IGDto
    {
        /// <summary>
        /// This request has the same fields as the PripravPredpis request except IxbElp, and it
        /// uses its own GRequired number.
        /// </summary>
        [GRequired(32175090)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        [GIxs()]
        public GString IxsSsa { get; set; }
        /// <summary>
        /// SOdesEpk has no GIxs attribute because it is numeric, while the identifier fields around
        /// it do.
        /// </summary>
        public GInt16 SOdesEpk { get; set; }
        [GIxs(true)]
        public GString IxpPrim { get; set; }
    }

}
