using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1813191541"  addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;EXM" reqEdit="DAL;ADM;SPI;EXM;DEV" reqDelete="DAL;ADM;EXM" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1590:1795:1792" reqTestAccess= "DAL;STR;POZ" dtoDes="GWfspidDto" />
    /// </gboCons>
    /// </summary>
    public class GDokumentSchvalitRequestDto : IGDto
    {
        /// <summary>
        /// Ixp is the only required field. The note, the approval date and the approver may be
        /// omitted.
        /// </summary>
        [GRequired(32175095)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        public GString Poznamka { get; set; }
        public GDateTime DatSchval { get; set; }
        [GIxs()]
        public GString IxsFunSchval { get; set; }
        /// <summary>
        /// DatZmena comes from the client, and the response returns a new change date through
        /// GDatumZmenyResponseDto.
        /// </summary>
        public GDateTime DatZmena { get; set; }
    }

    /// <gboCons addCons="1813191541" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;STR" reqEdit="" reqDelete="" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1590:1795:1792" />
    /// </gboCons>
    /// </summary>
    public class GDokumentSchvalitResponseDto : GDatumZmenyResponseDto, IGDto
    {
        /// <summary>
        /// The parameterless constructor is kept for deserialization.
        /// </summary>
        public GDokumentSchvalitResponseDto() { }

        /// <summary>
        /// The base class stores the change date, so the client can use it in its next request on
        /// the same document.
        /// </summary>
        public GDokumentSchvalitResponseDto(GDateTime datZmena) : base(datZmena) { }

    }

}
