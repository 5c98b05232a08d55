using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1813191541"  addConsClient="1812212301">
    /// <gboDto reqAdd="" reqEdit="DAL;ADM;EXM;SPI" reqDelete="DAL;ADM;EXM" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1639:1123:1147" reqTestAccess= "DAL;STR;POZ" dtoDes="GWfspidDto" />
    /// </gboCons>
    /// </summary>
    public class GDokumentOdschvalitRequestDto : IGDto
    {
        /// <summary>
        /// Unapproving needs only the document identifier and the change date the client knows.
        /// </summary>
        [GRequired(32175096)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        /// <summary>
        /// DatZmena is the change date the client last received, and the response carries the new
        /// one.
        /// </summary>
        public GDateTime DatZmena { get; set; }
    }

    /// <gboCons addCons="1813191541" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;STR" reqEdit="" reqDelete="" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1639:1123:1147" />
    /// </gboCons>
    /// </summary>
    public class GDokumentOdschvalitResponseDto : GDatumZmenyResponseDto, IGDto
    {
        /// <summary>
        /// The parameterless constructor is kept for deserialization.
        /// </summary>
        public GDokumentOdschvalitResponseDto() { }

        /// <summary>
        /// The new change date is handed to the base GDatumZmenyResponseDto.
        /// </summary>
        public GDokumentOdschvalitResponseDto(GDateTime datZmena) : base(datZmena) { }

    }

}
