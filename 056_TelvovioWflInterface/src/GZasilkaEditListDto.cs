/*
 * Builds a two-level chain on the base row. The first level adds eight fields that start Null, and
 * the next pairs several values with bool flags named after them.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = Telvovio.General;

    public class GZasilkaEditListDto : GZasilkaBaseDataDto
    {
        public Gen.GDecimal cena = Gen.GDecimal.Null;
        public Gen.GInt16 druh_zas = Gen.GInt16.Null;
        public Gen.GString komb_sluzeb = Gen.GString.Null;
        public Gen.GInt16 priz_doruc = Gen.GInt16.Null;
        public Gen.GInt16 zpusob_dor = Gen.GInt16.Null;
        public Gen.GString ixs_esu = Gen.GString.Null;
        public Gen.GInt16 stat_esu = Gen.GInt16.Null;
        public Gen.GBoolean zahranicni = Gen.GBoolean.Null;
    }

    public class GPolozkyZasilkyKOpraveDto : GZasilkaEditListDto
    {
        /// <summary>
        /// Each flag ending in Edit is a plain bool, false by default, and sits beside the value
        /// whose name it carries.
        /// </summary>
        public bool ZpusobDorEdit { get; set; }
        public bool KombSluzebEdit { get; set; }
        public bool DruhZasilkyEdit { get; set; }
        public Gen.GInt16 typ_obs_ob { get; set; } = Gen.GInt16.Null;
        public bool TypObsahuEdit { get; set; }

        /// <summary>
        /// poznamka is the only member of this type with a length mark, GLength(50).
        /// </summary>
        [Gen.GLength(50)]
        public Gen.GString poznamka { get; set; } = Gen.GString.Null;
        public bool PoznamkaEdit { get; set; }
        public bool PoplatekEdit { get; set; }
        /// <summary>
        /// post_sluzby_arr has no initializer, so it is null until assigned, unlike the members
        /// that start as Null values.
        /// </summary>
        public Gen.GInt16[] post_sluzby_arr { get; set; }
        public bool DogenerovatPID { get; set; }
        public bool DogenerovatPIDEdit { get; set; }
        public bool VahaEdit { get; set; }
        public bool JePovId { get; set; }
    }
}
