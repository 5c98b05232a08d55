/*
 * Carries the input for one request: two GString identifiers, ixp and ixs_zup, plus a nested
 * GOpravaDatReguestDto that holds the settings for that request.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GAkceEntityVBalikuReguestDto : IGDto
    {

        public GString ixp { get; set; } = GString.Null;

        public GString ixs_zup { get; set; } = GString.Null;

        /// <summary>
        /// This is built with its own defaults when the outer object is created, so the nested
        /// settings exist even when a sender fills only ixp and ixs_zup.
        /// </summary>
        public GOpravaDatReguestDto OpravaDatReguestDto { get; set; } = new GOpravaDatReguestDto();
    }

    public class GOpravaDatReguestDto : IGDto
    {
        public GString ixs_spi { get; set; } = GString.Null;

        public TypRezimuZobrazeniSeznamuBaliku typZobrazeniDat { get; set; }

        public bool skartacniRezim { get; set; }

        public TypOpravyMetadatNevalidnichDokSpis typOpravy { get; set; }

        public GInt16 rok_skartace { get; set; } = GInt16.Null;

        /// <summary>
        /// Starts at TypWflObjektu.neurceno, while typZobrazeniDat and typOpravy keep their enum
        /// default.
        /// </summary>
        public TypWflObjektu typWflObjektu { get; set; } = TypWflObjektu.neurceno;

        public GBoolean jeVeSpisovne { get; set; } = GBoolean.Null;

        public GBoolean povolitOpravu { get; set; } = GBoolean.Null;

    }
}
