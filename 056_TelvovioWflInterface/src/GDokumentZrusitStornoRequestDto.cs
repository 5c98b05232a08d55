using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1813191541" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;EXM" reqEdit="" reqDelete="" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1577:1123:1147" reqTestAccess="DAL;ADM;STR;POZ" dtoDes="GWfspidDto" />
    /// </gboCons>
    /// </summary>
    public class GDokumentZrusitStornoRequestDto : IGDto
    {
        /// <summary>
        /// Restoring a cancelled document uses the same fields as cancelling it: identifier, change
        /// date and reason.
        /// </summary>
        [GRequired(32175098)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        public GDateTime DatZmena { get; set; }
        /// <summary>
        /// Duvod is optional and is not checked here.
        /// </summary>
        public GString Duvod { get; set; }
    }

    /// <gboCons addCons="1813191541" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;STR" reqEdit="" reqDelete="" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1577:1123:1147" />
    /// </gboCons>
    /// </summary>
    public class GDokumentZrusitStornoResponseDto : GDatumZmenyResponseDto, IGDto
    {
        /// <summary>
        /// The parameterless constructor is kept for deserialization.
        /// </summary>
        public GDokumentZrusitStornoResponseDto() { }

        /// <summary>
        /// The base class carries the document's change date after the restore.
        /// </summary>
        public GDokumentZrusitStornoResponseDto(GDateTime datZmena) : base(datZmena) { }
    }

    /// <gboCons addCons="1813191541" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;EXM" reqEdit="" reqDelete="" reqGet="DAL;ADM;SPI;EXP;EXP_BLOCKED" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1577:1123:1147" reqTestAccess="DAL;ADM;STR;POZ" dtoDes="GWfspidDto" />
    /// </gboCons>
    /// </summary>
    public class GDokumentZrusitStornoHromadneRequestDto : IGDto
    {
        /// <summary>
        /// The bulk form replaces the single Ixp and DatZmena with an array of GIxpDatZmena, so
        /// each document brings its own change date. The array is required, but nothing here rules
        /// out an empty array or duplicate entries.
        /// </summary>
        [GRequired(32175099)]
        public GIxpDatZmena[] Dokumenty { get; set; }
        /// <summary>
        /// One Duvod applies to every document in the batch.
        /// </summary>
        public GString Duvod { get; set; }
    }

    /// <gboCons addCons="1813191541" addConsClient="1812212301">
    /// <gboDto reqAdd="DAL;ADM;EXM" reqEdit="" reqDelete="" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:1577:1123:1147" reqTestAccess="DAL;ADM;STR;POZ" dtoDes="GWfspidDto" />
    /// </gboCons>
    /// </summary>
    public class GDokumentZrusitStornoHromadneResponseDto : GGroupResultResponseDto, IGDto
    {
        /// <summary>
        /// The bulk response reports per-item outcomes through GGroupResultResponseDto instead of
        /// returning a single change date.
        /// </summary>
        public GDokumentZrusitStornoHromadneResponseDto() { }

        /// <summary>
        /// The group result is passed through to the base class unchanged.
        /// </summary>
        public GDokumentZrusitStornoHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }

}
