using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Documents;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1804230901" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;EXM" reqEdit="DAL;ADM;EXM;DEV" reqDelete="DAL;ADM;EXM;DEV" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1584:1445:1795:1792" reqTestAccess= "DAL;STR;POZ" dtoDes="GWfspidDto" />
    /// </gboCons>
    /// </summary>
    public class GDokumentSchvalovaciProcesPredpisPredplnResponseDto : IGDto
    {
        /// <summary>
        /// IxsSpd is the only payload and stays unset when the parameterless constructor is used.
        /// </summary>
        public GString IxsSpd { get; set; }

        /// <summary>
        /// The parameterless constructor is kept for deserialization, which fills IxsSpd
        /// afterwards.
        /// </summary>
        public GDokumentSchvalovaciProcesPredpisPredplnResponseDto() { }

        /// <summary>
        /// Slouží pro výpis seznamu požadavků ze schvalovacího procesu přidáno kvůli wfldpzn zobrazení
        /// </summary>
        /// <param name="ixsSpd"></param>
        public GDokumentSchvalovaciProcesPredpisPredplnResponseDto(GString ixsSpd) : this()
        {
            // The value is assigned as passed, with no validation or copying.
            IxsSpd = ixsSpd;
        }
    }

}
