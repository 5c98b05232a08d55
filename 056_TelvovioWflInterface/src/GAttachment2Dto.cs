/*
 * Describes one record keyed by ixp and por_cislo. Its members are tagged with fragment names (the
 * FRAGMENT_* constants) through GFragment, and some also carry GLength or GIxs markers. Scalar
 * columns sit in BASE, SERVICE and TEXT. TYP_PRILOHY, WFLSPID and PERMISSIONS each tag a single
 * member. The related DTOs PrilohaElektronicka, KategorieTypuPrilohy, TypPrilohy and FormaPrilohy
 * carry no fragment tag, and neither does ktg_typ_pri. Permissions holds a
 * GAttachmentPermissionsDto, whose CreateDenyAll gives a fully denied set.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;

    public class GAttachment2Dto : IGDto
    {
        /// <summary>
        /// Fragment names used as GFragment arguments below; changing a value changes the tag of
        /// every member that refers to that constant.
        /// </summary>
        public const string FRAGMENT_BASE = "BASE";

        public const string FRAGMENT_SERVICE = "SERVICE";

        public const string FRAGMENT_TEXT = "TEXT";

        public const string FRAGMENT_TYP_PRILOHY = "TYP_PRILOHY";

        public const string FRAGMENT_WFLSPID = "WFLSPID";

        public const string FRAGMENT_PERMISSIONS = "PERMISSIONS";

        /// <summary>
        /// ixp is the first key part (default order) and por_cislo the second (Order = 1); the
        /// two-argument constructor sets exactly these two.
        /// </summary>
        [GKey()]
        [GIxs(true, 0)]
        public GString ixp { get; set; }

        [GKey(Order = 1)]
        public GInt32 por_cislo { get; set; }

        [GFragment(GAttachment2Dto.FRAGMENT_SERVICE)]
        public GDateTime dat_zmena;

        [GFragment(GAttachment2Dto.FRAGMENT_SERVICE)]
        [GIxs(0)]
        public GString zmenu_prov;

        /// <summary>
        /// Marked with GLength(254), as are poznamka and st_utaj_id_duvod; st_utaj_id_txt is marked
        /// with 50 instead.
        /// </summary>
        [GFragment(GAttachment2Dto.FRAGMENT_TEXT)]
        [GLength(254)]
        public GString obsah_text;

        [GFragment(GAttachment2Dto.FRAGMENT_BASE)]
        public GInt16 pocet;

        [GFragment(GAttachment2Dto.FRAGMENT_TEXT)]
        [GLength(254)]
        public GString poznamka;

        [GFragment(GAttachment2Dto.FRAGMENT_BASE)]
        public GInt16 por_cislo_uziv;

        [GFragment(GAttachment2Dto.FRAGMENT_BASE)]
        public GInt16 st_utaj_id;

        [GFragment(GAttachment2Dto.FRAGMENT_BASE)]
        [GIxs(0)]
        public GString ixs_car;

        [GFragment(GAttachment2Dto.FRAGMENT_BASE)]
        public GBoolean je_hlavni_priloha { get; set; }

        [GFragment(GAttachment2Dto.FRAGMENT_BASE)]
        public GString ixb { get; set; }

        [GFragment(GAttachment2Dto.FRAGMENT_BASE)]
        public GGincaktEnum aktivita { get; set; }

        [GFragment(GAttachment2Dto.FRAGMENT_BASE)]
        public GInt16 s_ele { get; set; }
        
        public GPrilohaElektronickaDto PrilohaElektronicka { get; set; }

        public GWflcktpDto KategorieTypuPrilohy { get; set; }

        [GFragment(GAttachment2Dto.FRAGMENT_TYP_PRILOHY)]
        public GTypPrilohyEnum TypPrilohyEnum { get; set; }

        public GWflcprtDto TypPrilohy { get; set; }
        
        public GWflcforDto FormaPrilohy { get; set; }

        [GFragment(GAttachment2Dto.FRAGMENT_TEXT)]
        [GLength(50)]
        public GString st_utaj_id_txt { get; set; }

        [GFragment(GAttachment2Dto.FRAGMENT_TEXT)]
        [GLength(254)]
        public GString st_utaj_id_duvod { get; set; }

        public GInt16 ktg_typ_pri { get; set; }

        [GFragment(GAttachment2Dto.FRAGMENT_WFLSPID)]
        public GWflspidDto Wflspid { get; set; }

        [GFragment(GAttachment2Dto.FRAGMENT_PERMISSIONS)]
        public GAttachmentPermissionsDto Permissions { get; set; }

        public GAttachment2Dto()
        {}

        /// <summary>
        /// Sets only the two key members; every other member keeps its default value and has to be
        /// assigned separately.
        /// </summary>
        public GAttachment2Dto(GString ixp, GInt32 por_cislo):this()
        {
            this.ixp = ixp;
            this.por_cislo = por_cislo;
        }
    }
}
