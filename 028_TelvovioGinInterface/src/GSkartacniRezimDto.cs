/*
 * Maps one record to the ginsskr table through attributes, using string, date, short-integer and
 * enum columns. ixs_skr is the key and the only column without the GINSSKR fragment. ZmenuProvedl
 * is the only property that carries no attributes at all.
 */
namespace Telvovio.Gin.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    [GTable("ginsskr", DbRefresh = false, DbFromVersion = "524.0.0")]
    public class GSkartacniRezimDto : IGDto
    {
        public GSkartacniRezimDto()
        {
        }

        [GKey, GIxs(false, 0x0)]
        public GString ixs_skr { get; set; }

        [GIxs(false, 0x0), GFragment("GINSSKR")]
        public GString ixs_spu { get; set; }

        /// <summary>
        /// The lengths in this class are written in hex: 0x10 is 16, and 0xfe, used below, is 254.
        /// </summary>
        [GFragment("GINSSKR"), GLength(0x10, 0)]
        public GString zkratka { get; set; }

        [GFragment("GINSSKR"), GLength(100, 0)]
        public GString nazev { get; set; }

        [GLength(0xfe, 0), GFragment("GINSSKR")]
        public GString poznamka { get; set; }

        [GFragment("GINSSKR"), GLength(0xfe, 0)]
        public GString komentar { get; set; }

        [GFragment("GINSSKR"), GLength(0xfe, 0)]
        public GString oduvodneni { get; set; }

        [GFragment("GINSSKR"), GLength(2, 0)]
        public GString skar_znak { get; set; }

        [GFragment("GINSSKR")]
        public GInt16 skar_lhuta { get; set; }

        [GFragment("GINSSKR")]
        public GDateTime dat_od { get; set; }

        [GFragment("GINSSKR")]
        public GDateTime dat_do { get; set; }

        [GFragment("GINSSKR")]
        public GGincaktEnum aktivita { get; set; }

        [GFragment("GINSSKR")]
        public GDateTime dat_zmena { get; set; }

        [GFragment("GINSSKR"), GIxs(false, 0x0)]
        public GString zmenu_prov { get; set; }

        [GFragment("GINSSKR")]
        public GInt16 kontrolni_lhuta { get; set; }

        [GFragment("GINSSKR")]
        public GInt16 rok_vyrazeni { get; set; }

        [GFragment("GINSSKR"), GLength(4, 0)]
        public GString lic { get; set; }

        public GGinszmpDto ZmenuProvedl { get; set; }

        /// <summary>
        /// Holds the same text as the string literals in the GFragment attributes, which do not
        /// reference this constant, so renaming the fragment means changing both.
        /// </summary>
        public const string FRAGMENT_GINSSKR = "GINSSKR";
    }
}
