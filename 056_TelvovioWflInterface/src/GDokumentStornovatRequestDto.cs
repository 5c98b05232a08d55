using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1813191541" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;EXM" reqEdit="" reqDelete="" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1577:1123:1147" reqTestAccess="DAL;ADM;STR;POZ" dtoDes="GWfspidDto" />
    /// </gboCons>
    /// </summary>
    public class GDokumentStornovatRequestDto : IGDto
    {
        /// <summary>
        /// Only Ixp is required. The change date and the reason may be omitted.
        /// </summary>
        [GRequired(32175097)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        public GDateTime DatZmena { get; set; }
		/// <summary>
		/// Duvod is free text with no length limit declared here.
		/// </summary>
		public GString Duvod { get; set; }
    }

    /// <gboCons addCons="1813191541" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;STR" reqEdit="" reqDelete="" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1577:1123:1147" />
    /// </gboCons>
    /// </summary>
    public class GDokumentStornovatResponseDto : GDatumZmenyResponseDto, IGDto
    {
        /// <summary>
        /// The parameterless constructor is kept for deserialization.
        /// </summary>
        public GDokumentStornovatResponseDto() { }

        /// <summary>
        /// The base class carries the document's change date after cancellation.
        /// </summary>
        public GDokumentStornovatResponseDto(GDateTime datZmena) : base(datZmena) { }

    }

}
