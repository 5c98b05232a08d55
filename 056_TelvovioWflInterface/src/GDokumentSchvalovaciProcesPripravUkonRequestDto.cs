/*
 * Single-item request with a GRequired Ixp and a long list of optional settings. Its three extra
 * identifiers, IxsFunKomu, IxsSpd and IxsSro, are checked by GIxs with isUzivMandatory set to
 * false.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentSchvalovaciProcesPripravUkonRequestDto : IGDto
    {
        [GRequired(32175088)]
        [GIxs]
        public GString Ixp { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString IxsFunKomu { get; set; }

        public GInt16 TypPozad { get; set; }

        public GString TypPozadTxt { get; set; }

        /// <summary>
        /// Aktivita is a GInt16 here, not the GGincaktEnum that
        /// GDokumentPridatZadostOPodpisRequestDto uses for its Aktivita.
        /// </summary>
        public GInt16 Aktivita { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString IxsSpd { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString IxsSro { get; set; }

        public GInt16 SchPov { get; set; }

        public GInt16 SchUroven { get; set; }

        /// <summary>
        /// DatPlanVyriz is the only field in this request typed as GDateTime.
        /// </summary>
        public GDateTime DatPlanVyriz { get; set; }

        public GInt16 SPri { get; set; }

        public GInt16 RadekSab { get; set; }

        public GInt16 Priorita { get; set; }

        public GInt16 DatPozad { get; set; }

        public GString Uzo { get; set; }

        public GInt16 PrizFikceVyrizen { get; set; }

        public GInt16 AkceEpk { get; set; }

        public GInt16 PrizKonv { get; set; }
    }
}
