/*
 * Bulk form of the single-item request. A GRequired GIxpDatZmena array carries the same optional
 * settings for every entry, but SPri, DatVyrizPlan, Priorita and Uzo are left out.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;
    using Ginis.DbModel;

    public class GDokumentPridatZadostOPodpisHromadneRequestDto : IGDto
    {
        [GRequired(32175079)]
        public GIxpDatZmena[] Dokumenty { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString IxsFunKomu { get; set; }

        public GInt16 TypPozad { get; set; }

        public GString TypPozadTxt { get; set; }

        public GGincaktEnum Aktivita { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString IxbElp { get; set; }

        public GInt16 SerCisloElp { get; set; }

        public GInt16 TypElp { get; set; }

        public GInt16 KrgRsp { get; set; }

        public GDokumentPridatZadostOPodpisHromadneRequestDto() { }

        /// <summary>
        /// Builds the request in one call. The this() call runs the parameterless constructor
        /// first, and then each of the nine auto-properties is set from its matching argument, so
        /// the order of assignment has no effect.
        /// </summary>
        public GDokumentPridatZadostOPodpisHromadneRequestDto(
            GIxpDatZmena[] dokumenty, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt, GGincaktEnum aktivita,
            GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp) : this()
        {
            this.Dokumenty = dokumenty;
            this.IxsFunKomu = ixsFunKomu;
            this.TypPozad = typPozad;
            this.TypPozadTxt = typPozadTxt;
            this.TypElp = typElp;
            this.Aktivita = aktivita;
            this.IxbElp = ixbElp;
            this.SerCisloElp = serCisloElp;
            this.KrgRsp = krgRsp;
        }
    }

    public class GDokumentPridatZadostOPodpisHromadneResponseDto : GGroupResultResponseDto, IGDto
    {
        public GDokumentPridatZadostOPodpisHromadneResponseDto() { }

        /// <summary>
        /// Like the other bulk responses, it passes the IGGroupResult to GGroupResultResponseDto.
        /// </summary>
        public GDokumentPridatZadostOPodpisHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
