/*
 * Single-item request with a GRequired Ixp and a set of optional settings held as G wrapper
 * values. Aktivita is typed by GGincaktEnum from Ginis.DbModel. The response carries no data.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;
    using Ginis.DbModel;

    public class GDokumentPridatZadostOPodpisRequestDto : IGDto
    {
        [GRequired(32175086)]
        [GIxs]
        public GString Ixp { get; set; }

        /// <summary>
        /// Both GIxs attributes here pass isUzivMandatory as false, while the one on Ixp uses the
        /// attribute's default.
        /// </summary>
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

        public GInt16 SPri { get; set; }

        public GDateTime DatVyrizPlan { get; set; }

        public GInt16 Priorita { get; set; }

        public GString Uzo { get; set; }
    }

    public class GDokumentPridatZadostOPodpisResponseDto : IGDto { }
}
