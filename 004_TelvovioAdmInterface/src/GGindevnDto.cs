/*
 * Field-only DTO for the gindevn table. It implements IGDtoWithCompositeKey rather than IGDto, and
 * its key is evn_por_cislo followed by radek.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gindevn", DbRefresh = false, DbFromVersion = "388.01.10.")]
    public class GGindevnDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// This field has the same name and GInt32 type as the key of GGinsevnDto.
        /// </summary>
        [GKey, GRequired]
        public GInt32 evn_por_cislo;

        [GKey(Order = 1), GRequired]
        public GInt32 radek;

        [GRequired, GLength(254, 0)]
        public GString var_name;

        [GRequired, GLength(254, 0)]
        public GString var_name_txt;

        [GLength(254, 0)]
        public GString var_value;

        [GLength(254, 0)]
        public GString var_value_txt;

        [GRequired]
        public GInt16 dat_typ;

        [GRequired]
        public GInt16 priz_zobr;

    }
}
